/*
 * Runs a two-step subscription: picking a debit account fills the customer fields, btnSubmit_Click
 * fills the product list under the form's original transaction code, and btnRGSubmit_Click submits
 * the chosen product. The submit first runs a "3107" strategy through SubmitComp, whose
 * CheckDataRG and MakePackageComp hooks validate input and may raise a risk prompt. Only then does
 * it swap this form's delegates to CheckDataClear, MakePackageRG and ShowRecvMsgRG and call Submit
 * under TransCodeSubmit. ProductNo and TransCode are shared state: btnRGSubmit_Click sets both
 * before either package is built, and btnSubmit_Click restores TransCode.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar;
using ZenbeNor;
using pubField;

namespace Investment2
{
    public partial class FrmSubscribeBase : ElbeMex.FrmQryAcctInherit
    {
        /// <summary>
        /// Empty unless a derived form sets it; it becomes TransCode in btnRGSubmit_Click and the
        /// _CCTRANSCODE node in MakePackageRG.
        /// </summary>
        protected string TransCodeSubmit = "";
        /// <summary>
        /// Set from the selected row in btnRGSubmit_Click before SubmitComp runs, so
        /// MakePackageComp and MakePackageRG both send the same product.
        /// </summary>
        private string ProductNo = "";
        /// <summary>
        /// Captured in Init so btnSubmit_Click can undo the switch to TransCodeSubmit made by
        /// btnRGSubmit_Click.
        /// </summary>
        private string TransCodeOld = "";
        /// <summary>
        /// Null until Init runs, so SubmitComp and MakePackageComp need Init first.
        /// </summary>
        private TransStrategy.TransStrategyClass Trans3107 = null;
        protected csDataImport AcctObj;
        private MenuClass.MenuPubClass MenuPubClassObj = MenuClass.MenuPubClass.Instance;
        private MenuClass.FormMainInfo FormMainInfoObj = MenuClass.FormMainInfo.Instance;

        public FrmSubscribeBase()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            base.Init();
            // Account records that cmbDbAcct_SelectedValueChanged filters to find the opening bank
            // of the chosen account.
            AcctObj = (csDataImport)DataPoolObj.GetDatabyKey("AcctObj");
            TransCodeOld = this.TransCode;
            Trans3107 = CreateTransStrategyInstance("3107");
            InitTransAttribute(Trans3107);
        }

        private void cmbDbAcct_SelectedValueChanged(object sender, EventArgs e)
        {
            csDataImport retCsData;
            // Province, account number and currency are all cut from the combo text, and each is
            // placed between quotes as it is.
            string strWhere = "Prov = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov) + "' and " +
                                            "AccNo = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct) + "' and " +
                                            "Cur = '" + Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money) + "'";
            AcctObj.select(out retCsData, strWhere);
            txtBank.Text = retCsData.GetFieldByName("OpenBkName");
            // The currency code is shown through dictionary table 41 rather than as the raw code.
            txtCur.Text = DictObj.GetValue(41, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money).ToString());
            txtCorpName.Text = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName);
            // Rows, the submit button and the amount are reset so a product listed for the
            // previous account cannot be submitted under the new one.
            lstRecv.ClearRows();
            btnRGSubmit.Enabled = false;
            ClearCtrl();
        }

        /// <summary>
        /// Sets three fields on top of the base package for the listing request that
        /// btnSubmit_Click sends.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_REDSECHTYPE, "");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CONTFLAG, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Restores the listing code and default data set, since an earlier subscription leaves
            // TransCode at TransCodeSubmit.
            this.TransCode = TransCodeOld;
            this.CsDataImportObj = DataImportDefault;
            try
            {
                if (this.CsDataImportObj.dtIccData != null)
                    this.CsDataImportObj.Clear(false);
                this.btnSubmit.Enabled = false;
                SubmitTrans();
                // Any exception is swallowed, and the finally block re-enables the button in every
                // case.
                txtProductNo.Text = DataImportDefault.GetFieldByNames("ProductNo", this.lstRecv.SelectedIndex);
            }
            catch { }
            finally { this.btnSubmit.Enabled = true; }
        }
        /// <summary>
        /// Called after an account change, a row click and every subscription attempt, so amount
        /// and risk acceptance never carry over.
        /// </summary>
        protected virtual void ClearCtrl()
        {
            ucmAmt.Text = "";
            chkAccept.Checked = false;
        }
        /// <summary>
        /// The final Submit needs no checks of its own because CheckDataRG already ran as the
        /// pre-check hook in SubmitComp.
        /// </summary>
        protected virtual bool CheckDataClear()
        {
            return true;
        }
        /// <summary>
        /// Runs as Trans3107's check hook. It returns false on a failed base check, a zero amount,
        /// no selected row (index -1) or a Cancel at the confirm prompt.
        /// </summary>
        protected bool CheckDataRG()
        {
            int nSelectedIndex;

            bool bShow = base.CheckData();
            if (bShow == false)
                return false;

            bShow = (ucmAmt.Value != 0);
            if (bShow == false)
            {
                balloon("提示", "金额不能为零!", ucmAmt);
                ucmAmt.Focus();
                return false;
            }
            nSelectedIndex = lstRecv.SelectedIndex;
            bShow = (nSelectedIndex != -1);
            if (bShow == false)
            {
                balloon("提示", "请选择" + groupPanel2.Text + "!", lstRecv);
                return false;
            }
            bShow = (PubDialog.ShowDlgForm("是否确认提交？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.Cancel);
            if (bShow)
                return false;

            return true;
        }
        /// <summary>
        /// Builds the final request from the amount, the account fields and the selected product
        /// row; it reads CsDataImportObj, which btnSubmit_Click set to the default data set.
        /// </summary>
        protected virtual bool MakePackageRG()
        {
            base.MakePackage();
            //report transcode
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCodeSubmit);

            // Two-decimal format: a Value of 1234.5 becomes "1234.50".
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, ucmAmt.Value.ToString("#0.00"));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRONO, ProductNo);

            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._ACC_ACCTYPE, "04");

            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBMOD, "1");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_UNTPRICE, CsDataImportObj.GetFieldByNames("UntPrice", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SHARE, "");
            // Currency subitem "01" takes the cash path (flag "0", amount in the cash field); any
            // other code sets flag "1" and puts the amount in the draft field. Both use plain
            // ToString, not the two-decimal format.
            if (Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money) == "01")
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_CSHDRAFLAG, "0");
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, this.ucmAmt.Value.ToString());
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_DRAFAMT, "");
            }
            else
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_CSHDRAFLAG, "1");
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, "");
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_DRAFAMT, ucmAmt.Value.ToString());
            }
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_FITLVL, "");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PAYFLG, "");
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBBANKNAME, this.txtBank.Text); 
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRODUCTNAME, CsDataImportObj.GetFieldByNames("ProductName", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_IPRDTERM, CsDataImportObj.GetFieldByNames("PrdTerm", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_DORGASCAMT, CsDataImportObj.GetFieldByNames("ORgAscAmt", this.lstRecv.SelectedIndex));

            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, txtCorpName.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, CsDataImportObj.GetFieldByNames("InmDate", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, CsDataImportObj.GetFieldByNames("MatDate", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBCCY, CsDataImportObj.GetFieldByNames("SubCur", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_RSKLVL, CsDataImportObj.GetFieldByNames("RskLvl", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMDAT, CsDataImportObj.GetFieldByNames("StartDate", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPDAT, CsDataImportObj.GetFieldByNames("EndDate", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMTIM, CsDataImportObj.GetFieldByNames("StartTime", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPTIM, CsDataImportObj.GetFieldByNames("EndTime", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBFEE, CsDataImportObj.GetFieldByNames("Subfee", this.lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_DEPNO, "58");
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SAMNO, "");

            return true;
        }
        /// <summary>
        /// Shared response hook for both transactions; it shows nothing and always reports success.
        /// </summary>
        protected bool ShowRecvMsgRG()
        {
            return true;
        }

        private void btnRGSubmit_Click(object sender, EventArgs e)
        {
            // Stops before TransCode or the button change when the selected row gives no product
            // number.
            ProductNo = DataImportDefault.GetFieldByNames("ProductNo", lstRecv.SelectedIndex);
            if (ProductNo == "")
            {
                PubDialog.ShowDlgForm("没有获取到产品编号！", pubDlgInfo.mt_Information, 0);
                return;
            }

            // Stays at TransCodeSubmit after this handler; only btnSubmit_Click switches it back.
            this.TransCode = TransCodeSubmit;
            btnRGSubmit.Enabled = false;
            try
            {
                // False covers a failed check, a Cancel at either prompt or a failed pre-check
                // transaction; the fields are cleared and the button stays disabled.
                if (SubmitComp() == false)
                {
                    ClearCtrl();
                    return;
                }
                // Delegates are swapped only after the pre-check passes, so the following Submit
                // uses the subscription hooks.
                DegCheckData = CheckDataClear;
                DegMakePackage = MakePackageRG;
                DegShowRecvMsg = ShowRecvMsgRG;
                if (Submit() == true)
                {
                    PubDialog.ShowDlgForm("提交交易成功", pubDlgInfo.mt_Information, 0);
                }
            }
            catch
            {
                // The button is re-enabled only when an exception is thrown; after a normal pass
                // it stays disabled.
                btnRGSubmit.Enabled = true;
            }
            ClearCtrl();
        }

        /// <summary>
        /// Builds Trans3107's request from the selected account's province, number and currency
        /// plus ProductNo, under the code "CFRT48".
        /// </summary>
        protected bool MakePackageComp()
        {
            Trans3107.MakePackage();
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT48");
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            // Sends only the first 15 characters of the product number. A shorter product number
            // is sent whole.
            Trans3107.OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRONO, ProductNo.Length > 15 ? ProductNo.Substring(0, 15) : ProductNo);
            return true;
        }
        /// <summary>
        /// Wires CheckDataRG and MakePackageComp into Trans3107 and submits. A risk flag of "1" in
        /// the reply asks the user to confirm; Cancel returns false, and so does a failed submit.
        /// </summary>
        protected virtual bool SubmitComp()
        {
            Trans3107.DegCheckData = CheckDataRG;
            Trans3107.DegMakePackage = MakePackageComp;
            Trans3107.DegShowRecvMsg = ShowRecvMsgRG;
            if (Trans3107.Submit() == true)
            {
                if ((Trans3107.OperXmlObj.getXmlNodeText(pubGlobDef._PDS_RSKFLAG) == "1"))
                {
                    if (PubDialog.ShowDlgForm("所购产品风险等级高于贵单位的风险承受能力，请确认是否继续购买？", pubDlgInfo.mt_Confirmation, 3) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        
                            return false;
                    }
                }
                    return true;

            }
            else
                return false;
        }
        /// <summary>
        /// Shows the clicked row's product number and clears the amount and acceptance entered for
        /// the previous row.
        /// </summary>
        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            txtProductNo.Text = DataImportDefault.GetFieldByNames("ProductNo", this.lstRecv.SelectedIndex);
            ClearCtrl();
        }

        /// <summary>
        /// Opens the download form through the main window's FormShow.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GeneralOperating.DowmFile downLoadForm = new GeneralOperating.DowmFile();
            FormMainInfoObj.FormShow(downLoadForm, "");
        }
    }
}
