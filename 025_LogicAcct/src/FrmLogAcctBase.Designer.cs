namespace LogicAcct
{
    partial class FrmLogAcctBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.ListViewEx lvLogAcct;
        public System.Windows.Forms.ColumnHeader columnHeader1;
        public System.Windows.Forms.ColumnHeader columnHeader2;
        public DevComponents.DotNetBar.ButtonX btnAcct;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.ButtonX btnQry;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelbase2;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelbase1;
        public DevComponents.DotNetBar.ButtonX buttonXExport;
        public DevComponents.DotNetBar.LabelX lxSelCnt;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX lxCnt;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lvLogAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnAcct = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnQry = new DevComponents.DotNetBar.ButtonX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.groupPanelbase1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanelbase2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonXExport = new DevComponents.DotNetBar.ButtonX();
            this.lxSelCnt = new DevComponents.DotNetBar.LabelX();
            this.lxCnt = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanelbase1.SuspendLayout();
            this.groupPanelbase2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(698, 418);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanelbase2);
            this.ribbonClient.Controls.Add(this.groupPanelbase1);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelbase1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelbase2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // lvLogAcct
            // 
            this.lvLogAcct.Border.Class = "RibbonGalleryContainer";
            this.lvLogAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvLogAcct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLogAcct.FullRowSelect = true;
            this.lvLogAcct.Location = new System.Drawing.Point(0, 0);
            this.lvLogAcct.Name = "lvLogAcct";
            this.lvLogAcct.Size = new System.Drawing.Size(672, 366);
            this.lvLogAcct.TabIndex = 10;
            this.lvLogAcct.UseCompatibleStateImageBehavior = false;
            this.lvLogAcct.View = System.Windows.Forms.View.Details;
            this.lvLogAcct.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvLogAcct_ItemChecked);
            this.lvLogAcct.SelectedIndexChanged += new System.EventHandler(this.lvLogAcct_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "账簿号";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "账簿名";
            this.columnHeader2.Width = 405;
            // 
            // btnAcct
            // 
            this.btnAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcct.Location = new System.Drawing.Point(685, 12);
            this.btnAcct.Name = "btnAcct";
            this.btnAcct.Size = new System.Drawing.Size(75, 25);
            this.btnAcct.TabIndex = 11;
            this.btnAcct.Text = "账户组查询";
            this.btnAcct.Click += new System.EventHandler(this.btnAcct_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "选择账户";
            // 
            // btnQry
            // 
            this.btnQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQry.Location = new System.Drawing.Point(10, 153);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(75, 25);
            this.btnQry.TabIndex = 9;
            this.btnQry.Text = "查询";
            this.btnQry.Visible = false;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 16;
            this.cmbDbAcct.Location = new System.Drawing.Point(77, 13);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(595, 22);
            this.cmbDbAcct.Sorted = true;
            this.cmbDbAcct.TabIndex = 12;
            this.cmbDbAcct.TransCode = "";
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // groupPanelbase1
            // 
            this.groupPanelbase1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelbase1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanelbase1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelbase1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelbase1.Controls.Add(this.labelX1);
            this.groupPanelbase1.Controls.Add(this.cmbDbAcct);
            this.groupPanelbase1.Controls.Add(this.btnAcct);
            this.groupPanelbase1.IsShadowEnabled = true;
            this.groupPanelbase1.Location = new System.Drawing.Point(10, 10);
            this.groupPanelbase1.Name = "groupPanelbase1";
            this.groupPanelbase1.Size = new System.Drawing.Size(781, 79);
            // 
            // 
            // 
            this.groupPanelbase1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase1.Style.BackColorGradientAngle = 90;
            this.groupPanelbase1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderBottomWidth = ((int)(1));
            this.groupPanelbase1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderLeftWidth = ((int)(1));
            this.groupPanelbase1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderRightWidth = ((int)(1));
            this.groupPanelbase1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase1.Style.BorderTopWidth = ((int)(1));
            this.groupPanelbase1.Style.Class = "";
            this.groupPanelbase1.Style.CornerDiameter = 4;
            this.groupPanelbase1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelbase1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelbase1.StyleMouseDown.Class = "";
            this.groupPanelbase1.StyleMouseOver.Class = "";
            this.groupPanelbase1.TabIndex = 13;
            this.groupPanelbase1.Text = "账户信息";
            // 
            // groupPanelbase2
            // 
            this.groupPanelbase2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelbase2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanelbase2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelbase2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelbase2.Controls.Add(this.lvLogAcct);
            this.groupPanelbase2.Controls.Add(this.groupPanel1);
            this.groupPanelbase2.IsShadowEnabled = true;
            this.groupPanelbase2.Location = new System.Drawing.Point(10, 99);
            this.groupPanelbase2.Name = "groupPanelbase2";
            this.groupPanelbase2.Size = new System.Drawing.Size(781, 390);
            // 
            // 
            // 
            this.groupPanelbase2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelbase2.Style.BackColorGradientAngle = 90;
            this.groupPanelbase2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelbase2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderBottomWidth = ((int)(1));
            this.groupPanelbase2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelbase2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderLeftWidth = ((int)(1));
            this.groupPanelbase2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderRightWidth = ((int)(1));
            this.groupPanelbase2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelbase2.Style.BorderTopWidth = ((int)(1));
            this.groupPanelbase2.Style.Class = "";
            this.groupPanelbase2.Style.CornerDiameter = 4;
            this.groupPanelbase2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelbase2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanelbase2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanelbase2.StyleMouseDown.Class = "";
            this.groupPanelbase2.StyleMouseOver.Class = "";
            this.groupPanelbase2.TabIndex = 14;
            this.groupPanelbase2.Text = "账簿信息";
            // 
            // groupPanel1
            // 
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.buttonXExport);
            this.groupPanel1.Controls.Add(this.lxSelCnt);
            this.groupPanel1.Controls.Add(this.btnQry);
            this.groupPanel1.Controls.Add(this.lxCnt);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupPanel1.Location = new System.Drawing.Point(672, 0);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(103, 366);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottomWidth = ((int)(1));
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeftWidth = ((int)(1));
            this.groupPanel1.Style.BorderRightWidth = ((int)(1));
            this.groupPanel1.Style.BorderTopWidth = ((int)(1));
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 35;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(10, 20);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 32;
            this.labelX4.Text = "总账簿数：";
            // 
            // buttonXExport
            // 
            this.buttonXExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonXExport.Location = new System.Drawing.Point(10, 193);
            this.buttonXExport.Name = "buttonXExport";
            this.buttonXExport.Size = new System.Drawing.Size(75, 25);
            this.buttonXExport.TabIndex = 11;
            this.buttonXExport.Text = "导出";
            this.buttonXExport.Click += new System.EventHandler(this.buttonXExport_Click);
            // 
            // lxSelCnt
            // 
            // 
            // 
            // 
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new System.Drawing.Point(10, 110);
            this.lxSelCnt.Name = "lxSelCnt";
            this.lxSelCnt.Size = new System.Drawing.Size(75, 23);
            this.lxSelCnt.TabIndex = 33;
            // 
            // lxCnt
            // 
            // 
            // 
            // 
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new System.Drawing.Point(10, 49);
            this.lxCnt.Name = "lxCnt";
            this.lxCnt.Size = new System.Drawing.Size(75, 23);
            this.lxCnt.TabIndex = 31;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(10, 81);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 23);
            this.labelX2.TabIndex = 34;
            this.labelX2.Text = "选择账簿数：";
            // 
            // FrmLogAcctBase
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmLogAcctBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ribbonClient.ResumeLayout(false);
            this.groupPanelbase1.ResumeLayout(false);
            this.groupPanelbase2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
