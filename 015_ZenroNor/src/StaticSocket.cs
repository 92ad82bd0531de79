/*
 * Runs a TCP client over one shared static socket, for string exchanges and for resumable file
 * downloads and uploads. Each public operation opens the connection with InitSocket, runs one or
 * more request/response exchanges through SendAndRecvData, and closes the socket in its finally
 * block. SendAndRecvData frames every message with a 7-byte header: a flag byte, then the body
 * length as ASCII digits padded with spaces to six bytes. SendData and RecvData move the raw bytes
 * with poll-based timeouts. File transfer is driven by text commands (SIZE, GET, PUT, QUIT) whose
 * replies begin with "OK". Failures return negative codes and leave text in strErrMessage.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using DalmeLia;

namespace ZenroNor
{
    /// <summary>
    /// 静态套接字，既可服务器也可以做客户端
    /// </summary>
    public static class StaticSocket
    {
        #region 变量定义
        /// <summary>
        /// InitSocket sets this field and SocketClose clears it. SendData and RecvData read it, so
        /// every exchange runs on whichever connection it holds.
        /// </summary>
        private static Socket mySocket = null;    //套接字定义
        /// <summary>
        /// Each RecvFile call resets this to 0, then sets it after every write to the absolute
        /// position reached in the local file. A caller can read it as the offset for a later
        /// resume.
        /// </summary>
        public static int iOffSet = 0;      //为偏移标量 
        /// <summary>
        /// Encodes command strings and header digits and decodes replies. Header parsing reads
        /// fixed byte positions, so it only works while digits and spaces encode to one byte each.
        /// </summary>
        public static Encoding SocketEnCodeType = Encoding.ASCII;//编码方式
        /// <summary>
        /// Failures overwrite this field and successes do not clear it, so after a successful call
        /// it can still hold an earlier failure's text.
        /// </summary>
        private static string strErrMessage = "";   //用于返还错误信息的变量

        ///字符处理委托定义
        public delegate string MakeProtolStr(string sImport);
        public delegate string ParseProtolStr(string sImport);

        ///更新进度
        public delegate void UpdateMethed(int CurData, int fileLength);

        /// <summary>
        /// SendAndRecvData reads this only to choose the first header byte; no other code in this
        /// class uses it.
        /// </summary>
        private static bool FEncrypted;  //是否带验证标志

        private static StaticSocket.MakeProtolStr DefaultMakeStr;   //发送前参数处理委托
        private static StaticSocket.MakeProtolStr DefaultParseStr;      //接收后参数处理委托
        #endregion
        #region 枚举定义
        /// <summary>
        /// 发送协议种类
        /// </summary>
        public enum SendProtocolType
        {
            PackHead = 1,   //发送包头
            PackStr = 2,    //发送包字符串接下来字符串长度
            GetFile = 3,    //取文件
            PutFile = 4    //写文件
        }
        /// <summary>
        /// 接受协议种类
        /// </summary>
        public enum RecvProtocolType
        {
            PackHead = 1,   //接受包头
            PackStr = 2,    //接受包字符串接下来字符串内容
            Ok = 3, //应答易
            Quit = 4    //终止进程
        }
        #endregion
        #region 属性定义
        /// <summary>
        /// 是否带传验证变量
        /// </summary>
        public static bool AtrrEncrypted
        {
            get
            {
                return FEncrypted;
            }
            set
            {
                FEncrypted = value;
            }
        }
        /// <summary>
        /// 出现错误后弹出的错误信息
        /// </summary>
        public static string errMessage
        {
            // Returns the text left by the most recent failure in any of the static methods.
            get
            {
                return strErrMessage;

            }
        }
        #endregion
        #region 函数定义
        /// <summary>
        /// 初始化并连接套接字
        /// </summary>
        /// <param name="sIpAddress">IP地址</param>
        /// <param name="iPorts">端口号</param>
        private static bool InitSocket(string sIpAddress, int iPorts)
        {
            // Returns true only when the connection succeeds. Parse or connect errors are logged,
            // their message is stored, and the method returns false.
            try
            {
                //创建绑定IP地址实例
                IPAddress ip = IPAddress.Parse(sIpAddress);

                //IP终节点
                IPEndPoint ipEndPoint = new IPEndPoint(ip, iPorts);

                // The socket is IPv4 only. Passing an IPv6 address makes Connect throw, which the
                // catch turns into false.
                mySocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                mySocket.Connect(ipEndPoint);

                // Connect is synchronous, so reaching this line normally means the socket is
                // connected. The check closes the socket and reports failure otherwise.
                if (!mySocket.Connected)
                {
                    SocketClose();
                    return false;
                }
            }
            catch (System.Exception e)
            {
                CSPubFuntion.LogError("InitSocket", e.ToString());
                strErrMessage = e.Message;
                return false;
            }
            return true;
        }
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="buffer">发送数据存储区,发送消息字符串前面添加数据长度</param>
        /// <param name="outTime">发送超时时间</param>
        /// <returns>发送成功返回0, 否则返回非0</returns>
        private static int SendData(byte[] buffer, int outTime)
        {
            // Result codes: 0 when the whole buffer was written, -1 when the socket did not become
            // writable within outTime seconds, -2 when Send wrote zero bytes, -3 on
            // SocketException. A null or unconnected socket and an empty buffer throw
            // ArgumentException to the caller instead.
            int iRet = 0;
            int sendlength, offset;//发送文件长度及偏移量

            if (mySocket == null || !mySocket.Connected)//没有连接到服务器
            {
                throw (new ArgumentException("参数socket 为null，或者未连接到远程计算机"));
            }
            if (buffer == null || buffer.Length == 0)
            {
                throw (new ArgumentException("参数buffer 为null ,或者长度为 0"));
            }

            // On Close, the socket waits up to one second for unsent data to drain before dropping
            // it.
            mySocket.LingerState = new LingerOption(true, 1);  //延迟关闭1秒
            // outTime is in seconds; SendTimeout expects milliseconds.
            mySocket.SendTimeout = outTime * 1000;

            try
            {
                sendlength = buffer.Length;//发送文件大小
                offset = 0;
                while (true)
                {
                    // Poll takes microseconds, so outTime 30 becomes 30,000,000. outTime must stay
                    // at or below 2147 for the product to fit in an int.
                    if (mySocket.Poll(outTime * 1000000, SelectMode.SelectWrite))//在超时时间内缓存区能写数据
                    {
                        // Send is given the running total as its offset and the remaining count
                        // as its size, so after a partial send the next call resumes where the
                        // last one stopped.
                        int sent = mySocket.Send(buffer, offset, sendlength, SocketFlags.None);
                        // For a 7-byte header: if Send returns 4, offset becomes 4 and sendlength
                        // 3, and the loop sends the remaining 3 bytes from index 4.
                        offset += sent;
                        if ((sendlength -= sent) == 0)//发送完毕
                        {
                            iRet = 0;
                            break;
                        }
                        else if (sent > 0)//一次没有发送完
                        {
                            continue;
                        }
                        else
                        {
                            // A zero-byte Send with data still pending is treated as a lost
                            // connection.
                            iRet = -2;//已断开连接
                            break;
                        }
                    }
                    else
                    {
                        iRet = -1;//超时
                        break;
                    }
                }
            }
            catch (SocketException e)
            {
                // Only SocketException is caught here; other exceptions, such as a disposed
                // socket, propagate to the caller.
                CSPubFuntion.LogError("SendData", e.ToString());
                strErrMessage = e.Message;
                iRet = -3;//Socket错误
            }
            return iRet;
        }
        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="buffer">接收数据存储区</param>
        /// <param name="outTime">接收超时时间</param>
        /// <returns>接收成功返回接收长度, 否则返回负数</returns>
        private static int RecvData(byte[] buffer, int outTime)
        {
            // Fills the buffer exactly. Returns buffer.Length on success, -1 if nothing became
            // readable within outTime seconds, -2 if the peer stopped sending first, and -3 on
            // SocketException. The argument checks throw instead of returning a code.
            int sendlength, buflength, iRet, recvlength, i, offset;

            // 接收准备
            if (mySocket == null || !mySocket.Connected)  //服务器是否连接
            {
                throw (new ArgumentException("参数socket 为null，或者未连接到远程计算机"));
            }
            if (buffer == null || buffer.Length == 0)
            {
                throw (new ArgumentException("参数buffer 为null ,或者长度为 0"));
            }

            buffer.Initialize();
            sendlength = buffer.Length;
            buflength = sendlength;
            recvlength = 0;
            offset = 0;

            try
            {
                // Blocking mode lets Receive wait up to ReceiveTimeout; if that time passes,
                // Receive throws a SocketException, which is reported as -3.
                mySocket.Blocking = true;
                mySocket.ReceiveTimeout = outTime * 1000;
                // SelectRead is also true when the peer has closed the connection; Receive then
                // returns 0, which the retry counter below handles.
                if (mySocket.Poll(outTime * 1000000, SelectMode.SelectRead))
                {
                    // Counts zero-byte receives. If the peer closes after 5 of 7 header bytes,
                    // three successive zero reads end the loop with -2.
                    i = 3;// 接收超时次数
                    while (true)
                    {
                        // Reads into the buffer at the running total, asking only for the bytes
                        // still missing, so partial reads are appended in order.
                        offset = mySocket.Receive(buffer, recvlength, sendlength, SocketFlags.None);
                        recvlength += offset;
                        if ((sendlength -= offset) == 0)
                        {
                            iRet = buflength;
                            break;
                        }
                        else if (sendlength > 0)//没有接收完数据
                        {
                            if (offset == 0 && --i <= 0)//连接已关闭
                            {
                                iRet = -2;
                                break;
                            }
                        }
                        else//发送过来文件长度有问题
                        {
                            iRet = -2;
                            break;
                        }
                    }
                }
                else
                {
                    iRet = -1;          // 超时
                }
            }
            catch (SocketException e)
            {
                strErrMessage = e.Message; //赋值发送端关闭时的提示信息
                CSPubFuntion.LogError("RecvData", e.ToString());
                // Besides logging, overwrites error.text in the current working directory with the
                // message.
                File.WriteAllText("error.text", strErrMessage);
                iRet = -3;
            }
            return iRet;
        }
       

        /// <summary>
        /// 关闭客户端的Socket连接
        /// </summary>
        private static bool SocketClose()
        {
            // Returns true only if a socket existed and both Shutdown and Close succeeded. It
            // returns false when there was nothing to close or when Shutdown threw.
            if (mySocket != null)
            {
                try
                {
                    mySocket.Shutdown(SocketShutdown.Both);
                    mySocket.Close();
                    mySocket = null;
                    return true;
                }
                catch (SocketException e)
                {
                    strErrMessage = "关闭套接字错误" + e.Message;
                    CSPubFuntion.LogError("SocketClose", e.ToString());
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// 发送消息文件内容并且接收响应报文
        /// </summary>
        /// <param name="sendBuff">消息内容</param>
        /// <param name="sendLen">消息长度</param>
        /// <param name="recvBuff">接收响应报文</param>
        /// <param name="OutTime">发送超时时间</param>
        /// <returns>成功返回接收报文长度，否则返回负数</returns>
        private static int SendAndRecvData(byte[] sendBuff, int sendLen, out byte[] recvBuff, int OutTime)
        {
            // Performs one framed request/response on the already open socket: send header, send
            // body, read the 7-byte reply header, then read the reply body. It returns the reply
            // length, or -1 to -8 naming the step that failed, with recvBuff null on failure.
            int iRet = 0;
            int recvLen;
            // Both arrays start zero-filled. When sendLen is 0 or less, the header is sent as
            // seven zero bytes.
            byte[] sendPackHead = new byte[7];   //发送包头
            byte[] recvPackHead = new byte[7];    //接收包头

            try
            {
                /// 发送包头正文
                if (sendLen > 0)
                {
                    /*包头为7Bytes，其中第一个为字符是否带加密标示：一带加密[1],不带加密[0]
                     * 后面的6字节符为：数字表示的需发送消息长度（长度带有数字的字节数可能小于6）
                     */
                    if (FEncrypted)
                    {
                        // The flag is ASCII '1' or '0'.
                        sendPackHead[0] = 0x31;//带加密[1]
                    }
                    else
                    {
                        sendPackHead[0] = 0x30;//不带加密[0]
                    }
                    // For sendLen 42, s is "42" and four spaces follow, giving header bytes
                    // '0','4','2',' ',' ',' ',' '. A length of 1,000,000 or more makes tmepslen
                    // negative, so the array allocation throws and the catch returns -2, which
                    // limits a body to 999,999 bytes.
                    string s = sendLen.ToString();
                    int tmepslen = 6 - s.Length;  //后面跟的空格数量
                    char[] tmeps = new char[tmepslen];
                    for (int i = 0; i < tmepslen; i++)
                    {
                        tmeps[i] = ' ';
                    }

                    var tmepsBytes = SocketEnCodeType.GetBytes(s);
                    var tmeps2Bytes = SocketEnCodeType.GetBytes(tmeps);

                    // The digits go at byte 1 and the padding straight after them. s.Length works
                    // as a byte position only because each digit is one byte.
                    tmepsBytes.CopyTo(sendPackHead, 1);
                    tmeps2Bytes.CopyTo(sendPackHead, 1 + s.Length);
                    tmeps = null;
                    tmepsBytes = null;
                    tmeps2Bytes = null;
                }

                // A nonzero SendData result gives -1. An ArgumentException from a missing
                // connection is caught below and gives -2.
                iRet = SendData(sendPackHead, OutTime);
                if (iRet != 0)
                {
                    strErrMessage = "出现包头发送错误";
                    // 发送包头错误
                    recvBuff = null;
                    return -1;
                }
            }
            catch (Exception e)
            {
                strErrMessage = "出现包头发送异常错误：" + e.Message;
                CSPubFuntion.LogError("SendAndRecvData, 出现包头发送异常错误", e.ToString());
                recvBuff = null;
                return -2;
            }

            try
            {
                /// 发送包文
                iRet = SendData(sendBuff, OutTime);
                if (iRet < 0)
                {
                    strErrMessage = "出现包文发送错误";
                    // 发送包文错误
                    recvBuff = null;
                    return -3;
                }
            }
            catch (SocketException e)
            {
                strErrMessage = "出现包文发送错误：" + e.Message;
                CSPubFuntion.LogError("SendAndRecvData, 出现包文发送错误", e.ToString());
                recvBuff = null;
                return -4;
            }

            try
            {
                /// 接收包头
                iRet = RecvData(recvPackHead, OutTime);
                // The reply header must arrive whole; a timeout (-1), closed connection (-2) or
                // short read all give -5.
                if (iRet != 7)
                {
                    strErrMessage = "接收包头错误";
                    // 接收包头错误
                    recvBuff = null;
                    return -5;
                }
                else
                {
                    // The reply's flag byte is not examined. int.TryParse accepts the trailing
                    // space padding, so "42    " parses as 42.
                    string s = SocketEnCodeType.GetString(recvPackHead, 1, 6);      // 获取报文长度
                    if (!int.TryParse(s, out recvLen) || recvLen < 0)
                    {
                        strErrMessage = "接收包头错误";
                        // 接收包头错误
                        recvBuff = null;
                        return -5;
                    }
                    recvBuff = new byte[recvLen];
                }
            }
            catch (SocketException e)
            {
                strErrMessage = "接收包头错误：" + e.Message;
                CSPubFuntion.LogError("SendAndRecvData, 接收包头错误", e.ToString());
                recvBuff = null;
                return -6;
            }

            // Pauses one millisecond per 50 expected reply bytes before reading the body. A
            // 100,000-byte reply waits 2000 ms, and a reply under 50 bytes does not wait.
            Thread.Sleep(recvLen / 50);         // 停顿时间与接受应答包长度成正比

            // 接收包文
            int recvtotal = recvLen;
            byte[] tmepbuff = null;
            recvBuff = new byte[recvLen];
            int tmeplen = 0;
            try
            {

                while (recvtotal > 0)
                {
                    if (recvtotal > 2048)
                    {
                        tmepbuff = new byte[2048];
                    }
                    else
                    {
                        tmepbuff = new byte[recvtotal];
                    }
                    iRet = RecvData(tmepbuff, OutTime);
                    // Each piece must arrive in full; any shortfall discards what was gathered so
                    // far and returns -7.
                    if (iRet != tmepbuff.Length)
                    {
                        strErrMessage = "接收报文错误";
                        // 接收包文错误
                        recvBuff = null;
                        return -7;
                    }
                    tmepbuff.CopyTo(recvBuff, tmeplen);
                    tmeplen += iRet;
                    recvtotal -= iRet;
                }
            }
            catch (SocketException e)
            {
                strErrMessage = "接收报文错误：" + e.Message;
                CSPubFuntion.LogError("SendAndRecvData, 接收报文错误", e.ToString());
                recvBuff = null;
                return -8;
            }
            finally
            {
                sendPackHead = null;
                recvPackHead = null;
            }
            // A reply header of length 0 skips the loop and returns 0 with an empty array.
            return recvBuff.Length;
        }

        /// <summary>
        /// 向指定主机发送字符串，并接收返回的字符串,针对客户端
        /// </summary>
        /// <param name="sSendStr">发送的字符串</param>
        /// <param name="sRecvStr">接受的字符串</param>
        /// <param name="sIpAddress">发送主机的IP地址</param>
        /// <param name="Ports">端口</param>
        /// <param name="OutTime">发送超时时间</param>
        /// <returns>成功接收返回接收长度，否则返回负数</returns>
        public static int SendAndRecvStr(string sSendStr, out string sRecvStr, string sIpAddress, int Ports, int OutTime)
        {
            // Opens a connection, exchanges one UTF-free encoded string pair through
            // SendAndRecvData, and closes the socket in finally on every path.
            try
            {
                // 创建一个Socket对象，连接到服务器端
                if (InitSocket(sIpAddress, Ports) == false)
                {
                    strErrMessage = "连接错误";
                    //  连接错误
                    sRecvStr = "";
                    return -10;
                }

                byte[] sendbytes = SocketEnCodeType.GetBytes(sSendStr);
                byte[] recvbytesstr = null;

                // When the exchange fails, recvbytesstr is null and GetString throws. The catch
                // then returns -1 with an empty strErrMessage, not the exchange's own code.
                int i = SendAndRecvData(sendbytes, sendbytes.Length, out recvbytesstr, OutTime);

                sRecvStr = SocketEnCodeType.GetString(recvbytesstr);

                return i;
            }
            catch (Exception e)
            {
                CSPubFuntion.LogError("SendAndRecvStr", e.ToString());
                sRecvStr = "";
                strErrMessage = "";
                return -1;
            }
            finally
            {
                SocketClose();
            }
        }

        /// <summary>
        /// 从服务器接收文件，针对客户端
        /// </summary>
        /// <param name="sRemoteFileName">远程文件名</param>
        /// <param name="sLocalFileName">本地文件名</param>
        /// <param name="sIpAddress">发送主机的IP地址</param>
        /// <param name="Ports">端口</param>
        /// <param name="offset">断电续传偏移量</param>
        /// <param name="OutTime">发送超时时间</param>
        /// <returns>成功返回0，否则返回负数</returns>
        public static int RecvFile(string sRemoteFileName, string sLocalFileName, string sIpAddress, int Ports, int offset, int OutTime)
        {
            // Downloads a file in four steps: SIZE asks the remote size, GET asks for the bytes
            // from offset to the end, 7-byte-headed blocks are written into the local file, and
            // QUIT ends the session. It returns 0, or a negative code, and -10 for any exception.
            FileStream fs = null;
            string sRemoveReqStr = "", sRemoveResStr = "";

            string drmpstr = "";
            int iFileLength = 0;
            // Absolute write position in the local file, starting at the resume offset.
            int remainlength = offset;
            int recvedRemoteFileTotalSize = 0;
            byte[] sendbytes = null;
            // Bytes written in this session, compared against the count the server agreed to send.
            int writetotalindex = 0; //已接受包头应写的字节数
            int localRemainLength = 0;//已接收到的字节总数

            iOffSet = 0;

            try
            {
                // 创建一个Socket对象，连接到服务器端
                if (InitSocket(sIpAddress, Ports) == false)
                {
                    strErrMessage = "连接错误";
                    //  连接错误
                    return -10;
                }

                // Only the part after the last backslash is sent, so "C:\data\a.txt" is requested
                // as "a.txt".
                sRemoveReqStr = sRemoteFileName.Substring(sRemoteFileName.LastIndexOf('\\') + 1);   // 获取远程文件名

                sRemoveReqStr = "SIZE " + sRemoveReqStr;                                                        // 发送请求大小命令

                byte[] sendbytesstr = SocketEnCodeType.GetBytes(sRemoveReqStr);
                byte[] recvbytesstr = null;

                int i = SendAndRecvData(sendbytesstr, sendbytesstr.Length, out recvbytesstr, OutTime);    //得到文件的大小

                // This failure does not return: recvbytesstr is null, the GetString below throws,
                // and the catch returns -10.
                if (i < 0)
                {
                    strErrMessage = "请求文件大小失败";
                }
                // Replies have the form "OK <number>". For "OK 12345", i is 8 and bytes 3 to 7
                // give "12345". A reply other than OK skips the whole download and goes straight
                // to QUIT, which can still return 0.
                drmpstr = SocketEnCodeType.GetString(recvbytesstr, 0, 2);

                // 返回响应包
                if (drmpstr == "OK")
                {
                    sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 3, i - 3);
                    // Text that is not a number makes Convert.ToInt32 throw, giving -10.
                    recvedRemoteFileTotalSize = Convert.ToInt32(sRemoveResStr);

                        // Resets attributes such as read-only so the FileStream below can open the
                        // file for writing.
                        if (File.Exists(sLocalFileName))
                        {
                            File.SetAttributes(sLocalFileName, FileAttributes.Normal);
                        }

                        // sLocalFileName must contain a directory. For a bare file name,
                        // GetDirectoryName returns an empty string and CreateDirectory throws,
                        // giving -10.
                        string sFileTempDir = Path.GetDirectoryName(sLocalFileName); ;
                        if (!Directory.Exists(sFileTempDir))       //文件夹路径判断
                        {
                            Directory.CreateDirectory(sFileTempDir);
                        }

                        // Offset 0 creates or truncates the file. A positive offset opens an
                        // existing file and keeps its bytes, throwing if the file is missing.
                        if (offset == 0)
                        {
                            fs = new FileStream(sLocalFileName, FileMode.Create, FileAccess.Write);
                        }
                        if (offset > 0)
                        {
                            fs = new FileStream(sLocalFileName, FileMode.Open, FileAccess.Write);
                        }
                        if (offset < 0)
                        {
                            strErrMessage = "断点续传中的偏移值错误";
                            return -1;
                        }

                        fs.Seek(offset, SeekOrigin.Begin);
                        // When offset is at or past the remote size, nothing is requested; with
                        // size 500 and offset 500 the method proceeds straight to QUIT.
                        if (offset < recvedRemoteFileTotalSize)
                        {
                            localRemainLength = recvedRemoteFileTotalSize - offset;
                            // With remote size 10000 and offset 4000 the command is "GET a.txt
                            // 4000 6000".
                            sRemoveReqStr = "GET " + sRemoteFileName.Substring(sRemoteFileName.LastIndexOf('\\') + 1) + " " + Convert.ToString(offset) + " " + Convert.ToString(recvedRemoteFileTotalSize - offset);
                            sendbytes = SocketEnCodeType.GetBytes(sRemoveReqStr);
                            i = SendAndRecvData(sendbytes, sendbytes.Length, out recvbytesstr, OutTime);
                            if (i < 0)
                            {
                                strErrMessage = "接受应下载文件长度错误";
                                //请求文件大小失败
                                return -2;
                            }
                            drmpstr = SocketEnCodeType.GetString(recvbytesstr, 0, 2);
                            // 返回响应包
                            if (drmpstr == "OK")
                            {
                                sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 3, i - 3);
                                // The server's stated count replaces the requested one and bounds
                                // the block loop below.
                                localRemainLength = Convert.ToInt32(sRemoveResStr);
                            }
                            else
                            {
                                strErrMessage = "服务器回应错误";
                                return -3;
                            }


                            // Each block starts with a 7-byte header whose bytes 1 to 6 hold its
                            // length as digits, the same layout as SendAndRecvData's header but
                            // read here without a reply exchange.
                            while (writetotalindex < localRemainLength)
                            {
                                // 获取每一个大块文件的长度
                                recvbytesstr = new byte[7];
                                i = RecvData(recvbytesstr, OutTime);
                                if (i != 7)
                                {

                                    strErrMessage = "接受文件时包头错误";
                                    // A bad block header ends the download with a failure code.
                                    return -4;
                                }
                                sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 1, 6);
                                iFileLength = Convert.ToInt32(sRemoveResStr);

                                if (iFileLength <= 0)
                                {

                                    strErrMessage = "文件传输错误！";
                                    return -5;
                                }

                                // A block is read in pieces of 1024 bytes with an exact-size last
                                // piece, so a 2500-byte block is read as 1024, 1024 and 452.
                                while (iFileLength > 0)
                                {
                                    // 获取文件数据
                                    recvbytesstr = new byte[1024];
                                    if (iFileLength > 1024)
                                    {
                                        // This result is not checked. A negative code reaches
                                        // fs.Write, which throws on a negative count, so the catch
                                        // returns -10.
                                        i = RecvData(recvbytesstr, OutTime);
                                    }
                                    else
                                    {
                                        recvbytesstr = new byte[iFileLength];
                                        i = RecvData(recvbytesstr, OutTime);
                                    }
                                    // Seeks to the running absolute position before each write, so
                                    // the data lands at offset plus the bytes received so far.
                                    fs.Seek(remainlength, SeekOrigin.Begin);
                                    fs.Write(recvbytesstr, 0, i);
                                    remainlength += i;
                                    iFileLength -= i;
                                    iOffSet = remainlength;
                                }

                                // Converts the absolute position back into bytes received in this
                                // session for the loop test.
                                writetotalindex = remainlength - offset;
                            }
                        }
                }
                ////关闭连接，发送退出指令
                sRemoveReqStr = "QUIT";
                // The trimmed QUIT reply must equal "OK". If the exchange itself fails,
                // recvbytesstr is null, GetString throws, and the method returns -10.
                sendbytes = SocketEnCodeType.GetBytes(sRemoveReqStr);
                SendAndRecvData(sendbytes, sendbytes.Length, out recvbytesstr, OutTime);
                if (SocketEnCodeType.GetString(recvbytesstr).Trim() == "OK")
                {
                    return 0;
                }
                else//退出服务器超时
                {
                    // Shows a modal message box on the calling thread before throwing. The catch
                    // then returns -10, with "退出等待超时" in the message.
                    MessageBox.Show(strErrMessage);
                    throw (new Exception("退出等待超时"));
                }
            }
            catch (System.Exception e)
            {
                strErrMessage = "取文件异常:" + e.Message;
                CSPubFuntion.LogError("RecvFile", e.ToString());
                return -10;
            }
            finally
            {
                // The socket and the file are closed on every path. This overload keeps a partly
                // written local file after a failure.
                SocketClose();
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }
        /// <summary>
        /// 从服务器接收文件并更新进度，针对客户端
        /// </summary>
        /// <param name="sRemoteFileName">远程文件名</param>
        /// <param name="sLocalFileName">本地文件名</param>
        /// <param name="sIpAddress">发送主机的IP地址</param>
        /// <param name="Ports">端口</param>
        /// <param name="offset">断电续传偏移量</param>
        /// <param name="OutTime">发送超时时间</param>
        /// <param name="method">更新进度的委托</param>
        /// <returns>成功返回0，否则返回负数</returns>
        public static int RecvFile(string sRemoteFileName, string sLocalFileName, string sIpAddress, int Ports, int offset, int OutTime, UpdateMethed method)
        {
            // Follows the same SIZE, GET, block and QUIT sequence as the other RecvFile, with
            // these differences. A failed SIZE request returns -11, and a failed data read returns
            // -22. The callback runs after every write, and a failed QUIT returns -20. The finally
            // block can delete the local file.
            FileStream fs = null;
            // Set only when QUIT is answered with OK, and used in finally to keep the file after a
            // successful call.
            bool bDone = false;
            string sRemoveReqStr = "", sRemoveResStr = "";

            string drmpstr = "";
            int iFileLength = 0;
            int remainlength = offset;
            int recvedRemoteFileTotalSize = 0;
            byte[] sendbytes = null;
            int writetotalindex = 0; //已接受包头应写的字节数
            int localRemainLength = 0;//已接收到的字节总数

            // The reset lets the finally block tell whether this call wrote anything. After a
            // resume's first write, the value becomes offset plus the piece length and is
            // therefore positive.
            iOffSet = 0;

            try
            {
                // 创建一个Socket对象，连接到服务器端
                if (InitSocket(sIpAddress, Ports) == false)
                {
                    strErrMessage = "连接错误";
                    //  连接错误
                    return -10;
                }

                sRemoveReqStr = sRemoteFileName.Substring(sRemoteFileName.LastIndexOf('\\') + 1);   // 获取远程文件名

                sRemoveReqStr = "SIZE " + sRemoveReqStr;                                                        // 发送请求大小命令

                byte[] sendbytesstr = SocketEnCodeType.GetBytes(sRemoveReqStr);
                byte[] recvbytesstr = null;

                int i = SendAndRecvData(sendbytesstr, sendbytesstr.Length, out recvbytesstr, OutTime);    //得到文件的大小

                if (i < 0)
                {
                    strErrMessage = "请求文件大小失败";
                    //请求文件大小失败
                    return -11;
                }
                drmpstr = SocketEnCodeType.GetString(recvbytesstr, 0, 2);

                // 返回响应包
                if (drmpstr == "OK")
                {
                    sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 3, i - 3);
                    recvedRemoteFileTotalSize = Convert.ToInt32(sRemoveResStr);
                    
                    string sFileTempDir = Path.GetDirectoryName(sLocalFileName); ;
                    if (!Directory.Exists(sFileTempDir))       //文件夹路径判断
                    {
                        Directory.CreateDirectory(sFileTempDir);
                    }

                    if (File.Exists(sLocalFileName))
                    {
                        File.SetAttributes(sLocalFileName, FileAttributes.Normal);
                    }
                    if (offset == 0)
                    {
                        fs = new FileStream(sLocalFileName, FileMode.Create, FileAccess.Write);
                    }
                    if (offset > 0)
                    {
                        fs = new FileStream(sLocalFileName, FileMode.Open, FileAccess.Write);
                    }
                    if (offset < 0)
                    {
                        strErrMessage = "断点续传中的偏移值错误";
                        return -1;
                    }

                    if (offset < recvedRemoteFileTotalSize)
                    {
                        localRemainLength = recvedRemoteFileTotalSize - offset;
                        // Unlike the other overload, this one does not seek to offset here; the
                        // per-write Seek below still places the data at the right position.
                        sRemoveReqStr = "GET " + sRemoteFileName.Substring(sRemoteFileName.LastIndexOf('\\') + 1) + " " + Convert.ToString(offset) + " " + Convert.ToString(localRemainLength);
                        sendbytes = SocketEnCodeType.GetBytes(sRemoveReqStr);
                        i = SendAndRecvData(sendbytes, sendbytes.Length, out recvbytesstr, OutTime);
                        if (i < 0)
                        {
                            strErrMessage = "接受应下载文件长度错误";
                            //请求文件大小失败
                            return -2;
                        }
                        drmpstr = SocketEnCodeType.GetString(recvbytesstr, 0, 2);
                        // 返回响应包
                        if (drmpstr == "OK")
                        {
                            sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 3, i - 3);
                            localRemainLength = Convert.ToInt32(sRemoveResStr);
                        }
                        else
                        {
                            strErrMessage = "服务器回应错误";
                            return -3;
                        }
                        
                        
                        while (writetotalindex < localRemainLength)
                        {
                            // 获取每一个大块文件的长度
                            recvbytesstr = new byte[7];
                            i = RecvData(recvbytesstr, OutTime);
                            if (i != 7)
                            {

                                strErrMessage = "接受文件时包头错误";
                                return -4;
                            }
                            sRemoveResStr = SocketEnCodeType.GetString(recvbytesstr, 1, 6);
                            iFileLength = Convert.ToInt32(sRemoveResStr);

                            if (iFileLength <= 0)
                            {

                                strErrMessage = "文件传输错误！";
                                return -5;
                            }

                            while (iFileLength > 0)
                            {
                                // 获取文件数据
                                recvbytesstr = new byte[1024];
                                if (iFileLength > 1024)
                                {
                                    i = RecvData(recvbytesstr, OutTime);
                                    // Returning -22 after earlier writes leaves iOffSet positive,
                                    // so the finally block keeps the partial file for a resume.
                                    if (i < 0)
                                    {
                                        return -22;
                                    }
                                }
                                else
                                {
                                    recvbytesstr = new byte[iFileLength];
                                    i = RecvData(recvbytesstr, OutTime);
                                    if (i < 0)
                                    {
                                        return -22;
                                    }
                                }
                                fs.Seek(remainlength, SeekOrigin.Begin);
                                fs.Write(recvbytesstr, 0, i);
                                remainlength += i;
                                iFileLength -= i;
                                iOffSet = remainlength;
                                //更新已接收大小
                                method(remainlength, recvedRemoteFileTotalSize);
                            }

                            writetotalindex = remainlength - offset;
                        }
                    }
                }
                ////关闭连接，发送退出指令
                sRemoveReqStr = "QUIT";
                sendbytes = SocketEnCodeType.GetBytes(sRemoveReqStr);
                SendAndRecvData(sendbytes, sendbytes.Length, out recvbytesstr, OutTime);
                // If the QUIT exchange fails, recvbytesstr is null and GetString throws, so that
                // case returns -10, not -20.
                if (SocketEnCodeType.GetString(recvbytesstr).Trim() == "OK")
                {
                    bDone = true;
                    return 0;
                }
                else//退出服务器超时
                {
                    strErrMessage = "退出等待超时";
                    return -20;
                }
            }
            catch (System.Exception e)
            {
                strErrMessage = "取文件异常:" + e.Message;
                CSPubFuntion.LogError("RecvFile", e.ToString());
                return -10;
            }
            finally
            {
                SocketClose();
                if (fs != null)
                {
                    fs.Close();
                }
                // When the call fails and iOffSet stays at 0 because nothing was written, the local
                // file is deleted; on a resume that failed early this includes the partial file
                // from the earlier session.
                if (iOffSet <= 0 && !bDone)
                {
                    if (File.Exists(sLocalFileName))
                    {
                        File.SetAttributes(sLocalFileName, FileAttributes.Normal);
                        File.Delete(sLocalFileName);
                    }
                }
            }
        }
        /// <summary>
        /// 发送文件到服务器，针对客户端
        /// </summary>
        /// <param name="sRemoteFileName">远程文件名</param>
        /// <param name="sLocalFileName">本地文件名</param>
        /// <param name="sIpAddress">发送主机的IP地址</param>
        /// <param name="Ports">端口</param>
        /// <param name="offset">断电续传增加标量</param>
        /// <param name="OutTime">发送超时时间</param>
        /// <returns>成功返回0，否则返回负数</returns>
        public static int SendFile(string sRemoteFileName, string sLocalFileName, string sIpAddress, int Ports, int offset, int OutTime)
        {
            // Uploads a local file from offset in chunks of at most 102400 bytes. Each chunk is
            // announced with "PUT name position length", which must be answered "OK", and is then
            // sent as its own framed message, which must also be answered "OK". A QUIT exchange
            // ends the session.
            int length = 0;
            int total = 0;
            int fileDataLength, remainlength;//发送文件长度及偏移量
            byte[] sendbytes = null;
            byte[] recvbytes = new byte[100];//100指定发送序号的字节数+1
            int sendLen = 0;
            string sSendCMDStr = string.Empty;
            string drmpstr = string.Empty;

            FileStream fs = null;

            try
            {
                // 创建一个Socket对象，连接到服务器端
                if (InitSocket(sIpAddress, Ports) == false)
                {
                    strErrMessage = "连接错误";
                    return -10;
                }

                fileDataLength = 0;
                if (File.Exists(sLocalFileName))
                {
                    fs = new FileStream(sLocalFileName, FileMode.Open, FileAccess.Read);
                }
                else
                {
                    strErrMessage = "文件不存在";
                    return -1;
                }

                // File size is cast to int, so only files under 2 GB are handled.
                total = (int)fs.Length;
                // An offset larger than the file makes this negative, and allocating the buffer
                // below then throws, giving -10.
                remainlength = total - offset;
                //发送文件过程
                if (total == 0)
                {
                    // An empty file is announced once with length 0, and no data follows. Unlike
                    // RecvFile, the remote name is sent whole, not cut at the last backslash.
                    sSendCMDStr = "PUT " + sRemoteFileName + " 0 0";

                    sendbytes = SocketEnCodeType.GetBytes(sSendCMDStr);

                    sendLen = SendAndRecvData(sendbytes, sendbytes.Length, out recvbytes, OutTime);

                    if (sendLen < 0)
                    {
                        strErrMessage = "发送法文件请求失败";
                        return -2;
                    }
                    // The reply needs at least two bytes or GetString throws; its content is not
                    // checked in this branch.
                    drmpstr = SocketEnCodeType.GetString(recvbytes, 0, 2);
                }
                else if (total > 0)
                {
                    // 102400 has six digits and fits under the header's limit of 999,999 bytes per
                    // message.
                    if (remainlength < 102400)
                    {
                        sendbytes = new byte[remainlength];
                    }
                    else
                    {
                        sendbytes = new byte[102400];
                    }

                    int iLen = offset;
                    fs.Seek(offset, SeekOrigin.Begin);

                    while (iLen < total)
                    {
                        // The buffer shrinks for the last chunk. A 250000-byte file sent from
                        // offset 0 goes as 102400, 102400 and 45200.
                        if (total - iLen < sendbytes.Length)
                        {
                            sendbytes = new byte[total - iLen];
                        }
                        // A read of zero bytes ends the upload with -10; the file stream position
                        // advances with each read, in step with iLen.
                        if (fs.Read(sendbytes, 0, sendbytes.Length) <= 0)
                        {
                            strErrMessage = "读入文件失败";
                            return -10;
                        }
                        // For the last chunk above the command is "PUT b.dat 204800 45200".
                        sSendCMDStr = "PUT " + sRemoteFileName + " " + Convert.ToString(iLen) + " " + Convert.ToString(sendbytes.Length);

                        byte[] sendByte = SocketEnCodeType.GetBytes(sSendCMDStr);

                        sendLen = SendAndRecvData(sendByte, sendByte.Length, out recvbytes, OutTime);

                        if (sendLen < 0)
                        {
                            strErrMessage = "";
                            return -2;
                        }
                        drmpstr = SocketEnCodeType.GetString(recvbytes, 0, 2);

                        if (drmpstr == "OK")
                        {
                            // The raw chunk goes out as the body of a framed message, and the
                            // server's OK reply confirms it before the position advances.
                            sendLen = SendAndRecvData(sendbytes, sendbytes.Length, out recvbytes, OutTime);

                            if (sendLen < 0)
                            {
                                strErrMessage = "发送文件失败！";
                                return -3;
                            }
                            drmpstr = SocketEnCodeType.GetString(recvbytes, 0, 2);
                            if (drmpstr != "OK")
                            {
                                strErrMessage = "发送文件返回失败！";
                                return -3;
                            }
                        }
                        else
                        {
                            strErrMessage = "发送文件通信失败！";
                            return -2;
                        }
                        iLen += sendbytes.Length;
                        fileDataLength += sendbytes.Length;
                        remainlength -= sendbytes.Length;
                    }
                }

                // 关闭连接，发送退出指令
                sSendCMDStr = "QUIT";
                sendbytes = SocketEnCodeType.GetBytes(sSendCMDStr);

                // Only a failed exchange counts as failure here; the text of the QUIT reply is not
                // checked.
                if (SendAndRecvData(sendbytes, sendbytes.Length, out recvbytes, OutTime) < 0)
                {
                    strErrMessage = "发送quit无响应";
                    return -12;
                }
                return 0;
            }
            catch (Exception e)
            {
                strErrMessage = "发送文件异常" + e.Message;
                CSPubFuntion.LogError("SendFile", e.ToString());
                return -10;
            }
            finally
            {
                // Closes the socket, then the file, whether the upload succeeded, returned early
                // or threw.
                SocketClose();
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }


        #endregion
    }
}
