/*
 * Shows a bill's acceptance details in read-only boxes and lets the user pick a reply flag and add
 * a remark before sending a reply. CheckData rejects a responder account under six characters or a
 * missing reply flag. MakePackage writes a fixed transaction code and message type into
 * OperXmlObj, together with values from the form and from four public fields. Whatever a caller
 * has put in those fields is copied into the package as it stands. On a successful SubmitTrans the
 * form reports success and closes with OK.
 */
using System;
using System.Windows.Forms;

using ElbeMex;
using pubField;

namespace TradeManager
{
    public partial class FrmAcepReply : FrmBaseInherit
    {
        /// <summary>
        /// These four fields are never set in this form; MakePackage copies them into the package,
        /// so a value left unassigned goes in as null.
        /// </summary>
        public string RecvBk;
        public string BusCode;
        public string JunTranCode;
        public string DuePayTyp;

        public FrmAcepReply()
        {
            InitializeComponent();
        }

        protected override bool CheckData()
        {
            // The base result is checked first, then the reply-flag check below decides whether
            // submission goes ahead.
            if (!base.CheckData())
            {
                return false;
            }

            // A text of exactly six characters, such as "ABCDEF", passes and gives "EF" as the
            // account type; five characters stop here with a balloon on the account box.
            if (txtResAccNo.Text.Length < 6)
            {
                balloon("", "请输入正确的付款人账号", txtResAccNo);
                return false;
            }

            // An index of -1 means no entry is chosen; the box is a DropDownList, so only listed
            // entries can be picked.
            if (ucResFlag.SelectedIndex < 0)
            {
                balloon("", "请选择回复标记", ucResFlag);
                return false;
            }

            return true;
        }
        /// <summary>
        /// 生成发送报文
        /// </summary>
        /// <returns></returns>
        protected override Boolean MakePackage()
        {
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT52");                            // 交易码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0029");                            // 报文类型

            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucResProv.GetDictKey());               // 付款人地区号        
            // Characters 4–5 of the responder account number are sent as the account type;
            // CheckData refuses an account text shorter than 6 characters.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, txtResAccNo.Text.Substring(4, 2));      // 付款人账户类型
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, txtResAccNo.Text);                    // 付款人账号    

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, txtIdNb.Text);                 // 票据号码

            OperXmlObj.updateXmlNode(pubGlobDef._AMT, txtAmt.Text);                                 // 交易金额        

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BUSCODE, this.BusCode);                     // 业务码                 
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_TRANSCODE, this.JunTranCode);               // 交易码

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_NOTE, txtPS.Text);                  // 备注
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESFLAG, ucResFlag.GetDictKey());   // 回复标记
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESTYP, ucResType.GetDictKey());    // 类别
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESNAM, txtResNam.Text);            // 名称
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESOPBNK, txtResOpBnk.Text);        // 开户行行号
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESCONBNK, txtResConBnk.Text);      // 承接行行号

            // The value comes from the DuePayTyp field, not from the read-only txtDuePayTyp box,
            // whose designer text is only a fixed default.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_DUEPAYTYP, this.DuePayTyp);         // 到期支付方式

            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, RecvBk);                    // 接收行

            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The message, the OK result and the close happen only when SubmitTrans returns true;
            // otherwise the form stays open with its input intact.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
                
                // Setting the result before closing lets a caller using ShowDialog see OK; the
                // cancel button's designer result is Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmAcepReply_Load(object sender, EventArgs e)
        {
            Init();
        }
    }
}
