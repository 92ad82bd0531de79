/*
 * Base form for transaction screens that send a request message to a server and show the reply.
 * Init reads shared client and dictionary objects from the DataPool cache, builds a
 * TransStrategyClass for the current TransCode and takes its XML message and result objects.
 * Before each network step, InitTransAttribute copies connection settings from ClientInfo into the
 * strategy. Submit, SubmitTrans and AsynSubmitTrans first hand the strategy delegates to this
 * form's overridable steps (CheckData, MakePackage, ShowRecvMsg, ImportToData, RespPrvImportData),
 * so a subclass override runs inside the strategy's flow. The strategy's before/after submit
 * events switch the wait cursor and a status label on the main window. Init must run before any
 * member that uses the strategy, and FormClosed clears those references again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataPool;
using OperClass;
using ZenbeNor;
using DalmeLia;
using System.Xml;
using pubField;
using HelpClass;
using TransStrategy;
using DevComponents.DotNetBar;
using System.IO;
using Report;

namespace ElbeMex
{
    /// <summary>
    /// Screens derive from this class; ribbonClient is inherited from BaseForm and is the root
    /// container that every layout helper below measures against.
    /// </summary>
    public class FrmBaseInherit : BaseFormDll.BaseForm
    {
        #region 构造函数

        public FrmBaseInherit()
        {
            // Turned on before the designer controls are built, so the whole form paints through
            // an off-screen buffer.
            this.DoubleBuffered = true;
            InitializeComponent();
        }
        #endregion

        #region 变量声明

        /// <summary>
        /// Null until Init, which takes it from the strategy; ResponseInfo reads reply fields from
        /// it.
        /// </summary>
        protected OperXml OperXmlObj = null;  //报文对象

        protected DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance; //数据缓存对象

        /// <summary>
        /// Filled by Init from the strategy, and written back to the strategy by ResetEvent and
        /// ISDegMethod, so a subclass that replaces this field has its object used on the next
        /// submit.
        /// </summary>
        protected csDataImport CsDataImportObj = null;  //导入报文交易返回结果

        protected csDataImport DataImportDefault = null;  //返回结果只有默认结果集的导入报文

        protected CSPubDialog PubDialog = new CSPubDialog();

        protected CSPubFuntion CSPubFuntionObj = null;  //公共功能类

        protected csDictQuery DictObj = null;          //数据字典对象

        protected csProvDict ProvDictObj = null;        //省份字典对象

        protected csCurDict CurDictObj = null;             //币种对象

        protected IniFile IniFileObj = null;               //文件操作对象

        protected csAccountQuery AcctAuthObj = null;            //账号授权对象

        /// <summary>
        /// Private, so subclasses reach the strategy only through the wrapper methods below; null
        /// before Init and after the form closes.
        /// </summary>
        private TransStrategyClass TransStrategyObj = null;  //交易策略类

        /// <summary>
        /// 交易码
        /// </summary>
        private string strTransCode = "";

        /// <summary>
        /// 界面首码
        /// </summary>
        protected string InterfaceHead;

        /// <summary>
        /// 界面尾码
        /// </summary>
        protected string InterfaceFFS;

        /// <summary>
        /// 是否显示信息提示框
        /// </summary>
        private bool bShowCommitHint;

        /// <summary>
        /// Defaults to true and is copied into the strategy on every InitTransAttribute call.
        /// </summary>
        private bool bIsShowDialog = true;
        /// <summary>
        /// 客户操作员信息
        /// </summary>
        protected csDataImport ClientInfo;

        /// <summary>
        /// Created lazily by the Validator property the first time it is read.
        /// </summary>
        private UIValidator validator;

        /// <summary>
        /// When a subclass sets this, Submit routes the strategy's check step to it instead of
        /// CheckData; ResetEvent overwrites it with CheckData again.
        /// </summary>
        protected DegMethod DegCheckData;

        protected DegMethod DegMakePackage;

        protected DegMethod DegShowRecvMsg;
        #endregion

        #region 属性

        /// <summary>
        /// 交易码，提交时需要表明准确交易码
        /// </summary>
        protected string TransCode
        {
            set { strTransCode = value; }
            get { return strTransCode; }
        }
        /// <summary>
        /// 是否显示提交后的信息，主要是在提交报文成功或失败时是否显示提示信息
        /// </summary>
        protected bool ShowCommitHint
        {
            set
            {
                bShowCommitHint = value;
                if (value)
                {
                }
                else
                {
                }
            }
        }
        /// <summary>
        /// Value read at each InitTransAttribute call, so a change takes effect on the next network
        /// step.
        /// </summary>
        public bool IsShowDialog{
            get { return bIsShowDialog; }
            set {bIsShowDialog=value;}
        }
        protected int SocketRet
        {
            get
            {
                // Reads the strategy's socket result; throws NullReferenceException before Init or
                // after the form has closed.
                return TransStrategyObj.SocketRet;
            }
        }
        /// <summary>
        /// UI验证对象，用于控件数据有效验证。
        /// </summary>
        protected UIValidator Validator
        {
            get
            {
                if (validator == null)
                {
                    validator = new UIValidator(this);
                }
                return validator;
            }
        }

        protected string ResponseInfo
        {
            get
            {
                // When the reply has no usable _RESPINFO node the lookup yields OperXml.ErrorText;
                // that marker is replaced by an empty string, so callers never show it as a
                // message.
                string info = OperXmlObj.getXmlNodeText(pubField.pubGlobDef._RESPINFO);
                if (info == OperXml.ErrorText)
                {
                    info = "";
                }
                return info;
            }
        }

       
        #endregion

        #region 公用函数

        /// <summary>
        /// Recursive function.
        /// </summary>
        /// <param name="cc"></param>
        protected void ChangeButtonStyle(Control cc)
        {
            // Recursion stops at a ButtonX, so controls nested inside a button are not visited;
            // every other control passes its children down.
            if (cc is DevComponents.DotNetBar.ButtonX)
                (cc as DevComponents.DotNetBar.ButtonX).ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            else
            {
                if (cc.Controls != null)
                    foreach (Control c in cc.Controls)
                        ChangeButtonStyle(c);
            }
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        public virtual void Init()
        {
            ChangeButtonStyle(this);
            // Direct casts: an object stored under a key with a different type throws
            // InvalidCastException here.
            ClientInfo = (csDataImport)DataPoolObj.GetDatabyKey("ClientInfo");
            DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            ProvDictObj = (csProvDict)DataPoolObj.GetDatabyKey("DictProvObj");
            CurDictObj = (csCurDict)DataPoolObj.GetDatabyKey("DictCurObj");
            AcctAuthObj = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctAuthObj");

            // The ini file always sits in the shared data folder, not in the working directory.
            IniFileObj = new IniFile(pubField.pubDataPath.DataPath + "\\interface.ini");


            CSPubFuntionObj = new CSPubFuntion();

            // The strategy is built with the TransCode current at this moment; InitTransAttribute
            // re-copies a non-empty TransCode later, so a code set after Init still reaches it.
            TransStrategyObj = CreateTransStrategyInstance(TransCode);
            OperXmlObj = TransStrategyObj.OperXmlObj;
            // Set here and again on every InitTransAttribute call, so both paths give the strategy
            // the same reply-data constant.
            TransStrategyObj.RESPPRVDATA = pubGlobDef._CMP_RESPPRVDATA1;
            DataImportDefault = TransStrategyObj.DataImportDefault;
            CsDataImportObj = TransStrategyObj.CsDataImportObj;
        }

        /// <summary>
        /// 默认检验数据输入是否符合规范
        /// </summary>
        /// <returns>检验通过则返回true,否则返回false.</returns>
        protected virtual bool CheckData()
        {
            //执行控件值有效性验证
            return TransStrategyObj.CheckData();
        }
        /// <summary>
        /// 清除表单所有输入控件的值
        /// </summary>
        protected virtual void ClearControlValue()
        {
        }

        /// <summary>
        /// 将输入的栏位信息生成报文
        /// </summary>
        protected virtual bool MakePackage()
        {
            // Connection fields and the transaction code are pushed into the strategy first, so
            // the package is built with current values.
            InitTransAttribute();
            return TransStrategyObj.MakePackage();
        }

        /// <summary>
        /// 将返回报文导入到对象内存中
        /// </summary>
        protected virtual bool ImportToData()
        {
            // This parameterless overload is the one ResetEvent and ISDegMethod hand to the
            // strategy as its import step.
            InitTransAttribute();
            return TransStrategyObj.ImportToData();
        }

        /// <summary>
        /// 将返回报文导入到对象内存中
        /// </summary>
        protected virtual bool RespPrvImportData()
        {
            InitTransAttribute();
            return TransStrategyObj.RespPrvImportData();
        }
        /// <summary>
        /// 提示交易返回的结果信息
        /// </summary>
        protected virtual bool ShowRecvMsg()
        {
            // Unlike the other wrappers this does not call InitTransAttribute; it relies on values
            // pushed by an earlier step of the same submit.
            return TransStrategyObj.ShowRecvMsg();
        }

        /// <summary>
        /// 从配置文件中读取数据到表单中
        /// </summary>
        protected virtual void ReadFileToFormUI()
        {
        }

        /// <summary>
        /// 将表单中的数据保存到配置文件中
        /// </summary>
        protected virtual void SetFormUIToFile()
        {
        }

        /// <summary>
        /// 创建或读取Xml文件到Xml文档的Dom树中
        /// 注意:1.如果不存在此文件，同时形参Xmldoc等于null,则通过此函数将创建Xml文档对象。2.一定要要确保文件存在，或形参Xmldoc有值，如果都不满足，将导致Xml对象找不到。
        /// </summary>
        /// <param name="Xmldoc">Xml文档对象</param>
        /// <param name="FileName">Xml文件完全路径及文件名</param>
        protected bool CreateOrReadXml(ref XmlDocument Xmldoc, string FileName)
        {
            // A missing file is first written as a new document with only a formInfo root, so the
            // Load below always has a file to read.
            if (!File.Exists(FileName))
            {
                XmlDocument PostXmlstrdoc = new XmlDocument();
                //创建根元素
                XmlElement rootElement = PostXmlstrdoc.CreateElement("formInfo");
                PostXmlstrdoc.AppendChild(rootElement);
                try
                {
                    XmlDeclaration xmldecl;
                    // The declaration must come before the root element, hence InsertBefore rather
                    // than AppendChild.
                    xmldecl = PostXmlstrdoc.CreateXmlDeclaration("1.0", "gb2312", null);
                    PostXmlstrdoc.InsertBefore(xmldecl, rootElement);// 向文档添加XML声明。
                    PostXmlstrdoc.Save(FileName);
                    PostXmlstrdoc = null;
                }
                catch (Exception e)
                {
                    //对错误的处理
                    return false;
                }
            }
            // A null argument gets a new document returned through ref; an existing document is
            // reused and its content is replaced by Load.
            if (Xmldoc == null)
            {
                Xmldoc = new XmlDocument();
            }
            try
            {
                // A malformed file makes Load throw; the method then returns false, with Xmldoc
                // already allocated when it was null.
                Xmldoc.Load(FileName);
            }
            catch (Exception e)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将返回报文导入到一个XML文件中
        /// </summary>
        protected bool ImportToXml()
        {
            // Like ShowRecvMsg, this runs without refreshing the strategy's attributes.
            return TransStrategyObj.ImportToXml();
        }

        /// <summary>
        /// 发送接收需要ip
        /// </summary>
        /// <returns>int:发送及接收状态</returns>
        protected bool SendRecv()
        {
            // Each of these network wrappers refreshes the strategy's settings first, so a changed
            // server address or port in ClientInfo takes effect on the next call.
            InitTransAttribute();
            return TransStrategyObj.SendRecv();
        }
        /// <summary>
        /// 发送报文接收并将报文内容保存到文件中
        /// </summary>
        /// <returns></returns>
        protected bool SendAndRecv()
        {
            InitTransAttribute();
            return TransStrategyObj.SendAndRecv();
        }
        /// <summary>
        /// 接收文件
        /// </summary>
        /// <param name="FileName">文件全名</param>
        /// <param name="LocalFilePath">本地文件存储路径</param>
        /// <returns>真接收成功,假失败</returns>
        protected bool RecvFile(string FileName, string LocalFilePath)
        {
            InitTransAttribute();
            return TransStrategyObj.RecvFile(FileName, LocalFilePath);
        }

        /// <summary>
        /// 将输入的内容转换并存放之Response域中
        /// </summary>
        /// <param name="DataImportObj">返回数据结果存储对象</param>
        /// <returns></returns>
        protected bool ImportToFFString(ref csDataImport DataImportObj)
        {
            // The result object is passed by ref, so the strategy may hand back a different
            // instance through DataImportObj.
            InitTransAttribute();
            return TransStrategyObj.ImportToFFString(ref DataImportObj);
        }

        /// <summary>
        /// 将返回的数据存储到现有对象中
        /// </summary>
        /// <param name="DataImportObj">返回数据后的结果对象</param>
        protected void ImportToData(ref csDataImport DataImportObj)
        {
            // Overload for filling a caller's own result object; it is not the one used as the
            // strategy's import delegate.
            InitTransAttribute();
            TransStrategyObj.ImportToData(ref DataImportObj);
        }

        /// <summary>
        /// 判断_FILEFLAG是否为Y,如果是返回真,否则返回假
        /// </summary>
        /// <returns></returns>
        protected bool IsFileFlag()
        {
            return TransStrategyObj.IsFileFlag();
        }
        /// <summary>
        /// 重新注册事件
        /// </summary>
        protected void ResetEvent()
        {
            // Resets the form's own delegate fields to the virtual methods, so any custom
            // DegCheckData, DegMakePackage or DegShowRecvMsg is discarded and a later Submit also
            // uses the virtual methods until a subclass sets them again.
            DegCheckData = new DegMethod(CheckData);
            DegMakePackage = new DegMethod(MakePackage);
            DegShowRecvMsg = new DegMethod(ShowRecvMsg);
            // The strategy calls back through these delegates during submit, which is how a
            // subclass override of CheckData, MakePackage or ShowRecvMsg runs inside the
            // strategy's flow.
            TransStrategyObj.DegCheckData = new TransStrategyClass.DegTransMethod(CheckData);
            TransStrategyObj.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackage);
            TransStrategyObj.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowRecvMsg);
            TransStrategyObj.DegImportToData = new TransStrategyClass.DegTransMethod(ImportToData);
            TransStrategyObj.DegRespPrvImportData = new TransStrategyClass.DegTransMethod(RespPrvImportData);
            TransStrategyObj.CsDataImportObj = CsDataImportObj;
        }

        /// <summary>
        /// Same wiring for another strategy instance, such as one made by
        /// CreateTransStrategyInstance; the form's own Deg fields are left unchanged.
        /// </summary>
        protected void ResetEvent(TransStrategyClass TransObj)
        {
            TransObj.DegCheckData = new TransStrategyClass.DegTransMethod(CheckData);
            TransObj.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackage);
            TransObj.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowRecvMsg);
            TransObj.DegImportToData = new TransStrategyClass.DegTransMethod(ImportToData);
            TransObj.DegRespPrvImportData = new TransStrategyClass.DegTransMethod(RespPrvImportData);
            TransObj.CsDataImportObj = CsDataImportObj;
        }

        /// <summary>
        /// For each of the three steps a delegate set on the form wins, and a null one falls back
        /// to the virtual method.
        /// </summary>
        private void ISDegMethod()
        {
            if (DegCheckData != null)
            {
                // DegMethod and DegTransMethod are distinct delegate types, so one cannot be
                // assigned to the other; wrapping its Invoke method adapts the signature.
                TransStrategyObj.DegCheckData = new TransStrategyClass.DegTransMethod(DegCheckData.Invoke);
            }
            else
            {
                TransStrategyObj.DegCheckData = new TransStrategyClass.DegTransMethod(CheckData);
            }

            if (DegMakePackage != null)
            {
                TransStrategyObj.DegMakePackage = new TransStrategyClass.DegTransMethod(DegMakePackage.Invoke);
            }
            else
            {
                TransStrategyObj.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackage);
            }

            if (DegShowRecvMsg != null)
            {
                TransStrategyObj.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(DegShowRecvMsg.Invoke);
            }
            else
            {
                TransStrategyObj.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowRecvMsg);
            }
            
            // The two import steps have no form-level delegate and always go to the virtual
            // methods.
            TransStrategyObj.DegImportToData = new TransStrategyClass.DegTransMethod(ImportToData);
            TransStrategyObj.DegRespPrvImportData = new TransStrategyClass.DegTransMethod(RespPrvImportData);
            TransStrategyObj.CsDataImportObj = CsDataImportObj;
        }

        /// <summary>
        /// 提交记录
        /// </summary>
        /// <returns></returns>
        protected bool Submit()
        {
            // Order matters: settings first, then delegates, then the submit; without ISDegMethod
            // the strategy would run whatever delegates an earlier call left on it.
            InitTransAttribute();
            ISDegMethod();
            return TransStrategyObj.Submit();
        }

        protected void InitTransAttribute()
        {
            InitTransAttribute(TransStrategyObj);
            // Only an empty string is skipped here; InterfaceHead and InterfaceFFS start as null,
            // and null is copied, since null does not equal "".
            if (TransCode != "")
                TransStrategyObj.TransCode = TransCode;
            if (InterfaceHead != "")
                TransStrategyObj.InterfaceHead = InterfaceHead;
            if (InterfaceFFS != "")
                TransStrategyObj.InterfaceFFS = InterfaceFFS;
            TransStrategyObj.IsShowDialog = IsShowDialog;
        }


        public void InitTransAttribute(TransStrategyClass TransObj)
        {
            // Requires Init, since ClientInfo is null before it and after the form closes.
            TransObj.AuthNo = ClientInfo.GetFieldByName("AuthNO");  //授权号
            TransObj.OpNo = ClientInfo.GetFieldByName("OpNo");  //操作员号
            TransObj.CorpNo = ClientInfo.GetFieldByName("CorpNo");  //法人
            TransObj.IpAddr = ClientInfo.GetFieldByName("ServerIP");  //IP
            // Convert.ToInt32 gives 0 for a null field and throws FormatException for non-numeric
            // text such as "80a".
            TransObj.IpPort = Convert.ToInt32(ClientInfo.GetFieldByName("TransPorts")); //端口
            TransObj.FilePort =Convert.ToInt32(ClientInfo.GetFieldByName("FilePorts"));
            TransObj.OutTime =Convert.ToInt32(ClientInfo.GetFieldByName("OutTime"));
            TransObj.RESPPRVDATA = pubGlobDef._CMP_RESPPRVDATA1;
             // Both handlers can end up subscribed more than once to the same strategy, in
             // CreateTransStrategyInstance and on each call here; the cursor tests in the handlers
             // let only the first invocation per event change the cursor and label.
             TransObj.BeforeSubmit += TransStrategyObj_BeforeSubmit;
            TransObj.AfterSubmit += TransStrategyObj_AfterSubmit;
        }

        void TransStrategyObj_AfterSubmit(object sender, TransactionEventArgs e)
        {
            // An asynchronous submit raises this on its worker thread: the form and the status label
            // are changed on the UI thread.
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<TransactionEventArgs>(TransStrategyObj_AfterSubmit), sender, e);
                return;
            }
            // Runs only while the wait cursor is shown, so duplicate or unmatched calls leave the
            // cursor alone.
            if (this.Cursor == Cursors.WaitCursor)
            {
                this.Cursor = Cursors.Default;
                // The main window's status label may be a WinForms Control or a DotNetBar
                // BaseItem; each is tried in turn and nothing happens if it is neither.
                Control cc = MenuClass.FormMainInfo.Instance.linkLabelObj as Control;
                if (cc != null)
                {
                    cc.Text = "完成";
                    // Processes pending messages so the label repaints at once, before the handler
                    // returns.
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    BaseItem _cc = MenuClass.FormMainInfo.Instance.linkLabelObj as BaseItem;
                    if (_cc != null)
                    {
                        _cc.Text = "完成";
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of the after-submit handler: it sets the wait cursor and the "in progress" status
        /// text.
        /// </summary>
        void TransStrategyObj_BeforeSubmit(object sender, TransactionEventArgs e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<TransactionEventArgs>(TransStrategyObj_BeforeSubmit), sender, e);
                return;
            }
            // Only a Default cursor is switched, so a repeated invocation while the wait cursor is
            // already shown changes nothing.
            if (this.Cursor == Cursors.Default)
            {
                this.Cursor = Cursors.WaitCursor;
                Control cc = MenuClass.FormMainInfo.Instance.linkLabelObj as Control;
                if (cc != null)
                {
                    cc.Text = "正在交易...";
                    System.Windows.Forms.Application.DoEvents();
                }
                else
                {
                    BaseItem _cc = MenuClass.FormMainInfo.Instance.linkLabelObj as BaseItem;
                    if (_cc != null)
                    {
                        _cc.Text = "正在交易...";
                    }
                }
            }
            
        }

        /// <summary>
        /// Synchronous submit with the virtual methods as steps; it ignores custom Deg fields
        /// because ResetEvent overwrites them, whereas Submit honours them.
        /// </summary>
        protected bool SubmitTrans()
        {
            InitTransAttribute();
            ResetEvent();
            return TransStrategyObj.Submit();
        }

        /// <summary>
        /// Returns as soon as the strategy starts the submit; the end is seen only through the
        /// AfterSubmit handler.
        /// </summary>
        protected void AsynSubmitTrans()
        {
            InitTransAttribute();
            ResetEvent();
            TransStrategyObj.AsynSubmit();
        }

        /// <summary>
        /// 提交按钮单击事件
        /// </summary>
        protected virtual void btnSubmit_Click(object sender, EventArgs e)
        {
            // The default button uses SubmitTrans, so custom Deg delegates are not used; a
            // subclass overrides this handler to change that.
            if (SubmitTrans())
            {
            }
        }

        #endregion

        protected void FrmBaseInherit_Activated(object sender, EventArgs e)
        {
            // Form.ToString gives "Namespace.Type, Text: ..." and the split takes the second
            // piece. For example "ElbeMex.FrmQuery, Text: Query" yields "FrmQuery". A nested
            // namespace would make that piece a namespace segment instead.
            char[] ch = { '.', ',' };
            // Help is shown only when a help object is cached under "help" and the extracted form
            // name is not empty.
            XmlHelpClass pHelp = (XmlHelpClass)DataPoolObj.GetDatabyKey("help");
            string[] s = sender.ToString().Split(ch);
            string sForm = s[1];
            if (sForm != "" && pHelp != null)
            {
                pHelp.ShowFormHelp(sForm);
            }
        }

        /// <summary>
        /// Releases the cached references and the strategy; any wrapper called after close throws
        /// NullReferenceException because TransStrategyObj is null.
        /// </summary>
        private void FrmBaseInherit_FormClosed(object sender, FormClosedEventArgs e)
        {
            XmlHelpClass pHelp = (XmlHelpClass)DataPoolObj.GetDatabyKey("help");
            // The shared help object is refreshed when this form closes.
            if (pHelp != null)
                pHelp.Refresh();

            ClientInfo = null;

            DictObj = null;          //数据字典对象
            
            AcctAuthObj = null;            //账号授权对象

            IniFileObj = null;               //文件操作对象

            CSPubFuntionObj = null;  //公共功能类

            OperXmlObj = null;  //报文对象
            
            DataImportDefault = null;  //返回结果只有默认结果集的导入报文

            CsDataImportObj = null;  //导入报文交易返回结果

            TransStrategyObj = null;  //交易策略类
            // An open balloon tip is closed along with the form.
            if (BalloonObj != null)
            {
                BalloonObj.Close();
                BalloonObj = null;
            }
        }

        /// <summary>
        /// Opens the report form with the given report name, data source name and table; returns
        /// true only when that form's DialogResult reads OK at the point it is checked.
        /// </summary>
        public bool ReportData(string pReportName, string pReportDataSourceName, System.Data.DataTable pDataSource)
        {
            bool pResult = false;
            FrmReport pfrmReport = new FrmReport(pReportName, pReportDataSourceName, pDataSource);
            pfrmReport.Show();
            if (pfrmReport.DialogResult == DialogResult.OK)
            {
                pResult = true;
            }

            return pResult;
        }

        /// <summary>
        /// Holds at most one balloon tip per form; showing a new one closes the previous one.
        /// </summary>
        protected DevComponents.DotNetBar.Balloon BalloonObj;

        /// <summary>
        /// The shorter overloads pass an empty caption and -1 for height and wait time, which the
        /// full overload turns into defaults.
        /// </summary>
        public void balloon(string text, Control ctrl) { balloon(string.Empty,text, ctrl); }
        public void balloon(string Caption, string Text, Control ctrl) { balloon(Caption, Text, ctrl, -1); }
        public void balloon(string Caption, string Text, Control ctrl, int Height) { balloon(Caption, Text, ctrl, Height, -1); }
        public void balloon(string Caption, string Text, Control ctrl, int Height, int waitSeconds)
        {
            // Any balloon still open is closed before a new one is made.
            if (BalloonObj != null)
            {
                BalloonObj.Close();
                BalloonObj = null;
            }
            // Negative wait times become 3 seconds, so the shorter overloads (which pass -1) give
            // a 3-second tip; 0 is kept as given.
            if (waitSeconds < 0) waitSeconds = 3;
            BalloonObj = new DevComponents.DotNetBar.Balloon();
            BalloonObj.Style = eBallonStyle.Balloon;
            BalloonObj.AutoScroll = true;
            BalloonObj.Width = 200;
            // A height of 0 or less keeps the balloon's default height; the width is always 200.
            if (Height > 0)
            {
                BalloonObj.Height = Height;
            }
            BalloonObj.AlertAnimation = eAlertAnimation.TopToBottom;
            BalloonObj.AutoClose = true;
            BalloonObj.AutoCloseTimeOut = waitSeconds;
            BalloonObj.Owner = this;
            BalloonObj.CaptionText = Caption;
            BalloonObj.Text = Text;
            BalloonObj.Show(ctrl, true);
            ctrl.Focus();
        }
        /// <summary>
        /// Safe to call repeatedly: a second call finds BalloonObj null and does nothing.
        /// </summary>
        public void CloseBaloon()
        {
            if (BalloonObj != null)
            {
                BalloonObj.Close();
                BalloonObj = null;
            }
        }

        public TransStrategyClass CreateTransStrategyInstance(string transCode)
        {
            return CreateTransStrategyInstance(transCode, true);
        }

        /// <summary>
        /// With monitorSubmit false no cursor handlers are attached here, but
        /// InitTransAttribute(TransObj) still attaches them when called on that instance.
        /// </summary>
        public TransStrategyClass CreateTransStrategyInstance(string transCode, bool monitorSubmit)
        {
            TransStrategyClass transObj = new TransStrategyClass(transCode);
            if (monitorSubmit)
            {
                transObj.BeforeSubmit += TransStrategyObj_BeforeSubmit;
                transObj.AfterSubmit += TransStrategyObj_AfterSubmit;
            }
            return transObj;
        }

        /// <summary>
        /// Switching away from the form closes its balloon tip.
        /// </summary>
        private void FrmBaseInherit_Deactivate(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void ribbonClient_Click(object sender, EventArgs e)
        {
        }

        #region ListView Helper

        /// <summary>
        /// Parameterless bool signature matching CheckData, MakePackage and ShowRecvMsg, so those
        /// methods can be stored in the Deg fields.
        /// </summary>
        protected delegate bool DegMethod();

        #endregion
        #region 控件拖拽后对齐功能

        /// <summary>
        /// 将某个组里的控件的左侧边线与一个控件的左侧边线对齐,目前仅用在提交按钮的左侧边线排齐
        /// </summary>
        protected void AlignControlsLeftToSubmit(params Control[] controls)
        {
            // btnSubmit is added directly to ribbonClient by InitializeComponent, so it meets
            // AlignControlsLeft's rule for the base control.
            AlignControlsLeft(btnSubmit, controls);
        }

        /// <summary>
        /// 将某个组里的控件的左侧边线与一个控件的左侧边线对齐
        /// </summary>
        protected void AlignControlsLeft(Control basedCtrl, Control[] controls)
        {
            // A null or empty array does nothing; the rule on the base control is checked only
            // after this test.
            if (controls == null || controls.Length == 0) return;
            // The base control's Left counts only as ribbonClient coordinates when ribbonClient is
            // its parent, hence this requirement.
            if (basedCtrl.Parent != this.ribbonClient) throw new ArgumentException("必需要使用在最底层的控件");
            foreach (Control ctrl in controls)
            {
                //转换坐标为基于对话窗体客户区的坐标
                int basedLeft = 0;
                bool directChild = true;
                // Adds up the Left of each container between the control and ribbonClient; for a
                // control in a panel at Left 20 inside a group at Left 10, basedLeft is 30, and
                // with btnSubmit at 465 the control gets Left 435 before the extra 3.
                Control tmpCtrl = ctrl.Parent;
                // A control that is not under ribbonClient has every ancestor up to the top
                // summed.
                while (tmpCtrl != null && tmpCtrl != this.ribbonClient)
                {
                    basedLeft += tmpCtrl.Left;
                    tmpCtrl = tmpCtrl.Parent;
                    directChild = false;
                }
                ctrl.Left = basedCtrl.Left - basedLeft;
                if (!directChild) //如果控件的父控件不是基于客户区，适当补充
                    ctrl.Left += 3;
            }
        }

        protected void AlignControlsTopToSbumit(params Control[] controls)
        {
            AlignControlsTop(btnSubmit, controls);
        }

        /// <summary>
        /// Vertical twin of AlignControlsLeft: ancestor Tops are summed and subtracted, and nested
        /// controls get 3 extra pixels.
        /// </summary>
        protected void AlignControlsTop(Control basedCtrl, Control[] controls)
        {
            if (controls == null || controls.Length == 0) return;
            if (basedCtrl.Parent != this.ribbonClient) throw new ArgumentException("必需要使用在最底层的控件");
            foreach (Control ctrl in controls)
            {
                //转换坐标为基于对话窗体客户区的坐标
                int basedTop = 0;
                bool directChild = true;
                Control tmpCtrl = ctrl.Parent;
                while (tmpCtrl != null && tmpCtrl != this.ribbonClient)
                {
                    basedTop += tmpCtrl.Top;
                    tmpCtrl = tmpCtrl.Parent;
                    directChild = false;
                }
                ctrl.Top = basedCtrl.Top - basedTop;
                if (!directChild) //如果控件的父控件不是基于客户区，适当补充
                    ctrl.Top += 3;
            }
        }

        /// <summary>
        /// Passing -1 for a margin keeps that dimension; for a parent 820 wide, Left 12 and
        /// marginRight 10, the new width is 820 - 12 - 10 = 798.
        /// </summary>
        protected void ResetRightBottomMargin(Control ctrl, int marginRight, int marginBottom)
        {
            // A control without a parent has nothing to measure against and is left unchanged.
            if (ctrl.Parent == null) return;
            int newWidth = ctrl.Width;
            int newHeight = ctrl.Height;
            if (marginRight != -1)
            {
                newWidth = ctrl.Parent.Width - ctrl.Left - marginRight;
            }
            if (marginBottom != -1)
            {
                newHeight = ctrl.Parent.Height - ctrl.Top - marginBottom;
            }
            // A computed width or height of 0 or less falls back to the control's current size
            // rather than collapsing it.
            if (newHeight <= 0)
            {
                newHeight = ctrl.Height;
            }
            if (newWidth <= 0)
            {
                newWidth = ctrl.Width;
            }
            ctrl.Size = new Size(newWidth, newHeight);
        }

        /// <summary>
        /// 算出ctrl到最顶层ribbonClient的距离，直接设置其右边距
        /// </summary>
        protected void SetSubmitButtonRightMargin(Control ctrl, int marginRight)
        {
            // Converts ctrl's left edge into ribbonClient coordinates, then places btnSubmit so
            // its right edge sits marginRight pixels inside ctrl's right edge.
            Control rootCtrl = this.ribbonClient;
            int left = 0;
            Control tmpCtrl = ctrl.Parent;
            while (tmpCtrl != null && tmpCtrl != rootCtrl)
            {
                left += tmpCtrl.Left;
                tmpCtrl = tmpCtrl.Parent;
            }
            left += ctrl.Left;
            // For ctrl at Left 10 inside a group at Left 12, width 780, button width 75 and margin
            // 10: 22 + 780 - 75 - 10 = 717.
            int newLeft = left + ctrl.Width - btnSubmit.Width - marginRight;
            // A negative result would push the button off the left edge, so in that case it is not
            // moved.
            if (newLeft >= 0)
            {
                btnSubmit.Left = newLeft;
            }
        }

        /// <summary>
        /// 初始化在客户区范围内的Group Panels, 包括:设置正确的宽度
        /// </summary>
        protected void InitialAlignGroupPanels()
        {
            // Only direct children of ribbonClient are checked; nested panels are not visited.
            Control ctrlContainer = this.ribbonClient;
            foreach (Control c in ctrlContainer.Controls)
            {
                // Anchored to both sides means the control stretches with the form, so its right
                // margin is set to 10 while its height is kept.
                if ((c.Anchor & AnchorStyles.Left) != 0 && (c.Anchor & AnchorStyles.Right) != 0)
                {//认为该控件是紧贴左右边的控件
                    ResetRightBottomMargin(c, 10, -1);
                }
            }
        }
        #endregion

        /// <summary>
        /// 导出窗口调用方法
        /// 将DataTable传入导出控件
        /// </summary>
        /// <param name="dt"></param>
        protected void ExportTable(DataTable dt, string transCode)
        {
            // A null table or one with no rows shows a "no data to export" message instead of
            // opening the export window.
            if (dt != null && dt.Rows.Count > 0)
            {
                FrmPubExport f = new FrmPubExport(dt,transCode);
                f.ScreenTitle = this.Text;
                // Modal with this form as owner, so the call returns only after the export window
                // closes.
                f.ShowDialog(this);
            }
            else
            {
                PubDialog.ShowDlgForm("没有要导出的数据");
            }
        }
        /// <summary>
        /// A null result object does nothing and shows no message; a null dtIccData is passed on
        /// and gets the message from the table overload.
        /// </summary>
        protected void ExportTable(csDataImport dataImport, string transCode)
        {
            if (dataImport != null)
                ExportTable(dataImport.dtIccData, transCode);
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        public DevComponents.DotNetBar.ButtonX btnSubmit;

        /// <summary>
        /// Disposes the designer component container before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places btnSubmit on ribbonClient at (465, 352) and hooks the Click, Activated,
        /// Deactivate and FormClosed handlers that this class defines.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.AutoScroll = true;
            this.ribbonClient.Controls.Add(this.btnSubmit);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Click += new System.EventHandler(this.ribbonClient_Click);
            // 
            // btnSubmit
            // 
            this.btnSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnSubmit.Location = new System.Drawing.Point(465, 352);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 25);
            this.btnSubmit.TabIndex = 0;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // FrmBaseInherit
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmBaseInherit";
            this.TabText = "FrmBaseInherit";
            this.Text = "FrmBaseInherit";
            this.Deactivate += new System.EventHandler(this.FrmBaseInherit_Deactivate);
            this.Activated += new System.EventHandler(this.FrmBaseInherit_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBaseInherit_FormClosed);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
