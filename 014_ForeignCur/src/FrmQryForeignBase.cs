/*
 * Queries outward remittance records in two stages, and the two stages share state. Init loads the
 * branch and customer-code lists from the pooled "ForeignBank" data, creates a second transaction
 * strategy (Trans2) and fills the debit-account combo. When the business code is empty, submitting
 * runs the range query through SubmitTrans: MakePackageSimple packs the query, and ShowRecvMsg
 * filters the rows by amount and binds them to the upper grid. When a code is typed, or the detail
 * button is pressed, Trans2 runs with MakePackageDetail, and ShowDetailRecvMsg binds the result to
 * the lower grid. dtSimpleFiltered links the stages, so a row selected in the upper grid maps back
 * to the correct record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ElbeMex;
using pubField;
using TransStrategy;
using ZenbeNor;
using DataPool;
using PubControl;

namespace ForeignCur
{
    public partial class FrmQryForeignBase : ElbeMex.FrmBaseInherit
    {
        /// <summary>
        /// Backing field for SimpleTransCode; assigning it directly skips the update of
        /// base.TransCode that the property setter makes.
        /// </summary>
        public string _SimpleTransCode;
        public string _DetailTransCode;
        /// <summary>
        /// Rewritten on each range-query pack: "14" when no currency is chosen, otherwise the
        /// dictionary key of the chosen currency.
        /// </summary>
        public string Cur;    //币种

        /// <summary>
        /// Stays null until Init runs, so DetailTransCode must not be set before Init.
        /// </summary>
        protected TransStrategyClass Trans2 = null;
        /// <summary>
        /// Splits the selected account-combo text into account number, province and currency for
        /// both packing methods.
        /// </summary>
        public csAccountQuery Account = null;
        protected csDataImport DataImportDetail;
        /// <summary>
        /// The amount-filtered copy shown in the simple grid, or null when no amount filter
        /// applied; MakePackageDetail reads the selected index against it so the index matches the
        /// displayed rows.
        /// </summary>
        private DataTable dtSimpleFiltered = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public FrmQryForeignBase()
        {
            InitializeComponent();

            btnAcctSeck.TabIndex = this.btnSubmit.TabIndex - 2;
            btnQryDetail.TabIndex = this.btnSubmit.TabIndex - 2;

            AlignControlsLeftToSubmit(btnAcctSeck, btnQryDetail);
        }

        //简要信息交易代码
        public string SimpleTransCode
        {
            // Also pushes the code into base.TransCode, so the base form's own transaction runs
            // under the simple-query code.
            set
            {
                _SimpleTransCode = value;
                base.TransCode = value;
            }
            get
            {
                return _SimpleTransCode;
            }
        }

        //详细信息交易代码
        public string DetailTransCode
        {
            set
            {
                _DetailTransCode = value;
                Trans2.TransCode = value;
            }
            get
            {
                return _DetailTransCode;
            }

        }


        public override void Init()
        {
            base.Init();
            uCcbCur.InitcmbByDict(41);

            //填充交易网点数据
            csDataImport CsBanks = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ForeignBank");
            // Each bank record adds one entry to both combos at the same position, with the branch
            // text shaped "BankNo-BankName" so the bank number can later be cut back out at the
            // first "-".
            CsBanks.MoveFirst();
            while (!CsBanks.IsEof())
            {
                string no = CsBanks.GetFieldByName("BankNo") + "-" + CsBanks.GetFieldByName("BankName");
                string corpNo = CsBanks.GetFieldByName("CorpNo");
                cbTradeBank.Items.Add(no);
                cbCorpNo.Items.Add(corpNo);
                CsBanks.MoveNext();
            }

            // With an empty pool both combos stay at index -1, and CheckData then refuses to
            // submit because no branch is chosen.
            if (cbTradeBank.Items.Count > 0)
            {
                cbTradeBank.SelectedIndex = 0;
            }
            if (cbCorpNo.Items.Count > 0)
            {
                cbCorpNo.SelectedIndex = 0;
            }

            // Built from the form's TransCode at this moment; a later DetailTransCode assignment
            // replaces Trans2.TransCode.
            Trans2 = CreateTransStrategyInstance(TransCode);

            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.CurType = "";
            cmbDbAcct.AcctType = "";
            // btnAcctSeck_Click_1 passes these same TransCode, CurType and AcctType values to the
            // account dialog, so the dialog and the combo offer matching accounts.
            cmbDbAcct.FillData();

        }

        //简单查询打包
        protected virtual bool MakePackageSimple()
        {
            // An empty code packs a dated range query and enables the detail button; a typed code
            // packs only that code under DetailTransCode and disables the button.
            if (OpCode.Text == "")
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, dtpStart.Value.Date.ToString("yyyyMMdd"));
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, dtpEnd.Value.Date.ToString("yyyyMMdd"));
                if (uCcbCur.Text == "")//币种全为空，要求传入14
                    Cur = "14";
                else Cur = uCcbCur.GetDictKey();
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRCUR, Cur);
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Cur);
                // Keeps the text before the first "-"; for example, "0101-Branch" yields "0101".
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_BANKNO, cbTradeBank.Text.Substring(0, cbTradeBank.Text.IndexOf("-")));
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_OPCOD, OpCode.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, SimpleTransCode);
                btnQryDetail.Enabled = true;
            }
            else
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_OPCOD, OpCode.Text);
                OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, DetailTransCode);
                btnQryDetail.Enabled = false;
            }
            // These writes run in both cases; the currency written here replaces the value written
            // from Cur above, so the account's currency is what gets sent.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CORPNO, cbCorpNo.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            return true;
        }

        //详细查询打包
        private bool MakePackageDetail()
        {
            // Trans2 packs its own message first; the updates below then set fields on Trans2's
            // XML, not the form's.
            Trans2.MakePackage();
            string opcod;
            // With no typed code, the code comes from the selected simple row. Example: if the
            // filter kept original rows 2 and 5, index 1 gives row 5 through dtSimpleFiltered,
            // whereas index 1 of DataImportDefault would be a different record.
            if (OpCode.Text == "") opcod = dtSimpleFiltered != null && ucSDSimple.SelectedIndex >= 0 ? dtSimpleFiltered.Rows[ucSDSimple.SelectedIndex]["OpCod"].ToString() : DataImportDefault.GetFieldByNames("OpCod", ucSDSimple.SelectedIndex);
            else opcod = OpCode.Text.Trim();
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CORP_OPCOD, opcod);
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, DetailTransCode);
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_BANKNO, cbTradeBank.Text.Substring(0, cbTradeBank.Text.IndexOf("-")));
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            return true;
        }

        protected override bool MakePackage()
        {
            // Base packing runs first, so the simple-query fields written afterwards take
            // precedence.
            base.MakePackage();

            MakePackageSimple();

            return true;
        }

        protected override bool CheckData()
        {
            bool baseResult = base.CheckData();
            if (!baseResult)
            {
                return false;
            }

            if (cbTradeBank.SelectedIndex < 0)
            {
                balloon("提示", "请输入交易网点!", cbTradeBank);
                return false;
            }
            if (!Validator.CheckQueryDateSpan(dtpStart.Value, dtpEnd.Value, dtpStart))
            {
                return false;
            }
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "请选择" + labelAccNo.Text.Trim() + "!", cmbDbAcct);
                cmbDbAcct.Focus();
                return false;
            }
            return true;
        }


        //按详细信息查询，执行超级网银详细查询交易
        protected virtual void btnQryDetail_Click(object sender, EventArgs e)
        {
            ucSDDetail.ClearRows();
            InitTransAttribute(Trans2);
            // The detail query reuses this form's checks, so it also needs a branch, a valid date
            // span and a debit account.
            Trans2.DegCheckData = this.CheckData;
            Trans2.DegMakePackage = MakePackageDetail;
            Trans2.DegShowRecvMsg = ShowDetailRecvMsg;

            Trans2.Submit();
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (OpCode.Text == "")//业务编码为空按汇出汇款业务简单查询
            {
                ucSDSimple.ClearRows();
                ucSDDetail.ClearRows();
                // Points the base transaction at DataImportDefault, the same object that
                // ShowRecvMsg reads its received rows from.
                CsDataImportObj = DataImportDefault;
                SubmitTrans();
            }
            else//按详细信息查询，执行超级网银详细查询交易
            {
                // A typed code skips the range query entirely; only the detail grid is cleared and
                // refilled, and the simple grid keeps its rows.
                btnQryDetail_Click(sender, e);
            }
        }

        //显示简要信息
        protected override bool ShowRecvMsg()
        {
            DataTable dtData = DataImportDefault.dtIccData;
            // The amount filter applies when either bound is non-zero. Both bounds are inclusive,
            // an upper bound of zero leaves the range open above, and Amt is compared as a double.
            // For example, a range of 100 to 500 keeps a row with Amt "250.00" and drops one with
            // "600".
            if (uCmoney1.Value != 0 || uCmoney2.Value != 0)
            {
                string select = "Convert(Amt,System.Double) >= " + uCmoney1.Value.ToString();
                if (uCmoney2.Value != 0) select += " and Convert(Amt,System.Double) <= " + uCmoney2.Value.ToString();
                DataRow[] rows = dtData.Select(select);
                DataTable temp = new DataTable();
                // Clone copies only the columns, so each matching row is added again by its
                // values, because a DataRow cannot belong to two tables.
                temp = dtData.Clone();
                foreach (DataRow item in rows)
                {
                    temp.Rows.Add(item.ItemArray);
                }
                ucSDSimple.UcDataSource = temp;
                dtSimpleFiltered = temp;
            }
            else
            {
                ucSDSimple.UcDataSource = dtData;
                dtSimpleFiltered = null;
            }

            ucSDSimple.BindDatatoGrid(SimpleTransCode);
            // Counted after binding, so a filter that removes every row also shows the no-data
            // message.
            if (ucSDSimple.dgvSimeple.RowCount == 0)
            {
                PubDialog.ShowDlgForm("查询无数据", pubDlgInfo.mt_Information, 0);
            }
            return true;
        }

        //显示详细信息
        bool ShowDetailRecvMsg()
        {
            DataTable dtData = Trans2.CsDataImportObj.dtIccData;
            ucSDDetail.UcDataSource = dtData;
            // Binds under Trans2.TransCode, the code that DetailTransCode sets.
            ucSDDetail.BindDatatoGrid(Trans2.TransCode);
            return true;
        }


        private void btnAcctSeck_Click_1(object sender, EventArgs e)
        {
            ElbeMex.FrmPubDbAcct frm = new ElbeMex.FrmPubDbAcct();
            frm.isMultiSelect = false;
            frm.TransCode = this.cmbDbAcct.TransCode;
            frm.CurType = this.cmbDbAcct.CurType;
            frm.AcctType = this.cmbDbAcct.AcctType;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // Selects the first item chosen in the dialog; if that text is not in the combo,
                // IndexOf returns -1 and the selection is cleared.
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(frm.OutList[0]);
            }

        }
    }
}
