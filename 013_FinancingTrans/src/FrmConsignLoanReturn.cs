/*
 * Runs a query, an interest trial calculation and a repayment on one Windows Forms screen for
 * entrusted loans, each sent as an XML package. The query (CQRA57) goes through the inherited
 * form: MakePackage fills it from the chosen settlement account, and ShowRecvMsg keeps only rows
 * with TrType '02' in ResultData and binds them to lstRecv. The trial (CFRT28) and the repayment
 * (CFRT36) each use their own TransStrategyClass and get their check, package and display
 * delegates at click time. Both read the selected lstRecv row from ResultData, so a query must
 * have filled the list first. The trial writes principal and interest into the fields that the
 * repayment package later sends.
 */
using System;
using System.Windows.Forms;
using OperClass;
using pubField;
using PubControl;
using ElbeMex;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using ZenbeNor;//以后查询统一使用此
using TransStrategy; //交易策略DLL

namespace FinancingTrans
{
    public class FrmConsignLoanReturn : ElbeMex.FrmQryAcctInherit
    {
        /// <summary>
        /// Province, account number and currency split out of the settlement account combo text by
        /// both package builders; each call overwrites them.
        /// </summary>
        protected string DbAcctPro;
        protected string DbAcctNo;
        protected string DbAcctCur;
        protected string QryTranCode; //查询接口代码
        /// <summary>
        /// Strategy for the repayment transaction CFRT36, created in Init.
        /// </summary>
        TransStrategy.TransStrategyClass T1;
        /// <summary>
        /// Strategy for the interest trial transaction CFRT28, created in Init.
        /// </summary>
        TransStrategy.TransStrategyClass TtryCalRate;
        /// <summary>
        /// Filtered query rows. It stays null until a query returns records and the select
        /// succeeds. Its row indexes line up with lstRecv.SelectedIndex because the list is bound
        /// to its dtIccData.
        /// </summary>
        csDataImport ResultData = null;
        private System.ComponentModel.IContainer components = null;
        public FrmConsignLoanReturn()
        {
            InitializeComponent();
        }
        public override void Init()
        {
            // TransCode is set before base.Init() runs, and lstRecv gets the same code afterwards.
            this.TransCode = "CQRA57";
            base.Init();
            lstRecv.TransCode = TransCode;
            T1 = CreateTransStrategyInstance("CFRT36");
            TtryCalRate = CreateTransStrategyInstance("CFRT28");    
            InitTransAttribute(T1);
            InitTransAttribute(this.TtryCalRate);  
        }

        /// <summary>
        /// 委托贷款还贷
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        private void btnReturnMoney_Click(object sender, EventArgs e)
        {
            // The delegates are wired on each click, before Submit, so the strategy uses this
            // form's check and package logic.
            this.T1.DegMakePackage = MakeReturnPackage;

            this.T1.DegCheckData = checkRetunData;
            if (T1.Submit())
                PubDialog.ShowDlgForm("提交成功", pubDlgInfo.mt_Information, 0);
        }

        /// <summary>
        /// 检查归还交易输入的账号
        /// </summary>
        /// <returns>合格返回true，否则返回false</returns>
        private bool checkRetunData()
        {
            // The settlement account is checked first, then the loan row. The first failure shows
            // a balloon on the control concerned and stops the check.
            if (cmbDbAcct.SelectedIndex < 0)
            {
                balloon("提示", "请选择结算账号", cmbDbAcct);
                return false;
            }



            if (lstRecv.SelectedIndex < 0)
            {
                balloon("提示", "请选择贷款账号", lstRecv);
                return false;
            }


            return true;
        }

        /// <summary>
        /// 委托代理业务归还包体
        /// </summary>
        /// <returns>成功返回真</returns>
        private bool MakeReturnPackage()
        {
            // The strategy's base package is built first, and the fields below then update or
            // insert into it.
            this.T1.MakePackage();
            DbAcctPro = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov); 
            DbAcctNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct); 
            DbAcctCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);

            string sAcct = DbAcctPro.Trim() + DbAcctNo.Trim();
            if (sAcct.Length == 17)
                sAcct = sAcct;
            else
                sAcct = sAcct.Substring(sAcct.Length - 17);

            string sCrAcct = ResultData.GetFieldByNames("CrProv", lstRecv.SelectedIndex)
                    + ResultData.GetFieldByNames("CrAccNo", lstRecv.SelectedIndex);


            // The debit side comes from the settlement account. This package inserts the raw
            // account number, not the 17-character form that the query uses.
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, DbAcctPro);
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, DbAcctCur);
            T1.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DbAcctNo, InsertModeType.EnableDouble);
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT36");

            // Principal and interest use two decimals, so 1234.5 is sent as "1234.50". These boxes
            // are editable, so they may differ from the trial result.
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_ORGBAL, (uCmoneyOrg.Value).ToString("F2"));
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_ALLINT, (uCmoneyRate.Value).ToString("F2"));
                            
            // The credit side is read by field name from the selected ResultData row.
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV, ResultData.GetFieldByNames("CrProv", lstRecv.SelectedIndex));
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, ResultData.GetFieldByNames("CrAccNo", lstRecv.SelectedIndex));
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRCUR, ResultData.GetFieldByNames("CrCur", lstRecv.SelectedIndex));
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CMP_PAYMTD, "9");

            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, dtpStart.Value.ToString("yyyyMMdd"));
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_VOUCHERBAT, "00");
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_NVOUCHERNO, "000000000");
            T1.OperXmlObj.updateXmlNode(pubGlobDef._CORP_ABSTRACT, "");
            return true;
        }

        /// <summary>
        /// 检查输入的数据是否合适
        /// </summary>
        /// <returns>合格返回true,否则返回false,并用气球提示客户修改数据</returns>
        protected override bool CheckData()
        {
            // A query only needs a settlement account; no loan row exists yet at this point.
            if (this.cmbDbAcct.SelectedIndex < 0)
            {
                base.balloon("提示", "请选择结算账号", cmbDbAcct);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 委托代理业务查询包体
        /// </summary>
        /// <returns>成功返回真</returns>
        protected override bool MakePackage()
        {
            base.MakePackage();
            DbAcctPro = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            DbAcctNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            DbAcctCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            
            // Province and account are trimmed and joined, and a 17-character result is kept
            // whole. A longer one keeps its last 17 characters, so 19 characters lose the first 2.
            // A shorter one makes Substring throw, because its start index goes negative.
            string sAcct =  DbAcctPro.Trim() + DbAcctNo.Trim();
            if (sAcct.Length == 17)
                sAcct = sAcct;
            else
                sAcct = sAcct.Substring(sAcct.Length - 17);

            // The query package carries this form's own code (CQRA57), the 17-character debit
            // account and the settlement currency.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, this.TransCode);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, sAcct, InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRCUR, DbAcctCur);
            
            return true;
        }
        #region 广播接口
        /// <summary>
        /// 显示委托代理业务返回的消息
        /// </summary>
        /// <returns>成功返回真</returns>
        protected override bool ShowRecvMsg()
        {
            #region 显示查询结果，从接口中读取返回的情况
            // With records, only TrType '02' rows are kept and bound with the CQRA57 grid layout;
            // if the select fails, the grid is left as it was. With exactly zero records the
            // no-record dialog shows. The method returns true in every case.
            if (CsDataImportObj.iRecordCounts > 0)
            {
                string CondStr;
                CondStr = "TrType = '02'";
                if (CsDataImportObj.select(out ResultData, CondStr))
                {
                    lstRecv.UcDataSource = ResultData.dtIccData;
                    lstRecv.BindDatatoGrid("CQRA57");
                }
            }
            else
                if ((CsDataImportObj.iRecordCounts == 0))
                    PubDialog.ShowDlgForm("查询没有记录", pubDlgInfo.mt_Information, 0);
            #endregion
            return true;
        }
        #endregion
        /// <summary>
        /// 提交委托贷款查询
        /// </summary>
        /// <param name="sender">按钮</param>
        /// <param name="e">事件参数</param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Any failure of SubmitTrans shows the no-record message, whatever its cause.
            if (!base.SubmitTrans())
            {
                PubDialog.ShowDlgForm("查询没有记录", pubDlgInfo.mt_Information, 0);
            }
        }

        private void FrmConsignLoanReturn_Load(object sender, EventArgs e)
        {
            // Init runs on Load rather than in the constructor, so the strategies do not exist
            // until the form has loaded.
            Init();
        }

        private void UCCur_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void btnTryCal_Click(object sender, EventArgs e)
        {
            
            // All three delegates are wired before Submit, so the results come back through
            // showTryRateMessage.
            this.TtryCalRate.DegCheckData = checkTryRateData;
            this.TtryCalRate.DegMakePackage = MakeTryRatePackage;
            this.TtryCalRate.DegShowRecvMsg = showTryRateMessage;
            if (!this.TtryCalRate.Submit())
            {
                PubDialog.ShowDlgForm("利息试算失败", pubDlgInfo.mt_Information, 0);
            }
        }

        /// <summary>
        /// 利息试算委托代理业务包体
        /// </summary>
        /// <returns>成功返回真</returns>
        private bool MakeTryRatePackage()
        {
            // The trial package sends the selected loan's credit account and province, the start
            // date, the trial amount and the dictionary key of the chosen calculation type. All of
            // them are inserted with EnableDouble.
            this.TtryCalRate.MakePackage();
            this.TtryCalRate.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT28");
            this.TtryCalRate.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, 
                ResultData.GetFieldByNames("CrAccNo", lstRecv.SelectedIndex), InsertModeType.EnableDouble);
            this.TtryCalRate.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, 
                ResultData.GetFieldByNames("CrProv", lstRecv.SelectedIndex), InsertModeType.EnableDouble);
            this.TtryCalRate.OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, 
                dtpStart.Value.ToString("yyyyMMdd"), InsertModeType.EnableDouble);
            this.TtryCalRate.OperXmlObj.insertXmlNode(pubGlobDef._AMT, uCmoneySet.Value.ToString("F2"), InsertModeType.EnableDouble);
            this.TtryCalRate.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, cmbType.GetDictKey(), InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// 检查是否合理,包括检查还款账户和贷款账户以及归还金额。
        /// </summary>
        /// <returns>合格返回真，否则返回假</returns>
        private bool checkTryRateData()
        {
            // The checks run in order: loan row, then settlement account, then amount. For the
            // amount, only the exact text "0.00" is rejected.
            if (lstRecv.SelectedIndex < 0)
            {
                balloon("提示", "请选择贷款账号", lstRecv);
                return false;
            }
            if (cmbDbAcct.SelectedIndex < 0)
            {
                balloon("提示", "请选择结算账号", cmbDbAcct);
                return false;
            }

            if (uCmoneySet.Text == "0.00")
            {
                balloon("提示", "请输入试算金额", uCmoneySet);
                return false;
            }


            return true;
        }

        /// <summary>
        /// 显示利息试算返回的信息
        /// </summary>
        /// <returns>成功返回真</returns>
        private bool showTryRateMessage()
        {
            // The first returned row's OrgBal and AllInt fill the principal and interest boxes.
            // With no records, both boxes keep their previous values.
            if (TtryCalRate.CsDataImportObj.iRecordCounts > 0)
            {
                this.uCmoneyOrg.Text = TtryCalRate.CsDataImportObj.GetFieldByNames("OrgBal", 0); 
                this.uCmoneyRate.Text = TtryCalRate.CsDataImportObj.GetFieldByNames("AllInt", 0);
            }
            return true;
        }

        protected override void ClearControlValue()
        {
            // The bound grid rows are emptied and the base query's import object is replaced with
            // a new, empty one.
            lstRecv.ClearRows();
            CsDataImportObj = new csDataImport();
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the settlement account clears the loan list, so the list never shows loans
            // queried for a different settlement account.
            ClearControlValue();
        }
 
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on explicit disposal; the base form then
            // releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// uCmoneySet holds the trial amount, while uCmoneyOrg and uCmoneyRate receive the trial
        /// results and feed the repayment.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpStart;
        private PubControl.UCmoney uCmoneyRate;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private PubControl.UCmoney uCmoneyOrg;
        private DevComponents.DotNetBar.ButtonX btnReturnMoney;
        private PubControl.UCcombox cmbType;
        private PubControl.UCmoney uCmoneySet;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnTryCal;


        /// <summary>
        /// Designer layout places the trial and repayment controls in groupPanel2, hides the
        /// inherited import and report buttons, and hooks the Load, click and account-change
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.uCmoneyRate = new PubControl.UCmoney();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnReturnMoney = new DevComponents.DotNetBar.ButtonX();
            this.uCmoneyOrg = new PubControl.UCmoney();
            this.cmbType = new PubControl.UCcombox();
            this.uCmoneySet = new PubControl.UCmoney();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnTryCal = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            // 
            // 
            // 
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.Size = new System.Drawing.Size(784, 81);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // groupPanel2
            // 
            // 
            // 
            // 
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.Controls.Add(this.btnTryCal);
            this.groupPanel2.Controls.Add(this.cmbType);
            this.groupPanel2.Controls.Add(this.uCmoneySet);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.btnReturnMoney);
            this.groupPanel2.Controls.Add(this.dtpStart);
            this.groupPanel2.Controls.Add(this.uCmoneyOrg);
            this.groupPanel2.Controls.Add(this.uCmoneyRate);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Location = new System.Drawing.Point(10, 94);
            this.groupPanel2.Size = new System.Drawing.Size(784, 409);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX8, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX5, 0);
            this.groupPanel2.Controls.SetChildIndex(this.uCmoneyRate, 0);
            this.groupPanel2.Controls.SetChildIndex(this.uCmoneyOrg, 0);
            this.groupPanel2.Controls.SetChildIndex(this.dtpStart, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReturnMoney, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel2.Controls.SetChildIndex(this.uCmoneySet, 0);
            this.groupPanel2.Controls.SetChildIndex(this.cmbType, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnTryCal, 0);
            this.btnImport.Location = new System.Drawing.Point(641, 64);
            this.btnImport.Visible = false;
            this.btnReport.Location = new System.Drawing.Point(641, 112);
            this.btnReport.Visible = false;
            // 
            // GroupPanelList
            // 
            // 
            // 
            // 
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.Location = new System.Drawing.Point(15, 32);
            this.GroupPanelList.Size = new System.Drawing.Size(737, 175);
            this.lstRecv.Size = new System.Drawing.Size(731, 169);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(690, 109);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(820, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(91, 343);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(136, 21);
            this.dtpStart.TabIndex = 45;
            // 
            // uCmoneyRate
            // 
            this.uCmoneyRate.ChnRight = true;
            this.uCmoneyRate.DispChn = true;
            this.uCmoneyRate.Location = new System.Drawing.Point(91, 313);
            this.uCmoneyRate.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneyRate.Name = "uCmoneyRate";
            this.uCmoneyRate.ReadOnly = false;
            this.uCmoneyRate.Size = new System.Drawing.Size(369, 21);
            this.uCmoneyRate.TabIndex = 42;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(29, 345);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 16);
            this.labelX5.TabIndex = 40;
            this.labelX5.Text = "还款时间";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(29, 285);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 16);
            this.labelX6.TabIndex = 37;
            this.labelX6.Text = "还款本金";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(29, 315);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 16);
            this.labelX8.TabIndex = 38;
            this.labelX8.Text = "还款利息";
            // 
            // btnReturnMoney
            // 
            this.btnReturnMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReturnMoney.Location = new System.Drawing.Point(666, 341);
            this.btnReturnMoney.Name = "btnReturnMoney";
            this.btnReturnMoney.Size = new System.Drawing.Size(75, 23);
            this.btnReturnMoney.TabIndex = 46;
            this.btnReturnMoney.Text = "还款";
            this.btnReturnMoney.Click += new System.EventHandler(this.btnReturnMoney_Click);
            // 
            // uCmoneyOrg
            // 
            this.uCmoneyOrg.ChnRight = true;
            this.uCmoneyOrg.DispChn = true;
            this.uCmoneyOrg.Location = new System.Drawing.Point(91, 283);
            this.uCmoneyOrg.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneyOrg.Name = "uCmoneyOrg";
            this.uCmoneyOrg.ReadOnly = false;
            this.uCmoneyOrg.Size = new System.Drawing.Size(369, 21);
            this.uCmoneyOrg.TabIndex = 42;
            // 
            // cmbType
            // 
            this.cmbType.DictIndex = 539;
            this.cmbType.DisplayMember = "Text";
            this.cmbType.DispMode = 0;
            this.cmbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.InitValue = "";
            this.cmbType.ItemHeight = 17;
            this.cmbType.Location = new System.Drawing.Point(91, 251);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(370, 23);
            this.cmbType.Sorted = true;
            this.cmbType.TabIndex = 71;
            // 
            // uCmoneySet
            // 
            this.uCmoneySet.ChnRight = true;
            this.uCmoneySet.DispChn = true;
            this.uCmoneySet.Location = new System.Drawing.Point(91, 221);
            this.uCmoneySet.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneySet.Name = "uCmoneySet";
            this.uCmoneySet.ReadOnly = false;
            this.uCmoneySet.Size = new System.Drawing.Size(369, 21);
            this.uCmoneySet.TabIndex = 70;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(4, 254);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            this.labelX1.TabIndex = 68;
            this.labelX1.Text = "利息试算方式";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(29, 223);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 16);
            this.labelX2.TabIndex = 69;
            this.labelX2.Text = "还款金额";
            // 
            // btnTryCal
            // 
            this.btnTryCal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTryCal.Location = new System.Drawing.Point(520, 251);
            this.btnTryCal.Name = "btnTryCal";
            this.btnTryCal.Size = new System.Drawing.Size(75, 23);
            this.btnTryCal.TabIndex = 73;
            this.btnTryCal.Tag = "";
            this.btnTryCal.Text = "利息试算";
            this.btnTryCal.Click += new System.EventHandler(this.btnTryCal_Click);
            // 
            // FrmConsignLoanReturn
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmConsignLoanReturn";
            this.TabText = "委托贷款还款";
            this.Text = "委托贷款还款";
            this.Load += new System.EventHandler(this.FrmConsignLoanReturn_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
