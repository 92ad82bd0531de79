/*
 * A subscription-revoke form built on FrmRedeemBase. Init sets the transaction and confirm codes,
 * MakePackage adds query fields to the base request, and MakePackageCancel fills the cancel
 * request from the row selected in lstRecv plus the typed revoke reason. The designer wires the
 * Load event to call Init.
 */
using System;
using ElbeMex;
using TransStrategy;
using pubField;

namespace Investment2
{
    public partial class FrmSubscribeRevoke : FrmRedeemBase
    {
        public FrmSubscribeRevoke()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // Both codes are assigned before base.Init() runs, so the base initialization already
            // sees them.
            TransCode = "CQRA65";//交易代码
            TransCodeSubmit = "CFRT43";//确认代码
            base.Init();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            // Appended after the base package is built: query type "1" and an empty agreement
            // number.
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._PDS_QRYTYPE, "1",OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubField.pubGlobDef._PDS_AGREEMENTNO, "",OperClass.InsertModeType.EnableDouble);
            return true; 
        }
        protected override void ClearCtrl()
        {
            txtRevoke.Text = "";
        }
        #region 交易撤销

        protected override bool MakePackageCancel()
        {
            base.MakePackageCancel();
            // Every field read here comes from the row at lstRecv.SelectedIndex, so a row must be
            // selected first.
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRODUCTNAME, DataImportDefault.GetFieldByNames("ProductName", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_UNTPRICE, DataImportDefault.GetFieldByNames("UntPrice", lstRecv.SelectedIndex));
        
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_REVOKE, txtRevoke.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBFEE, DataImportDefault.GetFieldByNames("Change", lstRecv.SelectedIndex));
            // If SubCcy is "01" or empty, both amount nodes come from the CashAmt column. Any
            // other value makes them come from RmtAmt.
            if (CsDataImportObj.GetFieldByNames("SubCcy", lstRecv.SelectedIndex) == "01"
                || CsDataImportObj.GetFieldByNames("SubCcy", lstRecv.SelectedIndex) == "")
            {

                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, CsDataImportObj.GetFieldByNames("CashAmt", lstRecv.SelectedIndex));
                OperXmlObj.updateXmlNode(pubGlobDef._AMT, DataImportDefault.GetFieldByNames("CashAmt", lstRecv.SelectedIndex));
            }
            else
            {

                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, CsDataImportObj.GetFieldByNames("RmtAmt", lstRecv.SelectedIndex));
                OperXmlObj.updateXmlNode(pubGlobDef._AMT, DataImportDefault.GetFieldByNames("RmtAmt", lstRecv.SelectedIndex));
            }
            return true;
        }

        #endregion
        private void FrmSubscribeRevoke_Load(object sender, EventArgs e)
        {
            Init();
        }
    }
}
