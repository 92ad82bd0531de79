/*
 * Runs an acceptance query and shows the details of one bill from its result list. Init sets the
 * query's transaction code and message type, and creates a second transaction strategy, TCQRT26.
 * MakePackage writes the due-date range, amount range and settlement status into the outgoing XML.
 * Clicking any cell in lstRecv attaches three delegates to TCQRT26 (check, build, show) and
 * submits it. The reply fills the disabled text boxes in the lower panels. TCQRT26 is only created
 * in Init, which runs on Load.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using PubControl;
using pubField;
using ZenbeNor;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TransStrategy;



namespace TradeManager
{
	public partial class FrmQryAcepte : FrmTicketBase
	{
		/// <summary>
		/// Strategy for the detail transaction. Its delegates are reassigned on every cell click
		/// rather than once in Init.
		/// </summary>
		public TransStrategyClass TCQRT26; //票据签发交易
		public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
		public UCcombox ucBillTyp;
		public DevComponents.DotNetBar.LabelX labelX16;
		public DevComponents.DotNetBar.Controls.TextBoxX txtBillAmt;
		public DevComponents.DotNetBar.LabelX labelX15;
		public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
		public DevComponents.DotNetBar.LabelX labelX17;
		public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
		public DevComponents.DotNetBar.LabelX labelX13;
		public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
		public DevComponents.DotNetBar.LabelX labelX14;
		public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
		public DevComponents.DotNetBar.Controls.TextBoxX txtFrAccNo;
		public DevComponents.DotNetBar.LabelX labelX21;
		public DevComponents.DotNetBar.Controls.TextBoxX txtFrName;
		public DevComponents.DotNetBar.LabelX labelX23;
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
		public UCcombox ucEndStat;
		public DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmQryAcepte():base()
		{
			InitializeComponent();
		}
		public override void Init()
		{
			base.Init();
			// TransCode is set before it is copied to lstRecv, so the list carries this query's
			// code.
			TransCode = "CQRM11";
			this.lstRecv.TransCode = this.TransCode;
			this.MsgTyp = "1001";

			// Created after base.Init, so it exists before any list row can be clicked.
			TCQRT26 = CreateTransStrategyInstance("CQRT26"); //票据签发交易
        }
        private void FrmQryAcepte_Load(object sender, EventArgs e)
        {
			// Init runs here rather than in the constructor, after InitializeComponent has built
			// every control it touches.
			Init();
		}	
        //根据录入域修改报文内容
        protected override bool MakePackage()
        {
			// The base package is built first, so the node values written below are the last ones
			// written for those nodes.
			base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, MsgTyp);
			// Dates are sent as text in year-month-day form with dashes.
			OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_DUEDATFR, dtDueDatFr.Value.ToString("yyyy-MM-dd"));
			OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_DUEDATTO, dtDueDatTo.Value.ToString("yyyy-MM-dd"));			
			// The lower amount is always sent with two decimals. For example, 1234.5 becomes
			// "1234.50" and 0 becomes "0.00".
			OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ISSAMTFR, txtIssAmtFr.Value.ToString("0.00"));
            // An upper amount of exactly 0 is sent as an empty string instead of "0.00".
            if (txtIssAmtTo.Value == 0d)
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ISSAMTTO, "");
            else
                OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ISSAMTTO, txtIssAmtTo.Value.ToString("0.00"));
			// Sends the dictionary key of the selected settlement status, not its display text.
			OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ENDSTAT,ucEndStat.GetDictKey());
			return true;
        }
        #region 票据签发相关,cqrt26
        //检查是否选中了记录
        private bool CheckDateCQRT26()
        {
            // A negative index means no row is selected. The user sees a prompt and the check
            // returns false.
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(TradeManager.Properties.Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }
        //根据录入域修改报文内容
        private bool MakePackageCQRT26()
        {
            // The strategy's own package is built first, then its transaction code and message
            // type are overwritten with the detail transaction's values.
            TCQRT26.MakePackage();
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT26");
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1003");

            // The province, account number and currency all come from the same row of Account, the
            // one at cmbDbAcct's selected index.
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ((csDataImport)Account).GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, ((csDataImport)Account).GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, ((csDataImport)Account).GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            // The bill number comes from the result row at lstRecv's selected index, the same
            // index CheckDateCQRT26 checked.
            TCQRT26.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            return true;
        }
        //根据接收报文显示界面
        private bool ShowMessageCQRT26()
        {
			// Each value is read from the reply held in TCQRT26's XML object, not from this form's
			// own package.
			this.txtIdNb.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_IDNB);
			// The bill-type key is shown as its dictionary text, and the combo box is then locked.
			this.ucBillTyp.SetDictTextByKey(TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_BILLTYP));
			ucBillTyp.Enabled=false;
			this.txtBillAmt.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_BILLAMT);
			this.txtIssDat.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_ISSDAT);
			this.txtDueDat.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_DUEDAT);
			
			this.txtFrAccNo.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_FRACCNO);
			this.txtFrName.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_FRNAM);
			
			// The acceptor bank boxes are filled from the FROPBNK and FROPBNKNAM reply nodes.
			this.txtAcepOpBnk.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_FROPBNK);
			this.txtAcepOpBnkNam.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_FROPBNKNAM);
			this.txtToAccNo.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_TOACCNO);
			this.ToName.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_TONAM);
			this.txtToOpBnk.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_TOOPBNK);
			this.txtToOpBnkNam.Text = TCQRT26.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PBINFO_TOOPBNKNAM);
            return true;
        }
        #endregion

        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Attributes are initialised before the delegates are attached. Submit then uses the
            // three methods above. The event arguments are not read, so a click on any cell
            // submits for the selected row.
            InitTransAttribute(TCQRT26);
            TCQRT26.DegCheckData = this.CheckDateCQRT26;
            TCQRT26.DegMakePackage = this.MakePackageCQRT26;
            TCQRT26.DegShowRecvMsg = this.ShowMessageCQRT26;
            TCQRT26.Submit();
        }
    }
}
