/*
 * Adds a date range and six transaction-type check boxes to an inherited account-query form, and
 * turns them into request fields. Init sets the transaction code and sets both dates to today.
 * CheckData rejects a bad date range. MakePackage writes the chosen type and the dates into the
 * XML request held by the base class. Changing any check box or the account clears the result
 * list, so old rows are not shown beside new criteria.
 */
namespace Investment2
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using ElbeMex;
    using pubField;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmQryImtDetail : FrmQryAcctInherit
    {
        public DateTimePicker txtEndDate;
        public LabelX labelXN;
        public LabelX labelXM;
        public DateTimePicker txtStartDate;
        public GroupPanel groupPanelX;
        public CheckBoxX checkBoxX1;
        public CheckBoxX checkBoxX5;
        public CheckBoxX checkBoxX4;
        public CheckBoxX checkBoxX6;
        public CheckBoxX checkBoxX3;
        public CheckBoxX checkBoxX2;
        private PanelEx panelEx1;
        private IContainer components = null;

        public FrmQryImtDetail()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared handler for all six type check boxes, wired in InitializeComponent.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            this.lstRecv.ClearRows();
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.lstRecv.ClearRows();
        }

        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }
            // The span uses calendar dates only, so time of day is ignored; for example, 1 Jan to
            // 1 Apr in a non-leap year gives 90 days and passes, while 2 Apr gives 91 and fails.
            TimeSpan span = (TimeSpan) (this.txtEndDate.Value.Date - this.txtStartDate.Value.Date);
            // This compares full date-time values, including the time of day, unlike the span
            // above.
            if (this.txtStartDate.Value > this.txtEndDate.Value)
            {
                base.balloon("提示", this.labelXN.Text + "必须大于" + this.labelXM.Text, this.txtEndDate);
                return false;
            }
            if (span.Days > 90)
            {
                base.balloon("提示", "查询时间区间不能大于3个月", this.txtEndDate);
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

        private void FrmQryImtDetail_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        public override void Init()
        {
            base.TransCode = "CQRA70";
            base.Init();
            this.txtStartDate.Value = DateTime.Now;
            this.txtEndDate.Value = DateTime.Now;
            base.AlignControlsLeftToSubmit(new Control[] { this.btnImport, this.btnAcctSeck });
        }

        private void InitializeComponent()
        {
            this.txtEndDate = new DateTimePicker();
            this.labelXN = new LabelX();
            this.labelXM = new LabelX();
            this.txtStartDate = new DateTimePicker();
            this.groupPanelX = new GroupPanel();
            this.checkBoxX5 = new CheckBoxX();
            this.checkBoxX4 = new CheckBoxX();
            this.checkBoxX6 = new CheckBoxX();
            this.checkBoxX3 = new CheckBoxX();
            this.checkBoxX2 = new CheckBoxX();
            this.checkBoxX1 = new CheckBoxX();
            this.panelEx1 = new PanelEx();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanelX.SuspendLayout();
            base.SuspendLayout();
            this.groupPanel91.Controls.Add(this.txtEndDate);
            this.groupPanel91.Controls.Add(this.labelXN);
            this.groupPanel91.Controls.Add(this.labelXM);
            this.groupPanel91.Controls.Add(this.txtStartDate);
            this.groupPanel91.Size = new Size(0x326, 0x68);
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel91.StyleMouseDown.Class = "";
            this.groupPanel91.StyleMouseOver.Class = "";
            this.groupPanel91.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel91.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelXM, 0);
            this.groupPanel91.Controls.SetChildIndex(this.labelXN, 0);
            this.groupPanel91.Controls.SetChildIndex(this.txtEndDate, 0);
            this.cmbDbAcct.Size = new Size(0x25e, 0x16);
            this.cmbDbAcct.SelectedIndexChanged += new EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new Size(0x38, 0x12);
            this.btnAcctSeck.Location = new Point(690, 13);
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.Location = new Point(10, 0xc6);
            this.groupPanel2.Size = new Size(0x326, 0x148);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Controls.SetChildIndex(this.panelEx1, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            this.btnImport.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnImport.Location = new Point(690, 5);
            this.btnReport.Location = new Point(677, 58);
            this.btnReport.Visible = false;
            this.GroupPanelList.Dock = DockStyle.Fill;
            this.GroupPanelList.Location = new Point(0, 0x23);
            this.GroupPanelList.Size = new Size(0x320, 0x10d);
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPanelList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderBottomWidth = 1;
            this.GroupPanelList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPanelList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderLeftWidth = 1;
            this.GroupPanelList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderRightWidth = 1;
            this.GroupPanelList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPanelList.Style.BorderTopWidth = 1;
            this.GroupPanelList.Style.Class = "";
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.lstRecv.IsShowDetail = true;
            this.lstRecv.Size = new Size(0x31a, 0x107);
            this.btnSubmit.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.btnSubmit.Location = new Point(0x2be, 0x97);
            this.ribbonClient.Controls.Add(this.groupPanelX);
            this.ribbonClient.Size = new Size(0x33c, 0x21a);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelX, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel91, 0);
            this.txtEndDate.Location = new Point(0x16e, 0x2b);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new Size(170, 0x15);
            this.txtEndDate.TabIndex = 0x1c;
            this.labelXN.AutoSize = true;
            this.labelXN.BackColor = Color.Transparent;
            this.labelXN.BackgroundStyle.Class = "";
            this.labelXN.Location = new Point(0x130, 0x2d);
            this.labelXN.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXN.Name = "labelXN";
            this.labelXN.Size = new Size(0x38, 0x12);
            this.labelXN.TabIndex = 0x1b;
            this.labelXN.Text = "终止日期";
            this.labelXM.AutoSize = true;
            this.labelXM.BackColor = Color.Transparent;
            this.labelXM.BackgroundStyle.Class = "";
            this.labelXM.Location = new Point(15, 0x2d);
            this.labelXM.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelXM.Name = "labelXM";
            this.labelXM.Size = new Size(0x38, 0x12);
            this.labelXM.TabIndex = 0x1a;
            this.labelXM.Text = "起始日期";
            this.txtStartDate.Location = new Point(0x4d, 0x2b);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new Size(170, 0x15);
            this.txtStartDate.TabIndex = 0x19;
            this.txtStartDate.Value = new DateTime(0x7d8, 4, 8, 0, 0, 0, 0);
            this.groupPanelX.Anchor = AnchorStyles.Right | AnchorStyles.Left | AnchorStyles.Top;
            this.groupPanelX.BackColor = Color.Transparent;
            this.groupPanelX.CanvasColor = SystemColors.Control;
            this.groupPanelX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelX.Controls.Add(this.checkBoxX5);
            this.groupPanelX.Controls.Add(this.checkBoxX4);
            this.groupPanelX.Controls.Add(this.checkBoxX6);
            this.groupPanelX.Controls.Add(this.checkBoxX3);
            this.groupPanelX.Controls.Add(this.checkBoxX2);
            this.groupPanelX.Controls.Add(this.checkBoxX1);
            this.groupPanelX.IsShadowEnabled = true;
            this.groupPanelX.Location = new Point(10, 120);
            this.groupPanelX.Name = "groupPanelX";
            this.groupPanelX.Size = new Size(0x326, 0x48);
            this.groupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelX.Style.BackColorGradientAngle = 90;
            this.groupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderBottomWidth = 1;
            this.groupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderLeftWidth = 1;
            this.groupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderRightWidth = 1;
            this.groupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderTopWidth = 1;
            this.groupPanelX.Style.Class = "";
            this.groupPanelX.Style.CornerDiameter = 4;
            this.groupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelX.StyleMouseDown.Class = "";
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.TabIndex = 0x11;
            this.groupPanelX.Text = "选择交易类型";
            this.checkBoxX5.BackgroundStyle.Class = "";
            this.checkBoxX5.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX5.Location = new Point(0x1bb, 12);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new Size(0x4b, 0x17);
            this.checkBoxX5.TabIndex = 5;
            this.checkBoxX5.Text = "派息";
            this.checkBoxX5.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX4.BackgroundStyle.Class = "";
            this.checkBoxX4.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX4.Location = new Point(0x165, 12);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new Size(0x4b, 0x17);
            this.checkBoxX4.TabIndex = 4;
            this.checkBoxX4.Text = "紧急退出";
            this.checkBoxX4.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX6.BackgroundStyle.Class = "";
            this.checkBoxX6.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX6.Location = new Point(0x10f, 12);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new Size(0x4b, 0x17);
            this.checkBoxX6.TabIndex = 3;
            this.checkBoxX6.Text = "返本";
            this.checkBoxX6.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX3.BackgroundStyle.Class = "";
            this.checkBoxX3.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX3.Location = new Point(0xb9, 12);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new Size(0x4b, 0x17);
            this.checkBoxX3.TabIndex = 2;
            this.checkBoxX3.Text = "赎回";
            this.checkBoxX3.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX2.BackgroundStyle.Class = "";
            this.checkBoxX2.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX2.Location = new Point(0x63, 12);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new Size(0x4b, 0x17);
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Text = "申购";
            this.checkBoxX2.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.CheckBoxStyle = eCheckBoxStyle.CheckBox;
            this.checkBoxX1.Checked = true;
            this.checkBoxX1.CheckState = CheckState.Checked;
            this.checkBoxX1.CheckValue = "Y";
            this.checkBoxX1.Location = new Point(13, 12);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new Size(0x4b, 0x17);
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Text = "认购";
            this.checkBoxX1.CheckedChanged += new EventHandler(this.checkBoxX1_CheckedChanged);
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x320, 0x23);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = 0;
            this.panelEx1.Style.BackColor1.Color = Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = 0;
            this.panelEx1.Style.BackColor2.Color = Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            base.ClientSize = new Size(0x33c, 0x21a);
            base.Name = "FrmQryImtDetail";
            base.TabText = "交易明细查询(已清算)";
            this.Text = "交易明细查询(已清算)";
            base.Load += new EventHandler(this.FrmQryImtDetail_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanelX.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The check boxes are not exclusive, and each checked box overwrites str, so the last one
        /// checked in the order 01, 02, 03, 06, 04, 05 wins; with X2 and X5 both checked, "05" is
        /// sent, and with none checked, an empty string is sent.
        /// </summary>
        protected override bool MakePackage()
        {
            string str = "";
            if (this.checkBoxX1.Checked)
            {
                str = "01";
            }
            if (this.checkBoxX2.Checked)
            {
                str = "02";
            }
            if (this.checkBoxX3.Checked)
            {
                str = "03";
            }
            if (this.checkBoxX6.Checked)
            {
                str = "06";
            }
            if (this.checkBoxX4.Checked)
            {
                str = "04";
            }
            if (this.checkBoxX5.Checked)
            {
                str = "05";
            }
            // The base package is built first, so the nodes below are inserted into it or replace
            // its values.
            base.MakePackage();
            base.OperXmlObj.insertXmlNode(pubGlobDef._CORP_TRANSTYPE, str, OperClass.InsertModeType.SingleNode_Modification);
            // Both dates are sent as yyyyMMdd strings.
            base.OperXmlObj.insertXmlNode(pubGlobDef._PDS_COMDAT, this.txtStartDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.SingleNode_Modification);
            base.OperXmlObj.insertXmlNode(pubGlobDef._PDS_STPDAT, this.txtEndDate.Value.ToString("yyyyMMdd"), OperClass.InsertModeType.SingleNode_Modification);
            base.OperXmlObj.insertXmlNode(pubGlobDef._PDS_REDSECHTYPE, "", OperClass.InsertModeType.SingleNode_Modification);
            base.OperXmlObj.updateXmlNode(pubGlobDef._PDS_CUSTYP, "0");
            return true;
        }
    }
}
