namespace TradeManager
{
    partial class FrmRemitRequisition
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtObject = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtInvoiceNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtContNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtDuePayTyp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucFrTyp = new PubControl.UCcombox();
            this.txtFrAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtFrPhone = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtFrOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.txtFrOrgCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtFrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucAcepCur = new PubControl.UCcombox();
            this.txtAcepOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtAcepOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtAcepNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtAcepAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucToAccCur = new PubControl.UCcombox();
            this.txtToAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtNote = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.txtToOpBnkNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtToOpBnk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtToNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uCmoney = new PubControl.UCmoney();
            this.ucTransFlg = new PubControl.UCcombox();
            this.DTEndDate = new System.Windows.Forms.DateTimePicker();
            this.DTStartDate = new System.Windows.Forms.DateTimePicker();
            this.ucBillType = new PubControl.UCcombox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(682, 733);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel5);
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Size = new System.Drawing.Size( 842, 689 );
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel1.Controls.Add( this.labelX25 );
            this.groupPanel1.Controls.Add( this.txtObject );
            this.groupPanel1.Controls.Add( this.labelX6 );
            this.groupPanel1.Controls.Add( this.txtInvoiceNo );
            this.groupPanel1.Controls.Add( this.labelX7 );
            this.groupPanel1.Controls.Add( this.txtContNo );
            this.groupPanel1.Controls.Add( this.labelX9 );
            this.groupPanel1.Controls.Add( this.txtDuePayTyp );
            this.groupPanel1.Controls.Add( this.labelX10 );
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point( 12, 143 );
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size( 795, 134 );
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
            this.groupPanel1.TabIndex = 19;
            this.groupPanel1.Text = "出票信息";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Font = new System.Drawing.Font( "宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)) );
            this.labelX25.ForeColor = System.Drawing.Color.Red;
            this.labelX25.Location = new System.Drawing.Point( 81, 76 );
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size( 508, 19 );
            this.labelX25.TabIndex = 74;
            this.labelX25.Text = "*若已有交易合同编号和发票号码，请输入交易合同编号、发票号码和合同标的物。" ;
            // 
            // txtObject
            // 
            // 
            // 
            // 
            this.txtObject.Border.Class = "TextBoxBorder";
            this.txtObject.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtObject.Location = new System.Drawing.Point( 492, 37 );
            this.txtObject.MaxLength = 34;
            this.txtObject.Name = "txtObject";
            this.txtObject.Size = new System.Drawing.Size( 250, 21 );
            this.txtObject.TabIndex = 73;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point( 418, 40 );
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size( 68, 18 );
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
            this.txtInvoiceNo.Location = new System.Drawing.Point( 143, 37 );
            this.txtInvoiceNo.MaxLength = 30;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size( 250, 21 );
            this.txtInvoiceNo.TabIndex = 71;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point( 81, 40 );
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size( 56, 18 );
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
            this.txtContNo.Location = new System.Drawing.Point( 492, 11 );
            this.txtContNo.MaxLength = 30;
            this.txtContNo.Name = "txtContNo";
            this.txtContNo.Size = new System.Drawing.Size( 250, 21 );
            this.txtContNo.TabIndex = 67;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point( 405, 14 );
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size( 81, 18 );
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
            this.txtDuePayTyp.Location = new System.Drawing.Point( 143, 11 );
            this.txtDuePayTyp.MaxLength = 34;
            this.txtDuePayTyp.Name = "txtDuePayTyp";
            this.txtDuePayTyp.ReadOnly = true;
            this.txtDuePayTyp.Size = new System.Drawing.Size( 250, 21 );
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
            this.labelX10.Location = new System.Drawing.Point( 19, 11 );
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size( 118, 18 );
            this.labelX10.TabIndex = 61;
            this.labelX10.Text = "到期无条件支付委托";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel2.Controls.Add( this.ucFrTyp );
            this.groupPanel2.Controls.Add( this.txtFrAddr );
            this.groupPanel2.Controls.Add( this.labelX15 );
            this.groupPanel2.Controls.Add( this.txtFrPhone );
            this.groupPanel2.Controls.Add( this.labelX16 );
            this.groupPanel2.Controls.Add( this.txtFrOpBnkNam );
            this.groupPanel2.Controls.Add( this.labelX13 );
            this.groupPanel2.Controls.Add( this.txtFrOpBnk );
            this.groupPanel2.Controls.Add( this.labelX14 );
            this.groupPanel2.Controls.Add( this.cmbDbAcct );
            this.groupPanel2.Controls.Add( this.labelAccNo );
            this.groupPanel2.Controls.Add( this.btnAcctSeck );
            this.groupPanel2.Controls.Add( this.txtFrOrgCode );
            this.groupPanel2.Controls.Add( this.labelX8 );
            this.groupPanel2.Controls.Add( this.txtFrNam );
            this.groupPanel2.Controls.Add( this.labelX11 );
            this.groupPanel2.Controls.Add( this.labelX12 );
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point( 12, 283 );
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size( 795, 157 );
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
            this.groupPanel2.TabIndex = 20;
            this.groupPanel2.Text = "出票人信息";
            // 
            // ucFrTyp
            // 
            this.ucFrTyp.DictIndex = 214;
            this.ucFrTyp.DisplayMember = "Text";
            this.ucFrTyp.DispMode = 0;
            this.ucFrTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucFrTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucFrTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucFrTyp.FormattingEnabled = true;
            this.ucFrTyp.InitValue = "1";
            this.ucFrTyp.ItemHeight = 17;
            this.ucFrTyp.Location = new System.Drawing.Point( 607, 8 );
            this.ucFrTyp.Name = "ucFrTyp";
            this.ucFrTyp.Size = new System.Drawing.Size( 135, 23 );
            this.ucFrTyp.Sorted = true;
            this.ucFrTyp.TabIndex = 93;
            // 
            // txtFrAddr
            // 
            // 
            // 
            // 
            this.txtFrAddr.Border.Class = "TextBoxBorder";
            this.txtFrAddr.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrAddr.Location = new System.Drawing.Point( 492, 91 );
            this.txtFrAddr.MaxLength = 34;
            this.txtFrAddr.Name = "txtFrAddr";
            this.txtFrAddr.ReadOnly = true;
            this.txtFrAddr.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrAddr.TabIndex = 92;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point( 455, 94 );
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size( 31, 18 );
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
            this.txtFrPhone.Location = new System.Drawing.Point( 143, 91 );
            this.txtFrPhone.MaxLength = 34;
            this.txtFrPhone.Name = "txtFrPhone";
            this.txtFrPhone.ReadOnly = true;
            this.txtFrPhone.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrPhone.TabIndex = 90;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.Location = new System.Drawing.Point( 106, 94 );
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size( 31, 18 );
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
            this.txtFrOpBnkNam.Location = new System.Drawing.Point( 492, 64 );
            this.txtFrOpBnkNam.MaxLength = 34;
            this.txtFrOpBnkNam.Name = "txtFrOpBnkNam";
            this.txtFrOpBnkNam.ReadOnly = true;
            this.txtFrOpBnkNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrOpBnkNam.TabIndex = 88;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point( 418, 67 );
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size( 68, 18 );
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
            this.txtFrOpBnk.Location = new System.Drawing.Point( 143, 64 );
            this.txtFrOpBnk.MaxLength = 34;
            this.txtFrOpBnk.Name = "txtFrOpBnk";
            this.txtFrOpBnk.ReadOnly = true;
            this.txtFrOpBnk.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrOpBnk.TabIndex = 86;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point( 70, 67 );
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size( 68, 18 );
            this.labelX14.TabIndex = 85;
            this.labelX14.Text = "开户行行号";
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
            this.cmbDbAcct.Location = new System.Drawing.Point( 143, 8 );
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size( 342, 23 );
            this.cmbDbAcct.TabIndex = 74;
            this.cmbDbAcct.TransCode = "";
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point( 100, 11 );
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size( 37, 18 );
            this.labelAccNo.TabIndex = 75;
            this.labelAccNo.Text = "账户*";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Location = new System.Drawing.Point( 491, 8 );
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size( 75, 25 );
            this.btnAcctSeck.TabIndex = 76;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler( this.btnAcctSeck_Click );
            // 
            // txtFrOrgCode
            // 
            // 
            // 
            // 
            this.txtFrOrgCode.Border.Class = "TextBoxBorder";
            this.txtFrOrgCode.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrOrgCode.Location = new System.Drawing.Point( 492, 37 );
            this.txtFrOrgCode.MaxLength = 34;
            this.txtFrOrgCode.Name = "txtFrOrgCode";
            this.txtFrOrgCode.ReadOnly = true;
            this.txtFrOrgCode.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrOrgCode.TabIndex = 73;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point( 405, 40 );
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size( 81, 18 );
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
            this.txtFrNam.Location = new System.Drawing.Point( 143, 37 );
            this.txtFrNam.MaxLength = 34;
            this.txtFrNam.Name = "txtFrNam";
            this.txtFrNam.ReadOnly = true;
            this.txtFrNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtFrNam.TabIndex = 71;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point( 106, 40 );
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size( 31, 18 );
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
            this.labelX12.Location = new System.Drawing.Point( 570, 13 );
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size( 31, 18 );
            this.labelX12.TabIndex = 66;
            this.labelX12.Text = "类别";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel3.Controls.Add( this.ucAcepCur );
            this.groupPanel3.Controls.Add( this.txtAcepOpBnkNam );
            this.groupPanel3.Controls.Add( this.labelX17 );
            this.groupPanel3.Controls.Add( this.txtAcepOpBnk );
            this.groupPanel3.Controls.Add( this.labelX18 );
            this.groupPanel3.Controls.Add( this.txtAcepNam );
            this.groupPanel3.Controls.Add( this.labelX19 );
            this.groupPanel3.Controls.Add( this.txtAcepAccNo );
            this.groupPanel3.Controls.Add( this.labelX20 );
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point( 12, 447 );
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size( 795, 134 );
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
            this.groupPanel3.TabIndex = 21;
            this.groupPanel3.Text = "承兑人信息";
            // 
            // ucAcepCur
            // 
            this.ucAcepCur.DictIndex = 41;
            this.ucAcepCur.DisplayMember = "Text";
            this.ucAcepCur.DispMode = 0;
            this.ucAcepCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucAcepCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAcepCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucAcepCur.FormattingEnabled = true;
            this.ucAcepCur.InitValue = "";
            this.ucAcepCur.ItemHeight = 17;
            this.ucAcepCur.Location = new System.Drawing.Point( 491, 8 );
            this.ucAcepCur.Name = "ucAcepCur";
            this.ucAcepCur.Size = new System.Drawing.Size( 121, 23 );
            this.ucAcepCur.Sorted = true;
            this.ucAcepCur.TabIndex = 75;
            // 
            // txtAcepOpBnkNam
            // 
            // 
            // 
            // 
            this.txtAcepOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepOpBnkNam.Location = new System.Drawing.Point( 492, 66 );
            this.txtAcepOpBnkNam.MaxLength = 34;
            this.txtAcepOpBnkNam.Name = "txtAcepOpBnkNam";
            this.txtAcepOpBnkNam.ReadOnly = true;
            this.txtAcepOpBnkNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtAcepOpBnkNam.TabIndex = 73;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point( 418, 69 );
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size( 68, 18 );
            this.labelX17.TabIndex = 72;
            this.labelX17.Text = "开户行名称";
            // 
            // txtAcepOpBnk
            // 
            // 
            // 
            // 
            this.txtAcepOpBnk.Border.Class = "TextBoxBorder";
            this.txtAcepOpBnk.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepOpBnk.Location = new System.Drawing.Point( 143, 66 );
            this.txtAcepOpBnk.MaxLength = 34;
            this.txtAcepOpBnk.Name = "txtAcepOpBnk";
            this.txtAcepOpBnk.Size = new System.Drawing.Size( 250, 21 );
            this.txtAcepOpBnk.TabIndex = 71;
            this.txtAcepOpBnk.Leave += new System.EventHandler(this.txtAcepOpBnk_Leave);
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point( 70, 69 );
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size( 74, 18 );
            this.labelX18.TabIndex = 70;
            this.labelX18.Text = "开户行行号*";
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepNam.Location = new System.Drawing.Point( 143, 37 );
            this.txtAcepNam.MaxLength = 60;
            this.txtAcepNam.Name = "txtAcepNam";
            this.txtAcepNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtAcepNam.TabIndex = 67;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point( 70, 40 );
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size( 74, 18 );
            this.labelX19.TabIndex = 66;
            this.labelX19.Text = "承兑人名称*";
            // 
            // txtAcepAccNo
            // 
            // 
            // 
            // 
            this.txtAcepAccNo.Border.Class = "TextBoxBorder";
            this.txtAcepAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepAccNo.Location = new System.Drawing.Point( 143, 8 );
            this.txtAcepAccNo.MaxLength = 32;
            this.txtAcepAccNo.Name = "txtAcepAccNo";
            this.txtAcepAccNo.Size = new System.Drawing.Size( 344, 21 );
            this.txtAcepAccNo.TabIndex = 65;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point( 70, 11 );
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size( 74, 18 );
            this.labelX20.TabIndex = 61;
            this.labelX20.Text = "承兑人账号*";
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel4.Controls.Add( this.ucToAccCur );
            this.groupPanel4.Controls.Add( this.txtToAccNo );
            this.groupPanel4.Controls.Add( this.txtNote );
            this.groupPanel4.Controls.Add( this.labelX28 );
            this.groupPanel4.Controls.Add( this.txtToOpBnkNam );
            this.groupPanel4.Controls.Add( this.labelX21 );
            this.groupPanel4.Controls.Add( this.txtToOpBnk );
            this.groupPanel4.Controls.Add( this.labelX22 );
            this.groupPanel4.Controls.Add( this.txtToNam );
            this.groupPanel4.Controls.Add( this.labelX23 );
            this.groupPanel4.Controls.Add( this.labelX24 );
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point( 12, 587 );
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size( 795, 309 );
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
            this.groupPanel4.TabIndex = 22;
            this.groupPanel4.Text = "收款人信息";
            // 
            // ucToAccCur
            // 
            this.ucToAccCur.DictIndex = 41;
            this.ucToAccCur.DisplayMember = "Text";
            this.ucToAccCur.DispMode = 0;
            this.ucToAccCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucToAccCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.ucToAccCur.FormattingEnabled = true;
            this.ucToAccCur.InitValue = "";
            this.ucToAccCur.ItemHeight = 17;
            this.ucToAccCur.Location = new System.Drawing.Point( 491, 8 );
            this.ucToAccCur.Name = "ucToAccCur";
            this.ucToAccCur.Size = new System.Drawing.Size( 121, 23 );
            this.ucToAccCur.Sorted = true;
            this.ucToAccCur.TabIndex = 100;
            this.ucToAccCur.SelectedIndexChanged += new System.EventHandler(this.uCcombox1_SelectedIndexChanged_1);
            // 
            // txtToAccNo
            // 
            // 
            // 
            // 
            this.txtToAccNo.Border.Class = "TextBoxBorder";
            this.txtToAccNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToAccNo.Location = new System.Drawing.Point( 143, 8 );
            this.txtToAccNo.MaxLength = 32;
            this.txtToAccNo.Name = "txtToAccNo";
            this.txtToAccNo.Size = new System.Drawing.Size( 344, 21 );
            this.txtToAccNo.TabIndex = 98;
            // 
            // txtNote
            // 
            // 
            // 
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            this.txtNote.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtNote.Location = new System.Drawing.Point( 143, 92 );
            this.txtNote.MaxLength = 256;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size( 344, 56 );
            this.txtNote.TabIndex = 97;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point( 106, 95 );
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size( 31, 18 );
            this.labelX28.TabIndex = 96;
            this.labelX28.Text = "备注";
            // 
            // txtToOpBnkNam
            // 
            // 
            // 
            // 
            this.txtToOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtToOpBnkNam.Enabled = false;
            this.txtToOpBnkNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToOpBnkNam.Location = new System.Drawing.Point( 492, 66 );
            this.txtToOpBnkNam.MaxLength = 34;
            this.txtToOpBnkNam.Name = "txtToOpBnkNam";
            this.txtToOpBnkNam.ReadOnly = true;
            this.txtToOpBnkNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtToOpBnkNam.TabIndex = 95;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point( 418, 69 );
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size( 68, 18 );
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
            this.txtToOpBnk.Location = new System.Drawing.Point( 143, 66 );
            this.txtToOpBnk.MaxLength = 12;
            this.txtToOpBnk.Name = "txtToOpBnk";
            this.txtToOpBnk.Size = new System.Drawing.Size( 250, 21 );
            this.txtToOpBnk.TabIndex = 93;
            this.txtToOpBnk.Leave += new System.EventHandler(this.txtToOpBnk_Leave);
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point( 70, 69 );
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size( 74, 18 );
            this.labelX22.TabIndex = 92;
            this.labelX22.Text = "开户行行号*";
            // 
            // txtToNam
            // 
            // 
            // 
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            this.txtToNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtToNam.Location = new System.Drawing.Point( 143, 37 );
            this.txtToNam.MaxLength = 60;
            this.txtToNam.Name = "txtToNam";
            this.txtToNam.Size = new System.Drawing.Size( 250, 21 );
            this.txtToNam.TabIndex = 67;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point( 69, 40 );
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size( 74, 18 );
            this.labelX23.TabIndex = 66;
            this.labelX23.Text = "收款人名称*";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point( 70, 11 );
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size( 74, 18 );
            this.labelX24.TabIndex = 61;
            this.labelX24.Text = "收款人账号*";
            // 
            // groupPanel5
            // 
            this.groupPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel5.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.groupPanel5.Controls.Add( this.uCmoney );
            this.groupPanel5.Controls.Add( this.ucTransFlg );
            this.groupPanel5.Controls.Add( this.DTEndDate );
            this.groupPanel5.Controls.Add( this.DTStartDate );
            this.groupPanel5.Controls.Add( this.ucBillType );
            this.groupPanel5.Controls.Add( this.labelX1 );
            this.groupPanel5.Controls.Add( this.labelX2 );
            this.groupPanel5.Controls.Add( this.labelX3 );
            this.groupPanel5.Controls.Add( this.labelX4 );
            this.groupPanel5.Controls.Add( this.labelX5 );
            this.groupPanel5.IsShadowEnabled = true;
            this.groupPanel5.Location = new System.Drawing.Point( 12, 14 );
            this.groupPanel5.Name = "groupPanel5";
            this.groupPanel5.Size = new System.Drawing.Size( 795, 123 );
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
            this.groupPanel5.TabIndex = 23;
            this.groupPanel5.Text = "电子票据信息";
            // 
            // uCmoney
            // 
            this.uCmoney.ChnRight = true;
            this.uCmoney.DispChn = true;
            this.uCmoney.Location = new System.Drawing.Point( 143, 10 );
            this.uCmoney.Margin = new System.Windows.Forms.Padding( 0 );
            this.uCmoney.Name = "uCmoney";
            this.uCmoney.ReadOnly = false;
            this.uCmoney.Size = new System.Drawing.Size( 343, 21 );
            this.uCmoney.TabIndex = 88;
            // 
            // ucTransFlg
            // 
            this.ucTransFlg.DictIndex = 212;
            this.ucTransFlg.DisplayMember = "Text";
            this.ucTransFlg.DispMode = 0;
            this.ucTransFlg.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucTransFlg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucTransFlg.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucTransFlg.FormattingEnabled = true;
            this.ucTransFlg.InitValue = "０";
            this.ucTransFlg.ItemHeight = 17;
            this.ucTransFlg.Location = new System.Drawing.Point( 143, 62 );
            this.ucTransFlg.Name = "ucTransFlg";
            this.ucTransFlg.Size = new System.Drawing.Size( 113, 23 );
            this.ucTransFlg.Sorted = true;
            this.ucTransFlg.TabIndex = 87;
            // 
            // DTEndDate
            // 
            this.DTEndDate.Location = new System.Drawing.Point( 492, 37 );
            this.DTEndDate.Name = "DTEndDate";
            this.DTEndDate.Size = new System.Drawing.Size( 250, 21 );
            this.DTEndDate.TabIndex = 86;
            // 
            // DTStartDate
            // 
            this.DTStartDate.Enabled = false;
            this.DTStartDate.Location = new System.Drawing.Point( 143, 37 );
            this.DTStartDate.Name = "DTStartDate";
            this.DTStartDate.Size = new System.Drawing.Size( 250, 21 );
            this.DTStartDate.TabIndex = 85;
            // 
            // ucBillType
            // 
            this.ucBillType.DictIndex = 215;
            this.ucBillType.DisplayMember = "Text";
            this.ucBillType.DispMode = 0;
            this.ucBillType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillType.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillType.FormattingEnabled = true;
            this.ucBillType.InitValue = "０";
            this.ucBillType.ItemHeight = 17;
            this.ucBillType.Location = new System.Drawing.Point( 627, 10 );
            this.ucBillType.Name = "ucBillType";
            this.ucBillType.Size = new System.Drawing.Size( 113, 23 );
            this.ucBillType.Sorted = true;
            this.ucBillType.TabIndex = 84;
            this.ucBillType.SelectedIndexChanged += new System.EventHandler(this.uCcombox1_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point( 442, 39 );
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size( 44, 18 );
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
            this.labelX2.Location = new System.Drawing.Point( 56, 65 );
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size( 87, 18 );
            this.labelX2.TabIndex = 80;
            this.labelX2.Text = "不得转让标记*";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point( 81, 39 );
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size( 56, 18 );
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
            this.labelX4.Location = new System.Drawing.Point( 565, 13 );
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size( 62, 18 );
            this.labelX4.TabIndex = 76;
            this.labelX4.Text = "票据种类*";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point( 81, 13 );
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size( 62, 18 );
            this.labelX5.TabIndex = 74;
            this.labelX5.Text = "票据金额*";
            // 
            // FrmRemitRequisition
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size( 842, 689 );
            this.Name = "FrmRemitRequisition";
            this.TabText = "出票申请";
            this.Text = "出票申请";
            this.Load += new System.EventHandler(this.FrmRemitRequisition_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.Controls.TextBoxX txtObject;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNo;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.Controls.TextBoxX txtContNo;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.Controls.TextBoxX txtDuePayTyp;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOrgCode;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrNam;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX12;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrAddr;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrPhone;
        public DevComponents.DotNetBar.LabelX labelX16;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrOpBnk;
        public DevComponents.DotNetBar.LabelX labelX14;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToNam;
        public DevComponents.DotNetBar.LabelX labelX23;
        public DevComponents.DotNetBar.LabelX labelX24;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepOpBnk;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepNam;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepAccNo;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX txtNote;
        public DevComponents.DotNetBar.LabelX labelX28;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnkNam;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToOpBnk;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel5;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.DateTimePicker DTEndDate;
        private System.Windows.Forms.DateTimePicker DTStartDate;
        private PubControl.UCcombox ucBillType;
        private PubControl.UCcombox ucTransFlg;
        private PubControl.UCmoney uCmoney;
        private PubControl.UCcombox ucFrTyp;
        private PubControl.UCcombox ucToAccCur;
        public DevComponents.DotNetBar.Controls.TextBoxX txtToAccNo;
        private PubControl.UCcombox ucAcepCur;
        public DevComponents.DotNetBar.LabelX labelX25;




    }
}
