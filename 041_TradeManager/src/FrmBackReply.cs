/*
 * Shows a read-only endorsement with its bill, endorser and responder details, and lets the user
 * pick a reply flag and enter a note. It then submits the reply as an XML transaction package. The
 * caller must set the four public fields before submitting, because MakePackage copies them into
 * the package as they are. CheckData guards the two inputs that MakePackage depends on.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using PubControl;
using ElbeMex;
using pubField;

namespace TradeManager
{
    public partial class FrmBackReply : FrmBaseInherit
    {
        public string RecvBk;//返回的票据指定接收人

        public string BusCode;//交易码

        public string JunTranCode;//前置交易码

        public string DuePayTyp;//到期托收方式


        #region 构造函数

        public FrmBackReply()
        {
            InitializeComponent();
        }
        #endregion


        #region 覆盖父类

        protected override bool CheckData()
        {
            // The base check runs first; if it fails, submission does not proceed.
            if (!base.CheckData())
            {
                return false;
            }

            // An account shorter than six characters would make Substring(4, 2) throw in
            // MakePackage. For example, "12345" is stopped here.
            if (txtResAccNo.Text.Length < 6)
            {
                balloon("", "请输入正确的付款人账号", txtResAccNo);
                return false;
            }

            // SelectedIndex -1 means no flag is chosen. The chosen flag's dictionary key becomes
            // the reply flag in the package.
            if (ucResFlag.SelectedIndex < 0)
            {
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }

            return true;
        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            // The transaction code and message type are fixed for this reply. All other nodes come
            // from the form's controls or the public fields.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT71");
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0109");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucResProv.GetDictKey());
            // Currency code is characters 5-6 of the responder account number; CheckData refuses
            // an account shorter than 6 characters.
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
            // This returns true whatever base.MakePackage returned.
            return true;
        }
        #endregion

        #region 自定义事件

        //提交
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // On failure the form stays open with its inputs intact. On success DialogResult.OK
            // tells a modal caller that the reply went through.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        #endregion
        #region 自定义函数

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer gives btnCancel DialogResult.Cancel, so a modal caller sees Cancel.
            this.Close();
        }

        private void FrmBackReply_Load(object sender, EventArgs e)
        {
            Init();
        }
        #endregion

    }
}
