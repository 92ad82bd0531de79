namespace TradeManager
{
    partial class FrmBackReply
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
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDueDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIssDat = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTransFlg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtBillType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtIdNb = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucEsrTyp = new PubControl.UCcombox();
            this.txtEsrConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEsrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.txtEsrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtEsrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtApplyDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtEsmtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucResType = new PubControl.UCcombox();
            this.ucResProv = new PubControl.UCcombox();
            this.txtResConBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtResConBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtResAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtResOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtResOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.txtResOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.txtResNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel6 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.txtPS = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.ucResFlag = new PubControl.UCcombox();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(682, 610);
            this.btnSubmit.Size = new System.Drawing.Size(75, 22);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.Add(this.groupPanel5);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel6);
            this.ribbonClient.Size = new System.Drawing.Size(820, 662);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel6, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel5
            // 
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel5.Controls.Add(this.txtDueDat);
            this.groupPanel5.Controls.Add(this.txtIssDat);
            this.groupPanel5.Controls.Add(this.txtAmt);
            this.groupPanel5.Controls.Add(this.txtTransFlg);
            this.groupPanel5.Controls.Add(this.labelX18);
            this.groupPanel5.Controls.Add(this.txtBillType);
            this.groupPanel5.Controls.Add(this.txtIdNb);
            this.groupPanel5.Controls.Add(this.labelX17);
            this.groupPanel5.Controls.Add(this.labelX1);
            this.groupPanel5.Controls.Add(this.labelX2);
            this.groupPanel5.Controls.Add(this.labelX3);
            this.groupPanel5.Controls.Add(this.labelX4);
            this.groupPanel5.Controls.Add(this.labelX5);
            this.groupPanel5.IsShadowEnabled = true;
            this.groupPanel5.Location = new System.Drawing.Point(12, 12);
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size(781, 123);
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
            // 
            // 
            // 
            this.groupPanel5.StyleMouseDown.Class = "";
            this.groupPanel5.StyleMouseOver.Class = "";
            this.groupPanel5.TabIndex = 25;
            this.groupPanel5.Text = "电子票据信息";
            // 
            // txtDueDat
            // 
            // 
            // 
            // 
            this.txtDueDat.Border.Class = "";
            this.txtDueDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDueDat.Location = new System.Drawing.Point(492, 65);
            this.txtDueDat.MaxLength = 30;
            this.txtDueDat.Name = "txtDueDat";
            this.txtDueDat.ReadOnly = true;
            this.txtDueDat.Size = new System.Drawing.Size(250, 23);
            this.txtDueDat.TabIndex = 96;
            // 
            // txtIssDat
            // 
            // 
            // 
            // 
            this.txtIssDat.Border.Class = "TextBoxBorder";
            this.txtIssDat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIssDat.Location = new System.Drawing.Point(143, 65);
            this.txtIssDat.MaxLength = 30;
            this.txtIssDat.Name = "txtIssDat";
            this.txtIssDat.ReadOnly = true;
            this.txtIssDat.Size = new System.Drawing.Size(250, 21);
            this.txtIssDat.TabIndex = 95;
            // 
            // txtAmt
            // 
            // 
            // 
            // 
            this.txtAmt.Border.Class = "";
            this.txtAmt.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAmt.Location = new System.Drawing.Point(143, 36);
            this.txtAmt.MaxLength = 30;
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = true;
            this.txtAmt.Size = new System.Drawing.Size(250, 23);
            this.txtAmt.TabIndex = 94;
            // 
            // txtTransFlg
            // 
            // 
            // 
            // 
            this.txtTransFlg.Border.Class = "TextBoxBorder";
            this.txtTransFlg.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTransFlg.Location = new System.Drawing.Point(607, 36);
            this.txtTransFlg.MaxLength = 30;
            this.txtTransFlg.Name = "txtTransFlg";
            this.txtTransFlg.ReadOnly = true;
            this.txtTransFlg.Size = new System.Drawing.Size(135, 21);
            this.txtTransFlg.TabIndex = 93;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(520, 39);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(81, 18);
            this.labelX18.TabIndex = 92;
            this.labelX18.Text = "不得转让标记";
            // 
            // txtBillType
            // 
            // 
            // 
            // 
            this.txtBillType.Border.Class = "";
            this.txtBillType.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBillType.Location = new System.Drawing.Point(607, 7);
            this.txtBillType.MaxLength = 30;
            this.txtBillType.Name = "txtBillType";
            this.txtBillType.ReadOnly = true;
            this.txtBillType.Size = new System.Drawing.Size(135, 23);
            this.txtBillType.TabIndex = 91;
            // 
            // txtIdNb
            // 
            // 
            // 
            // 
            this.txtIdNb.Border.Class = "";
            this.txtIdNb.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtIdNb.Location = new System.Drawing.Point(143, 7);
            this.txtIdNb.MaxLength = 30;
            this.txtIdNb.Name = "txtIdNb";
            this.txtIdNb.ReadOnly = true;
            this.txtIdNb.Size = new System.Drawing.Size(250, 23);
            this.txtIdNb.TabIndex = 90;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(81, 10);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 18);
            this.labelX17.TabIndex = 89;
            this.labelX17.Text = "票据号码";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(440, 68);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 18);
            this.labelX1.TabIndex = 82;
            this.labelX1.Text = "到期日";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(-6, -13);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "不得转让标记";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(81, 68);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 78;
            this.labelX3.Text = "出票日期";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(545, 10);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 76;
            this.labelX4.Text = "票据种类";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(81, 39);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 18);
            this.labelX5.TabIndex = 74;
            this.labelX5.Text = "票据金额";
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.ucEsrTyp);
            this.groupPanel2.Controls.Add(this.txtEsrConBnkNam);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtEsrConBnk);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.txtEsrAccNo);
            this.groupPanel2.Controls.Add(this.txtEsrOpBnkNam);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txtEsrOpBnk);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.labelAccNo);
            this.groupPanel2.Controls.Add(this.txtEsrOrgCode);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.txtEsrNam);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 248);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(781, 159);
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
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 26;
            this.groupPanel2.Text = "背书人信息";
            // 
            // ucEsrTyp
            // 
            this.ucEsrTyp.DictIndex = 214;
            this.ucEsrTyp.DisplayMember = "Text";
            this.ucEsrTyp.DispMode = 0;
            this.ucEsrTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucEsrTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucEsrTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucEsrTyp.FormattingEnabled = true;
            this.ucEsrTyp.InitValue = "";
            this.ucEsrTyp.ItemHeight = 17;
            this.ucEsrTyp.Location = new System.Drawing.Point(607, 8);
            this.ucEsrTyp.Name = "ucEsrTyp";
            this.ucEsrTyp.Size = new System.Drawing.Size(135, 23);
            this.ucEsrTyp.Sorted = true;
            this.ucEsrTyp.TabIndex = 104;
            // 
            // txtEsrConBnkNam
            // 
            // 
            // 
            // 
            this.txtEsrConBnkNam.Border.Class = "TextBoxBorder";
            this.txtEsrConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrConBnkNam.Location = new System.Drawing.Point(492, 92);
            this.txtEsrConBnkNam.MaxLength = 34;
            this.txtEsrConBnkNam.Name = "txtEsrConBnkNam";
            this.txtEsrConBnkNam.ReadOnly = true;
            this.txtEsrConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtEsrConBnkNam.TabIndex = 103;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(418, 95);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 102;
            this.labelX6.Text = "承接行名称";
            // 
            // txtEsrConBnk
            // 
            // 
            // 
            // 
            this.txtEsrConBnk.Border.Class = "TextBoxBorder";
            this.txtEsrConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrConBnk.Location = new System.Drawing.Point(143, 92);
            this.txtEsrConBnk.MaxLength = 34;
            this.txtEsrConBnk.Name = "txtEsrConBnk";
            this.txtEsrConBnk.ReadOnly = true;
            this.txtEsrConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtEsrConBnk.TabIndex = 101;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(70, 95);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 100;
            this.labelX7.Text = "承接行行号";
            // 
            // txtEsrAccNo
            // 
            // 
            // 
            // 
            this.txtEsrAccNo.Border.Class = "TextBoxBorder";
            this.txtEsrAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrAccNo.Location = new System.Drawing.Point(144, 8);
            this.txtEsrAccNo.MaxLength = 34;
            this.txtEsrAccNo.Name = "txtEsrAccNo";
            this.txtEsrAccNo.ReadOnly = true;
            this.txtEsrAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtEsrAccNo.TabIndex = 94;
            // 
            // txtEsrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtEsrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtEsrOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrOpBnkNam.Location = new System.Drawing.Point(492, 64);
            this.txtEsrOpBnkNam.MaxLength = 34;
            this.txtEsrOpBnkNam.Name = "txtEsrOpBnkNam";
            this.txtEsrOpBnkNam.ReadOnly = true;
            this.txtEsrOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtEsrOpBnkNam.TabIndex = 88;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(418, 67);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "开户行名称";
            // 
            // txtEsrOpBnk
            // 
            // 
            // 
            // 
            this.txtEsrOpBnk.Border.Class = "TextBoxBorder";
            this.txtEsrOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrOpBnk.Location = new System.Drawing.Point(143, 64);
            this.txtEsrOpBnk.MaxLength = 34;
            this.txtEsrOpBnk.Name = "txtEsrOpBnk";
            this.txtEsrOpBnk.ReadOnly = true;
            this.txtEsrOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtEsrOpBnk.TabIndex = 86;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(70, 67);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 85;
            this.labelX14.Text = "开户行行号";
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(106, 11);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(31, 18);
            this.labelAccNo.TabIndex = 75;
            this.labelAccNo.Text = "账号";
            // 
            // txtEsrOrgCode
            // 
            // 
            // 
            // 
            this.txtEsrOrgCode.Border.Class = "TextBoxBorder";
            this.txtEsrOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrOrgCode.Location = new System.Drawing.Point(492, 36);
            this.txtEsrOrgCode.MaxLength = 34;
            this.txtEsrOrgCode.Name = "txtEsrOrgCode";
            this.txtEsrOrgCode.ReadOnly = true;
            this.txtEsrOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtEsrOrgCode.TabIndex = 73;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(405, 39);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 72;
            this.labelX8.Text = "组织机构代码";
            // 
            // txtEsrNam
            // 
            // 
            // 
            // 
            this.txtEsrNam.Border.Class = "TextBoxBorder";
            this.txtEsrNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsrNam.Location = new System.Drawing.Point(143, 36);
            this.txtEsrNam.MaxLength = 34;
            this.txtEsrNam.Name = "txtEsrNam";
            this.txtEsrNam.ReadOnly = true;
            this.txtEsrNam.Size = new System.Drawing.Size(250, 21);
            this.txtEsrNam.TabIndex = 71;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(106, 39);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 18);
            this.labelX11.TabIndex = 70;
            this.labelX11.Text = "名称";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(570, 11);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(31, 18);
            this.labelX12.TabIndex = 66;
            this.labelX12.Text = "类别";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtApplyDate);
            this.groupPanel4.Controls.Add(this.txtEsmtNote);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.labelX24);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 141);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 101);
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
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.Class = "";
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 28;
            this.groupPanel4.Text = "背书信息";
            // 
            // txtApplyDate
            // 
            // 
            // 
            // 
            this.txtApplyDate.Border.Class = "TextBoxBorder";
            this.txtApplyDate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtApplyDate.Location = new System.Drawing.Point(143, 8);
            this.txtApplyDate.MaxLength = 12;
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.ReadOnly = true;
            this.txtApplyDate.Size = new System.Drawing.Size(250, 21);
            this.txtApplyDate.TabIndex = 96;
            // 
            // txtEsmtNote
            // 
            // 
            // 
            // 
            this.txtEsmtNote.Border.Class = "TextBoxBorder";
            this.txtEsmtNote.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtEsmtNote.Location = new System.Drawing.Point(144, 37);
            this.txtEsmtNote.MaxLength = 12;
            this.txtEsmtNote.Name = "txtEsmtNote";
            this.txtEsmtNote.ReadOnly = true;
            this.txtEsmtNote.Size = new System.Drawing.Size(598, 21);
            this.txtEsmtNote.TabIndex = 93;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(69, 40);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 18);
            this.labelX22.TabIndex = 92;
            this.labelX22.Text = "申请人备注";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(56, 11);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(81, 18);
            this.labelX24.TabIndex = 61;
            this.labelX24.Text = "背书申请日期";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.ucResType);
            this.groupPanel3.Controls.Add(this.ucResProv);
            this.groupPanel3.Controls.Add(this.txtResConBnkNam);
            this.groupPanel3.Controls.Add(this.labelX25);
            this.groupPanel3.Controls.Add(this.txtResConBnk);
            this.groupPanel3.Controls.Add(this.labelX26);
            this.groupPanel3.Controls.Add(this.txtResAccNo);
            this.groupPanel3.Controls.Add(this.txtResOpBnkNam);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.txtResOpBnk);
            this.groupPanel3.Controls.Add(this.labelX29);
            this.groupPanel3.Controls.Add(this.labelX30);
            this.groupPanel3.Controls.Add(this.txtResOrgCode);
            this.groupPanel3.Controls.Add(this.labelX31);
            this.groupPanel3.Controls.Add(this.txtResNam);
            this.groupPanel3.Controls.Add(this.labelX32);
            this.groupPanel3.Controls.Add(this.labelX33);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(12, 413);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(781, 153);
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
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 29;
            this.groupPanel3.Text = "回复人信息";
            // 
            // ucResType
            // 
            this.ucResType.DictIndex = 214;
            this.ucResType.DisplayMember = "Text";
            this.ucResType.DispMode = 0;
            this.ucResType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResType.FormattingEnabled = true;
            this.ucResType.InitValue = "";
            this.ucResType.ItemHeight = 17;
            this.ucResType.Location = new System.Drawing.Point(607, 8);
            this.ucResType.Name = "ucResType";
            this.ucResType.Size = new System.Drawing.Size(135, 23);
            this.ucResType.Sorted = true;
            this.ucResType.TabIndex = 101;
            // 
            // ucResProv
            // 
            this.ucResProv.DictIndex = 40;
            this.ucResProv.DisplayMember = "Text";
            this.ucResProv.DispMode = 0;
            this.ucResProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResProv.FormattingEnabled = true;
            this.ucResProv.InitValue = "";
            this.ucResProv.ItemHeight = 17;
            this.ucResProv.Location = new System.Drawing.Point(145, 8);
            this.ucResProv.Name = "ucResProv";
            this.ucResProv.Size = new System.Drawing.Size(119, 23);
            this.ucResProv.Sorted = true;
            this.ucResProv.TabIndex = 100;
            // 
            // txtResConBnkNam
            // 
            // 
            // 
            // 
            this.txtResConBnkNam.Border.Class = "TextBoxBorder";
            this.txtResConBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResConBnkNam.Location = new System.Drawing.Point(492, 90);
            this.txtResConBnkNam.MaxLength = 34;
            this.txtResConBnkNam.Name = "txtResConBnkNam";
            this.txtResConBnkNam.ReadOnly = true;
            this.txtResConBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtResConBnkNam.TabIndex = 99;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(418, 93);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(68, 18);
            this.labelX25.TabIndex = 98;
            this.labelX25.Text = "承接行名称";
            // 
            // txtResConBnk
            // 
            // 
            // 
            // 
            this.txtResConBnk.Border.Class = "TextBoxBorder";
            this.txtResConBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResConBnk.Location = new System.Drawing.Point(143, 90);
            this.txtResConBnk.MaxLength = 34;
            this.txtResConBnk.Name = "txtResConBnk";
            this.txtResConBnk.ReadOnly = true;
            this.txtResConBnk.Size = new System.Drawing.Size(250, 21);
            this.txtResConBnk.TabIndex = 97;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(70, 93);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(68, 18);
            this.labelX26.TabIndex = 96;
            this.labelX26.Text = "承接行行号";
            // 
            // txtResAccNo
            // 
            // 
            // 
            // 
            this.txtResAccNo.Border.Class = "TextBoxBorder";
            this.txtResAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResAccNo.Location = new System.Drawing.Point(270, 8);
            this.txtResAccNo.MaxLength = 34;
            this.txtResAccNo.Name = "txtResAccNo";
            this.txtResAccNo.ReadOnly = true;
            this.txtResAccNo.Size = new System.Drawing.Size(294, 21);
            this.txtResAccNo.TabIndex = 94;
            // 
            // txtResOpBnkNam
            // 
            // 
            // 
            // 
            this.txtResOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtResOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOpBnkNam.Location = new System.Drawing.Point(492, 62);
            this.txtResOpBnkNam.MaxLength = 34;
            this.txtResOpBnkNam.Name = "txtResOpBnkNam";
            this.txtResOpBnkNam.ReadOnly = true;
            this.txtResOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtResOpBnkNam.TabIndex = 88;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(418, 65);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(68, 18);
            this.labelX28.TabIndex = 87;
            this.labelX28.Text = "开户行名称";
            // 
            // txtResOpBnk
            // 
            // 
            // 
            // 
            this.txtResOpBnk.Border.Class = "TextBoxBorder";
            this.txtResOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOpBnk.Location = new System.Drawing.Point(143, 62);
            this.txtResOpBnk.MaxLength = 34;
            this.txtResOpBnk.Name = "txtResOpBnk";
            this.txtResOpBnk.ReadOnly = true;
            this.txtResOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtResOpBnk.TabIndex = 86;
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(70, 65);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 18);
            this.labelX29.TabIndex = 85;
            this.labelX29.Text = "开户行行号";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(106, 11);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(31, 18);
            this.labelX30.TabIndex = 75;
            this.labelX30.Text = "账号";
            // 
            // txtResOrgCode
            // 
            // 
            // 
            // 
            this.txtResOrgCode.Border.Class = "TextBoxBorder";
            this.txtResOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResOrgCode.Location = new System.Drawing.Point(492, 35);
            this.txtResOrgCode.MaxLength = 34;
            this.txtResOrgCode.Name = "txtResOrgCode";
            this.txtResOrgCode.ReadOnly = true;
            this.txtResOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtResOrgCode.TabIndex = 73;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(405, 38);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(81, 18);
            this.labelX31.TabIndex = 72;
            this.labelX31.Text = "组织机构代码";
            // 
            // txtResNam
            // 
            // 
            // 
            // 
            this.txtResNam.Border.Class = "TextBoxBorder";
            this.txtResNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResNam.Location = new System.Drawing.Point(143, 35);
            this.txtResNam.MaxLength = 34;
            this.txtResNam.Name = "txtResNam";
            this.txtResNam.ReadOnly = true;
            this.txtResNam.Size = new System.Drawing.Size(250, 21);
            this.txtResNam.TabIndex = 71;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(106, 38);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(31, 18);
            this.labelX32.TabIndex = 70;
            this.labelX32.Text = "名称";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(570, 11);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(31, 18);
            this.labelX33.TabIndex = 66;
            this.labelX33.Text = "类别";
            // 
            // groupPanel6
            // 
            this.groupPanel6.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel6.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel6.Controls.Add(this.btnCancel);
            this.groupPanel6.Controls.Add(this.txtPS);
            this.groupPanel6.Controls.Add(this.labelX34);
            this.groupPanel6.Controls.Add(this.ucResFlag);
            this.groupPanel6.Controls.Add(this.labelX27);
            this.groupPanel6.IsShadowEnabled = true;
            this.groupPanel6.Location = new System.Drawing.Point(12, 572);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(781, 92);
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
            // 
            // 
            // 
            this.groupPanel6.StyleMouseDown.Class = "";
            this.groupPanel6.StyleMouseOver.Class = "";
            this.groupPanel6.TabIndex = 30;
            this.groupPanel6.Text = "回复信息";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(655, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 104;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtPS
            // 
            // 
            // 
            // 
            this.txtPS.Border.Class = "TextBoxBorder";
            this.txtPS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPS.Location = new System.Drawing.Point(143, 36);
            this.txtPS.MaxLength = 256;
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(343, 21);
            this.txtPS.TabIndex = 100;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(106, 39);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(31, 18);
            this.labelX34.TabIndex = 99;
            this.labelX34.Text = "备注";
            // 
            // ucResFlag
            // 
            this.ucResFlag.DictIndex = 213;
            this.ucResFlag.DisplayMember = "Text";
            this.ucResFlag.DispMode = 0;
            this.ucResFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResFlag.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResFlag.FormattingEnabled = true;
            this.ucResFlag.InitValue = "";
            this.ucResFlag.ItemHeight = 17;
            this.ucResFlag.Location = new System.Drawing.Point(143, 7);
            this.ucResFlag.Name = "ucResFlag";
            this.ucResFlag.Size = new System.Drawing.Size(121, 23);
            this.ucResFlag.Sorted = true;
            this.ucResFlag.TabIndex = 98;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(81, 10);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(56, 18);
            this.labelX27.TabIndex = 97;
            this.labelX27.Text = "回复标记";
            // 
            // FrmBackReply
            // 
            this.AcceptButton = this.btnSubmit;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(820, 662);
            this.Name = "FrmBackReply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "背书回复";
            this.Text = "背书回复";
            this.Load += new System.EventHandler(this.FrmBackReply_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTransFlg;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillType;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrOpBnk;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrOrgCode;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrNam;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsmtNote;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.Controls.TextBoxX txtApplyDate;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public PubControl.UCcombox ucResType;
        public PubControl.UCcombox ucResProv;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnk;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOpBnk;
        public DevComponents.DotNetBar.LabelX labelX29;
        public DevComponents.DotNetBar.LabelX labelX30;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResOrgCode;
        public DevComponents.DotNetBar.LabelX labelX31;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResNam;
        public DevComponents.DotNetBar.LabelX labelX32;
        public DevComponents.DotNetBar.LabelX labelX33;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPS;
        public DevComponents.DotNetBar.LabelX labelX34;
        private PubControl.UCcombox ucResFlag;
        public DevComponents.DotNetBar.LabelX labelX27;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtEsrConBnk;
        public DevComponents.DotNetBar.LabelX labelX7;
        public PubControl.UCcombox ucEsrTyp;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
