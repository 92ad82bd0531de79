namespace TradeManager
{
    partial class FrmRemindPay
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        private DevComponents.DotNetBar.LabelX labelX34;
        private PubControl.UCcombox ucUnExpire;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExpireReason;
        private DevComponents.DotNetBar.LabelX labelX35;
        private PubControl.UCcombox ucIsExpire;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPS;
        public DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConBnkNam;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.Controls.TextBoxX txtConBnk;
        private DevComponents.DotNetBar.LabelX labelX43;
        private PubControl.UCcombox ucOnlineFlag;
        private DevComponents.DotNetBar.ButtonX buttonX2;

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

        private void ApplyPanelStyle(DevComponents.DotNetBar.Controls.GroupPanel panel)
        {
            panel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panel.Style.BackColorGradientAngle = 90;
            panel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panel.Style.BorderBottomWidth = 1;
            panel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panel.Style.BorderLeftWidth = 1;
            panel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panel.Style.BorderRightWidth = 1;
            panel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            panel.Style.BorderTopWidth = 1;
            panel.Style.Class = "";
            panel.Style.CornerDiameter = 4;
            panel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            panel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
        }

        private void ApplyFullPanelStyle(DevComponents.DotNetBar.Controls.GroupPanel panel)
        {
            ApplyPanelStyle(panel);
            panel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            panel.StyleMouseDown.Class = "";
            panel.StyleMouseOver.Class = "";
        }

        private void ConfigureDictCombo(PubControl.UCcombox combo, int dictIndex, System.Drawing.Point location, string name, int tabIndex)
        {
            combo.DictIndex = dictIndex;
            combo.DisplayMember = "Text";
            combo.DispMode = 0;
            combo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            combo.FormattingEnabled = true;
            combo.InitValue = "";
            combo.ItemHeight = 17;
            combo.Location = location;
            combo.Name = name;
            combo.Size = new System.Drawing.Size(121, 23);
            combo.Sorted = true;
            combo.TabIndex = tabIndex;
        }

        private void ConfigureLabel(DevComponents.DotNetBar.LabelX label, System.Drawing.Point location, string name, System.Drawing.Size size, int tabIndex, string text)
        {
            label.AutoSize = true;
            label.BackgroundStyle.Class = "";
            label.Location = location;
            label.Name = name;
            label.Size = size;
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucOnlineFlag = new PubControl.UCcombox();
            this.txtExpireReason = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.ucIsExpire = new PubControl.UCcombox();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.ucUnExpire = new PubControl.UCcombox();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtPS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.txtConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.txtConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.Location = new System.Drawing.Point(669, 136);
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.Location = new System.Drawing.Point(144, 100);
            this.txtNote.Visible = false;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(107, 100);
            this.labelX8.Size = new System.Drawing.Size(31, 18);
            this.labelX8.Visible = false;
            // 
            // groupPanel5
            // 
            this.groupPanel5.Controls.Add(this.buttonX2);
            this.groupPanel5.Controls.Add(this.txtConBnkNam);
            this.groupPanel5.Controls.Add(this.labelX42);
            this.groupPanel5.Controls.Add(this.txtConBnk);
            this.groupPanel5.Controls.Add(this.labelX43);
            this.groupPanel5.Controls.Add(this.txtPS);
            this.groupPanel5.Controls.Add(this.labelX36);
            this.groupPanel5.Location = new System.Drawing.Point(12, 905);
            this.groupPanel5.Size = new System.Drawing.Size(781, 204);
            ApplyFullPanelStyle(this.groupPanel5);
            this.groupPanel5.Text = "提示付款人信息";
            this.groupPanel5.Controls.SetChildIndex(this.ucFrTrdAttr, 0);
            this.groupPanel5.Controls.SetChildIndex(this.ucFrType, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX23, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrName, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX22, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOrgCode, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX21, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX20, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX19, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrOpBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtFrAccNo, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX36, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtPS, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX43, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtConBnk, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX42, 0);
            this.groupPanel5.Controls.SetChildIndex(this.txtConBnkNam, 0);
            this.groupPanel5.Controls.SetChildIndex(this.buttonX2, 0);
            // 
            // txtFrOpBnkNam
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX19
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrOpBnk
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Size = new System.Drawing.Size(31, 18);
            // 
            // txtFrOrgCode
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Size = new System.Drawing.Size(81, 18);
            // 
            // txtFrName
            // 
            this.txtFrName.Border.Class = "TextBoxBorder";
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Size = new System.Drawing.Size(31, 18);
            // 
            // labelX24
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Size = new System.Drawing.Size(31, 18);
            // 
            // groupPanel6
            // 
            this.groupPanel6.Location = new System.Drawing.Point(12, 799);
            ApplyFullPanelStyle(this.groupPanel6);
            // 
            // txtObject
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            // 
            // labelX25
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            // 
            // labelX26
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
            // 
            // txtContNo
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            // 
            // labelX27
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX28
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Size = new System.Drawing.Size(118, 18);
            // 
            // labelX29
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(84, 158);
            this.labelX29.Size = new System.Drawing.Size(56, 18);
            this.labelX29.Visible = false;
            // 
            // groupPanel7
            // 
            this.groupPanel7.Location = new System.Drawing.Point(12, 863);
            ApplyFullPanelStyle(this.groupPanel7);
            this.groupPanel7.Visible = false;
            // 
            // labelX33
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            this.labelX33.Visible = false;
            // 
            // txtToOpBnkNam
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.Visible = false;
            // 
            // labelX31
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Size = new System.Drawing.Size(68, 18);
            this.labelX31.Visible = false;
            // 
            // txtToOpBnk
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.Visible = false;
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Size = new System.Drawing.Size(68, 18);
            this.labelX32.Visible = false;
            // 
            // ToName
            // 
            this.ToName.Border.Class = "TextBoxBorder";
            this.ToName.Visible = false;
            // 
            // labelX78
            // 
            this.labelX78.BackgroundStyle.Class = "";
            this.labelX78.Size = new System.Drawing.Size(68, 18);
            this.labelX78.Visible = false;
            // 
            // txtToAccNo
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.Visible = false;
            // 
            // labelX37
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Size = new System.Drawing.Size(68, 18);
            this.labelX37.Visible = false;
            // 
            // groupPanel8
            // 
            this.groupPanel8.Location = new System.Drawing.Point(12, 799);
            ApplyFullPanelStyle(this.groupPanel8);
            // 
            // txtAcepOpBnkNam
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX38
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepOpBnk
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX39
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Size = new System.Drawing.Size(68, 18);
            // 
            // AcepName
            // 
            this.AcepName.Border.Class = "TextBoxBorder";
            // 
            // labelX40
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Size = new System.Drawing.Size(68, 18);
            // 
            // txtAcepAccNo
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            // 
            // labelX41
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrAccNo
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            // 
            // groupPanel3
            // 
            ApplyFullPanelStyle(this.groupPanel3);
            // 
            // txtDueDat
            // 
            this.txtDueDat.Border.Class = "TextBoxBorder";
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Size = new System.Drawing.Size(44, 18);
            // 
            // txtIssDat
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX50
            // 
            this.labelX50.BackgroundStyle.Class = "";
            this.labelX50.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            // 
            // txtBillAmt
            // 
            this.txtBillAmt.Border.Class = "TextBoxBorder";
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            // 
            // txtIdNb
            // 
            this.txtIdNb.Border.Class = "TextBoxBorder";
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Size = new System.Drawing.Size(81, 18);
            // 
            // ucFrTrdAttr
            // 
            this.ucFrTrdAttr.Visible = false;
            // 
            // groupPanel2
            // 
            ApplyFullPanelStyle(this.groupPanel2);
            // 
            // GroupPanelList
            // 
            ApplyPanelStyle(this.GroupPanelList);
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // groupPanel1
            // 
            ApplyFullPanelStyle(this.groupPanel1);
            this.groupPanel1.Text = "提示付款查询";
            // 
            // labelAmt
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
            // 
            // txtToNam
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(37, 18);
            // 
            // txtAcepNam
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            // 
            // txtFrNam
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            // 
            // txtInNb
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Size = new System.Drawing.Size(56, 18);
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            // 
            // labelX90
            // 
            this.labelX90.BackgroundStyle.Class = "";
            this.labelX90.Size = new System.Drawing.Size(81, 18);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Size = new System.Drawing.Size(844, 559);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel6, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel8, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ucOnlineFlag);
            this.groupPanel4.Controls.Add(this.txtExpireReason);
            this.groupPanel4.Controls.Add(this.labelX35);
            this.groupPanel4.Controls.Add(this.ucIsExpire);
            this.groupPanel4.Controls.Add(this.labelX34);
            this.groupPanel4.Controls.Add(this.ucUnExpire);
            this.groupPanel4.Controls.Add(this.labelX30);
            this.groupPanel4.Controls.Add(this.labelX18);
            this.groupPanel4.Controls.Add(this.txtAmt);
            this.groupPanel4.Controls.Add(this.labelX12);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 673);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 120);
            ApplyPanelStyle(this.groupPanel4);
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 74;
            this.groupPanel4.Text = "提示付款信息";
            // 
            // ucOnlineFlag
            // 
            ConfigureDictCombo(this.ucOnlineFlag, 219, new System.Drawing.Point(492, 4), "ucOnlineFlag", 10);
            // 
            // txtExpireReason
            // 
            this.txtExpireReason.Border.Class = "TextBoxBorder";
            this.txtExpireReason.Location = new System.Drawing.Point(143, 61);
            this.txtExpireReason.Name = "txtExpireReason";
            this.txtExpireReason.Size = new System.Drawing.Size(598, 21);
            this.txtExpireReason.TabIndex = 9;
            // 
            // labelX35
            // 
            ConfigureLabel(this.labelX35, new System.Drawing.Point(55, 63), "labelX35", new System.Drawing.Size(87, 18), 8, "逾期原因说明*");
            // 
            // ucIsExpire
            // 
            ConfigureDictCombo(this.ucIsExpire, 235, new System.Drawing.Point(492, 32), "ucIsExpire", 7);
            this.ucIsExpire.SelectedIndexChanged += new System.EventHandler(this.ucIsExpire_SelectedIndexChanged);
            // 
            // labelX34
            // 
            ConfigureLabel(this.labelX34, new System.Drawing.Point(429, 35), "labelX34", new System.Drawing.Size(56, 18), 6, "是否逾期");
            // 
            // ucUnExpire
            // 
            ConfigureDictCombo(this.ucUnExpire, 229, new System.Drawing.Point(143, 32), "ucUnExpire", 5);
            // 
            // labelX30
            // 
            ConfigureLabel(this.labelX30, new System.Drawing.Point(43, 35), "labelX30", new System.Drawing.Size(99, 18), 4, "未到期提示付款*");
            // 
            // labelX18
            // 
            ConfigureLabel(this.labelX18, new System.Drawing.Point(407, 7), "labelX18", new System.Drawing.Size(87, 18), 2, "线上清算标志*");
            // 
            // txtAmt
            // 
            this.txtAmt.Border.Class = "TextBoxBorder";
            this.txtAmt.Location = new System.Drawing.Point(143, 5);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(250, 21);
            this.txtAmt.TabIndex = 1;
            // 
            // labelX12
            // 
            ConfigureLabel(this.labelX12, new System.Drawing.Point(105, 10), "labelX12", new System.Drawing.Size(31, 18), 0, "金额");
            // 
            // txtPS
            // 
            this.txtPS.Border.Class = "TextBoxBorder";
            this.txtPS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPS.Location = new System.Drawing.Point(142, 114);
            this.txtPS.MaxLength = 256;
            this.txtPS.Multiline = true;
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(344, 50);
            this.txtPS.TabIndex = 97;
            // 
            // labelX36
            // 
            ConfigureLabel(this.labelX36, new System.Drawing.Point(107, 117), "labelX36", new System.Drawing.Size(31, 18), 96, "备注");
            // 
            // txtConBnkNam
            // 
            this.txtConBnkNam.Border.Class = "TextBoxBorder";
            this.txtConBnkNam.Location = new System.Drawing.Point(494, 86);
            this.txtConBnkNam.Name = "txtConBnkNam";
            this.txtConBnkNam.ReadOnly = true;
            this.txtConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtConBnkNam.TabIndex = 101;
            // 
            // labelX42
            // 
            ConfigureLabel(this.labelX42, new System.Drawing.Point(417, 88), "labelX42", new System.Drawing.Size(68, 18), 100, "承接行名称");
            // 
            // txtConBnk
            // 
            this.txtConBnk.Border.Class = "TextBoxBorder";
            this.txtConBnk.Location = new System.Drawing.Point(142, 86);
            this.txtConBnk.Name = "txtConBnk";
            this.txtConBnk.ReadOnly = true;
            this.txtConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtConBnk.TabIndex = 99;
            // 
            // labelX43
            // 
            ConfigureLabel(this.labelX43, new System.Drawing.Point(68, 88), "labelX43", new System.Drawing.Size(68, 18), 98, "承接行行号");
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Location = new System.Drawing.Point(669, 151);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.TabIndex = 102;
            this.buttonX2.Text = "提交";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // FrmRemindPay
            // 
            this.ClientSize = new System.Drawing.Size(844, 559);
            this.Name = "FrmRemindPay";
            this.TabText = "提示付款申请";
            this.Text = "提示付款申请";
            this.Load += new System.EventHandler(this.FrmRemindPay_Load);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
