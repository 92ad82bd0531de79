/*
 * Runs a pledge-release screen on top of FrmTicketBaseInfo, using two transactions. The base query
 * package gets the pledgor account and pledge date range from MakePackage. The 查询 button sums the
 * amounts of the selected list rows and submits a separate CQRT19 query through TCQRT19. Its reply
 * fills the pledgee (Cb*) and pledgor (Cp*) fields. MakePackageTMultiTrans later copies those same
 * controls into the multi-transaction package, so that package carries whatever the last CQRT19
 * reply left there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;

//加载PubControl文件中的控件类型
using PubControl;

//加载pubField中的消息头等结构
using pubField;
using DalmeLia;

using TransStrategy;
using ZenbeNor;


namespace TradeManager
{
    /// <summary>
    /// 功能：解质押
    /// </summary>
    public class FrmCancelPledge : TradeManager.FrmTicketBaseInfo
    {
        // 通信相关

        private TransStrategyClass TCQRT19;            // 票据质押情况登记簿查询   CQRT19报文中的TCS002
        /// <summary>
        /// Controls this form adds to the inherited group panels; InitializeComponent places them
        /// next to the base controls.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCpsrAccNo;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DateTimePicker dtCztnDatTo;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DateTimePicker dtCztnDatFr;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labAmt;
        private DevComponents.DotNetBar.ButtonX btnQry;
        public UCcombox ucCbTyp;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbOrgCode;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbConBnk;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpAccNo;
        public DevComponents.DotNetBar.LabelX labelX20;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 功能：解质押
        /// </summary>
        public FrmCancelPledge()
        {
            InitializeComponent();
            // Init runs on Load rather than in the constructor, so it starts only after
            // InitializeComponent has built every control it uses.
            this.Load += delegate { this.Init(); };
        }

        /// <summary>
        /// 描述：信息初始化
        /// </summary>
        public override void Init()
        {
            // base.Init runs first, so the header values set below apply after the base set-up.
            base.Init();

            // 定义报文头
            this.MsgTyp = "0191";
            // These configure the second-stage transaction whose package MakePackageTMultiTrans
            // fills.
            this.MultiTransCode = "CFRT62";
            this.MultiMsgTyp = "0190";

            // One instance per Init; each query click reuses it and rebinds its callbacks.
            TCQRT19 = CreateTransStrategyInstance("CQRT19");                   // 票据质押情况登记簿查询
        }

        /// <summary>
        /// 描述：TCS001中的处理
        /// </summary>
        protected override bool MakePackage()
        {
            // The base package is built first; the lines below then write the query-specific nodes
            // into it.
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CPSRACCNO, this.txtCpsrAccNo.Text.Trim() );
            // Dates go out as four-digit year, two-digit month and day joined by dashes, taken
            // from the pickers as chosen.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CZTNDATFR, this.dtCztnDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBQRYINFO_CZTNDATTO, this.dtCztnDatTo.Value.ToString("yyyy-MM-dd"));

            return true;
        }

        /// <summary>
        /// 描述：TCQRT19中数据检查回调函数
        /// </summary>
        private bool CheckDateCQRT19()
        {
            // 检查数据有效性
            if (this.txtCpsrAccNo.Text.Trim() == "")
            {
                // An empty or all-space account fails. The balloon is anchored at the text box and
                // the false result reaches TCQRT19 through DegCheckData.
                balloon("", "请输入出质人账号", txtCpsrAccNo);
                return false;
            }
            return true;
        }


        /// <summary>
        /// 描述：TCQRT19组包回调函数
        /// </summary>
        private bool MakePackageCQRT19()
        {
            // The strategy's own package comes first, then its trans code and message type are
            // overwritten. The debit account's province, number and currency are read from the row
            // at cmbDbAcct.SelectedIndex.
            TCQRT19.MakePackage();
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT19");
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "0192");
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            // BusCode comes from lstRecv.SelectedIndex alone, a single row, even when btnQry_Click
            // sums several selected rows.
            TCQRT19.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_BUSCODE, CsDataImportObj.GetFieldByNames("BusCode", this.lstRecv.SelectedIndex));

            return true;
        }


        /// <summary>
        /// 描述：TCQRT19中展现页面回调函数
        /// </summary>
        private bool ShowMessageCQRT19()
        {           
            // Reply nodes under COLLZTN feed the Cb* controls; the account node CBACCNO lands in
            // txtCrAccNo, which MakePackageTMultiTrans later sends as _CMP_CRACCNO.
            this.txtCbNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBNAM);
            this.ucCbTyp.SetDictTextByKey(TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBTYP));
            // The type box is locked once filled, so the key later read back by GetDictKey is the
            // one the reply gave.
            this.ucCbTyp.Enabled = false;
            this.txtCbOrgCode.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBORGCODE);
            this.txtCrAccNo.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBACCNO);
            this.txtCbOpBnk.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBOPBNK);
            this.txtCbOpBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBOPBNKNAM);
            this.txtCbConBnk.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBCONBNK);
            this.txtCbConBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTN_CBCONBNKNAM);

            // Reply nodes under COLLZTNPROPSR feed the Cp* controls, which the designer marks
            // read-only.
            this.txtCpNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRNAM);
            this.ucTyp.SetDictTextByKey(TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRTYP));
            this.txtCpOrgCode.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRORGCODE);
            this.txtCpAccNo.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRACCNO);
            this.txtCpOpBnk.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNK);
            this.txtCpOpBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNKNAM);
            this.txtCpConBnk.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNK);
            this.txtCpConBnkNam.Text = TCQRT19.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNKNAM);

            return true;
        }


        // 查询
        private void btnQry_Click(object sender, EventArgs e)
        {
           //票据金额合计
            selectRows = lstRecv.GetSelectedRowNum();
            double allAmt = 0;
            for (int m = 0; m < selectRows.Count; m++)
            {                               
                allAmt += Convert.ToDouble(CsDataImportObj.GetFieldByNames("BillAmt", selectRows[m]));
            }
            labAmt.Text = allAmt.ToString();
            // Attributes are reset before the callbacks are bound. Plain assignment replaces the
            // previous click's delegates instead of stacking them.
            InitTransAttribute(TCQRT19);

            // 赋值回调函数
            TCQRT19.DegCheckData = new TransStrategyClass.DegTransMethod(this.CheckDateCQRT19);
            TCQRT19.DegMakePackage = new TransStrategyClass.DegTransMethod(this.MakePackageCQRT19);
            TCQRT19.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(this.ShowMessageCQRT19);

            // Submit comes last, after every callback is in place.
            TCQRT19.Submit();
        }

        //描述：TCS002中的处理
        protected override bool MakePackageTMultiTrans()
        {
            // The base fields come first; pledgor values follow, then pledgee values under the
            // COLLZTNBK nodes, all taken untrimmed from the controls ShowMessageCQRT19 filled.
            base.MakePackageTMultiTrans();
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRNAM, this.txtCpNam.Text);
            // GetDictKey turns the shown dictionary text back into the key that SetDictTextByKey
            // received.
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRTYP, this.ucTyp.GetDictKey());              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRORGCODE, this.txtCpOrgCode.Text);  
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, this.txtCrAccNo.Text);              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNK, this.txtCpOpBnk.Text);              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSROPBNKNAM, this.txtCpOpBnkNam.Text);              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNK, this.txtCpConBnk.Text);             
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNPROPSR_CPSRCONBNKNAM, this.txtCpConBnkNam.Text);              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBNAM, this.txtCbNam.Text);              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBTYP, this.ucCbTyp.GetDictKey());              
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBOPBNK, this.txtCbOpBnk.Text);             
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBOPBNKNAM, this.txtCbOpBnkNam.Text);             
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBCONBNK, this.txtCbConBnk.Text);            
            TMultiTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_COLLZTNBK_CBCONBNKNAM, this.txtCbConBnkNam.Text);
         
            return true;
        }

        /// <summary>
        /// components is disposed only on an explicit dispose; base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer code adds the new controls to the inherited panels and moves several base
        /// controls. SetChildIndex(…, 0) is called in sequence, so the last control given index 0
        /// ends up in front. The base btnSubmit is recaptioned 查询 and ucCrProv is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtCpsrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.dtCztnDatFr = new System.Windows.Forms.DateTimePicker();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.dtCztnDatTo = new System.Windows.Forms.DateTimePicker();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labAmt = new DevComponents.DotNetBar.LabelX();
            this.btnQry = new DevComponents.DotNetBar.ButtonX();
            this.ucCbTyp = new PubControl.UCcombox();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtCbOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtCbConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtCbConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtCpAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.txtCbConBnkNam);
            this.groupPanel5.Controls.Add(this.labelX18);
            this.groupPanel5.Controls.Add(this.txtCbConBnk);
            this.groupPanel5.Controls.Add(this.labelX19);
            this.groupPanel5.Controls.Add(this.txtCbOrgCode);
            this.groupPanel5.Controls.Add(this.labelX17);
            this.groupPanel5.Controls.Add(this.ucCbTyp);
            this.groupPanel5.Controls.Add(this.labelX16);
            this.groupPanel5.Location = new System.Drawing.Point(12, 613);
            this.groupPanel5.Size = new System.Drawing.Size(781, 165);
            // 
            // 
            // 
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.Controls.SetChildIndex(this.ucCrProv, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX11, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX26, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCrAccNo, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX32, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbOpBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX31, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbOpBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX16, 0);
            this.groupPanel5.Controls.SetChildIndex(this.ucCbTyp, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX17, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbOrgCode, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX19, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbConBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX18, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtCbConBnkNam, 0);

            this.labelX26.Location = new System.Drawing.Point(452, 40);
            this.labelX26.Size = new System.Drawing.Size(31, 16);
            // 
            // 
            // 
            this.txtCbOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtCbOpBnkNam.Location = new System.Drawing.Point(490, 66);

            this.labelX31.Location = new System.Drawing.Point(416, 69);
            this.labelX31.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtCbOpBnk.Border.Class = "TextBoxBorder";
            this.txtCbOpBnk.Location = new System.Drawing.Point(143, 66);
            this.txtCbOpBnk.ReadOnly = true;

            this.labelX32.Location = new System.Drawing.Point(67, 69);
            this.labelX32.Size = new System.Drawing.Size(68, 16);

            // 
            // groupPanel7
            // 
            this.groupPanel7.Controls.Add(this.txtCpAccNo);
            this.groupPanel7.Controls.Add(this.labelX20);
            this.groupPanel7.Location = new System.Drawing.Point(12, 788);
            // 
            // 
            // 
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.Controls.SetChildIndex(this.labelX35, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtNote, 0);
            this.groupPanel7.Controls.SetChildIndex(this.btnConfirm, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX34, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX33, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOrgCode, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX30, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOpBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpOpBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX28, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpConBnk, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpConBnkNam, 0);
            this.groupPanel7.Controls.SetChildIndex(this.ucTyp, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX20, 0);
            this.groupPanel7.Controls.SetChildIndex(this.txtCpAccNo, 0);
            // 
            // 
            // 
            this.txtCpConBnkNam.Border.Class = "TextBoxBorder";
            this.txtCpConBnkNam.ReadOnly = true;
            this.labelX24.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtCpConBnk.Border.Class = "TextBoxBorder";
            this.txtCpConBnk.ReadOnly = true;
            this.labelX28.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtCpOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtCpOpBnkNam.ReadOnly = true;
            this.labelX29.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtCpOpBnk.Border.Class = "TextBoxBorder";
            this.txtCpOpBnk.ReadOnly = true;
            this.labelX30.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtCpOrgCode.Border.Class = "TextBoxBorder";
            this.txtCpOrgCode.ReadOnly = true;
            this.labelX12.Size = new System.Drawing.Size(81, 16);
            // 
            // 
            // 
            this.txtCpNam.Border.Class = "TextBoxBorder";
            this.txtCpNam.ReadOnly = true;
            this.labelX33.Size = new System.Drawing.Size(31, 16);
            this.labelX34.Size = new System.Drawing.Size(31, 16);
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.labelX35.Size = new System.Drawing.Size(31, 16);

            // 
            // 
            // 
            this.txtCbNam.Border.Class = "TextBoxBorder";
            this.txtCbNam.Location = new System.Drawing.Point(143, 7);
            this.txtCbNam.ReadOnly = true;

            this.labelX11.Location = new System.Drawing.Point(105, 10);
            this.labelX11.Size = new System.Drawing.Size(31, 16);
            // 
            // 
            // 
            this.txtCrAccNo.Border.Class = "TextBoxBorder";
            this.txtCrAccNo.Location = new System.Drawing.Point(490, 37);
            this.txtCrAccNo.ReadOnly = true;
            this.txtCrAccNo.Size = new System.Drawing.Size(252, 23);
            // 
            // ucCrProv
            // 
            this.ucCrProv.Visible = false;

            // 
            // checkBoxX1
            // 
            this.checkBoxX1.Location = new System.Drawing.Point(21, 205);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.btnQry);
            this.groupPanel2.Controls.Add(this.labAmt);
            this.groupPanel2.Location = new System.Drawing.Point(12, 349);
            this.groupPanel2.Size = new System.Drawing.Size(781, 258);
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.Controls.SetChildIndex(this.checkBoxX1, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labAmt, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnQry, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX15, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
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
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;

            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.dtCztnDatTo);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.txtCpsrAccNo);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.dtCztnDatFr);
            this.groupPanel1.Size = new System.Drawing.Size(781, 331);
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
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;

            this.groupPanel1.Controls.SetChildIndex(this.dtCztnDatFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX13, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtCpsrAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX8, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX10, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX9, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtInNb, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX7, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtFrNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtAcepNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtToNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAmt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucBillType, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX90, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtCztnDatTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX14, 0);

            this.txtIssAmtFr.Location = new System.Drawing.Point(143, 174);

            this.labelAmt.Location = new System.Drawing.Point(57, 177);
            this.labelAmt.Size = new System.Drawing.Size(81, 16);
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.Location = new System.Drawing.Point(143, 253);

            this.labelX5.Location = new System.Drawing.Point(71, 256);
            this.labelX5.Size = new System.Drawing.Size(68, 16);

            this.dtDueDatTo.Location = new System.Drawing.Point(492, 121);

            this.labelX3.Location = new System.Drawing.Point(405, 123);
            this.labelX3.Size = new System.Drawing.Size(81, 16);

            this.labelX4.Location = new System.Drawing.Point(57, 123);
            this.labelX4.Size = new System.Drawing.Size(81, 16);
            this.dtDueDatFr.Location = new System.Drawing.Point(143, 121);
            this.txtEndDate.Location = new System.Drawing.Point(492, 95);

            this.labelX2.Location = new System.Drawing.Point(405, 97);
            this.labelX2.Size = new System.Drawing.Size(81, 16);

            this.labelX1.Location = new System.Drawing.Point(57, 97);
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            this.txtStartDate.Location = new System.Drawing.Point(143, 95);

            this.labelAccNo.Location = new System.Drawing.Point(66, 14);
            this.labelAccNo.Size = new System.Drawing.Size(68, 16);
            this.labelAccNo.Text = "质权人账号";
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.Location = new System.Drawing.Point(492, 227);

            this.labelX6.Location = new System.Drawing.Point(418, 230);
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.Location = new System.Drawing.Point(143, 227);

            this.labelX7.Location = new System.Drawing.Point(70, 230);
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            // 
            // 
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            this.txtInNb.Location = new System.Drawing.Point(492, 66);

            this.labelX9.Location = new System.Drawing.Point(430, 69);
            this.labelX9.Size = new System.Drawing.Size(56, 16);

            this.labelX10.Location = new System.Drawing.Point(82, 69);
            this.labelX10.Size = new System.Drawing.Size(56, 16);

            this.labelX90.Location = new System.Drawing.Point(57, 204);
            this.labelX90.Size = new System.Drawing.Size(81, 16);
            this.txtIssAmtTo.Location = new System.Drawing.Point(143, 201);
            this.ucBillType.Location = new System.Drawing.Point(143, 66);
            this.btnSubmit.Location = new System.Drawing.Point(682, 289);
            this.btnSubmit.Text = "查询";

            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.Location = new System.Drawing.Point(67, 44);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 16);
            this.labelX8.TabIndex = 112;
            this.labelX8.Text = "出质人账号";
            // 
            // txtCpsrAccNo
            // 
            // 
            // 
            // 
            this.txtCpsrAccNo.Border.Class = "TextBoxBorder";
            this.txtCpsrAccNo.Location = new System.Drawing.Point(143, 39);
            this.txtCpsrAccNo.Name = "txtCpsrAccNo";
            this.txtCpsrAccNo.Size = new System.Drawing.Size(249, 21);
            this.txtCpsrAccNo.TabIndex = 113;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.Location = new System.Drawing.Point(57, 149);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(81, 16);
            this.labelX13.TabIndex = 114;
            this.labelX13.Text = "质押起始日期";
            // 
            // dtCztnDatFr
            // 
            this.dtCztnDatFr.Location = new System.Drawing.Point(143, 147);
            this.dtCztnDatFr.Name = "dtCztnDatFr";
            this.dtCztnDatFr.Size = new System.Drawing.Size(249, 21);
            this.dtCztnDatFr.TabIndex = 115;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.Location = new System.Drawing.Point(467, 149);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(19, 16);
            this.labelX14.TabIndex = 116;
            this.labelX14.Text = "到";
            // 
            // dtCztnDatTo
            // 
            this.dtCztnDatTo.Location = new System.Drawing.Point(493, 147);
            this.dtCztnDatTo.Name = "dtCztnDatTo";
            this.dtCztnDatTo.Size = new System.Drawing.Size(249, 21);
            this.dtCztnDatTo.TabIndex = 117;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.Location = new System.Drawing.Point(81, 206);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 16);
            this.labelX15.TabIndex = 14;
            this.labelX15.Text = "票据金额合计";
            // 
            // labAmt
            // 
            this.labAmt.AutoSize = true;
            this.labAmt.ForeColor = System.Drawing.Color.Red;
            this.labAmt.Location = new System.Drawing.Point(141, 214);
            this.labAmt.Name = "labAmt";
            this.labAmt.Size = new System.Drawing.Size(0, 0);
            this.labAmt.TabIndex = 15;
            // 
            // btnQry
            // 
            // 
            // 
            // 
            this.btnQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQry.Location = new System.Drawing.Point(667, 203);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 23);
            this.btnQry.TabIndex = 16;
            this.btnQry.Text = "查询";
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // ucCbTyp
            // 
            this.ucCbTyp.DictIndex = 214;
            this.ucCbTyp.DisplayMember = "Text";
            this.ucCbTyp.DispMode = 0;
            this.ucCbTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucCbTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucCbTyp.FormattingEnabled = true;
            this.ucCbTyp.InitValue = "";
            this.ucCbTyp.ItemHeight = 17;
            this.ucCbTyp.Location = new System.Drawing.Point(490, 7);
            this.ucCbTyp.Name = "ucCbTyp";
            this.ucCbTyp.Size = new System.Drawing.Size(121, 23);
            this.ucCbTyp.Sorted = true;
            this.ucCbTyp.TabIndex = 118;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.Location = new System.Drawing.Point(453, 10);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(31, 16);
            this.labelX16.TabIndex = 117;
            this.labelX16.Text = "类别";
            // 
            // txtCbOrgCode
            // 
            // 
            // 
            // 
            this.txtCbOrgCode.Border.Class = "TextBoxBorder";
            this.txtCbOrgCode.Enabled = false;
            this.txtCbOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCbOrgCode.Location = new System.Drawing.Point(143, 37);
            this.txtCbOrgCode.MaxLength = 34;
            this.txtCbOrgCode.Name = "txtCbOrgCode";
            this.txtCbOrgCode.ReadOnly = true;
            this.txtCbOrgCode.Size = new System.Drawing.Size(250, 23);
            this.txtCbOrgCode.TabIndex = 120;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.Location = new System.Drawing.Point(54, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(81, 16);
            this.labelX17.TabIndex = 119;
            this.labelX17.Text = "组织机构代码";
            // 
            // txtCbConBnkNam
            // 
            // 
            // 
            // 
            this.txtCbConBnkNam.Border.Class = "TextBoxBorder";
            this.txtCbConBnkNam.Enabled = false;
            this.txtCbConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCbConBnkNam.Location = new System.Drawing.Point(490, 95);
            this.txtCbConBnkNam.MaxLength = 34;
            this.txtCbConBnkNam.Name = "txtCbConBnkNam";
            this.txtCbConBnkNam.ReadOnly = true;
            this.txtCbConBnkNam.Size = new System.Drawing.Size(252, 23);
            this.txtCbConBnkNam.TabIndex = 124;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.Location = new System.Drawing.Point(416, 98);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 16);
            this.labelX18.TabIndex = 123;
            this.labelX18.Text = "承接行名称";
            // 
            // txtCbConBnk
            // 
            // 
            // 
            // 
            this.txtCbConBnk.Border.Class = "TextBoxBorder";
            this.txtCbConBnk.Enabled = false;
            this.txtCbConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCbConBnk.Location = new System.Drawing.Point(143, 95);
            this.txtCbConBnk.MaxLength = 34;
            this.txtCbConBnk.Name = "txtCbConBnk";
            this.txtCbConBnk.ReadOnly = true;
            this.txtCbConBnk.Size = new System.Drawing.Size(250, 23);
            this.txtCbConBnk.TabIndex = 122;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.Location = new System.Drawing.Point(67, 98);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 16);
            this.labelX19.TabIndex = 121;
            this.labelX19.Text = "承接行行号";
            // 
            // txtCpAccNo
            // 
            // 
            // 
            // 
            this.txtCpAccNo.Border.Class = "TextBoxBorder";
            this.txtCpAccNo.Enabled = false;
            this.txtCpAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCpAccNo.Location = new System.Drawing.Point(490, 38);
            this.txtCpAccNo.MaxLength = 34;
            this.txtCpAccNo.Name = "txtCpAccNo";
            this.txtCpAccNo.ReadOnly = true;
            this.txtCpAccNo.Size = new System.Drawing.Size(252, 23);
            this.txtCpAccNo.TabIndex = 116;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(452, 41);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(31, 16);
            this.labelX20.TabIndex = 115;
            this.labelX20.Text = "账户";
            // 
            // FrmCancelPledge
            // 
            this.ClientSize = new System.Drawing.Size(837, 515);
            this.Name = "FrmCancelPledge";
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
