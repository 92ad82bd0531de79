/*
 * Lists message notices with transaction CQRM13 (message type 1009) and, when a row is clicked,
 * fetches that row's bill details with a second transaction, CQRT28 (type 1011), shown in
 * read-only panels. Init runs from the Load event. It sets the list's transaction code and creates
 * the TCQRT28 strategy. MakePackage builds the list request from the selected debit account and
 * the ucBillType key. A cell click gives TCQRT28 three private steps: one checks that a row is
 * selected, one builds a package that adds the row's IdNb, and one copies reply nodes into the
 * bill, drawer, acceptor and payee fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DalmeLia;
using DataPool;
using pubField;
using BaseFormDll;
using TransStrategy;
using PubControl;
using ZenbeNor;
namespace TradeManager
{
    /// <summary>
    /// 信息提示
    /// </summary>
    public class FrmMSGNotice : FrmTicketBase
    {
        /// <summary>
        /// 电子汇票查询功能的交易策略对象初始化
        /// </summary>
        TransStrategyClass TCQRT28;

        public FrmMSGNotice()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // The base setup runs first, so the codes set below override whatever it assigns.
            base.Init();
            this.TransCode = "CQRM13";

            // The list control gets the same code as the form, so list and form use one
            // transaction.
            base.lstRecv.TransCode = this.TransCode;

            this.MsgTyp = "1009";


            //初始化
            TCQRT28 = CreateTransStrategyInstance("CQRT28");
        }

        /// <summary>
        /// TCQRT28 stays null until this runs, so a cell click before Load would have no strategy
        /// to use.
        /// </summary>
        private void FrmMSGNotice_Load(object sender, EventArgs e)
        {
            Init();
        }


        /// <summary>
        /// The request is built on top of the base package, so these nodes replace any the base
        /// wrote under the same names.
        /// </summary>
        protected override bool MakePackage()
        {

            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode); //交易代码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, MsgTyp);
            // Province, account number and currency are all read at the one row selected in
            // cmbDbAcct, so the three values describe the same account.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, (this.Account as csDataImport).GetFieldByNames("Prov", this.cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, (this.Account as csDataImport).GetFieldByNames("AccNo", this.cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, (this.Account as csDataImport).GetFieldByNames("Cur", this.cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._REMTYP,this.ucBillType.GetDictKey());
            // Always sent as an empty string here; the CQRT28 package does not write this node at
            // all.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }

       

        #region CQRT28
        private bool CheckDateCQRT28()
        {
            // A negative index means no row is selected, for example an empty list or a cleared
            // selection.
            if (this.lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(TradeManager.Properties.Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                // Returning false reports the failed check to the strategy after the user has been
                // told to pick a record.
                return false;
            }


            return true;
        }

        private bool MakePackageCQRT28()
        {
            // Starts from the strategy's own base package; the nodes below then set the CQRT28
            // code and type 1011 in place of the form's CQRM13 and 1009.
            TCQRT28.MakePackage();
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT28");
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1011");
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, (this.Account as csDataImport).GetFieldByNames("Prov", this.cmbDbAcct.SelectedIndex));
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, (this.Account as csDataImport).GetFieldByNames("AccNo", this.cmbDbAcct.SelectedIndex));
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, (this.Account as csDataImport).GetFieldByNames("Cur", this.cmbDbAcct.SelectedIndex));
            // Takes IdNb from the row selected in lstRecv; CheckDateCQRT28 is the step that
            // rejects a negative index.
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, CsDataImportObj.GetFieldByNames("IdNb", this.lstRecv.SelectedIndex));
            TCQRT28.OperXmlObj.updateXmlNode(pubGlobDef._REMTYP, this.ucBillType.GetDictKey());

            return true;
        }

        /// <summary>
        /// Fills the detail panels from the CQRT28 reply; every node is copied as text, with no
        /// parsing or formatting.
        /// </summary>
        private bool ShowMessageCQRT28()
        {
            this.txtIdNb.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._IDNB);
            // The reply holds a dictionary key, which the combo box turns into display text; it is
            // then disabled so the user cannot change it.
            this.ucBillTyp.SetDictTextByKey(TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._BILLTYP));//票据种类
            this.ucBillTyp.Enabled = false;
            this.txtBillAmt.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._BILLAMT);
            this.txtIssDat.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._ISSDAT);
            this.txtDueDat.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._DUEDAT);
            this.txtFrAccNo.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._FRACCNO);
            this.txtFrName.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._FRNAM);
            this.txtAcepOpBnk.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNK);
            this.txtAcepOpBnkNam.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNKNAM);
            // This box, named AcepName, shows the acceptor bank address node under the label for
            // the paying bank's address.
            this.AcepName.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNKADDR);
            this.txtToAccNo.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._TOACCNO);
            this.ToName.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._TONAM);
            this.txtToOpBnk.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._TOOPBNK);
            this.txtToOpBnkNam.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._TOOPBNKNAM);
            this.txtRemTyp.Text = TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._REMINFONAM);
            this.ucPayFlg.SetDictTextByKey(TCQRT28.OperXmlObj.getXmlNodeText(pubGlobDef._PAYFLG));
            this.ucPayFlg.Enabled= false;
           
            return true;
        }

        



        #endregion

        /// <summary>
        /// Each click resets TCQRT28 and hands it this form's check, package and display steps,
        /// then submits, so every row click sends a new detail request.
        /// </summary>
        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            InitTransAttribute(TCQRT28);

            // Plain assignment replaces the previous handlers, so repeated clicks do not stack
            // duplicate callbacks.
            TCQRT28.DegCheckData = CheckDateCQRT28;
            TCQRT28.DegMakePackage = MakePackageCQRT28;
            TCQRT28.DegShowRecvMsg = ShowMessageCQRT28;

            TCQRT28.Submit();
            
          
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components starts as null and InitializeComponent never assigns it, so in practice
            // only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        
        this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.txtToOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX31 = new DevComponents.DotNetBar.LabelX();
        this.txtToOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX32 = new DevComponents.DotNetBar.LabelX();
        this.ToName = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX78 = new DevComponents.DotNetBar.LabelX();
        this.txtToAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX37 = new DevComponents.DotNetBar.LabelX();
        this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.txtAcepOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX38 = new DevComponents.DotNetBar.LabelX();
        this.txtAcepOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX39 = new DevComponents.DotNetBar.LabelX();
        this.AcepName = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX40 = new DevComponents.DotNetBar.LabelX();
        this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.txtFrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX21 = new DevComponents.DotNetBar.LabelX();
        this.txtFrName = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX23 = new DevComponents.DotNetBar.LabelX();
        this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
        this.ucPayFlg = new PubControl.UCcombox();
        this.labelX11 = new DevComponents.DotNetBar.LabelX();
        this.txtRemTyp = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX8 = new DevComponents.DotNetBar.LabelX();
        this.ucBillTyp = new PubControl.UCcombox();
        this.labelX16 = new DevComponents.DotNetBar.LabelX();
        this.txtBillAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX15 = new DevComponents.DotNetBar.LabelX();
        this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX17 = new DevComponents.DotNetBar.LabelX();
        this.txtDueDat = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX13 = new DevComponents.DotNetBar.LabelX();
        this.txtIssDat = new DevComponents.DotNetBar.Controls.TextBoxX();
        this.labelX14 = new DevComponents.DotNetBar.LabelX();
        this.groupPanel2.SuspendLayout();
        this.GroupPanelList.SuspendLayout();
        this.groupPanel1.SuspendLayout();
        this.ribbonClient.SuspendLayout();
        this.groupPanel7.SuspendLayout();
        this.groupPanel8.SuspendLayout();
        this.groupPanel5.SuspendLayout();
        this.groupPanel3.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupPanel2
        // 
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
        this.groupPanel2.StyleMouseDown.Class = "";
        this.groupPanel2.StyleMouseOver.Class = "";
        this.groupPanel2.Location = new System.Drawing.Point(12, 143);
        // 
        // GroupPanelList
        // 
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
        this.GroupPanelList.StyleMouseDown.Class = "";
        this.GroupPanelList.StyleMouseOver.Class = "";
        // 
        // lstRecv
        // 

        this.lstRecv.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
        // 
        // groupPanel1
        // 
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
        this.groupPanel1.StyleMouseDown.Class = "";
        this.groupPanel1.StyleMouseOver.Class = "";
        this.groupPanel1.Size = new System.Drawing.Size(781, 125);
        // 
        // txtIssAmtFr
        // 
        this.txtIssAmtFr.Visible = false;
        // 
        // labelAmt
        // 
        // 
        // 
        // 
        this.labelAmt.BackgroundStyle.Class = "";
        this.labelAmt.Size = new System.Drawing.Size(81, 18);
        this.labelAmt.Visible = false;
        // 
        // txtToNam
        // 
        // 
        // 
        // 
        this.txtToNam.Border.Class = "TextBoxBorder";
        this.txtToNam.Visible = false;
        // 
        // labelX5
        // 
        // 
        // 
        // 
        this.labelX5.BackgroundStyle.Class = "";
        this.labelX5.Size = new System.Drawing.Size(68, 18);
        this.labelX5.Visible = false;
        // 
        // dtDueDatTo
        // 
        this.dtDueDatTo.Visible = false;
        // 
        // labelX3
        // 
        // 
        // 
        // 
        this.labelX3.BackgroundStyle.Class = "";
        this.labelX3.Size = new System.Drawing.Size(81, 18);
        this.labelX3.Visible = false;
        // 
        // labelX4
        // 
        // 
        // 
        // 
        this.labelX4.BackgroundStyle.Class = "";
        this.labelX4.Size = new System.Drawing.Size(81, 18);
        this.labelX4.Visible = false;
        // 
        // dtDueDatFr
        // 
        this.dtDueDatFr.Visible = false;
        // 
        // txtEndDate
        // 
        this.txtEndDate.Location = new System.Drawing.Point(492, 93);
        this.txtEndDate.Visible = false;
        // 
        // labelX2
        // 
        // 
        // 
        // 
        this.labelX2.BackgroundStyle.Class = "";
        this.labelX2.Location = new System.Drawing.Point(405, 95);
        this.labelX2.Size = new System.Drawing.Size(81, 18);
        this.labelX2.Visible = false;
        // 
        // labelX1
        // 
        // 
        // 
        // 
        this.labelX1.BackgroundStyle.Class = "";
        this.labelX1.Location = new System.Drawing.Point(57, 95);
        this.labelX1.Size = new System.Drawing.Size(81, 18);
        this.labelX1.Visible = false;
        // 
        // txtStartDate
        // 
        this.txtStartDate.Location = new System.Drawing.Point(143, 93);
        this.txtStartDate.Visible = false;
        // 
        // labelAccNo
        // 
        // 
        // 
        // 
        this.labelAccNo.BackgroundStyle.Class = "";
        this.labelAccNo.Size = new System.Drawing.Size(37, 18);
        // 
        // txtAcepNam
        // 
        // 
        // 
        // 
        this.txtAcepNam.Border.Class = "TextBoxBorder";
        this.txtAcepNam.Visible = false;
        // 
        // labelX6
        // 
        // 
        // 
        // 
        this.labelX6.BackgroundStyle.Class = "";
        this.labelX6.Size = new System.Drawing.Size(68, 18);
        this.labelX6.Visible = false;
        // 
        // txtFrNam
        // 
        // 
        // 
        // 
        this.txtFrNam.Border.Class = "TextBoxBorder";
        this.txtFrNam.Visible = false;
        // 
        // labelX7
        // 
        // 
        // 
        // 
        this.labelX7.BackgroundStyle.Class = "";
        this.labelX7.Size = new System.Drawing.Size(68, 18);
        this.labelX7.Visible = false;
        // 
        // txtInNb
        // 
        // 
        // 
        // 
        this.txtInNb.Border.Class = "TextBoxBorder";
        this.txtInNb.Visible = false;
        // 
        // labelX9
        // 
        // 
        // 
        // 
        this.labelX9.BackgroundStyle.Class = "";
        this.labelX9.Size = new System.Drawing.Size(56, 18);
        this.labelX9.Visible = false;
        // 
        // labelX10
        // 
        // 
        // 
        // 
        this.labelX10.BackgroundStyle.Class = "";
        this.labelX10.Location = new System.Drawing.Point(56, 42);
        this.labelX10.Size = new System.Drawing.Size(81, 18);
        this.labelX10.Text = "业务提示种类";
        // 
        // labelX90
        // 
        // 
        // 
        // 
        this.labelX90.BackgroundStyle.Class = "";
        this.labelX90.Size = new System.Drawing.Size(81, 18);
        this.labelX90.Visible = false;
        // 
        // txtIssAmtTo
        // 
        this.txtIssAmtTo.Visible = false;
        // 
        // ucBillType
        // 
        this.ucBillType.DictIndex = 234;
        // 
        // btnSubmit
        // 
        this.btnSubmit.Location = new System.Drawing.Point(682, 100);
        // 
        // ribbonClient
        // 
        this.ribbonClient.Controls.Add(this.groupPanel7);
        this.ribbonClient.Controls.Add(this.groupPanel8);
        this.ribbonClient.Controls.Add(this.groupPanel5);
        this.ribbonClient.Controls.Add(this.groupPanel3);
        // 
        // 
        // 
        this.ribbonClient.Style.Class = "RibbonClientPanel";
        this.ribbonClient.StyleMouseDown.Class = "";
        this.ribbonClient.StyleMouseOver.Class = "";
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
        this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel8, 0);
        this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
        // 
        // groupPanel7
        // 
        this.groupPanel7.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanel7.Controls.Add(this.txtToOpBnkNam);
        this.groupPanel7.Controls.Add(this.labelX31);
        this.groupPanel7.Controls.Add(this.txtToOpBnk);
        this.groupPanel7.Controls.Add(this.labelX32);
        this.groupPanel7.Controls.Add(this.ToName);
        this.groupPanel7.Controls.Add(this.labelX78);
        this.groupPanel7.Controls.Add(this.txtToAccNo);
        this.groupPanel7.Controls.Add(this.labelX37);
        this.groupPanel7.IsShadowEnabled = true;
        this.groupPanel7.Location = new System.Drawing.Point(12, 731);
        this.groupPanel7.Name = "groupPanel7";
        this.groupPanel7.Size = new System.Drawing.Size(781, 110);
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
        this.groupPanel7.Style.Class = "";
        this.groupPanel7.Style.CornerDiameter = 4;
        this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.groupPanel7.StyleMouseDown.Class = "";
        this.groupPanel7.StyleMouseOver.Class = "";
        this.groupPanel7.TabIndex = 40;
        this.groupPanel7.Text = "收款人信息";
        // 
        // txtToOpBnkNam
        // 
        // 
        // 
        // 
        this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
        this.txtToOpBnkNam.Enabled = false;
        this.txtToOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtToOpBnkNam.Location = new System.Drawing.Point(492, 38);
        this.txtToOpBnkNam.MaxLength = 34;
        this.txtToOpBnkNam.Name = "txtToOpBnkNam";
        this.txtToOpBnkNam.ReadOnly = true;
        this.txtToOpBnkNam.Size = new System.Drawing.Size(250, 21);
        this.txtToOpBnkNam.TabIndex = 95;
        // 
        // labelX31
        // 
        this.labelX31.AutoSize = true;
        // 
        // 
        // 
        this.labelX31.BackgroundStyle.Class = "";
        this.labelX31.Location = new System.Drawing.Point(418, 41);
        this.labelX31.Name = "labelX31";
        this.labelX31.Size = new System.Drawing.Size(68, 18);
        this.labelX31.TabIndex = 94;
        this.labelX31.Text = "开户行名称";
        // 
        // txtToOpBnk
        // 
        // 
        // 
        // 
        this.txtToOpBnk.Border.Class = "TextBoxBorder";
        this.txtToOpBnk.Enabled = false;
        this.txtToOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtToOpBnk.Location = new System.Drawing.Point(142, 38);
        this.txtToOpBnk.MaxLength = 34;
        this.txtToOpBnk.Name = "txtToOpBnk";
        this.txtToOpBnk.ReadOnly = true;
        this.txtToOpBnk.Size = new System.Drawing.Size(250, 21);
        this.txtToOpBnk.TabIndex = 93;
        // 
        // labelX32
        // 
        this.labelX32.AutoSize = true;
        // 
        // 
        // 
        this.labelX32.BackgroundStyle.Class = "";
        this.labelX32.Location = new System.Drawing.Point(70, 41);
        this.labelX32.Name = "labelX32";
        this.labelX32.Size = new System.Drawing.Size(68, 18);
        this.labelX32.TabIndex = 92;
        this.labelX32.Text = "开户行行号";
        // 
        // ToName
        // 
        // 
        // 
        // 
        this.ToName.Border.Class = "TextBoxBorder";
        this.ToName.Enabled = false;
        this.ToName.ImeMode = System.Windows.Forms.ImeMode.On;
        this.ToName.Location = new System.Drawing.Point(492, 11);
        this.ToName.MaxLength = 34;
        this.ToName.Name = "ToName";
        this.ToName.ReadOnly = true;
        this.ToName.Size = new System.Drawing.Size(250, 21);
        this.ToName.TabIndex = 67;
        // 
        // labelX78
        // 
        this.labelX78.AutoSize = true;
        // 
        // 
        // 
        this.labelX78.BackgroundStyle.Class = "";
        this.labelX78.Location = new System.Drawing.Point(418, 14);
        this.labelX78.Name = "labelX78";
        this.labelX78.Size = new System.Drawing.Size(68, 18);
        this.labelX78.TabIndex = 66;
        this.labelX78.Text = "收款人名称";
        // 
        // txtToAccNo
        // 
        // 
        // 
        // 
        this.txtToAccNo.Border.Class = "TextBoxBorder";
        this.txtToAccNo.Enabled = false;
        this.txtToAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtToAccNo.Location = new System.Drawing.Point(142, 11);
        this.txtToAccNo.MaxLength = 34;
        this.txtToAccNo.Name = "txtToAccNo";
        this.txtToAccNo.ReadOnly = true;
        this.txtToAccNo.Size = new System.Drawing.Size(248, 21);
        this.txtToAccNo.TabIndex = 65;
        // 
        // labelX37
        // 
        this.labelX37.AutoSize = true;
        // 
        // 
        // 
        this.labelX37.BackgroundStyle.Class = "";
        this.labelX37.Location = new System.Drawing.Point(70, 14);
        this.labelX37.Name = "labelX37";
        this.labelX37.Size = new System.Drawing.Size(68, 18);
        this.labelX37.TabIndex = 61;
        this.labelX37.Text = "收款人账号";
        // 
        // groupPanel8
        // 
        this.groupPanel8.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.groupPanel8.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanel8.Controls.Add(this.txtAcepOpBnkNam);
        this.groupPanel8.Controls.Add(this.labelX38);
        this.groupPanel8.Controls.Add(this.txtAcepOpBnk);
        this.groupPanel8.Controls.Add(this.labelX39);
        this.groupPanel8.Controls.Add(this.AcepName);
        this.groupPanel8.Controls.Add(this.labelX40);
        this.groupPanel8.IsShadowEnabled = true;
        this.groupPanel8.Location = new System.Drawing.Point(12, 630);
        this.groupPanel8.Name = "groupPanel8";
        this.groupPanel8.Size = new System.Drawing.Size(781, 95);
        // 
        // 
        // 
        this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanel8.Style.BackColorGradientAngle = 90;
        this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel8.Style.BorderBottomWidth = 1;
        this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel8.Style.BorderLeftWidth = 1;
        this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel8.Style.BorderRightWidth = 1;
        this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel8.Style.BorderTopWidth = 1;
        this.groupPanel8.Style.Class = "";
        this.groupPanel8.Style.CornerDiameter = 4;
        this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.groupPanel8.StyleMouseDown.Class = "";
        this.groupPanel8.StyleMouseOver.Class = "";
        this.groupPanel8.TabIndex = 39;
        this.groupPanel8.Text = "承兑人信息";
        // 
        // txtAcepOpBnkNam
        // 
        // 
        // 
        // 
        this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
        this.txtAcepOpBnkNam.Enabled = false;
        this.txtAcepOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtAcepOpBnkNam.Location = new System.Drawing.Point(493, 7);
        this.txtAcepOpBnkNam.MaxLength = 34;
        this.txtAcepOpBnkNam.Name = "txtAcepOpBnkNam";
        this.txtAcepOpBnkNam.ReadOnly = true;
        this.txtAcepOpBnkNam.Size = new System.Drawing.Size(250, 21);
        this.txtAcepOpBnkNam.TabIndex = 73;
        // 
        // labelX38
        // 
        this.labelX38.AutoSize = true;
        // 
        // 
        // 
        this.labelX38.BackgroundStyle.Class = "";
        this.labelX38.Location = new System.Drawing.Point(419, 10);
        this.labelX38.Name = "labelX38";
        this.labelX38.Size = new System.Drawing.Size(68, 18);
        this.labelX38.TabIndex = 72;
        this.labelX38.Text = "付款行名称";
        // 
        // txtAcepOpBnk
        // 
        // 
        // 
        // 
        this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
        this.txtAcepOpBnk.Enabled = false;
        this.txtAcepOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtAcepOpBnk.Location = new System.Drawing.Point(143, 7);
        this.txtAcepOpBnk.MaxLength = 34;
        this.txtAcepOpBnk.Name = "txtAcepOpBnk";
        this.txtAcepOpBnk.ReadOnly = true;
        this.txtAcepOpBnk.Size = new System.Drawing.Size(250, 21);
        this.txtAcepOpBnk.TabIndex = 71;
        // 
        // labelX39
        // 
        this.labelX39.AutoSize = true;
        // 
        // 
        // 
        this.labelX39.BackgroundStyle.Class = "";
        this.labelX39.Location = new System.Drawing.Point(71, 10);
        this.labelX39.Name = "labelX39";
        this.labelX39.Size = new System.Drawing.Size(68, 18);
        this.labelX39.TabIndex = 70;
        this.labelX39.Text = "付款行行号";
        // 
        // AcepName
        // 
        // 
        // 
        // 
        this.AcepName.Border.Class = "TextBoxBorder";
        this.AcepName.Enabled = false;
        this.AcepName.ImeMode = System.Windows.Forms.ImeMode.On;
        this.AcepName.Location = new System.Drawing.Point(143, 36);
        this.AcepName.MaxLength = 34;
        this.AcepName.Name = "AcepName";
        this.AcepName.ReadOnly = true;
        this.AcepName.Size = new System.Drawing.Size(250, 21);
        this.AcepName.TabIndex = 67;
        // 
        // labelX40
        // 
        this.labelX40.AutoSize = true;
        // 
        // 
        // 
        this.labelX40.BackgroundStyle.Class = "";
        this.labelX40.Location = new System.Drawing.Point(69, 39);
        this.labelX40.Name = "labelX40";
        this.labelX40.Size = new System.Drawing.Size(68, 18);
        this.labelX40.TabIndex = 66;
        this.labelX40.Text = "付款行地址";
        // 
        // groupPanel5
        // 
        this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanel5.Controls.Add(this.txtFrAccNo);
        this.groupPanel5.Controls.Add(this.labelX21);
        this.groupPanel5.Controls.Add(this.txtFrName);
        this.groupPanel5.Controls.Add(this.labelX23);
        this.groupPanel5.IsShadowEnabled = true;
        this.groupPanel5.Location = new System.Drawing.Point(12, 545);
        this.groupPanel5.Name = "groupPanel5";
        this.groupPanel5.Size = new System.Drawing.Size(781, 79);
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
        this.groupPanel5.Style.Class = "";
        this.groupPanel5.Style.CornerDiameter = 4;
        this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.groupPanel5.StyleMouseDown.Class = "";
        this.groupPanel5.StyleMouseOver.Class = "";
        this.groupPanel5.TabIndex = 38;
        this.groupPanel5.Text = "出票人信息";
        // 
        // txtFrAccNo
        // 
        // 
        // 
        // 
        this.txtFrAccNo.Border.Class = "TextBoxBorder";
        this.txtFrAccNo.Enabled = false;
        this.txtFrAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtFrAccNo.Location = new System.Drawing.Point(142, 11);
        this.txtFrAccNo.MaxLength = 34;
        this.txtFrAccNo.Name = "txtFrAccNo";
        this.txtFrAccNo.ReadOnly = true;
        this.txtFrAccNo.Size = new System.Drawing.Size(250, 21);
        this.txtFrAccNo.TabIndex = 95;
        // 
        // labelX21
        // 
        this.labelX21.AutoSize = true;
        this.labelX21.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.labelX21.BackgroundStyle.Class = "";
        this.labelX21.Location = new System.Drawing.Point(105, 14);
        this.labelX21.Name = "labelX21";
        this.labelX21.Size = new System.Drawing.Size(31, 18);
        this.labelX21.TabIndex = 75;
        this.labelX21.Text = "账号";
        // 
        // txtFrName
        // 
        // 
        // 
        // 
        this.txtFrName.Border.Class = "TextBoxBorder";
        this.txtFrName.Enabled = false;
        this.txtFrName.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtFrName.Location = new System.Drawing.Point(491, 11);
        this.txtFrName.MaxLength = 34;
        this.txtFrName.Name = "txtFrName";
        this.txtFrName.ReadOnly = true;
        this.txtFrName.Size = new System.Drawing.Size(250, 21);
        this.txtFrName.TabIndex = 71;
        // 
        // labelX23
        // 
        this.labelX23.AutoSize = true;
        // 
        // 
        // 
        this.labelX23.BackgroundStyle.Class = "";
        this.labelX23.Location = new System.Drawing.Point(457, 14);
        this.labelX23.Name = "labelX23";
        this.labelX23.Size = new System.Drawing.Size(31, 18);
        this.labelX23.TabIndex = 70;
        this.labelX23.Text = "名称";
        // 
        // groupPanel3
        // 
        this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
        // 
        // 
        // 
        this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
        this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
        this.groupPanel3.Controls.Add(this.ucPayFlg);
        this.groupPanel3.Controls.Add(this.labelX11);
        this.groupPanel3.Controls.Add(this.txtRemTyp);
        this.groupPanel3.Controls.Add(this.labelX8);
        this.groupPanel3.Controls.Add(this.ucBillTyp);
        this.groupPanel3.Controls.Add(this.labelX16);
        this.groupPanel3.Controls.Add(this.txtBillAmt);
        this.groupPanel3.Controls.Add(this.labelX15);
        this.groupPanel3.Controls.Add(this.txtIdNb);
        this.groupPanel3.Controls.Add(this.labelX17);
        this.groupPanel3.Controls.Add(this.txtDueDat);
        this.groupPanel3.Controls.Add(this.labelX13);
        this.groupPanel3.Controls.Add(this.txtIssDat);
        this.groupPanel3.Controls.Add(this.labelX14);
        this.groupPanel3.IsShadowEnabled = true;
        this.groupPanel3.Location = new System.Drawing.Point(12, 376);
        this.groupPanel3.Name = "groupPanel3";
        this.groupPanel3.Size = new System.Drawing.Size(781, 163);
        // 
        // 
        // 
        this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
        this.groupPanel3.Style.BackColorGradientAngle = 90;
        this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
        this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel3.Style.BorderBottomWidth = 1;
        this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
        this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel3.Style.BorderLeftWidth = 1;
        this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel3.Style.BorderRightWidth = 1;
        this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
        this.groupPanel3.Style.BorderTopWidth = 1;
        this.groupPanel3.Style.Class = "";
        this.groupPanel3.Style.CornerDiameter = 4;
        this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
        this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
        this.groupPanel3.StyleMouseDown.Class = "";
        this.groupPanel3.StyleMouseOver.Class = "";
        this.groupPanel3.TabIndex = 37;
        this.groupPanel3.Text = "票据信息";
        // 
        // ucPayFlg
        // 
        this.ucPayFlg.DictIndex = 236;
        this.ucPayFlg.DisplayMember = "Text";
        this.ucPayFlg.DispMode = 0;
        this.ucPayFlg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.ucPayFlg.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
        this.ucPayFlg.FormattingEnabled = true;
        this.ucPayFlg.InitValue = "";
        this.ucPayFlg.ItemHeight = 17;
        this.ucPayFlg.Location = new System.Drawing.Point(491, 8);
        this.ucPayFlg.Name = "ucPayFlg";
        this.ucPayFlg.Size = new System.Drawing.Size(121, 23);
        this.ucPayFlg.Sorted = true;
        this.ucPayFlg.TabIndex = 115;
        // 
        // labelX11
        // 
        this.labelX11.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX11.BackgroundStyle.Class = "";
        this.labelX11.Location = new System.Drawing.Point(404, 11);
        this.labelX11.Name = "labelX11";
        this.labelX11.Size = new System.Drawing.Size(81, 18);
        this.labelX11.TabIndex = 114;
        this.labelX11.Text = "到期委托收款";
        // 
        // txtRemTyp
        // 
        // 
        // 
        // 
        this.txtRemTyp.Border.Class = "TextBoxBorder";
        this.txtRemTyp.Enabled = false;
        this.txtRemTyp.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtRemTyp.Location = new System.Drawing.Point(142, 8);
        this.txtRemTyp.MaxLength = 34;
        this.txtRemTyp.Name = "txtRemTyp";
        this.txtRemTyp.ReadOnly = true;
        this.txtRemTyp.Size = new System.Drawing.Size(250, 21);
        this.txtRemTyp.TabIndex = 100;
        // 
        // labelX8
        // 
        this.labelX8.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX8.BackgroundStyle.Class = "";
        this.labelX8.Location = new System.Drawing.Point(82, 11);
        this.labelX8.Name = "labelX8";
        this.labelX8.Size = new System.Drawing.Size(56, 18);
        this.labelX8.TabIndex = 99;
        this.labelX8.Text = "提示信息";
        // 
        // ucBillTyp
        // 
        this.ucBillTyp.DictIndex = 215;
        this.ucBillTyp.DisplayMember = "Text";
        this.ucBillTyp.DispMode = 0;
        this.ucBillTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
        this.ucBillTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
        this.ucBillTyp.FormattingEnabled = true;
        this.ucBillTyp.InitValue = "";
        this.ucBillTyp.ItemHeight = 17;
        this.ucBillTyp.Location = new System.Drawing.Point(491, 37);
        this.ucBillTyp.Name = "ucBillTyp";
        this.ucBillTyp.Size = new System.Drawing.Size(121, 23);
        this.ucBillTyp.Sorted = true;
        this.ucBillTyp.TabIndex = 98;
        // 
        // labelX16
        // 
        this.labelX16.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX16.BackgroundStyle.Class = "";
        this.labelX16.Location = new System.Drawing.Point(430, 40);
        this.labelX16.Name = "labelX16";
        this.labelX16.Size = new System.Drawing.Size(56, 18);
        this.labelX16.TabIndex = 94;
        this.labelX16.Text = "票据种类";
        // 
        // txtBillAmt
        // 
        // 
        // 
        // 
        this.txtBillAmt.Border.Class = "TextBoxBorder";
        this.txtBillAmt.Enabled = false;
        this.txtBillAmt.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtBillAmt.Location = new System.Drawing.Point(142, 65);
        this.txtBillAmt.MaxLength = 34;
        this.txtBillAmt.Name = "txtBillAmt";
        this.txtBillAmt.ReadOnly = true;
        this.txtBillAmt.Size = new System.Drawing.Size(250, 21);
        this.txtBillAmt.TabIndex = 89;
        // 
        // labelX15
        // 
        this.labelX15.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX15.BackgroundStyle.Class = "";
        this.labelX15.Location = new System.Drawing.Point(80, 68);
        this.labelX15.Name = "labelX15";
        this.labelX15.Size = new System.Drawing.Size(56, 18);
        this.labelX15.TabIndex = 88;
        this.labelX15.Text = "票据金额";
        // 
        // txtIdNb
        // 
        // 
        // 
        // 
        this.txtIdNb.Border.Class = "TextBoxBorder";
        this.txtIdNb.Enabled = false;
        this.txtIdNb.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtIdNb.Location = new System.Drawing.Point(142, 37);
        this.txtIdNb.MaxLength = 34;
        this.txtIdNb.Name = "txtIdNb";
        this.txtIdNb.ReadOnly = true;
        this.txtIdNb.Size = new System.Drawing.Size(250, 21);
        this.txtIdNb.TabIndex = 87;
        // 
        // labelX17
        // 
        this.labelX17.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX17.BackgroundStyle.Class = "";
        this.labelX17.Location = new System.Drawing.Point(80, 40);
        this.labelX17.Name = "labelX17";
        this.labelX17.Size = new System.Drawing.Size(56, 18);
        this.labelX17.TabIndex = 86;
        this.labelX17.Text = "票据号码";
        // 
        // txtDueDat
        // 
        // 
        // 
        // 
        this.txtDueDat.Border.Class = "TextBoxBorder";
        this.txtDueDat.Enabled = false;
        this.txtDueDat.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtDueDat.Location = new System.Drawing.Point(491, 92);
        this.txtDueDat.MaxLength = 34;
        this.txtDueDat.Name = "txtDueDat";
        this.txtDueDat.ReadOnly = true;
        this.txtDueDat.Size = new System.Drawing.Size(250, 21);
        this.txtDueDat.TabIndex = 67;
        // 
        // labelX13
        // 
        this.labelX13.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX13.BackgroundStyle.Class = "";
        this.labelX13.Location = new System.Drawing.Point(444, 95);
        this.labelX13.Name = "labelX13";
        this.labelX13.Size = new System.Drawing.Size(44, 18);
        this.labelX13.TabIndex = 66;
        this.labelX13.Text = "到期日";
        // 
        // txtIssDat
        // 
        // 
        // 
        // 
        this.txtIssDat.Border.Class = "TextBoxBorder";
        this.txtIssDat.Enabled = false;
        this.txtIssDat.ImeMode = System.Windows.Forms.ImeMode.On;
        this.txtIssDat.Location = new System.Drawing.Point(142, 92);
        this.txtIssDat.MaxLength = 34;
        this.txtIssDat.Name = "txtIssDat";
        this.txtIssDat.ReadOnly = true;
        this.txtIssDat.Size = new System.Drawing.Size(250, 21);
        this.txtIssDat.TabIndex = 65;
        // 
        // labelX14
        // 
        this.labelX14.AutoSize = true;
        
        // 
        // 
        // 
        this.labelX14.BackgroundStyle.Class = "";
        this.labelX14.Location = new System.Drawing.Point(83, 95);
        this.labelX14.Name = "labelX14";
        this.labelX14.Size = new System.Drawing.Size(56, 18);
        this.labelX14.TabIndex = 61;
        this.labelX14.Text = "出票日期";
        // 
        // FrmMSGNotice
        // 
        this.ClientSize = new System.Drawing.Size(820, 515);
        this.Name = "FrmMSGNotice";
        this.TabText = "信息提示";
        this.Text = "信息提示";
        this.Load += new System.EventHandler(this.FrmMSGNotice_Load);
        this.groupPanel2.ResumeLayout(false);
        this.GroupPanelList.ResumeLayout(false);
        this.groupPanel1.ResumeLayout(false);
        this.groupPanel1.PerformLayout();
        this.ribbonClient.ResumeLayout(false);
        this.groupPanel7.ResumeLayout(false);
        this.groupPanel7.PerformLayout();
        this.groupPanel8.ResumeLayout(false);
        this.groupPanel8.PerformLayout();
        this.groupPanel5.ResumeLayout(false);
        this.groupPanel5.PerformLayout();
        this.groupPanel3.ResumeLayout(false);
        this.groupPanel3.PerformLayout();
        this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer controls for the detail panels; every text box is created disabled and
        /// read-only and is filled only by ShowMessageCQRT28.
        /// </summary>
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnk;
        public DevComponents.DotNetBar.LabelX labelX32;
        public DevComponents.DotNetBar.Controls.TextBoxX ToName;
        public DevComponents.DotNetBar.LabelX labelX78;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToAccNo;
        public DevComponents.DotNetBar.LabelX labelX37;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX38;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnk;
        public DevComponents.DotNetBar.LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX AcepName;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAccNo;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrName;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public PubControl.UCcombox ucBillTyp;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillAmt;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtRemTyp;
        public PubControl.UCcombox ucPayFlg;
        private DevComponents.DotNetBar.LabelX labelX11;
    }
}
