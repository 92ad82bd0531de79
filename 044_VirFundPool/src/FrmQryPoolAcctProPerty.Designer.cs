namespace VirFundPool
{
    partial class FrmQryPoolAcctProPerty
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnQueryAttrib = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbxSelfState = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ucShowDetail1 = new PubControl.UcShowDetail();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxDownRate = new PubControl.UCNumText();
            this.tbxUpRate = new PubControl.UCNumText();
            this.GroupPannel.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            this.GroupPannel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPannel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lstDbAcct.Border.Class = "ListViewBorder";
            this.btnReport.Visible = false;
            this.btnSubmit.Location = new System.Drawing.Point(40, 36);
            this.btnSubmit.Size = new System.Drawing.Size(130, 25);
            this.btnSubmit.Text = "查询资金池账户属性";
            this.ribbonClient.AutoScroll = false;
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.btnQueryAttrib.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQueryAttrib.Location = new System.Drawing.Point(588, 353);
            this.btnQueryAttrib.Name = "btnQueryAttrib";
            this.btnQueryAttrib.Size = new System.Drawing.Size(130, 25);
            this.btnQueryAttrib.TabIndex = 2;
            this.btnQueryAttrib.Text = "查询账户上存下拨利率";
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(15, 357);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(0, 0);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "下拨利率";
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(15, 324);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(0, 0);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "上存利率";
            this.tbxSelfState.Border.Class = "TextBoxBorder";
            this.tbxSelfState.Location = new System.Drawing.Point(320, 10);
            this.tbxSelfState.Name = "tbxSelfState";
            this.tbxSelfState.ReadOnly = true;
            this.tbxSelfState.Size = new System.Drawing.Size(100, 23);
            this.tbxSelfState.TabIndex = 3;
            this.tbxSelfState.Visible = false;
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(258, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(0, 0);
            this.labelX3.TabIndex = 23;
            this.labelX3.Text = "自身状态";
            this.labelX3.Visible = false;
            this.ucShowDetail1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucShowDetail1.BackColor = System.Drawing.Color.Transparent;
            this.ucShowDetail1.IsShowDetail = false;
            this.ucShowDetail1.Location = new System.Drawing.Point(15, 48);
            this.ucShowDetail1.Margin = new System.Windows.Forms.Padding(0);
            this.ucShowDetail1.Name = "ucShowDetail1";
            this.ucShowDetail1.SelectedIndex = -1;
            this.ucShowDetail1.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucShowDetail1.Size = new System.Drawing.Size(764, 261);
            this.ucShowDetail1.StrPreHeader = null;
            this.ucShowDetail1.TabIndex = 4;
            this.ucShowDetail1.TransCode = null;
            this.ucShowDetail1.UcDataFormat = null;
            this.ucShowDetail1.UcDataSource = null;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 23);
            this.label2.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(183, 325);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "%";
            this.tbxDownRate.BackColor = System.Drawing.Color.White;
            this.tbxDownRate.Border.Class = "TextBoxBorder";
            this.tbxDownRate.InputType = PubControl.UCNumText.InType.Number;
            this.tbxDownRate.Location = new System.Drawing.Point(77, 355);
            this.tbxDownRate.Name = "tbxDownRate";
            this.tbxDownRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxDownRate.Size = new System.Drawing.Size(100, 23);
            this.tbxDownRate.TabIndex = 1;
            this.tbxDownRate.Text = "0";
            this.tbxUpRate.BackColor = System.Drawing.Color.White;
            this.tbxUpRate.Border.Class = "TextBoxBorder";
            this.tbxUpRate.InputType = PubControl.UCNumText.InType.Number;
            this.tbxUpRate.Location = new System.Drawing.Point(77, 322);
            this.tbxUpRate.Name = "tbxUpRate";
            this.tbxUpRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbxUpRate.Size = new System.Drawing.Size(100, 23);
            this.tbxUpRate.TabIndex = 0;
            this.tbxUpRate.Text = "0";
            this.Name = "FrmQryPoolAcctProPerty";
            this.TabText = "查询资金池子账户余额";
            this.Text = "查询资金池子账户余额";
            this.Load += new System.EventHandler(this.FrmQryPoolAcctProPerty_Load);
            this.GroupPannel.ResumeLayout(false);
            this.GroupPannel.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.TextBoxX tbxSelfState;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnQueryAttrib;
        private DevComponents.DotNetBar.LabelX labelX2;
        private PubControl.UcShowDetail ucShowDetail1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private PubControl.UCNumText tbxDownRate;
        private PubControl.UCNumText tbxUpRate;
    }
}
