/*
 * Displays the details of one received bill and then builds the message that answers it. Init sets
 * the transaction code and message type used for the query. ATBShowMessage copies each node of the
 * reply held in ATBTrans into the matching text box or dictionary control. MakePackageSubmitTrans
 * lets the base prepare ConfimTrans, then overwrites its code, type and fields. The bill number,
 * amount, type and transfer flag come from the imported row at lstRecv.SelectedIndex, while the
 * remaining fields are read back from the on-screen controls.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;

namespace TradeManager
{
    public partial class FrmAcceptTicket : FrmAcceptTicketBase
    {

        /// <summary>
        /// InitializeComponent subscribes FrmAcceptTicket_Load, so Init runs when the form first
        /// loads rather than during construction.
        /// </summary>
        public FrmAcceptTicket() :
            base()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // base.Init runs first, so the two assignments after it are the values left in place
            // once Init returns, whatever the base assigned to them.
            base.Init();
            ATBTransCode = "CQRT08";
            ATBMsgTyp = "0032";
        }

        private void FrmAcceptTicket_Load(object sender, System.EventArgs e)
        {
            // Load is where Init is invoked here, after the controls from InitializeComponent
            // exist.
            Init();
        }

        protected override bool ATBShowMessage()
        {
            // Each getXmlNodeText reads one node of the ATBTrans XML by its path constant, and the
            // text is assigned as is, so amounts and dates appear exactly as the message carries
            // them.
            txtIdNb.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_IDNB);              //主票据编号
            txtBillAmt.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLAMT);
            // A dictionary control is given the key from the message and shows the matching text,
            // then is disabled so the user cannot pick another entry; ucDuePayTyp, ucFrType and
            // ucToTrdAttr have their keys read back on submit.
            ucBillTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_BILLTYP));   //票据种类
            ucBillTyp.Enabled = false;

            ucTransFlgNam.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_TRANSFLG));
            ucTransFlgNam.Enabled = false;

            ucDuePayTyp.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_DUEPAYTYP));
            ucDuePayTyp.Enabled = false;

            txtContNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_CONTNO);
            txtInvoiceNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_INVOICENO);
            txtObject.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_OBJECT);

            txtFrName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRNAM);
            ucFrType.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRTYP));
            ucFrType.Enabled = false;

            txtFrOrgCode.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRORGCODE);
            // The payer account is read from the debit-account node rather than a HERMES node, and
            // MakePackageSubmitTrans does not write it back.
            txtFrAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._CMP_DBACCNO);
            txtFrOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FROPBNK);
            txtFrOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FROPBNKNAM);
            ucFrTrdAttr.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_FRTRDATTR));
            ucFrTrdAttr.Enabled = false;

            txtAcepAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPACCNO);
            AcepName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPNAM);
            txtAcepOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNK);
            txtAcepOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM);

            txtToAccNo.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOACCNO);
            ToName.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TONAM);
            txtToOpBnk.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOOPBNK);
            txtToOpBnkNam.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOOPBNKNAM);
            ucToTrdAttr.SetDictTextByKey(ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_TOTRDATTR));
            ucToTrdAttr.Enabled = false;

            txtIssDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_ISSDAT);
            txtDueDat.Text = ATBTrans.OperXmlObj.getXmlNodeText(pubField.pubGlobDef._HERMES_EBINFO_DUEDAT);

            // Reports success with no check on any field read above.
            return true;
        }


        protected override bool MakePackageSubmitTrans()
        {
            // The base call comes first so each updateXmlNode below replaces what it placed in
            // ConfimTrans for the same node.
            base.MakePackageSubmitTrans();

            // The answer goes out as CFRT53 with type 0030, distinct from the CQRT08 and 0032 set
            // in Init for the query.
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CFRT53");
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_MSGTYP, "0030");

            // These four values come from the imported row at the selected list index, not from
            // the text boxes, so edits to txtIdNb or txtBillAmt never reach the message; the
            // amount goes to the _AMT node.
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, CsDataImportObj.GetFieldByNames("BillAmt", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_BILLTYP, CsDataImportObj.GetFieldByNames("BillTyp", lstRecv.SelectedIndex));
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_TRANSFLG, CsDataImportObj.GetFieldByNames("TransFlg", lstRecv.SelectedIndex));
            // Issue and due dates are sent as the text currently in their boxes.
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_ISSDAT, txtIssDat.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_EBINFO_DUEDAT, txtDueDat.Text);

            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_DUEPAYTYP, ucDuePayTyp.GetDictKey());

            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_CONTNO, txtContNo.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_INVOICENO, txtInvoiceNo.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_OBJECT, txtObject.Text);


            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRNAM, txtFrName.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FRTYP, ucFrType.GetDictKey());
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNK, txtFrOpBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_FROPBNKNAM, txtFrOpBnkNam.Text);

            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPNAM, AcepName.Text);
            // The acceptor's province node is written with no value; the form has no control for
            // it.
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPPROV, "");
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPACCNO, txtAcepAccNo.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNK, txtAcepOpBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_ACEPOPBNKNAM, txtAcepOpBnkNam.Text);

            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOPROV, "");
            // The payee account is written to the credit-account node, while the other payee
            // fields go to HERMES nodes.
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, txtToAccNo.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TONAM, ToName.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNK, txtToOpBnk.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOOPBNKNAM, txtToOpBnkNam.Text);
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_TOTRDATTR, ucToTrdAttr.GetDictKey());

            //备注
            ConfimTrans.OperXmlObj.updateXmlNode(pubField.pubGlobDef._HERMES_NOTE, txtNote.Text);

            // The result of the base call is not used; this override returns true in every case.
            return true;
        }
    }
}
