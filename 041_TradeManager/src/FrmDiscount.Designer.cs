namespace TradeManager
{
    partial class FrmDiscount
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

        private void InitializeComponent()
        {
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX20 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX21 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX11 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX4 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX7 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX10 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucTransFlg = new PubControl.UCcombox();
            this.ucAccountFlg = new PubControl.UCcombox();
            this.ucTXTyp = new PubControl.UCcombox();
            this.dtAppDat = new System.Windows.Forms.DateTimePicker();
            this.buttonCount = new DevComponents.DotNetBar.ButtonX();
            this.txtRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtTotalPayAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel8 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDBKOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.txtDBKOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.txtDBKNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.txtDBKAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uCcombox2 = new PubControl.UCcombox();
            this.txtAOABnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtAOABnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtAOAAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtDscConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtDscConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.ucDscTyp = new PubControl.UCcombox();
            this.txtFrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtDscNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.ucIDNB = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtContactNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAddContact = new DevComponents.DotNetBar.ButtonX();
            this.txtInvoiceNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel8.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.txtInvoiceNo);
            this.groupPanel2.Controls.Add(this.labelX37);
            this.groupPanel2.Controls.Add(this.btnAddContact);
            this.groupPanel2.Controls.Add(this.txtContactNo);
            this.groupPanel2.Controls.Add(this.labelX31);
            this.groupPanel2.Controls.Add(this.ucIDNB);
            this.groupPanel2.Controls.Add(this.labelX28);
            this.groupPanel2.Controls.Add(this.chkAll);
            this.groupPanel2.Size = new System.Drawing.Size(781, 295);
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
            this.groupPanel2.Controls.SetChildIndex(this.chkAll, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX28, 0);
            this.groupPanel2.Controls.SetChildIndex(this.ucIDNB, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX31, 0);
            this.groupPanel2.Controls.SetChildIndex(this.txtContactNo, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnAddContact, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX37, 0);
            this.groupPanel2.Controls.SetChildIndex(this.txtInvoiceNo, 0);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Location = new System.Drawing.Point(18, 19);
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
            this.GroupPanelList.StyleMouseDown.Class = "";
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            this.lstRecv.HideCheckColumn = false;
            this.lstRecv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstRecv_MouseDoubleClick);
            // 
            // groupPanel1
            // 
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
            this.groupPanel1.Text = "贴现申请查询";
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
            // cmbDbAcct
            // 
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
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
            this.ribbonClient.Controls.Add(this.groupPanel6);
            this.ribbonClient.Controls.Add(this.groupPanel5);
            this.ribbonClient.Controls.Add(this.groupPanel8);
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Size = new System.Drawing.Size(839, 549);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel8, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel6, 0);
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.textBoxX20);
            this.groupPanel3.Controls.Add(this.labelX26);
            this.groupPanel3.Controls.Add(this.textBoxX21);
            this.groupPanel3.Controls.Add(this.labelX27);
            this.groupPanel3.Controls.Add(this.textBoxX11);
            this.groupPanel3.Controls.Add(this.labelX16);
            this.groupPanel3.Controls.Add(this.textBoxX4);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.textBoxX3);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.textBoxX7);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.textBoxX10);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.txtAcctName);
            this.groupPanel3.Controls.Add(this.labelX15);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(12, 607);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(781, 149);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.Class = "";
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 25;
            this.groupPanel3.Text = "电子票据信息";
            this.groupPanel3.Visible = false;
            // 
            // textBoxX20
            // 
            this.textBoxX20.Border.Class = "TextBoxBorder";
            this.textBoxX20.Enabled = false;
            this.textBoxX20.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX20.Location = new System.Drawing.Point(492, 93);
            this.textBoxX20.MaxLength = 34;
            this.textBoxX20.Name = "textBoxX20";
            this.textBoxX20.Size = new System.Drawing.Size(250, 21);
            this.textBoxX20.TabIndex = 89;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(430, 96);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
            this.labelX26.TabIndex = 88;
            this.labelX26.Text = "发票号码";
            // 
            // textBoxX21
            // 
            this.textBoxX21.Border.Class = "TextBoxBorder";
            this.textBoxX21.Enabled = false;
            this.textBoxX21.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX21.Location = new System.Drawing.Point(143, 93);
            this.textBoxX21.MaxLength = 34;
            this.textBoxX21.Name = "textBoxX21";
            this.textBoxX21.Size = new System.Drawing.Size(250, 21);
            this.textBoxX21.TabIndex = 87;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(56, 96);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(81, 18);
            this.labelX27.TabIndex = 86;
            this.labelX27.Text = "交易合同编号";
            // 
            // textBoxX11
            // 
            this.textBoxX11.Border.Class = "TextBoxBorder";
            this.textBoxX11.Enabled = false;
            this.textBoxX11.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX11.Location = new System.Drawing.Point(143, 37);
            this.textBoxX11.MaxLength = 34;
            this.textBoxX11.Name = "textBoxX11";
            this.textBoxX11.Size = new System.Drawing.Size(250, 21);
            this.textBoxX11.TabIndex = 85;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(82, 40);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(56, 18);
            this.labelX16.TabIndex = 84;
            this.labelX16.Text = "票据种类";
            // 
            // textBoxX4
            // 
            this.textBoxX4.Border.Class = "TextBoxBorder";
            this.textBoxX4.Enabled = false;
            this.textBoxX4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX4.Location = new System.Drawing.Point(492, 64);
            this.textBoxX4.MaxLength = 34;
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new System.Drawing.Size(250, 21);
            this.textBoxX4.TabIndex = 83;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(442, 67);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(44, 18);
            this.labelX11.TabIndex = 82;
            this.labelX11.Text = "到期日";
            // 
            // textBoxX3
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Enabled = false;
            this.textBoxX3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX3.Location = new System.Drawing.Point(492, 37);
            this.textBoxX3.MaxLength = 34;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(250, 21);
            this.textBoxX3.TabIndex = 81;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(406, 40);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(81, 18);
            this.labelX12.TabIndex = 80;
            this.labelX12.Text = "贴现实付金额";
            // 
            // textBoxX7
            // 
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Enabled = false;
            this.textBoxX7.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX7.Location = new System.Drawing.Point(143, 64);
            this.textBoxX7.MaxLength = 34;
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(250, 21);
            this.textBoxX7.TabIndex = 79;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(81, 67);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 78;
            this.labelX13.Text = "出票日期";
            // 
            // textBoxX10
            // 
            this.textBoxX10.Border.Class = "TextBoxBorder";
            this.textBoxX10.Enabled = false;
            this.textBoxX10.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX10.Location = new System.Drawing.Point(492, 10);
            this.textBoxX10.MaxLength = 34;
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.Size = new System.Drawing.Size(250, 21);
            this.textBoxX10.TabIndex = 77;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(430, 13);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            this.labelX14.TabIndex = 76;
            this.labelX14.Text = "票据金额";
            // 
            // txtAcctName
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Enabled = false;
            this.txtAcctName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcctName.Location = new System.Drawing.Point(143, 10);
            this.txtAcctName.MaxLength = 34;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(250, 21);
            this.txtAcctName.TabIndex = 75;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(56, 13);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(81, 18);
            this.labelX15.TabIndex = 74;
            this.labelX15.Text = "电子票据号码";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.ucTransFlg);
            this.groupPanel4.Controls.Add(this.ucAccountFlg);
            this.groupPanel4.Controls.Add(this.ucTXTyp);
            this.groupPanel4.Controls.Add(this.dtAppDat);
            this.groupPanel4.Controls.Add(this.buttonCount);
            this.groupPanel4.Controls.Add(this.txtRate);
            this.groupPanel4.Controls.Add(this.labelX18);
            this.groupPanel4.Controls.Add(this.labelX19);
            this.groupPanel4.Controls.Add(this.txtTotalPayAmt);
            this.groupPanel4.Controls.Add(this.labelX20);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 607);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 128);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 26;
            this.groupPanel4.Text = "贴现信息";
            // 
            // ucTransFlg
            // 
            this.ucTransFlg.DictIndex = 212;
            this.ucTransFlg.DisplayMember = "Text";
            this.ucTransFlg.DispMode = 0;
            this.ucTransFlg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucTransFlg.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucTransFlg.FormattingEnabled = true;
            this.ucTransFlg.InitValue = "";
            this.ucTransFlg.ItemHeight = 17;
            this.ucTransFlg.Location = new System.Drawing.Point(494, 64);
            this.ucTransFlg.Name = "ucTransFlg";
            this.ucTransFlg.Size = new System.Drawing.Size(121, 23);
            this.ucTransFlg.Sorted = true;
            this.ucTransFlg.TabIndex = 90;
            // 
            // ucAccountFlg
            // 
            this.ucAccountFlg.DictIndex = 219;
            this.ucAccountFlg.DisplayMember = "Text";
            this.ucAccountFlg.DispMode = 0;
            this.ucAccountFlg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucAccountFlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAccountFlg.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAccountFlg.FormattingEnabled = true;
            this.ucAccountFlg.InitValue = "";
            this.ucAccountFlg.ItemHeight = 17;
            this.ucAccountFlg.Location = new System.Drawing.Point(145, 64);
            this.ucAccountFlg.Name = "ucAccountFlg";
            this.ucAccountFlg.Size = new System.Drawing.Size(121, 23);
            this.ucAccountFlg.Sorted = true;
            this.ucAccountFlg.TabIndex = 89;
            // 
            // ucTXTyp
            // 
            this.ucTXTyp.DictIndex = 217;
            this.ucTXTyp.DisplayMember = "Text";
            this.ucTXTyp.DispMode = 0;
            this.ucTXTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucTXTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucTXTyp.FormattingEnabled = true;
            this.ucTXTyp.InitValue = "";
            this.ucTXTyp.ItemHeight = 17;
            this.ucTXTyp.Location = new System.Drawing.Point(494, 8);
            this.ucTXTyp.Name = "ucTXTyp";
            this.ucTXTyp.Size = new System.Drawing.Size(121, 23);
            this.ucTXTyp.Sorted = true;
            this.ucTXTyp.TabIndex = 88;
            // 
            // dtAppDat
            // 
            this.dtAppDat.Enabled = false;
            this.dtAppDat.Location = new System.Drawing.Point(144, 11);
            this.dtAppDat.Name = "dtAppDat";
            this.dtAppDat.Size = new System.Drawing.Size(249, 21);
            this.dtAppDat.TabIndex = 87;
            // 
            // buttonCount
            // 
            this.buttonCount.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonCount.Location = new System.Drawing.Point(350, 37);
            this.buttonCount.Name = "buttonCount";
            this.buttonCount.Size = new System.Drawing.Size(43, 23);
            this.buttonCount.TabIndex = 86;
            this.buttonCount.Text = "试算";
            this.buttonCount.Click += new System.EventHandler(this.buttonCount_Click);
            // 
            // txtRate
            // 
            this.txtRate.Border.Class = "TextBoxBorder";
            this.txtRate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtRate.Location = new System.Drawing.Point(144, 37);
            this.txtRate.MaxLength = 34;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(204, 21);
            this.txtRate.TabIndex = 85;
            this.txtRate.Text = "0.00";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(93, 40);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(50, 18);
            this.labelX18.TabIndex = 84;
            this.labelX18.Text = "年利率*";
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(405, 67);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(81, 18);
            this.labelX19.TabIndex = 82;
            this.labelX19.Text = "不得转让标记";
            // 
            // txtTotalPayAmt
            // 
            this.txtTotalPayAmt.Border.Class = "TextBoxBorder";
            this.txtTotalPayAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTotalPayAmt.Location = new System.Drawing.Point(493, 37);
            this.txtTotalPayAmt.MaxLength = 34;
            this.txtTotalPayAmt.Name = "txtTotalPayAmt";
            this.txtTotalPayAmt.ReadOnly = true;
            this.txtTotalPayAmt.Size = new System.Drawing.Size(250, 21);
            this.txtTotalPayAmt.TabIndex = 81;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(394, 40);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(93, 18);
            this.labelX20.TabIndex = 80;
            this.labelX20.Text = "贴现实付总金额";
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(57, 67);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(87, 18);
            this.labelX21.TabIndex = 78;
            this.labelX21.Text = "线上清算标记*";
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(455, 13);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(31, 18);
            this.labelX22.TabIndex = 76;
            this.labelX22.Text = "种类";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(82, 13);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(56, 18);
            this.labelX23.TabIndex = 74;
            this.labelX23.Text = "申请日期";
            // 
            // groupPanel8
            // 
            this.groupPanel8.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel8.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel8.Controls.Add(this.txtDBKOpBnkNam);
            this.groupPanel8.Controls.Add(this.labelX38);
            this.groupPanel8.Controls.Add(this.txtDBKOpBnk);
            this.groupPanel8.Controls.Add(this.labelX39);
            this.groupPanel8.Controls.Add(this.txtDBKNam);
            this.groupPanel8.Controls.Add(this.labelX40);
            this.groupPanel8.Controls.Add(this.txtDBKAccNo);
            this.groupPanel8.Controls.Add(this.labelX41);
            this.groupPanel8.IsShadowEnabled = true;
            this.groupPanel8.Location = new System.Drawing.Point(12, 741);
            this.groupPanel8.Name = "groupPanel8";
            this.groupPanel8.Size = new System.Drawing.Size(781, 99);
            this.groupPanel8.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel8.Style.BackColorGradientAngle = 90;
            this.groupPanel8.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel8.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderBottomWidth = 1;
            this.groupPanel8.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel8.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderLeftWidth = 1;
            this.groupPanel8.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderRightWidth = 1;
            this.groupPanel8.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel8.Style.BorderTopWidth = 1;
            this.groupPanel8.Style.Class = "";
            this.groupPanel8.Style.CornerDiameter = 4;
            this.groupPanel8.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel8.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel8.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel8.StyleMouseDown.Class = "";
            this.groupPanel8.StyleMouseOver.Class = "";
            this.groupPanel8.TabIndex = 27;
            this.groupPanel8.Text = "贴入人信息";
            // 
            // txtDBKOpBnkNam
            // 
            this.txtDBKOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtDBKOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDBKOpBnkNam.Location = new System.Drawing.Point(493, 37);
            this.txtDBKOpBnkNam.MaxLength = 34;
            this.txtDBKOpBnkNam.Name = "txtDBKOpBnkNam";
            this.txtDBKOpBnkNam.ReadOnly = true;
            this.txtDBKOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtDBKOpBnkNam.TabIndex = 73;
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Location = new System.Drawing.Point(418, 40);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(68, 18);
            this.labelX38.TabIndex = 72;
            this.labelX38.Text = "开户行名称";
            // 
            // txtDBKOpBnk
            // 
            this.txtDBKOpBnk.Border.Class = "TextBoxBorder";
            this.txtDBKOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDBKOpBnk.Location = new System.Drawing.Point(144, 37);
            this.txtDBKOpBnk.MaxLength = 34;
            this.txtDBKOpBnk.Name = "txtDBKOpBnk";
            this.txtDBKOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtDBKOpBnk.TabIndex = 71;
            this.txtDBKOpBnk.Leave += new System.EventHandler(this.txtDBKOpBnk_Leave);
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new System.Drawing.Point(70, 40);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(74, 18);
            this.labelX39.TabIndex = 70;
            this.labelX39.Text = "开户行行号*";
            // 
            // txtDBKNam
            // 
            this.txtDBKNam.Border.Class = "TextBoxBorder";
            this.txtDBKNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDBKNam.Location = new System.Drawing.Point(493, 8);
            this.txtDBKNam.MaxLength = 34;
            this.txtDBKNam.Name = "txtDBKNam";
            this.txtDBKNam.Size = new System.Drawing.Size(250, 21);
            this.txtDBKNam.TabIndex = 67;
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Location = new System.Drawing.Point(418, 11);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(74, 18);
            this.labelX40.TabIndex = 66;
            this.labelX40.Text = "贴入人名称*";
            // 
            // txtDBKAccNo
            // 
            this.txtDBKAccNo.Border.Class = "TextBoxBorder";
            this.txtDBKAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDBKAccNo.Location = new System.Drawing.Point(145, 8);
            this.txtDBKAccNo.MaxLength = 34;
            this.txtDBKAccNo.Name = "txtDBKAccNo";
            this.txtDBKAccNo.Size = new System.Drawing.Size(249, 21);
            this.txtDBKAccNo.TabIndex = 65;
            this.txtDBKAccNo.Text = "0";
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Location = new System.Drawing.Point(70, 11);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(74, 18);
            this.labelX41.TabIndex = 61;
            this.labelX41.Text = "贴入人账号*";
            // 
            // groupPanel5
            // 
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.uCcombox2);
            this.groupPanel5.Controls.Add(this.txtAOABnkNam);
            this.groupPanel5.Controls.Add(this.labelX8);
            this.groupPanel5.Controls.Add(this.txtAOABnk);
            this.groupPanel5.Controls.Add(this.labelX17);
            this.groupPanel5.Controls.Add(this.txtAOAAccNo);
            this.groupPanel5.Controls.Add(this.labelX25);
            this.groupPanel5.IsShadowEnabled = true;
            this.groupPanel5.Location = new System.Drawing.Point(12, 846);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(781, 99);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel5.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderBottomWidth = 1;
            this.groupPanel5.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel5.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderLeftWidth = 1;
            this.groupPanel5.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderRightWidth = 1;
            this.groupPanel5.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel5.Style.BorderTopWidth = 1;
            this.groupPanel5.Style.Class = "";
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 28;
            this.groupPanel5.Text = "入账信息";
            // 
            // uCcombox2
            // 
            this.uCcombox2.DictIndex = 231;
            this.uCcombox2.DisplayMember = "Text";
            this.uCcombox2.DispMode = 0;
            this.uCcombox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcombox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcombox2.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcombox2.FormattingEnabled = true;
            this.uCcombox2.InitValue = "";
            this.uCcombox2.ItemHeight = 17;
            this.uCcombox2.Location = new System.Drawing.Point(144, 37);
            this.uCcombox2.Name = "uCcombox2";
            this.uCcombox2.Size = new System.Drawing.Size(97, 23);
            this.uCcombox2.Sorted = true;
            this.uCcombox2.TabIndex = 89;
            this.uCcombox2.SelectedIndexChanged += new System.EventHandler(this.uCcombox2_SelectedIndexChanged);
            // 
            // txtAOABnkNam
            // 
            this.txtAOABnkNam.Border.Class = "TextBoxBorder";
            this.txtAOABnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAOABnkNam.Location = new System.Drawing.Point(493, 37);
            this.txtAOABnkNam.MaxLength = 34;
            this.txtAOABnkNam.Name = "txtAOABnkNam";
            this.txtAOABnkNam.ReadOnly = true;
            this.txtAOABnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtAOABnkNam.TabIndex = 73;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(418, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 72;
            this.labelX8.Text = "入账行名称";
            // 
            // txtAOABnk
            // 
            this.txtAOABnk.Border.Class = "TextBoxBorder";
            this.txtAOABnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAOABnk.Location = new System.Drawing.Point(243, 37);
            this.txtAOABnk.MaxLength = 34;
            this.txtAOABnk.Name = "txtAOABnk";
            this.txtAOABnk.ReadOnly = true;
            this.txtAOABnk.Size = new System.Drawing.Size(150, 21);
            this.txtAOABnk.TabIndex = 71;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(70, 40);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(74, 18);
            this.labelX17.TabIndex = 70;
            this.labelX17.Text = "入账行行号*";
            // 
            // txtAOAAccNo
            // 
            this.txtAOAAccNo.Border.Class = "TextBoxBorder";
            this.txtAOAAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAOAAccNo.Location = new System.Drawing.Point(145, 8);
            this.txtAOAAccNo.MaxLength = 34;
            this.txtAOAAccNo.Name = "txtAOAAccNo";
            this.txtAOAAccNo.Size = new System.Drawing.Size(249, 21);
            this.txtAOAAccNo.TabIndex = 65;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(82, 11);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(62, 18);
            this.labelX25.TabIndex = 61;
            this.labelX25.Text = "入账账号*";
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.Location = new System.Drawing.Point(668, 167);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 25);
            this.btnConfirm.TabIndex = 81;
            this.btnConfirm.Text = "提交";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // groupPanel6
            // 
            this.groupPanel6.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.txtNote);
            this.groupPanel6.Controls.Add(this.labelX24);
            this.groupPanel6.Controls.Add(this.txtDscConBnkNam);
            this.groupPanel6.Controls.Add(this.labelX35);
            this.groupPanel6.Controls.Add(this.txtDscConBnk);
            this.groupPanel6.Controls.Add(this.labelX36);
            this.groupPanel6.Controls.Add(this.ucDscTyp);
            this.groupPanel6.Controls.Add(this.txtFrOpBnkNam);
            this.groupPanel6.Controls.Add(this.labelX29);
            this.groupPanel6.Controls.Add(this.txtFrOpBnk);
            this.groupPanel6.Controls.Add(this.btnConfirm);
            this.groupPanel6.Controls.Add(this.labelX30);
            this.groupPanel6.Controls.Add(this.txtFrOrgCode);
            this.groupPanel6.Controls.Add(this.labelX32);
            this.groupPanel6.Controls.Add(this.txtDscNam);
            this.groupPanel6.Controls.Add(this.labelX33);
            this.groupPanel6.Controls.Add(this.labelX34);
            this.groupPanel6.IsShadowEnabled = true;
            this.groupPanel6.Location = new System.Drawing.Point(12, 951);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(781, 225);
            this.groupPanel6.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel6.Style.BackColorGradientAngle = 90;
            this.groupPanel6.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel6.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderBottomWidth = 1;
            this.groupPanel6.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel6.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderLeftWidth = 1;
            this.groupPanel6.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderRightWidth = 1;
            this.groupPanel6.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel6.Style.BorderTopWidth = 1;
            this.groupPanel6.Style.Class = "";
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel6.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel6.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel6.StyleMouseDown.Class = "";
            this.groupPanel6.StyleMouseOver.Class = "";
            this.groupPanel6.TabIndex = 29;
            this.groupPanel6.Text = "贴现申请人信息";
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNote.Location = new System.Drawing.Point(144, 128);
            this.txtNote.MaxLength = 256;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(345, 52);
            this.txtNote.TabIndex = 99;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(107, 131);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(31, 18);
            this.labelX24.TabIndex = 98;
            this.labelX24.Text = "备注";
            // 
            // txtDscConBnkNam
            // 
            this.txtDscConBnkNam.Border.Class = "TextBoxBorder";
            this.txtDscConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDscConBnkNam.Location = new System.Drawing.Point(492, 99);
            this.txtDscConBnkNam.MaxLength = 34;
            this.txtDscConBnkNam.Name = "txtDscConBnkNam";
            this.txtDscConBnkNam.ReadOnly = true;
            this.txtDscConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtDscConBnkNam.TabIndex = 97;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(418, 102);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 18);
            this.labelX35.TabIndex = 96;
            this.labelX35.Text = "承接行名称";
            // 
            // txtDscConBnk
            // 
            this.txtDscConBnk.Border.Class = "TextBoxBorder";
            this.txtDscConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDscConBnk.Location = new System.Drawing.Point(143, 99);
            this.txtDscConBnk.MaxLength = 34;
            this.txtDscConBnk.Name = "txtDscConBnk";
            this.txtDscConBnk.ReadOnly = true;
            this.txtDscConBnk.Size = new System.Drawing.Size(251, 21);
            this.txtDscConBnk.TabIndex = 95;
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Location = new System.Drawing.Point(70, 102);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(68, 18);
            this.labelX36.TabIndex = 94;
            this.labelX36.Text = "承接行行号";
            // 
            // ucDscTyp
            // 
            this.ucDscTyp.DictIndex = 214;
            this.ucDscTyp.DisplayMember = "Text";
            this.ucDscTyp.DispMode = 0;
            this.ucDscTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucDscTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucDscTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucDscTyp.FormattingEnabled = true;
            this.ucDscTyp.InitValue = "";
            this.ucDscTyp.ItemHeight = 17;
            this.ucDscTyp.Location = new System.Drawing.Point(492, 12);
            this.ucDscTyp.Name = "ucDscTyp";
            this.ucDscTyp.Size = new System.Drawing.Size(135, 23);
            this.ucDscTyp.Sorted = true;
            this.ucDscTyp.TabIndex = 93;
            // 
            // txtFrOpBnkNam
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnkNam.Location = new System.Drawing.Point(492, 70);
            this.txtFrOpBnkNam.MaxLength = 34;
            this.txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            this.txtFrOpBnkNam.ReadOnly = true;
            this.txtFrOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(418, 73);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 87;
            this.labelX29.Text = "开户行名称";
            // 
            // txtFrOpBnk
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            this.txtFrOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnk.Location = new System.Drawing.Point(143, 70);
            this.txtFrOpBnk.MaxLength = 34;
            this.txtFrOpBnk.Name = "txtFrOpBnk";
            this.txtFrOpBnk.ReadOnly = true;
            this.txtFrOpBnk.Size = new System.Drawing.Size(251, 21);
            this.txtFrOpBnk.TabIndex = 86;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(70, 73);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 18);
            this.labelX30.TabIndex = 85;
            this.labelX30.Text = "开户行行号";
            // 
            // txtFrOrgCode
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOrgCode.Location = new System.Drawing.Point(143, 41);
            this.txtFrOrgCode.MaxLength = 34;
            this.txtFrOrgCode.Name = "txtFrOrgCode";
            this.txtFrOrgCode.ReadOnly = true;
            this.txtFrOrgCode.Size = new System.Drawing.Size(251, 21);
            this.txtFrOrgCode.TabIndex = 73;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(56, 44);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(81, 18);
            this.labelX32.TabIndex = 72;
            this.labelX32.Text = "组织机构代码";
            // 
            // txtDscNam
            // 
            this.txtDscNam.Border.Class = "TextBoxBorder";
            this.txtDscNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDscNam.Location = new System.Drawing.Point(143, 12);
            this.txtDscNam.MaxLength = 34;
            this.txtDscNam.Name = "txtDscNam";
            this.txtDscNam.ReadOnly = true;
            this.txtDscNam.Size = new System.Drawing.Size(251, 21);
            this.txtDscNam.TabIndex = 71;
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(106, 15);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(31, 18);
            this.labelX33.TabIndex = 70;
            this.labelX33.Text = "名称";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(455, 15);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(31, 18);
            this.labelX34.TabIndex = 66;
            this.labelX34.Text = "类别";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(56, 217);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(81, 18);
            this.labelX28.TabIndex = 75;
            this.labelX28.Text = "电子票据号码";
            // 
            // ucIDNB
            // 
            this.ucIDNB.DisplayMember = "Text";
            this.ucIDNB.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucIDNB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucIDNB.FormattingEnabled = true;
            this.ucIDNB.Location = new System.Drawing.Point(145, 214);
            this.ucIDNB.Name = "ucIDNB";
            this.ucIDNB.Size = new System.Drawing.Size(247, 22);
            this.ucIDNB.TabIndex = 76;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(408, 217);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(81, 18);
            this.labelX31.TabIndex = 77;
            this.labelX31.Text = "交易合同编号";
            // 
            // txtContactNo
            // 
            this.txtContactNo.Border.Class = "TextBoxBorder";
            this.txtContactNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtContactNo.Location = new System.Drawing.Point(492, 214);
            this.txtContactNo.MaxLength = 34;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(250, 21);
            this.txtContactNo.TabIndex = 78;
            // 
            // btnAddContact
            // 
            this.btnAddContact.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddContact.Location = new System.Drawing.Point(655, 243);
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.Size = new System.Drawing.Size(87, 23);
            this.btnAddContact.TabIndex = 79;
            this.btnAddContact.Text = "增加合同编号";
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            this.txtInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtInvoiceNo.Location = new System.Drawing.Point(142, 243);
            this.txtInvoiceNo.MaxLength = 34;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(250, 21);
            this.txtInvoiceNo.TabIndex = 81;
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(80, 246);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(56, 18);
            this.labelX37.TabIndex = 80;
            this.labelX37.Text = "发票号码";
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(702, 0);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 82;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // FrmDiscount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(839, 549);
            this.Name = "FrmDiscount";
            this.TabText = "贴现申请";
            this.Text = "贴现申请";
            this.Load += new System.EventHandler(this.FrmDiscount_Load);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel8.ResumeLayout(false);
            this.groupPanel8.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX11;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX4;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX7;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX10;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX20;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX21;
        public DevComponents.DotNetBar.LabelX labelX27;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtRate;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTotalPayAmt;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.ButtonX buttonCount;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAOABnkNam;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAOABnk;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAOAAccNo;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDBKOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX38;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDBKOpBnk;
        public DevComponents.DotNetBar.LabelX labelX39;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDBKNam;
        public DevComponents.DotNetBar.LabelX labelX40;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDBKAccNo;
        public DevComponents.DotNetBar.LabelX labelX41;
        public DevComponents.DotNetBar.ButtonX btnConfirm;
        private PubControl.UCcombox ucTXTyp;
        private System.Windows.Forms.DateTimePicker dtAppDat;
        private PubControl.UCcombox uCcombox2;
        private PubControl.UCcombox ucTransFlg;
        private PubControl.UCcombox ucAccountFlg;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        private PubControl.UCcombox ucDscTyp;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnk;
        public DevComponents.DotNetBar.LabelX labelX30;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOrgCode;
        public DevComponents.DotNetBar.LabelX labelX32;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDscNam;
        public DevComponents.DotNetBar.LabelX labelX33;
        public DevComponents.DotNetBar.LabelX labelX34;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDscConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX35;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDscConBnk;
        public DevComponents.DotNetBar.LabelX labelX36;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.ComboBoxEx ucIDNB;
        public DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.ButtonX btnAddContact;
        public DevComponents.DotNetBar.Controls.TextBoxX txtContactNo;
        public DevComponents.DotNetBar.LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNo;
        public DevComponents.DotNetBar.LabelX labelX37;
        private System.Windows.Forms.CheckBox chkAll;
    }
}
