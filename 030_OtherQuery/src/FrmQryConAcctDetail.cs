/*
 * Payment account transaction detail query form for transaction CQRA30, built on
 * FrmQryAcctInherit. Submit first checks that an account is chosen, then the base form sends the
 * request asynchronously. MakePackage adds the date range and a start count of "0". ShowRecvMsg
 * invokes updateUI on the form's thread, which totals the amount and balance columns, fills the
 * grid and sets the summary labels.
 */
using ElbeMex;
using pubField;
using DevComponents.DotNetBar;
using System;

namespace OtherQuery
{
    public partial class FrmQryConAcctDetail : FrmQryAcctInherit
    {

        public FrmQryConAcctDetail()
        {
            InitializeComponent();
        }
        public override void Init()
        {

            base.TransCode = "CQRA30";
            txtStartDate.Value = System.DateTime.Now;
            txtEndDate.Value = System.DateTime.Now;
            base.Init();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            //5.起始日期送24子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, txtStartDate.Value.ToString("yyyyMMdd"));
            //6.终止日期送25子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, txtEndDate.Value.ToString("yyyyMMdd"));
            //交易起始笔数
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_STARTTIME, "0");
            return true;
        }
        protected bool CheckDataCQRA30()
        {
            // Rejects both empty text and a combo box with no selected item.
            if (cmbDbAcct.Text == "" || cmbDbAcct.SelectedIndex < 0)
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }
            return true;
        }
        private void FrmQryConAcctDetail_Load(object sender, EventArgs e)
        {
            Init();
        }
        private delegate void UpdateUI();
        private void updateUI()
        {
            double dbTmp = 0;
            double dbSelfTmp = 0;
            for (int i = 0; CsDataImportObj != null && i < CsDataImportObj.iRecordCounts; i++)
            {
                dbTmp += Convert.ToDouble(CsDataImportObj.GetFieldByNames("Amt", i));
                dbSelfTmp += Convert.ToDouble(CsDataImportObj.GetFieldByNames("Bal", i));
                string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(dbTmp.ToString()));
            }
            // An empty result shows an error dialog and clears the grid, so no old rows stay on
            // screen.
            if (CsDataImportObj == null || CsDataImportObj.iRecordCounts == 0)
            {
                PubDialog.ShowDlgForm("查询无记录!", pubDlgInfo.mt_Error, 0);
                lstRecv.ClearRows();
            }
            else
            {
                lstRecv.UcDataSource = CsDataImportObj.dtIccData;
                lstRecv.BindDatatoGrid(TransCode);
                lblNum.Text = "总笔数：" + CsDataImportObj.iRecordCounts.ToString();
                lblSelf.Text = "合计发生额：" + string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(dbTmp.ToString()));
                lblUp.Text = "合计余额：" + string.Format("{0:F2}", CSPubFuntionObj.FormatNumToCurrency(dbSelfTmp.ToString()));
            }
        }
        protected override bool ShowRecvMsg()
        {
            Invoke(new UpdateUI(updateUI));
            return true;
        }
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (CheckDataCQRA30())
            {
                base.AsynSubmitTrans();
            }
        }

        /// <summary>
        /// Exporting reuses the base form's import button handler.
        /// </summary>
        private void btnExport2_Click(object sender, EventArgs e)
        {
            base.btnImport_Click(sender, e);
        }

	}

}
