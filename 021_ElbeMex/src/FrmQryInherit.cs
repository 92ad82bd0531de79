/*
 * A query screen that builds on FrmBaseInherit with an account picker, an export button and a
 * report button. Init takes the account object from the data pool and fills the account combo for
 * this screen's transaction code. CheckData stops the action until an account is chosen. The
 * lookup dialog is given the combo's transaction code, currency and account type, and its pick is
 * selected back in the combo. Export and report both read base.CsDataImportObj, and the report
 * shows its dtIccData table.
 */
namespace ElbeMex
{
    using ZenbeNor;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using PubControl;
    using Report;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmQryInherit : FrmBaseInherit
    {
        public ButtonX btnAcctSeck;
        public ButtonX btnImport;
        public ButtonX btnReport;
        public UcAccount cmbDbAcct;
        private IContainer components = null;
        public GroupPanel groupPanel1;
        public LabelX labelAccNo;
        public ZenbeNor.csAccountQuery Account = null;
        public string ReportName = "";
        public string DataObjectName = "";
        private ZenbeNor.csAccountQuery.AcctFileType strAcctFile = ZenbeNor.csAccountQuery.AcctFileType.AcctAuth;

        public FrmQryInherit()
        {
            this.InitializeComponent();
        }

        protected override bool CheckData()
        {
            if (this.cmbDbAcct.Text == "")
            {
                // The prompt reuses the label's text, so a derived screen that renames labelAccNo
                // gets a matching message.
                base.balloon("提示", "请选择" + this.labelAccNo.Text.Trim() + "!", this.cmbDbAcct);
                this.cmbDbAcct.Focus();
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupPanel1 = new GroupPanel();
            this.cmbDbAcct = new UcAccount();
            this.btnAcctSeck = new ButtonX();
            this.labelAccNo = new LabelX();
            this.btnImport = new ButtonX();
            this.btnReport = new ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            base.SuspendLayout();
            this.btnSubmit.Location = new Point(0x2a1, 0x1b6);
            this.ribbonClient.Controls.Add(this.btnImport);
            this.ribbonClient.Controls.Add(this.btnReport);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel1.BackColor = Color.Transparent;
            this.groupPanel1.CanvasColor = SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new Size(0x31b, 0x51);
            this.groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "账户信息";
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 0x11;
            this.cmbDbAcct.Location = new Point(0x4d, 13);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new Size(0x234, 0x17);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "";
            this.btnAcctSeck.AccessibleRole = AccessibleRole.PushButton;
            this.btnAcctSeck.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAcctSeck.Location = new Point(0x288, 12);
            this.btnAcctSeck.Margin = new Padding(3, 4, 3, 4);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new Size(0x4b, 0x19);
            this.btnAcctSeck.TabIndex = 1;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new EventHandler(this.btnAcctSeck_Click);
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = Color.Transparent;
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.BorderSide = eBorderSide.None;
            this.labelAccNo.Location = new Point(15, 15);
            this.labelAccNo.Margin = new Padding(3, 4, 3, 4);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new Size(0x38, 0x12);
            this.labelAccNo.TabIndex = 0x16;
            this.labelAccNo.Text = "选择账户";
            this.btnImport.AccessibleRole = AccessibleRole.PushButton;
            this.btnImport.Location = new Point(0x2a1, 0x154);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(0x4b, 0x19);
            this.btnImport.TabIndex = 5;
            this.btnImport.Text = "导出";
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            this.btnReport.AccessibleRole = AccessibleRole.PushButton;
            this.btnReport.Location = new Point(0x2a1, 0x187);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(0x4b, 0x19);
            this.btnReport.TabIndex = 6;
            this.btnReport.Text = "查看报表";
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            base.ClientSize = new Size(820, 0x203);
            base.Name = "FrmQryInherit";
            base.TabText = "FrmQryInherit";
            this.Text = "FrmQryInherit";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            base.ResumeLayout(false);
        }

        public override void Init()
        {
            base.Init();
            this.Account = (ZenbeNor.csAccountQuery)this.DataPoolObj.GetDatabyKey("AcctObj");
            // The transaction code is copied onto the combo before FillData runs.
            this.cmbDbAcct.TransCode = this.TransCode;
            this.cmbDbAcct.FillData();
        }
        private void btnAcctSeck_Click(object sender, EventArgs e)
        {
            FrmPubDbAcct acct = new FrmPubDbAcct();
            // Single selection means only OutList[0] is read after OK.
            acct.isMultiSelect = false;
            acct.TransCode = this.cmbDbAcct.TransCode;
            acct.CurType = this.cmbDbAcct.CurType;
            acct.AcctType = this.cmbDbAcct.AcctType;
            if (acct.ShowDialog(this) == DialogResult.OK)
            {
                // If the returned item is not among the combo's items, IndexOf gives -1 and the
                // combo is left with no selection.
                this.cmbDbAcct.SelectedIndex = this.cmbDbAcct.Items.IndexOf(acct.OutList[0]);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            this.ExportTable(base.CsDataImportObj, this.TransCode);
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            // ReportName set by a derived screen, otherwise the transaction's (报表名 in TransAttribute).
            string sReportName = (this.ReportName != "") ? this.ReportName : new TransAttrib.Trans(this.TransCode).ReportName;
            // A name that is blank or only spaces opens no report.
            if (sReportName.Trim() != "")
            {
                FrmReport report = new FrmReport(sReportName, this.DataObjectName, base.CsDataImportObj.dtIccData);
                report.Show();
            }
        }
        public ZenbeNor.csAccountQuery.AcctFileType AcctFile
        {
            get
            {
                return this.strAcctFile;
            }
            set
            {
                this.strAcctFile = value;
            }
        }
    }
}
