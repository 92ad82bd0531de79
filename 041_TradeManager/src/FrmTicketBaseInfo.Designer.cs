namespace TradeManager
{
	partial class FrmTicketBaseInfo
	{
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

		#region 组件设计器生成的代码
		private System.ComponentModel.IContainer components = null;
        public System.Collections.Generic.List<int> selectRows = new System.Collections.Generic.List<int>();
        /// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
		    this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this.txtCbNam = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX11 = new DevComponents.DotNetBar.LabelX();
		    this.txtCrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.ucCrProv = new PubControl.UCcombox();
		    this.labelX26 = new DevComponents.DotNetBar.LabelX();
		    this.txtCbOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX31 = new DevComponents.DotNetBar.LabelX();
		    this.txtCbOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX32 = new DevComponents.DotNetBar.LabelX();
		    this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
		    this.ucTyp = new PubControl.UCcombox();
		    this.txtCpConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX24 = new DevComponents.DotNetBar.LabelX();
		    this.txtCpConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX28 = new DevComponents.DotNetBar.LabelX();
		    this.txtCpOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX29 = new DevComponents.DotNetBar.LabelX();
		    this.txtCpOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX30 = new DevComponents.DotNetBar.LabelX();
		    this.txtCpOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX12 = new DevComponents.DotNetBar.LabelX();
		    this.txtCpNam = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX33 = new DevComponents.DotNetBar.LabelX();
		    this.labelX34 = new DevComponents.DotNetBar.LabelX();
		    this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
		    this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
		    this.labelX35 = new DevComponents.DotNetBar.LabelX();
		    this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
		    this.labelX781 = new DevComponents.DotNetBar.LabelX();
		    this.lblSelectedAmount = new DevComponents.DotNetBar.LabelX();
		    this.groupPanel2.SuspendLayout();
		    this.GroupPanelList.SuspendLayout();
		    this.groupPanel1.SuspendLayout();
		    this.ribbonClient.SuspendLayout();
		    this.groupPanel5.SuspendLayout();
		    this.groupPanel7.SuspendLayout();
		    this.SuspendLayout();
		    // groupPanel2
		    this.groupPanel2.Controls.Add(this.labelX781);
		    this.groupPanel2.Controls.Add(this.lblSelectedAmount);
		    this.groupPanel2.Controls.Add(this.checkBoxX1);
		    this.groupPanel2.Size = new System.Drawing.Size(781, 241);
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
		    this.groupPanel2.Controls.SetChildIndex(this.checkBoxX1, 0);
		    this.groupPanel2.Controls.SetChildIndex(this.lblSelectedAmount, 0);
		    this.groupPanel2.Controls.SetChildIndex(this.labelX781, 0);
		    this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
		    // GroupPanelList
		    this.GroupPanelList.Size = new System.Drawing.Size(775, 185);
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
		    // lstRecv
		    this.lstRecv.HideCheckColumn = false;
		    this.lstRecv.Size = new System.Drawing.Size(769, 179);
		    // groupPanel1
		    this.groupPanel1.Size = new System.Drawing.Size(781, 289);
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
		    this.groupPanel1.Text = "质押申请查询";
		    // labelAmt
		    this.labelAmt.BackgroundStyle.Class = "";
		    this.labelAmt.Location = new System.Drawing.Point(47, 122);
		    this.labelAmt.Size = new System.Drawing.Size(81, 18);
		    // txtToNam
		    this.txtToNam.Border.Class = "TextBoxBorder";
		    // labelX5
		    this.labelX5.BackgroundStyle.Class = "";
		    this.labelX5.Location = new System.Drawing.Point(61, 201);
		    this.labelX5.Size = new System.Drawing.Size(68, 18);
		    // labelX3
		    this.labelX3.BackgroundStyle.Class = "";
		    this.labelX3.Size = new System.Drawing.Size(81, 18);
		    // labelX4
		    this.labelX4.BackgroundStyle.Class = "";
		    this.labelX4.Location = new System.Drawing.Point(47, 95);
		    this.labelX4.Size = new System.Drawing.Size(81, 18);
		    // labelX2
		    this.labelX2.BackgroundStyle.Class = "";
		    this.labelX2.Size = new System.Drawing.Size(81, 18);
		    // labelX1
		    this.labelX1.BackgroundStyle.Class = "";
		    this.labelX1.Location = new System.Drawing.Point(47, 69);
		    this.labelX1.Size = new System.Drawing.Size(81, 18);
		    // cmbDbAcct
		    this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
		    // labelAccNo
		    this.labelAccNo.BackgroundStyle.Class = "";
		    this.labelAccNo.Location = new System.Drawing.Point(96, 14);
		    this.labelAccNo.Size = new System.Drawing.Size(37, 18);
		    // txtAcepNam
		    this.txtAcepNam.Border.Class = "TextBoxBorder";
		    // labelX6
		    this.labelX6.BackgroundStyle.Class = "";
		    this.labelX6.Size = new System.Drawing.Size(68, 18);
		    // txtFrNam
		    this.txtFrNam.Border.Class = "TextBoxBorder";
		    // labelX7
		    this.labelX7.BackgroundStyle.Class = "";
		    this.labelX7.Location = new System.Drawing.Point(60, 175);
		    this.labelX7.Size = new System.Drawing.Size(68, 18);
		    // txtInNb
		    this.txtInNb.Border.Class = "TextBoxBorder";
		    // labelX9
		    this.labelX9.BackgroundStyle.Class = "";
		    this.labelX9.Size = new System.Drawing.Size(56, 18);
		    // labelX10
		    this.labelX10.BackgroundStyle.Class = "";
		    this.labelX10.Location = new System.Drawing.Point(72, 42);
		    this.labelX10.Size = new System.Drawing.Size(62, 18);
		    // labelX90
		    this.labelX90.BackgroundStyle.Class = "";
		    this.labelX90.Location = new System.Drawing.Point(47, 149);
		    this.labelX90.Size = new System.Drawing.Size(81, 18);
		    // ribbonClient
		    this.ribbonClient.Controls.Add(this.groupPanel7);
		    this.ribbonClient.Controls.Add(this.groupPanel5);
		    this.ribbonClient.Size = new System.Drawing.Size(837, 515);
		    this.ribbonClient.Style.Class = "RibbonClientPanel";
		    this.ribbonClient.StyleMouseDown.Class = "";
		    this.ribbonClient.StyleMouseOver.Class = "";
		    this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
		    this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
		    this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
		    this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
		    this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
		    // groupPanel5
		    this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
		    this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
		    this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		    this.groupPanel5.Controls.Add(this.txtCbNam);
		    this.groupPanel5.Controls.Add(this.labelX11);
		    this.groupPanel5.Controls.Add(this.txtCrAccNo);
		    this.groupPanel5.Controls.Add(this.ucCrProv);
		    this.groupPanel5.Controls.Add(this.labelX26);
		    this.groupPanel5.Controls.Add(this.txtCbOpBnkNam);
		    this.groupPanel5.Controls.Add(this.labelX31);
		    this.groupPanel5.Controls.Add(this.txtCbOpBnk);
		    this.groupPanel5.Controls.Add(this.labelX32);
		    this.groupPanel5.IsShadowEnabled = true;
		    this.groupPanel5.Location = new System.Drawing.Point(12, 554);
		    this.groupPanel5.Name = "groupPanel5";
		    this.groupPanel5.Size = new System.Drawing.Size(781, 129);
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
		    this.groupPanel5.TabIndex = 27;
		    this.groupPanel5.Text = "质权人信息";
		    // txtCbNam
		    this.txtCbNam.Border.Class = "TextBoxBorder";
		    this.txtCbNam.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCbNam.Location = new System.Drawing.Point(143, 38);
		    this.txtCbNam.MaxLength = 34;
		    this.txtCbNam.Name = "txtCbNam";
		    this.txtCbNam.ReadOnly = true;
		    this.txtCbNam.Size = new System.Drawing.Size(250, 21);
		    this.txtCbNam.TabIndex = 116;
		    // labelX11
		    this.labelX11.AutoSize = true;
		    this.labelX11.BackColor = System.Drawing.Color.Transparent;
		    this.labelX11.BackgroundStyle.Class = "";
		    this.labelX11.Location = new System.Drawing.Point(105, 41);
		    this.labelX11.Name = "labelX11";
		    this.labelX11.Size = new System.Drawing.Size(37, 18);
		    this.labelX11.TabIndex = 115;
		    this.labelX11.Text = "名称*";
		    // txtCrAccNo
		    this.txtCrAccNo.Border.Class = "TextBoxBorder";
		    this.txtCrAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCrAccNo.Location = new System.Drawing.Point(270, 7);
		    this.txtCrAccNo.MaxLength = 34;
		    this.txtCrAccNo.Name = "txtCrAccNo";
		    this.txtCrAccNo.ReadOnly = true;
		    this.txtCrAccNo.Size = new System.Drawing.Size(472, 21);
		    this.txtCrAccNo.TabIndex = 114;
		    // ucCrProv
		    this.ucCrProv.DictIndex = 40;
		    this.ucCrProv.DisplayMember = "Text";
		    this.ucCrProv.DispMode = 0;
		    this.ucCrProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		    this.ucCrProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
		    this.ucCrProv.FormattingEnabled = true;
		    this.ucCrProv.InitValue = "";
		    this.ucCrProv.ItemHeight = 17;
		    this.ucCrProv.Location = new System.Drawing.Point(143, 7);
		    this.ucCrProv.Name = "ucCrProv";
		    this.ucCrProv.Size = new System.Drawing.Size(121, 23);
		    this.ucCrProv.Sorted = true;
		    this.ucCrProv.TabIndex = 113;
		    // labelX26
		    this.labelX26.AutoSize = true;
		    this.labelX26.BackColor = System.Drawing.Color.Transparent;
		    this.labelX26.BackgroundStyle.Class = "";
		    this.labelX26.Location = new System.Drawing.Point(105, 10);
		    this.labelX26.Name = "labelX26";
		    this.labelX26.Size = new System.Drawing.Size(37, 18);
		    this.labelX26.TabIndex = 112;
		    this.labelX26.Text = "账号*";
		    // txtCbOpBnkNam
		    this.txtCbOpBnkNam.Border.Class = "TextBoxBorder";
		    this.txtCbOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCbOpBnkNam.Location = new System.Drawing.Point(490, 69);
		    this.txtCbOpBnkNam.MaxLength = 34;
		    this.txtCbOpBnkNam.Name = "txtCbOpBnkNam";
		    this.txtCbOpBnkNam.ReadOnly = true;
		    this.txtCbOpBnkNam.Size = new System.Drawing.Size(252, 21);
		    this.txtCbOpBnkNam.TabIndex = 110;
		    // labelX31
		    this.labelX31.AutoSize = true;
		    this.labelX31.BackgroundStyle.Class = "";
		    this.labelX31.Location = new System.Drawing.Point(416, 72);
		    this.labelX31.Name = "labelX31";
		    this.labelX31.Size = new System.Drawing.Size(68, 18);
		    this.labelX31.TabIndex = 109;
		    this.labelX31.Text = "开户行名称";
		    // txtCbOpBnk
		    this.txtCbOpBnk.Border.Class = "TextBoxBorder";
		    this.txtCbOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCbOpBnk.Location = new System.Drawing.Point(143, 69);
		    this.txtCbOpBnk.MaxLength = 34;
		    this.txtCbOpBnk.Name = "txtCbOpBnk";
		    this.txtCbOpBnk.ReadOnly = true;
		    this.txtCbOpBnk.Size = new System.Drawing.Size(250, 21);
		    this.txtCbOpBnk.TabIndex = 108;
		    this.txtCbOpBnk.Leave += new System.EventHandler(this.txtCbOpBnk_Leave);
		    // labelX32
		    this.labelX32.AutoSize = true;
		    this.labelX32.BackgroundStyle.Class = "";
		    this.labelX32.Location = new System.Drawing.Point(67, 72);
		    this.labelX32.Name = "labelX32";
		    this.labelX32.Size = new System.Drawing.Size(74, 18);
		    this.labelX32.TabIndex = 107;
		    this.labelX32.Text = "开户行行号*";
		    // groupPanel7
		    this.groupPanel7.BackColor = System.Drawing.Color.Transparent;
		    this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
		    this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
		    this.groupPanel7.Controls.Add(this.ucTyp);
		    this.groupPanel7.Controls.Add(this.txtCpConBnkNam);
		    this.groupPanel7.Controls.Add(this.labelX24);
		    this.groupPanel7.Controls.Add(this.txtCpConBnk);
		    this.groupPanel7.Controls.Add(this.labelX28);
		    this.groupPanel7.Controls.Add(this.txtCpOpBnkNam);
		    this.groupPanel7.Controls.Add(this.labelX29);
		    this.groupPanel7.Controls.Add(this.txtCpOpBnk);
		    this.groupPanel7.Controls.Add(this.labelX30);
		    this.groupPanel7.Controls.Add(this.txtCpOrgCode);
		    this.groupPanel7.Controls.Add(this.labelX12);
		    this.groupPanel7.Controls.Add(this.txtCpNam);
		    this.groupPanel7.Controls.Add(this.labelX33);
		    this.groupPanel7.Controls.Add(this.labelX34);
		    this.groupPanel7.Controls.Add(this.btnConfirm);
		    this.groupPanel7.Controls.Add(this.txtNote);
		    this.groupPanel7.Controls.Add(this.labelX35);
		    this.groupPanel7.IsShadowEnabled = true;
		    this.groupPanel7.Location = new System.Drawing.Point(12, 689);
		    this.groupPanel7.Name = "groupPanel7";
		    this.groupPanel7.Size = new System.Drawing.Size(781, 219);
		    this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
		    this.groupPanel7.Style.BackColorGradientAngle = 90;
		    this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
		    this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this.groupPanel7.Style.BorderBottomWidth = 1;
		    this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
		    this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this.groupPanel7.Style.BorderLeftWidth = 1;
		    this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this.groupPanel7.Style.BorderRightWidth = 1;
		    this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
		    this.groupPanel7.Style.BorderTopWidth = 1;
		    this.groupPanel7.Style.Class = "";
		    this.groupPanel7.Style.CornerDiameter = 4;
		    this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
		    this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
		    this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
		    this.groupPanel7.StyleMouseDown.Class = "";
		    this.groupPanel7.StyleMouseOver.Class = "";
		    this.groupPanel7.TabIndex = 30;
		    this.groupPanel7.Text = "出质人信息";
		    // ucTyp
		    this.ucTyp.DictIndex = 214;
		    this.ucTyp.DisplayMember = "Text";
		    this.ucTyp.DispMode = 0;
		    this.ucTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		    this.ucTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.ucTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
		    this.ucTyp.FormattingEnabled = true;
		    this.ucTyp.InitValue = "";
		    this.ucTyp.ItemHeight = 17;
		    this.ucTyp.Location = new System.Drawing.Point(490, 7);
		    this.ucTyp.Name = "ucTyp";
		    this.ucTyp.Size = new System.Drawing.Size(121, 23);
		    this.ucTyp.Sorted = true;
		    this.ucTyp.TabIndex = 114;
		    // txtCpConBnkNam
		    this.txtCpConBnkNam.Border.Class = "TextBoxBorder";
		    this.txtCpConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpConBnkNam.Location = new System.Drawing.Point(490, 100);
		    this.txtCpConBnkNam.MaxLength = 34;
		    this.txtCpConBnkNam.Name = "txtCpConBnkNam";
		    this.txtCpConBnkNam.ReadOnly = true;
		    this.txtCpConBnkNam.Size = new System.Drawing.Size(252, 21);
		    this.txtCpConBnkNam.TabIndex = 112;
		    // labelX24
		    this.labelX24.AutoSize = true;
		    this.labelX24.BackgroundStyle.Class = "";
		    this.labelX24.Location = new System.Drawing.Point(416, 103);
		    this.labelX24.Name = "labelX24";
		    this.labelX24.Size = new System.Drawing.Size(68, 18);
		    this.labelX24.TabIndex = 111;
		    this.labelX24.Text = "承接行名称";
		    // txtCpConBnk
		    this.txtCpConBnk.Border.Class = "TextBoxBorder";
		    this.txtCpConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpConBnk.Location = new System.Drawing.Point(143, 100);
		    this.txtCpConBnk.MaxLength = 34;
		    this.txtCpConBnk.Name = "txtCpConBnk";
		    this.txtCpConBnk.ReadOnly = true;
		    this.txtCpConBnk.Size = new System.Drawing.Size(250, 21);
		    this.txtCpConBnk.TabIndex = 110;
		    // labelX28
		    this.labelX28.AutoSize = true;
		    this.labelX28.BackgroundStyle.Class = "";
		    this.labelX28.Location = new System.Drawing.Point(67, 103);
		    this.labelX28.Name = "labelX28";
		    this.labelX28.Size = new System.Drawing.Size(68, 18);
		    this.labelX28.TabIndex = 109;
		    this.labelX28.Text = "承接行行号";
		    // txtCpOpBnkNam
		    this.txtCpOpBnkNam.Border.Class = "TextBoxBorder";
		    this.txtCpOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpOpBnkNam.Location = new System.Drawing.Point(490, 69);
		    this.txtCpOpBnkNam.MaxLength = 34;
		    this.txtCpOpBnkNam.Name = "txtCpOpBnkNam";
		    this.txtCpOpBnkNam.ReadOnly = true;
		    this.txtCpOpBnkNam.Size = new System.Drawing.Size(252, 21);
		    this.txtCpOpBnkNam.TabIndex = 108;
		    // labelX29
		    this.labelX29.AutoSize = true;
		    this.labelX29.BackgroundStyle.Class = "";
		    this.labelX29.Location = new System.Drawing.Point(416, 72);
		    this.labelX29.Name = "labelX29";
		    this.labelX29.Size = new System.Drawing.Size(68, 18);
		    this.labelX29.TabIndex = 107;
		    this.labelX29.Text = "开户行名称";
		    // txtCpOpBnk
		    this.txtCpOpBnk.Border.Class = "TextBoxBorder";
		    this.txtCpOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpOpBnk.Location = new System.Drawing.Point(143, 69);
		    this.txtCpOpBnk.MaxLength = 34;
		    this.txtCpOpBnk.Name = "txtCpOpBnk";
		    this.txtCpOpBnk.ReadOnly = true;
		    this.txtCpOpBnk.Size = new System.Drawing.Size(250, 21);
		    this.txtCpOpBnk.TabIndex = 106;
		    // labelX30
		    this.labelX30.AutoSize = true;
		    this.labelX30.BackgroundStyle.Class = "";
		    this.labelX30.Location = new System.Drawing.Point(67, 72);
		    this.labelX30.Name = "labelX30";
		    this.labelX30.Size = new System.Drawing.Size(68, 18);
		    this.labelX30.TabIndex = 105;
		    this.labelX30.Text = "开户行行号";
		    // txtCpOrgCode
		    this.txtCpOrgCode.Border.Class = "TextBoxBorder";
		    this.txtCpOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpOrgCode.Location = new System.Drawing.Point(143, 38);
		    this.txtCpOrgCode.MaxLength = 34;
		    this.txtCpOrgCode.Name = "txtCpOrgCode";
		    this.txtCpOrgCode.ReadOnly = true;
		    this.txtCpOrgCode.Size = new System.Drawing.Size(250, 21);
		    this.txtCpOrgCode.TabIndex = 100;
		    // labelX12
		    this.labelX12.AutoSize = true;
		    this.labelX12.BackgroundStyle.Class = "";
		    this.labelX12.Location = new System.Drawing.Point(54, 41);
		    this.labelX12.Name = "labelX12";
		    this.labelX12.Size = new System.Drawing.Size(81, 18);
		    this.labelX12.TabIndex = 99;
		    this.labelX12.Text = "组织机构代码";
		    // txtCpNam
		    this.txtCpNam.Border.Class = "TextBoxBorder";
		    this.txtCpNam.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtCpNam.Location = new System.Drawing.Point(143, 7);
		    this.txtCpNam.MaxLength = 34;
		    this.txtCpNam.Name = "txtCpNam";
		    this.txtCpNam.ReadOnly = true;
		    this.txtCpNam.Size = new System.Drawing.Size(250, 21);
		    this.txtCpNam.TabIndex = 98;
		    // labelX33
		    this.labelX33.AutoSize = true;
		    this.labelX33.BackgroundStyle.Class = "";
		    this.labelX33.Location = new System.Drawing.Point(104, 10);
		    this.labelX33.Name = "labelX33";
		    this.labelX33.Size = new System.Drawing.Size(31, 18);
		    this.labelX33.TabIndex = 97;
		    this.labelX33.Text = "名称";
		    // labelX34
		    this.labelX34.AutoSize = true;
		    this.labelX34.BackgroundStyle.Class = "";
		    this.labelX34.Location = new System.Drawing.Point(453, 10);
		    this.labelX34.Name = "labelX34";
		    this.labelX34.Size = new System.Drawing.Size(31, 18);
		    this.labelX34.TabIndex = 95;
		    this.labelX34.Text = "类别";
		    // btnConfirm
		    this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
		    this.btnConfirm.Location = new System.Drawing.Point(667, 167);
		    this.btnConfirm.Name = "btnConfirm";
		    this.btnConfirm.Size = new System.Drawing.Size(75, 25);
		    this.btnConfirm.TabIndex = 81;
		    this.btnConfirm.Text = "提交";
		    this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
		    // txtNote
		    this.txtNote.Border.Class = "TextBoxBorder";
		    this.txtNote.ImeMode = System.Windows.Forms.ImeMode.On;
		    this.txtNote.Location = new System.Drawing.Point(143, 131);
		    this.txtNote.MaxLength = 256;
		    this.txtNote.Name = "txtNote";
		    this.txtNote.Size = new System.Drawing.Size(599, 21);
		    this.txtNote.TabIndex = 65;
		    // labelX35
		    this.labelX35.AutoSize = true;
		    this.labelX35.BackgroundStyle.Class = "";
		    this.labelX35.Location = new System.Drawing.Point(104, 134);
		    this.labelX35.Name = "labelX35";
		    this.labelX35.Size = new System.Drawing.Size(31, 18);
		    this.labelX35.TabIndex = 61;
		    this.labelX35.Text = "备注";
		    // checkBoxX1
		    this.checkBoxX1.AutoSize = true;
		    this.checkBoxX1.BackgroundStyle.Class = "";
		    this.checkBoxX1.Location = new System.Drawing.Point(21, 199);
		    this.checkBoxX1.Name = "checkBoxX1";
		    this.checkBoxX1.Size = new System.Drawing.Size(51, 18);
		    this.checkBoxX1.TabIndex = 14;
		    this.checkBoxX1.Text = "全选";
		    this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
		    // labelX781
		    this.labelX781.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.labelX781.AutoSize = true;
		    this.labelX781.BackColor = System.Drawing.Color.Transparent;
		    this.labelX781.BackgroundStyle.Class = "";
		    this.labelX781.Location = new System.Drawing.Point(609, 197);
		    this.labelX781.Name = "labelX781";
		    this.labelX781.Size = new System.Drawing.Size(68, 18);
		    this.labelX781.TabIndex = 113;
		    this.labelX781.Text = "选择金额：";
		    this.labelX781.Visible = false;
		    // lblSelectedAmount
		    this.lblSelectedAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		    this.lblSelectedAmount.AutoSize = true;
		    this.lblSelectedAmount.BackColor = System.Drawing.Color.Transparent;
		    this.lblSelectedAmount.BackgroundStyle.Class = "";
		    this.lblSelectedAmount.Location = new System.Drawing.Point(691, 198);
		    this.lblSelectedAmount.Name = "lblSelectedAmount";
		    this.lblSelectedAmount.Size = new System.Drawing.Size(62, 16);
		    this.lblSelectedAmount.TabIndex = 113;
		    this.lblSelectedAmount.Text = "000000.00";
		    this.lblSelectedAmount.Visible = false;
		    // FrmTicketBaseInfo
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		    this.ClientSize = new System.Drawing.Size(837, 515);
		    this.Name = "FrmTicketBaseInfo";
		    this.TabText = "质押申请";
		    this.Text = "质押申请";
		    this.groupPanel2.ResumeLayout(false);
		    this.groupPanel2.PerformLayout();
		    this.GroupPanelList.ResumeLayout(false);
		    this.groupPanel1.ResumeLayout(false);
		    this.groupPanel1.PerformLayout();
		    this.ribbonClient.ResumeLayout(false);
		    this.groupPanel5.ResumeLayout(false);
		    this.groupPanel5.PerformLayout();
		    this.groupPanel7.ResumeLayout(false);
		    this.groupPanel7.PerformLayout();
		    this.ResumeLayout(false);

		}
		#endregion

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbOpBnk;
        public DevComponents.DotNetBar.LabelX labelX32;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpConBnk;
        public DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpOpBnk;
        public DevComponents.DotNetBar.LabelX labelX30;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpOrgCode;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCpNam;
        public DevComponents.DotNetBar.LabelX labelX33;
        public DevComponents.DotNetBar.LabelX labelX34;
        public DevComponents.DotNetBar.ButtonX btnConfirm;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.LabelX labelX35;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCbNam;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCrAccNo;
        public PubControl.UCcombox ucTyp;
        public PubControl.UCcombox ucCrProv;
        public DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        public DevComponents.DotNetBar.LabelX labelX781;
        public DevComponents.DotNetBar.LabelX lblSelectedAmount;
    }
}
