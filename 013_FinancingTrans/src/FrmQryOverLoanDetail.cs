/*
 * Runs an account-based query form for a chosen date range. Loading the form calls Init, which
 * sets transaction code CQRA33 and filters the account dropdown. The form overrides the base query
 * form's hooks: CheckData validates input, MakePackage writes the request fields into the shared
 * XML object, and ShowRecvMsg binds the received data table to the result grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenbeNor;
using pubField;
using DevComponents.DotNetBar;

namespace FinancingTrans
{
    /// <summary>
    /// 逾期提取明细查询
    /// </summary>
    public partial class FrmQryOverLoanDetail : ElbeMex.FrmQryAcctInherit
    {
        private DateTimePicker dtpStart;
        private LabelX labelX1;
        private LabelX labelX2;
        private DateTimePicker dtpEnd;
        private PanelEx panelEx1;
        private ButtonX btnExport;
        private ButtonX btnSubmit2;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmQryOverLoanDetail()
        {
            InitializeComponent();
        }

        private void FrmQryOverLoanDetail_Load(object sender, EventArgs e)
        {
            Init();
        }

        protected override bool CheckData()
        {
            // A SelectedIndex of -1 means no account is selected; the balloon prompt is anchored
            // on the dropdown.
            bool flag = cmbDbAcct.SelectedIndex >= 0;

            if (!flag)
            {
                balloon("提示", "请选择账号", cmbDbAcct);
                return false;
            }

            //时间区间验证
            flag = Validator.CheckQueryDateSpan(dtpStart.Value, dtpEnd.Value, dtpStart);

            // The validator is given dtpStart as the control to point at; a false result stops the
            // check here.
            if (!flag)
            {
                return false;
            }

            return true;
        }

        public override void Init()
        {
            // TransCode is assigned before base.Init so it is already set when the base
            // initialization runs.
            TransCode = "CQRA33";
            base.Init();

            //账号下拉框设置初始化                

            cmbDbAcct.CurType = "01";
            cmbDbAcct.AcctType = "1";        
        }


        protected override bool MakePackage()
        {
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            // The account number, currency and province are each extracted from the selected
            // dropdown text via Account.GetSubItem.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            // Dates are sent as eight digits: year, then zero-padded month and day.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, dtpStart.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, dtpEnd.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRDCODE, "2502");
            return true;
        }


        protected override bool ShowRecvMsg()
        {
            // The data source must be set before BindDatatoGrid, which lays out the grid by
            // TransCode.
            lstRecv.UcDataSource = CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid(TransCode);
            return true;
        }


        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!SubmitTrans())
            {
                
            }
        }

        private void btnImport2_Click(object sender, EventArgs e)
        {
            // The import button delegates entirely to the base import handler.
            base.btnImport_Click(sender, e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
