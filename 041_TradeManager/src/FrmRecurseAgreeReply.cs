/*
 * Presents bill, agreement and payer details in read-only fields, lets the user pick a reply flag
 * and enter a remark, and turns the entries into an outgoing message. CheckData guards the
 * required reply flag and the account-number length. MakePackage fills the message with fixed
 * codes, control values and four caller-supplied fields. A successful submit closes the form with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using pubField;
using DalmeLia;
using PubControl;
using DataPool;

namespace TradeManager
{
    public partial class FrmRecurseAgreeReply : ElbeMex.FrmBaseInherit
    {
        /// <summary>
        /// These four values are never assigned in this form; MakePackage writes them into the
        /// message exactly as the caller set them.
        /// </summary>
        public string RecvBk;
        public string BusCode;
        public string JunTranCode;
        public string DuePayTyp;
        public FrmRecurseAgreeReply()
        {
            InitializeComponent();
        }

        #region 实现基类抽象函数

        /// <summary>
        /// 检查输入框是否符合要求.
        /// </summary>
        /// <returns>true: success; false: fail</returns>
        protected override bool CheckData()
        {
            // The base checks run first, so a base failure stops the checks below from running.
            if (!base.CheckData())
            {
                return false;
            }

            //回复标记 必输
            if (ucResFlag.SelectedIndex < 0)
            {
                // SelectedIndex is -1 when nothing is chosen, and the balloon points the user at
                // the combo.
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }

            //承接行账号 必输，至少6位
            if (txtResAccNo.Text.Length < 6)
            {
                // Only the length is checked: "12345" is rejected and "123456" passes.
                balloon("", "请输入承接行账号", txtResAccNo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 组包.
        /// </summary>
        /// <returns>组包成功与否</returns>
        protected override bool MakePackage()
        {
            // The base result is ignored, so this method returns true whenever it finishes.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT68");//业务码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0239");//报文类型
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucResProv.GetDictKey()); // 承接行省市代码
            // Characters at index 4 and 5 of the account number are sent as the currency, e.g.
            // "123456789" gives "56"; CheckData rejects an account number of fewer than 6
            // characters.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, txtResAccNo.Text.Substring(4, 2)); // 承接行币种
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, txtResAccNo.Text); // 承接行账号
            // Bill number and amount come from textBoxX6 and textBoxX3 in groupPanel4, not from
            // txtIdNb and txtAmt.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, textBoxX6.Text);//票据号码
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, textBoxX3.Text);//票据金额
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BUSCODE, BusCode);//原业务代码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_TRANSCODE, JunTranCode);//原交易代码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_NOTE, txtPS.Text); // 备注
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESFLAG, ucResFlag.GetDictKey()); // 回复标记
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESTYP, ucResType.GetDictKey()); // 回复行类型
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESNAM, txtResNam.Text); // 回复人名称
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESOPBNK, txtResOpBnk.Text); // 回复行开户行行号
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESCONBNK, txtResConBnk.Text); // 回复行承接行行号
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_DUEPAYTYP, DuePayTyp); // 到期资金返回方式
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, RecvBk);//转发行号
            return true;
        }

        /// <summary>
        /// 交易成功执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // If submission fails, the form stays open with the entries intact.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(TradeManager.Properties.Resources.TransSucceeded, pubField.pubDlgInfo.mt_Information, 0);
                // OK marks success for the caller; the cancel button is bound to
                // DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmRecurseAgreeReply_Load(object sender, EventArgs e)
        {
            // Init runs at load time, after InitializeComponent has created the controls.
            Init();
        }
    }
}
