/*
 * Queries account information with transaction CQRAC2. Init fills the account combo, CheckData
 * requires a selection, MakePackage adds the selected entry's sub-items to the base request XML,
 * and ShowRecvMsg binds the returned table to the list.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using pubField;
using OperClass;
using PubControl;
using DalmeLia;
using DevComponents.DotNetBar;
using ZenbeNor;
using DevComponents.DotNetBar.Controls;


namespace VirtualAcct
{
    public partial class FrmQryVirAcctInfo : FrmQryAcctInherit
    {
        public FrmQryVirAcctInfo()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            TransCode = "CQRAC2";
            base.Init();

            this.lstRecv.TransCode = "CQRAC2";
            this.cmbDbAcct.TransCode = "CQRAC2";
            this.cmbDbAcct.AcctType = "";
            // Runs after the combo's TransCode and AcctType are set.
            this.cmbDbAcct.FillVirtualMainAcctData();
        }

        protected override bool MakePackage()
        {
            // The sub-items are read before base.MakePackage runs, then added as debit nodes.
            string bank_acc_code = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.prov);
            string queryAccount = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            string biCurrency = Account.GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Money);

            base.MakePackage();
            // Replaces the transaction code node written by the base package.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRAC2");
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, bank_acc_code);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, queryAccount);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, biCurrency);
            return true;
        }

        protected override bool CheckData()
        {
            // An empty selection stops the query and shows a balloon on the combo.
            if (this.cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择账号", this.cmbDbAcct);
                return false;
            }
            return true;
        }

        protected override bool ShowRecvMsg()
        {
            // Binds the table held by CsDataImportObj using the CQRAC2 layout.
            this.lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            this.lstRecv.BindDatatoGrid("CQRAC2");
            return true;

        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // On failure the response info node is shown in a dialog.
            if (!this.SubmitTrans())
            {
                string responseInfo = this.OperXmlObj.getXmlNodeText(pubGlobDef._RESPINFO);
                PubDialog.ShowDlgForm(responseInfo, pubDlgInfo.mt_Information, 0);
                return;
            }
            else
            {
                return;
            }
        }

        private void FrmQryVirAcctInfo_Load(object sender, EventArgs e)
        {
            Init();
        }
    }
}
