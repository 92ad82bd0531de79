/*
 * Serves as a shared query form for account-based transactions. Init gets the account lookup from
 * the data pool under "AcctObj" and fills the account drop-down. CheckData refuses an empty
 * account. MakePackage writes the transaction code and the chosen account's number, province and
 * currency into the request XML. ShowRecvMsg binds the returned table to the grid, and the export
 * and report buttons work on that same table. Submit clears an earlier imported table before
 * calling SubmitTrans, and changing the account empties the grid.
 */
using System;
using System.Windows.Forms;
using PubControl;
using ZenbeNor;
using pubField;

namespace ElbeMex
{
    /// <summary>
    /// 查询账户信息的共用窗体
    /// </summary>
    public partial class FrmQryAcctInherit : ElbeMex.FrmBaseInherit
    {
        #region 字段声明
        /// <summary>查询的账户，帐单账户还是所有的账户</summary>
        public csAccountQuery.AcctFileType AcctFile
        {
            get {return  this.strAcctFile;}
            set{this.strAcctFile=value;}
        }
        private csAccountQuery.AcctFileType strAcctFile = csAccountQuery.AcctFileType.AcctAuth;
        /// <summary>报表对象名</summary>
        public string ReportName = "";
        /// <summary>导出数据文件名（EXCEL)</summary>
        public string DataObjectName = "";

        /// <summary>账户数据查询</summary>
        public csAccountQuery Account = null;
        #endregion

        #region 窗体变量声明
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel91;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.ButtonX btnImport;
        public DevComponents.DotNetBar.ButtonX btnReport;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPanelList;
        public PubControl.UcShowDetail lstRecv;
        #endregion

        #region 构造函数
        public FrmQryAcctInherit()
        {
            InitializeComponent();
        }

        #endregion

        #region 窗体初始化函数
        public override void Init()
        {
            base.Init();
            //获取数据池指针
            this.Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");

            //填充账户选择下拉框，初始化显示明细表格
            cmbDbAcct.TransCode = this.TransCode;
            // The drop-down's TransCode is set before FillData runs, so the list is filled for
            // this form's transaction; the grid gets the same code and uses it later in
            // BindDatatoGrid.
            cmbDbAcct.FillData();
            lstRecv.TransCode = this.TransCode;

        }
        #endregion

        #region 各类事件的虚构函数
        protected override bool MakePackage()
        {
            base.MakePackage();

            //组织转换策略包
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,this.TransCode); 
            // All three fields are looked up by the drop-down's displayed text, with the dataID
            // picking account number, province or currency. Account is set in Init, so Init must
            // have run before a package is built.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));  
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));              //所在省市
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));              //使用币种
            return true;
        }
        #endregion
       
        #region 公共交互函数
        /// <summary>
        /// 账户选择查询按钮
        /// </summary> 
        protected virtual void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct dlgResult = new FrmPubDbAcct();
            // With single selection the dialog's result is read from OutList[0] only.
            dlgResult.isMultiSelect = false;
            dlgResult.TransCode = this.cmbDbAcct.TransCode;
            dlgResult.CurType = this.cmbDbAcct.CurType;
            dlgResult.AcctType = this.cmbDbAcct.AcctType;
            if (dlgResult.ShowDialog(this) == DialogResult.OK)
            {
               // IndexOf returns -1 when the chosen entry is not among the drop-down's items,
               // which clears the selection instead of picking another account.
               cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(dlgResult.OutList[0]);
            }
        }

        protected override bool ShowRecvMsg()
        {
            // tempbool first marks a missing import object and then whether any record came back.
            // With zero records the notice is shown but the empty table is still bound, so the
            // grid is refreshed rather than left with old rows. The method returns true in every
            // case.
            bool tempbool = false;
            tempbool = CsDataImportObj == null;
            if (!tempbool)
            {
                
                tempbool = CsDataImportObj.iRecordCounts > 0;
                if (!tempbool)
                {
                    PubDialog.ShowDlgForm("没有记录", pubDlgInfo.mt_Information, 0);
                }
                lstRecv.UcDataSource = CsDataImportObj.dtIccData;
                lstRecv.BindDatatoGrid(TransCode);
            }
            else
            {
                PubDialog.ShowDlgForm("没有记录", pubDlgInfo.mt_Information, 0);
            }
            return true;
        }

        /// <summary>
        ///查询按钮,虚函数
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Clear(false) runs only when a table from an earlier query is present.
            if (CsDataImportObj.dtIccData != null)
                CsDataImportObj.Clear(false);//清空重新导入
            SubmitTrans();//提交后台处理
        }

        /// <summary>
        /// 导出数据文件到EXCEL表格
        /// </summary>
        protected void btnImport_Click(object sender, EventArgs e)
        {
            ExportTable(CsDataImportObj,this.TransCode);
        }

        /// <summary>
        /// 查看报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // A subclass may set ReportName and DataObjectName; otherwise the report name is the
            // transaction's (报表名 in TransAttribute). With neither the button does nothing.
            string sReportName = ReportName != "" ? ReportName : new TransAttrib.Trans(TransCode).ReportName;
            if (sReportName.Trim() == "")
                return;
            // The report gets the table currently held by the import object, so it shows the last
            // query's rows.
            Report.FrmReport frmRep = new Report.FrmReport(sReportName, DataObjectName, CsDataImportObj.dtIccData);//传入参数报表名，数据文件名，DataTable数据表对象
            frmRep.Show();

        }
        #endregion

        #region 私有控件
        protected override bool CheckData()
        {
            // An empty drop-down text blocks submission. The prompt is built from the label's
            // text, so renaming the label in a subclass changes the message too.
            if (cmbDbAcct.Text == "")
            {
                this.balloon("提示", "请选择" + this.labelAccNo.Text.Trim() + "!", this.cmbDbAcct);
                cmbDbAcct.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the rows here keeps results of the previously selected account from staying
            // on screen under a new selection.
            this.lstRecv.ClearRows();
        }
    }
}
