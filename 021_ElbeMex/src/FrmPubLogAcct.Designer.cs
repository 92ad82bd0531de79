namespace ElbeMex
{
    partial class FrmPubLogAcct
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.lvLogAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tbAcctNo = new DevComponents.DotNetBar.TabControlPanel();
            this.btnQryNo = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.edtAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbAcctGroup = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnQryGroup = new DevComponents.DotNetBar.ButtonX();
            this.cmbLogAcct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ribbonClient.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tbAcctNo.SuspendLayout();
            this.tbAcctGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonClient.Size = new System.Drawing.Size(724, 444);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // GroupPannel
            // 
            this.GroupPannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.Controls.Add(this.btnClose);
            this.GroupPannel.Controls.Add(this.btnOk);
            this.GroupPannel.Controls.Add(this.lvLogAcct);
            this.GroupPannel.Controls.Add(this.tabControl);
            this.GroupPannel.IsShadowEnabled = true;
            this.GroupPannel.Location = new System.Drawing.Point(10, 10);
            this.GroupPannel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(700, 420);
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
            this.GroupPannel.StyleMouseDown.Class = "";
            this.GroupPannel.StyleMouseOver.Class = "";
            this.GroupPannel.TabIndex = 17;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(594, 377);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "取消";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(513, 377);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "选择";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lvLogAcct
            // 
            this.lvLogAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvLogAcct.Border.Class = "ListViewBorder";
            this.lvLogAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvLogAcct.FullRowSelect = true;
            this.lvLogAcct.Location = new System.Drawing.Point(15, 104);
            this.lvLogAcct.Name = "lvLogAcct";
            this.lvLogAcct.Size = new System.Drawing.Size(654, 258);
            this.lvLogAcct.TabIndex = 17;
            this.lvLogAcct.UseCompatibleStateImageBehavior = false;
            this.lvLogAcct.View = System.Windows.Forms.View.Details;
            this.lvLogAcct.DoubleClick += new System.EventHandler(this.btnOk_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "账簿号";
            this.columnHeader1.Width = 280;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "账簿名";
            this.columnHeader2.Width = 280;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.BackColor = System.Drawing.Color.Transparent;
            this.tabControl.CanReorderTabs = true;
            this.tabControl.Controls.Add(this.tbAcctGroup);
            this.tabControl.Controls.Add(this.tbAcctNo);
            this.tabControl.Location = new System.Drawing.Point(15, 15);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(654, 77);
            this.tabControl.TabIndex = 16;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItem1);
            this.tabControl.Tabs.Add(this.tabItem2);
            this.tabControl.Text = "tabControl";
            // 
            // tbAcctNo
            // 
            this.tbAcctNo.Controls.Add(this.btnQryNo);
            this.tbAcctNo.Controls.Add(this.labelX1);
            this.tbAcctNo.Controls.Add(this.edtAcctNo);
            this.tbAcctNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAcctNo.Location = new System.Drawing.Point(0, 28);
            this.tbAcctNo.Name = "tbAcctNo";
            this.tbAcctNo.Padding = new System.Windows.Forms.Padding(1);
            this.tbAcctNo.Size = new System.Drawing.Size(654, 49);
            this.tbAcctNo.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tbAcctNo.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tbAcctNo.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbAcctNo.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tbAcctNo.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbAcctNo.Style.GradientAngle = 90;
            this.tbAcctNo.TabIndex = 2;
            this.tbAcctNo.TabItem = this.tabItem2;
            // 
            // btnQryNo
            // 
            this.btnQryNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQryNo.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnQryNo.Location = new System.Drawing.Point(547, 13);
            this.btnQryNo.Name = "btnQryNo";
            this.btnQryNo.Size = new System.Drawing.Size(64, 25);
            this.btnQryNo.TabIndex = 18;
            this.btnQryNo.Text = "查询";
            this.btnQryNo.Click += new System.EventHandler(this.btnQryNo_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(9, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "请输入账簿";
            // 
            // edtAcctNo
            // 
            this.edtAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAcctNo.Border.Class = "TextBoxBorder";
            this.edtAcctNo.Location = new System.Drawing.Point(87, 13);
            this.edtAcctNo.MaxLength = 35;
            this.edtAcctNo.Name = "edtAcctNo";
            this.edtAcctNo.Size = new System.Drawing.Size(454, 21);
            this.edtAcctNo.TabIndex = 14;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tbAcctNo;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "按账簿查询";
            // 
            // tbAcctGroup
            // 
            this.tbAcctGroup.Controls.Add(this.labelX3);
            this.tbAcctGroup.Controls.Add(this.btnQryGroup);
            this.tbAcctGroup.Controls.Add(this.cmbLogAcct);
            this.tbAcctGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAcctGroup.Location = new System.Drawing.Point(0, 28);
            this.tbAcctGroup.Name = "tbAcctGroup";
            this.tbAcctGroup.Padding = new System.Windows.Forms.Padding(1);
            this.tbAcctGroup.Size = new System.Drawing.Size(654, 49);
            this.tbAcctGroup.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(142)))), ((int)(((byte)(179)))), ((int)(((byte)(231)))));
            this.tbAcctGroup.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.tbAcctGroup.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tbAcctGroup.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(97)))), ((int)(((byte)(156)))));
            this.tbAcctGroup.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tbAcctGroup.Style.GradientAngle = 90;
            this.tbAcctGroup.TabIndex = 1;
            this.tbAcctGroup.TabItem = this.tabItem1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(10, 14);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "请选择组名";
            // 
            // btnQryGroup
            // 
            this.btnQryGroup.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQryGroup.BackColor = System.Drawing.Color.Transparent;
            this.btnQryGroup.Location = new System.Drawing.Point(554, 12);
            this.btnQryGroup.Name = "btnQryGroup";
            this.btnQryGroup.Size = new System.Drawing.Size(64, 25);
            this.btnQryGroup.TabIndex = 15;
            this.btnQryGroup.Text = "查询";
            this.btnQryGroup.Click += new System.EventHandler(this.btnQryGroup_Click);
            // 
            // cmbLogAcct
            // 
            this.cmbLogAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLogAcct.DisplayMember = "Text";
            this.cmbLogAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbLogAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLogAcct.FormattingEnabled = true;
            this.cmbLogAcct.ItemHeight = 16;
            this.cmbLogAcct.Location = new System.Drawing.Point(87, 13);
            this.cmbLogAcct.Name = "cmbLogAcct";
            this.cmbLogAcct.Size = new System.Drawing.Size(454, 22);
            this.cmbLogAcct.TabIndex = 6;
            this.cmbLogAcct.SelectedIndexChanged += new System.EventHandler(this.cmbLogAcct_SelectedIndexChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tbAcctGroup;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "按账簿组查询";
            // 
            // FrmPubLogAcct
            // 
            this.ClientSize = new System.Drawing.Size(724, 444);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmPubLogAcct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "账簿组查询";
            this.Text = "账簿组查询";
            this.Load += new System.EventHandler(this.FrmPubLogAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tbAcctNo.ResumeLayout(false);
            this.tbAcctNo.PerformLayout();
            this.tbAcctGroup.ResumeLayout(false);
            this.tbAcctGroup.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnOk;
        public DevComponents.DotNetBar.Controls.ListViewEx lvLogAcct;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tbAcctGroup;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnQryGroup;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbLogAcct;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tbAcctNo;
        private DevComponents.DotNetBar.ButtonX btnQryNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX edtAcctNo;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.ColumnHeader columnHeader2;
    }
}
