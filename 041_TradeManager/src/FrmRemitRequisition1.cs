/*
 * Collects a bill issuance request (payer account, bill amount and dates, acceptor bank, payee
 * details), fills the read-only fields through two lookup transactions, validates the entries and
 * packs the request as CFRT70. The load handler calls init, which sets the transaction code, loads
 * the account object from the data pool, fills the account combo and creates the CQRT05 and CQRT06
 * strategy objects. Choosing a payer account runs CQRT05, which fills the payer name, code, phone
 * and address boxes. Leaving either bank-number box runs CQRT06. CheckData and MakePackage
 * override the base hooks to validate the fields and write them into the outgoing XML.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ElbeMex;
using pubField;
using PubControl;
using ZenbeNor;

namespace TradeManager
{
    public partial class FrmRemitRequisition1 : FrmBaseInherit
    {
        /// <summary>
        /// Rows are read by cmbDbAcct.SelectedIndex, so this code relies on the row positions
        /// matching the order of the combo items.
        /// </summary>
        public csAccountQuery Account = null;
        public TransStrategy.TransStrategyClass TCQRT05;
        /// <summary>
        /// Both bank lookups share this one instance and rebind its delegates before each Submit,
        /// so the box that gets filled follows the last binding.
        /// </summary>
        public TransStrategy.TransStrategyClass TCQRT06;

        public FrmRemitRequisition1()
        {
            InitializeComponent();

        }

        public void init()
        {
            this.Init();
            // The code must be set before it is copied to the combo on the next lines, because the
            // combo's FillData runs with whatever TransCode it holds.
            this.TransCode = "CFRT70";
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            cmbDbAcct.TransCode = TransCode;
            // The query strategies are created only after the combo is filled, so they are still
            // null during any SelectedIndexChanged that fills the combo.
            cmbDbAcct.FillData(); 
            //查询对公账户信息
            TCQRT05 = CreateTransStrategyInstance("CQRT05");
            TCQRT06 = CreateTransStrategyInstance("CQRT06");
        }

        private void FrmRemitRequisition1_Load(object sender, EventArgs e)
        {
            init();
        }

        private void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct FrmAcct = new FrmPubDbAcct();
            FrmAcct.isMultiSelect = true;
            FrmAcct.TransCode = cmbDbAcct.TransCode;
            FrmAcct.CurType = cmbDbAcct.CurType;
            FrmAcct.AcctType = cmbDbAcct.AcctType;
            if (FrmAcct.ShowDialog(this) == DialogResult.OK)
            {
                // Only the first chosen entry is used, even with multi-select on. IndexOf returns
                // -1 when that entry is not in Items, which clears the selection. A changed index
                // raises SelectedIndexChanged and starts the CQRT05 lookup.
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(FrmAcct.OutList[0]);
            }
        }

        #region 对公账户查询
        /// <summary>
        /// MakePackage starts the request. The code and message type are then set, and province,
        /// account number and currency are taken from the Account row at the combo's current index.
        /// </summary>
        bool MakePackageCQRT05()
        {
            TCQRT05.MakePackage();
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT05");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2002");
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            return true;
        }

        bool ShowMessageCQRT05()
        {
            // Fills the payer boxes that the user cannot edit. MakePackage later copies these four
            // boxes into the issuance request.
            txtFrNam.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_NAM);
            txtFrOrgCode.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ORGCODE);
            txtFrPhone.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_PHONE);
            txtFrAddr.Text = TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ADDR);
            return true;
        }
        #endregion

        #region 承兑行查询
        /// <summary>
        /// Asks for the acceptor bank's name by the number typed in txtAcepOpBnk.
        /// </summary>
        bool MakePackageCQRT06()
        {
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2004");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BNK, txtAcepOpBnk.Text);
            return true;
        }

        bool ShowMessageCQRT06()
        {
            txtAcepOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BNKNAME);
            return true;
        }
        #endregion

        #region 收款人开户行查询
        /// <summary>
        /// Sends the same message as MakePackageCQRT06 but reads the payee's bank number, so only
        /// the source box and the target box differ.
        /// </summary>
        bool MakeToPackageCQRT06()
        {
            TCQRT06.MakePackage();
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT06");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "2004");
            TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BNK, txtToOpBnk.Text);
            return true;
        }

        bool ShowToMessageCQRT06()
        {
            txtToOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BNKNAME);
            return true;
        }
        #endregion

        //选择出票人账号事件
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Attributes are reset and both delegates rebound before each Submit. CQRT05 has a
            // single use here, but the same pattern is needed for the shared CQRT06.
            InitTransAttribute(TCQRT05);
            TCQRT05.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCQRT05);
            TCQRT05.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(ShowMessageCQRT05);
            TCQRT05.Submit();
        }

        private void txtAcepOpBnk_Leave(object sender, EventArgs e)
        {
            // Text that is blank or only whitespace skips the lookup, and any bank name already
            // shown stays in place. CheckData compares without Trim, so a value made only of
            // spaces passes that check.
            if (txtAcepOpBnk.Text.Trim() != "")
            {
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageCQRT06);
                TCQRT06.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(ShowMessageCQRT06);
                TCQRT06.Submit();
            }
        }

        private void txtToOpBnk_Leave(object sender, EventArgs e)
        {
            if (txtToOpBnk.Text.Trim() != "")
            {
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakeToPackageCQRT06);
                TCQRT06.DegShowRecvMsg = new TransStrategy.TransStrategyClass.DegTransMethod(ShowToMessageCQRT06);
                TCQRT06.Submit();
            }
        }

        /// <summary>
        /// Stops at the first failing field and points the user at it; the order of checks decides
        /// which message is shown. The base check runs first, then the checks below decide.
        /// </summary>
        protected  override bool CheckData()
        {
            if (!base.CheckData())
                return false;
            if (cmbDbAcct.Text == "")
            {
                balloon("", "请选择出票人账户", cmbDbAcct);
                return false;
            }
            if (txtAcepOpBnk.Text == "")
            {
                balloon("", "请输入承兑人开户行行号", txtAcepOpBnk);
                return false;
            } 
            if (txtToAccNo.Text == "")
            {
                balloon("", "请输入收款人账号", txtToAccNo);
                return false;
            }
            if (txtToNam.Text == "")
            {
                balloon("", "请输入收款人名称", txtToNam);
                return false;
            }
            if (txtToOpBnk.Text == "")
            {
                balloon("", "请输入收款人开户行行号", txtToOpBnk);
                return false;
            }
            // Only whole calendar days count, because the time of day is dropped. A gap of 186
            // days passes and 187 fails. An end date earlier than the start date gives a negative
            // count, which passes here and is caught by the next check.
            TimeSpan ts=DTEndDate.Value.Date-DTStartDate.Value.Date;
            if (ts.Days > 186)
            {
                PubDialog.ShowDlgForm("电子票据期限不能大于六个月", pubDlgInfo.mt_Information, 0);
                return false;
            }
            // Compares the full values, including the time of day, not just the dates.
            if (DTEndDate.Value < DTStartDate.Value)
            {
                PubDialog.ShowDlgForm("出票日期不能大于到期日", pubDlgInfo.mt_Information, 0);
                return false;
            }
            if (uCmoney.Value == 0)
            {
                PubDialog.ShowDlgForm("票据金额不能为0", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        
        }

        protected override bool MakePackage()
        {
            // Base fields are written first, and the lines below then overwrite or add the
            // request-specific nodes.
            base.MakePackage();
            
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT70");
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1000");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            // The amount always has two decimals, so 1234.5 is sent as "1234.50".
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, uCmoney.Value.ToString("0.00"));
            // Sends the dictionary key of the chosen entry, not the text shown in the combo.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_BILLTYP, ucBillType.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ISSDAT, DTStartDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_DUEDAT, DTEndDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_BANGFLG, ucTransFlg.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_OBJECT, txtObject.Text);
            // These values come from the CQRT05 reply. If that lookup did not run, the boxes send
            // whatever text they hold.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_FRNAM, txtFrNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_FRPHONE, txtFrPhone.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_FRADDR, txtFrAddr.Text);
            // The organization code filled by CQRT05 goes into the corporate number node.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CORPNO, txtFrOrgCode.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ACEPOPBNK, txtAcepOpBnk.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_ACEPOPBNKNAM, txtAcepOpBnkNam.Text);
            // The payee's province is always sent empty. Only the account number, name and bank
            // come from the form.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV, "");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, txtToAccNo.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_TONAM, txtToNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_TOOPBNK, txtToOpBnk.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_PBINFO_TOOPBNKNAM, txtToOpBnkNam.Text);
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            //提交交易
            if (SubmitTrans())
                PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
        }
    }
}
