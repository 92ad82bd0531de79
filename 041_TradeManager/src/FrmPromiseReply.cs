/*
 * Shows a guarantee-reply form where the bill, guarantee, guaranteed party and replier details sit
 * in read-only fields, and the user picks a reply flag and enters an address and remark. CheckData
 * adds reply-specific checks after the base checks, and MakePackage writes the reply into
 * OperXmlObj after the base packing. On submit, the form reports success, returns OK and closes
 * only when SubmitTrans succeeds.
 */
#region namespace using

using ElbeMex;
using PubControl;
using pubField;
using System;
using System.Windows.Forms;
using TradeManager.Properties;

#endregion namespace using

namespace TradeManager
{
    public partial class FrmPromiseReply : FrmBaseInherit
    {
        /// <summary>
        /// These three fields are never assigned in this class and are only read in MakePackage, so
        /// the creator must set them before submitting; left unset, they are packed as null.
        /// </summary>
        public string RecvBk;
        public string BusCode;
        public string JunTranCode;
        public FrmPromiseReply()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns>返回检查是否通过</returns>
        protected override bool CheckData()
        {
            // The base checks run first, and any failure there stops before the reply checks.
            bool tResult = base.CheckData();
            if (!tResult)
            {
                return false;
            }
            
            //交易检查
            tResult = this.ucResFlag.SelectedIndex >= 0;
            if (!tResult)
            {
                base.balloon("", "请选择回复标记", this.ucResFlag);
                return false;
            }
            // Trim makes a whitespace-only address fail, and MakePackage sends the same trimmed
            // text.
            tResult = this.txtResAddr.Text.Trim() != "";
            if (!tResult)
            {
                base.balloon("", "请输入回复人地址", this.txtResAddr);
                return false;
            }
            // MakePackage reads characters 4-5 of the account number as the currency.
            tResult = this.txtResAccNo.Text.Length >= 6;
            if (!tResult)
            {
                base.balloon("", "请输入回复人账号", this.txtResAccNo);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 打包
        /// </summary>
        /// <returns>打包成功与否</returns>
        protected override bool MakePackage()
        {
            // Base packing runs first and its result is not looked at; the nodes below are written
            // after it.
            base.MakePackage();
            // The fixed transaction code and message type identify this reply, and JunTranCode
            // goes to a separate transaction-code node further down.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT65");           //交易码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0179");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, this.ucResProv.GetDictKey());                  //客户省市代码
            // Characters 4-5 of the replier account number are sent as the currency; CheckData
            // rejects an account number shorter than six characters.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, this.txtResAccNo.Text.Substring(4, 2));                         //客户币种
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, this.txtResAccNo.Text);               //客户账号
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB, this.txtIdNb.Text);          //票据号
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, this.txtAmt.Text);                //发生额
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BUSCODE, this.BusCode);            //业务代码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_TRANSCODE, this.JunTranCode);         //交易码
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_NOTE, this.txtPS.Text);       //备注
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESFLAG, this.ucResFlag.GetDictKey());   //回复标记
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESTYP, this.ucResType.GetDictKey());     //回复人类型
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESNAM, this.txtResNam.Text);             //回复人名称
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESOPBNK, this.txtResOpBnk.Text);          //回复人开户银行
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_RESCONBNK, this.txtResConBnk.Text);          //回复人承兑行行号
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, RecvBk);           //银票通识别代码
            // This agent flag is a constant and does not depend on any input.
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_PRXYSGNTR, "PS01");         //代理人标志
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RESINFO_ADDR, this.txtResAddr.Text.Trim());         //回复人地址
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Only on success does the form report, set OK and close; otherwise it stays open so
            // the user can correct the input and retry.
            if (base.SubmitTrans())
            {
                PubDialog.ShowDlgForm(Resources.TransSucceeded, pubDlgInfo.mt_Information, 0);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult Cancel, so a ShowDialog
        /// caller gets Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FrmPromiseReply_Load(object sender, EventArgs e)
        {
            this.Init();
        }

    }
}
