/*
 * Runs a TCP service that takes requests from an ERP client, relays them to the bank side and
 * returns the answers. pubServerSocket opens a listener on all local addresses and starts a thread
 * on the virtual TCPServerStart. procTransServerClass overrides that method with an accept loop
 * that gives each connection its own procTransThreadClass on a new thread. Each worker receives
 * the request and converts its format, validates it and rewrites its identity nodes, uploads any
 * batch file, and exchanges it with the bank side under SecurityChannelMonitor. It then downloads
 * any answer file, converts the answer back and sends it, answering failures with an error message
 * and reporting progress to a window through SendMessage.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Xml.XPath;

using OperClass;
using DataPool;
using pubSockType;
using pubXMLType;
using pubField;

namespace pubICT
{
    /// <summary>
    /// Base class that holds the listener, its run flag and the window handle that connection
    /// handlers report to; subclasses put the accept loop in TCPServerStart.
    /// </summary>
    public class pubServerSocket
    {
        private int pvPort;
        private TcpListener pvServerSocket;
        private List<System.Threading.Thread> pvConnectClientSockets;
        private int pvOutTime = 30;
        private Boolean pvISRUN;
        private int pvMaxCount = 10;
        private IntPtr pvHandle;
        public int iOutTime
        {
            get
            {
                return pvOutTime;
            }
            set
            {
                pvOutTime = value;
            }
        }
        public TcpListener ServerSocket
        {
            get
            {
                return pvServerSocket;
            }
            set
            {
                pvServerSocket = value;
            }
        }
        public List<System.Threading.Thread> ConnectClientSockets
        {
            get
            {
                return pvConnectClientSockets;
            }
            set
            {
                pvConnectClientSockets = value;
            }
        }
        public Boolean ISRUN
        {
            get
            {
                return pvISRUN;
            }
            set
            {
                pvISRUN = value;
            }
        }
        public int iMaxCount
        {
            get
            {
                return pvMaxCount;
            }
            set
            {
                pvMaxCount = value;
            }
        }
        public IntPtr Handle
        {
            get
            {
                return pvHandle;
            }
            set
            {
                pvHandle = value;
            }
        }
        public pubServerSocket()
        {
            pvConnectClientSockets = new List<System.Threading.Thread>();
            pvISRUN = false;
        }
        // 启动 TCPServer 服务
        public Boolean TCPServerListen(int iPort)
        {
            pvPort = iPort;
            try
            {
                String hostName = Dns.GetHostName();
                IPAddress[] myip = Dns.GetHostByName(hostName).AddressList;
                String ipAddress = myip[0].ToString();
                IPAddress mListenIP = IPAddress.Any;
                IPEndPoint mLocalEndPoint = new IPEndPoint(mListenIP, pvPort);
                pvServerSocket = new TcpListener(mLocalEndPoint);
                pvServerSocket.Start();
                // Set before the accept thread starts because TCPServerStart loops only while
                // ISRUN is true; any exception, such as the port already being in use, leaves it
                // false and the method returns false.
                pvISRUN = true;
                // A foreground thread, so it keeps the process alive until the accept loop ends.
                System.Threading.Thread SThrd = new System.Threading.Thread(new ThreadStart(TCPServerStart));
                SThrd.Start();
                return true;
            }
            catch
            {
                pvISRUN = false;
                return false;
            }
        }
        // 关闭 TCPServer 服务
        public void TCPServerClose()
        {
            // Clearing ISRUN first ends the accept loop; stopping the listener makes a blocked
            // AcceptSocket throw, which the loop treats as the stop signal.
            pvISRUN = false;
            int iCount = pvConnectClientSockets.Count;
            for (int i = 0; i < iCount; i++)
            {
                pvConnectClientSockets[i].Abort();
            }
            pvConnectClientSockets.Clear();
            // Requires TCPServerListen to have created the listener first.
            pvServerSocket.Stop();
        }
        // 人工重载，循环处理处理请求
        public virtual void TCPServerStart()
        {
        }
        /// <summary>
        /// Ignores null, shuts down both directions only while connected, and swallows a
        /// SocketException from the shutdown so that Close still runs.
        /// </summary>
        public static void SafeCloseSocket(Socket socket)
        {
            if (socket != null)
            {
                try
                {
                    if (socket.Connected)
                    {
                        socket.Shutdown(SocketShutdown.Both);
                    }
                }
                catch (SocketException)
                {
                }
                socket.Close();
            }
        }
        /// <summary>
        /// Ignores null and swallows the permission and thread-state exceptions Abort can raise, so
        /// cleanup code can call it without a try block of its own.
        /// </summary>
        public static void SafeAbortThread(System.Threading.Thread thread)
        {
            if (thread != null)
            {
                try
                {
                    thread.Abort();
                }
                catch (System.Security.SecurityException)
                {
                }
                catch (System.Threading.ThreadStateException)
                {
                }
            }
        }
    }
    /// <summary>
    /// The loop only accepts connections and starts workers, so a slow transaction does not hold up
    /// new connections.
    /// </summary>
    public class procTransServerClass : pubServerSocket
    {
        pubFunc pubFuncObj = pubFunc.Instance;
        // 人工重载，循环处理处理请求
        public override void TCPServerStart()
        {
            while (ISRUN)
            {
                Socket ClientSocket = null;
                // 接受请求
                try
                {
                    // Blocks until a client connects; once TCPServerClose stops the listener this
                    // throws and the loop ends.
                    ClientSocket = ServerSocket.AcceptSocket();
                }
                catch
                {
                    // 停止服务监听
                    return;
                }
                Thread cThrd = null;
                // Each connection gets its own handler holding its socket, and the window handle
                // is copied so the worker reports to the same window.
                procTransThreadClass cSock = new procTransThreadClass();
                try
                {
                    // 循环处理请求
                    cSock.ClientSocket = ClientSocket;
                    cSock.Handle = Handle;
                    cThrd = new System.Threading.Thread(new ThreadStart(cSock.procTransThread));
                    cThrd.Start();

                    // 这个暂停方法很有必要,否则在请求并发的时候会有异常出现
                    System.Threading.Thread.Sleep(30);
                }
                catch (Exception ex)
                {
                    // Reached if the worker cannot be created or started; cThrd may still be null
                    // here, which SafeAbortThread accepts.
                    DalmeLia.CSPubFuntion.LogError("TCPServerStart", ex.ToString());
                    // 关闭客户端连接
                    pubServerSocket.SafeCloseSocket(ClientSocket);
                    pubServerSocket.SafeAbortThread(cThrd);
                }
            }
        }
        // 后台交易处理
        public class procTransThreadClass
        {
            /// <summary>
            /// Set by the accept loop before the thread starts; the finally block in
            /// procTransThread closes it on every exit path.
            /// </summary>
            public Socket ClientSocket;
            // 消息发送窗口
            public IntPtr Handle;
            // 系统交易 API 
            [DllImport("user32.dll", EntryPoint = "SendMessageA")]
            private static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, ref pubShowMsgStruct ShowMsg);
            /// <summary>
            /// These singletons are shared by every worker thread, so all workers read the same
            /// ClientData settings.
            /// </summary>
            pubFunc pubFuncObj = pubFunc.Instance;
            DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
            ClientData ClientDataObj = ClientData.Instance;
            pubSockType.pubSockType pubSocketTypeObj = pubSockType.pubSockType.Instance;
            pubXMLType.pubXMLType pubXMLTypeObj = pubXMLType.pubXMLType.Instance;
            public procTransThreadClass()
            {
            }
            // 后台交易处理
            public void procTransThread()
            {
                // Runs one request end to end: receive with EINSOCKET and BTIMEOUT, convert with
                // EINXML, process in procStandard, convert back with EOUTXML, and send with
                // EOUTSOCKET.
                try
                {
                    string sRecvStr = "";
                    string sSendStr = "";
                    Boolean bRet;
                    // 接收外界请求报文
                    bRet = pubSocketTypeObj.pubRecvSocket(ClientSocket, ClientDataObj.BTIMEOUT, ClientDataObj.EINSOCKET, out sRecvStr);
                    // A failed receive or conversion is still answered on the same socket through
                    // ReturnERRTrans, with an empty transaction code.
                    if (!bRet)
                    {
                        string sMsgInfo = "接收请求报文失败 - " + pubSocketTypeObj.SockErrMsg;
                        SendTransMsg(sMsgInfo);
                        ReturnERRTrans("", sMsgInfo, false);
                        return;
                    }
                    SendTransMsg("接收 ERP 请求报文，长度 = [ " + Convert.ToString(sRecvStr.Length) + " ]");
                    // 转换为内部请求报文
                    string sInStr = sRecvStr;
                    string sOutStr = "";
                    bRet = pubXMLTypeObj.pubRecvXML(sInStr, out sOutStr, ClientDataObj.EINXML);
                    if (!bRet)
                    {
                        string sMsgInfo = "请求报文格式转换失败 - " + pubXMLTypeObj.ErrMsg;
                        SendTransMsg(sMsgInfo);
                        ReturnERRTrans("", sMsgInfo, false);
                        return;
                    }
                    sRecvStr = sOutStr;
                    // ICT 报文标准处理
                    sSendStr = "";
                    bRet = procStandard(sRecvStr, out sSendStr);
                    // Each path on which procStandard returns false has already sent an error
                    // answer, so nothing more is sent here.
                    if (!bRet)
                    {
                        return;
                    }
                    // 转换为 ERP 应答报文
                    SendTransMsg("返回 ERP 应答报文，长度 = [ " + Convert.ToString(sSendStr.Length) + " ]");
                    sInStr = sSendStr;
                    bRet = pubXMLTypeObj.pubSendXML(sInStr, out sOutStr, ClientDataObj.EOUTXML);
                    if (!bRet)
                    {
                        string sMsgInfo = "应答报文格式转换失败 - " + pubXMLTypeObj.ErrMsg;
                        SendTransMsg(sMsgInfo);
                        ReturnERRTrans("", sMsgInfo, false);
                        return;
                    }
                    sSendStr = sOutStr;
                    // 向外界返回应答报文
                    bRet = pubSocketTypeObj.pubSendSocket(ClientSocket, ClientDataObj.BTIMEOUT, ClientDataObj.EOUTSOCKET, sSendStr);
                    // After a failed send no error answer is attempted; the failure is only
                    // reported to the window.
                    if (!bRet)
                    {
                        SendTransMsg("返回报文失败 - " + pubSocketTypeObj.SockErrMsg);
                        return;
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions not handled further down end up here and are written to both
                    // logs, including any from the bank-side exchange other than
                    // SecurityChannelException; this path sends no answer of its own.
                    pubFuncObj.ErrLog("处理交易异常 - " + exc.Message);
                    DalmeLia.CSPubFuntion.LogError("", exc.ToString());
                }
                finally
                {
                    pubServerSocket.SafeCloseSocket(ClientSocket);
                }
            }
            // 显示 ERP 请求报文
            private void ShowReqMsg(OperClass.OperXml pubXMLObj)
            {
                string sRemote = ((IPEndPoint)ClientSocket.RemoteEndPoint).Address.ToString();
                // CCTRANSCODE is preferred; an empty result or the "<error>" text falls back to
                // TRANSCODE, the same pattern as in the other methods.
                string sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._CCTRANSCODE);
                if (sTranCode == "" || sTranCode == "<error>")
                    sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._TRANSCODE);
                // Display line form: remote address|transaction code|HH:mm:ss|OPNO|CORPNO, with
                // the last two taken from ClientData rather than from the request.
                string sMsg = string.Concat(sRemote, "|", sTranCode, "|", System.DateTime.Now.ToString("HH:mm:ss"), "|", ClientDataObj.OPNO, "|", ClientDataObj.CORPNO);

                pubShowMsgStruct cStruct = new pubShowMsgStruct();
                cStruct.iLength = sMsg.Length;
                cStruct.sMsgData = sMsg;
                // SendMessage blocks until the window has handled the message, so the worker waits
                // on the UI thread; ShowReqMsg uses 1125, ShowAnsMsg 1126 and SendTransMsg 1127 as
                // message numbers.
                SendMessage(Handle, 1125, 0, ref cStruct);
            }
            // 显示应答报文
            private void ShowAnsMsg(OperClass.OperXml pubXMLObj)
            {
                string sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._CCTRANSCODE);
                if (sTranCode == "" || sTranCode == "<error>")
                    sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._TRANSCODE);
                // Line form: transaction code|HH:mm:ss|RESPSOURCE|RESPCODE|RESPINFO - RXTINFO; for
                // an answer built by ReturnERRTrans this gives code|time|2|9999|message followed
                // by the template's RXTINFO text.
                string sMsg = string.Concat(sTranCode, "|", System.DateTime.Now.ToString("HH:mm:ss"), "|", pubXMLObj.getXmlNodeText(pubGlobDef._RESPSOURCE), "|", pubXMLObj.getXmlNodeText(pubGlobDef._RESPCODE), "|", pubXMLObj.getXmlNodeText(pubGlobDef._RESPINFO), " - ", pubXMLObj.getXmlNodeText(pubGlobDef._RXTINFO));

                pubShowMsgStruct cStruct = new pubShowMsgStruct();
                cStruct.iLength = sMsg.Length;
                cStruct.sMsgData = sMsg;
                SendMessage(Handle, 1126, 0, ref cStruct);
            }
            // ERP 报文标准处理
            private Boolean procStandard(string sRecvStr, out string sSendStr)
            {
                // Parses the converted request, checks and rewrites it, exchanges it with the bank
                // side and returns the answer text in sSendStr; on every false return an error
                // answer has already been sent to the client.
                string sMsgInfo;
                OperXml pubXMLObj = new OperXml();
                OperXml pubXMLObj_R = new OperXml();
                sSendStr = "";

                // 导入请求报文
                Boolean bRet = pubXMLObj.StringToXml(sRecvStr);
                if (!bRet)
                {
                    sMsgInfo = "导入请求报文失败 - 请求报文数据不合法";
                    SendTransMsg(sMsgInfo);
                    pubFuncObj.ErrLog(sMsgInfo + '\n' + "请求报文 = " + sRecvStr);
                    ReturnERRTrans("", sMsgInfo, false);
                    return false;
                }

                // 获取交易码
                string sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._CCTRANSCODE);
                if (sTranCode == "" || sTranCode == "<error>")
                    sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._TRANSCODE);
                // IsNullOrEmpty also covers null, and OperXml.ErrorText is compared ignoring case,
                // so a code missing from both nodes is rejected before anything is displayed.
                if (string.IsNullOrEmpty(sTranCode) || string.Equals(sTranCode, OperXml.ErrorText, StringComparison.InvariantCultureIgnoreCase))
                {
                    sMsgInfo = "交易码不能为空";
                    ReturnERRTrans("", sMsgInfo, true);
                    return false;
                }
                pubFuncObj.DebugLog("[ " + System.DateTime.Now.ToString("HH:mm:ss") + " ] 接收 ERP 的请求报文 = " + '\n' + sRecvStr + '\n');
                // 显示ERP的请求报文
                ShowReqMsg(pubXMLObj);

                // ============================================================================
                // 请求报文合法性检查
                pubXMLObj_R = pubXMLObj;
                // procTransCheck hands back the object it received, now with its identity nodes
                // overwritten, so pubXMLObj and pubXMLObj_R refer to one document afterwards.
                bRet = procTransCheck(pubXMLObj_R, out pubXMLObj);
                if (!bRet)
                {
                    return false;
                }
                SecurityChannelMonitor mon = SecurityChannelMonitor.Instance;
                // While the monitor reports a restart in progress, the request is refused without
                // contacting the bank side.
                if (!mon.IsRestartingSecurityChannel)
                {
                    // 实现向银行端发送请求报文，接收处理结果
                    sRecvStr = pubXMLObj.XmlToString();
                    sSendStr = "";
                    // A success clears the monitor's error count; a failure adds one, and the
                    // fourth failure in a row runs the restart on this worker thread.
                    if (pubFuncObj.SendAndRecvData(sRecvStr, out sSendStr, ClientDataObj.BIPADDRESS, ClientDataObj.BTRANSPORT, ClientDataObj.BTIMEOUT))
                    {
                        mon.RecordSendRecvSuccess();
                    }
                    else
                    {
                        sMsgInfo = "向银行端发送报文失败 - " + pubFuncObj.SockErrMsg;
                        ReturnERRTrans(sTranCode, sMsgInfo, true);
                        // Because the error answer goes out before the error is recorded, the
                        // client does not wait through a restart; a SecurityChannelException is
                        // only shown in the window, while other exceptions propagate to
                        // procTransThread.
                        try
                        {
                            mon.RecordSendRecvError();
                        }
                        catch (IccCommon.SecurityChannelException se)
                        {
                            SendTransMsg(se.Message);
                        }
                        return false;
                    }
                }
                else
                {
                    sMsgInfo = "ICT正在重启安全通道，请几秒后再重试";
                    ReturnERRTrans("", sMsgInfo, true);
                    return false;
                }
                // 导入应答报文
                bRet = pubXMLObj.StringToXml(sSendStr);
                if (!bRet)
                {
                    sMsgInfo = "导入应答报文失败 - 应答报文数据不合法";
                    SendTransMsg(sMsgInfo);
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                // 显示应答报文
                ShowAnsMsg(pubXMLObj);
                // ============================================================================
                // 应答报文合法性检查
                pubXMLObj_R = pubXMLObj;
                // procFileFlag also returns the object it was given; the string returned to
                // procTransThread is serialized from it after any batch file download.
                bRet = procFileFlag(pubXMLObj_R, out pubXMLObj);
                if (!bRet)
                {
                    return false;
                }
                // 获取需要返回的应答报文
                sSendStr = pubXMLObj.XmlToString();
                pubFuncObj.DebugLog("[ " + System.DateTime.Now.ToString("HH:mm:ss") + " ] 返回 ERP 的应答报文 = " + '\n' + sSendStr + '\n');
                return true;
            }
            // 请求报文合法性检查
            private Boolean procTransCheck(OperClass.OperXml inXMLObj, out OperClass.OperXml pubXMLObj)
            {
                // Checks read the request and write into it in place, since the out parameter is
                // the input object.
                pubXMLObj = inXMLObj;
                string sMsgInfo;

                // 获取交易码
                string sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._CCTRANSCODE);
                if (sTranCode == "" || sTranCode == "<error>")
                    sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._TRANSCODE);
                // 获取企业号及渠道类型
                string sCorpNO = pubXMLObj.getXmlNodeText(pubGlobDef._CORPNO);
                string sFileFlag, sChannelType;
                sChannelType = pubXMLObj.getXmlNodeText(pubGlobDef._CHANNELTYPE);
                // A TEST transaction skips every check below, the identity rewrite and any upload,
                // and goes to the bank side as received.
                if (sTranCode == "TEST")
                {
                    // 测试交易
                    return true;
                }
                // 报文合法性检查
                if (!pubXMLObj.CheckXMLNode(pubGlobDef._CORPNO))
                {
                    sMsgInfo = "关键节点CorpNo不存在";
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                if (!pubXMLObj.CheckXMLNode(pubGlobDef._OPNO))
                {
                    sMsgInfo = "关键节点OpNo不存在";
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                if (!pubXMLObj.CheckXMLNode(pubGlobDef._AUTHNO))
                {
                    sMsgInfo = "关键节点AuthNo不存在";
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                if (!pubXMLObj.CheckXMLNode(pubGlobDef._SIGN))
                {
                    sMsgInfo = "关键节点Sign不存在";
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                try
                {
                    // Whatever identity values the ERP sent are replaced by the configured
                    // ClientData values; the Sign node is left as sent.
                    pubXMLObj.updateXmlNode(pubGlobDef._CORPNO, ClientDataObj.CORPNO);
                    pubXMLObj.updateXmlNode(pubGlobDef._OPNO, ClientDataObj.OPNO);
                    pubXMLObj.updateXmlNode(pubGlobDef._AUTHNO, ClientDataObj.AUTHNO);
                }
                catch (Exception exc)
                {
                    sMsgInfo = "更新 ERP 节点失败 - " + exc.Message;
                    ReturnERRTrans(sTranCode, sMsgInfo, true);
                    return false;
                }
                sFileFlag = pubXMLObj.getXmlNodeText(pubGlobDef._FileFlag);
                // Only the exact text "1" triggers an upload; the remote side gets the bare file
                // name, and the local file is DataPath with that name appended.
                if (sFileFlag == "1")
                {
                    string sFileName = pubXMLObj.getXmlNodeText(pubGlobDef._CMP_BATCHFILENAME);
                    // The name is checked first so that it cannot resolve outside DataPath, for
                    // example through ".." segments.
                    if (!IsPathInsideFolder(pubDataPath.DataPath, sFileName))
                    {
                        sMsgInfo = "上传文件失败 - 批量文件名不合法";
                        ReturnERRTrans(sTranCode, sMsgInfo, true);
                        return false;
                    }
                    Boolean bRet = pubFuncObj.PutFile(ClientDataObj.BIPADDRESS, ClientDataObj.BFILEPORT, ClientDataObj.BTIMEOUT, sFileName, pubDataPath.DataPath + sFileName);
                    if (!bRet)
                    {
                        sMsgInfo = "上传文件失败 - " + pubFuncObj.SockErrMsg;
                        DalmeLia.CSPubFuntion.LogError("上传文件失败", pubFuncObj.SockErrMsg);
                        ReturnERRTrans(sTranCode, sMsgInfo, true);
                        return false;
                    }
                }
                return true;
            }
            // 应答报文合法性检查
            private Boolean procFileFlag(OperClass.OperXml inXMLObj, out OperClass.OperXml pubXMLObj)
            {
                // The file flag and transaction code are read from the bank's answer, not from the
                // request.
                pubXMLObj = inXMLObj;

                string sMsgInfo;
                string sFileName;

                string sFileFlag = pubXMLObj.getXmlNodeText(pubGlobDef._FileFlag);
                // 获取交易码
                string sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._CCTRANSCODE);
                if (sTranCode == "" || sTranCode == "<error>")
                    sTranCode = pubXMLObj.getXmlNodeText(pubGlobDef._TRANSCODE);
                // A "1" flag fetches the named file into DetailPath before the answer is passed
                // on; a failed download replaces the whole answer with an error answer.
                if (sFileFlag == "1")
                {
                    sFileName = pubXMLObj.getXmlNodeText(pubGlobDef._CMP_BATCHFILENAME);
                    if (!IsPathInsideFolder(pubDataPath.DetailPath, sFileName))
                    {
                        sMsgInfo = "下载文件 " + sFileName + " 失败 - 批量文件名不合法";
                        ReturnERRTrans(sTranCode, sMsgInfo, true);
                        return false;
                    }
                    Boolean bRet = pubFuncObj.GetFile(ClientDataObj.BIPADDRESS, ClientDataObj.BFILEPORT, ClientDataObj.BTIMEOUT, sFileName, pubDataPath.DetailPath + sFileName);
                    if (!bRet)
                    {
                        sMsgInfo = "下载文件 " + sFileName + " 失败 - " + pubFuncObj.SockErrMsg;
                        ReturnERRTrans(sTranCode, sMsgInfo, true);
                        return false;
                    }
                }
                return true;
            }
            // 判断文件路径是否位于指定目录之内
            private static Boolean IsPathInsideFolder(string sBasePath, string sFileName)
            {
                try
                {
                    // A null base is treated as empty, and an empty base makes the current
                    // directory the root.
                    string sBase = sBasePath ?? "";
                    string sRoot = Path.GetFullPath(sBase.Length == 0 ? "." : sBase);
                    // The trailing separator stops a sibling folder that shares the prefix, such
                    // as Data2 against Data, from passing.
                    if (!sRoot.EndsWith(Path.DirectorySeparatorChar.ToString()))
                        sRoot += Path.DirectorySeparatorChar;
                    // Base and name are joined without a separator, as the callers build the local
                    // path, and GetFullPath resolves ".." segments. Example: base C:\App\Data\
                    // with name ..\x.txt resolves to C:\App\x.txt and fails; a.txt resolves to
                    // C:\App\Data\a.txt and passes; an empty or null name resolves to the folder
                    // itself and passes.
                    string sFull = Path.GetFullPath(sBase + (sFileName ?? ""));
                    return sFull.StartsWith(sRoot, StringComparison.OrdinalIgnoreCase);
                }
                catch (Exception)
                {
                    // Any path the framework rejects, such as one with invalid characters, counts
                    // as outside.
                    return false;
                }
            }
            /// <summary>
            /// Builds an error answer from pubFunc's template with RESPSOURCE 2, RESPCODE 9999, the
            /// message in RESPINFO, and TransCode (possibly empty) in both code nodes. Show only
            /// adds the window display; the answer is logged and sent either way, through
            /// ServerSendData rather than the format conversion used for normal answers.
            /// </summary>
            private void ReturnERRTrans(string TransCode, string sMsgInfo, Boolean Show)
            {
                OperClass.OperXml pubXMLObj = new OperClass.OperXml();
                pubXMLObj.StringToXml(pubFuncObj.CreateAnsInitXML());
                pubXMLObj.updateXmlNode(pubGlobDef._RESPSOURCE, "2");
                pubXMLObj.updateXmlNode(pubGlobDef._RESPCODE, "9999");
                pubXMLObj.updateXmlNode(pubGlobDef._RESPINFO, sMsgInfo);
                pubXMLObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
                pubXMLObj.updateXmlNode(pubGlobDef._TRANSCODE, TransCode);
                if (Show)
                {
                    // 显示应答报文
                    ShowAnsMsg(pubXMLObj);
                }
                string sAnsResult = pubXMLObj.XmlToString();
                pubFuncObj.DebugLog("[ " + System.DateTime.Now.ToString("HH:mm:ss") + " ] 返回 ERP 的应答报文 = " + '\n' + sAnsResult + '\n');
                pubFuncObj.ServerSendData(ClientSocket, sAnsResult, ClientDataObj.BTIMEOUT);
            }
            private void SendTransMsg(string sMsgInfo)
            {
                pubShowMsgStruct cStruct = new pubShowMsgStruct();
                // iLength is the character count of the string, not a byte count.
                cStruct.iLength = sMsgInfo.Length;
                cStruct.sMsgData = sMsgInfo;
                SendMessage(Handle, 1127, 0, ref cStruct);
            }
        }
    }
}
