namespace OtherQuery
{
    partial class FrmQryAcctDetail
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.labelXNum = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.dtpEnd);
            this.groupPanel2.Controls.Add(this.dtpStart);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColor = System.Drawing.Color.Transparent;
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
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Location = new System.Drawing.Point(15, 88);
            this.GroupPanelList.Size = new System.Drawing.Size(700, 304);
            // 
            // lstRecv
            // 
            this.lstRecv.Size = new System.Drawing.Size(695, 299);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(877, 506);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(21, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(59, 22);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "起始日期";
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(359, 9);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 19;
            this.labelX2.Text = "终止日期";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(98, 9);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(227, 21);
            this.dtpStart.TabIndex = 20;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(436, 9);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(227, 21);
            this.dtpEnd.TabIndex = 21;
            // 
            // labelXNum
            // 
            // 
            // 
            // 
            this.labelXNum.BackgroundStyle.Class = "";
            this.labelXNum.BackColor = System.Drawing.Color.Transparent;
            this.labelXNum.Location = new System.Drawing.Point(15, 7);
            this.labelXNum.Name = "labelXNum";
            this.labelXNum.Size = new System.Drawing.Size(180, 23);
            this.labelXNum.TabIndex = 42;
            this.labelXNum.Text = "labelXNum";
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.Transparent;
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.Controls.Add(this.labelXNum);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 385);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(877, 41);
            this.panelEx1.TabIndex = 43;
            this.panelEx1.Text = "panelEx3";
            // 
            // panelEx2
            // 
            this.panelEx2.BackColor = System.Drawing.Color.Transparent;
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 45);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 11, 0);
            this.panelEx2.Size = new System.Drawing.Size(877, 40);
            this.panelEx2.TabIndex = 44;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonX1.Location = new System.Drawing.Point(783, 0);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.ShowFocusRectangle = true;
            this.buttonX1.Size = new System.Drawing.Size(83, 40);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Text = "导出";
            this.buttonX1.Visible = false;
            // 
            // FrmQryAcctDetail
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(877, 506);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FrmQryAcctDetail";
            this.ShowInTaskbar = false;
            this.TabText = "账户明细";
            this.Text = "账户明细";
            this.Load += new System.EventHandler(this.FrmQryAcctDetail_Load);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.Controls.SetChildIndex(this.panelEx2, 0);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
