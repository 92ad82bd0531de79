namespace OperManage
{
    partial class FrmOpAuth
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel4 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvTrans = new TriStateTreeView.TriStateTreeViewCtrl();
            this.panel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnTrans = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cbxAcct = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxTrans = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.tabItem4 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvLogAcct = new TriStateTreeView.TriStateTreeViewCtrl();
            this.panel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDbAcct = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnQryLogAcct = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnLogAcct = new DevComponents.DotNetBar.ButtonX();
            this.tabItem3 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvAcct = new TriStateTreeView.TriStateTreeViewCtrl();
            this.panel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lxSelCnt = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.lxCnt = new DevComponents.DotNetBar.LabelX();
            this.btnAcct = new DevComponents.DotNetBar.ButtonX();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.tvMenu = new TriStateTreeView.TriStateTreeViewCtrl();
            this.panel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnMenu = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbOpInfo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ribbonClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(394, 48);
            this.btnSubmit.Text = "查询";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click_1);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(15, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "操作员名称";
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(792, 371);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl1.TabIndex = 5;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            this.tabControl1.Tabs.Add(this.tabItem3);
            this.tabControl1.Tabs.Add(this.tabItem4);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel4
            // 
            this.tabControlPanel4.Controls.Add(this.tvTrans);
            this.tabControlPanel4.Controls.Add(this.panel6);
            this.tabControlPanel4.Controls.Add(this.panel5);
            this.tabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel4.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel4.Name = "tabControlPanel4";
            this.tabControlPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel4.Size = new System.Drawing.Size(792, 344);
            this.tabControlPanel4.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel4.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel4.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel4.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel4.Style.GradientAngle = 90;
            this.tabControlPanel4.TabIndex = 4;
            this.tabControlPanel4.TabItem = this.tabItem4;
            // 
            // tvTrans
            // 
            this.tvTrans.CheckBoxes = true;
            this.tvTrans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTrans.Enabled = false;
            this.tvTrans.Location = new System.Drawing.Point(189, 1);
            this.tvTrans.Name = "tvTrans";
            this.tvTrans.Size = new System.Drawing.Size(602, 305);
            this.tvTrans.TabIndex = 12;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel6.Controls.Add(this.btnTrans);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(189, 306);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(602, 37);
            this.panel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel6.Style.BackColorGradientAngle = 90;
            this.panel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel6.Style.BorderBottomWidth = 1;
            this.panel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel6.Style.BorderLeftWidth = 1;
            this.panel6.Style.BorderRightWidth = 1;
            this.panel6.Style.BorderTopWidth = 1;
            this.panel6.Style.Class = "";
            this.panel6.Style.CornerDiameter = 4;
            this.panel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel6.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel6.StyleMouseDown.Class = "";
            this.panel6.StyleMouseOver.Class = "";
            this.panel6.TabIndex = 11;
            // 
            // btnTrans
            // 
            this.btnTrans.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnTrans.Location = new System.Drawing.Point(424, 3);
            this.btnTrans.Name = "btnTrans";
            this.btnTrans.Size = new System.Drawing.Size(75, 25);
            this.btnTrans.TabIndex = 9;
            this.btnTrans.Text = "保存";
            this.btnTrans.Click += new System.EventHandler(this.btnTrans_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel5.Controls.Add(this.cbxAcct);
            this.panel5.Controls.Add(this.cbxTrans);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(1, 1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(188, 342);
            this.panel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel5.Style.BackColorGradientAngle = 90;
            this.panel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel5.Style.BorderBottomWidth = 1;
            this.panel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel5.Style.BorderLeftWidth = 1;
            this.panel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel5.Style.BorderRightWidth = 1;
            this.panel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panel5.Style.BorderTopWidth = 1;
            this.panel5.Style.Class = "";
            this.panel5.Style.CornerDiameter = 4;
            this.panel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel5.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel5.StyleMouseDown.Class = "";
            this.panel5.StyleMouseOver.Class = "";
            this.panel5.TabIndex = 10;
            // 
            // cbxAcct
            // 
            this.cbxAcct.AutoSize = true;
            this.cbxAcct.BackColor = System.Drawing.Color.Transparent;
            this.cbxAcct.BackgroundStyle.Class = "";
            this.cbxAcct.Enabled = false;
            this.cbxAcct.Location = new System.Drawing.Point(14, 37);
            this.cbxAcct.Name = "cbxAcct";
            this.cbxAcct.Size = new System.Drawing.Size(113, 18);
            this.cbxAcct.TabIndex = 0;
            this.cbxAcct.Text = "是否按账号约束";
            // 
            // cbxTrans
            // 
            this.cbxTrans.AutoSize = true;
            this.cbxTrans.BackColor = System.Drawing.Color.Transparent;
            this.cbxTrans.BackgroundStyle.Class = "";
            this.cbxTrans.Enabled = false;
            this.cbxTrans.Location = new System.Drawing.Point(14, 84);
            this.cbxTrans.Name = "cbxTrans";
            this.cbxTrans.Size = new System.Drawing.Size(138, 18);
            this.cbxTrans.TabIndex = 0;
            this.cbxTrans.Text = "是否按业务种类约束";
            this.cbxTrans.CheckedChanged += new System.EventHandler(this.cbxTrans_CheckedChanged);
            // 
            // tabItem4
            // 
            this.tabItem4.AttachedControl = this.tabControlPanel4;
            this.tabItem4.Name = "tabItem4";
            this.tabItem4.Text = "复核设置";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.tvLogAcct);
            this.tabControlPanel3.Controls.Add(this.panel3);
            this.tabControlPanel3.Controls.Add(this.panel4);
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(792, 344);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem3;
            // 
            // tvLogAcct
            // 
            this.tvLogAcct.CheckBoxes = true;
            this.tvLogAcct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvLogAcct.Location = new System.Drawing.Point(1, 42);
            this.tvLogAcct.Name = "tvLogAcct";
            this.tvLogAcct.Size = new System.Drawing.Size(790, 262);
            this.tvLogAcct.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel3.Controls.Add(this.cmbDbAcct);
            this.panel3.Controls.Add(this.labelX2);
            this.panel3.Controls.Add(this.btnQryLogAcct);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(790, 41);
            this.panel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel3.Style.BackColorGradientAngle = 90;
            this.panel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel3.Style.BorderBottomWidth = 1;
            this.panel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel3.Style.BorderLeftWidth = 1;
            this.panel3.Style.BorderRightWidth = 1;
            this.panel3.Style.BorderTopWidth = 1;
            this.panel3.Style.Class = "";
            this.panel3.Style.CornerDiameter = 4;
            this.panel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel3.StyleMouseDown.Class = "";
            this.panel3.StyleMouseOver.Class = "";
            this.panel3.TabIndex = 8;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.Location = new System.Drawing.Point(71, 8);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(511, 22);
            this.cmbDbAcct.TabIndex = 2;
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(13, 11);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "选择账户";
            // 
            // btnQryLogAcct
            // 
            this.btnQryLogAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryLogAcct.BackColor = System.Drawing.Color.Transparent;
            this.btnQryLogAcct.Location = new System.Drawing.Point(588, 8);
            this.btnQryLogAcct.Name = "btnQryLogAcct";
            this.btnQryLogAcct.Size = new System.Drawing.Size(75, 25);
            this.btnQryLogAcct.TabIndex = 3;
            this.btnQryLogAcct.Text = "查询";
            this.btnQryLogAcct.Click += new System.EventHandler(this.btnQryLogAcct_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel4.Controls.Add(this.btnLogAcct);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(1, 304);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(790, 39);
            this.panel4.Style.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel4.Style.BackColorGradientAngle = 90;
            this.panel4.Style.BorderBottomWidth = 1;
            this.panel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel4.Style.BorderLeftWidth = 1;
            this.panel4.Style.BorderRightWidth = 1;
            this.panel4.Style.BorderTopWidth = 1;
            this.panel4.Style.Class = "";
            this.panel4.Style.CornerDiameter = 4;
            this.panel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel4.StyleMouseDown.Class = "";
            this.panel4.StyleMouseOver.Class = "";
            this.panel4.TabIndex = 9;
            // 
            // btnLogAcct
            // 
            this.btnLogAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLogAcct.Location = new System.Drawing.Point(600, 6);
            this.btnLogAcct.Name = "btnLogAcct";
            this.btnLogAcct.Size = new System.Drawing.Size(75, 25);
            this.btnLogAcct.TabIndex = 4;
            this.btnLogAcct.Text = "保存";
            this.btnLogAcct.Click += new System.EventHandler(this.btnLogAcct_Click);
            // 
            // tabItem3
            // 
            this.tabItem3.AttachedControl = this.tabControlPanel3;
            this.tabItem3.Name = "tabItem3";
            this.tabItem3.Text = "账簿权限";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel2.Controls.Add(this.tvAcct);
            this.tabControlPanel2.Controls.Add(this.panel1);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(792, 344);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem2;
            // 
            // tvAcct
            // 
            this.tvAcct.CheckBoxes = true;
            this.tvAcct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvAcct.Location = new System.Drawing.Point(1, 1);
            this.tvAcct.Name = "tvAcct";
            this.tvAcct.Size = new System.Drawing.Size(790, 309);
            this.tvAcct.TabIndex = 5;
            this.tvAcct.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvAcct_NodeMouseClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel1.Controls.Add(this.labelX3);
            this.panel1.Controls.Add(this.lxSelCnt);
            this.panel1.Controls.Add(this.labelX4);
            this.panel1.Controls.Add(this.lxCnt);
            this.panel1.Controls.Add(this.btnAcct);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(1, 310);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(790, 33);
            this.panel1.Style.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel1.Style.BackColorGradientAngle = 90;
            this.panel1.Style.BorderBottomWidth = 1;
            this.panel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel1.Style.BorderLeftWidth = 1;
            this.panel1.Style.BorderRightWidth = 1;
            this.panel1.Style.BorderTopWidth = 1;
            this.panel1.Style.Class = "";
            this.panel1.Style.CornerDiameter = 4;
            this.panel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel1.StyleMouseDown.Class = "";
            this.panel1.StyleMouseOver.Class = "";
            this.panel1.TabIndex = 8;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(14, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(118, 18);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "该账户组总账户数：";
            // 
            // lxSelCnt
            // 
            this.lxSelCnt.BackColor = System.Drawing.Color.Transparent;
            this.lxSelCnt.BackgroundStyle.Class = "";
            this.lxSelCnt.Location = new System.Drawing.Point(361, 6);
            this.lxSelCnt.Name = "lxSelCnt";
            this.lxSelCnt.Size = new System.Drawing.Size(69, 23);
            this.lxSelCnt.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(231, 8);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(130, 18);
            this.labelX4.TabIndex = 6;
            this.labelX4.Text = "该账户组已选账户数：";
            // 
            // lxCnt
            // 
            this.lxCnt.BackColor = System.Drawing.Color.Transparent;
            this.lxCnt.BackgroundStyle.Class = "";
            this.lxCnt.Location = new System.Drawing.Point(137, 6);
            this.lxCnt.Name = "lxCnt";
            this.lxCnt.Size = new System.Drawing.Size(69, 23);
            this.lxCnt.TabIndex = 7;
            // 
            // btnAcct
            // 
            this.btnAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcct.Location = new System.Drawing.Point(600, 1);
            this.btnAcct.Name = "btnAcct";
            this.btnAcct.Size = new System.Drawing.Size(75, 25);
            this.btnAcct.TabIndex = 4;
            this.btnAcct.Text = "保存";
            this.btnAcct.Click += new System.EventHandler(this.btnAcct_Click);
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel2;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "账户权限";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.tabControlPanel1.Controls.Add(this.tvMenu);
            this.tabControlPanel1.Controls.Add(this.panel2);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(792, 344);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // tvMenu
            // 
            this.tvMenu.CheckBoxes = true;
            this.tvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenu.Location = new System.Drawing.Point(1, 1);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.Size = new System.Drawing.Size(790, 305);
            this.tvMenu.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel2.Controls.Add(this.btnMenu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(1, 306);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 37);
            this.panel2.Style.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel2.Style.BackColorGradientAngle = 90;
            this.panel2.Style.BorderBottomWidth = 1;
            this.panel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel2.Style.BorderLeftWidth = 1;
            this.panel2.Style.BorderRightWidth = 1;
            this.panel2.Style.BorderTopWidth = 1;
            this.panel2.Style.Class = "";
            this.panel2.Style.CornerDiameter = 4;
            this.panel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panel2.StyleMouseDown.Class = "";
            this.panel2.StyleMouseOver.Class = "";
            this.panel2.TabIndex = 6;
            // 
            // btnMenu
            // 
            this.btnMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu.Location = new System.Drawing.Point(600, 3);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(75, 25);
            this.btnMenu.TabIndex = 4;
            this.btnMenu.Text = "保存";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "菜单权限";
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbOpInfo);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(798, 85);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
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
            this.groupPanel1.TabIndex = 6;
            this.groupPanel1.Text = "选择操作员";
            // 
            // cmbOpInfo
            // 
            this.cmbOpInfo.DisplayMember = "Text";
            this.cmbOpInfo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOpInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOpInfo.FormattingEnabled = true;
            this.cmbOpInfo.Location = new System.Drawing.Point(92, 12);
            this.cmbOpInfo.Name = "cmbOpInfo";
            this.cmbOpInfo.Size = new System.Drawing.Size(273, 22);
            this.cmbOpInfo.TabIndex = 0;
            this.cmbOpInfo.SelectedIndexChanged += new System.EventHandler(this.cmbOpInfo_SelectedIndexChanged);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tabControl1);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 105);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(798, 395);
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
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 7;
            this.groupPanel2.Text = "权限设置";
            // 
            // FrmOpAuth
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmOpAuth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "操作员权限设置";
            this.Text = "操作员权限设置";
            this.Load += new System.EventHandler(this.FrmOpAuth_Load);
            this.ribbonClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabControlPanel3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.tabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem3;
        private DevComponents.DotNetBar.ButtonX btnMenu;
        private DevComponents.DotNetBar.ButtonX btnAcct;
        private DevComponents.DotNetBar.ButtonX btnLogAcct;
        private DevComponents.DotNetBar.ButtonX btnQryLogAcct;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbOpInfo;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDbAcct;
        private TriStateTreeView.TriStateTreeViewCtrl tvAcct;
        private TriStateTreeView.TriStateTreeViewCtrl tvMenu;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem4;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxTrans;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxAcct;
        private DevComponents.DotNetBar.ButtonX btnTrans;
        private DevComponents.DotNetBar.LabelX lxSelCnt;
        private DevComponents.DotNetBar.LabelX lxCnt;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.GroupPanel panel1;
        private DevComponents.DotNetBar.Controls.GroupPanel panel3;
        private DevComponents.DotNetBar.Controls.GroupPanel panel2;
        private DevComponents.DotNetBar.Controls.GroupPanel panel4;
        private TriStateTreeView.TriStateTreeViewCtrl tvTrans;
        private DevComponents.DotNetBar.Controls.GroupPanel panel6;
        private DevComponents.DotNetBar.Controls.GroupPanel panel5;
        private TriStateTreeView.TriStateTreeViewCtrl tvLogAcct;
        private ZenbeNor.csDataImport OpInfo;
    }
}
