/*
 * A reply form for a pledge. It checks that a reply flag is chosen and that the reply account
 * number is long enough. It then writes transaction code "CFRT61", message type "0189", account,
 * bill, reply and receiving-bank values into the transaction XML. On a successful submit it shows
 * a message and closes with an OK result. It does this by overriding the CheckData, MakePackage
 * and submit hooks of its base form.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using DataPool;
using pubField;
using DalmeLia;

namespace TradeManager
{
   public partial class FrmPledgeReply : FrmBaseInherit
    {
        /// <summary>
        /// The caller sets these three public fields before submitting, and MakePackage copies them
        /// unchanged into the package.
        /// </summary>
        public string RecvBk;
        public string BusCode;
        public string JunTranCode;
       public FrmPledgeReply()
        {
            InitializeComponent();
        }
        #region data Validate
        /// <summary>
        /// Base checks run first, and any failure stops the checks here before the form's own are
        /// tried.
        /// </summary>
        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }

            // A negative SelectedIndex means no reply flag has been chosen.
            if (ucResFlag.SelectedIndex < 0)
            {
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }

            // The account box is read-only, so its text has to be filled in by code before
            // submitting.
            if (txtResAccNo.Text.Length < 6)
            {
                balloon("", "请输入正确的账号", txtResAccNo);
                return false;
            }

            return true;
        }
        #endregion
 
        #region 组织交易包
        /// <summary>
        /// 组织交易包
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            // The base package is built first, and the form-specific nodes are written after it.
            base.MakePackage();

            //设置基础数据
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT61");

            //0189报文类型
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0189");//设置报文类型

            //设置账户信息
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucResProv.GetDictKey());
            // The currency field is the two characters at index 4 and 5 of the account number, so
            // "1234CN..." gives "CN"; CheckData rejects an account number shorter than six characters.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, txtResAccNo.Text.Substring(4, 2));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, txtResAccNo.Text);

            //设置交易信息
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, txtIdNb.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, txtAmt.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BUSCODE, BusCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_TRANSCODE, JunTranCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_NOTE, txtPS.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESFLAG, ucResFlag.GetDictKey());
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESTYP, ucResType.GetDictKey());
            //设置回复信息
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESNAM, txtResNam.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESOPBNK, txtResOpBnk.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESCONBNK, txtResConBnk.Text);
            //设置接收行
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, RecvBk);

            return true;
        }
        #endregion

        #region 提交
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(TradeManager.Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
                // Setting DialogResult to OK tells a caller that opened this form as a dialog that
                // the transaction succeeded.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        /// <summary>
        /// The designer also sets this button's DialogResult to Cancel and makes it the form's
        /// CancelButton, so Esc closes the form too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmPledgeReply_Load(object sender, EventArgs e)
        {
            Init();
        }
    }
}
