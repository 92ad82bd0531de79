/*
 * Implements a TCP client that opens a new connection for each operation and uses a length-framed
 * protocol: every message, in either direction, is a 7-byte ASCII header (a flag digit, then the
 * body length padded to six characters) followed by the body. SendAndRecvBuf, GetFile and PutFile
 * store the address, port and timeout in instance fields, connect through SocketCreate, run one or
 * more exchanges through ClientSendAndRecvBuf, and close the socket in a finally block. Handled
 * failures return false and leave a description in ErrMsg, with outer steps appending context.
 * File transfers report progress to a window through SendMessage.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DalmeLia;

namespace pubICT
{
    public class pubClientSocket
    {
        /// <summary>
        /// Connection for the current operation; each public method replaces it through
        /// SocketCreate and closes it in a finally block, so no connection outlives a call.
        /// </summary>
        private Socket ClientSocket = null;
        /// <summary>
        /// Last failure text; inner helpers set it and the exchange and transfer methods append
        /// their own context after it, so the final message reads from the lowest step to the
        /// highest.
        /// </summary>
        private string pvErrMsg = "";
        private int pvPort;
        /// <summary>
        /// Timeout in seconds, default 30; converted to microseconds for Poll and milliseconds for
        /// the socket send and receive timeouts, e.g. 30 becomes 30,000,000 µs and 30,000 ms.
        /// </summary>
        private int pvOutTime = 30;
        private string pvIpAddr = "";
        /// <summary>
        /// Only selects the first header character ('1' when set, '0' otherwise); nothing in this
        /// class changes the body bytes.
        /// </summary>
        private bool pvEncrypt = false;
        /// <summary>
        /// Target window for progress messages sent during GetFile and PutFile; it can be set only
        /// through Handle.
        /// </summary>
        private IntPtr pvHandle;
        /// <summary>
        /// Win32 SendMessage import used for transfer progress; the calls below pass the total file
        /// size as wParam and the current offset as lParam.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        public string ErrMsg
        {
            get { return this.pvErrMsg; }
            set { pvErrMsg = value; }
        }
        public int OutTime
        {
            get { return this.pvOutTime; }
            set { this.pvOutTime = value; }
        }
        public string IpAddr
        {
            get { return this.pvIpAddr; }
            set { this.pvIpAddr = value; }
        }
        public int Port
        {
            get { return this.pvPort; }
            set { this.pvPort = value; }
        }
        public Boolean Encrypt
        {
            get { return this.pvEncrypt; }
            set { this.pvEncrypt = value; }
        }
        public IntPtr Handle
        {
            set { this.pvHandle = value; }
        }
        /// <summary>
        /// Connects a new IPv4 TCP socket to pvIpAddr:pvPort and leaves it in blocking mode. Only
        /// SocketException is caught; an address string that IPAddress.Parse cannot read throws
        /// FormatException, which reaches the caller.
        /// </summary>
        private bool SocketCreate()
        {
            try
            {
                IPAddress remoteIpAdd = IPAddress.Parse(this.pvIpAddr);
                IPEndPoint remoteEP = new IPEndPoint(remoteIpAdd, this.pvPort);
                this.ClientSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                this.ClientSocket.Connect(remoteEP);
                if (this.ClientSocket.Connected == false)
                {
                    pubServerSocket.SafeCloseSocket(this.ClientSocket);
                    return false;
                }
                this.ClientSocket.Blocking = true;
                return true;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                pvErrMsg = "连接远程失败 - " + e.Message;
                CSPubFuntion.LogError("连接远程失败", e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Sends the first iBufLen bytes of Buf, looping because Send may accept only part of the
        /// remaining data; each round first waits up to pvOutTime seconds for the socket to become
        /// writable. Example: for 1000 bytes, if the first Send takes 600, the next call sends 400
        /// starting at offset 600.
        /// </summary>
        private bool ClientSendBuf(byte[] Buf, Int32 iBufLen)
        {
            int ipos;
            int jupost;
            if (this.ClientSocket == null || this.ClientSocket.Connected == false)
            {
                this.pvErrMsg = "未连接远程服务器";
                return false;
            }
            if (Buf == null || iBufLen == 0)
            {
                this.pvErrMsg = "发送长度为空";
                return false;
            }
            this.ClientSocket.SendTimeout = pvOutTime * 1000;
            try
            {
                for (jupost = 0; jupost < iBufLen; )
                {
                    ipos = 0;
                    if (this.ClientSocket.Poll(pvOutTime * 1000000, SelectMode.SelectWrite) == true)
                    {
                        ipos = this.ClientSocket.Send(Buf, jupost, iBufLen - jupost, SocketFlags.None);
                        if (ipos <= 0)
                        {
                            pvErrMsg = "连接已关闭";
                            return false;
                        }
                        jupost += ipos;
                    }
                    else
                    {
                        // The message records how many bytes had already gone out when the wait
                        // timed out.
                        pvErrMsg = "POLL失败退出 - 偏移量 = " + jupost.ToString();
                        return false;
                    }
                }
                return true;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                pvErrMsg = "发送数据失败 - " + e.Message;
                CSPubFuntion.LogError("发送数据失败", e.ToString());
                return false;
            }
        }
        /// <summary>
        /// Fills exactly iBufLen bytes or fails. If the peer closes before all bytes arrive, the
        /// method returns false.
        /// </summary>
        private bool ClientRecvBuf(byte[] Buf, Int32 iBufLen)
        {
            int ipos;
            int jupost;
            if (this.ClientSocket == null || this.ClientSocket.Connected == false)
            {
                this.pvErrMsg = "未连接远程服务器";
                return false;
            }
            if (Buf == null || iBufLen == 0)
            {
                this.pvErrMsg = "接收长度为空";
                return false;
            }
            Buf.Initialize();
            this.ClientSocket.ReceiveTimeout = pvOutTime * 1000;
            try
            {
                for (jupost = 0; jupost < iBufLen; )
                {
                    ipos = 0;
                    // Each read waits up to pvOutTime seconds for data; a peer silent that long
                    // ends the call, and the message records the offset reached in the buffer.
                    if (this.ClientSocket.Poll(pvOutTime * 1000000, SelectMode.SelectRead) == true)
                    {
                        ipos = this.ClientSocket.Receive(Buf, jupost, iBufLen - jupost, SocketFlags.None);
                        if (ipos <= 0)
                        {
                            pvErrMsg = "连接已经关闭";
                            // A close at any offset, including offset 0, is reported as failure.
                            return false;
                        }
                        jupost += ipos;
                    }
                    else
                    {
                        pvErrMsg = "POLL失败退出 - 偏移量 = " + jupost.ToString();
                        return false;
                    }
                }
                return true;
            }
            catch (System.Net.Sockets.SocketException e)
            {
                pvErrMsg = "接收数据失败 - " + e.Message;
                CSPubFuntion.LogError("接收数据失败", e.ToString());
                return false;
            }

        }
        /// <summary>
        /// Performs one request/response exchange on the open connection: it sends a 7-byte header
        /// and the body, then reads a 7-byte header and exactly the announced number of body bytes.
        /// On success RecvBuf is 102400 bytes long with only the announced length filled, so
        /// callers see the rest as zero bytes.
        /// </summary>
        private bool ClientSendAndRecvBuf(byte[] SendBuf, out byte[] RecvBuf)
        {
            byte[] LengthBuf = new Byte[7];
            Int32 SendBufLen = SendBuf.Length;
            int ipos;
            string strData;
            long lipos;
            LengthBuf.Initialize();
            strData = SendBufLen.ToString();
            // Builds the header text: the decimal length padded with trailing spaces to six
            // characters, then prefixed with the flag digit. Example: a 123-byte body without
            // Encrypt gives "0123   " (seven characters).
            for (lipos = strData.Length; lipos < 6; ++lipos)
                strData = strData + " ";
            if (this.pvEncrypt == true)
                strData = "1" + strData;
            else
                strData = "0" + strData;
            LengthBuf = Encoding.Default.GetBytes(strData);
            try
            {
                // Header and body go out as two separate sends on the same stream, so the peer
                // receives them as one contiguous byte sequence.
                if (this.ClientSendBuf(LengthBuf, 7) == false)
                {

                    pvErrMsg = pvErrMsg + " - 发送报头失败";
                    RecvBuf = null;
                    return false;
                }

                if (this.ClientSendBuf(SendBuf, SendBufLen) == false)
                {
                    pvErrMsg = pvErrMsg + " - 发送报体失败";
                    RecvBuf = null;
                    return false;
                }

                LengthBuf.Initialize();
                if (this.ClientRecvBuf(LengthBuf, 7) == false)
                {
                    pvErrMsg = pvErrMsg + " - 接收报头失败";
                    RecvBuf = null;
                    return false;
                }
                // Character 0 of the reply header is the flag digit and is ignored; characters 1
                // to 6 hold the body length, trimmed before parsing.
                strData = Encoding.Default.GetString(LengthBuf);
                strData = strData.Substring(1, 6);
                try
                {
                    ipos = Convert.ToInt32(strData.Trim());
                }
                catch (Exception e)
                {
                    pvErrMsg = "接收报文读取报文头异常 - 报文头" + strData + " - " + e.Message;

                    RecvBuf = null;
                    return false;
                }

                // Fixed receive buffer of 4096 * 25 = 102400 bytes; GetFile uses this array's
                // length to bound the size of its file packets.
                RecvBuf = new byte[4096 * 25];
                // Rejects lengths outside 0..102400. A length of 0 passes this check, but
                // ClientRecvBuf refuses a zero count, so an empty reply body fails the exchange.
                if (ipos < 0 || ipos > RecvBuf.Length)
                {
                    pvErrMsg = "接收报文读取报文头异常 - 报文头" + strData;
                    RecvBuf = null;
                    return false;
                }
                if (this.ClientRecvBuf(RecvBuf, ipos) == false)
                {
                    pvErrMsg = pvErrMsg + " - 接收报文体失败";
                    RecvBuf = null;
                    return false;
                }

            }
            catch (Exception e)
            {
                // Exceptions other than the header parse failure end here; they are logged, and
                // pvErrMsg is left as it was.
                CSPubFuntion.LogError("向服务器发送接收报文出错", e.ToString());
                RecvBuf = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Runs a single exchange on a fresh connection. It stores the address, port and timeout
        /// for SocketCreate and the send/receive loops, then connects and exchanges. The socket is
        /// closed in finally whether the exchange succeeded, failed or threw, and RecvBuf is null
        /// whenever the result is false.
        /// </summary>
        public bool SendAndRecvBuf(byte[] SendBuf, out byte[] RecvBuf, string sRemoteIpAddr, int iRemotePort, int iOutTime)
        {
            this.pvIpAddr = sRemoteIpAddr;
            this.pvPort = iRemotePort;
            this.pvOutTime = iOutTime;
            if (this.SocketCreate() == false)
            {
                RecvBuf = null;
                return false;
            }
            try
            {
                if (this.ClientSendAndRecvBuf(SendBuf, out RecvBuf) == false)
                {
                    RecvBuf = null;
                    return false;
                }
            }
            catch (Exception)
            {
                RecvBuf = null;
                return false;
            }
            finally
            {
                this.SocketClose();
            }
            return true;
        }
        /// <summary>
        /// Downloads sRemoteFile into sLocalFile over one connection, resuming from iOffSet. The
        /// order is a SIZE request for the remote length, a GET request for the range, then a
        /// stream of framed packets with no reply from this side, and finally a QUIT exchange; the
        /// local file closes in the inner finally and the socket in the outer one.
        /// </summary>
        public bool GetFile(string sRemoteIpAddr, int iRemotePort, int iOutTime, string sRemoteFile, string sLocalFile, int iOffSet)
        {
            this.pvIpAddr = sRemoteIpAddr;
            this.pvPort = iRemotePort;
            this.pvOutTime = iOutTime;
            string strData;
            string strCmd;
            string strMsg;
            byte[] SendBuf;
            byte[] RecvBuf = new byte[102400];
            byte[] LengthBuf = new byte[7];
            Int32 iFileSize;
            Int32 iPktSize;
            Int32 iMaxPktSize;
            FileStream fs;
            string strErr;
            if (this.SocketCreate() == false)
                return false;
            try
            {
                // The reply body is expected to be "OK", one separator character and then the
                // size, so the size text starts at index 3.
                strCmd = "SIZE " + sRemoteFile;
                SendBuf = Encoding.Default.GetBytes(strCmd);
                RecvBuf.Initialize();
                if (this.ClientSendAndRecvBuf(SendBuf, out RecvBuf) == false)
                {
                    pvErrMsg = pvErrMsg + " - 取请求文件 " + sRemoteFile + " 长度失败";
                    return false;
                }
                strData = Encoding.Default.GetString(RecvBuf);
                strMsg = strData.Substring(0, 2);
                if (strMsg == "OK")
                {
                    strData = strData.Substring(3, strData.Length - 3);
                    iFileSize = Convert.ToInt32(strData.Trim());
                }
                else
                {
                    pvErrMsg = this.pvErrMsg + " - 取请求文件 " + sRemoteFile + " 长度失败 返回数据不正确 - " + strData;
                    return false;
                }

                // An offset past the remote length restarts from zero. Offset 0 creates or
                // truncates the local file; any other offset opens the existing file, keeping
                // earlier bytes, and fails if the file is missing.
                if (iOffSet > iFileSize)
                    iOffSet = 0;
                try
                {
                    if (iOffSet == 0)
                        fs = new FileStream(sLocalFile, FileMode.Create, FileAccess.Write);
                    else
                        fs = new FileStream(sLocalFile, FileMode.Open, FileAccess.Write);
                }
                catch (Exception e1)
                {
                    pvErrMsg = "创建或打开本地文件 " + sRemoteFile + " 失败 " + e1.Message;
                    return false;
                }
                try
                {
                    // Requests the range from iOffSet to the end. Example: a 250000-byte file
                    // resumed at 100000 sends "GET <name> 100000 150000".
                    strCmd = "GET " + sRemoteFile + " " + Convert.ToString(iOffSet) + " " + Convert.ToString(iFileSize - iOffSet);
                    SendBuf.Initialize();
                    RecvBuf.Initialize();
                    SendBuf = Encoding.Default.GetBytes(strCmd);
                    if (this.ClientSendAndRecvBuf(SendBuf, out RecvBuf) == false)
                    {
                        pvErrMsg = pvErrMsg + " - 下载文件 " + sRemoteFile + " 请求失败";
                        return false;
                    }
                    strData = Encoding.Default.GetString(RecvBuf);
                    strMsg = strData.Substring(0, 2);
                    if (strMsg == "OK")
                    {
                        strData = strData.Substring(3, strData.Length - 3);
                        // The number after "OK " in the GET reply becomes the loop bound, which is
                        // compared against the absolute file offset.
                        iMaxPktSize = Convert.ToInt32(strData.Trim());
                    }
                    else
                    {
                        pvErrMsg = this.pvErrMsg + " - 下载文件 " + sRemoteFile + " 请求失败 返回数据不正确 - " + strData;
                        return false;
                    }
                    // After the GET reply the server sends packets unprompted; each has its own
                    // 7-byte header, and nothing is sent back between packets.
                    while (iOffSet < iMaxPktSize)
                    {
                        try
                        {
                            LengthBuf.Initialize();
                            if (this.ClientRecvBuf(LengthBuf, 7) == false)
                            {
                                pvErrMsg = pvErrMsg + " - 接收报文头失败";
                                return false;
                            }
                            strData = Encoding.Default.GetString(LengthBuf);
                            strData = strData.Substring(1, 6);
                            iPktSize = Convert.ToInt32(strData.Trim());
                        }
                        catch (Exception e1)
                        {
                            strErr = Encoding.Default.GetString(RecvBuf, 0, 2048);
                            pvErrMsg = "接收报头转长度失败 - 报头 - " + Encoding.Default.GetString(LengthBuf) + " - 异常" + e1.Message;
                            return false;
                        }
                        // The bound is the length of the buffer returned by the GET exchange,
                        // which is the 102400-byte array from ClientSendAndRecvBuf.
                        if (iPktSize < 0 || iPktSize > RecvBuf.Length)
                        {
                            pvErrMsg = "接收报头转长度失败 - 报头 - " + Encoding.Default.GetString(LengthBuf);
                            return false;
                        }
                        RecvBuf.Initialize();
                        if (this.ClientRecvBuf(RecvBuf, iPktSize) == false)
                            return false;
                        try
                        {
                            // Each packet is written at the current absolute offset; then the
                            // offset advances, and the window at pvHandle receives message 1225
                            // with the total size and the bytes reached so far.
                            fs.Seek(iOffSet, SeekOrigin.Begin);
                            fs.Write(RecvBuf, 0, iPktSize);
                            iOffSet += iPktSize;
                            SendMessage(this.pvHandle, 1225, iFileSize, iOffSet);
                        }
                        catch (Exception e1)
                        {
                            pvErrMsg = "写文件失败 - " + e1.Message;
                            return false;
                        }
                    }
                    // The closing QUIT exchange must succeed for the download to return true, even
                    // though all data is already written.
                    strCmd = "QUIT";
                    SendBuf.Initialize();
                    RecvBuf.Initialize();
                    SendBuf = Encoding.Default.GetBytes(strCmd);
                    if (this.ClientSendAndRecvBuf(SendBuf, out RecvBuf) == false)
                    {
                        pvErrMsg = pvErrMsg + " - 结束握手失败";
                        return false;
                    }
                    return true;
                }
                finally
                {
                    fs.Close();
                }
            }
            finally
            {
                this.SocketClose();
            }
        }
        /// <summary>
        /// Uploads sLocalFile to sRemoteFile in pieces of at most 102400 bytes, starting at
        /// iOffSet, over one connection. The local file is opened before connecting; the socket
        /// closes in the inner finally, before the file closes in the outer one.
        /// </summary>
        public bool PutFile(string sRemoteIpAddr, int iRemotePort, int iOutTime, string sRemoteFile, string sLocalFile, int iOffSet)
        {
            this.pvIpAddr = sRemoteIpAddr;
            this.pvPort = iRemotePort;
            this.pvOutTime = iOutTime;
            string strCmd;
            string strMsg;
            byte[] SendBuf = new byte[102400];
            byte[] RecvBuf = new byte[102400];
            byte[] CmdBuf = new byte[1024];
            int iFileSize;
            int iPktSize;
            FileStream fs;
            if (File.Exists(sLocalFile) == false)
            {
                this.pvErrMsg = "本地文件不存在 - " + sLocalFile;
                return false;
            }
            try
            {
                fs = new FileStream(sLocalFile, FileMode.Open, FileAccess.Read);
            }
            catch (Exception e1)
            {
                this.pvErrMsg = "本地文件打开失败 " + e1.Message;
                return false;
            }
            try
            {
                // The cast keeps the low 32 bits of the length, and a result that comes out
                // negative is rejected as too large.
                iFileSize = (int)fs.Length;
                if (iFileSize < 0)
                {
                    this.pvErrMsg = "文件太大，不能上传";
                    return false;
                }
                if (this.SocketCreate() == false)
                    return false;
                try
                {
                    // An empty file is announced with a zero offset and size; only the exchange
                    // itself must succeed, and the reply text is not checked.
                    if (iFileSize == 0)
                    {
                        strCmd = "PUT " + sRemoteFile + " 0 0";
                        RecvBuf.Initialize();
                        CmdBuf = Encoding.Default.GetBytes(strCmd);
                        if (this.ClientSendAndRecvBuf(CmdBuf, out RecvBuf) == false)
                        {
                            pvErrMsg = pvErrMsg + " - 上传文件请求失败 - " + strCmd;
                            return false;
                        }
                    }
                    if (iFileSize > 0)
                    {
                        // An offset equal to the size skips the loop and goes straight to QUIT.
                        if (iOffSet > iFileSize)
                        {
                            this.pvErrMsg = "偏移量大于文件长度";
                            return false;
                        }
                        while (iOffSet < iFileSize)
                        {
                            // Chunk size is the remainder capped at 102400. Example: a 250000-byte
                            // file sent from offset 0 goes as chunks of 102400, 102400 and 45200
                            // bytes.
                            iPktSize = iFileSize - iOffSet;
                            if (iPktSize > 102400)
                                iPktSize = 102400;
                            RecvBuf.Initialize();
                            // Each chunk takes two exchanges: first a PUT command whose reply must
                            // begin with "OK", then the raw chunk as its own framed message. The
                            // reply to the chunk itself is not inspected.
                            strCmd = "PUT " + sRemoteFile + " " + iOffSet.ToString() + " " + iPktSize.ToString();
                            CmdBuf = Encoding.Default.GetBytes(strCmd);
                            if (this.ClientSendAndRecvBuf(CmdBuf, out RecvBuf) == false)
                            {
                                pvErrMsg = pvErrMsg + " - 上传文件请求失败 - " + strCmd;
                                return false;
                            }
                            strMsg = Encoding.Default.GetString(RecvBuf);
                            strMsg = strMsg.Substring(0, 2);
                            if (strMsg != "OK")
                            {
                                pvErrMsg = "返回数据错误 - " + Encoding.Default.GetString(RecvBuf);
                                return false;
                            }
                            try
                            {
                                RecvBuf.Initialize();
                                // A new array sized to the chunk is allocated because
                                // ClientSendAndRecvBuf frames the array's full length, so it must
                                // hold exactly iPktSize bytes.
                                SendBuf = new byte[iPktSize];
                                SendBuf.Initialize();
                                fs.Seek(iOffSet, SeekOrigin.Begin);
                                fs.Read(SendBuf, 0, iPktSize);
                            }
                            catch (Exception e1)
                            {
                                pvErrMsg = "读取文件块失败" + e1.Message;
                                return false;
                            }
                            if (this.ClientSendAndRecvBuf(SendBuf, out RecvBuf) == false)
                            {
                                pvErrMsg = pvErrMsg + " - 上传文件块失败";
                                return false;
                            }
                            iOffSet += iPktSize;
                            // Progress goes to the window at pvHandle as message 1226, with the
                            // total size and the bytes sent so far.
                            SendMessage(this.pvHandle, 1226, iFileSize, iOffSet);
                        }
                    }
                    // QUIT is sent on every path that reaches here, including the empty-file case
                    // and an offset already at the end.
                    strCmd = "QUIT";
                    CmdBuf.Initialize();
                    RecvBuf.Initialize();
                    CmdBuf = Encoding.Default.GetBytes(strCmd);
                    if (this.ClientSendAndRecvBuf(CmdBuf, out RecvBuf) == false)
                    {
                        pvErrMsg = pvErrMsg + " - 结束握手失败";
                        return false;
                    }
                    return true;
                }
                finally
                {
                    this.SocketClose();
                }
            }
            finally
            {
                fs.Close();
            }
        }
        /// <summary>
        /// Hands the current socket to pubServerSocket.SafeCloseSocket; each of SendAndRecvBuf,
        /// GetFile and PutFile calls this from a finally block.
        /// </summary>
        private void SocketClose()
        {
            pubServerSocket.SafeCloseSocket(this.ClientSocket);
        }
    }
}
