/*
 * Account detail query form for transaction CQRA11, built on FrmQryAcctInherit. Submitting clears
 * the previous results, checks that an account is chosen and that the date span passes Validator,
 * then starts the base form's asynchronous send. MakePackage adds the dates and fixed control
 * fields to the base package. ShowRecvMsg moves the result display onto the form's thread, which
 * binds the rows to the grid and shows the total count.
 */
using ElbeMex;
using OperClass;
using pubField;
using System;
using DevComponents.DotNetBar;

namespace OtherQuery
{
	public partial class FrmQryAcctDetail : FrmQryAcctInherit
	{
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private System.Windows.Forms.DateTimePicker dtpStart;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private DevComponents.DotNetBar.LabelX labelXNum;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private ZenbeNor.csAccountQuery ActQryObj = new ZenbeNor.csAccountQuery();

		public FrmQryAcctDetail()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
		}
		public override void Init()
		{
			base.TransCode = "CQRA11";
            dtpStart.Value = System.DateTime.Now;
            dtpEnd.Value = System.DateTime.Now;
            base.Init();
            // The result list is given the same code so that BindDatatoGrid can pick the columns
            // for this transaction.
            lstRecv.TransCode = base.TransCode;
		}
        protected  bool CheckDataCQRA11()
        {
            if (cmbDbAcct.SelectedIndex == -1)
            {
                balloon("提示", "请选择账户", cmbDbAcct);
                return false;
            }
            // A false result from Validator stops the submit, with dtpStart passed as the control
            // to point at.
            if (!Validator.CheckQueryDateSpan(dtpStart.Value, dtpEnd.Value, dtpStart))
            {
                return false;
            }
            return true;
        }
		protected override bool MakePackage()
		{
			base.MakePackage();
			//5.起始日期送24子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, dtpStart.Value.ToString("yyyyMMdd"));
			//6.终止日期送25子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, dtpEnd.Value.ToString("yyyyMMdd"));
			//45.交易的上笔交易流水号，第一笔交易可以不输入，交易流水号最大 14 位 
			OperXmlObj.updateXmlNode(pubGlobDef._CORP_LASTJRNNO,"");
			// Inserted with EnableDouble rather than updated, because these three fields are added
			// to the base package here.
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_FEECOD,"9999",InsertModeType.EnableDouble);
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONTFLAG,"0",InsertModeType.EnableDouble);
			OperXmlObj.insertXmlNode(pubGlobDef._CMP_RECIND,"9",InsertModeType.EnableDouble);
			return true;
		}

        /// <summary>
        /// 显示查询结果 
        /// </summary>
        private delegate void UpdateUI();
        /// <summary>
        /// Runs on the UI thread through ShowRecvMsg. With no records it shows an error dialog;
        /// otherwise it binds the data table and writes a count such as "总计 12 条" for 12 records.
        /// </summary>
        private void updateUI()
        {
            if (CsDataImportObj == null || CsDataImportObj.iRecordCounts == 0)
            {
                PubDialog.ShowDlgForm("查询无记录!", pubDlgInfo.mt_Error,0);
            }
            else
            {
                lstRecv.UcDataSource = CsDataImportObj.dtIccData;
                lstRecv.BindDatatoGrid(TransCode);
                if (CsDataImportObj == null || CsDataImportObj.iRecordCounts == 0) labelXNum.Text = "总计 0 条";
                else labelXNum.Text = "总计 " + CsDataImportObj.iRecordCounts.ToString() + " 条";
            }
        }
		protected override bool ShowRecvMsg()
		{
			// Invoke blocks the sending thread until updateUI has finished on the form's thread.
			Invoke (new UpdateUI(updateUI));
			return true;
		}

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            //清除，必须的，因为一个子页面传递过来的DataSource就一个
            CsDataImportObj = DataImportDefault;
            CsDataImportObj.Clear(true);
            lstRecv.UcDataSource = null;
            lstRecv.ClearRows();
            // Validation runs after the clearing, so a rejected submit also leaves the grid empty.
            if (!CheckDataCQRA11())
                return;
            base.AsynSubmitTrans();
        }

		private void FrmQryAcctDetail_Load(object sender, System.EventArgs e)
		{
			Init();
		}
	}
}
