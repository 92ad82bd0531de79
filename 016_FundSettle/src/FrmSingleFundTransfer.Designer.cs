namespace FundSettle
{
    partial class FrmSingleFundTransfer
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.ucbProCode = new PubControl.UCcombox();
            this.txtCrAcctNo = new PubControl.UcNum();
            this.ucbCcy = new PubControl.UCcombox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnCrAcct = new DevComponents.DotNetBar.ButtonX();
            this.lblCrLogAccNo = new DevComponents.DotNetBar.LabelX();
            this.txtCrLogAccNo = new PubControl.UcNum();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btnCheckName = new DevComponents.DotNetBar.ButtonX();
            this.lblBankName = new DevComponents.DotNetBar.LabelX();
            this.txtBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.btnBankSeck = new DevComponents.DotNetBar.ButtonX();
            this.lblBankNo = new DevComponents.DotNetBar.LabelX();
            this.txtBandNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ChkSave = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbxName = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtUse = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.buttonPrev = new DevComponents.DotNetBar.ButtonX();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtAmt = new PubControl.UCmoney();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.chkUgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoUgency = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkNoBooking = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBooking = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.CbxTime = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.comboItem9 = new DevComponents.Editors.ComboItem();
            this.comboItem10 = new DevComponents.Editors.ComboItem();
            this.comboItem11 = new DevComponents.Editors.ComboItem();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnNewSubmit = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Leave += new System.EventHandler(this.cmbDbAcct_Leave);
            // 
            // btnSubmit
            // 
            // btnNewSubmit in 付款信息 takes the submit; the base button stays as the alignment reference.
            this.btnSubmit.Location = new System.Drawing.Point(698, 612);
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(820, 645);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.ucbProCode);
            this.groupPanel2.Controls.Add(this.txtCrAcctNo);
            this.groupPanel2.Controls.Add(this.ucbCcy);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.btnCrAcct);
            this.groupPanel2.Controls.Add(this.lblCrLogAccNo);
            this.groupPanel2.Controls.Add(this.txtCrLogAccNo);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.btnCheckName);
            this.groupPanel2.Controls.Add(this.lblBankName);
            this.groupPanel2.Controls.Add(this.txtBankName);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.btnBankSeck);
            this.groupPanel2.Controls.Add(this.lblBankNo);
            this.groupPanel2.Controls.Add(this.txtBandNo);
            this.groupPanel2.Controls.Add(this.ChkSave);
            this.groupPanel2.Controls.Add(this.cbxName);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 197);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(798, 195);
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
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "收款方信息";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(28, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 0;
            this.labelX3.Text = "收款方账号";
            // 
            // ucbProCode
            // 
            this.ucbProCode.DictIndex = 40;
            this.ucbProCode.DispMode = 1;
            this.ucbProCode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucbProCode.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucbProCode.InitValue = "";
            this.ucbProCode.ItemHeight = 16;
            this.ucbProCode.Location = new System.Drawing.Point(102, 12);
            this.ucbProCode.Margin = new System.Windows.Forms.Padding(0);
            this.ucbProCode.Name = "ucbProCode";
            this.ucbProCode.Size = new System.Drawing.Size(128, 22);
            this.ucbProCode.Sorted = true;
            this.ucbProCode.TabIndex = 1;
            this.ucbProCode.Leave += new System.EventHandler(this.ucbProCode_Leave);
            // 
            // txtCrAcctNo
            // 
            this.txtCrAcctNo.BackColor = System.Drawing.Color.White;
            this.txtCrAcctNo.Border.Class = "TextBoxBorder";
            this.txtCrAcctNo.Location = new System.Drawing.Point(233, 12);
            this.txtCrAcctNo.MaxLength = 35;
            this.txtCrAcctNo.Name = "txtCrAcctNo";
            this.txtCrAcctNo.Size = new System.Drawing.Size(278, 21);
            this.txtCrAcctNo.TabIndex = 2;
            this.txtCrAcctNo.Leave += new System.EventHandler(this.txtCrAcctNo_Leave);
            // 
            // ucbCcy
            // 
            this.ucbCcy.DictIndex = 41;
            this.ucbCcy.DispMode = 1;
            this.ucbCcy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucbCcy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbCcy.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucbCcy.InitValue = "01";
            this.ucbCcy.ItemHeight = 16;
            this.ucbCcy.Location = new System.Drawing.Point(513, 12);
            this.ucbCcy.Margin = new System.Windows.Forms.Padding(0);
            this.ucbCcy.Name = "ucbCcy";
            this.ucbCcy.Size = new System.Drawing.Size(120, 22);
            this.ucbCcy.Sorted = true;
            this.ucbCcy.TabIndex = 3;
            this.ucbCcy.Leave += new System.EventHandler(this.ucbCcy_Leave);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.ForeColor = System.Drawing.Color.Red;
            this.labelX2.Location = new System.Drawing.Point(636, 15);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(10, 18);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "*";
            // 
            // btnCrAcct
            // 
            this.btnCrAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrAcct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCrAcct.Location = new System.Drawing.Point(660, 11);
            this.btnCrAcct.Name = "btnCrAcct";
            this.btnCrAcct.Size = new System.Drawing.Size(75, 25);
            this.btnCrAcct.TabIndex = 5;
            this.btnCrAcct.Text = "收款方查询";
            this.btnCrAcct.Click += new System.EventHandler(this.btnCrAcct_Click);
            // 
            // lblCrLogAccNo
            // 
            this.lblCrLogAccNo.AutoSize = true;
            this.lblCrLogAccNo.BackColor = System.Drawing.Color.Transparent;
            this.lblCrLogAccNo.BackgroundStyle.Class = "";
            this.lblCrLogAccNo.Location = new System.Drawing.Point(16, 45);
            this.lblCrLogAccNo.Name = "lblCrLogAccNo";
            this.lblCrLogAccNo.Size = new System.Drawing.Size(80, 18);
            this.lblCrLogAccNo.TabIndex = 6;
            this.lblCrLogAccNo.Text = "收款方账簿号";
            // 
            // txtCrLogAccNo
            // 
            this.txtCrLogAccNo.BackColor = System.Drawing.Color.White;
            this.txtCrLogAccNo.Border.Class = "TextBoxBorder";
            this.txtCrLogAccNo.Location = new System.Drawing.Point(102, 43);
            this.txtCrLogAccNo.MaxLength = 10;
            this.txtCrLogAccNo.Name = "txtCrLogAccNo";
            this.txtCrLogAccNo.Size = new System.Drawing.Size(278, 21);
            this.txtCrLogAccNo.TabIndex = 7;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(384, 45);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(44, 18);
            this.labelX6.TabIndex = 8;
            this.labelX6.Text = "(选填)";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(28, 76);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "收款方户名";
            // 
            // txtAcctName
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point(102, 74);
            this.txtAcctName.MaxLength = 70;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(409, 21);
            this.txtAcctName.TabIndex = 10;
            this.txtAcctName.Leave += new System.EventHandler(this.txtAcctName_Leave);
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.ForeColor = System.Drawing.Color.Red;
            this.labelX9.Location = new System.Drawing.Point(513, 76);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(10, 18);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "*";
            // 
            // btnCheckName
            // 
            this.btnCheckName.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCheckName.Location = new System.Drawing.Point(533, 72);
            this.btnCheckName.Name = "btnCheckName";
            this.btnCheckName.Size = new System.Drawing.Size(100, 23);
            this.btnCheckName.TabIndex = 12;
            this.btnCheckName.Text = "检查账号户名";
            this.btnCheckName.Click += new System.EventHandler(this.btnCheckName_Click);
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.BackColor = System.Drawing.Color.Transparent;
            this.lblBankName.BackgroundStyle.Class = "";
            this.lblBankName.Location = new System.Drawing.Point(28, 107);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(68, 18);
            this.lblBankName.TabIndex = 13;
            this.lblBankName.Text = "开户行名称";
            this.lblBankName.Visible = false;
            // 
            // txtBankName
            // 
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Location = new System.Drawing.Point(102, 105);
            this.txtBankName.MaxLength = 70;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(409, 21);
            this.txtBankName.TabIndex = 14;
            this.txtBankName.Visible = false;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(513, 107);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(10, 18);
            this.labelX10.TabIndex = 15;
            this.labelX10.Text = "*";
            this.labelX10.Visible = false;
            // 
            // btnBankSeck
            // 
            this.btnBankSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankSeck.Location = new System.Drawing.Point(533, 103);
            this.btnBankSeck.Name = "btnBankSeck";
            this.btnBankSeck.Size = new System.Drawing.Size(100, 23);
            this.btnBankSeck.TabIndex = 16;
            this.btnBankSeck.Text = "查询行名行号";
            this.btnBankSeck.Visible = false;
            this.btnBankSeck.Click += new System.EventHandler(this.btnBankSeck_Click);
            // 
            // lblBankNo
            // 
            this.lblBankNo.AutoSize = true;
            this.lblBankNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBankNo.BackgroundStyle.Class = "";
            this.lblBankNo.Location = new System.Drawing.Point(28, 138);
            this.lblBankNo.Name = "lblBankNo";
            this.lblBankNo.Size = new System.Drawing.Size(68, 18);
            this.lblBankNo.TabIndex = 17;
            this.lblBankNo.Text = "开户行行号";
            this.lblBankNo.Visible = false;
            // 
            // txtBandNo
            // 
            this.txtBandNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtBandNo.Border.Class = "TextBoxBorder";
            this.txtBandNo.Location = new System.Drawing.Point(102, 136);
            this.txtBandNo.MaxLength = 12;
            this.txtBandNo.Name = "txtBandNo";
            this.txtBandNo.Size = new System.Drawing.Size(210, 21);
            this.txtBandNo.TabIndex = 18;
            this.txtBandNo.Visible = false;
            // 
            // ChkSave
            // 
            this.ChkSave.AutoSize = true;
            this.ChkSave.BackColor = System.Drawing.Color.Transparent;
            this.ChkSave.BackgroundStyle.Class = "";
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.CheckValue = "Y";
            this.ChkSave.Location = new System.Drawing.Point(373, 138);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(138, 18);
            this.ChkSave.TabIndex = 19;
            this.ChkSave.Text = "是否保存收款方信息";
            // 
            // cbxName
            // 
            this.cbxName.AutoSize = true;
            this.cbxName.BackColor = System.Drawing.Color.Transparent;
            this.cbxName.BackgroundStyle.Class = "";
            this.cbxName.Location = new System.Drawing.Point(533, 138);
            this.cbxName.Name = "cbxName";
            this.cbxName.Size = new System.Drawing.Size(140, 18);
            this.cbxName.TabIndex = 20;
            this.cbxName.Text = "提交时检查账号户名";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.Controls.Add(this.txtUse);
            this.groupPanel3.Controls.Add(this.labelX14);
            this.groupPanel3.Controls.Add(this.buttonPrev);
            this.groupPanel3.Controls.Add(this.labelAmt);
            this.groupPanel3.Controls.Add(this.txtAmt);
            this.groupPanel3.Controls.Add(this.labelX12);
            this.groupPanel3.Controls.Add(this.labelX8);
            this.groupPanel3.Controls.Add(this.chkUgency);
            this.groupPanel3.Controls.Add(this.chkNoUgency);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.panelEx1);
            this.groupPanel3.Controls.Add(this.labelX19);
            this.groupPanel3.Controls.Add(this.dtpDate);
            this.groupPanel3.Controls.Add(this.labelX20);
            this.groupPanel3.Controls.Add(this.CbxTime);
            this.groupPanel3.Controls.Add(this.labelX7);
            this.groupPanel3.Controls.Add(this.btnNewSubmit);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(10, 398);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(798, 200);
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
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "付款信息";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(40, 12);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(56, 18);
            this.labelX11.TabIndex = 0;
            this.labelX11.Text = "支付用途";
            // 
            // txtUse
            // 
            this.txtUse.DisplayMember = "Text";
            this.txtUse.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtUse.FormattingEnabled = true;
            this.txtUse.Location = new System.Drawing.Point(102, 10);
            this.txtUse.MaxLength = 68;
            this.txtUse.Name = "txtUse";
            this.txtUse.Size = new System.Drawing.Size(409, 22);
            this.txtUse.TabIndex = 1;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.ForeColor = System.Drawing.Color.Red;
            this.labelX14.Location = new System.Drawing.Point(513, 12);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(10, 18);
            this.labelX14.TabIndex = 2;
            this.labelX14.Text = "*";
            // 
            // buttonPrev
            // 
            this.buttonPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev.BackColor = System.Drawing.Color.Transparent;
            this.buttonPrev.Location = new System.Drawing.Point(660, 10);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 25);
            this.buttonPrev.TabIndex = 15;
            this.buttonPrev.Text = "上一步";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(40, 42);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(56, 18);
            this.labelAmt.TabIndex = 3;
            this.labelAmt.Text = "支付金额";
            // 
            // txtAmt
            // 
            this.txtAmt.BackColor = System.Drawing.SystemColors.Control;
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(102, 40);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = false;
            this.txtAmt.Size = new System.Drawing.Size(409, 23);
            this.txtAmt.TabIndex = 4;
            this.txtAmt.TextChanged += new System.EventHandler(this.txtAmt_TextChanged);
            this.txtAmt.Enter += new System.EventHandler(this.txtAmt_Enter);
            this.txtAmt.Leave += new System.EventHandler(this.txtAmt_Leave);
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(513, 42);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(10, 18);
            this.labelX12.TabIndex = 5;
            this.labelX12.Text = "*";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(40, 74);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(56, 18);
            this.labelX8.TabIndex = 6;
            this.labelX8.Text = "加急标志";
            this.labelX8.Visible = false;
            // 
            // chkUgency
            // 
            this.chkUgency.AutoSize = true;
            this.chkUgency.BackColor = System.Drawing.Color.Transparent;
            this.chkUgency.BackgroundStyle.Class = "";
            this.chkUgency.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkUgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkUgency.Location = new System.Drawing.Point(102, 74);
            this.chkUgency.Name = "chkUgency";
            this.chkUgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkUgency.Size = new System.Drawing.Size(51, 18);
            this.chkUgency.TabIndex = 7;
            this.chkUgency.Text = "加急";
            this.chkUgency.Visible = false;
            // 
            // chkNoUgency
            // 
            this.chkNoUgency.AutoSize = true;
            this.chkNoUgency.BackColor = System.Drawing.Color.Transparent;
            this.chkNoUgency.BackgroundStyle.Class = "";
            this.chkNoUgency.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkNoUgency.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNoUgency.Checked = true;
            this.chkNoUgency.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoUgency.CheckValue = "Y";
            this.chkNoUgency.Location = new System.Drawing.Point(167, 74);
            this.chkNoUgency.Name = "chkNoUgency";
            this.chkNoUgency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkNoUgency.Size = new System.Drawing.Size(64, 18);
            this.chkNoUgency.TabIndex = 8;
            this.chkNoUgency.Text = "不加急";
            this.chkNoUgency.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(40, 104);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "预约标志";
            // 
            // panelEx1
            // 
            // The booking pair sits in its own panel so that it is a radio group apart from the urgency pair.
            this.panelEx1.BackColor = System.Drawing.Color.Transparent;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.chkNoBooking);
            this.panelEx1.Controls.Add(this.chkBooking);
            this.panelEx1.Location = new System.Drawing.Point(102, 100);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(200, 26);
            this.panelEx1.TabIndex = 10;
            // 
            // chkNoBooking
            // 
            this.chkNoBooking.AutoSize = true;
            this.chkNoBooking.BackColor = System.Drawing.Color.Transparent;
            this.chkNoBooking.BackgroundStyle.Class = "";
            this.chkNoBooking.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkNoBooking.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNoBooking.Checked = true;
            this.chkNoBooking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoBooking.CheckValue = "Y";
            this.chkNoBooking.Location = new System.Drawing.Point(0, 4);
            this.chkNoBooking.Name = "chkNoBooking";
            this.chkNoBooking.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkNoBooking.Size = new System.Drawing.Size(64, 18);
            this.chkNoBooking.TabIndex = 0;
            this.chkNoBooking.Text = "不预约";
            this.chkNoBooking.CheckedChanged += new System.EventHandler(this.chkNoBooking_CheckedChanged);
            // 
            // chkBooking
            // 
            this.chkBooking.AutoSize = true;
            this.chkBooking.BackColor = System.Drawing.Color.Transparent;
            this.chkBooking.BackgroundStyle.Class = "";
            this.chkBooking.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkBooking.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkBooking.Location = new System.Drawing.Point(80, 4);
            this.chkBooking.Name = "chkBooking";
            this.chkBooking.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkBooking.Size = new System.Drawing.Size(51, 18);
            this.chkBooking.TabIndex = 1;
            this.chkBooking.Text = "预约";
            this.chkBooking.CheckedChanged += new System.EventHandler(this.chkBooking_CheckedChanged);
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(40, 136);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(56, 18);
            this.labelX19.TabIndex = 11;
            this.labelX19.Text = "预约日期";
            // 
            // dtpDate
            // 
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(102, 134);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(130, 21);
            this.dtpDate.TabIndex = 12;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(250, 136);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 13;
            this.labelX20.Text = "预约时间";
            // 
            // CbxTime
            // 
            this.CbxTime.DisplayMember = "Text";
            this.CbxTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbxTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbxTime.Enabled = false;
            this.CbxTime.FormattingEnabled = true;
            this.CbxTime.ItemHeight = 16;
            this.CbxTime.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8,
            this.comboItem9,
            this.comboItem10,
            this.comboItem11});
            this.CbxTime.Location = new System.Drawing.Point(312, 134);
            this.CbxTime.Name = "CbxTime";
            this.CbxTime.Size = new System.Drawing.Size(60, 22);
            this.CbxTime.TabIndex = 14;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "08";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "09";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "10";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "11";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "12";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "13";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "14";
            // 
            // comboItem8
            // 
            this.comboItem8.Text = "15";
            // 
            // comboItem9
            // 
            this.comboItem9.Text = "16";
            // 
            // comboItem10
            // 
            this.comboItem10.Text = "17";
            // 
            // comboItem11
            // 
            this.comboItem11.Text = "18";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(376, 136);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(18, 18);
            this.labelX7.TabIndex = 15;
            this.labelX7.Text = "时";
            // 
            // btnNewSubmit
            // 
            this.btnNewSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNewSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNewSubmit.BackColor = System.Drawing.Color.Transparent;
            this.btnNewSubmit.Location = new System.Drawing.Point(660, 132);
            this.btnNewSubmit.Name = "btnNewSubmit";
            this.btnNewSubmit.Size = new System.Drawing.Size(75, 25);
            this.btnNewSubmit.TabIndex = 16;
            this.btnNewSubmit.Text = "提交";
            this.btnNewSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // FrmSingleFundTransfer
            // 
            this.ClientSize = new System.Drawing.Size(820, 645);
            this.Name = "FrmSingleFundTransfer";
            this.TabText = "汇兑－单笔";
            this.Text = "汇兑－单笔";
            this.Load += new System.EventHandler(this.FrmSingleFundTransfer_Load);
            this.Shown += new System.EventHandler(this.FrmSingleFundTransfer_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSingleFundTransfer_FormClosed);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.LabelX labelAmt;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBooking;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoBooking;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoUgency;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkUgency;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBandNo;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX lblBankName;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSave;
        private DevComponents.DotNetBar.ButtonX btnCrAcct;
        private DevComponents.DotNetBar.ButtonX btnBankSeck;
        private DevComponents.DotNetBar.ButtonX buttonPrev;
        private PubControl.UCmoney txtAmt;
        private PubControl.UCcombox ucbCcy;
        private PubControl.UCcombox ucbProCode;
        private DevComponents.DotNetBar.LabelX lblBankNo;
        private PubControl.UcNum txtCrAcctNo;
        private DevComponents.DotNetBar.Controls.ComboBoxEx CbxTime;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem11;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private PubControl.UcNum txtCrLogAccNo;
        private DevComponents.DotNetBar.LabelX lblCrLogAccNo;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtUse;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbxName;
        private DevComponents.DotNetBar.ButtonX btnCheckName;
        private DevComponents.DotNetBar.ButtonX btnNewSubmit;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}
