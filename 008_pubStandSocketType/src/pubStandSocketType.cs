/*
 * Exchanges length-prefixed text messages over an already connected Socket. Each message is a
 * 7-byte header followed by the body bytes in Encoding.Default. The header is a '0', then the
 * body's byte length written left-aligned and space-padded to six characters. Each public entry
 * point stores the caller's socket in a field that the private helpers read. The framing methods
 * call the raw loops, which wait with Poll for up to pvOutTime seconds per chunk. Failures return
 * false or an empty string and leave a nested description in SockErrMsg.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace pubStandSocketType
{
    class pubStandSocketType
    {
        // Socket返回错误信息
        private Socket pvClientSocket;
        private string pvSockErrMsg;
        /// <summary>
        /// Timeout in seconds; it is scaled to milliseconds for SendTimeout/ReceiveTimeout and to
        /// microseconds for Poll.
        /// </summary>
        private int pvOutTime = 30;

        /// <summary>
        /// Holds the last failure text, built up as outer layers prefix the inner message.
        /// </summary>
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
        /// Loops until iBufLen bytes are sent, because Send may accept only part of the remaining
        /// range per call.
        /// </summary>
        private Boolean ServerSendBuf(byte[] Buf, int iBufLen)
        {
            int iSent, iTotalSent;

            if (pvClientSocket == null || pvClientSocket.Connected == false) {
                pvSockErrMsg = "客户端已经断开";
                return false;
            }

            if (Buf == null || iBufLen == 0) {
                pvSockErrMsg = "发送长度为空";
                return false;
            }

            pvClientSocket.SendTimeout = pvOutTime * 1000;

            try {
                iTotalSent = 0;
                while (iTotalSent < iBufLen) {
                    iSent = 0;
                    // Poll takes microseconds, so 30 seconds becomes 30,000,000.
                    if (pvClientSocket.Poll(pvOutTime * 1000000, SelectMode.SelectWrite)) {
                        iSent = pvClientSocket.Send(Buf, iTotalSent, iBufLen - iTotalSent, SocketFlags.None);
                        iTotalSent = iTotalSent + iSent;
                    } else {
                        return false;
                    }
                }

                return true;
            } catch (SocketException e) {
                pvSockErrMsg = "发送数据失败 - " + e.Message;
                return false;
            }
        }

        /// <summary>
        /// Fills exactly iBufLen bytes or fails, since one Receive may return fewer bytes than
        /// requested.
        /// </summary>
        private Boolean ServerRecvBuf(byte[] Buf, int iBufLen)
        {
            int iTotalRecv, iRecv;

            if (pvClientSocket == null || pvClientSocket.Connected == false) {
                pvSockErrMsg = "客户端已经断开";
                return false;
            }

            if (Buf == null || iBufLen == 0) {
                pvSockErrMsg = "接收长度为空";
                return false;
            }

            Buf.Initialize();

            pvClientSocket.ReceiveTimeout = pvOutTime * 1000;

            try {
                iTotalRecv = 0;
                while (iTotalRecv < iBufLen) {
                    iRecv = 0;
                    if (pvClientSocket.Poll(pvOutTime * 1000000, SelectMode.SelectRead)) {
                        iRecv = pvClientSocket.Receive(Buf, iTotalRecv, iBufLen - iTotalRecv, SocketFlags.None);
                        // A zero-byte read after Poll reports readability means the peer closed
                        // the connection, so the offset reached is recorded.
                        if (iRecv == 0) {
                            pvSockErrMsg = "客户端已经断开 - 偏移量 = " + iTotalRecv.ToString();
                            return false;
                        }
                        iTotalRecv = iTotalRecv + iRecv;
                    } else {
                        pvSockErrMsg = "POLL失败退出 - 偏移量 = " + iTotalRecv.ToString();
                        return false;
                    }
                }
                
                return true;
            } catch  (SocketException e) {
                pvSockErrMsg = "接收数据失败 - " + e.Message;
                return false;
            } 
        }

        /// <summary>
        /// Sends the header and then the body as two separate full-buffer writes; the body is sent
        /// only if the header succeeded.
        /// </summary>
        private Boolean ServerSendData(string SendStr)
        {
            byte[] SendHeadBuf = new byte[7];
            int iLen, iTmp;
            string sTmp;
            byte[] SendBuf = new Byte[102400];

            //数据成票
            SendBuf = Encoding.Default.GetBytes(SendStr);
            iLen = SendBuf.Length;

            // For a 12-byte body, "12" is padded to "12    " and then becomes "012    ", exactly 7
            // characters.
            sTmp = iLen.ToString();
            iTmp = sTmp.Length;
            while (iTmp < 6) {
                sTmp = sTmp + " ";
                iTmp++;
            }

            sTmp = "0" + sTmp;
            SendHeadBuf = Encoding.Default.GetBytes(sTmp);

            // Wraps the inner error and appends the header text so the length that was attempted
            // is visible.
            if (!ServerSendBuf(SendHeadBuf, 7)) {
                pvSockErrMsg = "发送报头失败 - " + pvSockErrMsg + " 报头 - " + sTmp;
                return false;
            }

            if (!ServerSendBuf(SendBuf, iLen)) {
                pvSockErrMsg = "发送报体失败 - " + pvSockErrMsg;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the fixed 7-byte header first, because the body size is known only after parsing
        /// it.
        /// </summary>
        private Boolean ServerRecvData(out string RecvStr)
        {
            byte[] RecvHeadBuf = new Byte[7];
            int iLen;
            string sTmp;
            RecvStr = "";

            RecvHeadBuf.Initialize();

           
            //先接收7个字节的头
            if (!ServerRecvBuf(RecvHeadBuf, 7)) {
                RecvStr = "";
                pvSockErrMsg = "接收报头失败 - " + pvSockErrMsg + " 报头 - " + Encoding.ASCII.GetString(RecvHeadBuf);
                return false;
            }

            sTmp = Encoding.Default.GetString(RecvHeadBuf);

            try {
                // Skips the leading character and parses the six length characters. "012    "
                // gives "12    ", which trims to 12. A non-numeric header lands in the catch.
                sTmp = sTmp.Substring(1, 6);
                iLen = Convert.ToInt32(sTmp.Trim());
            } catch (Exception e) {
                pvSockErrMsg = "接收报头长度转换失败 - " + Encoding.Default.GetString(RecvHeadBuf) + " - " + e.Message;
                return false;
            }

            // The body buffer is sized from the parsed header, so the receive loop waits for
            // exactly that many bytes.
            byte[] RecvBuf = new Byte[iLen];

            if (!ServerRecvBuf(RecvBuf, iLen)) {
                pvSockErrMsg = "接收报体失败 - " + pvSockErrMsg;
                return false;
            }

            RecvStr = Encoding.Default.GetString(RecvBuf);
            return true;
        }

        /// <summary>
        /// Receives one framed message. It returns "" on failure, and the details are left in
        /// SockErrMsg.
        /// </summary>
        public string InTransSocket(Socket ClientSocket)
        {
            string RecvStr = "";

            pvClientSocket = ClientSocket;

            if (!ServerRecvData(out RecvStr)) {
                return "";
            }

            return RecvStr;
        }

        /// <summary>
        /// Sends SendStr as one framed message. It returns false on failure, and the details are
        /// left in SockErrMsg.
        /// </summary>
        public Boolean OutTransSocket(Socket ClientSocket, string SendStr)
        {
            pvClientSocket = ClientSocket;

            if (!ServerSendData(SendStr)) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Receives one framed message with the same steps and results as InTransSocket.
        /// </summary>
        public string StandSocketFunc(Socket ClientSocket)
        {
            string RecvStr = "";

            pvClientSocket = ClientSocket;

            if (!ServerRecvData(out RecvStr)) {
                return "";
            }

            return RecvStr;
        }
    }
}
