/*
 * Queries a consignment loan contract for the selected account. Init sets the base transaction
 * code to CQRA58 and creates two extra transaction strategies, CQRA51 and CQRA60. The overridden
 * CheckData, MakePackage and ShowRecvMsg hook into the inherited query flow: they build a CQRA58
 * request and list each returned ContractNo in cmbAgreeNo. The query button instead plugs
 * checkAgree, make8540Package and show8540Data into the CQRA60 strategy and submits it.
 * show8540Data fills the read-only fields only when the reply's lending account matches the
 * selected one.
 */
using System;
using System.Windows.Forms;
using pubField;
using ZenbeNor;

namespace FinancingTrans
{
    /// <summary>
    /// 委托贷款合约查询
    /// 增加了8540交易，方便出柜台的时候能查询全部信息。
    /// </summary>
    public partial class FrmQryConsignLoanAgreeMent : ElbeMex.FrmQryInherit
    {
        public FrmQryConsignLoanAgreeMent()
        {
            InitializeComponent();
        }

        public ZenbeNor.csDataImport importData = new ZenbeNor.csDataImport();
        /// <summary>
        /// Both strategies stay null until Init runs, and the Load handler calls Init, so the query
        /// button depends on the form having loaded first.
        /// </summary>
        TransStrategy.TransStrategyClass tAgree = null;
        TransStrategy.TransStrategyClass t8540 = null;

        /// <summary>
        /// TransCode is assigned before base.Init runs.
        /// </summary>
        public override void Init()
        {
            base.TransCode = "CQRA58";
            base.Init();
            //CQRA51用于查询合约号 委托贷款8540交易

            tAgree = CreateTransStrategyInstance("CQRA51");
            t8540 = CreateTransStrategyInstance("CQRA60");
            
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmQryConsignLoanAgreeMent_Load(object sender, EventArgs e)
        {
            Init();
        }

        protected override bool CheckData()
        {
            // Only an exactly empty account text fails here, because the text is not trimmed.
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择账号", cmbDbAcct);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Clears the combo and adds the ContractNo of every imported row, starting from the first.
        /// cmbAgreeNo is Sorted, so entries show in sort order rather than reply order. With no
        /// rows the combo stays empty with nothing selected, and the method still returns true.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            cmbAgreeNo.Items.Clear();

            CsDataImportObj.MoveFirst();
            CsDataImportObj.MoveFirst();
            while (!CsDataImportObj.IsEof())
            {
                cmbAgreeNo.Items.Add(CsDataImportObj.GetFieldByName("ContractNo"));
                CsDataImportObj.MoveNext();
            }

            if (cmbAgreeNo.Items.Count > 0)
            {
                cmbAgreeNo.SelectedIndex = 0;
            }
            return true;
        }

        protected override bool MakePackage()
        {
            // Reads the province, account and currency parts from the selected account text before
            // the package is built.
            string bankid = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string accno = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string accCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            base.MakePackage();

            //重新设置交易代码
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA58");

            //增加所需的节点
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, accCur, OperClass.InsertModeType.EnableDouble);
            // The debit account node joins province and account, so province "11" and account
            // "123" give "11123". The contract number sent is a fixed run of seventeen zeros.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, bankid + accno, OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, "0", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, "00000000000000000", OperClass.InsertModeType.EnableDouble);

            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPTTYPE, "6", OperClass.InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// InitTransAttribute prepares t8540. The three delegates then supply its check, package
        /// and display steps before Submit.
        /// </summary>
        private void btnQryAgreement_Click(object sender, EventArgs e)
        {
            base.InitTransAttribute(t8540);
            t8540.DegCheckData = new TransStrategy.TransStrategyClass.DegTransMethod(checkAgree);
            t8540.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(make8540Package);
            t8540.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(show8540Data);
            t8540.Submit(); 
        }

        /// <summary>
        /// The checks run in order: empty contract number, then empty account, then trimmed length.
        /// "123" fails with the pad-with-zeros prompt, while "000000000000123" passes.
        /// </summary>
        private bool checkAgree()
        {
            if (ucAgreeNo.Text.Trim() == "")
            {
                balloon("提示", "请输入柜台开立的合约号", ucAgreeNo);
                return false;

            }
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }
            if (ucAgreeNo.Text.Trim().Length != 15)
            {
                balloon("提示", "合约号应该是15位，不足请前面补0", ucAgreeNo);
                return false;
            }
            return true;
        }
 
        /// <summary>
        /// Applies the same three checks in the same order as checkAgree.
        /// </summary>
        private bool CheckAgreeData()
        {
            if (ucAgreeNo.Text.Trim() == "")
            {
                balloon("提示", "请输入柜台开立的合约号", ucAgreeNo);
                return false;

            }
            if (cmbDbAcct.Text.Trim() == "")
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }
            if (ucAgreeNo.Text.Trim().Length != 15)
            {
                balloon("提示", "合约号应该是15位，不足请前面补0", ucAgreeNo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds t8540's base package, sets the transaction code to CQRA60 and appends the
        /// contract key. Province "11" with typed "000000000000123" gives "11000000000000123",
        /// seventeen characters. The typed text is sent untrimmed, although the check trims it.
        /// </summary>
        private bool make8540Package()
        { 
            t8540.MakePackage();
            t8540.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA60");
            //增加所需的其他节点
            string bankid = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            // The contract key sent is the province of the lending account followed by the 15
            // typed digits, as FrmConsignLoanDelivery sends it.
            t8540.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, bankid + ucAgreeNo.Text, OperClass.InsertModeType.EnableDouble);
            return true;
        }
        /// <summary>
        /// Builds the same kind of package as make8540Package, but on the CQRA51 strategy.
        /// </summary>
        private bool makeAgreePackage()
        {
            tAgree.MakePackage();
            tAgree.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA51");
            //增加所需的其他节点
            string bankid = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            tAgree.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, bankid + ucAgreeNo.Text, OperClass.InsertModeType.EnableDouble);

            return true;
        }

        private bool show8540Data()
        {
            // Both sides are trimmed before comparing. On a mismatch a dialog is shown and false
            // is returned, leaving every display field as it was.
            if (t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO).Trim()!=
                (Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov).Trim()+Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct).Trim())
                )
            {
                PubDialog.ShowDlgForm("此合约的放款账号与当前所选帐户不符，请选择正确的放款帐户",pubDlgInfo.mt_Information,0);
                return false;
            }

            // Reply values are shown exactly as received, without trimming.
            tbxAccNo.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            tbxRecvNo.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_CRACCNO);
            tbxDate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BOOKINGTIME);
            tbxEndDate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DATECHANGE);
            tbxRate.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BASICRATE);
            // The contract-amount box takes _CORP_USEDSUPLMT, and the available-amount box takes
            // _CMP_AUTHAMT.
            uCBal.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_USEDSUPLMT);
            uCAvailBal.Text = t8540.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_AUTHAMT);
            return true;
        }
        /// <summary>
        /// Fills the fields from the CQRA51 reply and clears the available amount. It leaves
        /// tbxRecvNo and tbxEndDate unchanged.
        /// </summary>
        private bool showAgreeMessage()
        {
            tbxAccNo.Text = tAgree.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            tbxDate.Text = tAgree.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BOOKINGTIME);
            tbxRate.Text = tAgree.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_BASICRATE);
            uCBal.Text = tAgree.OperXmlObj.getXmlNodeText(pubGlobDef._ACC_AVAILBAL);
            uCAvailBal.Text = "";
            return true;
        }
    }
}
