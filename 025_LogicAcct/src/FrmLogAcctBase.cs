/*
 * Lets the user pick an account in cmbDbAcct, either directly or through a picker dialog, and then
 * lists its ledgers. Picking an account looks up its province, account number and currency through
 * AcctAuthObj. The ledger rows come from the shared "OperLogAccObj" import, filtered on AccNo.
 * Init must run first, because it loads that import and fills the combo. MakePackage later writes
 * the transaction code and the three looked-up values into the request XML.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElbeMex;
using pubField;
using ZenbeNor;

namespace LogicAcct
{
    public partial class FrmLogAcctBase : FrmBaseInherit
    {
        public FrmLogAcctBase()
        {
            InitializeComponent();
        }

        public object LogAcctObj;
        /// <summary>
        /// Import table fetched from the data pool in Init and read by SetLogAcct; it is null until
        /// Init has run.
        /// </summary>
        private csDataImport LogAcct;

        /// <summary>
        /// Account number, province and currency for the chosen account, set on each selection and
        /// sent by MakePackage.
        /// </summary>
        public string AccNo;
        public string Prov;
        public string Cur;

        #region Refresh List
        public override void Init()
        {
            base.Init();

            LogAcct = (csDataImport)DataPoolObj.GetDatabyKey("OperLogAccObj");
            cmbDbAcct.TransCode = this.TransCode;
            cmbDbAcct.FillData();     
        }
        /// <summary>
        /// Scans every import record and appends a row (ledger number, ledger name, "0") for each
        /// record whose AccNo equals this.AccNo; for example, 2 matches out of 5 records give 2
        /// rows and true. It never clears the list, so callers clear it first.
        /// </summary>
        private bool SetLogAcct()
        {
            bool Is = false;

            for (int i = 0; i <= LogAcct.iRecordCounts - 1; i++)
            {
                if (LogAcct.GetFieldByNames("AccNo", i) == this.AccNo)
                {
                    System.Windows.Forms.ListViewItem item =  new System.Windows.Forms.ListViewItem(new[] { LogAcct.GetFieldByNames("LogAccNo", i), LogAcct.GetFieldByNames("LogAccName", i), "0" }, -1);
                    this.lvLogAcct.Items.AddRange(new System.Windows.Forms.ListViewItem[] { item });
                    Is = true;
                }
            }

            return Is;
        }
        #endregion
        private void btnQry_Click(object sender, EventArgs e)
        {
            bool IS = (cmbDbAcct.Text == "");
            if (IS) { balloon("提示", "请选择账户", cmbDbAcct); return; }
            this.lvLogAcct.Items.Clear();
            this.Prov = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            this.AccNo = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            this.Cur = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            IS = this.SetLogAcct();
            if (!IS) PubDialog.ShowDlgForm("没有账簿信息", pubDlgInfo.mt_Information,0);

        }

        private void btnAcct_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct frm = new FrmPubDbAcct();
            frm.isMultiSelect = false;
            frm.TransCode = this.cmbDbAcct.TransCode;
            frm.CurType = cmbDbAcct.CurType;
            frm.AcctType = cmbDbAcct.AcctType;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Only one account can be chosen, so OutList[0] is the pick; setting SelectedIndex
                // raises cmbDbAcct_SelectedIndexChanged, which reloads the ledger list.
                cmbDbAcct.SelectedIndex = this.cmbDbAcct.Items.IndexOf(frm.OutList[0]);
            }

        }

        #region Form Event
        protected override bool MakePackage()
        {
            // The base package is built first; the nodes below then set this form's fields on top
            // of it.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Prov);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, AccNo);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Cur);
            return true;

        }
        #endregion

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lvLogAcct.Items.Clear();
            this.Prov = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            this.AccNo = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            this.Cur = AcctAuthObj.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            bool IS = this.SetLogAcct();
            if (!IS) { PubDialog.ShowDlgForm("没有账簿信息", pubDlgInfo.mt_Information , 0); return; }
            this.lxCnt.Text = this.lvLogAcct.Items.Count.ToString() + "个";
            // When no row is checked but one is highlighted, that row counts as 1 selected;
            // otherwise the checked count is shown.
            if (this.lvLogAcct.CheckedItems.Count == 0 && this.lvLogAcct.SelectedIndices.Count > 0)
                this.lxSelCnt.Text = "1个"; else
                this.lxSelCnt.Text = this.lvLogAcct.CheckedItems.Count.ToString() + "个";
        }

        private void buttonXExport_Click(object sender, EventArgs e)
        {
            // Exports CsDataImportObj.dtIccData under the transaction code, not the rows shown in
            // the list.
            this.ExportTable(CsDataImportObj.dtIccData, TransCode);
        }

        private void lvLogAcct_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            this.lxSelCnt.Text = this.lvLogAcct.CheckedItems.Count.ToString() + "个";
        }

        private void lvLogAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same counting rule as in the account handler, so the label stays consistent when the
            // highlight changes.
            if (this.lvLogAcct.CheckedItems.Count == 0 && this.lvLogAcct.SelectedIndices.Count > 0)
                this.lxSelCnt.Text = "1个"; else
                this.lxSelCnt.Text = this.lvLogAcct.CheckedItems.Count.ToString() + "个";
        }
    }
}
