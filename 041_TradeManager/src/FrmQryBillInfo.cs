/*
 * Runs a bill query screen that talks to a back end through three transaction strategies: the
 * inherited one (CQRM05) fills the result list, ATBTrans (CQRT14) loads one bill's details into
 * the read-only panels, and TCQRM06 (CQRM06) pages through that bill's flow records into a
 * separate grid. Each strategy is driven by assigning delegates for check, package building and
 * reply handling, then calling Submit. Clicking a list cell and pressing the flow button use the
 * same screen area, so each handler swaps which panels are visible. Both secondary requests take
 * the debit account from cmbDbAcct and the bill number from the row selected in lstRecv, so a list
 * row must be selected first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using TransStrategy;
using PubControl;
using System.Resources;
using pubField;
using DalmeLia;
using System.Xml.Serialization;
using DataPool;
using BaseFormDll;
using ElbeMex;
using ZenbeNor;

namespace TradeManager
{
    public class FrmQryBillInfo : FrmTicketBase
    {
        /// <summary>
        /// Strategy for the single-bill detail request (CQRT14); it is created in Init, so it is
        /// null until the form has loaded.
        /// </summary>
        public TransStrategyClass ATBTrans;
        /// <summary>
        /// Strategy for the paged flow request (CQRM06); its data table holds the flow rows that
        /// feed ucShowDetail1.
        /// </summary>
        public TransStrategyClass TCQRM06;
        private int con = 0;
        #region 控件说明
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public LabelX labelX11;
        public UCcombox ucTransFlgNam;
        public UCcombox ucBillTyp;
        public LabelX labelX50;
        public LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillAmt;
        public LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public LabelX labelX14;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public LabelX labelX8;
        public DevComponents.DotNetBar.ButtonX buttonX1;
        public LabelX labelX33;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnkNam;
        public LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnk;
        public LabelX labelX32;
        public DevComponents.DotNetBar.Controls.TextBoxX ToName;
        public LabelX labelX78;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToAccNo;
        public LabelX labelX37;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnkNam;
        public LabelX labelX38;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnk;
        public LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX AcepName;
        public LabelX labelX40;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepAccNo;
        public LabelX labelX41;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public UCcombox ucFrType;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAccNo;
        public LabelX labelX29;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnkNam;
        public LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnk;
        public LabelX labelX20;
        public LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOrgCode;
        public LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrName;
        public LabelX labelX23;
        public LabelX labelX24;
        /// <summary>
        /// Shows the bill state in the detail panel. It uses the same dictionary (233) as the
        /// ucBillState filter, so both map the same keys to the same text.
        /// </summary>
        private UCcombox ucBillSta;
        private UCcombox ucBillState;
        public LabelX labelX12;
        public UCcombox ucFrTrdTyp;
        private DevComponents.DotNetBar.ButtonX btnTransInfo;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        public UcShowDetail ucShowDetail1;
        public UCcombox ucToTrdAttr;
        private DevComponents.DotNetBar.ButtonX btnExport;
        #endregion
        private System.ComponentModel.IContainer components = null;

        public FrmQryBillInfo()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public override void Init()
        {
            // Assigned before base.Init() so that anything base.Init reads from TransCode already
            // holds the list code.
            base.TransCode = "CQRM05";
            base.Init();
            // The flow grid gets its CQRM06 column layout here, before any data arrives, so it
            // shows empty columns until the first flow query.
            ucShowDetail1.TransCode = "CQRM06";
            ucShowDetail1.BindDatatoGrid("CQRM06");
            ATBTrans = CreateTransStrategyInstance("CQRT14");
            TCQRM06 = CreateTransStrategyInstance("CQRM06");
        }

        private void FrmQryBillInfo_Load(object sender, EventArgs e)
        {
            // Init runs on Load, so both extra strategies exist before any list click or button
            // handler can use them.
            Init();
        }

        /// <summary>
        /// Builds the list request: base.MakePackage fills the common fields first, then the query
        /// fields overwrite or add to them.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1034");
            OperXmlObj.updateXmlNode(pubGlobDef._IDNB, txtInNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubGlobDef._BILLTYP, ucBillType.GetDictKey());
            // Amounts are sent with two decimals, e.g. 1234.5 becomes "1234.50". A lower bound of
            // 0 is sent as "0.00".
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BILLAMTFR, txtIssAmtFr.Value.ToString("0.00"));

            // An upper bound of 0 is sent as an empty string instead of "0.00".
            if (txtIssAmtTo.Value == 0)
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BILLAMTTO, "");
            else
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BILLAMTTO, txtIssAmtTo.Value.ToString("0.00"));

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BILLSTA, ucBillState.GetDictKey());//客户端送代码（K）
            return true;
        }
        /// <summary>
        /// Package builder for the detail request. It takes the debit account's Prov, AccNo and Cur
        /// from the Account row at cmbDbAcct.SelectedIndex.
        /// </summary>
        protected bool ATBMakePackage()//CQRT14
        {
            ATBTrans.MakePackage();
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT14");
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1017");

            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            // The bill number comes from this form's own result table at the list's selected
            // index, so list rows and table rows must stay in the same order.
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            return true;
        }

        /// <summary>
        /// Copies the detail reply into the read-only fields. Each combo is set by key and then
        /// disabled, so the user can view the value but not change it.
        /// </summary>
        protected bool ATBShowMessage()
        {
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_IDNB);
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLAMT);
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLTYP));
            ucBillTyp.Enabled = false;
            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_TRANSFLG));
            ucTransFlgNam.Enabled = false;
            ucBillSta.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLSTA));
            ucBillSta.Enabled = false;
            txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FRNAM);
            ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FRTYP));
            ucFrType.Enabled = false;
            ucFrTrdTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FRTRDATTR));
            ucFrTrdTyp.Enabled = false;
            txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FRORGCODE);
            txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FRACCNO);
            txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FROPBNK);
            txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_FROPBNKNAM);
            txtAcepAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTEINFOR_ACEPACCNO);
            AcepName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTEINFOR_ACEPNAM);
            txtAcepOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTEINFOR_ACEPOPBNK);
            txtAcepOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTEINFOR_ACEPOPBNKNAM);
            txtToAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TOACCNO);
            ToName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TONAM);
            txtToOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TOOPBNK);
            txtToOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TOOPBNKNAM);
            ucToTrdAttr.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TOTRDATTR));
            ucToTrdAttr.Enabled = false;
            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_DUEDAT);
            return true;
        }

        /// <summary>
        /// Shows the four detail panels and hides the flow panel, which shares their position. It
        /// then points the detail strategy's delegates at this form's builders and submits.
        /// </summary>
        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            this.groupPanel3.Visible = true;
            this.groupPanel5.Visible = true;
            this.groupPanel7.Visible = true;
            this.groupPanel8.Visible = true;
            this.groupPanel4.Visible = false;
            InitTransAttribute(ATBTrans);
            ATBTrans.DegMakePackage = new TransStrategyClass.DegTransMethod(ATBMakePackage);
            ATBTrans.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ATBShowMessage);
            ATBTrans.Submit();
        }

        /// <summary>
        /// Check step for the flow request. With no list row selected it shows a prompt and returns
        /// false.
        /// </summary>
        private bool CheckDataCQRM06()
        {
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the first-page flow request. The bill number is the first column of the selected
        /// list row, and the continuation key is sent empty.
        /// </summary>
        private bool MakePackageCQRM06()
        {
            TCQRM06.MakePackage();
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRM06");
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1019");
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, lstRecv.UcDataSource.Rows[lstRecv.SelectedIndex].ItemArray[0].ToString());
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }

        /// <summary>
        /// Continuation request. It first rebuilds the full first-page package, which blanks the
        /// key, and only then writes the saved key. Reversing the two steps would resend the first
        /// page.
        /// </summary>
        private bool MakeConPackageCQRM06()
        {
            MakePackageCQRM06();
            TCQRM06.OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, contlast);
            return true;
        }

        /// <summary>
        /// Saves the continuation key from each reply so the next MakeConPackageCQRM06 can send it.
        /// </summary>
        private bool ShowMessageCQRM06()
        {
            contlast = TCQRM06.OperXmlObj.getXmlNodeText(pubGlobDef._CME_CONTLAST);
            return true;
        }

        /// <summary>
        /// Swaps in the flow panel, clears the flow strategy's data and pages through the results.
        /// Example: the first reply has CONTFLAG "1" and key "K1", so ShowMessageCQRM06 saves "K1"
        /// and the loop resubmits with "K1". When a reply's CONTFLAG is not "1", the loop stops.
        /// </summary>
        private void btnTransInfo_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            this.groupPanel3.Visible = false;
            this.groupPanel5.Visible = false;
            this.groupPanel7.Visible = false;
            this.groupPanel8.Visible = false;
            this.groupPanel4.Visible = true;
            this.con = 0;
            InitTransAttribute(TCQRM06);
            // Cleared before the first page, so flow rows from a previously chosen bill are not
            // shown with the new ones.
            TCQRM06.CsDataImportObj.Clear(false);
            TCQRM06.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDataCQRM06);
            // Set on every click because the paging loop below leaves the continuation builder
            // assigned.
            TCQRM06.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRM06);
            TCQRM06.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRM06);
            if (TCQRM06.Submit())
            {
                //继续操作
                while (TCQRM06.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CONTFLAG) == "1")
                {
                    TCQRM06.DegMakePackage = new TransStrategyClass.DegTransMethod(MakeConPackageCQRM06);
                    TCQRM06.Submit();
                }
            }
            // The grid is rebound even when the first Submit returns false, so it then shows
            // whatever the strategy's table holds.
            ucShowDetail1.ClearRows();
            ucShowDetail1.UcDataSource = TCQRM06.CsDataImportObj.dtIccData;
            ucShowDetail1.BindDatatoGrid("CQRM06");
        }

        /// <summary>
        /// Exports the main list result (this form's own table under TransCode), not the flow grid.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportTable(CsDataImportObj.dtIccData, TransCode);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. groupPanel3 and groupPanel4 both sit at (12, 475), which is why the
        /// handlers toggle them. Several inherited filter controls (date ranges and party names)
        /// are hidden, and the detail panels stack below at 641, 798 and 903.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucBillSta = new UCcombox();
            this.labelX11 = new LabelX();
            this.ucTransFlgNam = new UCcombox();
            this.ucBillTyp = new UCcombox();
            this.labelX50 = new LabelX();
            this.labelX16 = new LabelX();
            this.txtBillAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new LabelX();
            this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new LabelX();
            this.txtDueDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new LabelX();
            this.txtIssDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new LabelX();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucToTrdAttr = new UCcombox();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX33 = new LabelX();
            this.txtToOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new LabelX();
            this.txtToOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new LabelX();
            this.ToName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX78 = new LabelX();
            this.txtToAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new LabelX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAcepOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new LabelX();
            this.txtAcepOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new LabelX();
            this.AcepName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new LabelX();
            this.txtAcepAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX41 = new LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucFrTrdTyp = new UCcombox();
            this.ucFrType = new UCcombox();
            this.txtFrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new LabelX();
            this.txtFrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new LabelX();
            this.txtFrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new LabelX();
            this.labelX21 = new LabelX();
            this.txtFrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new LabelX();
            this.txtFrName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new LabelX();
            this.labelX24 = new LabelX();
            this.ucBillState = new UCcombox();
            this.labelX12 = new LabelX();
            this.btnTransInfo = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucShowDetail1 = new UcShowDetail();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.btnTransInfo);
            this.groupPanel2.Controls.Add(this.btnExport);
            this.groupPanel2.Location = new Point(12, 219);
            this.groupPanel2.Size = new Size(781, 250);
            this.groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Controls.SetChildIndex(this.btnExport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnTransInfo, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Size = new Size(775, 185);
            this.GroupPanelList.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            this.lstRecv.Size = new Size(769, 179);
            this.lstRecv.UcCellClick += new DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.ucBillState);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Size = new Size(764, 201);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Text = "票据信息查询";
            this.groupPanel1.Controls.SetChildIndex(this.labelX4, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX10, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX7, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtFrNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtAcepNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel1.Controls.SetChildIndex(this.dtDueDatTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtToNam, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAmt, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtFr, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucBillType, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX90, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtIssAmtTo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.txtInNb, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX9, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel1.Controls.SetChildIndex(this.ucBillState, 0);
            // 
            // txtIssAmtFr
            // 
            this.txtIssAmtFr.Location = new Point(108, 67);
            // 
            // labelAmt
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new Point(22, 70);
            this.labelAmt.Size = new Size(81, 18);
            // 
            // txtToNam
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.Visible = false;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Size = new Size(68, 18);
            this.labelX5.Visible = false;
            // 
            // dtDueDatTo
            // 
            this.dtDueDatTo.Location = new Point(457, 120);
            this.dtDueDatTo.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(370, 122);
            this.labelX3.Size = new Size(81, 18);
            this.labelX3.Visible = false;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new Point(110, 170);
            this.labelX4.Size = new Size(81, 18);
            this.labelX4.Visible = false;
            // 
            // dtDueDatFr
            // 
            this.dtDueDatFr.Location = new Point(196, 168);
            this.dtDueDatFr.Visible = false;
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new Point(457, 94);
            this.txtEndDate.Visible = false;
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(370, 96);
            this.labelX2.Size = new Size(81, 18);
            this.labelX2.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(22, 96);
            this.labelX1.Size = new Size(81, 18);
            this.labelX1.Visible = false;
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new Point(108, 94);
            this.txtStartDate.Visible = false;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new Point(108, 9);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new Point(70, 12);
            this.labelAccNo.Size = new Size(37, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new Point(632, 8);
            // 
            // txtAcepNam
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Size = new Size(68, 18);
            this.labelX6.Visible = false;
            // 
            // txtFrNam
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.Visible = false;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new Size(68, 18);
            this.labelX7.Visible = false;
            // 
            // txtInNb
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            this.txtInNb.Location = new Point(457, 38);
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new Point(395, 41);
            this.labelX9.Size = new Size(56, 18);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new Point(45, 41);
            this.labelX10.Size = new Size(62, 18);
            // 
            // labelX90
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Location = new Point(22, 97);
            this.labelX90.Size = new Size(81, 18);
            // 
            // txtIssAmtTo
            // 
            this.txtIssAmtTo.Location = new Point(108, 94);
            // 
            // ucBillType
            // 
            this.ucBillType.Location = new Point(108, 38);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(646, 155);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel7);
            this.ribbonClient.Controls.Add(this.groupPanel8);
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel5);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel8, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel3.BackColor = Color.Transparent;
            this.groupPanel3.CanvasColor = SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.ucBillSta);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.ucTransFlgNam);
            this.groupPanel3.Controls.Add(this.ucBillTyp);
            this.groupPanel3.Controls.Add(this.labelX50);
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
            this.groupPanel3.Location = new Point(12, 475);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new Size(781, 160);
            this.groupPanel3.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 32;
            this.groupPanel3.Text = "出票信息";
            // 
            // ucBillSta
            // 
            this.ucBillSta.DictIndex = 233;
            this.ucBillSta.DisplayMember = "Text";
            this.ucBillSta.DispMode = 0;
            this.ucBillSta.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucBillSta.DropDownStype = ComboBoxStyle.DropDown;
            this.ucBillSta.FormattingEnabled = true;
            this.ucBillSta.InitValue = "";
            this.ucBillSta.ItemHeight = 17;
            this.ucBillSta.Location = new Point(142, 7);
            this.ucBillSta.Name = "ucBillSta";
            this.ucBillSta.Size = new Size(177, 23);
            this.ucBillSta.Sorted = true;
            this.ucBillSta.TabIndex = 101;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new Point(80, 10);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(56, 18);
            this.labelX11.TabIndex = 100;
            this.labelX11.Text = "票据状态";
            // 
            // ucTransFlgNam
            // 
            this.ucTransFlgNam.DictIndex = 212;
            this.ucTransFlgNam.DisplayMember = "Text";
            this.ucTransFlgNam.DispMode = 0;
            this.ucTransFlgNam.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucTransFlgNam.DropDownStype = ComboBoxStyle.DropDown;
            this.ucTransFlgNam.FormattingEnabled = true;
            this.ucTransFlgNam.InitValue = "";
            this.ucTransFlgNam.ItemHeight = 17;
            this.ucTransFlgNam.Location = new Point(492, 63);
            this.ucTransFlgNam.Name = "ucTransFlgNam";
            this.ucTransFlgNam.Size = new Size(121, 23);
            this.ucTransFlgNam.Sorted = true;
            this.ucTransFlgNam.TabIndex = 99;
            // 
            // ucBillTyp
            // 
            this.ucBillTyp.DictIndex = 215;
            this.ucBillTyp.DisplayMember = "Text";
            this.ucBillTyp.DispMode = 0;
            this.ucBillTyp.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucBillTyp.DropDownStype = ComboBoxStyle.DropDown;
            this.ucBillTyp.FormattingEnabled = true;
            this.ucBillTyp.InitValue = "";
            this.ucBillTyp.ItemHeight = 17;
            this.ucBillTyp.Location = new Point(142, 63);
            this.ucBillTyp.Name = "ucBillTyp";
            this.ucBillTyp.Size = new Size(121, 23);
            this.ucBillTyp.Sorted = true;
            this.ucBillTyp.TabIndex = 98;
            // 
            // labelX50
            // 
            this.labelX50.AutoSize = true;
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.Location = new Point(404, 66);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new Size(81, 18);
            this.labelX50.TabIndex = 96;
            this.labelX50.Text = "不得转让标志";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new Point(81, 66);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new Size(56, 18);
            this.labelX16.TabIndex = 94;
            this.labelX16.Text = "票据种类";
            // 
            // txtBillAmt
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            this.txtBillAmt.ImeMode = ImeMode.On;
            this.txtBillAmt.Location = new Point(491, 35);
            this.txtBillAmt.MaxLength = 34;
            this.txtBillAmt.Name = "txtBillAmt";
            this.txtBillAmt.ReadOnly = true;
            this.txtBillAmt.Size = new Size(250, 21);
            this.txtBillAmt.TabIndex = 89;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new Point(429, 38);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new Size(56, 18);
            this.labelX15.TabIndex = 88;
            this.labelX15.Text = "票据金额";
            // 
            // txtIdNb
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            this.txtIdNb.ImeMode = ImeMode.On;
            this.txtIdNb.Location = new Point(142, 35);
            this.txtIdNb.MaxLength = 34;
            this.txtIdNb.Name = "txtIdNb";
            this.txtIdNb.ReadOnly = true;
            this.txtIdNb.Size = new Size(250, 21);
            this.txtIdNb.TabIndex = 87;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new Point(55, 38);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new Size(81, 18);
            this.labelX17.TabIndex = 86;
            this.labelX17.Text = "电子票据号码";
            // 
            // txtDueDat
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            this.txtDueDat.ImeMode = ImeMode.On;
            this.txtDueDat.Location = new Point(491, 90);
            this.txtDueDat.MaxLength = 34;
            this.txtDueDat.Name = "txtDueDat";
            this.txtDueDat.ReadOnly = true;
            this.txtDueDat.Size = new Size(250, 21);
            this.txtDueDat.TabIndex = 67;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new Point(444, 93);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new Size(44, 18);
            this.labelX13.TabIndex = 66;
            this.labelX13.Text = "到期日";
            // 
            // txtIssDat
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            this.txtIssDat.ImeMode = ImeMode.On;
            this.txtIssDat.Location = new Point(142, 90);
            this.txtIssDat.MaxLength = 34;
            this.txtIssDat.Name = "txtIssDat";
            this.txtIssDat.ReadOnly = true;
            this.txtIssDat.Size = new Size(250, 21);
            this.txtIssDat.TabIndex = 65;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new Point(83, 93);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new Size(56, 18);
            this.labelX14.TabIndex = 61;
            this.labelX14.Text = "出票日期";
            // 
            // groupPanel7
            // 
            this.groupPanel7.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel7.BackColor = Color.Transparent;
            this.groupPanel7.CanvasColor = SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel7.Controls.Add(this.ucToTrdAttr);
            this.groupPanel7.Controls.Add(this.txtNote);
            this.groupPanel7.Controls.Add(this.labelX8);
            this.groupPanel7.Controls.Add(this.buttonX1);
            this.groupPanel7.Controls.Add(this.labelX33);
            this.groupPanel7.Controls.Add(this.txtToOpBnkNam);
            this.groupPanel7.Controls.Add(this.labelX31);
            this.groupPanel7.Controls.Add(this.txtToOpBnk);
            this.groupPanel7.Controls.Add(this.labelX32);
            this.groupPanel7.Controls.Add(this.ToName);
            this.groupPanel7.Controls.Add(this.labelX78);
            this.groupPanel7.Controls.Add(this.txtToAccNo);
            this.groupPanel7.Controls.Add(this.labelX37);
            this.groupPanel7.IsShadowEnabled = true;
            this.groupPanel7.Location = new Point(12, 903);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new Size(781, 190);
            this.groupPanel7.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.Class = "";
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel7.StyleMouseDown.Class = "";
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.TabIndex = 31;
            this.groupPanel7.Text = "收款人信息";
            // 
            // ucToTrdAttr
            // 
            this.ucToTrdAttr.DictIndex = 232;
            this.ucToTrdAttr.DisplayMember = "Text";
            this.ucToTrdAttr.DispMode = 0;
            this.ucToTrdAttr.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucToTrdAttr.DropDownStype = ComboBoxStyle.DropDown;
            this.ucToTrdAttr.FormattingEnabled = true;
            this.ucToTrdAttr.InitValue = "";
            this.ucToTrdAttr.ItemHeight = 17;
            this.ucToTrdAttr.Location = new Point(145, 67);
            this.ucToTrdAttr.Name = "ucToTrdAttr";
            this.ucToTrdAttr.Size = new Size(248, 23);
            this.ucToTrdAttr.Sorted = true;
            this.ucToTrdAttr.TabIndex = 102;
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.ImeMode = ImeMode.On;
            this.txtNote.Location = new Point(143, 95);
            this.txtNote.MaxLength = 34;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new Size(345, 21);
            this.txtNote.TabIndex = 65;
            this.txtNote.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new Point(106, 98);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(31, 18);
            this.labelX8.TabIndex = 61;
            this.labelX8.Text = "备注";
            this.labelX8.Visible = false;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.Location = new Point(667, 100);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(75, 25);
            this.buttonX1.TabIndex = 81;
            this.buttonX1.Text = "提交";
            this.buttonX1.Visible = false;
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new Point(82, 68);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new Size(56, 18);
            this.labelX33.TabIndex = 100;
            this.labelX33.Text = "行业属性";
            // 
            // txtToOpBnkNam
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.ImeMode = ImeMode.On;
            this.txtToOpBnkNam.Location = new Point(492, 38);
            this.txtToOpBnkNam.MaxLength = 34;
            this.txtToOpBnkNam.Name = "txtToOpBnkNam";
            this.txtToOpBnkNam.ReadOnly = true;
            this.txtToOpBnkNam.Size = new Size(250, 21);
            this.txtToOpBnkNam.TabIndex = 95;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new Point(418, 41);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new Size(68, 18);
            this.labelX31.TabIndex = 94;
            this.labelX31.Text = "开户行名称";
            // 
            // txtToOpBnk
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.ImeMode = ImeMode.On;
            this.txtToOpBnk.Location = new Point(145, 38);
            this.txtToOpBnk.MaxLength = 34;
            this.txtToOpBnk.Name = "txtToOpBnk";
            this.txtToOpBnk.ReadOnly = true;
            this.txtToOpBnk.Size = new Size(248, 21);
            this.txtToOpBnk.TabIndex = 93;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new Point(70, 41);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new Size(68, 18);
            this.labelX32.TabIndex = 92;
            this.labelX32.Text = "开户行行号";
            // 
            // ToName
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            this.ToName.ImeMode = ImeMode.On;
            this.ToName.Location = new Point(492, 11);
            this.ToName.MaxLength = 34;
            this.ToName.Name = "ToName";
            this.ToName.ReadOnly = true;
            this.ToName.Size = new Size(250, 21);
            this.ToName.TabIndex = 67;
            // 
            // labelX78
            // 
            this.labelX78.AutoSize = true;
            this.labelX78.BackgroundStyle.Class = "";
            this.labelX78.Location = new Point(418, 14);
            this.labelX78.Name = "labelX78";
            this.labelX78.Size = new Size(68, 18);
            this.labelX78.TabIndex = 66;
            this.labelX78.Text = "收款人名称";
            // 
            // txtToAccNo
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.ImeMode = ImeMode.On;
            this.txtToAccNo.Location = new Point(145, 11);
            this.txtToAccNo.MaxLength = 34;
            this.txtToAccNo.Name = "txtToAccNo";
            this.txtToAccNo.ReadOnly = true;
            this.txtToAccNo.Size = new Size(248, 21);
            this.txtToAccNo.TabIndex = 65;
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new Point(70, 14);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new Size(68, 18);
            this.labelX37.TabIndex = 61;
            this.labelX37.Text = "收款人账号";
            // 
            // groupPanel8
            // 
            this.groupPanel8.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel8.BackColor = Color.Transparent;
            this.groupPanel8.CanvasColor = SystemColors.Control;
            this.groupPanel8.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel8.Controls.Add(this.txtAcepOpBnkNam);
            this.groupPanel8.Controls.Add(this.labelX38);
            this.groupPanel8.Controls.Add(this.txtAcepOpBnk);
            this.groupPanel8.Controls.Add(this.labelX39);
            this.groupPanel8.Controls.Add(this.AcepName);
            this.groupPanel8.Controls.Add(this.labelX40);
            this.groupPanel8.Controls.Add(this.txtAcepAccNo);
            this.groupPanel8.Controls.Add(this.labelX41);
            this.groupPanel8.IsShadowEnabled = true;
            this.groupPanel8.Location = new Point(12, 798);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new Size(781, 99);
            this.groupPanel8.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.Class = "";
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel8.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel8.StyleMouseDown.Class = "";
            this.groupPanel8.StyleMouseOver.Class = "";
            this.groupPanel8.TabIndex = 30;
            this.groupPanel8.Text = "承兑人信息";
            // 
            // txtAcepOpBnkNam
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnkNam.ImeMode = ImeMode.On;
            this.txtAcepOpBnkNam.Location = new Point(492, 37);
            this.txtAcepOpBnkNam.MaxLength = 34;
            this.txtAcepOpBnkNam.Name = "txtAcepOpBnkNam";
            this.txtAcepOpBnkNam.ReadOnly = true;
            this.txtAcepOpBnkNam.Size = new Size(250, 21);
            this.txtAcepOpBnkNam.TabIndex = 73;
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Location = new Point(418, 40);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new Size(68, 18);
            this.labelX38.TabIndex = 72;
            this.labelX38.Text = "开户行名称";
            // 
            // txtAcepOpBnk
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnk.ImeMode = ImeMode.On;
            this.txtAcepOpBnk.Location = new Point(145, 37);
            this.txtAcepOpBnk.MaxLength = 34;
            this.txtAcepOpBnk.Name = "txtAcepOpBnk";
            this.txtAcepOpBnk.ReadOnly = true;
            this.txtAcepOpBnk.Size = new Size(250, 21);
            this.txtAcepOpBnk.TabIndex = 71;
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new Point(70, 40);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new Size(68, 18);
            this.labelX39.TabIndex = 70;
            this.labelX39.Text = "开户行行号";
            // 
            // AcepName
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            this.AcepName.ImeMode = ImeMode.On;
            this.AcepName.Location = new Point(492, 11);
            this.AcepName.MaxLength = 34;
            this.AcepName.Name = "AcepName";
            this.AcepName.ReadOnly = true;
            this.AcepName.Size = new Size(250, 21);
            this.AcepName.TabIndex = 67;
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Location = new Point(418, 14);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new Size(68, 18);
            this.labelX40.TabIndex = 66;
            this.labelX40.Text = "承兑人名称";
            // 
            // txtAcepAccNo
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            this.txtAcepAccNo.ImeMode = ImeMode.On;
            this.txtAcepAccNo.Location = new Point(145, 11);
            this.txtAcepAccNo.MaxLength = 34;
            this.txtAcepAccNo.Name = "txtAcepAccNo";
            this.txtAcepAccNo.ReadOnly = true;
            this.txtAcepAccNo.Size = new Size(248, 21);
            this.txtAcepAccNo.TabIndex = 65;
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Location = new Point(70, 11);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new Size(68, 18);
            this.labelX41.TabIndex = 61;
            this.labelX41.Text = "承兑人账号";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel5.BackColor = Color.Transparent;
            this.groupPanel5.CanvasColor = SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.ucFrTrdTyp);
            this.groupPanel5.Controls.Add(this.ucFrType);
            this.groupPanel5.Controls.Add(this.txtFrAccNo);
            this.groupPanel5.Controls.Add(this.labelX29);
            this.groupPanel5.Controls.Add(this.txtFrOpBnkNam);
            this.groupPanel5.Controls.Add(this.labelX19);
            this.groupPanel5.Controls.Add(this.txtFrOpBnk);
            this.groupPanel5.Controls.Add(this.labelX20);
            this.groupPanel5.Controls.Add(this.labelX21);
            this.groupPanel5.Controls.Add(this.txtFrOrgCode);
            this.groupPanel5.Controls.Add(this.labelX22);
            this.groupPanel5.Controls.Add(this.txtFrName);
            this.groupPanel5.Controls.Add(this.labelX23);
            this.groupPanel5.Controls.Add(this.labelX24);
            this.groupPanel5.IsShadowEnabled = true;
            this.groupPanel5.Location = new Point(12, 641);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new Size(781, 151);
            this.groupPanel5.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 29;
            this.groupPanel5.Text = "出票人信息";
            // 
            // ucFrTrdTyp
            // 
            this.ucFrTrdTyp.DictIndex = 232;
            this.ucFrTrdTyp.DisplayMember = "Text";
            this.ucFrTrdTyp.DispMode = 0;
            this.ucFrTrdTyp.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucFrTrdTyp.DropDownStype = ComboBoxStyle.DropDown;
            this.ucFrTrdTyp.FormattingEnabled = true;
            this.ucFrTrdTyp.InitValue = "";
            this.ucFrTrdTyp.ItemHeight = 17;
            this.ucFrTrdTyp.Location = new Point(145, 89);
            this.ucFrTrdTyp.Name = "ucFrTrdTyp";
            this.ucFrTrdTyp.Size = new Size(250, 23);
            this.ucFrTrdTyp.Sorted = true;
            this.ucFrTrdTyp.TabIndex = 101;
            // 
            // ucFrType
            // 
            this.ucFrType.DictIndex = 214;
            this.ucFrType.DisplayMember = "Text";
            this.ucFrType.DispMode = 0;
            this.ucFrType.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucFrType.DropDownStype = ComboBoxStyle.DropDown;
            this.ucFrType.FormattingEnabled = true;
            this.ucFrType.InitValue = "";
            this.ucFrType.ItemHeight = 17;
            this.ucFrType.Location = new Point(494, 5);
            this.ucFrType.Name = "ucFrType";
            this.ucFrType.Size = new Size(121, 23);
            this.ucFrType.Sorted = true;
            this.ucFrType.TabIndex = 100;
            // 
            // txtFrAccNo
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            this.txtFrAccNo.ImeMode = ImeMode.On;
            this.txtFrAccNo.Location = new Point(494, 34);
            this.txtFrAccNo.MaxLength = 34;
            this.txtFrAccNo.Name = "txtFrAccNo";
            this.txtFrAccNo.ReadOnly = true;
            this.txtFrAccNo.Size = new Size(250, 21);
            this.txtFrAccNo.TabIndex = 95;
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new Point(84, 92);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new Size(56, 18);
            this.labelX29.TabIndex = 93;
            this.labelX29.Text = "行业属性";
            // 
            // txtFrOpBnkNam
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrOpBnkNam.ImeMode = ImeMode.On;
            this.txtFrOpBnkNam.Location = new Point(494, 61);
            this.txtFrOpBnkNam.MaxLength = 34;
            this.txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            this.txtFrOpBnkNam.ReadOnly = true;
            this.txtFrOpBnkNam.Size = new Size(250, 21);
            this.txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new Point(420, 64);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new Size(68, 18);
            this.labelX19.TabIndex = 87;
            this.labelX19.Text = "开户行名称";
            // 
            // txtFrOpBnk
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            this.txtFrOpBnk.ImeMode = ImeMode.On;
            this.txtFrOpBnk.Location = new Point(145, 61);
            this.txtFrOpBnk.MaxLength = 34;
            this.txtFrOpBnk.Name = "txtFrOpBnk";
            this.txtFrOpBnk.ReadOnly = true;
            this.txtFrOpBnk.Size = new Size(250, 21);
            this.txtFrOpBnk.TabIndex = 86;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new Point(72, 64);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new Size(68, 18);
            this.labelX20.TabIndex = 85;
            this.labelX20.Text = "开户行行号";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = Color.Transparent;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new Point(457, 37);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new Size(31, 18);
            this.labelX21.TabIndex = 75;
            this.labelX21.Text = "账号";
            // 
            // txtFrOrgCode
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.ImeMode = ImeMode.On;
            this.txtFrOrgCode.Location = new Point(145, 34);
            this.txtFrOrgCode.MaxLength = 34;
            this.txtFrOrgCode.Name = "txtFrOrgCode";
            this.txtFrOrgCode.ReadOnly = true;
            this.txtFrOrgCode.Size = new Size(250, 21);
            this.txtFrOrgCode.TabIndex = 73;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new Point(60, 37);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new Size(81, 18);
            this.labelX22.TabIndex = 72;
            this.labelX22.Text = "组织机构代码";
            // 
            // txtFrName
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            this.txtFrName.ImeMode = ImeMode.On;
            this.txtFrName.Location = new Point(145, 7);
            this.txtFrName.MaxLength = 34;
            this.txtFrName.Name = "txtFrName";
            this.txtFrName.ReadOnly = true;
            this.txtFrName.Size = new Size(250, 21);
            this.txtFrName.TabIndex = 71;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new Point(108, 10);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new Size(31, 18);
            this.labelX23.TabIndex = 70;
            this.labelX23.Text = "名称";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new Point(457, 10);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new Size(31, 18);
            this.labelX24.TabIndex = 66;
            this.labelX24.Text = "类别";
            // 
            // ucBillState
            // 
            this.ucBillState.DictIndex = 233;
            this.ucBillState.DisplayMember = "Text";
            this.ucBillState.DispMode = 0;
            this.ucBillState.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucBillState.DropDownStype = ComboBoxStyle.DropDown;
            this.ucBillState.FormattingEnabled = true;
            this.ucBillState.InitValue = "";
            this.ucBillState.ItemHeight = 17;
            this.ucBillState.Location = new Point(108, 122);
            this.ucBillState.Name = "ucBillState";
            this.ucBillState.Size = new Size(181, 23);
            this.ucBillState.Sorted = true;
            this.ucBillState.TabIndex = 113;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new Point(45, 125);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(56, 18);
            this.labelX12.TabIndex = 112;
            this.labelX12.Text = "票据状态";
            // 
            // btnTransInfo
            // 
            this.btnTransInfo.AccessibleRole = AccessibleRole.PushButton;
            this.btnTransInfo.Location = new Point(632, 200);
            this.btnTransInfo.Name = "btnTransInfo";
            this.btnTransInfo.Size = new Size(121, 23);
            this.btnTransInfo.TabIndex = 14;
            this.btnTransInfo.Text = "查询票据流转信息";
            this.btnTransInfo.Click += new EventHandler(this.btnTransInfo_Click);
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = Color.Transparent;
            this.groupPanel4.CanvasColor = SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.groupPanel6);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new Point(12, 475);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new Size(781, 227);
            this.groupPanel4.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 102;
            this.groupPanel4.Text = "流转信息";
            this.groupPanel4.Visible = false;
            // 
            // groupPanel6
            // 
            this.groupPanel6.CanvasColor = SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.ucShowDetail1);
            this.groupPanel6.Location = new Point(18, 9);
            this.groupPanel6.Margin = new Padding(0);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new Size(735, 185);
            this.groupPanel6.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.Class = "";
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = eCornerType.Rounded;
            this.groupPanel6.Style.TextAlignment = eStyleTextAlignment.Center;
            this.groupPanel6.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel6.StyleMouseDown.Class = "";
            this.groupPanel6.StyleMouseOver.Class = "";
            this.groupPanel6.TabIndex = 13;
            // 
            // ucShowDetail1
            // 
            this.ucShowDetail1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.ucShowDetail1.BackColor = Color.Transparent;
            this.ucShowDetail1.Dock = DockStyle.Fill;
            this.ucShowDetail1.IsShowDetail = false;
            this.ucShowDetail1.IsShowNo = false;
            this.ucShowDetail1.Location = new Point(0, 0);
            this.ucShowDetail1.Margin = new Padding(0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.SelectedIndex = -1;
            this.ucShowDetail1.SetColumnSize = DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail1.Size = new Size(729, 179);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 10;
            this.ucShowDetail1.TransCode = null;
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = AccessibleRole.PushButton;
            this.btnExport.Location = new Point(545, 200);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(67, 23);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // FrmQryBillInfo
            // 
            this.ClientSize = new Size(820, 515);
            this.Name = "FrmQryBillInfo";
            this.TabText = "票据详细信息查询";
            this.Text = "票据详细信息查询";
            this.Load += new EventHandler(this.FrmQryBillInfo_Load);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
