/*
 * Runs one request/response transaction against a remote host. Submit fills any unset hook
 * delegates with default methods, validates the input and builds the XML request in OperXmlObj.
 * SendRecv then serializes the request, optionally uploads a batch file, signs and exchanges it
 * over the socket, and parses the reply back into OperXmlObj. After a good reply, the batch file
 * named in the reply is downloaded, optionally decompressed and loaded into CsDataImportObj;
 * otherwise the private-data node is parsed instead. Node paths, connection settings and response
 * fields are instance state shared by all steps, and AfterSubmit fires even when the network part
 * fails.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenroNor;
using OperClass;
using DalmeLia;
using PublicClass;
using ZenbeNor;
using MenuClass;


namespace TransStrategy
{
    public class TransStrategyClass
    {

        /// <summary>
        /// Hook signature. Submit stops when DegCheckData, DegMakePackage, DegImportToData or
        /// DegRespPrvImportData returns false, while the result of DegShowRecvMsg is ignored.
        /// </summary>
        public delegate bool DegTransMethod();

        #region 公共委托区
        //验证业务数据，比如输入完整性合法性验证
        public DegTransMethod DegCheckData;
        //组报文
        public DegTransMethod DegMakePackage;
        //显示返回信息
        public DegTransMethod DegShowRecvMsg;
        //把接收到的返回信息导入到数据集
        public DegTransMethod DegImportToData;
        //把返回信息中的私有域内容引入到数据集中
        public DegTransMethod DegRespPrvImportData;
        #endregion


        #region 私有域
        /// <summary>
        /// Created lazily by SendFile, RecvFile or SendAndRecv, and reused for every later transfer
        /// on this instance.
        /// </summary>
        private FSocket SockObj = null;
        protected CSPubDialog PubDialog = new CSPubDialog();
        protected CSPubFuntion CSPubFuntionObj = null;
        /// <summary>
        /// Holds the serialized request, which SendAndRecv replaces with its signed form before
        /// sending. RecvStr holds the decoded reply, or null when the socket returned no bytes.
        /// </summary>
        public string SendStr = "";
        public string RecvStr = "";
        /// <summary>
        /// Filled by ImportToXml from the reply nodes named by RESPSOURCE, RESPINFO and RXTINFO.
        /// </summary>
        public string RespCode = "";
        public string RespInfo = "";
        public string RespExInfo = "";

        private string strTransCode = "";
        private string strInterfaceHead = "";
        private string strInterfaceFFS = "";					//接口字段定义
        private bool bIsShowDialog = true;						//是否显示对话框	
        /// <summary>
        /// Return code of the last socket call. Negative values are failures and are passed to
        /// ErrorProcessor to pick the message text.
        /// </summary>
        private int nSocketRet;

        // 网络通迅相关属性
        private string pvIpAddr = "";							// TCP/IP地址
        private int pvIpPort = 0;								// TCP/IP端口号
        private int pvFilePort = 0;								// 文件传输端口
        private int pvOutTime = 0;								// 超时时间

        // 报文操作相关属性
        private string strBATCHFILENAME = "/ap/Cmp/BatchFileName";	// 文件名
        private string strRECORDNUM = "/ap/Cme/RecordNum";			// 记录数
        private string strRESPPRVDATA = "/ap/Cmp/RespPrvData";		// 私有域
        private string strFileFlag = "/ap/FileFlag";					// 是否有文件交互
        private string strAUTHNO = "/ap/AuthNo";						// 操作员权限
        private string strOPNO = "/ap/OpNo";							// 操作员号
        private string strOPCODE = "/ap/OpCode";						// 交易码
        private string strCORPNO = "/ap/CorpNo";						// 机构号
        private string strDEPTNO = "/ap/DeptCode";					// 部门代码
        private string strRESPSOURCE = "/ap/RespSource";				// 错误来源
        private string strRESPINFO = "/ap/RespInfo";					// 错误原因
        private string strRXTINFO = "/ap/RxtInfo";					// 额外的错误信息
        /// <summary>
        /// The RESPSOURCE value that ImportToXml counts as success.
        /// </summary>
        private string strERR_SUCC = "0";							// 表示正确返回
        /// <summary>
        /// Empty by default. When set and InterfaceHead is not given, ImportToFFString reads the
        /// fixed-length header format from the node named here.
        /// </summary>
        private string strRESPHEAD = "";							// 定长响应节点的名称

        // 报文操作相关属性
        private string strAuthNo = "";				// 入账授权号
        private string strOpNo = "";				// 操作员号
        private string strCorpNo = "";				// 机构号

        // XML 引擎相关属性
        private csDataImport pvCsDataImportObj = null;
        /// <summary>
        /// Created by the constructor and also assigned to CsDataImportObj, so imports land here
        /// unless a caller assigns another object to CsDataImportObj.
        /// </summary>
        private csDataImport pvDataImportDefault = null;
        /// <summary>
        /// One XML document serves first as the outgoing request and, after ImportToXml, as the
        /// parsed reply that all later checks and imports read.
        /// </summary>
        private OperXml pvOperXmlObj = new OperXml();

        private string strInformation = "提示";
        private string strError = "错误";

        //异步提交方式所用到的变量
        private BackgroundWorker worker = new BackgroundWorker();
        /// <summary>
        /// Progress dialog shown modally by AsynSubmit and closed by closeProcess.
        /// </summary>
        private FrmProcess fp;
        #endregion

        #region 公共事件
        //提请DataPool卸载用
        public event EventHandler<TransactionEventArgs> BeforeSubmit;

        /// <summary>
        /// 提交后触发，一般用于DataPool的卸载
        /// </summary>
        public event EventHandler<TransactionEventArgs> AfterSubmit;

        //激发事件
        protected virtual void OnBeforeSubmit(TransactionEventArgs args)
        {
            // Submit raises both events with null arguments, so handlers cannot rely on the args.
            if (BeforeSubmit != null)
            {
                BeforeSubmit(this, args);
            }
        }

        protected virtual void OnAfterSubmit(TransactionEventArgs args)
        {
            if (AfterSubmit != null)
            {
                AfterSubmit(this, args);
            }
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// Key used by ErrorProcessor to find the hint mask, and by loadHeadByInterFace to pick the
        /// field layout of imported data.
        /// </summary>
        public string TransCode
        {
            get
            {
                return strTransCode;
            }
            set
            {
                strTransCode = value;

            }

        }
        public string InterfaceHead
        {
            get
            {
                return strInterfaceHead;
            }
            set
            {
                strInterfaceHead = value;
            }
        }
        public string InterfaceFFS
        {
            get
            {
                return strInterfaceFFS;
            }
            set
            {
                strInterfaceFFS = value;
            }
        }

        public bool IsShowDialog
        {
            get
            {
                return bIsShowDialog;
            }
            set
            {
                bIsShowDialog = value;
            }
        }

        public int SocketRet
        {
            get
            {
                return nSocketRet;
            }
            set
            {
                nSocketRet = value;
            }
        }

        // TCP/IP 地址
        public string IpAddr
        {
            get
            {
                return pvIpAddr;
            }
            set
            {
                pvIpAddr = value;
            }
        }
        // Tcp/ip 端口
        public int IpPort
        {
            get
            {
                return pvIpPort;
            }
            set
            {
                pvIpPort = value;
            }
        }

        // 文件传输端口
        public int FilePort
        {
            get
            {
                return pvFilePort;
            }
            set
            {
                pvFilePort = value;
            }
        }

        // 超时时间
        public int OutTime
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

        /// <summary>
        /// Base directory for detail files. Paths are formed by plain concatenation with the file
        /// name, so the value must end with a separator for the file to sit inside the directory.
        /// </summary>
        public string DetailPath
        {
            get
            {
                return Globals.DetailPath;
            }
        }

        //文件名
        public string BATCHFILENAME
        {
            get
            {
                return strBATCHFILENAME;
            }
            set
            {
                strBATCHFILENAME = value;
            }
        }

        //记录数
        public string RECORDNUM
        {
            get
            {
                return strRECORDNUM;
            }
            set
            {
                strRECORDNUM = value;
            }
        }

        //定长响应数据所在节点的名称
        public string RESPPRVDATA
        {
            get
            {
                return strRESPPRVDATA;
            }
            set
            {
                strRESPPRVDATA = value;
            }
        }

        // 是否有文件交互
        public string FileFlag
        {
            get
            {
                return strFileFlag;
            }
            set
            {
                strFileFlag = value;
            }
        }
        public string AUTHNO
        {
            get
            {
                return strAUTHNO;
            }
            set
            {
                strAUTHNO = value;
            }
        }
        public string OPNO
        {
            get
            {
                return strOPNO;
            }
            set
            {
                strOPNO = value;
            }
        }
        public string OPCODE
        {
            get
            {
                return strOPCODE;
            }
            set
            {
                strOPCODE = value;
            }
        }
        public string CORPNO
        {
            get
            {
                return strCORPNO;
            }
            set
            {
                strCORPNO = value;
            }
        }
        public string DEPTCODE
        {
            get
            {
                return strDEPTNO;
            }
            set
            {
                strDEPTNO = value;
            }
        }
        public string RESPSOURCE
        {
            get
            {
                return strRESPSOURCE;
            }
            set
            {
                strRESPSOURCE = value;
            }
        }
        public string RESPINFO
        {
            get
            {
                return strRESPINFO;
            }
            set
            {
                strRESPINFO = value;
            }
        }
        public string RXTINFO
        {
            get
            {
                return strRXTINFO;
            }
            set
            {
                strRXTINFO = value;
            }
        }
        public string ERR_SUCC
        {
            get
            {
                return strERR_SUCC;
            }
            set
            {
                strERR_SUCC = value;
            }
        }
        public string RESPHEAD
        {
            get
            {
                return strRESPHEAD;
            }
            set
            {
                strRESPHEAD = value;
            }
        }

        public string AuthNo
        {
            get
            {
                return strAuthNo;
            }
            set
            {
                strAuthNo = value;
            }
        }

        public string OpNo
        {
            get
            {
                return strOpNo;
            }
            set
            {
                strOpNo = value;
            }
        }
        public string CorpNo
        {
            get
            {
                return strCorpNo;
            }
            set
            {
                strCorpNo = value;
            }
        }

        public csDataImport CsDataImportObj
        {
            get
            {
                return pvCsDataImportObj;
            }
            set
            {
                pvCsDataImportObj = value;
            }

        }

        /// <summary>
        /// Read-only; it still returns the constructor's object after CsDataImportObj has been
        /// replaced.
        /// </summary>
        public csDataImport DataImportDefault
        {
            get
            {
                return pvDataImportDefault;
            }
        }

        public OperXml OperXmlObj
        {
            get
            {
                return pvOperXmlObj;
            }
        }

        public string mt_Information
        {
            get
            {
                return strInformation;
            }
            set
            {
                strInformation = value;
            }
        }

        public string mt_Error
        {
            get
            {
                return strError;
            }
            set
            {
                strError = value;
            }
        }
        #endregion

        #region 构造函数和析构函数
        /// <summary>
        /// Attaches the worker handlers once, and AsynSubmit depends on that. The argument sets
        /// TransCode, which is later used for hint lookups and field layouts.
        /// </summary>
        public TransStrategyClass(string TransCode)
        {
            CSPubFuntionObj = new CSPubFuntion();
            pvDataImportDefault = new csDataImport();
            pvCsDataImportObj = DataImportDefault;
            this.TransCode = TransCode;

            //做异步提交的动作
            worker.DoWork += new DoWorkEventHandler(doSubmit);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(closeProcess);
        }

        /// <summary>
        /// Only drops references; nothing is closed or disposed here.
        /// </summary>
        ~TransStrategyClass()
        {
            CSPubFuntionObj = null;
            pvDataImportDefault = null;
            pvCsDataImportObj = null;
            pvOperXmlObj = null;
            SockObj = null;
            PubDialog = null;
        }
        #endregion


        #region 公共方法
        // 发送文件
        protected virtual bool SendFile()
        {
            #region 文件判断
            // The file name is read from the request XML, so the package builder must write
            // BATCHFILENAME before SendRecv runs. The local path is DetailPath plus that name.
            string strFileName = OperXmlObj.getXmlNodeText(BATCHFILENAME);
            string strFilePath = DetailPath + strFileName;
            #endregion

            try
            {
                if (SockObj == null)
                {
                    SockObj = new FSocket();
                }
                // 发送数据
                SocketRet = SockObj.SendFile(strFileName, strFilePath, IpAddr, FilePort, OutTime, 0);

                // 如果失败
                if (SocketRet < 0)
                {
                    // 显示错误对话框框；
                    string msg = ErrorProcessor.GetSendFileErrorMessage(SocketRet);
                    // Unlike SendAndRecv, this failure dialog is shown regardless of IsShowDialog.
                    PubDialog.ShowDlgForm(msg, mt_Error, SockObj.errMessage, 0);
                    CSPubFuntionObj.ErrLog("TransStrategyClass.SendFile", "上传文件" + strFileName + "失败，失败原因：" + SockObj.errMessage);
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are logged and turned into false, so SendRecv stops without showing a
                // dialog.
                CSPubFuntionObj.ErrLog("TransStrategyClass.SendFile", string.Format("上传文件{0}文件失败。{1}", strFilePath, ex.ToString()));
                return false;
            }

        }

        // 接收文件
        public virtual bool RecvFile(string FileName, string LocalFilePath)
        {
            try
            {
                if (SockObj == null)
                {
                    SockObj = new FSocket();
                }

                CSPubFuntion.LogError("调用基类的RecvFile", FileName + LocalFilePath);
                if (SockObj != null)
                {
                    // Uses FilePort rather than IpPort, just as SendFile does.
                    SocketRet = SockObj.RecvFile(FileName, LocalFilePath, IpAddr, FilePort, OutTime, 0);

                    // 如果失败
                    if (SocketRet < 0)
                    {
                        // 显示错误对话框框；
                        string msg = ErrorProcessor.GetRecvFileErrorMessage(SocketRet, TransCode);
                        PubDialog.ShowDlgForm(msg, mt_Error, SockObj.errMessage, 0);

                        CSPubFuntionObj.ErrLog("TransStrategyClass.RecvFile", "下载文件" + FileName + "失败，失败原因："
                            + SockObj.errMessage);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.RecvFile", "下载文件" + FileName + "文件失败。\r\n" + ex.ToString());
                return false;
            }
        }

        // 下载文件
        private bool RecvFile()
        {
            #region 文件判断
            // The name comes from the reply, and it is checked against DetailPath before any
            // download. A name resolving outside that directory only gets a log entry and false,
            // with no dialog.
            string strFileName = OperXmlObj.getXmlNodeText(BATCHFILENAME);
            if (!IsUnderDetailPath(strFileName))
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.RecvFile", "文件名" + strFileName + "不在明细文件目录内");
                return false;
            }
            string strFilePath = DetailPath + strFileName;
            #endregion

            return RecvFile(strFileName, strFilePath);
        }

        // 判断文件是否位于明细文件目录内
        private bool IsUnderDetailPath(string fileName)
        {
            try
            {
                // Both paths are normalized by Path.GetFullPath, which resolves .. segments. For
                // example, DetailPath C:\d\ with the name ..\x.txt gives C:\x.txt, which does not
                // start with C:\d\ and is rejected. The separator added to basePath keeps C:\d2\
                // from passing as inside C:\d. An empty DetailPath checks the name against the
                // current directory.
                string basePath = Path.GetFullPath(string.IsNullOrEmpty(DetailPath) ? "." : DetailPath);
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(DetailPath + fileName);
                // The comparison ignores case. Any exception, such as one from invalid path
                // characters, yields false.
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        // 发送接收
        public bool SendAndRecv()
        {
            #region 报文加密
            string tmpDes = "";
            // BaseSIGN reads LoginSet.xml on every call. When signing is off the text passes
            // through unchanged; otherwise SendStr becomes the output of Sign.
            bool flag = BaseSIGN(SendStr, out tmpDes);
            if (flag == false)
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.SendAndRecv", "数字签名失败");
                return false;
            }
            SendStr = tmpDes;
            #endregion

            #region 发送
            CSPubFuntionObj.DebugLog("[" + DateTime.Now.ToString("HHmmss") + "]发送报文 " + (char)13 + (char)10 + SendStr);

            // The reply is decoded below with the same Encoding.Default, so both directions depend
            // on the machine's default code page.
            byte[] bSend = System.Text.Encoding.Default.GetBytes(SendStr);
            byte[] bRecv = null;
            try
            {
                if (SockObj == null)
                {
                    SockObj = new FSocket();
                }
                // Uses IpPort and OutTime. On a negative return bRecv is not read.
                SocketRet = SockObj.SendAndRecvData(bSend, bSend.Length, out bRecv, IpAddr, IpPort, OutTime);

                //如果发送接收失败则返回
                if (SocketRet < 0)
                {
                    // IsShowDialog lets callers suppress the dialog, but the failure is logged
                    // either way.
                    if (IsShowDialog)
                    {
                        string msg = ErrorProcessor.GetSendAndRecvDataErrorMessage(SocketRet, TransCode);
                        PubDialog.ShowDlgForm(msg, mt_Error, "", 0);
                    }
                    CSPubFuntionObj.ErrLog("TransStrategyClass.SendAndRecv", string.Format("发送接收报文失败，错误代码：{0}，失败原因：{1}",SocketRet, SockObj.errMessage));                    
                    return false;
                }
                if (bRecv != null)
                {
                    this.RecvStr = System.Text.Encoding.Default.GetString(bRecv);
                }
                else
                {
                    // A null RecvStr is handed on to ImportToXml as is.
                    this.RecvStr = null;
                }

                CSPubFuntionObj.DebugLog("[" + DateTime.Now.ToString("HHmmss") + "]接收报文 " + (char)13 + (char)10 + RecvStr);
                return true;
            }
            catch (Exception ex)
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.SendAndRecv", ex.ToString());
                return false;
            }
            #endregion
        }
        // 发送接收数据的完整流程，可根据具体业务进行重写
        public bool SendRecv()
        {
            // 组包
            ExportToStr();
            // 如果有文件交互（上送或下载）就先上送文件
            if (IsFileFlag())
            {
                // Here IsFileFlag reads the request XML, so the upload happens before the
                // exchange. After ImportToXml the same check reads the XML loaded from the reply.
                if (!SendFile())
                {
                    return false;
                }
            }
            // 加密组包
            Encrypt();
            // 发送接收数据
            if (!SendAndRecv())
            {
                // A signing or socket failure ends the transaction before the reply is parsed.
                return false;
            }
            // 解密解析包
            DesEncrypt();
            // 解析数据
            if (!ImportToXml()) return false;

            // 如果有文件交互但没有返回记录那么也就无需去下载文件
            if (IsFileFlag() && IsRecordRow())
            {

                // The download is skipped only when RECORDNUM reads exactly 0. Any other text, the
                // missing-node value included, triggers it.
                if (!RecvFile())
                {
                    return false;
                }
            }

            return true;
        }

        //关闭提交所使用的进度条窗口
        private void closeProcess(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when the worker finishes: it closes the dialog opened by AsynSubmit and returns
            // focus to the main MDI window.
            fp.Close();
            FormMainInfo.Instance.MdiForm.Activate();
        }

        //异步提交的通用方法
        private void doSubmit(object sender, DoWorkEventArgs e)
        {
            // The result of Submit is dropped here, so success or failure shows only through its
            // dialogs, logs and AfterSubmit.
            Submit();

        }

        //异步提交需调用的方法
        public void AsynSubmit()
        {
            // The worker starts before the dialog is created, and ShowDialog blocks this thread
            // until closeProcess closes the form.
            worker.RunWorkerAsync();
            fp = new FrmProcess();
            if (!fp.IsDisposed)
                fp.ShowDialog(FormMainInfo.Instance.MdiForm);
        }



        /// <summary>
        /// Every stage goes through a hook delegate, so a caller can replace any stage. ISDegMethod
        /// fills only the hooks that are still null.
        /// </summary>
        public bool Submit()
        {
            //前置条件
            ISDegMethod();
            //验证界面输入数据
            if (!DegCheckData()) return false;
            //组包
            if (!DegMakePackage()) return false;
            //发送接收
            try
            {
                // Raised only after validation and package building succeed. From here on, the
                // finally block raises AfterSubmit for every outcome, exceptions included.
                OnBeforeSubmit(null);

                if (!SendRecv()) return false;

                // 如果有文件交互且返回记录数不为0就对文件进行解压缩
                if (IsFileFlag())
                {
                    // When RECORDNUM is exactly 0, nothing is loaded and only a log line is
                    // written, yet Submit still goes on to report success.
                    if (IsRecordRow())
                    {
                        #region 文件判断
                        string strFileName = OperXmlObj.getXmlNodeText(BATCHFILENAME);
                        // Checked again before the local file is touched, because the name is read
                        // anew from the XML.
                        if (!IsUnderDetailPath(strFileName))
                        {
                            CSPubFuntionObj.ErrLog("TransStrategyClass.Submit", "文件名" + strFileName + "不在明细文件目录内");
                            return false;
                        }
                        DateTime fStartTime = DateTime.Now;
                        // If the file is absent, decompression is skipped and DegImportToData
                        // still runs with the original name.
                        if (File.Exists(DetailPath + strFileName))
                        {
                            // When FileCompress is 1, the file is expanded to the same name with
                            // abc appended and BATCHFILENAME is updated. The default ImportToData
                            // then loads the expanded copy.
                            if (OperXmlObj.getXmlNodeText("/ap/FileCompress") == "1")
                            {
                                DateTime fStartTime2 = DateTime.Now;
                                DeCompressFile.DecompressFile(DetailPath + strFileName, DetailPath + strFileName + "abc");
                                DateTime fEndTime = DateTime.Now;
                                CSPubFuntionObj.ErrLog("解压文件用时", (fEndTime - fStartTime2).TotalSeconds.ToString());
                                OperXmlObj.updateXmlNode(BATCHFILENAME, strFileName + "abc");
                            }
                            // Resetting the start time keeps decompression out of the load timing
                            // logged below.
                            fStartTime = DateTime.Now;
                        }
                        #endregion

                        // 解析文件数据到数据集
                        if (!DegImportToData()) return false;
                        DateTime fEndTime2 = DateTime.Now;
                        CSPubFuntionObj.ErrLog("加载到数据集", (fEndTime2 - fStartTime).TotalSeconds.ToString());
                    }
                    else
                    {
                        CSPubFuntionObj.ErrLog("TransStrategyClass类", "返回报文记录数为空！");
                    }
                }
                else
                {
                    // 如果不解析文件数据那么看是否有respprvdata节点，如果有则解析该节点的数据到数据集
                    if (IsRespPrvData())
                    {
                        if (!DegRespPrvImportData()) return false;
                    }
                }
                //提示成功
                DegShowRecvMsg();
                return true;
            }
            finally
            {
                OnAfterSubmit(null);
            }


        }
        #endregion

        #region 报文加密
        /// <summary>
        /// Settings come from LoginSet.xml under Globals.EtcPath: IsKey 1 turns signing on, and
        /// Version is passed to Sign. Any other IsKey value, a missing node included, copies the
        /// input to tmpDes and returns true.
        /// </summary>
        public bool BaseSIGN(string tmpSrc, out string tmpDes)
        {
            string UsbKey;
            string Software_Ver;
            string etcPath = Globals.EtcPath + "LoginSet.xml";
            OperXml etcObj = new OperXml();
            string TmpMac;
            TmpMac = "";
            etcObj.ImportXml(etcPath);
            UsbKey = etcObj.getXmlNodeText("/ap/UseInfo/IsKey");
            Software_Ver = etcObj.getXmlNodeText("/ap/UseInfo/Version");
            if (UsbKey == "1")
            {
                if (CSPubFuntionObj.Sign(tmpSrc, out TmpMac, Software_Ver) == false)
                {
                    tmpDes = "";
                    // On signing failure tmpDes is set empty, CardMsg is logged and the caller
                    // stops.
                    CSPubFuntionObj.ErrLog("TransStrategyclass", CSPubFuntionObj.CardMsg);
                    return false;
                }
                else
                    tmpDes = TmpMac;
            }
            else
                tmpDes = tmpSrc;
            return true;
        }
        #endregion
        #region 具体交易子类需重写的方法
        // 提交前的条件验证
        public bool CheckData()
        {
            // The default accepts everything. It is not virtual, so custom validation is supplied
            // by setting DegCheckData.
            return true;
        }

        // 组包
        public virtual bool MakePackage()
        {
            // Builds the common request part and then overwrites the three operator nodes with the
            // instance values. This is the builder ISDegMethod wires as the default hook.
            CSPubFuntionObj.MakePubxmlReport(OperXmlObj);
            OperXmlObj.updateXmlNode(AUTHNO, AuthNo);
            OperXmlObj.updateXmlNode(OPNO, OpNo);
            OperXmlObj.updateXmlNode(CORPNO, CorpNo);
            return true;
        }

        /// <summary>
        /// Same pattern as MakePackage with the CC builder for the common part; no hook uses it by
        /// default.
        /// </summary>
        public virtual bool MakeCCPackage()
        {
            CSPubFuntionObj.MakePubxmlCCReport(OperXmlObj);
            OperXmlObj.updateXmlNode(AUTHNO, AuthNo);
            OperXmlObj.updateXmlNode(OPNO, OpNo);
            OperXmlObj.updateXmlNode(CORPNO, CorpNo);
            return true;
        }

        //组包
        public virtual bool MakeBMPackage()
        {
            // Same pattern with the BM builder; it too must be wired by a caller, for example
            // through DegMakePackage.
            CSPubFuntionObj.MakePubxmlBMReport(OperXmlObj);
            OperXmlObj.updateXmlNode(AUTHNO, AuthNo);
            OperXmlObj.updateXmlNode(OPNO, OpNo);
            OperXmlObj.updateXmlNode(CORPNO, CorpNo);
            return true;
        }

        // 显示返回信息
        public bool ShowRecvMsg()
        {
            // The default returns false, but Submit ignores the result, so this only means no
            // message is shown.
            return false;
        }

        // 把接收到的xml报文导入到DataSet
        public bool ImportToXml()
        {
            OperXmlObj.StringToXml(RecvStr);

            // A RespCode of 0004 accepts the reply even when RESPSOURCE differs from ERR_SUCC.
            string tmpstrRetCode = OperXmlObj.getXmlNodeText("ap/RespCode");

            RespCode = OperXmlObj.getXmlNodeText(RESPSOURCE);
            RespInfo = OperXmlObj.getXmlNodeText(RESPINFO);
            RespExInfo = OperXmlObj.getXmlNodeText(RXTINFO);

            // Example: RESPSOURCE 1 with RespCode 0004 passes. RESPSOURCE 1 with any other
            // RespCode fails and, when dialogs are enabled, shows RespInfo with RespExInfo as the
            // detail.
            if (RespCode != ERR_SUCC && tmpstrRetCode != "0004")
            {
                if (IsShowDialog)
                {
                    PubDialog.ShowDlgForm(RespInfo, mt_Error, RespExInfo, 0);
                }
                return false;
            }
            return true;
        }

        // 把接收到的返回信息导入到数据集
        public bool ImportToData()
        {
            string strRecordNumValue = OperXmlObj.getXmlNodeText(RECORDNUM);

            // <error> is treated as the text for a missing node. int.Parse still throws on any
            // other non-numeric value, and inside Submit that exception passes through the finally
            // block to the caller.
            if (strRecordNumValue == "" || strRecordNumValue == "<error>")
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass类", "记录数为空或不存在RecordNum节点！");
                return false;
            }
            int iRecordNum = int.Parse(strRecordNumValue);

            //获取文件名
            string strFileName = OperXmlObj.getXmlNodeText(BATCHFILENAME);
            // loadHeadByInterFace picks the field layout for TransCode. A negative result shows
            // the layout error in a dialog regardless of IsShowDialog.
            if (CsDataImportObj.loadHeadByInterFace(TransCode) >= 0)
            {
                // LoadFile receives the record count parsed from the reply together with the full
                // local path.
                int tmp = CsDataImportObj.LoadFile(DetailPath + strFileName, iRecordNum);

                // A load failure is logged and stops Submit.
                if (tmp < 0)
                {
                    CSPubFuntionObj.ErrLog("TransStrategyClass.ImportToData方法", "加载" + DetailPath + strFileName
                        + "文件到数据集错误：" + CsDataImportObj.sErrMessage);
                    return false;
                }
            }
            else
            {
                PubDialog.ShowDlgForm(CsDataImportObj.sErrMessage, mt_Error, "", 0);
                CSPubFuntionObj.ErrLog("TransStrategyClass.ImportToData方法", "加载" + TransCode + "交易码字段名错误！");
                return false;
            }
            return true;
        }

        // 把接收到的返回信息导入到数据集
        public void ImportToData(ref csDataImport DataImportObj)
        {
            // Does the same loading as the bool overload but into the caller's object, created
            // when null. It returns nothing, so failures are only logged or shown.
            if (DataImportObj == null)
            {
                DataImportObj = new csDataImport();
            }

            string strRecordNumValue = OperXmlObj.getXmlNodeText(RECORDNUM);

            if (strRecordNumValue == "" || strRecordNumValue == "<error>")
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass类", "记录数为空或不存在RecordNum节点！");
                return;
            }
            int iRecordNum = int.Parse(strRecordNumValue);

            //获取文件名
            string strFileName = OperXmlObj.getXmlNodeText(BATCHFILENAME);
            if (DataImportObj.loadHeadByInterFace(TransCode) >= 0)
            {
                int tmp = DataImportObj.LoadFile(DetailPath + strFileName, iRecordNum);

                if (tmp < 0)
                {
                    CSPubFuntionObj.ErrLog("TransStrategyClass.ImportToData方法", "加载" + DetailPath + strFileName
                        + "文件到数据集错误：" + DataImportObj.sErrMessage);
                }
            }
            else
            {
                PubDialog.ShowDlgForm(DataImportObj.sErrMessage, mt_Error, "", 0);
                CSPubFuntionObj.ErrLog("TransStrategyClass.ImportToData方法", "加载" + TransCode + "交易码字段名错误！");
            }
        }

        // 把接收到的返回报文的定长域部分导入到数据集
        public bool ImportToFFString(ref csDataImport DataImportObj)
        {
            if (DataImportObj == null)
            {
                DataImportObj = new csDataImport();
            }

            // 如果 respHead 节点中有数据 而定长报文头格式串中没有格式 那么就进行赋值
            if (RESPHEAD != "" && (InterfaceHead == "" || InterfaceHead == null))
            {
                // Stored in InterfaceHead, so later calls on this instance keep this header format
                // instead of reading the node again.
                InterfaceHead = OperXmlObj.getXmlNodeText(RESPHEAD);
            }

            // The fixed-length text comes from the private-data node and is split using the header
            // format and the InterfaceFFS field definitions.
            if (!DataImportObj.LoadFFString(InterfaceHead,
                            OperXmlObj.getXmlNodeText(RESPPRVDATA), InterfaceFFS, true))
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.ImportToFFString方法", "加载定长字符串错误！");
                return false;
            }
            return true;
        }

        // 把返回信息中的私有域内容引入到数据集中
        public bool RespPrvImportData()
        {
            string strRespPrvData = OperXmlObj.getXmlNodeText(RESPPRVDATA);

            // Only an empty value is rejected here; the default hook is reached only after
            // IsRespPrvData has already excluded the error marker.
            if (strRespPrvData == "")
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.RespPrvImportData方法", "私有域为空！");
                return false;
            }

            string strRecordNumValue = OperXmlObj.getXmlNodeText(RECORDNUM);
            if (strRecordNumValue == "" || strRecordNumValue == "<error>")
            {
                CSPubFuntionObj.ErrLog("TransStrategyClass.RespPrvImportData方法", "记录数为空或不存在RecordNum节点！");
                return false;
            }
            // The parsed count goes to LoadString together with the private-data text. Non-numeric
            // text throws.
            int iRecordNum = int.Parse(strRecordNumValue);

            if (CsDataImportObj.loadHeadByInterFace(TransCode) >= 0)
            {
                int iTmp = CsDataImportObj.LoadString(strRespPrvData, iRecordNum);
                // As in ImportToData, a parse failure is logged and stops Submit.
                if (iTmp < 0)
                {
                    CSPubFuntionObj.ErrLog("TransStrategyClass.RespPrvImportData方法", "加载私有域到数据集错误：" + CsDataImportObj.sErrMessage);
                    return false;
                }
            }
            else
            {
                PubDialog.ShowDlgForm(CsDataImportObj.sErrMessage, mt_Error, "", 0);
                CSPubFuntionObj.ErrLog("TransStrategyClass.RespPrvImportData方法", "加载" + TransCode + "交易码字段名错误！");
                return false;
            }
            return true;
        }
        // 判断是是否有文件交互
        public bool IsFileFlag()
        {
            // Any value other than 1, the missing-node text included, means no file exchange.
            if (OperXmlObj.getXmlNodeText(FileFlag) == "1")
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 内部函数
        // 初始化具体交易子类没有定制的公共委托实现
        private void ISDegMethod()
        {
            // Defaults are stored in the fields, so they stay in place for later Submit calls on
            // this instance, and hooks set by a caller are never overwritten.
            if (DegCheckData == null)
            {
                DegCheckData = new DegTransMethod(CheckData);
            }
            if (DegMakePackage == null)
            {
                DegMakePackage = new DegTransMethod(MakePackage);
            }
            if (DegShowRecvMsg == null)
            {
                DegShowRecvMsg = new DegTransMethod(ShowRecvMsg);
            }
            if (DegImportToData == null)
            {
                DegImportToData = new DegTransMethod(ImportToData);
            }
            if (DegRespPrvImportData == null)
            {
                DegRespPrvImportData = new DegTransMethod(RespPrvImportData);
            }
        }

        // 判断响应报文中是否有私有域数据 (不需要提供给使用者调用 故设为私有方法)
        private bool IsRespPrvData()
        {
            // Reads the field directly, which holds the same path the RESPPRVDATA property
            // returns.
            if (OperXmlObj.getXmlNodeText(strRESPPRVDATA) != "" &&
                OperXmlObj.getXmlNodeText(strRESPPRVDATA) != "<error>")
            {
                return true;
            }
            return false;
        }

        // 判断响应报文中的记录数是否为0 (不需要提供给使用者调用 故设为私有方法)
        private bool IsRecordRow()
        {
            // Only the exact text 0 counts as no records; a missing node or empty text counts as
            // having records.
            if (OperXmlObj.getXmlNodeText(RECORDNUM) != "0")
            {
                return true;
            }
            return false;
        }

        // 字符串转换为报文
        public string ExportToStr()
        {
            // SendRecv calls this first, so any SendStr set before SendRecv is overwritten by the
            // XML that DegMakePackage built.
            SendStr = OperXmlObj.XmlToString();
            return SendStr;
        }

        // 报文加密
        private void Encrypt()
        {

        }

        // 报文解密
        private void DesEncrypt()
        {

        }

        #endregion
    }
}
