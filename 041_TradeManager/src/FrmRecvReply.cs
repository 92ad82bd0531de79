/*
 * A reply form for a received bill that checks the replier's input and then builds a transaction
 * package for submission. Pressing submit runs SubmitTrans; on success it shows a message and
 * closes with DialogResult.OK. The CheckData and MakePackage overrides add this form's own checks
 * and XML fields on top of the base versions, which they call first. Besides the controls, the
 * package takes values from the public fields RecvBk, BusCode, JunTranCode and DuePayTyp.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using PubControl;
using pubField;
using DataPool;
using TradeManager.Properties;

namespace TradeManager
{
    public partial class FrmRecvReply : FrmBaseInherit
    {
        public FrmRecvReply()
        {
            InitializeComponent();
        }
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // If SubmitTrans returns false, nothing further happens and the form stays open so the
            // user can correct the input.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);

                // DialogResult is set before Close so a caller that opened the form as a dialog
                // sees OK. The cancel button returns Cancel through its designer DialogResult.
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 校验输入数据的合法性和规范性
        /// </summary>
        /// <returns></returns>
        #region CheckData
        protected override bool CheckData()
        {
            // Any failure in the base checks returns at once, before this form's own checks run.
            if (!base.CheckData())
            {
                return false;
            }

            // The 6-character minimum also keeps the Substring(4, 2) in MakePackage from throwing
            // on short text.
            if (txtResAccNo.Text.Length < 6)
            {
                balloon("", "请输入正确的付款人账号", txtResAccNo);
                return false;
            }

            // An index below 0 means no reply flag is picked.
            if (ucResFlag.SelectedIndex < 0)
            {
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }
            return true;
        }
        #endregion
        /// <summary>
        /// 组织提交交易包
        /// </summary>
        /// <returns></returns>
        #region MakePackage
        protected override bool MakePackage()
        {
            // The base result is ignored, so this override always returns true.
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT54");
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0039");
            // Dictionary-backed combos send their selected key, not the displayed text.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucResProv.GetDictKey());
            // The currency field is the 5th and 6th characters of the replier account; for account
            // "123456789" it sends "56". CheckData refuses text shorter than 6 characters.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, txtResAccNo.Text.Substring(4, 2));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, txtResAccNo.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, txtIdNb.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, txtAmt.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BUSCODE, BusCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_TRANSCODE, JunTranCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_NOTE, txtPS.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESFLAG, ucResFlag.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESTYP, ucResType.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESNAM, txtResNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESOPBNK, txtResOpBnk.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESCONBNK, txtResConBnk.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_DUEPAYTYP, DuePayTyp);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, RecvBk);
            return true;
        }
        #endregion
        private void FrmRecvReply_Load(object sender, EventArgs e)
        {
            // Init runs on Load, after InitializeComponent has created the controls.
            Init();
        }
    }
}
