/*
 * Runs a screen that turns a notice deposit sub-account into a demand-deposit transaction and
 * submits it through the base form's Submit pipeline. The user picks a debit account, picks a
 * sub-account row in the first grid and, optionally, an already established notice in the second
 * grid, then enters an amount or withdraws the whole balance. On submit, the click handler plugs a
 * validator, a package builder and a receive handler into the base form's delegates. The package
 * builder reads the current selections in both grids, so those selections must still match what
 * the user saw when Submit runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using pubField;
using DalmeLia;
using ZenbeNor;
using BaseFormDll;
using PubControl;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;

namespace Investment {
    public partial class FrmPreNoticeToDem : FrmNewNoticeBase {
        public FrmPreNoticeToDem() {
            InitializeComponent();
            // Lines up the account search, submit and query buttons relative to the submit button;
            // the designer must have created them first.
            base.AlignControlsLeftToSubmit(this.btnAcctSeck, this.btnPreNoticeToDem, this.btnQry);
            // The two grids use different query transaction codes: the first lists notice
            // sub-accounts, the second lists established notices.
            this.ucShowDetail1.TransCode = "CQRA15";
            this.ucShowDetail2.TransCode = "CQRA28";
        }

        public override void Init() {
            base.Init();
            this.cmbDbAcct.AcctType = "1";
            // Starts in the mode without an established notice, so the notice grid, its query
            // button and the notice number box stay disabled until the checkbox is ticked.
            this.ucShowDetail2.Enabled = false;
            this.btnQry.Enabled = false;
            this.txtNoticeNo.Enabled = false;
            this.uCcbFlag.InitValue = "0";
        }

        private void FrmPreNoticeToDem_Load(object sender, EventArgs e) {
            this.Init();
        }
         

        protected override bool MakePackage() {
            base.MakePackage();
            // Overrides the account type that the base package writes with "02"; the submit path
            // sets the same value again after building its own package.
            this.OperXmlObj.updateXmlNode(pubGlobDef._ACC_ACCTYPE, "02");
            return true;
        }

        /// <summary>
        /// 检查页面输入数据合法性
        /// </summary>    
        private bool CheckPreNoticeToDemData() {
            if (cmbDbAcct.Text == "") {
                base.balloon("提示", "请选择账号！", cmbDbAcct);
                return false;
            }
            if (txtSubNo.Text == "") {
                base.balloon("提示", "请选择通知子账户！", txtSubNo);
                return false;
            }
            // A zero amount is rejected only when the withdrawal-way key is "1". With key "0" the
            // amount box is read-only, and the package sends the row's balance instead.
            if (edtAmt.Value == 0) {
                if (uCcbFlag.GetDictKey() == "1") {
                    base.balloon("提示", "金额不能为0！", edtAmt);
                    return false;
                }
            }
            // The confirmation comes after all field checks, so cancelling here aborts Submit just
            // like a failed check.
            if (PubDialog.ShowDlgForm("确定通知存款支取吗？", pubDlgInfo.mt_Confirmation, 0) != DialogResult.OK) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 生成发送码
        /// </summary>
        private bool MakePreNoticeToDemPackage() {
            // The base package is built first, and the branches below then overwrite the
            // transaction code and add fields on top of it.
            base.MakePackage();
            if (cheBoxChoice.Checked) {
                // This is a string comparison. An entered 1000 becomes "1000.00" and selects
                // CFRT11 only if the row's AccBal text is exactly "1000.00". Any other text, such
                // as "1000" or a different amount, falls through to CFRT15 with the entered
                // amount.
                if (edtAmt.Value.ToString("F2") == noticedata.GetFieldByNames("AccBal", ucShowDetail1.SelectedIndex)) {
                    OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT11");
                    OperXmlObj.insertXmlNode(pubGlobDef._AMT, noticedata.GetFieldByNames("AccBal", ucShowDetail1.SelectedIndex));
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ABSTRACT, "1061");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ALTERFLAG, "0");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NOTICEFLAG, "1");
                }
                else {
                    OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT15");
                    OperXmlObj.insertXmlNode(pubGlobDef._AMT, edtAmt.Value.ToString("F2"));
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ABSTRACT, "1062");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NOTICEFLAG, "1");
                }
                // The notice number comes from NoticeData2 at the second grid's selected row, not
                // from the txtNoticeNo box that the cell click fills.
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_NTCNO, NoticeData2.GetFieldByNames("NTFSEQ", ucShowDetail2.SelectedIndex));
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERPROV, "");
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERTYPE, "");
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERNO, "");
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERBAT, "");
            }
            else {
                // With no established notice, key "1" sends the typed amount under CFRT15 with
                // alter flag "1". Any other key sends the selected row's AccBal under CFRT11 with
                // alter flag "0".
                if (uCcbFlag.GetDictKey() == "1") {
                    OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT15");
                    OperXmlObj.insertXmlNode(pubGlobDef._AMT, edtAmt.Value.ToString("F2"));
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERPROV, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERTYPE, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERNO, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NVOUCHERBAT, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ABSTRACT, "1062");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ALTERFLAG, "1");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NOTICEFLAG, "0");
                }
                else {
                    OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT11");
                    OperXmlObj.insertXmlNode(pubGlobDef._AMT, noticedata.GetFieldByNames("AccBal", ucShowDetail1.SelectedIndex));               
                    // This branch blanks the VOUCHER fields, while the other branches blank the
                    // NVOUCHER fields.
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NTCNO, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERPROV, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERTYPE, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERBAT, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERNO, "");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ABSTRACT, "1061");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_ALTERFLAG, "0");
                    OperXmlObj.insertXmlNode(pubGlobDef._CORP_NOTICEFLAG, "0");
                }
            }
            // Province, account number and currency are all split out of the combo's display text,
            // so that text must still be in the format Account.GetSubItem expects.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));          
            OperXmlObj.updateXmlNode(pubGlobDef._ACC_ACCTYPE, "02");
            // The sub-account sequence is taken from the first grid's current selection, which is
            // the same row whose SubAccSeq was copied into txtSubNo.
            String strSubAccSeq = noticedata.GetFieldByNames("SubAccSeq", ucShowDetail1.SelectedIndex);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_PRDSEQ, strSubAccSeq);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_PMYHD, "0");
            OperXmlObj.deleteXmlNode(pubGlobDef._CHANNEL_ASSFLAG);
            OperXmlObj.deleteXmlNode(pubGlobDef._ACC_ACCSTS);
            return true;
        }

        /// <summary>
        /// 解析接收数据方法
        /// </summary>
        private bool ShowPreNoticeToDemRecvMsg() {
            // The reply needs no parsing here; returning true lets Submit go on and report
            // success.
            return true;
        }

        /// <summary>
        /// 提交检查
        /// </summary>
        private void btnPreNoticeToDem_Click(object sender, EventArgs e) {
            // Disabling the button until the finally block stops a second click from starting a
            // parallel submit while this one is still running.
            this.btnPreNoticeToDem.Enabled = false;
            try {
            // The delegates must be set before base.Submit, which calls them. The validator
            // depends on the checkbox: established-notice mode uses checkNoticeCharge, which
            // checks no debit account and asks for no confirmation.
            if (cheBoxChoice.Checked) {
                DegCheckData = new DegMethod(this.checkNoticeCharge);
            }
            else {
                DegCheckData = new DegMethod(this.CheckPreNoticeToDemData);
            }
            DegMakePackage = new DegMethod(this.MakePreNoticeToDemPackage);
            DegShowRecvMsg = new DegMethod(this.ShowPreNoticeToDemRecvMsg);
            if (base.Submit()) {
                PubDialog.ShowDlgForm("交易成功", pubDlgInfo.mt_Information, 0);
            }
            }
            finally {
                this.btnPreNoticeToDem.Enabled = true;
            }
        }

        /// <summary>
        /// Used only in established-notice mode. Here a zero amount is always rejected, whatever
        /// the withdrawal-way combo holds.
        /// </summary>
        private bool checkNoticeCharge() {
            if (this.txtSubNo.Text == "") {
                PubDialog.ShowDlgForm("请选择通知子账户！", pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (this.txtNoticeNo.Text == "") {
                PubDialog.ShowDlgForm("请选择已建立通知！", pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (edtAmt.Value == 0) {
                PubDialog.ShowDlgForm("金额不能为0！", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        private void cheBoxChoice_CheckedChanged(object sender, EventArgs e) {
            // Ticking allows choosing an established notice and a free amount, so the
            // withdrawal-way combo is locked. The amount is reset to 0.00 so no earlier value
            // carries over.
            if (this.cheBoxChoice.Checked) {
                this.ucShowDetail2.Enabled = true;
                this.btnQry.Enabled = true;
                this.txtNoticeNo.Enabled = true;
                this.uCcbFlag.Enabled = false;
                this.DTEnd.Enabled = true;
                this.DTStart.Enabled = true;
                this.edtAmt.ReadOnly = false;
                this.edtAmt.Text = "0.00";
            }
            else {
                // Unticking clears the notice choice and its rows, sets the withdrawal way back to
                // key "0" and makes the amount read-only, matching the state after Init.
                this.ucShowDetail2.Enabled = false;
                this.btnQry.Enabled = false;
                this.DTStart.Enabled = false;
                this.DTEnd.Enabled = false;
                this.txtNoticeNo.Clear();
                this.txtNoticeNo.Enabled = false;
                this.uCcbFlag.Enabled = true;
                this.uCcbFlag.SetDictTextByKey("0");
                this.txtNoticeNo.Clear();
                this.ucShowDetail2.ClearRows();
                this.edtAmt.Text = "0.00";
                this.edtAmt.ReadOnly = true;
            }
        }

        private void ucShowDetail1_UcCellClick(object sender, DataGridViewCellEventArgs e) {
            // Copies the clicked sub-account's sequence into the box that both validators check
            // for emptiness.
            this.txtSubNo.Text = noticedata.GetFieldByNames("SubAccSeq", ucShowDetail1.SelectedIndex);
        }

        private void ucShowDetail2_UcCellClick(object sender, DataGridViewCellEventArgs e) {
            this.txtNoticeNo.Text = this.CsDataImportObj.GetFieldByNames("NTFSEQ", ucShowDetail2.SelectedIndex);
        }

        private void uCcbFlag_SelectedIndexChanged(object sender, EventArgs e) {
            // Key "0" locks the amount because the package then uses the row balance. Any other
            // key lets the user type an amount.
            if (uCcbFlag.GetDictKey() == "0") {
                edtAmt.ReadOnly = true;

            }
            else {
                edtAmt.ReadOnly = false;
            }
        }

        /// <summary>
        /// A new debit account invalidates every earlier selection. Unchecking the box also runs
        /// the unchecked branch of cheBoxChoice_CheckedChanged when it was ticked.
        /// </summary>
        protected override void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e) {
            this.ucShowDetail1.ClearRows();
            this.ucShowDetail2.ClearRows();
            this.txtSubNo.Clear();
            this.txtNoticeNo.Clear();
            this.edtAmt.Text = "0.00";
            this.cheBoxChoice.Checked = false;
        }
    }
}
