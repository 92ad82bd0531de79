namespace ElbeMex
{
    partial class FrmPubDbAcct
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.checkBoxSelectaAll = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.lvDbAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.tabControl = new DevComponents.DotNetBar.TabControl();
            this.tbAcctGroup = new DevComponents.DotNetBar.TabControlPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnQryGroup = new DevComponents.DotNetBar.ButtonX();
            this.cmbDbAcct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tbAcctNo = new DevComponents.DotNetBar.TabControlPanel();
            this.btnQryNo = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.edtAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ribbonClient.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tbAcctGroup.SuspendLayout();
            this.tbAcctNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonClient.Size = new System.Drawing.Size(724, 429);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Text = "";
            // 
            // GroupPannel
            // 
            this.GroupPannel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.Controls.Add(this.checkBoxSelectaAll);
            this.GroupPannel.Controls.Add(this.btnClose);
            this.GroupPannel.Controls.Add(this.btnOk);
            this.GroupPannel.Controls.Add(this.lvDbAcct);
            this.GroupPannel.Controls.Add(this.tabControl);
            this.GroupPannel.IsShadowEnabled = true;
            this.GroupPannel.Location = new System.Drawing.Point(10, 10);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(700, 407);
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
            this.GroupPannel.TabIndex = 16;
            // 
            // checkBoxSelectaAll
            // 
            this.checkBoxSelectaAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxSelectaAll.AutoSize = true;
            this.checkBoxSelectaAll.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxSelectaAll.BackgroundStyle.Class = "";
            this.checkBoxSelectaAll.Location = new System.Drawing.Point(15, 355);
            this.checkBoxSelectaAll.Name = "checkBoxSelectaAll";
            this.checkBoxSelectaAll.Size = new System.Drawing.Size(51, 18);
            this.checkBoxSelectaAll.TabIndex = 20;
            this.checkBoxSelectaAll.Text = "全选";
            this.checkBoxSelectaAll.CheckedChanged += new System.EventHandler(this.checkBoxSelectaAll_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(588, 355);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.btnOk.Location = new System.Drawing.Point(507, 355);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 18;
            this.btnOk.Text = "选择";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lvDbAcct
            // 
            this.lvDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDbAcct.Border.Class = "ListViewBorder";
            this.lvDbAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvDbAcct.Location = new System.Drawing.Point(15, 104);
            this.lvDbAcct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvDbAcct.Name = "lvDbAcct";
            this.lvDbAcct.Size = new System.Drawing.Size(648, 243);
            this.lvDbAcct.TabIndex = 17;
            this.lvDbAcct.UseCompatibleStateImageBehavior = false;
            this.lvDbAcct.View = System.Windows.Forms.View.Details;
            this.lvDbAcct.DoubleClick += new System.EventHandler(this.lvDbAcct_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "账号";
            this.columnHeader1.Width = 560;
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
            this.tabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl.SelectedTabIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(648, 77);
            this.tabControl.TabIndex = 16;
            this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl.Tabs.Add(this.tabItem1);
            this.tabControl.Tabs.Add(this.tabItem2);
            this.tabControl.Text = "tabControl";
            // 
            // tbAcctGroup
            // 
            this.tbAcctGroup.Controls.Add(this.labelX3);
            this.tbAcctGroup.Controls.Add(this.btnQryGroup);
            this.tbAcctGroup.Controls.Add(this.cmbDbAcct);
            this.tbAcctGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAcctGroup.Location = new System.Drawing.Point(0, 28);
            this.tbAcctGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAcctGroup.Name = "tbAcctGroup";
            this.tbAcctGroup.Padding = new System.Windows.Forms.Padding(1);
            this.tbAcctGroup.Size = new System.Drawing.Size(648, 49);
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
            this.labelX3.Location = new System.Drawing.Point(15, 15);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.btnQryGroup.Location = new System.Drawing.Point(548, 12);
            this.btnQryGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQryGroup.Name = "btnQryGroup";
            this.btnQryGroup.Size = new System.Drawing.Size(75, 25);
            this.btnQryGroup.TabIndex = 15;
            this.btnQryGroup.Text = "查询";
            this.btnQryGroup.Click += new System.EventHandler(this.btnQryGroup_Click);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 16;
            this.cmbDbAcct.Location = new System.Drawing.Point(87, 13);
            this.cmbDbAcct.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(448, 22);
            this.cmbDbAcct.Sorted = true;
            this.cmbDbAcct.TabIndex = 6;
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tbAcctGroup;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "按账户组查询";
            // 
            // tbAcctNo
            // 
            this.tbAcctNo.Controls.Add(this.btnQryNo);
            this.tbAcctNo.Controls.Add(this.labelX1);
            this.tbAcctNo.Controls.Add(this.edtAcctNo);
            this.tbAcctNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAcctNo.Location = new System.Drawing.Point(0, 28);
            this.tbAcctNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbAcctNo.Name = "tbAcctNo";
            this.tbAcctNo.Padding = new System.Windows.Forms.Padding(1);
            this.tbAcctNo.Size = new System.Drawing.Size(648, 49);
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
            this.btnQryNo.Location = new System.Drawing.Point(548, 12);
            this.btnQryNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQryNo.Name = "btnQryNo";
            this.btnQryNo.Size = new System.Drawing.Size(75, 25);
            this.btnQryNo.TabIndex = 18;
            this.btnQryNo.Text = "查询";
            this.btnQryNo.Click += new System.EventHandler(this.btnQryNo_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 17;
            this.labelX1.Text = "请输入账号";
            // 
            // edtAcctNo
            // 
            this.edtAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtAcctNo.Border.Class = "TextBoxBorder";
            this.edtAcctNo.Location = new System.Drawing.Point(87, 13);
            this.edtAcctNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtAcctNo.MaxLength = 35;
            this.edtAcctNo.Name = "edtAcctNo";
            this.edtAcctNo.Size = new System.Drawing.Size(448, 21);
            this.edtAcctNo.TabIndex = 14;
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tbAcctNo;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "按账户查询";
            // 
            // FrmPubDbAcct
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(724, 429);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmPubDbAcct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "账户组查询";
            this.Text = "账户组查询";
            this.Load += new System.EventHandler(this.FrmPubDbAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            this.GroupPannel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tbAcctGroup.ResumeLayout(false);
            this.tbAcctGroup.PerformLayout();
            this.tbAcctNo.ResumeLayout(false);
            this.tbAcctNo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnOk;
        public DevComponents.DotNetBar.Controls.ListViewEx lvDbAcct;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevComponents.DotNetBar.TabControl tabControl;
        private DevComponents.DotNetBar.TabControlPanel tbAcctGroup;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnQryGroup;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbDbAcct;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tbAcctNo;
        private DevComponents.DotNetBar.ButtonX btnQryNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX edtAcctNo;
        private DevComponents.DotNetBar.TabItem tabItem2;
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxSelectaAll;
    }
}
