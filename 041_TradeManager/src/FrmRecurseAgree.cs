/*
 * A recourse agree-to-pay form built on FrmAcceptTicketBase. Init sets the message and transaction
 * codes the base class works with. When the query package is built, the business code of the row
 * selected in lstRecv is added. The returned XML is copied into read-only fields, and its message
 * id and time are kept. On submit, a confirm package is written with its own transaction code and
 * message type, the agreed amount, the payer and note fields, and those saved id and time values.
 * ATBShowMessage must therefore run before MakePackageSubmitTrans.
 */
using System;
using System.Windows.Forms;
using pubField;

namespace TradeManager
{
    public partial class FrmRecurseAgree : FrmAcceptTicketBase
    {
        /// <summary>
        /// Filled only in ATBShowMessage from the returned message, and echoed back on submit. Both
        /// stay null until a reply has been shown.
        /// </summary>
        private String MesId;
        private String MesTim;
        public FrmRecurseAgree()
        {
            InitializeComponent();
        }

     
        /// <summary>
        /// The three codes are assigned after base.Init, so these values are the last ones set.
        /// </summary>
        public override void Init()
        {
            base.Init();
            MsgTyp = "0231";
            ATBTransCode = "CQRT23";
            ATBMsgTyp = "0232";
        }
       
        /// <summary>
        /// Runs Init on form load, so the codes are in place before any query or submit.
        /// </summary>
        private void FrmRecurseAgree_Load(object sender, EventArgs e)
        {
            Init();
        }

        protected override bool ATBMakePackage()
        {

            base.ATBMakePackage();
            // The business code comes from the row currently selected in lstRecv, so the list
            // selection decides which record is queried.
            ATBTrans.OperXmlObj.updateXmlNode(pubGlobDef._BUSCODE, CsDataImportObj.GetFieldByNames("BusCode", lstRecv.SelectedIndex));
            return true;

        }

        protected override bool ATBShowMessage()
        {

            // Base fields are filled first, then this form's fields. Each combo box is disabled
            // after its value is set, so the shown key cannot be changed.
            base.ATBShowMessage();
            //票据信息
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_IDNB);
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLAMT);
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_BILLTYP));
            ucBillTyp.Enabled = false;
            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_TRANSFLG));
            ucTransFlgNam.Enabled = false;
            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_EBINFO_DUEDAT);
            ucDuePayTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSINFO_RCRSTYP));
            ucDuePayTyp.Enabled = false;
            // txtContNo holds the recourse amount, shown under the agreed-amount label.
            // MakePackageSubmitTrans sends it back as the agreed amount.
            txtContNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSINFO_RCRSAMT);

            //追索人信息
            txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRNAM);
            ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRTYP));
            ucFrType.Enabled = false;
            txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRORGCODE);
            txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRACCNO);
            txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSROPBNK);
            txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSROPBNKNAM);
            txtFrConBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRCONBNK);
            txtFrConBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_RCRSR_RCRSRCONBNKNAM);
            //同意清偿人信息
            ToName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPNAM);
            ucToTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPTYP));
            ucToTyp.Enabled = false;
            // The organization code comes from the corp number node. The province and account come
            // from the CMP nodes, not the accepter nodes.
            txtToOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CORPNO);
            ucToProv.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBPROV));
            ucToProv.Enabled = false;
            txtToAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._CMP_DBACCNO);
            txtToOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPOPBNK);
            txtToOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPOPBNKNAM);
            txtToConBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPCONBNK);
            txtToConBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ACCEPTERINFO_ACEPCONBNKNAM);
            // Kept in fields because MakePackageSubmitTrans needs them after this method returns.
            MesId = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BEFMES_MESID);
            MesTim = ATBTrans.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BEFMES_MESTIM);
            return true;
        }

        protected override bool MakePackageSubmitTrans()
        {
            // The base package is built first, then its transaction code and message type are
            // replaced with this form's confirm values.
            base.MakePackageSubmitTrans();
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT67");
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "0230");
            //同意清偿金额
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSINFO_AMT, txtContNo.Text);
            // Combo boxes send their dictionary keys, not the shown text.
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRSINFO_RCRSTYP, ucDuePayTyp.GetDictKey());
            ////同意清偿人
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_FRNAM, ToName.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_FRTYP, ucToTyp.GetDictKey());
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_OPBNK, txtToOpBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_OPBNKNAM, txtToOpBnkNam.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_CONBNK, txtToConBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_RCRS_CONBNKNAM, txtToConBnkNam.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_NOTE, txtNote.Text.Trim());
            //回执信息-接收行
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_SEPINFO_RECVBK, txtFrOpBnk.Text.Trim());
            //接报文编号和时间
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BEFMES_MESID, MesId);
            // Returns the id and time of the earlier message as received, tying the reply to it.
            ConfimTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BEFMES_MESTIM, MesTim);
            return true;
        }
    }
}
