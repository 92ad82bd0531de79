/*
 * Implements a TCP client for a framed request/reply protocol and builds file download and upload
 * on top of it. Each public call opens one connection with SocketCreate, stores its timeout in
 * iOutTime, and closes the socket in a finally block, so mySocket only holds a connection while
 * one call runs. Every outgoing message is a 7-byte header (a flag byte, then the length in six
 * characters) followed by the body, and every reply is read back in the same framing by the
 * private SendAndRecvData. RecvFile and SendFile chain SIZE/GET or PUT exchanges over one
 * connection and end with QUIT, returning negative codes on failure with the text left in
 * errMessage.
 */
using System;
using System.Text;
using System.Net.Sockets ;
using System.Net ;
using System.IO ;
using System.Threading;

namespace ZenroNor
{
	/// <summary>
	/// Socket 客户端处理
	/// </summary>
	public class FSocket:IFSocket
	{
		/// <summary>
		/// Encoding used to turn the SIZE, GET, PUT and QUIT commands into bytes and to read the
		/// text replies; the length headers use Encoding.Default instead.
		/// </summary>
		private Encoding socketEncodeType =Encoding.ASCII; //编码 (默认ASCii)
		/// <summary>
		/// The single open connection: SocketCreate sets it and SocketClose sets it back to null,
		/// so it is null between public calls.
		/// </summary>
		private Socket mySocket = null ; //Socket对象
		/// <summary>
		/// Text of the latest failure, exposed through errMessage; failure paths overwrite or
		/// prefix it, and a successful call does not clear it.
		/// </summary>
		private string strErrMessage = "" ; //错误信息 
		/// <summary>
		/// Timeout in seconds read by every private send and receive; each public entry point
		/// stores it before its first exchange.
		/// </summary>
		private int iOutTime = 0 ;	//超时时间
        /// <summary>
        /// Only decides the first header byte of each outgoing message: '1' when set, '0'
        /// otherwise.
        /// </summary>
        private bool FEncrypted;

		#region 连接 , 发送 , 接收 , 发送文件 , 接收文件 , 关闭
		
		/// <summary>
		/// 创建 Socket 连接
		/// </summary>
		/// <param name="ipAddr">IP Address</param>
		/// <param name="ports">Port</param>
		/// <returns>true:成功创建 false:创建失败 strErrMessage:错误信息</returns>
		private bool SocketCreate(string ipAddr,int ports)
		{
			try
			{
				
				// IPAddress.Parse accepts only a literal address, not a host name; a bad string
				// throws and the catch returns false.
				IPAddress ipa = IPAddress.Parse(ipAddr);
				IPEndPoint ipe = new IPEndPoint(ipa,ports);
				//建立 Socke连接
				mySocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp);
				// Connect blocks until the TCP handshake finishes or throws a SocketException,
				// which the catch turns into false.
				mySocket.Connect(ipe);

				//判断是否连接正常
				if(!mySocket.Connected)
				{   
					// Releases the socket so that no unconnected socket stays in mySocket.
					SocketClose();
					return false;
				}


			}
			catch(Exception e)
			{   strErrMessage = e.Message ;
				DalmeLia.CSPubFuntion.LogError("SocketCreate", e.ToString());
                return false;
			}
			return true;
		}

		/// <summary>
        /// 接收数据
		/// </summary>
        /// <param name="buffer">缓冲区</param>
		/// <param name="outTime">超时时间, 单位秒</param>
		/// 返回: 接收到的字符数字.
		/// 如果超时返回-1.
		/// 头 7 个字符表示数据块长度(从第二个字节开始的6个就是实际数据的长度)
		private int RecvData(byte[] buffer,int outTime)
		{
			// These ArgumentExceptions are not SocketExceptions, so they pass the SocketException
			// handlers of the private SendAndRecvData and reach the Exception handler of the
			// public caller.
			if (mySocket==null || !mySocket.Connected)
				throw new System.ArgumentException("参数socket 为null，或者未连接到远程计算机");
			if (buffer==null || buffer.Length==0)
				throw new System.ArgumentException("参数buffer 为null ,或者长度为 0");

			buffer.Initialize();

			
			// len counts the bytes still missing and Total keeps the requested size; success is
			// only reported once len reaches zero, so a buffer of n bytes yields n or a negative
			// code, never a partial count.
			int len=buffer.Length,Total=len;//已收到的长度
			int res;//返回值

			res=0;
			int dataleft=0;			
			int r=0;
			int loopnum = 0;

			try 
            {
			    //设置接收超时
				mySocket.Blocking = true;
				// ReceiveTimeout is in milliseconds and Poll in microseconds, hence the two
				// factors: outTime 5 gives 5000 ms and 5000000 µs. With outTime 0 the poll returns
				// at once and a ReceiveTimeout of 0 means no receive timeout.
				mySocket.ReceiveTimeout = outTime * 1000;
				// Readability is polled only once, before the first Receive; Poll also reports
				// true when the peer has closed, and Receive then returns 0, giving -3.
				if (mySocket.Poll(outTime* 1000000,SelectMode.SelectRead))
				{
					loopnum = 10;
					while(true)
					{						
                        //接收数据
                        dataleft = mySocket.Receive(buffer, r, len, System.Net.Sockets.SocketFlags.None);
						// Receive returning 0 means the peer closed the stream before the buffer
						// was full.
						if (dataleft<=0) //对方sdk主动断开连接将会进入此处
						{
							res=-3;//-1为错误 -2为超时 -3通信异常
							break;
						}

						// Each read continues at offset r with the count still missing; a 7-byte
						// buffer filled as 4 then 3 bytes returns 7.
						r+=dataleft;
						len-=dataleft;
						if (len==0)
						{
							res = Total;
							break;
						}
						else if(len>0)
						{
							loopnum--;
						}
						else
						{
							res = -2;
							break;
						}
					}
				}
				else
				{
					// -1 means nothing arrived within outTime; callers map -1 to their timeout
					// codes (-5, -55) and any other negative value to -6 or -66.
					res=-1;
				}

			}
			catch (SocketException se)
			{
				// Socket errors, including a ReceiveTimeout expiring inside Receive, become -3
				// with the message kept.
				strErrMessage = se.Message ;
				DalmeLia.CSPubFuntion.LogError("RecvData", se.ToString());
                res = -3;//-1为错误 -2为超时 -3通信异常				
			}

			return res;
		}

		/// <summary>
		/// 传送数据
		/// </summary>
		/// <param name="buffer"></param>
		/// <param name="outTime">超时时间, 单位秒</param>
		/// 返回: 0为正常, 
		/// 如果超时返回-1.-3通信异常
		private int SendData(byte[] buffer,int outTime)
		{
			//首先应判断当前的Socket是否合法
			int ires;
			if (mySocket==null || !mySocket.Connected)
				throw new System.ArgumentException("参数socket 为null，或者未连接到远程计算机");
			if (buffer==null || buffer.Length==0)
				throw new System.ArgumentException("参数buffer 为null ,或者长度为 0");
			ires = 0;
			// The linger option makes Close wait up to one second for unsent data; SendTimeout is
			// in milliseconds.
			mySocket.LingerState = new System.Net.Sockets.LingerOption(true,1); 
			mySocket.SendTimeout = outTime * 1000;
			int iAllSend,i;
			try
			{
				// iAllSend is the number of bytes not yet sent and the next Send starts at
				// buffer.Length - iAllSend; for 10 bytes with 6 sent, the second call sends 4
				// bytes from offset 6.
				iAllSend = buffer.Length;
				
				i = 0;
				while(true)
				{
					//判断是否可写再发送
					if(mySocket.Poll(outTime * 1000000,SelectMode.SelectWrite))
					{
						i = mySocket.Send(buffer,buffer.Length - iAllSend,iAllSend,System.Net.Sockets.SocketFlags.None);
						iAllSend -= i;
						if(iAllSend == 0)
						{
							ires = 0;
							break;
						}
						// A Send that returns 0 while bytes remain would loop forever, so it ends
						// with -2.
						if(i <= 0)//如果未发送数据,那么退出
						{
							ires = -2;
							break;
						}
					}
					else
					{
						ires = -1;
						break;
					}                                 
				}
			}
			catch(SocketException se)
			{
				DalmeLia.CSPubFuntion.LogError("SendData", se.ToString());
				strErrMessage = se.Message ;
				// SocketExceptions, including an expired SendTimeout, give -3.
				ires=-3;//-1为错误 -2为超时 -3通信异常
			}
			return ires;
		}
		
		/// <summary>
		/// 关闭 SOCKET 连接
		/// </summary>
		/// <returns>true:成功 false:失败 strErrMessage:错误信息</returns>
		private bool SocketClose()
		{
			// Returns false both when no socket is open and when Shutdown or Close throw; the
			// callers in this class ignore the result.
			if( mySocket != null )
			{
				try
				{
					mySocket.Shutdown(SocketShutdown.Both);
					mySocket.Close();
					// The null checks in this class and fileDown_socket rely on this null to know
					// that no connection is open.
					mySocket     = null;
					return true;
				}
				catch(SocketException se)
				{
					strErrMessage = "关闭套接字错误"+ se.Message ;
					DalmeLia.CSPubFuntion.LogError("SocketClose关闭套接字错误", se.ToString());
					return false;
				}
			}
			else
			{
				return false;
			}		
		}
		
		/// <summary>
		/// 得到本机通讯端口
		/// </summary>
		/// <returns>本机端口号</returns>
		public int GetLocalPort()
		{
			// Reads the local end of the current connection; mySocket is null outside a public
			// call, and this line then throws NullReferenceException.
			IPEndPoint iep=(IPEndPoint)mySocket.LocalEndPoint;
			return iep.Port;
		}
		#endregion

		public Encoding SockEncodeType   //套接字编码
		{
			set
			{
				socketEncodeType = value ;
			}
			get
			{
				return socketEncodeType ;
			}
		
		}

        public bool AtrrEncrypted
        {
            set
            {
                FEncrypted = value;
            }
            get
            {
                return FEncrypted;
            }
        }

        /// <summary>
        /// Exposes the live socket, which is null whenever no public call is running.
        /// </summary>
        public Socket fileDown_socket
        {
            get
            {
                return mySocket;
            }
        }
		#region IFSocket 成员
		
		public string errMessage
		{
			get
			{
				return strErrMessage ;
			}
		}

		/// <summary>
		/// 收发数据一次完毕  发送一个字符串 , 并且接收一个字符串 ,包含创建connect , 处理数据, 关闭Socket
		/// 根据文档发送前面7位表示的数据块大小.即: 从第二个字节开始的6个字符表示数据实际大小
		/// </summary>
		/// <param name="sendBuff"> 发送的数据 </param>
		/// <param name="sendLen"> 发送的长度 </param>
		/// <param name="recvBuff"> 接收到的数据 </param>
		/// <param name="sRemoteIpAddr">IP Address</param>
		/// <param name="iRemotePort"> port </param>
		/// <param name="outTime">超时时间</param>
		/// <returns>返回接收到的数据长度, 负数为错误</returns>
		public int SendAndRecvData(byte[] sendBuff,int sendLen,out byte[] recvBuff,string sRemoteIpAddr,int iRemotePort,int outTime)
		{
			bool bRel;
			try
			{   
				// Opens a connection, runs one framed exchange and always closes in finally;
				// iOutTime must be stored before the private overload runs because that overload
				// reads only the field.
				bRel = SocketCreate(sRemoteIpAddr, iRemotePort);
				if(!bRel)
				{
					strErrMessage = "连接错误";
					recvBuff = null;
					// -1 covers a failed connection; failures inside the exchange keep the private
					// overload's codes (-3 to -66), while exceptions it throws, such as a
					// non-numeric reply header, also become -1 below.
					return -1;
				}
				iOutTime = outTime;
				return SendAndRecvData(sendBuff,sendLen,out recvBuff);
			}
			catch (Exception e)
			{
				strErrMessage = "异常："+e.Message ;
				DalmeLia.CSPubFuntion.LogError("SendAndRecvData", e.ToString());
				recvBuff = null;
				return -1;
			}
			finally //关闭Socket连接
			{   
				if( mySocket != null && mySocket.Connected )
				{ SocketClose();}
			}
		}

        /// <summary>
		/// return:
		///   大于0 为正确返回接收的数据长度;
		///   -1 接收包头超时;
		///   -2 表示接收数据是超时
		///  注意: 约定第一次接受7位数据表示的包后面数据的长度(长度为7)
		///  必须要求对方发送过来前7位的数据块大小
		/// </summary>
		/// <param name="sendBuff"></param>
		/// <param name="sendLen"></param>
		/// <param name="recvBuff"></param>
		private int SendAndRecvData(byte[] sendBuff,int sendLen,out byte[] recvBuff)
		{   
			// Expects mySocket connected and iOutTime set. Codes by phase: header send -3 on
			// timeout or -4, body send -33 or -44, reply header -5 or -6, reply body -55 or -66; a
			// non-negative result is the reply length.
			int ires,ipackagelen;
			byte[] RecvByteHeader=new byte[7];
			byte[] SendByteHeader=new byte[7];
			string sTemp;
			//发送

			if(sendBuff == null || sendBuff.Length == 0)
			{
				// These argument exceptions are thrown before the try blocks and reach the
				// caller's Exception handler.
				throw new System.ArgumentNullException("发送数据为空");
			}
			if(sendLen <= 0)
			{
				throw new System.ArgumentException("发送长度为0或负数");
			}
			if(sendLen > sendBuff.Length)
			{
				throw new System.ArgumentException("指定发送长度为大于实际的数据长度");
			}
			ires=0;
			try
			{     
				if(sendLen>0)
				{
					if(FEncrypted)
					{
						// 49 is ASCII '1' (encrypted) and 48 is '0'.
						SendByteHeader[0]=49;
					}
					else
					{
						SendByteHeader[0]=48;
					}      
					// After the flag comes the decimal length, left-aligned and padded with spaces
					// to six characters: sendLen 123 without encryption gives "0123   ". A length
					// of more than six digits makes ilen negative, so new char[ilen] throws and
					// the catch returns -4.
					sTemp =System.Convert.ToString(sendLen);
					int ilen=6-sTemp.Length;   
					int index = 0;
					char[] c = new char[ilen];

					while(index<ilen)
					{        
						c[index]=' ';
						index++;
					}

					byte[] bTemp=System.Text.Encoding.Default.GetBytes(sTemp);
					//截取6位 

					byte[] by02=System.Text.Encoding.Default.GetBytes(c);

					bTemp.CopyTo(SendByteHeader,1);
					by02.CopyTo(SendByteHeader,1+sTemp.Length); 
					c=null;
					bTemp=null;
					by02=null;
				} 
				//发送包头
				ires = SendData(SendByteHeader,iOutTime); 
				//           先发7位表示发送包的长度
				if (ires != 0) 
				{
					strErrMessage = "出现包头发送错误, SendData返回"+ires.ToString() ;
					recvBuff = null ;
					return (ires == -1) ? (-3) : (-4) ;
				}
			}
			catch(Exception e)
			{      
				strErrMessage = "出现包头发送异常错误：" + e.Message ;
				DalmeLia.CSPubFuntion.LogError("SendAndRecvData", e.ToString());
				recvBuff = null ;
				return (-4) ;
			}
			try
			{           
				//发送报文
				byte[] bodyBuff = sendBuff;
				// SendData always sends its whole buffer, so when only the first sendLen bytes are
				// meant they are copied into an array of that size.
				if (sendLen < sendBuff.Length)
				{
					bodyBuff = new byte[sendLen];
					Array.Copy(sendBuff, bodyBuff, sendLen);
				}
				ires = SendData(bodyBuff, iOutTime) ; //再发送发送数据
				if (ires<0)
				{
					strErrMessage = "出现包文发送错误, SendData返回"+ires.ToString();
					recvBuff=null ;
					return (ires == -1)?(-33):(-44) ;
				}
			}
			catch(SocketException se)
			{
				strErrMessage = "出现包文发送错误：" + se.Message ;
				DalmeLia.CSPubFuntion.LogError("SendAndRecvData", se.ToString());
				recvBuff = null ;
				return (-44) ;
				
			}
			//接收
			try
			{
				//接受包头
				ires = RecvData(RecvByteHeader,iOutTime); //接收7位包头

				// RecvData returns either the full 7 or a negative code; -1 (nothing arrived in
				// time) becomes -5 and anything else -6.
				if (ires!=7)
				{
					strErrMessage = "接收包头错误, RecvData返回"+ires.ToString();
					recvBuff = null ;
					return (ires == -1)?(-5):(-6) ;
				}

				// Characters 1 to 6 hold the length; Convert.ToInt32 accepts the space padding
				// ("2048  " gives 2048), but non-digits throw a FormatException that is not caught
				// here and reaches the caller.
				string sPackLen = System.Text.Encoding.Default.GetString(RecvByteHeader,1,6); //数据长度

				ipackagelen = System.Convert.ToInt32(sPackLen); //转化为packageLen整数
		
				recvBuff = new byte[ipackagelen] ;
			}
			catch(SocketException se)
			{
				strErrMessage = "接收包头错误：" + se.Message ;
				DalmeLia.CSPubFuntion.LogError("SendAndRecvData", se.ToString());
				recvBuff = null ;
				return (-6) ;
			}
			// Pauses one millisecond per 50 expected bytes before reading the body: 2048 bytes
			// wait 40 ms.
			Thread.Sleep(ipackagelen/50);
			//根据包头得到的长度进行接收
			int iToRecv = ipackagelen ;
			byte[] bRecvTmp = null ;
			recvBuff = new byte[ipackagelen];
			int ioffset = 0 ;
			try
			{
				while(iToRecv>0)
				{
					// The body is read in pieces of at most 2048 bytes, each filled completely by
					// RecvData; 5000 bytes arrive as 2048, 2048 and 904, copied at offsets 0, 2048
					// and 4096.
					if (iToRecv > 2048)
					{
						bRecvTmp = new byte[2048];
					}
					else
					{
						bRecvTmp = new byte[iToRecv];
					}
					ires = RecvData(bRecvTmp,iOutTime); 
					if (ires != bRecvTmp.Length)
					{
						strErrMessage = "接收报文错误, RecvData返回"+ires.ToString();
						recvBuff = null ;
						return (ires == -1)?(-55):(-66) ;
					}
					bRecvTmp.CopyTo(recvBuff, ioffset);
					ioffset += ires ;

					iToRecv -= ires;
				}
			}

			catch(SocketException se)
			{
				strErrMessage = "接收报文错误：" + se.Message ;
				DalmeLia.CSPubFuntion.LogError("SendAndRecvData", se.ToString());
				recvBuff = null ;
				return (-66) ;
			}
			// The result equals the length announced in the reply header, and may be 0 for an
			// empty reply.
			return recvBuff.Length ;
		}

		//从服务器取文件
		public int RecvFile(string remotedFileName,string localFileName,string sRemoteIpAddr,int iRemotePort,int outTime, int offset)
		{   
            // Downloads over one connection: SIZE asks for the remote length, GET requests the
            // range from offset onwards, framed data blocks are written into the local file from
            // offset on, and QUIT ends the session. localLen is the next write position in the
            // local file and step the bytes received so far in this call.
            FileStream fstr = null;
            string sendCommand = "";
            string back = "";
            string tempLen = "";
            int fileLen = 0;//文件长度
            int localLen = offset;//发送过来的文件长度
            int recvFileLen = 0;//本次发送过来的文件包长度
            byte[] recvBuff = null;
            int step = 0;//已接受大小
            int loopALL = 0;//剩余大小
            iOutTime = outTime;

            try
            {
                if (SocketCreate(sRemoteIpAddr, iRemotePort))
                {
                    int iRetValue = 0 ; //返回值
                    //首先发送请求文件大小命令，根据服务器返回的值，进行断点续传
                    string remoteFileNameTmp = remotedFileName.Substring(remotedFileName.LastIndexOf('\\') + 1);        
                    //1、发请求文件大小
                    sendCommand = "SIZE " + remoteFileNameTmp;
                    // Only the part after the last backslash is sent, so the server sees a bare
                    // file name.
                    byte[] sendBuff = socketEncodeType.GetBytes(sendCommand);
                    int ires = SendAndRecvData(sendBuff, sendBuff.Length, out recvBuff);
                    if (ires < 0)
                    {
                        strErrMessage = string.Format("请求文件大小失败，错误码：{0}. ", ires) + strErrMessage ;
                        iRetValue = (ires==-1)?-201:(-202) ;
		                SendQuitCommand();	
                        return iRetValue;
                    }

                    // Replies begin with "OK" and the number follows one separator character,
                    // hence start index 3: "OK 5000" gives 5000.
                    back = socketEncodeType.GetString(recvBuff, 0, 2);
                    if (back == "OK")
                    {
                        tempLen = socketEncodeType.GetString(recvBuff, 3, ires - 3);
                        //重新获取的文件长度
                        fileLen = System.Convert.ToInt32(tempLen);
                        //取出文件夹

                        string dirName = Path.GetDirectoryName(localFileName);
                        // A bare local file name yields an empty directory name, which
                        // CreateDirectory rejects, ending in -208.
                        if (!Directory.Exists(dirName))
                        {
                            Directory.CreateDirectory(dirName);
                        }

                        //根据offset值判断新建 or 续传
                        if (offset == 0)//offset = 0 ,重新保存文件，否则进行断点续传
                        {
                            // Offset 0 creates or truncates the file; a positive offset opens an
                            // existing file and writes from that position, and a missing file
                            // throws, giving -208.
                            fstr = new FileStream(localFileName, FileMode.Create, FileAccess.Write);
                        }
                        else if (offset > 0)// offset > 0 ，在原来的基础上进行 断点续传
                        {
                            fstr = new FileStream(localFileName, FileMode.Open, FileAccess.Write);
                        }
                        else//错误
                        {
                            strErrMessage = "断点续传中的偏移值错误:"+offset.ToString();
                            SendQuitCommand();
                            return (-204);
                        }

                        //移动到偏移位置
                        fstr.Seek(offset,SeekOrigin.Begin);
                        // When offset is at or past the remote length nothing is requested and the
                        // method goes straight to QUIT.
                        if (offset < fileLen)
                        {
                            // Remote length 5000 and offset 2000 give loopALL 3000 and the command
                            // "GET name 2000 3000".
                            loopALL = fileLen - offset;
                            //2、发断点长度
                            sendCommand = "GET " + remoteFileNameTmp + " " + Convert.ToString(offset) + " " + Convert.ToString(fileLen-offset);
                            byte[] getBuff = socketEncodeType.GetBytes(sendCommand);
                            ires = SendAndRecvData(getBuff, getBuff.Length, out recvBuff);
                            if (ires < 0)
                            {
                                strErrMessage = string.Format("接受应下载文件长度错误，错误码：{0}. ", ires) + strErrMessage ;
                                iRetValue = (ires == -1) ? -201 : (-202);
                                SendQuitCommand();
                                return iRetValue;
                            }

                            back = socketEncodeType.GetString(recvBuff, 0, 2);
                            if (back == "OK")
                            {
                                // fileLen is replaced by the length in the GET reply, but the
                                // receive loop below is bounded by loopALL from the SIZE reply.
                                tempLen = socketEncodeType.GetString(recvBuff, 3, ires - 3);
                                //需下载的文件长度
                                fileLen = System.Convert.ToInt32(tempLen);
                            }
                            else
                            {
                                strErrMessage = "服务器回应错误：" + Encoding.Default.GetString(recvBuff) + "。" + strErrMessage ;
                                SendQuitCommand();
                                return -205;
                            }
                            //开始接受文件
                            while (step < loopALL)
                            {   
                                // Each data block is framed like any reply: a 7-byte header whose
                                // characters 1 to 6 hold the block length, then the bytes.
                                recvBuff = new byte[7];
                                //接收7位长度
                                ires = RecvData(recvBuff, iOutTime);
                                if (ires != 7)
                                {
                                    strErrMessage = string.Format("接受文件时包头错误，错误码：{0}. ", ires) + strErrMessage ;
                                    iRetValue = (ires == -1) ? -5 : -6;
                                    SendQuitCommand();
                                    return iRetValue;
                                }
        			    			
				                tempLen = socketEncodeType.GetString(recvBuff,1,6);
                                //要接收的长度
                                recvFileLen = System.Convert.ToInt32(tempLen);
		            			
                                // A zero or negative block length would never advance step, so it
                                // ends the download with -206.
                                if (recvFileLen <= 0)
                                {
                                    //接收包的长度非法
                                    strErrMessage = "获取传输文件的长度错误！"+Encoding.Default.GetString(sendBuff);
                                    SendQuitCommand();
                                    return - 206;     
                                }
                                while (recvFileLen > 0)
                                {
                                    // A block is read in 1024-byte pieces with the last piece
                                    // sized to what remains: 2500 bytes arrive as 1024, 1024 and
                                    // 452.
                                    recvBuff = new byte[1024];
                                    if (recvFileLen > 1024)//大于1024，取1024字节
                                    {
                                        ires = RecvData(recvBuff, iOutTime);
                                        if (ires < 0)
                                        {
                                            iRetValue = (ires == -1) ? -55 : -66;
   					        				SendQuitCommand();
                                            return (iRetValue) ;
                                        }
                                    }
                                    else//小于1024，根据实际包长取数据
                                    {
                                        recvBuff = new byte[recvFileLen];
                                        ires = RecvData(recvBuff, iOutTime);
                                        if (ires < 0)
                                        {
                                            iRetValue = (ires == -1) ? -55 : -66;
   					        				SendQuitCommand();
                                            return (iRetValue) ;
                                        }
                                    }
                                    //写入实际长度
                                    fstr.Seek(localLen,SeekOrigin.Begin) ;
                                    fstr.Write(recvBuff, 0, ires);
                                    localLen += ires;
                                    recvFileLen -= ires;
                                }
                                // The outer loop ends once step reaches loopALL.
                                step = localLen - offset;
                            }
                        }
                    }
                    else
                    {
                        strErrMessage = "发送SIZE命令，服务器应答错误，应该为OK，实际为"+back ;
                        SendQuitCommand();
                        return (-203);
                    }
                    // Success returns the result of QUIT: 0, or -207 when the server answers with
                    // something other than OK.
                    return SendQuitCommand();
                }//end ifSocketCreate)

                else
                {
                    strErrMessage = "连接错误";
                    return (-100);
                }

            }
            catch (Exception e)
            {   
                strErrMessage = "取文件异常:" + e.Message ;
                DalmeLia.CSPubFuntion.LogError("RecvFile", e.ToString());
                // Any exception, including reply parse failures and file errors, becomes -208.
                return (-208);
            }
            finally
            {   
                // Runs on every return path, including the early error returns after
                // SendQuitCommand.
                SocketClose();
                if( fstr != null )
                    fstr.Close();
            }
		}

		/// <summary>
		/// 退出服务器
		/// </summary>
		/// <returns></returns>
		private int SendQuitCommand()
		{
			//发送QUIT命令
			string backCommand="";
			byte[] recvBuff=null;
			
			// Sends QUIT on the open connection and ignores the exchange code; a missing or empty
			// reply counts as success (0), and a reply whose trimmed text is not OK gives -207.
			string sendCommand = "QUIT";
			byte[] sendBuff = socketEncodeType.GetBytes(sendCommand);
            SendAndRecvData(sendBuff, sendBuff.Length, out recvBuff);// 这个即使不成功也不影响结果（返回值不做判断）
			if(recvBuff !=null && recvBuff.Length >0 )
			{
				backCommand = socketEncodeType.GetString(recvBuff);
				if (backCommand.Trim() == "OK")
				{
					return 0;
				}
				else
				{
					return -207;
				}
			}
            return 0;
		}


		public int SendFile(string remotedFileName,string localFileName,string sRemoteIpAddr,int iRemotePort,int outTime, int offset)
		{
			// Uploads from offset over one connection: for each chunk a PUT command with position
			// and length must be answered OK, then the chunk goes as its own framed message that
			// must also be answered OK, and QUIT ends the session.
			int ilocalLen=0,iremoteLen=0 ,iTmp=0,ileftlen=0;//本地 & 远程  文件长度
			int iApacketLen=0; //发送的下一个数据包大小

			byte[] fileBuff = null ;
			byte[] sendBuff = null ;
			
			byte[] tmpRecvBuff= new byte[100]; //临时接收缓冲区
			int iRet = 0 ;
			string sCommand=string.Empty ; //主命令
			string backCommand=string.Empty; //返回的数据
			FileStream fname = null ;
			iOutTime = outTime ;
			
			try
			{
				//1--首先发送命令 并且建立和远程的连接
				if( !SocketCreate(sRemoteIpAddr,iRemotePort) )
				{
					strErrMessage  = "连接错误";
					return -100 ;
				}
				
				iremoteLen = 0 ;
				if( System.IO.File.Exists(localFileName) ){

					fname = new FileStream(localFileName,System.IO.FileMode.Open,System.IO.FileAccess.Read);
				}
				else
				{
					strErrMessage = "文件不存在";
					// The connection is already open here; the finally block closes it.
					return -103 ;
				}
				ilocalLen = (int)fname.Length ;
				// ileftlen is the number of bytes still to send from offset.
				ileftlen = ilocalLen - offset ;

				//如果文件长度小于等于0，则发空的文件
				if(ilocalLen == 0)
				{
					// An empty file sends a single "PUT name 0 0"; its reply is read but not
					// checked before QUIT.
					sCommand = "PUT " + remotedFileName + " " + 0 + " " + 0 ; //发送相关的命令
					sendBuff = socketEncodeType.GetBytes(sCommand); //并转化为字节数组
					iTmp = SendAndRecvData(sendBuff,sendBuff.Length,out tmpRecvBuff); //发送数据
					if(iTmp < 0)
					{
						strErrMessage = "发送法文件请求失败" + strErrMessage ;
						return  (iTmp == -1)?(-101):(-102);
					}
					else
					{
						backCommand = socketEncodeType.GetString(tmpRecvBuff,0,2);
					}
				}
				else if (ilocalLen > 0)
				{
					iremoteLen = offset ;
					fname.Seek(offset, SeekOrigin.Begin) ;

					// When offset is at or past the file length the loop does not run and only
					// QUIT is sent.
					while(iremoteLen < ilocalLen)
					{
						// Chunks are at most 102400 bytes, within the six-character length field;
						// 250000 bytes from offset 0 go as 102400, 102400 and 45200 at positions
						// 0, 102400 and 204800.
						if (ileftlen >= 1024 * 100)
						{
							fileBuff = new byte[1024 * 100] ; //每次最多只读100KB字节  缓冲区
						}
						else
						{
							fileBuff = new byte[ileftlen] ;
						}
						if ((iApacketLen = fname.Read(fileBuff,0, fileBuff.Length))>0 )
						{
							// The command carries the remote write position and chunk length, such
							// as "PUT name 102400 102400".
							sCommand = "PUT "+remotedFileName+" "+iremoteLen+" "+fileBuff.Length ; //发送相关的命令
							sendBuff = socketEncodeType.GetBytes(sCommand); //并转化为字节数组
							iTmp = SendAndRecvData(sendBuff,sendBuff.Length,out tmpRecvBuff); //发送数据
							if(iTmp < 0)
							{
								strErrMessage = "Put文件失败：" + strErrMessage ;
								return (iTmp == -1)?(-101):(-102);
							}
							else
							{
								backCommand = socketEncodeType.GetString(tmpRecvBuff,0,2);
							}

							//判断Put是否成功
							if(backCommand == "OK")
							{
								//发送put之后的实际文件数据，已保证发送超时
								iTmp = SendAndRecvData(fileBuff,fileBuff.Length,out tmpRecvBuff); //发送数据
								if(iTmp <0)
								{
									strErrMessage = "发送文件失败！" + strErrMessage ;
									return -106 ;
								}
								else
								{
									backCommand = socketEncodeType.GetString(tmpRecvBuff,0,2);
									if(backCommand != "OK")
									{
										strErrMessage = "发送文件返回失败！" + strErrMessage;
										return -107;
									}
								}
							}
							else
							{
								strErrMessage = "发送文件通信失败！put未返回OK" ;
								return -104;
							}

							// Position and remaining count both move by the buffer size.
							iremoteLen += fileBuff.Length;
							ileftlen = ileftlen - fileBuff.Length ;
						}
						else {
							strErrMessage = "读入文件失败";
							return -103 ;
						}
					}
				}

				sCommand = "QUIT";
				sendBuff = socketEncodeType.GetBytes(sCommand);
				// A failed QUIT exchange gives -108 even after every chunk was acknowledged.
				if (SendAndRecvData(sendBuff,sendBuff.Length,out tmpRecvBuff)<0)
				{
					strErrMessage = "发送quit无响应" ;
					return -108 ;
				}
			}
			catch(Exception e)
			{
				strErrMessage = "发送文件异常"+e.Message;
				DalmeLia.CSPubFuntion.LogError("SendFile", e.ToString());
				return -109;
			}
			finally
			{
				SocketClose();
				if(fname != null)
					fname.Close();
			}

			// 0 means every PUT and chunk was acknowledged and QUIT got a reply.
			return 0 ;
		}
		#endregion
	}
}
