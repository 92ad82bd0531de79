namespace ElbeMex
{
    partial class FrmQryAcctInherit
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
            this.groupPanel91 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.btnReport = new DevComponents.DotNetBar.ButtonX();
            this.GroupPanelList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.ribbonClient.SuspendLayout();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(690, 140);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel91);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(828, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel91, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel91
            // 
            this.groupPanel91.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel91.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel91.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel91.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel91.Controls.Add(this.cmbDbAcct);
            this.groupPanel91.Controls.Add(this.labelAccNo);
            this.groupPanel91.Controls.Add(this.btnAcctSeck);
            this.groupPanel91.IsShadowEnabled = true;
            this.groupPanel91.Location = new System.Drawing.Point(10, 10);
            this.groupPanel91.Name = "groupPanel91";
            this.groupPanel91.Size = new System.Drawing.Size(781, 81);
            // 
            // 
            // 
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
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel91.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel91.StyleMouseOver.Class = "";
            this.groupPanel91.TabIndex = 0;
            this.groupPanel91.Text = "账户信息";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 16;
            this.cmbDbAcct.Location = new System.Drawing.Point(77, 13);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(575, 22);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.TransCode = "";
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(15, 15);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            this.labelAccNo.TabIndex = 20;
            this.labelAccNo.Text = "选择账户";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctSeck.Location = new System.Drawing.Point(659, 13);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnAcctSeck.TabIndex = 1;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler(this.btnAcctSeck_Click);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.GroupPanelList);
            this.groupPanel2.Controls.Add(this.btnImport);
            this.groupPanel2.Controls.Add(this.btnReport);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 104);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(781, 393);
            // 
            // 
            // 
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.Text = "查询结果";
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.Location = new System.Drawing.Point(677, 64);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 25);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "导出";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnReport
            // 
            this.btnReport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReport.Location = new System.Drawing.Point(677, 112);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 25);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "查看报表";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // GroupPanelList
            // 
            // 
            // 
            // 
            this.GroupPanelList.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelList.Controls.Add(this.lstRecv);
            this.GroupPanelList.Location = new System.Drawing.Point(15, 15);
            this.GroupPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelList.Name = "GroupPanelList";
            this.GroupPanelList.Size = new System.Drawing.Size(649, 333);
            // 
            // 
            // 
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
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseOver.Class = "";
            this.GroupPanelList.TabIndex = 9;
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
            this.lstRecv.Size = new System.Drawing.Size(643, 327);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 0;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // 
            // FrmQryAcctInherit
            // 
            this.AcceptButton = this.btnSubmit;
            this.ClientSize = new System.Drawing.Size(828, 515);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmQryAcctInherit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "FrmQryAcctInherit";
            this.Text = "FrmQryAcctInherit";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
