/*
 * Lets a user pick a debit account and search criteria, list matching records, select one and
 * submit a request for it through a second transaction. Init sets up the form's own query (CQRM03,
 * message type 0321) and creates two strategy objects. TCQRT05 runs on each account change and
 * fills the applicant boxes in groupPanel7. TCFRT57 runs from btnCancel and builds its package
 * from the selected grid row, the detail boxes filled by lstRecv_UcCellClick, those applicant
 * boxes and AppTyp. AppTyp is set only when the query package is built, so a query must be built
 * before the request carries an application type. All three packages take province, account and
 * currency from the same Account row, chosen by cmbDbAcct.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DalmeLia;
using ElbeMex;
using pubField;
using DataPool;
using DevComponents.DotNetBar.Controls;
using ZenbeNor;
using TradeManager.Properties;
using TransStrategy;

namespace TradeManager
{
    public partial class FrmCancel : FrmTicketBaseInfo
    {
        /// <summary>
        /// Only the controls are created here; the data-dependent setup happens in Init, which the
        /// Load handler calls.
        /// </summary>
        public FrmCancel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Strategy for the applicant lookup; created in Init and submitted again on every account
        /// change.
        /// </summary>
        TransStrategyClass TCQRT05;
        /// <summary>
        /// Strategy for the request sent from btnCancel; its package and check delegates are
        /// attached just before each Submit.
        /// </summary>
        TransStrategyClass TCFRT57;

        /// <summary>
        /// Application-type key captured from ucAppType when the query package is built and reused
        /// by MakePackageCFRT57; it stays null until MakePackage has run once.
        /// </summary>
        private string AppTyp;



        public override void Init()
        {
            // Base setup runs before the transaction code, message type and defaults below are
            // assigned.
            base.Init();
            TransCode = "CQRM03";
            lstRecv.TransCode = TransCode;
            MsgTyp = "0321";
            // Issue and due date windows default to one year before through one year after today.
            txtStartDate.Value = DateTime.Today.AddYears(-1);
            txtEndDate.Value = DateTime.Today.AddYears(1);
            dtDueDatFr.Value = DateTime.Today.AddYears(-1);
            dtDueDatTo.Value = DateTime.Today.AddYears(1);
            // The account list is shared through DataPool under "AcctObj"; each package method
            // uses cmbDbAcct.SelectedIndex as the row index into it.
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.FillData();
            lstRecv.TransCode = TransCode;
            lstRecv.BindDatatoGrid(TransCode);

            TCQRT05 = CreateTransStrategyInstance("CQRT05");
            TCFRT57 = CreateTransStrategyInstance("CFRT57");

            // Replaces the dictionary index 211 set in InitializeComponent, so the
            // application-type list is drawn from dictionary 223.
            ucAppType.DictIndex = 223;
        }


        protected override bool CheckData()
        {
            // Base checks run first; if they fail, the application type is not examined.
            bool ResultFlag = base.CheckData();
            if (!ResultFlag)
            {
                return false;
            }
            // SelectedIndex -1 means nothing is chosen; the balloon points at the combo and the
            // check fails.
            ResultFlag = ucAppType.SelectedIndex >= 0;
            if (!ResultFlag)
            {
                balloon("", "请选择申请类型", ucAppType);
                return false;
            }
            return true;
        }
        protected override bool MakePackage()
        {
            // The base package is filled first, and the nodes below overwrite or add to it.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_APPTYP, ucAppType.GetDictKey());
            // Saved here because MakePackageCFRT57 sends this value rather than reading the combo
            // again.
            AppTyp = ucAppType.GetDictKey();//注意此字段在列表赋值时有使用。
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, MsgTyp);
            // One row index picks province, account number and currency, so all three describe the
            // same account.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov",
                                cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo",
                                cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur",
                                cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._BILLTYP, ucBillType.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._IDNB, txtInNb.Text.Trim());
            OperXmlObj.updateXmlNode(pubGlobDef._ISSDATFR, txtStartDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._ISSDATTO, txtEndDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._DUEDATFR, dtDueDatFr.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._DUEDATTO, dtDueDatTo.Value.ToString("yyyy-MM-dd"));
            // The lower bound is always sent with two decimals, for example 0 becomes "0.00".
            OperXmlObj.updateXmlNode(pubGlobDef._ISSAMTFR, txtIssAmtFr.Value.ToString("0.00"));
            // An upper bound of 0 is sent as an empty string instead of "0.00"; 2500 is sent as
            // "2500.00".
            if (txtIssAmtTo.Value == 0)
                OperXmlObj.updateXmlNode(pubGlobDef._ISSAMTTO, "");
            else
                OperXmlObj.updateXmlNode(pubGlobDef._ISSAMTTO, txtIssAmtTo.Value.ToString("0.00"));
            OperXmlObj.updateXmlNode(pubGlobDef._FRNAM, txtFrNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._ACEPNAM, txtAcepNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._TONAM, txtToNam.Text);
            // Cleared on every build, so each query package goes out with an empty value in this
            // node.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
            return true;
        }


        private bool MakePackageCQRT05()
        {
            // Rebuilds the strategy's base package first; the transaction code, message type and
            // account nodes then overwrite it.
            TCQRT05.MakePackage();
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT05");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2002");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov",
                                cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo",
                                cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur",
                                cmbDbAcct.SelectedIndex));
            return true;
        }

        private bool ShowMessageCQRT05()
        {
            // Copies the reply's applicant details into the groupPanel7 boxes, which
            // MakePackageCFRT57 later writes into the _HERMES_CXLPROPSR_ nodes.
            txtCpNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_NAM);
            txtCpOrgCode.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ORGCODE);
            txtCpOpBnk.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNK);
            txtCpOpBnkNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNKNAM);
            txtCpConBnk.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNK);
            txtCpConBnkNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNKNAM);
            ucTyp.SetDictTextByKey(TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TYP));
            // Locked after being set from the reply, so the user cannot change the type that
            // MakePackageCFRT57 sends.
            ucTyp.Enabled = false;
            return true;
        }

        private bool CheckDataCFRT57()
        {
            // -1 means no grid row is selected; btnCancel_Click installs this method as the check
            // delegate.
            if (lstRecv.SelectedIndex == -1)
            {
                PubDialog.ShowDlgForm("请选择一笔需要撤销的交易", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组装"撤票申请"
        /// </summary>
        private bool MakePackageCFRT57()
        {
            TCFRT57.MakePackage();
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT57");
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0320");
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov",
                                cmbDbAcct.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo",
                                cmbDbAcct.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur",
                                cmbDbAcct.SelectedIndex));

            // Bill fields are read from the data object at the selected row, not from the detail
            // boxes; BillTyp here is the key, while txtBillTyp shows BillTypNam.
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_TRANSFLG, CsDataImportObj
                                .GetFieldByNames("TransFlg", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, CsDataImportObj
                                .GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._AMT, CsDataImportObj
                                .GetFieldByNames("BillAmt", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_BILLTYP, CsDataImportObj
                                .GetFieldByNames("BillTyp", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_ISSDAT, CsDataImportObj
                                .GetFieldByNames("IssDat", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_DUEDAT, CsDataImportObj
                                .GetFieldByNames("DueDat", lstRecv.SelectedIndex));
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_BUSCODE, CsDataImportObj
                                .GetFieldByNames("BusCode", lstRecv.SelectedIndex));
            // These values come from the read-only boxes that lstRecv_UcCellClick fills, not
            // directly from the data object.
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CPDINFO_CPDNAM, txtCpdNam.Text);
            // The credit province is sent empty, while the account number comes from txtCpdAccNo.
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV, "");
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, txtCpdAccNo.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CPDINFO_CPDOPBNK, txtCpdOpBnk.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CPDINFO_CPDOPBNKNAM, txtCpdOpBnkNam.Text);

            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPNAM, txtCpNam.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPCONBNK, txtCpConBnk.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPCONBNKNAM, txtCpConBnkNam.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPOPBNK, txtCpOpBnk.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPOPBNKNAM, txtCpOpBnkNam.Text);
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_CXLPROPSR_CPTYP, ucTyp.GetDictKey());
            // Sends AppTyp from the last query package build, not the combo's current selection.
            TCFRT57.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_APPTYP, AppTyp);
            return true;
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor even if Submit throws.
                this.Cursor = Cursors.WaitCursor;
                // The package and display delegates are attached again on every change, just
                // before Submit.
                InitTransAttribute(TCQRT05);
                TCQRT05.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT05);
                TCQRT05.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT05);
                TCQRT05.Submit();
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each click reloads all ten detail boxes from the selected row; the boxes are
            // disabled and read-only, so a click is the only thing that changes them.
            this.txtIdNb.Text = CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex);
            this.txtIdnbAmt.Text = CsDataImportObj.GetFieldByNames("BillAmt",
                                lstRecv.SelectedIndex);
            this.txtBillTyp.Text = CsDataImportObj.GetFieldByNames("BillTypNam",
                                lstRecv.SelectedIndex);
            this.txtAceptName.Text = CsDataImportObj.GetFieldByNames("AcepNam",
                                lstRecv.SelectedIndex);
            this.txtIssDat.Text = CsDataImportObj.GetFieldByNames("IssDat",
                                lstRecv.SelectedIndex);
            this.txtDueDat.Text = CsDataImportObj.GetFieldByNames("DueDat",
                                lstRecv.SelectedIndex);
            this.txtCpdNam.Text = CsDataImportObj.GetFieldByNames("CpdNam",
                                lstRecv.SelectedIndex);
            this.txtCpdAccNo.Text = CsDataImportObj.GetFieldByNames("CpdAccNo",
                                lstRecv.SelectedIndex);
            this.txtCpdOpBnk.Text = CsDataImportObj.GetFieldByNames("CpdOpBnk",
                                lstRecv.SelectedIndex);
            this.txtCpdOpBnkNam.Text = CsDataImportObj.GetFieldByNames("CpdOpBnkNam",
                                lstRecv.SelectedIndex);
        }

        private void FrmCancel_Load(object sender, EventArgs e)
        {
            // Init runs on Load rather than in the constructor, after InitializeComponent has
            // built the controls.
            Init();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            InitTransAttribute(TCFRT57);
            TCFRT57.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCFRT57);
            TCFRT57.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDataCFRT57);
            // The success dialog appears only when Submit returns true; otherwise nothing is shown
            // here.
            if (TCFRT57.Submit())
                PubDialog.ShowDlgForm(Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
        }


    }
}
