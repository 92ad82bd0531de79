/*
 * Collects an electronic bill issuance request and sends it as transaction CFRT51. On load, init
 * fills the drawer account list and creates two helper transactions. Choosing a drawer account
 * runs CQRT05, which fills the read-only drawer fields. Leaving either bank-number box runs
 * CQRT06, which looks up that bank's name. On submit, CheckData checks required fields, dates and
 * amount, and MakePackage writes every field into the request XML, with province, account number
 * and currency taken from the Account row at the selected combo index.
 */
using System;

namespace TradeManager
{
    public partial class FrmRemitRequisition : ElbeMex.FrmBaseInherit
    {
        /// <summary>
        /// Helper transactions are created in init, so they stay null until the form's Load event
        /// has run, and the lookup handlers depend on that.
        /// </summary>
        public TransStrategy.TransStrategyClass TCQRT05;
        public TransStrategy.TransStrategyClass TCQRT06;

        public FrmRemitRequisition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 交易预处理
        /// </summary>
        public void init()
        {
            base.Init();
            // TransCode must be assigned before cmbDbAcct.TransCode copies it a few lines below.
            TransCode = "CFRT51";

            // Account rows are later read by position using cmbDbAcct.SelectedIndex.
            Account = (ZenbeNor.csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");

            cmbDbAcct.TransCode = TransCode;
            // TransCode is assigned first so the control already has it when FillData runs.
            cmbDbAcct.FillData();

            //定义控件的前端初始化方式和默认值
            ucFrTyp.InitValue = "RC01";
            // The type and currency combos are fixed to preset keys and disabled so the user
            // cannot change them; the drawer type is overwritten later from the CQRT05 reply.
            ucFrTyp.Enabled = false;
            ucAcepCur.InitValue = "01";
            ucAcepCur.Enabled = false;
            ucToAccCur.InitValue = "01";
            ucToAccCur.Enabled = false;

            // TCQRT05 serves the drawer lookup; TCQRT06 is shared by the acceptor and payee
            // bank-name lookups.
            TCQRT05 = base.CreateTransStrategyInstance("CQRT05");
            TCQRT06 = base.CreateTransStrategyInstance("CQRT06");
        }

        /// <summary>
        /// The code relies on the row order here matching the item order in cmbDbAcct, because each
        /// field is fetched with the combo's SelectedIndex.
        /// </summary>
        public ZenbeNor.csAccountQuery Account = null;

        /// <summary>
        /// 交易预处理
        /// </summary>
        private void FrmRemitRequisition_Load(object sender, System.EventArgs e)
        {
            // All setup is deferred until the form loads, not done in the constructor.
            init();
        }

        /// <summary>
        /// 账户组查询
        /// </summary>
        private void btnAcctSeck_Click(object sender, System.EventArgs e)
        {
            ElbeMex.FrmPubDbAcct frmPubAcct = new ElbeMex.FrmPubDbAcct();
            // The dialog gets the same transaction code, currency and account-type filters as the
            // combo, so its choices match the combo's items.
            frmPubAcct.isMultiSelect = true;
            frmPubAcct.TransCode = cmbDbAcct.TransCode;
            frmPubAcct.CurType = cmbDbAcct.CurType;
            frmPubAcct.AcctType = cmbDbAcct.AcctType;
            if (frmPubAcct.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                // Only the first chosen entry is used. IndexOf returns -1 if that entry is not in
                // the combo, which clears the selection. A changed index raises
                // SelectedIndexChanged, which starts the CQRT05 drawer lookup.
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(frmPubAcct.OutList[0]);
            }
        }

        /// <summary>
        /// 票据种类选择事件
        /// </summary>
        private void uCcombox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // For bill type key AC01, the acceptor account is set to "0". ShowMessageCQRT06 then
            // copies the looked-up bank name into the acceptor name. Other bill types leave the
            // account as it is.
            if (ucBillType.GetDictKey() == "AC01")
            {
                txtAcepAccNo.Text = "0";
            }
        }

        /// <summary>
        /// 拼包
        /// </summary>
        private bool MakePackageCQRT05()
        {
            // Starts a fresh package, then sets the helper's own transaction code and message
            // type, and fills the debit account fields from the selected Account row.
            TCQRT05.MakePackage();
            TCQRT05.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT05");
            TCQRT05.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "2002");
            TCQRT05.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            return true;
        }

        /// <summary>
        /// 解包
        /// </summary>
        private bool ShowMessageCQRT05()
        {
            // The reply fills every drawer field; the type combo shows the text for the returned
            // dictionary key.
            ucFrTyp.SetDictTextByKey(TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TYP));
            txtFrNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_NAM);
            txtFrOrgCode.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ORGCODE);
            txtFrOpBnk.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_OPBNK);
            txtFrOpBnkNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_OPBNKNAM);
            txtFrPhone.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_PHONE);
            txtFrAddr.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ADDR);
            return true;
        }

        /// <summary>
        /// 拼包
        /// </summary>
        private bool MakePackageCQRT06()
        {
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "2004");
            // The acceptor bank number is sent exactly as typed, without trimming.
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_BNK, txtAcepOpBnk.Text);
            return true;
        }

        /// <summary>
        /// 解包
        /// </summary>
        private bool ShowMessageCQRT06()
        {
            txtAcepOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_BNKNAME);
            // The trimmed check means an account entered as " 0 " also counts as "0", so the
            // acceptor name is replaced by the bank name.
            if (txtAcepAccNo.Text.Trim() == "0")
                txtAcepNam.Text = txtAcepOpBnkNam.Text;

            return true;
        }

        /// <summary>
        /// 拼包
        /// </summary>
        private bool MakeToPackageCQRT06()
        {
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "2004");
            // This matches MakePackageCQRT06 except that it sends the payee bank number instead of
            // the acceptor's.
            TCQRT06.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_BNK, txtToOpBnk.Text);
            return true;
        }

        /// <summary>
        /// 解包
        /// </summary>
        private bool ShowToMessageCQRT06()
        {
            // The payee bank-name box is read-only and disabled, so this reply is the only way it
            // gets a value.
            txtToOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_BNKNAME);
            return true;
        }

        /// <summary>
        /// 选择交易
        /// </summary>
        private void cmbDbAcct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs on every selection change, including ones made by btnAcctSeck_Click. The
            // delegates are set before Submit so the reply is handled by ShowMessageCQRT05.
            InitTransAttribute(TCQRT05);
            TCQRT05.DegMakePackage = MakePackageCQRT05;
            TCQRT05.DegShowRecvMsg = ShowMessageCQRT05;
            TCQRT05.Submit();
        }

        /// <summary>
        /// Empty handler wired to ucToAccCur.
        /// </summary>
        private void uCcombox1_SelectedIndexChanged_1(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// 根据开户行行号带出开户行名称
        /// </summary>
        private void txtAcepOpBnk_Leave(object sender, System.EventArgs e)
        {
            // Blank or whitespace-only input skips the lookup, so the bank name keeps its previous
            // value.
            if (txtAcepOpBnk.Text.Trim() != "")
            {
                // TCQRT06 is shared with the payee lookup, so both delegates are reassigned on
                // every call. Without that, the reply could be written into the payee fields.
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = MakePackageCQRT06;
                TCQRT06.DegShowRecvMsg = ShowMessageCQRT06;
                TCQRT06.Submit();
            }
        }

        private void txtToOpBnk_Leave(object sender, System.EventArgs e)
        {
            if (txtToOpBnk.Text.Trim() != "")
            {
                // These delegates mirror the acceptor lookup but point at the payee builder and
                // reader.
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = MakeToPackageCQRT06;
                TCQRT06.DegShowRecvMsg = ShowToMessageCQRT06;
                TCQRT06.Submit();
            }
        }

        /// <summary>
        /// 自动校验。校验交易前端数据并给最后处理结果
        /// </summary>
        /// <returns>true:校验通过，提交交易，false：校验失败。停止交易</returns>
        protected override bool CheckData()
        {
            //页面元素校验
            if (!base.CheckData())
                return false;

            //出票人账户必须选中
            if (cmbDbAcct.Text == "")
            {
                // Checks run in order, and only the first failure is reported, as a balloon on the
                // offending control.
                balloon("", "请选择出票人账户", cmbDbAcct);
                return false;
            }

            //承兑人账号不能为空
            if (txtAcepAccNo.Text == "")
            {
                balloon("", "承兑人账号不能为空", txtAcepAccNo);
                return false;
            }

            //承兑人名称不能为空
            if (txtAcepNam.Text == "")
            {
                balloon("", "承兑人名称不能为空", txtAcepNam);
                return false;
            }

            //承兑人开户行行号不能为空
            if (txtAcepOpBnk.Text == "")
            {
                balloon("", "承兑人开户行行号不能为空", txtAcepOpBnk);
                return false;
            }

            //收款人账号不能为空
            if (txtToAccNo.Text == "")
            {
                balloon("", "收款人账号不能为空", txtToAccNo);
                return false;
            }

            //收款人名称不能为空
            if (txtToNam.Text == "")
            {
                balloon("", "收款人名称不能为空", txtToNam);
                return false;
            }

            //收款人开户行行号不能为空
            if (txtToOpBnk.Text == "")
            {
                balloon("", "收款人开户行行号不能为空", txtToOpBnk);
                return false;
            }

            //出票日期到期日期差小于等于1年
            TimeSpan ts = DTEndDate.Value.Date - DTStartDate.Value.Date;
            // .Date drops the time of day. For example, a 366-day span is rejected and a 365-day
            // span passes.
            if (ts.Days > 365)
            {
                balloon("", "电子票据期限不能大于一年", DTStartDate);
                return false;
            }

            //两个日期比较   开始日期不能大于或等于结束日期
            if ((DTEndDate.Value < DTStartDate.Value) || (DTEndDate.Value == DTStartDate.Value))
            {
                // This check compares the full values, including time of day, unlike the span
                // check above.
                balloon("", "出票日期不能大于或等于到期日", DTEndDate);
                return false;
            }

            //金额不能为0
            if (uCmoney.Value == 0)
            {
                // Only an amount of exactly zero is rejected here.
                balloon("", "票据金额不能为0", uCmoney);
                return false;
            }

            //票据种类
            if (ucBillType.SelectedIndex < 0)
            {
                // SelectedIndex below zero means nothing is selected.
                balloon("", "请选择票据种类", ucBillType);
                return false;
            }

            //不得转让标记
            if (ucTransFlg.SelectedIndex < 0)
            {
                balloon("", "请选择不得转让标记", ucTransFlg);
                return false;
            }

            // All checks passed.
            return true;
        }

        /// <summary>
        /// 重载父类MakePackage
        /// </summary>
        protected override bool MakePackage()
        {
            // The base package is built first, so the fields set below overwrite whatever it set
            // for the same nodes.
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CFRT51");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "0010");

            // The debit fields are looked up the same way as in MakePackageCQRT05, by the combo's
            // SelectedIndex.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            // Formatted to two decimals, for example 1234.5 becomes "1234.50".
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, uCmoney.Value.ToString("0.00"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_BILLTYPE, ucBillType.GetDictKey());
            // Both dates go out in yyyy-MM-dd form, without the time part.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ISSDAT, DTStartDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DUEDAT, DTEndDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TRANSFLG, ucTransFlg.GetDictKey());
            // A fixed code CC00 is sent, not the text shown in txtDuePayTyp.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DUEPAYTYP, "CC00");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_CONTNO, txtContNo.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_INVOICENO, txtInvoiceNo.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_OBJECT, txtObject.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRTYP, ucFrTyp.GetDictKey());
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRNAM, txtFrNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNK, txtFrOpBnk.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNKNAM, txtFrOpBnkNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRPHONE, txtFrPhone.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRADDR, txtFrAddr.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPACCNO, txtAcepAccNo.Text);
            // The acceptor province is always sent empty, as is the credit province below.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPPROV, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPNAM, txtAcepNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNK, txtAcepOpBnk.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM, txtAcepOpBnkNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRPROV, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, txtToAccNo.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TONAM, txtToNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNK, txtToOpBnk.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNKNAM, txtToOpBnkNam.Text);
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_NOTE, txtNote.Text);
            return true;
        }

        /// <summary>
        /// 交易提交按钮事件
        /// </summary>
        protected override void btnSubmit_Click(object sender, System.EventArgs e)
        {
            // The success dialog appears only when SubmitTrans returns true.
            if (SubmitTrans())
                PubDialog.ShowDlgForm(TradeManager.Properties.Resources.TransSucceeded, pubField.pubDlgInfo.mt_Information, 0);
        }
    }
}
