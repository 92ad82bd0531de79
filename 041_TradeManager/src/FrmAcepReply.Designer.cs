namespace TradeManager
{
    partial class FrmAcepReply
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            this.txtFrTrdAttr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtFrTyp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFrAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtFrAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtFrPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.txtFrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtFrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtObject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtInvoiceNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtContNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtDuePayTyp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtToAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtToOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtToOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtToNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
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
            this.groupPanel1.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(681, 777);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel6);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.Add(this.groupPanel5);
            this.ribbonClient.Size = new System.Drawing.Size(820, 662);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel6, 0);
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
            this.groupPanel5.Size = new System.Drawing.Size(764, 123);
            // 
            // 
            // 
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
            this.groupPanel5.TabIndex = 24;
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            this.groupPanel2.Controls.Add(this.txtFrTrdAttr);
            this.groupPanel2.Controls.Add(this.labelX19);
            this.groupPanel2.Controls.Add(this.txtFrTyp);
            this.groupPanel2.Controls.Add(this.txtFrAccNo);
            this.groupPanel2.Controls.Add(this.txtFrAddr);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.txtFrPhone);
            this.groupPanel2.Controls.Add(this.labelX16);
            this.groupPanel2.Controls.Add(this.txtFrOpBnkNam);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.txtFrOpBnk);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.labelAccNo);
            this.groupPanel2.Controls.Add(this.txtFrOrgCode);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.txtFrNam);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 141);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(764, 176);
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
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 25;
            this.groupPanel2.Text = "出票人信息";
            // 
            // txtFrTrdAttr
            // 
            // 
            // 
            // 
            this.txtFrTrdAttr.Border.Class = "TextBoxBorder";
            this.txtFrTrdAttr.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrTrdAttr.Location = new System.Drawing.Point(144, 118);
            this.txtFrTrdAttr.MaxLength = 34;
            this.txtFrTrdAttr.Name = "txtFrTrdAttr";
            this.txtFrTrdAttr.ReadOnly = true;
            this.txtFrTrdAttr.Size = new System.Drawing.Size(250, 21);
            this.txtFrTrdAttr.TabIndex = 97;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(82, 121);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 18);
            this.labelX19.TabIndex = 96;
            this.labelX19.Text = "行业属性";
            // 
            // txtFrTyp
            // 
            // 
            // 
            // 
            this.txtFrTyp.Border.Class = "TextBoxBorder";
            this.txtFrTyp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrTyp.Location = new System.Drawing.Point(607, 8);
            this.txtFrTyp.MaxLength = 34;
            this.txtFrTyp.Name = "txtFrTyp";
            this.txtFrTyp.ReadOnly = true;
            this.txtFrTyp.Size = new System.Drawing.Size(135, 21);
            this.txtFrTyp.TabIndex = 95;
            // 
            // txtFrAccNo
            // 
            // 
            // 
            // 
            this.txtFrAccNo.Border.Class = "TextBoxBorder";
            this.txtFrAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrAccNo.Location = new System.Drawing.Point(144, 8);
            this.txtFrAccNo.MaxLength = 34;
            this.txtFrAccNo.Name = "txtFrAccNo";
            this.txtFrAccNo.ReadOnly = true;
            this.txtFrAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtFrAccNo.TabIndex = 94;
            // 
            // txtFrAddr
            // 
            // 
            // 
            // 
            this.txtFrAddr.Border.Class = "TextBoxBorder";
            this.txtFrAddr.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrAddr.Location = new System.Drawing.Point(492, 91);
            this.txtFrAddr.MaxLength = 34;
            this.txtFrAddr.Name = "txtFrAddr";
            this.txtFrAddr.ReadOnly = true;
            this.txtFrAddr.Size = new System.Drawing.Size(250, 21);
            this.txtFrAddr.TabIndex = 92;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(455, 94);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(31, 18);
            this.labelX15.TabIndex = 91;
            this.labelX15.Text = "地址";
            // 
            // txtFrPhone
            // 
            // 
            // 
            // 
            this.txtFrPhone.Border.Class = "TextBoxBorder";
            this.txtFrPhone.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrPhone.Location = new System.Drawing.Point(143, 91);
            this.txtFrPhone.MaxLength = 34;
            this.txtFrPhone.Name = "txtFrPhone";
            this.txtFrPhone.ReadOnly = true;
            this.txtFrPhone.Size = new System.Drawing.Size(250, 21);
            this.txtFrPhone.TabIndex = 90;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point(106, 94);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(31, 18);
            this.labelX16.TabIndex = 89;
            this.labelX16.Text = "电话";
            // 
            // txtFrOpBnkNam
            // 
            // 
            // 
            // 
            this.txtFrOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtFrOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnkNam.Location = new System.Drawing.Point(492, 64);
            this.txtFrOpBnkNam.MaxLength = 34;
            this.txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            this.txtFrOpBnkNam.ReadOnly = true;
            this.txtFrOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(418, 67);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 87;
            this.labelX13.Text = "开户行名称";
            // 
            // txtFrOpBnk
            // 
            // 
            // 
            // 
            this.txtFrOpBnk.Border.Class = "TextBoxBorder";
            this.txtFrOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOpBnk.Location = new System.Drawing.Point(143, 64);
            this.txtFrOpBnk.MaxLength = 34;
            this.txtFrOpBnk.Name = "txtFrOpBnk";
            this.txtFrOpBnk.ReadOnly = true;
            this.txtFrOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtFrOpBnk.TabIndex = 86;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(106, 11);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(31, 18);
            this.labelAccNo.TabIndex = 75;
            this.labelAccNo.Text = "账号";
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOrgCode.Location = new System.Drawing.Point(492, 37);
            this.txtFrOrgCode.MaxLength = 34;
            this.txtFrOrgCode.Name = "txtFrOrgCode";
            this.txtFrOrgCode.ReadOnly = true;
            this.txtFrOrgCode.Size = new System.Drawing.Size(250, 21);
            this.txtFrOrgCode.TabIndex = 73;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(405, 40);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 72;
            this.labelX8.Text = "组织机构代码";
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrNam.Location = new System.Drawing.Point(143, 37);
            this.txtFrNam.MaxLength = 34;
            this.txtFrNam.Name = "txtFrNam";
            this.txtFrNam.ReadOnly = true;
            this.txtFrNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrNam.TabIndex = 71;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(106, 40);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 18);
            this.labelX11.TabIndex = 70;
            this.labelX11.Text = "名称";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(570, 11);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(31, 18);
            this.labelX12.TabIndex = 66;
            this.labelX12.Text = "类别";
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtNote);
            this.groupPanel1.Controls.Add(this.labelX20);
            this.groupPanel1.Controls.Add(this.txtObject);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtInvoiceNo);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.txtContNo);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.txtDuePayTyp);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 323);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(764, 127);
            // 
            // 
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
            this.groupPanel1.TabIndex = 26;
            this.groupPanel1.Text = "提示承兑信息";
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNote.Location = new System.Drawing.Point(144, 64);
            this.txtNote.MaxLength = 30;
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(250, 21);
            this.txtNote.TabIndex = 98;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(69, 67);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(68, 18);
            this.labelX20.TabIndex = 97;
            this.labelX20.Text = "出票人备注";
            // 
            // txtObject
            // 
            // 
            // 
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            this.txtObject.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtObject.Location = new System.Drawing.Point(492, 37);
            this.txtObject.MaxLength = 34;
            this.txtObject.Name = "txtObject";
            this.txtObject.ReadOnly = true;
            this.txtObject.Size = new System.Drawing.Size(250, 21);
            this.txtObject.TabIndex = 73;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(418, 40);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 72;
            this.labelX6.Text = "合同标的物";
            // 
            // txtInvoiceNo
            // 
            // 
            // 
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            this.txtInvoiceNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtInvoiceNo.Location = new System.Drawing.Point(143, 37);
            this.txtInvoiceNo.MaxLength = 30;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.ReadOnly = true;
            this.txtInvoiceNo.Size = new System.Drawing.Size(250, 21);
            this.txtInvoiceNo.TabIndex = 71;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(81, 40);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            this.labelX7.TabIndex = 70;
            this.labelX7.Text = "发票号码";
            // 
            // txtContNo
            // 
            // 
            // 
            // 
            this.txtContNo.Border.Class = "TextBoxBorder";
            this.txtContNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtContNo.Location = new System.Drawing.Point(492, 11);
            this.txtContNo.MaxLength = 30;
            this.txtContNo.Name = "txtContNo";
            this.txtContNo.ReadOnly = true;
            this.txtContNo.Size = new System.Drawing.Size(250, 21);
            this.txtContNo.TabIndex = 67;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(405, 14);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(81, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "交易合同编号";
            // 
            // txtDuePayTyp
            // 
            // 
            // 
            // 
            this.txtDuePayTyp.Border.Class = "TextBoxBorder";
            this.txtDuePayTyp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDuePayTyp.Location = new System.Drawing.Point(143, 11);
            this.txtDuePayTyp.MaxLength = 34;
            this.txtDuePayTyp.Name = "txtDuePayTyp";
            this.txtDuePayTyp.ReadOnly = true;
            this.txtDuePayTyp.Size = new System.Drawing.Size(250, 21);
            this.txtDuePayTyp.TabIndex = 65;
            this.txtDuePayTyp.Text = "含委托/承诺兑付";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(19, 11);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(118, 18);
            this.labelX10.TabIndex = 61;
            this.labelX10.Text = "到期无条件支付委托";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.txtToAccNo);
            this.groupPanel4.Controls.Add(this.txtToOpBnkNam);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.txtToOpBnk);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.txtToNam);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.Controls.Add(this.labelX24);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 456);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(764, 101);
            // 
            // 
            // 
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
            this.groupPanel4.TabIndex = 27;
            this.groupPanel4.Text = "收票人信息";
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToAccNo.Location = new System.Drawing.Point(144, 8);
            this.txtToAccNo.MaxLength = 32;
            this.txtToAccNo.Name = "txtToAccNo";
            this.txtToAccNo.ReadOnly = true;
            this.txtToAccNo.Size = new System.Drawing.Size(250, 21);
            this.txtToAccNo.TabIndex = 98;
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToOpBnkNam.Location = new System.Drawing.Point(492, 37);
            this.txtToOpBnkNam.MaxLength = 34;
            this.txtToOpBnkNam.Name = "txtToOpBnkNam";
            this.txtToOpBnkNam.ReadOnly = true;
            this.txtToOpBnkNam.Size = new System.Drawing.Size(250, 21);
            this.txtToOpBnkNam.TabIndex = 95;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(418, 40);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(68, 18);
            this.labelX21.TabIndex = 94;
            this.labelX21.Text = "开户行名称";
            // 
            // txtToOpBnk
            // 
            // 
            // 
            // 
            this.txtToOpBnk.Border.Class = "TextBoxBorder";
            this.txtToOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToOpBnk.Location = new System.Drawing.Point(144, 37);
            this.txtToOpBnk.MaxLength = 12;
            this.txtToOpBnk.Name = "txtToOpBnk";
            this.txtToOpBnk.ReadOnly = true;
            this.txtToOpBnk.Size = new System.Drawing.Size(250, 21);
            this.txtToOpBnk.TabIndex = 93;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(70, 40);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 18);
            this.labelX22.TabIndex = 92;
            this.labelX22.Text = "开户行行号";
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToNam.Location = new System.Drawing.Point(492, 8);
            this.txtToNam.MaxLength = 60;
            this.txtToNam.Name = "txtToNam";
            this.txtToNam.ReadOnly = true;
            this.txtToNam.Size = new System.Drawing.Size(250, 21);
            this.txtToNam.TabIndex = 67;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(418, 11);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 66;
            this.labelX23.Text = "收票人名称";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(70, 11);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 18);
            this.labelX24.TabIndex = 61;
            this.labelX24.Text = "收票人账号";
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
            this.groupPanel3.Location = new System.Drawing.Point(12, 563);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(764, 153);
            // 
            // 
            // 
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
            this.groupPanel3.TabIndex = 28;
            this.groupPanel3.Text = "回复人信息";
            // 
            // ucResType
            // 
            this.ucResType.DictIndex = 214;
            this.ucResType.DisplayMember = "Text";
            this.ucResType.DispMode = 0;
            this.ucResType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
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
            this.ucResProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            // 
            // 
            // 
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
            this.groupPanel6.Location = new System.Drawing.Point(12, 722);
            this.groupPanel6.Name = "groupPanel6";
            this.groupPanel6.Size = new System.Drawing.Size(764, 132);
            // 
            // 
            // 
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
            this.groupPanel6.Text = "回复信息";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(666, 63);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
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
            this.txtPS.Multiline = true;
            this.txtPS.Name = "txtPS";
            this.txtPS.Size = new System.Drawing.Size(465, 52);
            this.txtPS.TabIndex = 100;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            // 
            // 
            // 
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
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(81, 10);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(56, 18);
            this.labelX27.TabIndex = 97;
            this.labelX27.Text = "回复标记";
            // 
            // FrmAcepReply
            // 
            this.AcceptButton = this.btnSubmit;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(820, 662);
            this.Name = "FrmAcepReply";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "承兑回复";
            this.Text = "承兑回复";
            this.Load += new System.EventHandler(this.FrmAcepReply_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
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
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAddr;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrPhone;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnk;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOrgCode;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrNam;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtObject;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNo;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtContNo;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDuePayTyp;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnk;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToNam;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDueDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIssDat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtTransFlg;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBillType;
        public DevComponents.DotNetBar.Controls.TextBoxX txtIdNb;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrTyp;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrTrdAttr;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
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
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnkNam;
        public DevComponents.DotNetBar.LabelX labelX25;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResConBnk;
        public DevComponents.DotNetBar.LabelX labelX26;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPS;
        public DevComponents.DotNetBar.LabelX labelX34;
        private PubControl.UCcombox ucResFlag;
        public DevComponents.DotNetBar.LabelX labelX27;
        public PubControl.UCcombox ucResProv;
        public PubControl.UCcombox ucResType;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
