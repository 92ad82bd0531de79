/*
 * Sends and receives string messages over a socket that the caller supplies, using a 7-byte header
 * ("0" and then the body's byte count, left-aligned and space-padded to six characters) followed
 * by the body in Encoding.Default. pubSendSocket and pubRecvSocket first store the socket and
 * timeout in instance fields, and only when SocketType is "ICC" do they call ServerSendData or
 * ServerRecvData. Those methods handle the header and the body, and each part goes through
 * ServerSendBuf or ServerRecvBuf, which loop until the full byte count has moved. Every failure
 * returns false, and most failures leave a message in SockErrMsg. Because the socket and timeout
 * are shared fields, calls made on one object for different sockets overwrite each other's
 * settings.
 */
using System;
using System.Text;
using System.Net.Sockets;
namespace pubSockType
{
    public class pubSockType
    {
        //soket 错误信息
        private string pvSockErrMsg = "";
		//SOCKET 发送和接受限定时间
		private int iOutTime = 30;
		//SOCKET TCP发送和接受缓冲区的最大长度
		private int MAXBUFLEN = 102400;

		//定义全局客户端连接SOCKET对象 
		private Socket pvClientSocket=null; 
        
        public string SockErrMsg
        {
            get
            {
                return pvSockErrMsg;
            }
            set
            {
                pvSockErrMsg = value;
            }
        }  

        /// <summary>
        /// pubSockType的构造函数
        /// </summary>
        public pubSockType()
		{
			
		}

		#region 静态属性,实例变量和构造方法
		private static volatile pubSockType s_Instance = null;

		
		
        public static pubSockType Instance
		{
			get
			{
				if (s_Instance == null)
				{
					s_Instance = new pubSockType();
				}
				return s_Instance;
			}
		}

		#endregion

		/// <summary>
		/// Clears the static reference, so the next read of Instance creates a new object.
		/// </summary>
		~pubSockType()
		{
			s_Instance = null;
		}

		#region		上一层的外部接口函数
		/// <summary>
		/// For any SocketType other than "ICC", nothing is read and the method returns true with an
		/// empty sRecvStr.
		/// </summary>
		public bool pubRecvSocket(Socket ClientSocket,int OutTime,string SocketType,out string sRecvStr)
		{
			pvClientSocket=ClientSocket;
			iOutTime=OutTime;
			sRecvStr="";

			//外联每次只接受一条完整报文	
			if(SocketType=="ICC")
			{
				if(ServerRecvData(out sRecvStr) !=true ) 
				{
					return false;
				} 
			}     

			return true;
		}

		/// <summary>
		/// For any SocketType other than "ICC", nothing is sent and the method returns true.
		/// </summary>
		public bool pubSendSocket(Socket ClientSocket,int OutTime,string SocketType,string sSendStr)
		{
			pvClientSocket=ClientSocket;
			iOutTime=OutTime;
            
			//外联每次只发送一个完整报文
			if(SocketType=="ICC")
			{
				if(ServerSendData(sSendStr) !=true ) 
				{
					return false;
				} 
			}

			return true;
		}		
		#endregion

		#region 服务器端管理各用户socket的操作

		
		#region 服务器端发送,接受报体数据的方法
		private bool ServerSendBuf(byte [] Buf, int iBufLen) 
		{
			int sendlen,overlen;

			//为防止连接偶然断开而程序无法识别而死掉的情况
            if (pvClientSocket == null || !(pvClientSocket.Connected)) 
			{
				pvSockErrMsg="客户端已经断开";
				return false;
			}
            if (Buf== null || iBufLen==0) 
			{
                pvSockErrMsg="发送长度为空";
                return false;
			}

			// The timeout is held in seconds and SendTimeout takes milliseconds, so 30 becomes
			// 30000.
			pvClientSocket.SendTimeout=(int) iOutTime*1000;
						
			try
			{
                overlen = 0;

                while (overlen < iBufLen)
				{
					//如果确定可以发送数据
                    sendlen = 0;

                    // Poll takes microseconds, so 30 seconds becomes 30,000,000. If the socket
                    // does not become writable in that time, this returns false without writing a
                    // new message into pvSockErrMsg.
                    if (pvClientSocket.Poll((int)iOutTime * 1000000, SelectMode.SelectWrite))
					{					
						// Send may write only part of the buffer, so the offset moves forward. For
						// example, with 100 bytes, a first Send of 60 is followed by a Send of 40
						// starting at offset 60.
						sendlen = pvClientSocket.Send(Buf,overlen,iBufLen-overlen,SocketFlags.None);
                        if (sendlen <= 0) 
						{
                            pvSockErrMsg="连接已经断开";
							return false;
						}
						overlen=overlen+sendlen;
					}
					else
					{
						return false;
					}
				}
			}
			catch(SocketException e)
			{
                pvSockErrMsg="发送数据失败 - "+e.Message;
				return false;
			}
			return true;
		}

		private bool ServerRecvBuf( byte[] Buf, int iBufLen )
		{
            int recvlen, overlen;
			
			//为防止连接偶然断开而程序无法识别而死掉的情况
            if (pvClientSocket == null || !(pvClientSocket.Connected))
			{
                pvSockErrMsg="客户端已经断开";
                return false;
			}

			if (Buf== null || iBufLen==0) 
			{
				pvSockErrMsg="接收长度为空";
				return false;
			}

			Buf.Initialize();

			pvClientSocket.ReceiveTimeout=(int) iOutTime*1000;

			try
			{
				overlen=0;
				//一直收到完整的报文才返回
				while(overlen < iBufLen )
				{
					//如果确定有数据可以接收
					recvlen=0;
					// A socket that the peer has closed also polls as readable; Receive then
					// returns 0, and the check below catches that case.
					if(pvClientSocket.Poll((int)iOutTime*1000000,SelectMode.SelectRead))
					{
						//必须每次接收 (iBufLen-overlen), 进入是 overlen=0, 有可能此处产生死锁
                        recvlen = pvClientSocket.Receive(Buf, overlen, iBufLen - overlen, SocketFlags.None);
                        if (recvlen <= 0)
						{
							pvSockErrMsg="连接已经断开";

							//如果连报头都收不到则退回
							return false;
						}

						overlen=overlen+recvlen;
					}
					else 
					{
                        pvSockErrMsg="POLL失败退出 - 偏移量 = "+overlen.ToString();
                        return false;
					}
				}
			}
			catch(SocketException e)
			{
                pvSockErrMsg="接收数据失败 - "+e.Message;
				return false;
			}
			
			return true;
		}

		//完成SERVER端PTOS 结构发送
		private bool ServerSendData(string SendStr) 
		{
            byte[] BufHead=new byte[7];

			int len;
			string headStr;
			byte [] Buf=new byte[MAXBUFLEN];

			// len is the encoded byte count, not the character count, because the receiver reads
			// the body by bytes.
			Buf=Encoding.Default.GetBytes(SendStr);
            
            len = Buf.Length;
			headStr=len.ToString();

            // A 123-byte body gives "123", which is padded to "123   ", and then the leading "0"
            // makes "0123   ".
            while (headStr.Length < 6) 
			{
                headStr = headStr + " ";
            }

            headStr = "0" + headStr;

			BufHead =Encoding.Default.GetBytes(headStr);

			//优先于发送报文数据
            if(ServerSendBuf(BufHead,7)!=true)
			{
                pvSockErrMsg="发送报头失败 - " + pvSockErrMsg + " 报头 - " + headStr;
				return false;
			}
 
			//发送报文数据
			if(ServerSendBuf(Buf,len)!=true)
			{
                pvSockErrMsg="发送报体失败 - "+pvSockErrMsg;
				return false;
			}

			return true;

		}

		//完成SERVER端PTOS 结构接受
		public bool ServerRecvData(out string RecvStr) 
		{
            byte[] BufHead=new byte[7];
			RecvStr="";
		
			BufHead.Initialize();
			int len;
			string headStr,state;
			byte [] Buf;

			//优先于接收报文数据
            if(ServerRecvBuf(BufHead,7)!=true)
			{
				RecvStr="";
                pvSockErrMsg="接收报头失败 - " + pvSockErrMsg + " 报头 - " + Encoding.ASCII.GetString(BufHead);
				return false;
			}
 
			headStr=Encoding.Default.GetString(BufHead);
            
            try
            {
				// The first character is a state flag and the next six characters are the length.
				// Trim removes the padding, so "0123   " gives 123.
				state=headStr.Substring(0,1);
				headStr=headStr.Substring(1,6);
				len=Convert.ToInt32(headStr.Trim ());
			}
			catch(Exception e)
			{
                pvSockErrMsg="接收报头长度转换失败 - " + Encoding.Default.GetString(BufHead) + " - " + e.Message;
				return false;
			}

			// A header length of zero makes ServerRecvBuf reject the zero-length read, so an empty
			// body is reported as a failure.
			Buf=new byte[len];

			//插入接收报文的程序块
            if(ServerRecvBuf(Buf,len)!=true)
			{
				pvSockErrMsg="接收报体失败 - "+pvSockErrMsg;
				return false;
			}

			// The bytes are decoded with Encoding.Default, the same encoding ServerSendData uses.
			RecvStr=Encoding.Default.GetString(Buf);
			
			return true;
		}

		#endregion
		#endregion

	}
}
