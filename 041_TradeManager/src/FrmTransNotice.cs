/*
 * Runs a business-notice query: the user picks a business type and, depending on that type, a bill
 * number or a processing flag, and the matching records are listed in lstRecv; for checked rows
 * the user can send a separate CFRT59 reply transaction. Changing the type switches TransCode and
 * MsgTyp, and the grid is rebuilt because its columns depend on the transaction code. The
 * overridden CheckData, MakePackage and ShowRecvMsg validate the input, fill the outgoing XML and
 * store the continuation marker in contlast. btnSubmit_Click keeps resubmitting through
 * ConMakePackage while the response flags more data, then binds CsDataImportObj.dtIccData to the
 * grid.
 */
using ElbeMex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using pubField;
using DalmeLia;
using ZenbeNor;
using PubControl;
using TransStrategy;

namespace TradeManager
{
    /// <summary>
    /// 业务通知查询
    /// </summary>
    public class FrmTransNotice : ElbeMex.FrmQryInherit
    {
        /// <summary>
        /// Message type written into the query package: 1027 for BNQT01, 1032 for BNQT02 and
        /// BNQT03.
        /// </summary>
        private string MsgTyp;
        /// <summary>
        /// Id of the row currently being replied to; btnRepiy_Click sets it before each TCFRT59
        /// submit and MakePackageCFRT59 sends it.
        /// </summary>
        private string ID;
        /// <summary>
        /// Continuation marker from the latest response, which ConMakePackage sends back to ask for
        /// the next batch.
        /// </summary>
        private string contlast;
        private int con;
        /// <summary>
        /// Separate strategy object for the CFRT59 reply, so reply packages are built in its own
        /// OperXmlObj rather than the query form's.
        /// </summary>
        public TransStrategyClass TCFRT59;
        public DevComponents.DotNetBar.LabelX labelX1;
        private PubControl.UCcombox ucTXTyp;
        public DevComponents.DotNetBar.LabelX labelX22;
        private PubControl.UCcombox ucDealFlg;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPanelList;
        public PubControl.UcShowDetail lstRecv;
        private DevComponents.DotNetBar.ButtonX btnRepiy;
        private System.ComponentModel.IContainer components = null;

        public FrmTransNotice()
        {
            InitializeComponent();            
        }

        //虚方法初始化窗口
        public override void Init()
        {
            base.Init();
            // Starts on CQRM07, the same code BNQT01 selects, before any type has been chosen.
            this.TransCode = "CQRM07";
            // The starting message type. Selecting BNQT01 changes it to 1027, and the other types
            // set it back to this value.
            MsgTyp="1032";
            // The grid layout is looked up by transaction code, so the code must be set on lstRecv
            // before BindDatatoGrid.
            lstRecv.TransCode = this.TransCode;
            lstRecv.BindDatatoGrid(this.TransCode); //绑定GRID结构
            this.lstRecv.CheckAll = true;

            TCFRT59 = base.CreateTransStrategyInstance("CFRT59");//实例化交易策略业务类
        }


        /// <summary>
        /// 业务类型change事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucTXTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each known key sets the transaction code, the message type and which inputs apply; a
            // key other than these three leaves the previous settings in place but still rebinds
            // the grid below.
            if (this.ucTXTyp.GetDictKey() == "BNQT01")
            {
                this.TransCode = "CQRM07";
                MsgTyp = "1027";
                btnRepiy.Visible = false;
                txtIdNb.Enabled = true;
                ucDealFlg.Enabled = false;
            }
            // BNQT02 clears the bill number and enables the processing flag.
            if (this.ucTXTyp.GetDictKey() == "BNQT02")
            {
                this.TransCode = "CQRM08";
                MsgTyp = "1032";
                txtIdNb.Clear();
                ucDealFlg.Enabled = true;
                btnRepiy.Visible = false;
            }
            // BNQT03 disables the bill number and shows the reply button straight away.
            if (this.ucTXTyp.GetDictKey() == "BNQT03")
            {
                this.TransCode = "CQRM09";
                MsgTyp = "1032";
                txtIdNb.Clear();
                txtIdNb.Enabled = false;
                ucDealFlg.Enabled = true;
                btnRepiy.Visible = true;
            }
            
            // Old results and columns are dropped before rebinding because each transaction code
            // has its own column set.
            CsDataImportObj.Clear(false);
            lstRecv.dgvSimeple.Columns.Clear();
            lstRecv.TransCode = this.TransCode;
            lstRecv.BindDatatoGrid(this.TransCode);
        }


        /// <summary>
        /// 校验数据
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }
            // A negative SelectedIndex means no business type has been picked.
            if (this.ucTXTyp.SelectedIndex < 0)
            {
                base.balloon("", "请选择业务类型", this.ucTXTyp);
                return false;
            }
            // The bill number is required only for BNQT01.
            if (this.ucTXTyp.GetDictKey() == "BNQT01"&& string.IsNullOrEmpty(this.txtIdNb.Text))
            {
                base.balloon("", "票据号码不能为空", this.txtIdNb);
                return false;
            }
            // A processing flag is required only for BNQT03; BNQT02 passes with none selected.
            if (this.ucTXTyp.GetDictKey() == "BNQT03" && this.ucDealFlg.SelectedIndex < 0)            
            {
                base.balloon("", "请选择处理标志", this.ucDealFlg);

                return false;
            }
            return true;
        }

        /// <summary>
        /// 组包，发送公共区数据到服务端
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            //组头
            base.MakePackage();

            //交易类型(三级交易码)
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            //报文类型
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, this.MsgTyp);            
            //查询账户信息
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            // Province, account number and currency come from the Account row at the index
            // selected in cmbDbAcct.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QRYTYP, this.ucTXTyp.GetDictKey());            
            OperXmlObj.updateXmlNode(pubGlobDef._IDNB, this.txtIdNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_DEALFLG, this.ucDealFlg.GetDictKey());            
            // Blank marker asks for the first batch; ConMakePackage overwrites it for follow-up
            // requests.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }
        /// <summary>
        /// 发送成功，处理接包数据
        /// </summary>
        /// <returns></returns>
        protected override bool ShowRecvMsg()
        {
            // Keeps the marker so the next continuation request can resume where this response
            // stopped.
            contlast = OperXmlObj.getXmlNodeText(pubGlobDef._CME_CONTLAST);
            return true;
        }
        /// <summary>
        /// 组包，发送公共区数据到服务端
        /// </summary>
        /// <returns></returns>
        protected bool ConMakePackage()
        {
            //组包
            MakePackage();
            // Builds the normal package, then replaces the blank marker with the stored one.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, contlast);

            return true;
        }

        /// <summary>
        /// 点击查询按钮，执行业务策略
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The previous results are cleared so this query starts from an empty result set.
            con = 0;
            CsDataImportObj.Clear(false);
            if (SubmitTrans())
            {
                // While the response flag reads "1", resubmit with the continuation package. For
                // three batches, the first submit returns 1, the second returns 1 and the third
                // returns something else, giving two extra Submit calls.
                while (OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CONTFLAG) == "1")
                {
                    DegMakePackage=ConMakePackage;
                    //发送交易
                    Submit();
                }
            }

            // The grid is rebuilt from dtIccData after the loop, including when SubmitTrans
            // returned false.
            this.lstRecv.ClearRows();
            this.lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            this.lstRecv.BindDatatoGrid(this.TransCode); //绑定GRID结构

        }

       

        #region 回复
       /// <summary>
       /// 校验数据
       /// </summary>
       /// <returns></returns>
        private bool CheckDataCFRT59()
        {
            // Checks the grid's current row index, not the set of checked rows that btnRepiy_Click
            // iterates.
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组包，发送公共区数据到服务端
        /// </summary>
        /// <returns></returns>
        private bool MakePackageCFRT59()
        {
            // Fills the strategy's own XML with the same account fields, the fixed code CFRT59,
            // message type 1031, the current business type and the row id.
            TCFRT59.MakePackage();
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT59");//交易类型(三级交易码)
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1031");
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_QRYTYP, this.ucTXTyp.GetDictKey());
            TCFRT59.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_ID, ID);
            return true;
        }
        /// <summary>
        /// 回复按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRepiy_Click(object sender, EventArgs e)
        {
            // Each checked row is sent as its own CFRT59 transaction.
            List<int> num = lstRecv.GetSelectedRowNum();
            if(num==null || num.Count==0)
            {
                PubDialog.ShowDlgForm("请选择至少一条记录");
                return;
            }
            for (int i = 0; i < num.Count; i++)
            {
                // Reads the "id" column of that row into ID, which MakePackageCFRT59 reads while
                // building the package.
                this.ID = CsDataImportObj.GetFieldByNames("id", num[i]);
                //初始化交易策略业务类属性
                InitTransAttribute(TCFRT59);

                // The strategy takes this form's check and package methods as delegates, so it
                // validates and fills using the form's controls.
                TCFRT59.DegCheckData = CheckDataCFRT59;
                TCFRT59.DegMakePackage = MakePackageCFRT59;
                // A failed row shows a message and the loop moves on; the closing dialog appears
                // after the loop whatever each row returned.
                if (!TCFRT59.Submit()) PubDialog.ShowDlgForm("此笔交易未成功",pubDlgInfo.mt_Information, 0);
            }
            PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
        }

       /// <summary>
       /// 窗体加载
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void FrmTransNotice_Load(object sender, EventArgs e)
        {
            // Setup runs on Load rather than in the constructor, after InitializeComponent has
            // created the controls.
            Init();
        }
        #endregion

        /// <summary>
        /// 显示或隐藏回复按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucDealFlg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ITS001 shows the reply button and ITS002 hides it; any other key leaves its
            // visibility unchanged.
            if (this.ucDealFlg.GetDictKey() == "ITS001")
                this.btnRepiy.Visible = true;
            if (this.ucDealFlg.GetDictKey() == "ITS002")
                this.btnRepiy.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the controls themselves go through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码生成器定义的方法（勿动）
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucTXTyp = new PubControl.UCcombox();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ucDealFlg = new PubControl.UCcombox();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnRepiy = new DevComponents.DotNetBar.ButtonX();
            this.GroupPanelList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.ucDealFlg);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.txtIdNb);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.ucTXTyp);
            this.groupPanel1.Controls.Add(this.labelX22);
            this.groupPanel1.Size = new System.Drawing.Size(798, 134);            
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Text = "查询信息";
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX22, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucTXTyp, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIdNb, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucDealFlg, 0);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(642, 12);         
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(27, 15);
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            this.labelAccNo.Text = "查询账户";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(558, 23);            
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
            // 
            // btnSubmit
            //             
            this.btnSubmit.Location = new System.Drawing.Point(632, 104);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            // 
            // ucTXTyp
            // 
            this.ucTXTyp.DictIndex = 226;
            this.ucTXTyp.DisplayMember = "Text";
            this.ucTXTyp.DispMode = 0;
            this.ucTXTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucTXTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucTXTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucTXTyp.FormattingEnabled = true;
            this.ucTXTyp.InitValue = "";
            this.ucTXTyp.ItemHeight = 17;
            this.ucTXTyp.Location = new System.Drawing.Point(89, 41);
            this.ucTXTyp.Name = "ucTXTyp";
            this.ucTXTyp.Size = new System.Drawing.Size(164, 23);
            this.ucTXTyp.Sorted = true;
            this.ucTXTyp.TabIndex = 90;
            this.ucTXTyp.SelectedIndexChanged += new System.EventHandler(this.ucTXTyp_SelectedIndexChanged);
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(27, 44);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(56, 18);
            this.labelX22.TabIndex = 89;
            this.labelX22.Text = "业务类型";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(288, 44);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 91;
            this.labelX1.Text = "票据号码";
            // 
            // txtIdNb
            // 
            // 
            // 
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            this.txtIdNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIdNb.Location = new System.Drawing.Point(350, 41);
            this.txtIdNb.MaxLength = 34;
            this.txtIdNb.Name = "txtIdNb";
            this.txtIdNb.Size = new System.Drawing.Size(250, 21);
            this.txtIdNb.TabIndex = 92;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(27, 73);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 93;
            this.labelX2.Text = "处理标志";
            // 
            // ucDealFlg
            // 
            this.ucDealFlg.DictIndex = 227;
            this.ucDealFlg.DisplayMember = "Text";
            this.ucDealFlg.DispMode = 0;
            this.ucDealFlg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucDealFlg.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucDealFlg.Enabled = false;
            this.ucDealFlg.FormattingEnabled = true;
            this.ucDealFlg.InitValue = "";
            this.ucDealFlg.ItemHeight = 17;
            this.ucDealFlg.Location = new System.Drawing.Point(89, 70);
            this.ucDealFlg.Name = "ucDealFlg";
            this.ucDealFlg.Size = new System.Drawing.Size(164, 23);
            this.ucDealFlg.Sorted = true;
            this.ucDealFlg.TabIndex = 94;
            this.ucDealFlg.SelectedIndexChanged += new System.EventHandler(this.ucDealFlg_SelectedIndexChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnRepiy);
            this.groupPanel2.Controls.Add(this.GroupPanelList);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 150);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(798, 271);            
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 24;
            this.groupPanel2.Text = "查询结果";
            // 
            // btnRepiy
            // 
            this.btnRepiy.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;            
            this.btnRepiy.Location = new System.Drawing.Point(350, 213);
            this.btnRepiy.Name = "btnRepiy";
            this.btnRepiy.Size = new System.Drawing.Size(90, 23);
            this.btnRepiy.TabIndex = 14;
            this.btnRepiy.Text = "标记为已处理";
            this.btnRepiy.Visible = false;
            this.btnRepiy.Click += new System.EventHandler(this.btnRepiy_Click);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.GroupPanelList.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelList.Controls.Add(this.lstRecv);
            this.GroupPanelList.Location = new System.Drawing.Point(18, 9);
            this.GroupPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelList.Name = "GroupPanelList";
            this.GroupPanelList.Size = new System.Drawing.Size(729, 185);            
            // 
            // 
            // 
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.GroupPanelList.TabIndex = 13;
            // 
            // lstRecv
            // 
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.HideCheckColumn = false;
            this.lstRecv.IsShowDetail = false;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 0);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(723, 179);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 10;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // 
            // FrmTransNotice
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmTransNotice";
            this.TabText = "业务通知查询";
            this.Text = "业务通知查询";
            this.Load += new System.EventHandler(this.FrmTransNotice_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
