/*
 * Sets up a subscription-booking form on top of FrmSubscribeBase. Init assigns the query
 * transaction code before base.Init and the submit code after it. Each package override lets the
 * base build first, then overwrites nodes in OperXmlObj; MakePackageRG copies the preset start and
 * end dates from the row selected in lstRecv.
 */
using ElbeMex;
using System;
using System.IO.Ports;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DalmeLia;
using MenuClass;

namespace Investment2 {
    public partial class FrmOrder : FrmSubscribeBase {
        public FrmOrder() {
            InitializeComponent();
        }

        public override void Init() {

            this.TransCode = "CQRA71";
            base.Init();
            this.TransCodeSubmit = "CFRT76";
        }
        private void FrmOrder_Load(object sender, EventArgs e) {
            Init();
        }
        protected override bool MakePackage() {
            base.MakePackage();
            // Runs after base.MakePackage, so "6" is the value left in this node.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_PRDTYP, "6");
            return true;
        }


        protected override bool MakePackageRG() {
            base.MakePackageRG();
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_CONTPHOE, "");
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_CHLID, "2");
            // The row is chosen by lstRecv.SelectedIndex, so these dates follow the current list
            // selection.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_CMPRESTARTDATE, CsDataImportObj.GetFieldByNames("CMPreStartDate", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._PDS_CMPREENDDATE, CsDataImportObj.GetFieldByNames("CMPreEndDate", lstRecv.SelectedIndex));

            return true;
        }

        protected override bool SubmitComp() {
            return true;
        }

        /// <summary>
        /// Uses the same checks as the subscription submit, via CheckDataRG.
        /// </summary>
        protected override bool CheckDataClear() {
            return CheckDataRG();
        }

        protected override void ClearCtrl() {
            ucmAmt.Text = "";
            btnRGSubmit.Enabled = true;
        }

    }
}
