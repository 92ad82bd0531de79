namespace ForeignCur
{
    partial class FrmQryForeignBase
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.uCmoney2 = new PubControl.UCmoney();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.uCmoney1 = new PubControl.UCmoney();
            this.cbCorpNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblCorpNo = new DevComponents.DotNetBar.LabelX();
            this.cbTradeBank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labTradeBank = new DevComponents.DotNetBar.LabelX();
            this.uCcbCur = new PubControl.UCcombox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.OpCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel4List = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucSDDetail = new PubControl.UcShowDetail();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3List = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucSDSimple = new PubControl.UcShowDetail();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnQryDetail = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4List.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.groupPanel3List.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(694, 68);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Size = new System.Drawing.Size(100, 25);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Size = new System.Drawing.Size(826, 569);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.uCmoney2);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.uCmoney1);
            this.groupPanel1.Controls.Add(this.cbCorpNo);
            this.groupPanel1.Controls.Add(this.lblCorpNo);
            this.groupPanel1.Controls.Add(this.cbTradeBank);
            this.groupPanel1.Controls.Add(this.labTradeBank);
            this.groupPanel1.Controls.Add(this.uCcbCur);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.dtpEnd);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.dtpStart);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.OpCode);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(804, 212);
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
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "查询选择";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctSeck.Location = new System.Drawing.Point(644, 7);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(99, 25);
            this.btnAcctSeck.TabIndex = 61;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler(this.btnAcctSeck_Click_1);
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(57, 11);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            this.labelAccNo.TabIndex = 62;
            this.labelAccNo.Text = "借方账户";
            this.labelAccNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 17;
            this.cmbDbAcct.Location = new System.Drawing.Point(121, 8);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(503, 23);
            this.cmbDbAcct.TabIndex = 63;
            this.cmbDbAcct.TransCode = "";
            // 
            // uCmoney2
            // 
            this.uCmoney2.BackColor = System.Drawing.SystemColors.Control;
            this.uCmoney2.ChnRight = true;
            this.uCmoney2.DispChn = true;
            this.uCmoney2.Location = new System.Drawing.Point(122, 150);
            this.uCmoney2.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoney2.Name = "uCmoney2";
            this.uCmoney2.ReadOnly = false;
            this.uCmoney2.Size = new System.Drawing.Size(502, 23);
            this.uCmoney2.TabIndex = 7;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(57, 124);
            this.labelX5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 18);
            this.labelX5.TabIndex = 52;
            this.labelX5.Text = "托收金额";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(82, 153);
            this.labelX6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(31, 18);
            this.labelX6.TabIndex = 53;
            this.labelX6.Text = "至 ";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uCmoney1
            // 
            this.uCmoney1.BackColor = System.Drawing.SystemColors.Control;
            this.uCmoney1.ChnRight = true;
            this.uCmoney1.DispChn = true;
            this.uCmoney1.Location = new System.Drawing.Point(121, 121);
            this.uCmoney1.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoney1.Name = "uCmoney1";
            this.uCmoney1.ReadOnly = false;
            this.uCmoney1.Size = new System.Drawing.Size(503, 23);
            this.uCmoney1.TabIndex = 6;
            // 
            // cbCorpNo
            // 
            this.cbCorpNo.DisplayMember = "Text";
            this.cbCorpNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCorpNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCorpNo.FormattingEnabled = true;
            this.cbCorpNo.ItemHeight = 16;
            this.cbCorpNo.Location = new System.Drawing.Point(431, 37);
            this.cbCorpNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbCorpNo.Name = "cbCorpNo";
            this.cbCorpNo.Size = new System.Drawing.Size(193, 22);
            this.cbCorpNo.TabIndex = 1;
            // 
            // lblCorpNo
            // 
            this.lblCorpNo.AutoSize = true;
            this.lblCorpNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCorpNo.BackgroundStyle.Class = "";
            this.lblCorpNo.Location = new System.Drawing.Point(363, 40);
            this.lblCorpNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCorpNo.Name = "lblCorpNo";
            this.lblCorpNo.Size = new System.Drawing.Size(56, 18);
            this.lblCorpNo.TabIndex = 22;
            this.lblCorpNo.Text = "客户代码";
            this.lblCorpNo.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbTradeBank
            // 
            this.cbTradeBank.DisplayMember = "Text";
            this.cbTradeBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTradeBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTradeBank.FormattingEnabled = true;
            this.cbTradeBank.ItemHeight = 16;
            this.cbTradeBank.Location = new System.Drawing.Point(121, 37);
            this.cbTradeBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbTradeBank.Name = "cbTradeBank";
            this.cbTradeBank.Size = new System.Drawing.Size(193, 22);
            this.cbTradeBank.TabIndex = 0;
            // 
            // labTradeBank
            // 
            this.labTradeBank.AutoSize = true;
            this.labTradeBank.BackColor = System.Drawing.Color.Transparent;
            this.labTradeBank.BackgroundStyle.Class = "";
            this.labTradeBank.Location = new System.Drawing.Point(57, 40);
            this.labTradeBank.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labTradeBank.Name = "labTradeBank";
            this.labTradeBank.Size = new System.Drawing.Size(56, 18);
            this.labTradeBank.TabIndex = 20;
            this.labTradeBank.Text = "交易网点";
            this.labTradeBank.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uCcbCur
            // 
            this.uCcbCur.DictIndex = -1;
            this.uCcbCur.DispMode = 0;
            this.uCcbCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcbCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcbCur.InitValue = "";
            this.uCcbCur.ItemHeight = 12;
            this.uCcbCur.Location = new System.Drawing.Point(431, 66);
            this.uCcbCur.Name = "uCcbCur";
            this.uCcbCur.Size = new System.Drawing.Size(193, 20);
            this.uCcbCur.Sorted = true;
            this.uCcbCur.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(338, 68);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            this.labelX4.TabIndex = 18;
            this.labelX4.Text = "汇出汇款币种";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(431, 94);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(193, 21);
            this.dtpEnd.TabIndex = 5;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(400, 96);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(19, 18);
            this.labelX3.TabIndex = 16;
            this.labelX3.Text = "至";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(121, 94);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(193, 21);
            this.dtpStart.TabIndex = 4;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(57, 96);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 14;
            this.labelX2.Text = "查询日期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // OpCode
            // 
            this.OpCode.Border.Class = "TextBoxBorder";
            this.OpCode.Location = new System.Drawing.Point(121, 65);
            this.OpCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.OpCode.MaxLength = 14;
            this.OpCode.Name = "OpCode";
            this.OpCode.Size = new System.Drawing.Size(194, 21);
            this.OpCode.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(8, 68);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(105, 18);
            this.labelX1.TabIndex = 12;
            this.labelX1.Text = "汇出汇款业务编码";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.groupPanel4List);
            this.groupPanel2.Controls.Add(this.panelEx2);
            this.groupPanel2.Controls.Add(this.groupPanel3List);
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 230);
            this.groupPanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(804, 329);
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
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.Text = "查询结果";
            // 
            // groupPanel4List
            // 
            this.groupPanel4List.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4List.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4List.Controls.Add(this.ucSDDetail);
            this.groupPanel4List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanel4List.Location = new System.Drawing.Point(0, 177);
            this.groupPanel4List.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel4List.Name = "groupPanel4List";
            this.groupPanel4List.Size = new System.Drawing.Size(798, 128);
            this.groupPanel4List.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4List.Style.BackColorGradientAngle = 90;
            this.groupPanel4List.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4List.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4List.Style.BorderBottomWidth = 1;
            this.groupPanel4List.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4List.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4List.Style.BorderLeftWidth = 1;
            this.groupPanel4List.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4List.Style.BorderRightWidth = 1;
            this.groupPanel4List.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4List.Style.BorderTopWidth = 1;
            this.groupPanel4List.Style.Class = "";
            this.groupPanel4List.Style.CornerDiameter = 4;
            this.groupPanel4List.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4List.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4List.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4List.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4List.StyleMouseDown.Class = "";
            this.groupPanel4List.StyleMouseOver.Class = "";
            this.groupPanel4List.TabIndex = 4;
            // 
            // ucSDDetail
            // 
            this.ucSDDetail.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucSDDetail.BackColor = System.Drawing.Color.Transparent;
            this.ucSDDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSDDetail.IsShowDetail = false;
            this.ucSDDetail.IsShowNo = false;
            this.ucSDDetail.Location = new System.Drawing.Point(0, 0);
            this.ucSDDetail.Margin = new System.Windows.Forms.Padding(0);
            this.ucSDDetail.Name = "ucSDDetail";
            this.ucSDDetail.SelectedIndex = -1;
            this.ucSDDetail.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.ucSDDetail.Size = new System.Drawing.Size(792, 122);
            this.ucSDDetail.StrPreHeader = null;
            this.ucSDDetail.TabIndex = 0;
            this.ucSDDetail.TransCode = null;
            this.ucSDDetail.UcDataFormat = null;
            this.ucSDDetail.UcDataSource = null;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 156);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(798, 21);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 6;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(18, 1);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            this.labelX7.TabIndex = 2;
            this.labelX7.Text = "详细信息";
            // 
            // groupPanel3List
            // 
            this.groupPanel3List.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3List.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3List.Controls.Add(this.ucSDSimple);
            this.groupPanel3List.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel3List.Location = new System.Drawing.Point(0, 30);
            this.groupPanel3List.Margin = new System.Windows.Forms.Padding(0);
            this.groupPanel3List.Name = "groupPanel3List";
            this.groupPanel3List.Size = new System.Drawing.Size(798, 126);
            this.groupPanel3List.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3List.Style.BackColorGradientAngle = 90;
            this.groupPanel3List.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3List.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3List.Style.BorderBottomWidth = 1;
            this.groupPanel3List.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3List.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3List.Style.BorderLeftWidth = 1;
            this.groupPanel3List.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3List.Style.BorderRightWidth = 1;
            this.groupPanel3List.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3List.Style.BorderTopWidth = 1;
            this.groupPanel3List.Style.Class = "";
            this.groupPanel3List.Style.CornerDiameter = 4;
            this.groupPanel3List.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3List.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3List.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3List.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3List.StyleMouseDown.Class = "";
            this.groupPanel3List.StyleMouseOver.Class = "";
            this.groupPanel3List.TabIndex = 3;
            // 
            // ucSDSimple
            // 
            this.ucSDSimple.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucSDSimple.BackColor = System.Drawing.Color.Transparent;
            this.ucSDSimple.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSDSimple.IsShowDetail = false;
            this.ucSDSimple.IsShowNo = false;
            this.ucSDSimple.Location = new System.Drawing.Point(0, 0);
            this.ucSDSimple.Margin = new System.Windows.Forms.Padding(0);
            this.ucSDSimple.Name = "ucSDSimple";
            this.ucSDSimple.SelectedIndex = -1;
            this.ucSDSimple.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.ucSDSimple.Size = new System.Drawing.Size(792, 120);
            this.ucSDSimple.StrPreHeader = null;
            this.ucSDSimple.TabIndex = 0;
            this.ucSDSimple.TransCode = null;
            this.ucSDSimple.UcDataFormat = null;
            this.ucSDSimple.UcDataSource = null;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnQryDetail);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(798, 30);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // btnQryDetail
            // 
            this.btnQryDetail.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQryDetail.Location = new System.Drawing.Point(659, 3);
            this.btnQryDetail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQryDetail.Name = "btnQryDetail";
            this.btnQryDetail.Size = new System.Drawing.Size(100, 25);
            this.btnQryDetail.TabIndex = 1;
            this.btnQryDetail.Text = "详细信息查询";
            this.btnQryDetail.Click += new System.EventHandler(this.btnQryDetail_Click);
            // 
            // FrmQryForeignBase
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(826, 569);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmQryForeignBase";
            this.TabText = "FrmQryForeignBase";
            this.Text = "FrmQryForeignBase";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel4List.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.groupPanel3List.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public PubControl.UcShowDetail ucSDDetail;
        public PubControl.UcShowDetail ucSDSimple;
        public DevComponents.DotNetBar.ButtonX btnQryDetail;
        public DevComponents.DotNetBar.Controls.TextBoxX OpCode;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labTradeBank;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbTradeBank;
        public System.Windows.Forms.DateTimePicker dtpEnd;
        public DevComponents.DotNetBar.LabelX labelX3;
        public System.Windows.Forms.DateTimePicker dtpStart;
        public PubControl.UCcombox uCcbCur;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cbCorpNo;
        public DevComponents.DotNetBar.LabelX lblCorpNo;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.LabelX labelX5;
        public PubControl.UCmoney uCmoney2;
        public PubControl.UCmoney uCmoney1;
        protected DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4List;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3List;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public PubControl.UcAccount cmbDbAcct;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
    }
}
