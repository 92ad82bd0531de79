/*
 * Runs the prompt-payment application on top of the shared accepted-bill form. Init sets the query
 * and submit codes, and Load calls it. ATBShowMessage copies the bill, acceptor and holder details
 * from the query reply into the controls. Pressing buttonX2 routes submission through
 * CheckDateSubmitTrans and then MakePackageSubmitTrans. Values shown from the reply are later read
 * back out of the same controls into the submit package, so ATBShowMessage must have filled them
 * first.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;
using DevComponents.DotNetBar.Controls;
using DalmeLia;
using TransStrategy;
using PubControl;

namespace TradeManager
{
    public partial class FrmRemindPay : FrmAcceptTicketBase
    {
        public FrmRemindPay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three codes are assigned after base.Init, so they replace any values the base gave
        /// these properties.
        /// </summary>
        public override void Init()
        {
            base.Init();
            //提交业务的交易码
            MsgTyp = "0201";
            //查询业务的交易码
            ATBTransCode = "CQRT13";
            ATBMsgTyp = "0313";
        }

        /// <summary>
        /// Init is deferred to Load, so the codes are set once the designer controls exist, not in
        /// the constructor.
        /// </summary>
        private void FrmRemindPay_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        /// <summary>
        /// Fills the controls from ATBTrans.OperXmlObj, the parsed query reply. Dictionary combos
        /// take a reply key through SetDictTextByKey and are then disabled, as is txtAmt, so the
        /// user cannot change these reply values. MakePackageSubmitTrans later reads txtAmt,
        /// ucIsExpire and ucFrType back when it builds the package. Always returns true.
        /// </summary>
        protected override bool ATBShowMessage()
        {
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_IDNB);
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLAMT);
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLTYP));
            this.ucBillTyp.Enabled = false;
            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_TRANSFLG));
            this.ucTransFlgNam.Enabled = false;
            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_DUEDAT);
            txtAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_REMINDINFO_AMT);
            this.txtAmt.Enabled = false;
            ucIsExpire.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_REMINDINFO_ISEXPIRE));
            this.ucIsExpire.Enabled = false;
            txtAcepAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPACCNO);
            AcepName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPNAM);
            txtAcepOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNK);
            txtAcepOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM);
            txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGNAM);
            ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGTYP));
            this.ucFrType.Enabled = false;
            txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGORGCODE);
            txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGACCNO);
            txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGOPBNK);
            txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGOPBNKNAM);
            txtConBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGCONBNK);
            txtConBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGCONBNKNAM);
            return true;
        }

        /// <summary>
        /// The base checks run first. Each later test runs only while rslt is still true, so just
        /// the first failing control gets a balloon. For example, with no online flag and no
        /// unexpired choice, only ucOnlineFlag is flagged.
        /// </summary>
        protected override bool CheckDateSubmitTrans()
        {
            bool rslt = base.CheckDateSubmitTrans();
            // SelectedIndex below zero means the user has picked no item in the drop-down list.
            if (rslt && this.ucOnlineFlag.SelectedIndex < 0)
            {
                base.balloon("", "请选择线上清算标志", this.ucOnlineFlag);
                rslt = false;
                
            }
            if (rslt && this.ucUnExpire.SelectedIndex < 0)
            {
                base.balloon("", "请选择未到期提示付款", this.ucUnExpire);
                rslt = false;
                
            }
            // The reason is demanded unless the bill is marked not overdue (EX00), so an overdue
            // bill (EX01) is not presented without one.
            if (rslt && this.ucIsExpire.GetDictKey() != "EX00" && this.txtExpireReason.Text.Trim() == "")
            {
                base.balloon("", "请填写逾期原因说明", this.txtExpireReason);
                rslt = false;
            }
            return rslt;
        }

        /// <summary>
        /// Builds on the package from the base method, then overwrites or adds nodes taken from the
        /// form's current control values.
        /// </summary>
        protected override bool MakePackageSubmitTrans()
        {
            base.MakePackageSubmitTrans();
            // These are written after the base call, so the transaction code and message type 0200
            // replace whatever the base put in these nodes.
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CFRT58");
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "0200");
            // The bill amount goes into the generic amount node, and the acceptor account is used
            // as the credit account.
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, txtBillAmt.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, txtAcepAccNo.Text);

            //提示付款
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_AMT, txtAmt.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_ONLINEFLG, this.ucOnlineFlag.GetDictKey());
            // The readable clearing-flag name is written only for keys SM01 and SM00. Any other
            // key leaves this node as it stands after the base call.
            if (this.ucOnlineFlag.GetDictKey() == "SM01")
                this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_ONLINEFLGNAM, "线下清算");
            else if (this.ucOnlineFlag.GetDictKey() == "SM00")
                this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_ONLINEFLGNAM, "线上清算");
            // Carries the dictionary keys, not the display texts. The expiry reason is sent as
            // typed, without the trimming used in the check.
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_UNEXPRIE, this.ucUnExpire.GetDictKey());
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_ISEXPIRE, this.ucIsExpire.GetDictKey());
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_PRSNTTN_EXPIREREASON, txtExpireReason.Text);

            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPNAM, AcepName.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNK, txtAcepOpBnk.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM, txtAcepOpBnkNam.Text);

            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGNAM, txtFrName.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGOPBNK, txtFrOpBnk.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGOPBNKNAM, txtFrOpBnkNam.Text);
            

            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGCONBNK, txtConBnk.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGCONBNKNAM, txtConBnkNam.Text);
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DRGTHLDR_DRGTYP, ucFrType.GetDictKey());
            this.ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_NOTE, txtPS.Text);
            return true;
        }

        /// <summary>
        /// Points ConfimTrans's check and package delegates at this form's overrides, then hands
        /// the click on to the inherited buttonX1_Click. The assignment comes first so the
        /// delegates are in place when that handler runs.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            this.ConfimTrans.DegMakePackage = new TransStrategy.TransStrategyClass.DegTransMethod(MakePackageSubmitTrans);
            this.ConfimTrans.DegCheckData = new TransStrategy.TransStrategyClass.DegTransMethod(CheckDateSubmitTrans);
            buttonX1_Click(sender,e);
        }

        /// <summary>
        /// The reason box is disabled only when the selected key is exactly "0"; any other key,
        /// including an empty one, enables it.
        /// </summary>
        private void ucIsExpire_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ucIsExpire.GetDictKey() == "0")
                this.txtExpireReason.Enabled = false;
            else
                this.txtExpireReason.Enabled = true;
        }

    }
}
