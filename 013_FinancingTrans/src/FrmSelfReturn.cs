/*
 * A self-service loan repayment screen: the user picks a debit account and an agreement number,
 * queries the loans under it, selects one loan row, optionally runs an interest trial calculation,
 * and then submits the repayment. The loan query goes through a separate strategy object, Tqry,
 * which keeps its own result table. The trial and repayment requests go through the inherited
 * Submit pipeline, with the check and package delegates assigned just before each Submit. The
 * field index links these steps: it is set from the clicked row's VoucherNo, required by both
 * later requests, and cleared whenever a new query starts or a repayment succeeds.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using PubControl;
using pubField;
using System.Drawing;
using ZenbeNor;
using OperClass;
using DevComponents.DotNetBar.Controls;
using DalmeLia;
using ElbeMex;
using TransStrategy;

namespace FinancingTrans
{
    public class FrmSelfReturn : FrmQryAgreement
    {
        /// <summary>
        /// Strategy used only for the "CQRA53" loan query; its CsDataImportObj holds the last
        /// result rows, which the grid shows and row lookups read by lstRecv.SelectedIndex.
        /// </summary>
        private TransStrategyClass Tqry;
        /// <summary>
        /// VoucherNo of the selected loan row, or empty when no loan is selected.
        /// </summary>
        private string index = "";
        private System.ComponentModel.IContainer components = null;
        public FrmSelfReturn()
        {
            InitializeComponent();
            ResetRightBottomMargin(groupPanel2, 20, -1);
        }
        private void FrmSelfReturn_Load(object sender, EventArgs e)
        {
            Init();
        }
        public override void Init()
        {
            // Tqry is created here, so every handler that touches Tqry depends on Init having run
            // first through the Load event.
            base.Init();
            lstRecv.TransCode = "CQRA53";
            //初始化贷款明细查询
            Tqry = this.CreateTransStrategyInstance("CQRA53");
            InitTransAttribute(Tqry);
            // When this changes the index, cmbReturnmtd_SelectedIndexChanged runs and sets the
            // initial enabled state of the trial controls.
            cmbReturnmtd.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the query request on Tqry's own XML object, not the form's OperXmlObj. Province
        /// and account are split out of the account combo text, and the voucher bounds are sent as
        /// the fixed literals shown.
        /// </summary>
        protected bool MakeQryLoanPackage()
        {
            string DBProv, DBAccNo;
            DBProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            DBAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            // A fresh package is made first so that the inserts below go into it; the transaction
            // code node is then overwritten with updateXmlNode.
            Tqry.MakePackage();
            Tqry.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA53");
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, DBProv, InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, DBAccNo, InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CONTRACTNO, cmbAgreeNo.Text.Trim(), InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_OPTTYPE, "6", InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONTFLAG, "0", InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERSTARTNO, "0000", InsertModeType.EnableDouble);
            Tqry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERENDNO, "9999", InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// Account is checked before agreement, so when both are empty only the account balloon is
        /// shown.
        /// </summary>
        protected bool CheckQryLoanData()
        {
            if (cmbDbAcct.Text == "")
            {

                balloon("提示", "请选择账号", cmbDbAcct);
                return false;
            }
            if (cmbAgreeNo.Text == "")
            {
                balloon("提示", "请选择合约号", cmbAgreeNo);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Binds the rows returned by the query to the grid with the same "CQRA53" layout that Init
        /// set as the grid's TransCode.
        /// </summary>
        protected bool ShowQryLoanRecvMsg()
        {
            //显示数据
            this.lstRecv.UcDataSource = Tqry.CsDataImportObj.dtIccData;
            lstRecv.BindDatatoGrid("CQRA53");
            return true;
        }

        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid's SelectedIndex is used as a row number in Tqry's data, so grid rows must
            // stay in the same order as dtIccData.
            index = Tqry.CsDataImportObj.GetFieldByNames("VoucherNo",this.lstRecv.SelectedIndex);

            // Zeroing both amounts keeps figures from a previously selected loan from being sent
            // for this one.
            uCmoneyOrg.Text = "0.00";
            uCmoneyRate.Text = "0.00";
        }

        /// <summary>
        /// Trial request on the form's OperXmlObj: the amount comes from uCmoneySet, the mode key
        /// from cmbType, the date is formatted as yyyyMMdd, and the selected loan's voucher number
        /// goes into the credit account code node.
        /// </summary>
        protected bool MakeRatePackage()
        {
            string DBProv, DBAccNo;

            DBProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            DBAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            MakeBasePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT33");
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DBProv, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DBAccNo, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, uCmoneySet.Value.ToString(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_PROCFLG, cmbType.GetDictKey(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, dateTimePicker1.Value.ToString("yyyyMMdd"), InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRACTCODE, index);
            

            return true;
        }

        protected bool CheckRateData()
        {
            // Zero and negative amounts are both rejected; the amount is checked before loan
            // selection.
            if (uCmoneySet.Value <= 0)
            {
                balloon("提示", "请您输入还款金额", uCmoneySet);
                return false;
            }

            if (index == "")
            {
                PubDialog.ShowDlgForm("请选择一笔贷款", pubDlgInfo.mt_Information, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Nothing is shown here; btnTryCal_Click reads the reply nodes itself after Submit returns
        /// true.
        /// </summary>
        protected bool ShowRateRecvMsg()
        {

            return true;
        }

        /// <summary>
        /// Repayment request: principal and interest come from uCmoneyOrg and uCmoneyRate, which
        /// the trial fills in or the user types; the pay flag comes from cmbReturnmtd and the
        /// currency from the account text.
        /// </summary>
        protected bool MakeReturnPackage()
        {
            string DBProv, DBAccNo, DbCur;
           
            DBProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            DBAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            DbCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            MakeBasePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT26");
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DBProv, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DBAccNo, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, uCmoneyOrg.Value.ToString(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_PAYINT, uCmoneyRate.Value.ToString(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRACTCODE,index, InsertModeType.EnableDouble);

            OperXmlObj.updateXmlNode(pubGlobDef._CORP_PAYFLAG, cmbReturnmtd.GetDictKey());

            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, DbCur);
            // The credit province and account are read from the currently selected grid row, which
            // is expected to be the same row that set index.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV, Tqry.CsDataImportObj.GetFieldByNames("CrProv", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, Tqry.CsDataImportObj.GetFieldByNames("CrAccNo", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CONTRACTNO, cmbAgreeNo.Text);
           
            return true;
        }

        /// <summary>
        /// Only a loan selection is required here; the amounts are not validated before repayment.
        /// </summary>
        protected bool CheckReturnData()
        {
            if (index == "")
            {
                PubDialog.ShowDlgForm("请选择一笔贷款", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        private void btnQryLoanInfo_Click(object sender, EventArgs e)
        {
            btnQryLoanDetail.Enabled = false;
            // A new import object discards the previous results, and index is cleared so that a
            // selection from the old list cannot be reused.
            Tqry.CsDataImportObj = new csDataImport();
            index = "";
            // The delegates are bound again on every click before Submit runs the check, build and
            // show steps.
            this.Tqry.DegMakePackage = new TransStrategyClass.DegTransMethod(MakeQryLoanPackage);
            this.Tqry.DegCheckData = new TransStrategyClass.DegTransMethod(CheckQryLoanData);
            this.Tqry.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowQryLoanRecvMsg);
            Tqry.Submit();
            btnQryLoanDetail.Enabled = true;
        }

        private void btnReturnMoney_Click(object sender, EventArgs e)
        {
            btnReturnMoney.Enabled = false;
            // The finally block re-enables the button whether Submit returns false or throws.
            try
            {
                this.DegCheckData = new DegMethod(CheckReturnData);
                this.DegMakePackage = new DegMethod(MakeReturnPackage);

                if (!this.Submit()) {
                    return;
                }
                PubDialog.ShowDlgForm("还款交易成功，请重新查询", pubDlgInfo.mt_Information, 0);
                // Clearing index means the user has to query again and pick a loan before another
                // repayment.
                index = "";
            }
            finally {
                btnReturnMoney.Enabled = true;
            }

        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbReturnmtd_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Key "0" disables the trial inputs, the amount fields and the trial button; any other
            // key enables them all.
            if (cmbReturnmtd.GetDictKey().Trim() == "0")
            {
                cmbType.Enabled = false;
                uCmoneyRate.Enabled = false;
                uCmoneyOrg.Enabled = false;
                uCmoneySet.Enabled = false;
                btnTryCal.Enabled = false;
                dateTimePicker1.Enabled = false;

            }
            else
            {
                cmbType.Enabled = true;
                uCmoneyRate.Enabled = true;
                uCmoneyOrg.Enabled = true;
                uCmoneySet.Enabled = true;
                btnTryCal.Enabled = true;
                dateTimePicker1.Enabled = true;
            }
        }

        private void btnTryCal_Click(object sender, EventArgs e)
        {
            this.DegCheckData = new DegMethod(CheckRateData);
            this.DegMakePackage = new DegMethod(MakeRatePackage);
            this.DegShowRecvMsg = new DegMethod(ShowRateRecvMsg);
            if (!this.Submit()) {
                return;
            }
            // The returned principal balance and total interest are copied into the editable
            // fields, from which MakeReturnPackage later reads them.
            uCmoneyOrg.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ORGBAL);
            uCmoneyRate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ALLINT);
            
        }
        
        /// <summary>
        /// 清空数据
        /// </summary>
        protected override bool ClearData() {
            // Only the grid rows are cleared here.
            lstRecv.ClearRows();
            return true;
        }

        protected override void ClearControlValue()
        {
            // The grid is cleared before the base class resets the remaining inherited controls.
            ClearData();
            base.ClearControlValue();

        }

        /// <summary>
        /// 清理所用资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when the designer
            // created it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.uCmoneyRate = new PubControl.UCmoney();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnTryCal = new DevComponents.DotNetBar.ButtonX();
            this.btnReturnMoney = new DevComponents.DotNetBar.ButtonX();
            this.cmbReturnmtd = new PubControl.UCcombox();
            this.cmbType = new PubControl.UCcombox();
            this.uCmoneySet = new PubControl.UCmoney();
            this.uCmoneyOrg = new PubControl.UCmoney();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.btnQryLoanDetail = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel12.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel12
            // 
            this.groupPanel12.Controls.Add(this.groupPanel2);
            this.groupPanel12.Controls.Add(this.dateTimePicker1);
            this.groupPanel12.Controls.Add(this.btnQryLoanDetail);
            this.groupPanel12.Controls.Add(this.uCmoneyRate);
            this.groupPanel12.Controls.Add(this.labelX1);
            this.groupPanel12.Controls.Add(this.labelX8);
            this.groupPanel12.Controls.Add(this.btnTryCal);
            this.groupPanel12.Controls.Add(this.labelX3);
            this.groupPanel12.Controls.Add(this.btnReturnMoney);
            this.groupPanel12.Controls.Add(this.labelX9);
            this.groupPanel12.Controls.Add(this.cmbReturnmtd);
            this.groupPanel12.Controls.Add(this.labelX6);
            this.groupPanel12.Controls.Add(this.cmbType);
            this.groupPanel12.Controls.Add(this.labelX2);
            this.groupPanel12.Controls.Add(this.uCmoneySet);
            this.groupPanel12.Controls.Add(this.uCmoneyOrg);
            this.groupPanel12.IsShadowEnabled = true;
            this.groupPanel12.Location = new System.Drawing.Point(12, 104);
            this.groupPanel12.Size = new System.Drawing.Size(783, 432);
            // 
            // 
            // 
            this.groupPanel12.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel12.Style.BackColorGradientAngle = 90;
            this.groupPanel12.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel12.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderBottomWidth = 1;
            this.groupPanel12.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel12.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderLeftWidth = 1;
            this.groupPanel12.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderRightWidth = 1;
            this.groupPanel12.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel12.Style.BorderTopWidth = 1;
            this.groupPanel12.Style.Class = "";
            this.groupPanel12.Style.CornerDiameter = 4;
            this.groupPanel12.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel12.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel12.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel12.StyleMouseDown.Class = "";
            this.groupPanel12.StyleMouseOver.Class = "";
            this.groupPanel12.Controls.SetChildIndex(this.uCmoneyOrg, 0);
            this.groupPanel12.Controls.SetChildIndex(this.uCmoneySet, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel12.Controls.SetChildIndex(this.cmbType, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX6, 0);
            this.groupPanel12.Controls.SetChildIndex(this.cmbReturnmtd, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX9, 0);
            this.groupPanel12.Controls.SetChildIndex(this.btnReturnMoney, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel12.Controls.SetChildIndex(this.btnTryCal, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX8, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel12.Controls.SetChildIndex(this.uCmoneyRate, 0);
            this.groupPanel12.Controls.SetChildIndex(this.btnQryLoanDetail, 0);
            this.groupPanel12.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.groupPanel12.Controls.SetChildIndex(this.groupPanel2, 0);
            this.groupPanel12.Controls.SetChildIndex(this.labelAgreeNo, 0);
            this.groupPanel12.Controls.SetChildIndex(this.cmbAgreeNo, 0);
            // 
            // cmbAgreeNo
            // 
            this.cmbAgreeNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgreeNo.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAgreeNo.Location = new System.Drawing.Point(120, 20);
            this.cmbAgreeNo.Size = new System.Drawing.Size(527, 23);
            // 
            // labelAgreeNo
            // 
            // 
            // 
            // 
            this.labelAgreeNo.BackgroundStyle.Class = "";
            this.labelAgreeNo.Location = new System.Drawing.Point(15, 23);
            this.labelAgreeNo.Size = new System.Drawing.Size(99, 18);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Location = new System.Drawing.Point(12, 10);
            this.groupPanel1.Size = new System.Drawing.Size(781, 81);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(593, 12);
            this.btnAcctSeck.Size = new System.Drawing.Size(83, 25);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(509, 23);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(675, 127);
            this.btnSubmit.Size = new System.Drawing.Size(84, 25);
            // 
            // ribbonClient
            // 
            this.ribbonClient.AutoScroll = false;
            this.ribbonClient.Size = new System.Drawing.Size(805, 552);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // groupPanel2
            // 
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.lstRecv);
            this.groupPanel2.Location = new System.Drawing.Point(15, 99);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(721, 160);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 68;
            // 
            // lstRecv
            // 
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.IsShowDetail = false;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 0);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(715, 154);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 31;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            this.lstRecv.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(610, 319);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(124, 21);
            this.dateTimePicker1.TabIndex = 67;
            // 
            // uCmoneyRate
            // 
            this.uCmoneyRate.ChnRight = true;
            this.uCmoneyRate.DispChn = true;
            this.uCmoneyRate.Location = new System.Drawing.Point(111, 382);
            this.uCmoneyRate.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneyRate.Name = "uCmoneyRate";
            this.uCmoneyRate.ReadOnly = false;
            this.uCmoneyRate.Size = new System.Drawing.Size(369, 21);
            this.uCmoneyRate.TabIndex = 66;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(49, 384);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 65;
            this.labelX1.Text = "还款利息";
            // 
            // btnTryCal
            // 
            this.btnTryCal.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTryCal.Location = new System.Drawing.Point(659, 350);
            this.btnTryCal.Name = "btnTryCal";
            this.btnTryCal.Size = new System.Drawing.Size(75, 23);
            this.btnTryCal.TabIndex = 64;
            this.btnTryCal.Text = "利息试算";
            this.btnTryCal.Click += new System.EventHandler(this.btnTryCal_Click);
            // 
            // btnReturnMoney
            // 
            this.btnReturnMoney.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReturnMoney.Location = new System.Drawing.Point(659, 381);
            this.btnReturnMoney.Name = "btnReturnMoney";
            this.btnReturnMoney.Size = new System.Drawing.Size(75, 23);
            this.btnReturnMoney.TabIndex = 64;
            this.btnReturnMoney.Text = "还款";
            this.btnReturnMoney.Click += new System.EventHandler(this.btnReturnMoney_Click);
            // 
            // cmbReturnmtd
            // 
            this.cmbReturnmtd.DictIndex = 544;
            this.cmbReturnmtd.DisplayMember = "Text";
            this.cmbReturnmtd.DispMode = 0;
            this.cmbReturnmtd.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbReturnmtd.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbReturnmtd.FormattingEnabled = true;
            this.cmbReturnmtd.InitValue = "";
            this.cmbReturnmtd.ItemHeight = 17;
            this.cmbReturnmtd.Location = new System.Drawing.Point(111, 268);
            this.cmbReturnmtd.Name = "cmbReturnmtd";
            this.cmbReturnmtd.Size = new System.Drawing.Size(161, 23);
            this.cmbReturnmtd.Sorted = true;
            this.cmbReturnmtd.TabIndex = 63;
            this.cmbReturnmtd.SelectedIndexChanged += new System.EventHandler(this.cmbReturnmtd_SelectedIndexChanged);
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
            this.cmbType.Location = new System.Drawing.Point(111, 318);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(369, 23);
            this.cmbType.Sorted = true;
            this.cmbType.TabIndex = 63;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // uCmoneySet
            // 
            this.uCmoneySet.ChnRight = true;
            this.uCmoneySet.DispChn = true;
            this.uCmoneySet.Location = new System.Drawing.Point(389, 269);
            this.uCmoneySet.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneySet.Name = "uCmoneySet";
            this.uCmoneySet.ReadOnly = false;
            this.uCmoneySet.Size = new System.Drawing.Size(346, 21);
            this.uCmoneySet.TabIndex = 62;
            // 
            // uCmoneyOrg
            // 
            this.uCmoneyOrg.ChnRight = true;
            this.uCmoneyOrg.DispChn = true;
            this.uCmoneyOrg.Location = new System.Drawing.Point(111, 351);
            this.uCmoneyOrg.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoneyOrg.Name = "uCmoneyOrg";
            this.uCmoneyOrg.ReadOnly = false;
            this.uCmoneyOrg.Size = new System.Drawing.Size(369, 21);
            this.uCmoneyOrg.TabIndex = 61;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(49, 271);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 58;
            this.labelX2.Text = "还款方式";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(24, 321);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(81, 18);
            this.labelX6.TabIndex = 58;
            this.labelX6.Text = "利息试算方式";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(330, 271);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            this.labelX9.TabIndex = 60;
            this.labelX9.Text = "还款金额";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(533, 321);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 59;
            this.labelX3.Text = "还款日期";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(49, 353);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 18);
            this.labelX8.TabIndex = 59;
            this.labelX8.Text = "还款本金";
            // 
            // btnQryLoanDetail
            // 
            this.btnQryLoanDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryLoanDetail.AutoSize = true;
            this.btnQryLoanDetail.Location = new System.Drawing.Point(660, 58);
            this.btnQryLoanDetail.Name = "btnQryLoanDetail";
            this.btnQryLoanDetail.Size = new System.Drawing.Size(85, 23);
            this.btnQryLoanDetail.TabIndex = 31;
            this.btnQryLoanDetail.Text = "贷款明细查询";
            this.btnQryLoanDetail.Click += new System.EventHandler(this.btnQryLoanInfo_Click);
            // 
            // FrmSelfReturn
            // 
            this.ClientSize = new System.Drawing.Size(805, 552);
            this.Name = "FrmSelfReturn";
            this.TabText = "自助还款申请";
            this.Text = "自助还款申请";
            this.Load += new System.EventHandler(this.FrmSelfReturn_Load);
            this.groupPanel12.ResumeLayout(false);
            this.groupPanel12.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// The grid of loan query rows; its SelectedIndex is the row number passed to every lookup
        /// in Tqry's results.
        /// </summary>
        public PubControl.UcShowDetail lstRecv;
        protected DevComponents.DotNetBar.ButtonX btnQryLoanDetail;
        private PubControl.UCmoney uCmoneyRate;
        private LabelX labelX1;
        private ButtonX btnReturnMoney;
        private UCcombox cmbType;
        private UCmoney uCmoneySet;
        private UCmoney uCmoneyOrg;
        private LabelX labelX6;
        private LabelX labelX9;
        private LabelX labelX8;
        private UCcombox cmbReturnmtd;
        private LabelX labelX2;
        private DateTimePicker dateTimePicker1;
        private ButtonX btnTryCal;
        private LabelX labelX3;
        private GroupPanel groupPanel2;
    }
}
