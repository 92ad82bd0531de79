namespace ElbeMex
{
    partial class FrmMultiQry
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.lstDbAcct = new PubControl.UCMultiAcct();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.checkBoxXSelect = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.ribbonClient.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Controls.SetChildIndex(this.GroupPannel, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel91
            // 
            this.groupPanel91.Visible = false;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Visible = false;
            // 
            // GroupPannel
            // 
            this.GroupPannel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.IsShadowEnabled = true;
            // 
            // 
            // 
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
            this.GroupPannel.Style.Class = "";
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPannel.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPannel.StyleMouseOver.Class = "";
            this.GroupPannel.Controls.Add(this.lstDbAcct);
            this.GroupPannel.Controls.Add(this.panelEx2);
            this.GroupPannel.Controls.Add(this.panelEx1);
            this.GroupPannel.Location = new System.Drawing.Point(10, 10);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(781, 274);
            this.GroupPannel.TabIndex = 0;
            this.GroupPannel.Text = "账户信息";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Controls.Add(this.btnAcctSeck);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(775, 33);
            this.panelEx1.TabIndex = 0;
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(690, 4);
            // 
            // lstDbAcct
            // 
            this.lstDbAcct.CheckBoxes = true;
            this.lstDbAcct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDbAcct.FullRowSelect = true;
            this.lstDbAcct.Location = new System.Drawing.Point(0, 33);
            this.lstDbAcct.Name = "lstDbAcct";
            this.lstDbAcct.Size = new System.Drawing.Size(775, 184);
            this.lstDbAcct.TabIndex = 1;
            this.lstDbAcct.UseCompatibleStateImageBehavior = false;
            this.lstDbAcct.View = System.Windows.Forms.View.Details;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Controls.Add(this.checkBoxXSelect);
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 217);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(775, 33);
            this.panelEx2.TabIndex = 2;
            // 
            // checkBoxXSelect
            // 
            this.checkBoxXSelect.AutoSize = true;
            this.checkBoxXSelect.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxXSelect.Location = new System.Drawing.Point(5, 8);
            this.checkBoxXSelect.Name = "checkBoxXSelect";
            this.checkBoxXSelect.Size = new System.Drawing.Size(50, 16);
            this.checkBoxXSelect.TabIndex = 0;
            this.checkBoxXSelect.Text = "全选";
            this.checkBoxXSelect.CheckedChanged += new System.EventHandler(this.checkBoxXSelect_CheckedChanged);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(690, 4);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.panelEx3);
            this.groupPanel2.Location = new System.Drawing.Point(10, 290);
            this.groupPanel2.Size = new System.Drawing.Size(781, 207);
            this.groupPanel2.Controls.SetChildIndex(this.panelEx3, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Controls.Add(this.btnImport);
            this.panelEx3.Controls.Add(this.btnReport);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 151);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(775, 33);
            this.panelEx3.TabIndex = 10;
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(690, 4);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(609, 4);
            // 
            // FrmMultiQry
            // 
            this.AcceptButton = this.buttonX1;
            this.Name = "FrmMultiQry";
            this.TabText = "FrmMultiQry";
            this.Text = "FrmMultiQry";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
