/*
 * Builds the order-revoke form on top of FrmRedeemBase: Init sets two transaction codes, and the
 * load event runs it. MakePackage trims and adjusts the package the base builds. The cancel path
 * swaps the check, package and receive delegates to their cancel versions before calling
 * base.Submit. MakePackageCancel fills the package from the row selected in lstRecv plus the typed
 * revoke reason.
 */
using System;
using System.Windows.Forms;
using pubField;
using DevComponents.DotNetBar;
using DalmeLia;

namespace Investment2 
{
    public partial class FrmOrderRevoke : Investment2.FrmRedeemBase
    {
        public FrmOrderRevoke()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // Both codes are set before base.Init runs, so any use of them inside base.Init sees
            // these values.
            TransCode = "CQRA82";
            TransCodeSubmit = "CFRT77";
            base.Init();
        }
        private void FrmOrderRevoke_Load(object sender, EventArgs e)
        {
            this.Init();
        }
        protected override bool MakePackage()//交易报文及业务报文封包
        {
            // The base package is built first so that the deletes and the customer-type override
            // below act on its nodes; running them earlier would leave nothing to remove.
            base.MakePackage();
            OperXmlObj.deleteXmlNode(pubGlobDef._PDS_QRYTYPE);
            OperXmlObj.deleteXmlNode(pubGlobDef._PDS_AGREEMENTNO);
            OperXmlObj.deleteXmlNode(pubGlobDef._PDS_COMDAT);
            OperXmlObj.deleteXmlNode(pubGlobDef._PDS_STPDAT);
            OperXmlObj.deleteXmlNode(pubGlobDef._CMP_TRANSPWD);
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");

            return true;
        }
        /// <summary>
        /// Every field comes from the row at lstRecv.SelectedIndex. The "Amt" field is written to
        /// both the cash-amount node and the amount node. The reason text from txtRevoke is capped
        /// at 34 characters by the designer.
        /// </summary>
        protected bool MakePackageCancel()//交易报文及业务报文封包
        {
            base.MakePackageCancel();
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRONO, DataImportDefault.GetFieldByNames("ProductNo", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_REVOKE, txtRevoke.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRODUCTNAME, DataImportDefault.GetFieldByNames("ProductName", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, DataImportDefault.GetFieldByNames("Amt", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMDAT, DataImportDefault.GetFieldByNames("PreValComDat", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_COMTIM, DataImportDefault.GetFieldByNames("PreValComTim", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPDAT, DataImportDefault.GetFieldByNames("PreValStpDat", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_STPTIM, DataImportDefault.GetFieldByNames("PreValStpTim", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_STATUS, DataImportDefault.GetFieldByNames("Status", lstRecv.SelectedIndex));
            OperXmlObj.deleteXmlNode(pubGlobDef._PDS_AGREEMENTNO);
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, DataImportDefault.GetFieldByNames("Amt", lstRecv.SelectedIndex));
            return true;
        }
        private void btnSubmit_Click_1(object sender, EventArgs e)
        {
            this.txtProductNo.Text = DataImportDefault.GetFieldByNames("ProductNo", lstRecv.SelectedIndex);
        }

        protected override void btnCancelSubmit_Click(object sender, EventArgs e)
        {
            // An empty product code stops the cancel here with a message, before any button is
            // disabled or any package is built.
            this.ProductNo = DataImportDefault.GetFieldByNames("ProductNo", lstRecv.SelectedIndex);
            if (ProductNo == "")
            {
                PubDialog.ShowDlgForm("没有获取到产品代码！", pubDlgInfo.mt_Information, 0);
                return;
            }
            // The finally block re-enables btnCancel even when Submit throws.
            btnCancel.Enabled = false;
            try
            {
                // These delegates must be set before base.Submit, which then checks, packs and
                // shows the reply through the cancel variants.
                DegCheckData = new DegMethod(CheckDataCancel);
                DegMakePackage = new DegMethod(MakePackageCancel);
                DegShowRecvMsg = new DegMethod(ShowRecvMsgCancel);
                bool flag = base.Submit();
                if (flag == true)
                {
                    PubDialog.ShowDlgForm("提交交易成功", pubDlgInfo.mt_Information, 0);
                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                btnCancel.Enabled = true;
            }
            this.ClearCtrl();

        }
        /// <summary>
        /// Only the revoke reason is cleared; the product code and list selection are left as they
        /// are.
        /// </summary>
        protected override void ClearCtrl()
        {
            this.txtRevoke.Text = "";
        }
        protected override void lstRecvUcCellClick()
        {
            // Clearing the reason on every row click keeps text typed for one order from being
            // sent with another.
            txtProductNo.Text = DataImportDefault.GetFieldByNames("ProductNo", lstRecv.SelectedIndex);
            ClearCtrl();
        }
    }
}
