/*
 * Shared helpers that build the standard request and response header XML, write daily log files
 * and move data over sockets. The socket layer frames each message as a 7-byte text length header
 * followed by the body. ServerSendData and ServerRecvData sit on ServerSendBuf and ServerRecvBuf,
 * which loop until the requested byte count is done. SendAndRecvData, GetFile and PutFile hand the
 * work to a new pubClientSocket on each call. A failing transfer returns false and leaves its
 * reason in SockErrMsg, and the outer methods prefix that reason with their own text.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;
using OperClass;
using pubField;

namespace pubICT
{
    public class pubFunc
    {
        private DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
        /// <summary>
        /// Supplies the CORPNO, OPNO and AUTHNO values copied into the header XML built below.
        /// </summary>
        private ClientData ClientDataObj = ClientData.Instance;
        /// <summary>
        /// Holds the object handed out by Instance; it stays null until the first access.
        /// </summary>
        private static volatile pubFunc s_Instance = null;

        public pubFunc()
        {

        }

        /// <summary>
        /// Last error text from the socket methods here. Each failure overwrites it, and wrappers
        /// such as ServerSendData put their own context in front of the inner method's message, so
        /// it describes only the most recent failed call.
        /// </summary>
        private string pvSockErrMsg;
        public string SockErrMsg
        {
            get { return pvSockErrMsg; }
            set { pvSockErrMsg = value; }
        }

        /// <summary>
        /// Creates the shared object on first read and returns that same object afterwards. The
        /// public constructor still allows separate objects, each with its own SockErrMsg.
        /// </summary>
        public static pubFunc Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new pubFunc();
                }
                return s_Instance;
            }
        }
        /// <summary>
        /// 获取IP地址
        /// </summary>
        public string GetLocalIPADDRESS()
        {
            // Resolves the machine's own host name and returns the first address listed, whatever
            // its address family; an empty list would throw at the index.
            var ips = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()).AddressList;
            return ips[0].ToString();
        }
        /// <summary>
        /// 生成初始化交易头报文xml
        /// </summary>
        /// <returns></returns>
        public string CreateReqInitXML()
        {
            OperClass.OperXml operXml = new OperXml();
            try
            {
                // Request header under the root ap: transaction codes, sign, request id and
                // request type start empty for the caller to fill, while CORPNO, OPNO and AUTHNO
                // come from ClientData.
                operXml.createXmlDoc("ap");
                operXml.insertXmlNode(pubGlobDef._TRANSCODE, "", InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CCTRANSCODE, "", InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CORPNO, ClientDataObj.CORPNO, InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._OPNO, ClientDataObj.OPNO, InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._AUTHNO, ClientDataObj.AUTHNO, InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CHANNELTYPE, "1", InsertModeType.EnableDouble);
                // The date is written as yyyyMMdd and the time as HHmmss, so 2:05:09 pm becomes
                // 140509.
                var regDate = DateTime.Now.ToString("yyyyMMdd");
                var regTime = DateTime.Now.ToString("HHmmss");
                operXml.insertXmlNode(pubGlobDef._REQDATE, regDate, InsertModeType.EnableDouble);//营业日期
                operXml.insertXmlNode(pubGlobDef._REQTIME, regTime, InsertModeType.EnableDouble);//营业时间
                operXml.insertXmlNode(pubGlobDef._SIGN, "", InsertModeType.EnableDouble);//签名结果
                operXml.insertXmlNode(pubGlobDef._REQID, "", InsertModeType.EnableDouble);//用户请求代码(交易模板号)
                operXml.insertXmlNode(pubGlobDef._REQTYPE, "", InsertModeType.EnableDouble);//请求类型
                operXml.insertXmlNode(pubGlobDef._VERSION_CCVERSION, "2", InsertModeType.EnableDouble);//ccVersion
                operXml.insertXmlNode(pubGlobDef._FileFlag, "0", InsertModeType.EnableDouble);//文件传输标志
                operXml.insertXmlNode(pubGlobDef._REQSEQNO, "0", InsertModeType.EnableDouble);//请求序列号
                operXml.insertXmlNode(pubGlobDef._MACADDRESS, GetLocalMacValue(), InsertModeType.EnableDouble);
                return operXml.XmlToString();
            }
            finally
            {
                // Runs on every path, after XmlToString has already produced the returned string,
                // so the result is not affected.
                operXml.Clear();
                operXml = null;
            }
        }
        /// <summary>
        /// 生成初始化应答头报文xml
        /// </summary>
        /// <returns></returns>
        public string CreateAnsInitXML()
        {
            OperClass.OperXml operXml = new OperXml();
            try
            {
                // Response header with the same root, preset to success: RESPCODE 0000 with its
                // success text, RESPSOURCE 0, and empty slots for the fields a specific
                // transaction fills in.
                operXml.createXmlDoc("ap");
                operXml.insertXmlNode(pubGlobDef._TRANSCODE, "", InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CCTRANSCODE, "", InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CORPNO, ClientDataObj.CORPNO, InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._OPNO, ClientDataObj.OPNO, InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._CHANNELTYPE, "1", InsertModeType.EnableDouble);
                operXml.insertXmlNode(pubGlobDef._SIGN, "", InsertModeType.EnableDouble); //签名结果
                operXml.insertXmlNode(pubGlobDef._REQID, "", InsertModeType.EnableDouble); //用户请求代码(交易模板号)
                operXml.insertXmlNode(pubGlobDef._REQTYPE, "", InsertModeType.EnableDouble); //请求类型
                operXml.insertXmlNode(pubGlobDef._AREA, "", InsertModeType.EnableDouble);//地区号
                operXml.insertXmlNode(pubGlobDef._MSGTYPE, "", InsertModeType.EnableDouble);//报文类型
                operXml.insertXmlNode(pubGlobDef._REQSEQNO, "0", InsertModeType.EnableDouble);//请求序列号

                operXml.insertXmlNode(pubGlobDef._CORP_CUSTOMNO, "", InsertModeType.EnableDouble);//客户号
                operXml.insertXmlNode(pubGlobDef._VERSION_CCVERSION, "2", InsertModeType.EnableDouble);//ccVersion
                operXml.insertXmlNode(pubGlobDef._FileFlag, "0", InsertModeType.EnableDouble);//文件传输标志

                operXml.insertXmlNode(pubGlobDef._RESPSOURCE, "0", InsertModeType.EnableDouble);//响应源
                operXml.insertXmlNode(pubGlobDef._RESPSEQNO, "", InsertModeType.EnableDouble);//响应序列号
                operXml.insertXmlNode(pubGlobDef._RESPCODE, "0000", InsertModeType.EnableDouble);//响应信息代码0000 为正常处理其他为错误
                operXml.insertXmlNode(pubGlobDef._RESPINFO, "交易成功", InsertModeType.EnableDouble);//响应信息
                operXml.insertXmlNode(pubGlobDef._RXTINFO, "", InsertModeType.EnableDouble);//扩充字段由具体的交易响应决定
                
                var regDate = DateTime.Now.ToString("yyyyMMdd"); //收报日期
                var regTime = DateTime.Now.ToString("HHmmss");//收报时间
                operXml.insertXmlNode(pubGlobDef._RESPDATE, regDate, InsertModeType.EnableDouble);//营业日期
                operXml.insertXmlNode(pubGlobDef._REQTIME, regTime, InsertModeType.EnableDouble);//报文发送时间
                operXml.insertXmlNode(pubGlobDef._CMP_BATCHFILENAME, "", InsertModeType.EnableDouble);//批量文件下载名
                operXml.insertXmlNode(pubGlobDef._FileFlag, "0", InsertModeType.EnableDouble);//批量文件标志
                operXml.insertXmlNode(pubGlobDef._MACADDRESS, GetLocalMacValue(), InsertModeType.EnableDouble);
                return operXml.XmlToString();
            }
            finally
            {
                operXml.Clear();
                operXml = null;
            }
        }
        /// <summary>
        /// 调试日志
        /// </summary>
        public void ErrLog(string str)
        {
            // One file per day under LogPath, named ErrLog_ plus the date as yyyyMMdd. Each entry
            // gets an [ HH:mm:ss ] prefix and a trailing newline, and WriteLine adds another, so
            // entries end up separated by a blank line.
            var logFileName = pubDataPath.LogPath + "ErrLog_" + DateTime.Now.Date.ToString("yyyyMMdd") + ".txt";
            var newStr = "[ " + DateTime.Now.ToString("HH:mm:ss") + " ] = " + str + '\n';

            WriteFile(logFileName, newStr);
        }

        /// <summary>
        /// 同步服务日志
        /// </summary>
        public void DebugLog(string str)
        {
            // Writes str unchanged and without a timestamp to the daily LogFile_ file; callers
            // such as SendAndRecvData put the time into str themselves.
            var logFileName = pubDataPath.LogPath + "LogFile_" + DateTime.Now.Date.ToString("yyyyMMdd") + ".txt";

            WriteFile(logFileName, str);
        }

        /// <summary>
        /// 网络文件服务日志
        /// </summary>
        public void FileLog(string str)
        {
            // Same entry format as ErrLog, but written to the daily FileSvr_ file.
            var logFileName = pubDataPath.LogPath + "FileSvr_" + DateTime.Now.Date.ToString("yyyyMMdd") + ".txt";
            var newStr = "[ " + DateTime.Now.ToString("HH:mm:ss") + " ] = " + str + '\n';

            WriteFile(logFileName, newStr);
        }

        /// <summary>
        /// Sends exactly iBufLen bytes from Buf, with iOutTime given in seconds. Each pass waits up
        /// to iOutTime for the socket to become writable, then sends the unsent remainder and
        /// advances offset, because Send may accept fewer bytes than it was asked for.
        /// </summary>
        public bool ServerSendBuf(System.Net.Sockets.Socket ClientSocket, byte[] Buf, int iBufLen, int iOutTime)
        {
            // A null or disconnected socket and an empty buffer are both rejected before any I/O,
            // with the reason stored in SockErrMsg.
            if (ClientSocket == null || !ClientSocket.Connected)
            {
                pvSockErrMsg = "客户端已经断开";
                return false;
            }

            if (Buf == null || iBufLen == 0)
            {
                pvSockErrMsg = "发送长度为空";
                return false;
            }

            // Converts seconds to milliseconds for the blocking Send, while Poll below takes
            // microseconds: iOutTime 30 gives 30000 ms here and 30000000 µs there.
            ClientSocket.SendTimeout = iOutTime * 1000;

            try
            {
                int i = 0, offset = 0;

                while (offset < iBufLen)
                {
                    i = 0;

                    // A Poll timeout returns false at once; bytes sent in earlier passes are not
                    // undone.
                    if (ClientSocket.Poll(iOutTime * 1000000, System.Net.Sockets.SelectMode.SelectWrite))
                    {
                        i = ClientSocket.Send(Buf, offset, iBufLen - offset, System.Net.Sockets.SocketFlags.None);
                        // A send of zero bytes is treated as a closed connection, so the loop
                        // cannot spin without progress.
                        if (i <= 0)
                        {
                            pvSockErrMsg = "连接已经关闭";
                            return false;
                        }
                        offset = offset + i;
                    }
                    else
                        return false;
                }
                return true;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                pvSockErrMsg = "发送数据失败 - " + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Reading counterpart of ServerSendBuf: fills Buf from index 0 until iBufLen bytes have
        /// arrived, polling for readability with the same seconds-based timeout before each
        /// Receive. Receive may return fewer bytes than asked, so offset tracks progress; a 7-byte
        /// header might arrive as 3 bytes and then 4.
        /// </summary>
        public bool ServerRecvBuf(System.Net.Sockets.Socket ClientSocket, byte[] Buf, int iBufLen, int iOutTime)
        {
            if (ClientSocket == null || !ClientSocket.Connected)
            {
                pvSockErrMsg = "客户端已经断开";
                return false;
            }

            if (Buf == null || iBufLen == 0)
            {
                pvSockErrMsg = "接收长度为空";
                return false;
            }

            Buf.Initialize();

            ClientSocket.ReceiveTimeout = iOutTime * 1000;

            try
            {
                int i = 0, offset = 0;

                while (offset < iBufLen)
                {
                    i = 0;

                    // Poll also reports the socket readable when the peer has closed it; Receive
                    // then returns 0 and the check below ends with failure.
                    if (ClientSocket.Poll(iOutTime * 1000000, System.Net.Sockets.SelectMode.SelectRead))
                    {
                        i = ClientSocket.Receive(Buf, offset, iBufLen - offset, System.Net.Sockets.SocketFlags.None);
                        if (i <= 0)
                        {
                            pvSockErrMsg = "连接已经关闭";
                            // A close before any byte arrives, or part-way through a message,
                            // counts as a failure.
                            return false;
                        }
                        offset = offset + i;
                    }
                    else
                    {
                        // The error text records how many bytes had arrived before the timeout,
                        // which separates a partial message from no data at all.
                        pvSockErrMsg = "POLL失败退出 - 偏移量 = " + offset.ToString();
                        return false;
                    }
                }
                return true;
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                pvSockErrMsg = "接收数据失败 - " + ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Frames SendStr for the peer. The body is the text encoded in the system default code
        /// page. The 7-byte header is a 0 followed by the body length, left-aligned and padded with
        /// spaces to six characters. For example, a 123-byte body gives a header of '0123   ', sent
        /// before the 123 body bytes.
        /// </summary>
        public bool ServerSendData(System.Net.Sockets.Socket ClientSocket, string SendStr, int iOutTime)
        {
            byte[] bHead = new byte[7];
            var tmpBytes = new byte[1024 * 100];
            tmpBytes = System.Text.Encoding.Default.GetBytes(SendStr);

            // The length counts encoded bytes, not characters, so a multi-byte character adds more
            // than one.
            var iLen = tmpBytes.Length;
            var sLen = iLen.ToString();
            var iSLen = sLen.Length;

            while (iSLen < 6)
            {
                sLen += " ";
                iSLen += 1;
            }
            sLen = "0" + sLen;

            bHead = System.Text.Encoding.Default.GetBytes(sLen);

            // The header must go first, because ServerRecvData reads exactly 7 bytes and sizes the
            // body from them.
            if (!ServerSendBuf(ClientSocket, bHead, 7, iOutTime))
            {
                pvSockErrMsg = "发送报头失败 - " + pvSockErrMsg + " 报头 - " + sLen;
                return false;
            }

            if (!ServerSendBuf(ClientSocket, tmpBytes, iLen, iOutTime))
            {
                pvSockErrMsg = "发送报体失败 - " + pvSockErrMsg;
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reads one message framed the way ServerSendData writes it: exactly 7 header bytes, then
        /// a body whose size comes from header characters 1 to 6, decoded with the default code
        /// page. On any failure RecvStr is empty and SockErrMsg names the stage that failed.
        /// </summary>
        public bool ServerRecvData(System.Net.Sockets.Socket ClientSocket, out string RecvStr, int iOutTime)
        {
            byte[] bHead = new byte[7];
            RecvStr = "";
            bHead.Initialize();
            if (!ServerRecvBuf(ClientSocket, bHead, 7, iOutTime))
            {
                RecvStr = "";
                pvSockErrMsg = "接收报头失败 - " + pvSockErrMsg + " 报头 - " + System.Text.Encoding.ASCII.GetString(bHead);
                return false;
            }

            var sHead = System.Text.Encoding.Default.GetString(bHead);

            int iRcvLen = 0;
            try
            {
                // Skips the leading character and trims the padding, so '0123   ' becomes '123'
                // and then 123. Non-numeric text throws and is reported together with the raw
                // header.
                sHead = sHead.Substring(1, 6);
                iRcvLen = Convert.ToInt32(sHead.Trim());
            }
            catch (Exception ex)
            {
                pvSockErrMsg = "接收报头长度转换失败 - " + System.Text.Encoding.Default.GetString(bHead) + " - " + ex.Message;
                return false;
            }

            // Negative lengths are rejected before anything is allocated. A header of zero passes
            // this check, but ServerRecvBuf refuses a zero length, so an empty body ends as a
            // receive failure.
            if (iRcvLen < 0)
            {
                pvSockErrMsg = "接收报头长度非法 - " + System.Text.Encoding.Default.GetString(bHead);
                return false;
            }

            byte[] bBody = new byte[iRcvLen];

            if (!ServerRecvBuf(ClientSocket, bBody, iRcvLen, iOutTime))
            {
                pvSockErrMsg = "接收报体失败 - " + pvSockErrMsg;
                return false;
            }

            RecvStr = System.Text.Encoding.Default.GetString(bBody);

            return true;
        }
        /// <summary>
        /// Logs the outgoing text, encodes it with the default code page, and passes it with the
        /// address, port and timeout to a new pubClientSocket, which returns the raw reply bytes;
        /// that helper object is used for this one call only.
        /// </summary>
        public bool SendAndRecvData(string SendStr, out string RecvStr, string sRemoteIpAddr, int iRemotePort, int iOutTime)
        {
            pubClientSocket ClientSocket = new pubClientSocket();
            int i;

            string sTime = DateTime.Now.ToString("HH:mm:ss");
            DebugLog("[ 发送报文 " + sTime + " ]" + '\n' + SendStr);

            //建立连接
            byte[] bSend = System.Text.Encoding.Default.GetBytes(SendStr);
            byte[] bRecv = null;

            try
            {
                // A false return copies the helper's ErrMsg into SockErrMsg; an exception does the
                // same, with the exception text added.
                if (!ClientSocket.SendAndRecvBuf(bSend, out bRecv, sRemoteIpAddr, iRemotePort, iOutTime))
                {
                    pvSockErrMsg = ClientSocket.ErrMsg;
                    RecvStr = "";
                    return false;
                }
            }
            catch (Exception e)
            {
                pvSockErrMsg = "发送报文异常 - " + ClientSocket.ErrMsg + " - " + e.Message;
                RecvStr = "";
                return false;
            }
            finally
            {
                ClientSocket = null;
            }

            try
            {
                // Turns NUL bytes into spaces (32), so that Trim below strips NUL padding at
                // either end and no NUL characters remain inside the decoded text.
                for (i = 0; i < bRecv.Length; i++)
                {
                    if (bRecv[i] == 0)
                    {
                        bRecv[i] = 32;
                    }
                }
                RecvStr = System.Text.Encoding.Default.GetString(bRecv).Trim();

                sTime = DateTime.Now.ToString("HH:mm:ss");
                DebugLog("[ 接收报文 " + sTime + " ]" + '\n' + RecvStr);
                return true;
            }
            catch (Exception e)
            {
                pvSockErrMsg = "转换银行返回报文异常 - " + e.Message;
                RecvStr = "";
                return false;
            }
        }
        public bool GetFile(string sRemoteIpAddr, int iRemotePort, int iOutTime, string sRemoteFile, string sLocalFile)
        {
            int iBsize;
            pubClientSocket ClientSocket = new pubClientSocket();

            try
            {
                iBsize = 0;
                // Delegates to a new pubClientSocket with 0 as the last argument, and turns a
                // false return or any exception into false with the reason in SockErrMsg.
                if (!ClientSocket.GetFile(sRemoteIpAddr, iRemotePort, iOutTime, sRemoteFile, sLocalFile, iBsize))
                {
                    pvSockErrMsg = ClientSocket.ErrMsg;
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                pvSockErrMsg = "接收文件异常 - " + e.Message;
                return false;
            }
            finally
            {
                ClientSocket = null;
            }
        }
        public bool PutFile(string sRemoteIpAddr, int iRemotePort, int iOutTime, string sRemoteFile, string sLocalFile)
        {
            int iBsize;
            pubClientSocket ClientSocket = new pubClientSocket();

            try
            {
                iBsize = 0;
                // Same pattern as GetFile, calling PutFile on the helper and using its own prefix
                // for exception text.
                if (!ClientSocket.PutFile(sRemoteIpAddr, iRemotePort, iOutTime, sRemoteFile, sLocalFile, iBsize))
                {
                    pvSockErrMsg = ClientSocket.ErrMsg;
                    return false;
                }

                return true;
            }
            catch (Exception e)
            {
                pvSockErrMsg = "发送文件异常 - " + e.Message;
                return false;
            }
            finally
            {
                ClientSocket = null;
            }
        }
        /// <summary>
        /// 获取本地计算机的mac地址
        /// </summary>
        /// <returns></returns>
        private string GetLocalMacValue()
        {
            return "";
        }
        /// <summary>
        /// 程序中通用的写日志方法
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="tmpStr">需要写的字符串</param>
        private void WriteFile(string FileName, string tmpStr)
        {
            // Appends tmpStr and a newline to FileName in GB2312, creating the directory and the
            // file when they are missing. FileShare.ReadWrite lets other handles keep the file
            // open, and the seek to the end makes each write append rather than overwrite from the
            // start.
            System.IO.FileInfo thefd = new System.IO.FileInfo(FileName);
            if (!thefd.Directory.Exists)
            {
                thefd.Directory.Create();
            }

            System.IO.FileStream fd;
            if (thefd.Exists == false)
            {
                fd = new System.IO.FileStream(FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
            }
            else
            {
                fd = new System.IO.FileStream(FileName, System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
            }
            System.IO.StreamWriter sw = new System.IO.StreamWriter(fd, System.Text.Encoding.GetEncoding("gb2312"));

            try
            {
                fd.Seek(0, System.IO.SeekOrigin.End);
                sw.WriteLine(tmpStr);
            }
            catch { }
            finally
            {
                // Closing the writer first flushes its buffered text into the stream; it also
                // closes fd, so the second Close has nothing left to do.
                sw.Close();
                fd.Close();
            }
        }
    }
}
