namespace TradeManager
{
    partial class FrmQryBusinessType
    {
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public PubControl.UCmoney txtBillAmtFr;
        public DevComponents.DotNetBar.LabelX labelAmt;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAppNam;
        public DevComponents.DotNetBar.LabelX labelX5;
        public System.Windows.Forms.DateTimePicker dtDueDatTo;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.LabelX labelX4;
        public System.Windows.Forms.DateTimePicker dtDueDatFr;
        public System.Windows.Forms.DateTimePicker dtIssDatTo;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker dtIssDatFr;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcepNam;
        public DevComponents.DotNetBar.LabelX labelX6;
        public DevComponents.DotNetBar.Controls.TextBoxX txtFrNam;
        public DevComponents.DotNetBar.LabelX labelX7;
        public DevComponents.DotNetBar.LabelX labelX9;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPanelList;
        public PubControl.UcShowDetail lstRecv;
        public DevComponents.DotNetBar.LabelX labelX13;
        public DevComponents.DotNetBar.Controls.TextBoxX txtResNam;
        public DevComponents.DotNetBar.LabelX labelX12;
        public System.Windows.Forms.DateTimePicker dtBusDatTo;
        public DevComponents.DotNetBar.LabelX labelX8;
        public DevComponents.DotNetBar.LabelX labelX11;
        public System.Windows.Forms.DateTimePicker dtBusDatFr;
        private PubControl.UCcombox ucBillTyp;
        private PubControl.UCcombox ucBusTyp;
        private PubControl.UCcombox ucQryTyp;
        private PubControl.UCcombox ucResTyp;
        public PubControl.UCmoney txtBillAmtTo;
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
        /// 设计器支持所需的方法 － 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.ucResTyp = new PubControl.UCcombox();
            this.txtBillAmtTo = new PubControl.UCmoney();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.ucBusTyp = new PubControl.UCcombox();
            this.ucQryTyp = new PubControl.UCcombox();
            this.ucBillTyp = new PubControl.UCcombox();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtResNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.dtBusDatTo = new System.Windows.Forms.DateTimePicker();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.dtBusDatFr = new System.Windows.Forms.DateTimePicker();
            this.txtBillAmtFr = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtAppNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtDueDatTo = new System.Windows.Forms.DateTimePicker();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.dtDueDatFr = new System.Windows.Forms.DateTimePicker();
            this.dtIssDatTo = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtIssDatFr = new System.Windows.Forms.DateTimePicker();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.txtAcepNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtFrNam = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.GroupPanelList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lstRecv = new PubControl.UcShowDetail();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(682, 322);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelX15);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
            this.groupPanel1.Controls.Add(this.ucResTyp);
            this.groupPanel1.Controls.Add(this.txtBillAmtTo);
            this.groupPanel1.Controls.Add(this.labelX14);
            this.groupPanel1.Controls.Add(this.ucBusTyp);
            this.groupPanel1.Controls.Add(this.ucQryTyp);
            this.groupPanel1.Controls.Add(this.ucBillTyp);
            this.groupPanel1.Controls.Add(this.labelX13);
            this.groupPanel1.Controls.Add(this.txtResNam);
            this.groupPanel1.Controls.Add(this.labelX12);
            this.groupPanel1.Controls.Add(this.dtBusDatTo);
            this.groupPanel1.Controls.Add(this.labelX8);
            this.groupPanel1.Controls.Add(this.labelX11);
            this.groupPanel1.Controls.Add(this.dtBusDatFr);
            this.groupPanel1.Controls.Add(this.txtBillAmtFr);
            this.groupPanel1.Controls.Add(this.labelAmt);
            this.groupPanel1.Controls.Add(this.txtAppNam);
            this.groupPanel1.Controls.Add(this.labelX5);
            this.groupPanel1.Controls.Add(this.dtDueDatTo);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.dtDueDatFr);
            this.groupPanel1.Controls.Add(this.dtIssDatTo);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.dtIssDatFr);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.txtAcepNam);
            this.groupPanel1.Controls.Add(this.labelX6);
            this.groupPanel1.Controls.Add(this.txtFrNam);
            this.groupPanel1.Controls.Add(this.labelX7);
            this.groupPanel1.Controls.Add(this.labelX9);
            this.groupPanel1.Controls.Add(this.labelX10);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(12, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(764, 354);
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
            this.groupPanel1.TabIndex = 23;
            this.groupPanel1.Text = "业务种类查询";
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
            this.cmbDbAcct.Location = new System.Drawing.Point(145, 9);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(516, 23);
            this.cmbDbAcct.TabIndex = 124;
            this.cmbDbAcct.TransCode = "";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(107, 11);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(37, 18);
            this.labelX15.TabIndex = 125;
            this.labelX15.Text = "账户*";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Location = new System.Drawing.Point(667, 8);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(75, 25);
            this.btnAcctSeck.TabIndex = 126;
            this.btnAcctSeck.Text = "账户组查询";
            this.btnAcctSeck.Click += new System.EventHandler(this.btnAcctSeck_Click);
            // 
            // ucResTyp
            // 
            this.ucResTyp.DictIndex = ((short)(213));
            this.ucResTyp.DisplayMember = "Text";
            this.ucResTyp.DispMode = 0;
            this.ucResTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucResTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucResTyp.FormattingEnabled = true;
            this.ucResTyp.InitValue = "";
            this.ucResTyp.ItemHeight = 17;
            this.ucResTyp.Location = new System.Drawing.Point(145, 265);
            this.ucResTyp.Name = "ucResTyp";
            this.ucResTyp.Size = new System.Drawing.Size(121, 23);
            this.ucResTyp.Sorted = true;
            this.ucResTyp.TabIndex = 123;
            // 
            // txtBillAmtTo
            // 
            this.txtBillAmtTo.BackColor = System.Drawing.SystemColors.Control;
            this.txtBillAmtTo.ChnRight = true;
            this.txtBillAmtTo.DispChn = true;
            this.txtBillAmtTo.Location = new System.Drawing.Point(145, 177);
            this.txtBillAmtTo.Margin = new System.Windows.Forms.Padding(0);
            this.txtBillAmtTo.Name = "txtBillAmtTo";
            this.txtBillAmtTo.ReadOnly = false;
            this.txtBillAmtTo.Size = new System.Drawing.Size(599, 23);
            this.txtBillAmtTo.TabIndex = 122;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(57, 180);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(81, 18);
            this.labelX14.TabIndex = 121;
            this.labelX14.Text = "出票终止金额";
            // 
            // ucBusTyp
            // 
            this.ucBusTyp.DictIndex = ((short)(221));
            this.ucBusTyp.DisplayMember = "Text";
            this.ucBusTyp.DispMode = 0;
            this.ucBusTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucBusTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBusTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBusTyp.FormattingEnabled = true;
            this.ucBusTyp.InitValue = "";
            this.ucBusTyp.ItemHeight = 17;
            this.ucBusTyp.Location = new System.Drawing.Point(621, 40);
            this.ucBusTyp.Name = "ucBusTyp";
            this.ucBusTyp.Size = new System.Drawing.Size(121, 23);
            this.ucBusTyp.Sorted = true;
            this.ucBusTyp.TabIndex = 120;
            // 
            // ucQryTyp
            // 
            this.ucQryTyp.DictIndex = ((short)(220));
            this.ucQryTyp.DisplayMember = "Text";
            this.ucQryTyp.DispMode = 0;
            this.ucQryTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucQryTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucQryTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucQryTyp.FormattingEnabled = true;
            this.ucQryTyp.InitValue = "";
            this.ucQryTyp.ItemHeight = 17;
            this.ucQryTyp.Location = new System.Drawing.Point(394, 40);
            this.ucQryTyp.Name = "ucQryTyp";
            this.ucQryTyp.Size = new System.Drawing.Size(121, 23);
            this.ucQryTyp.Sorted = true;
            this.ucQryTyp.TabIndex = 119;
            this.ucQryTyp.SelectedIndexChanged += new System.EventHandler(this.ucQryTyp_SelectedIndexChanged);
            // 
            // ucBillTyp
            // 
            this.ucBillTyp.DictIndex = ((short)(215));
            this.ucBillTyp.DisplayMember = "Text";
            this.ucBillTyp.DispMode = 0;
            this.ucBillTyp.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ucBillTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillTyp.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucBillTyp.FormattingEnabled = true;
            this.ucBillTyp.InitValue = "";
            this.ucBillTyp.ItemHeight = 17;
            this.ucBillTyp.Location = new System.Drawing.Point(145, 40);
            this.ucBillTyp.Name = "ucBillTyp";
            this.ucBillTyp.Size = new System.Drawing.Size(121, 23);
            this.ucBillTyp.Sorted = true;
            this.ucBillTyp.TabIndex = 118;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(82, 268);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 116;
            this.labelX13.Text = "回复类型";
            // 
            // txtResNam
            // 
            // 
            // 
            // 
            this.txtResNam.Border.Class = "TextBoxBorder";
            this.txtResNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtResNam.Location = new System.Drawing.Point(493, 236);
            this.txtResNam.MaxLength = 34;
            this.txtResNam.Name = "txtResNam";
            this.txtResNam.Size = new System.Drawing.Size(250, 21);
            this.txtResNam.TabIndex = 115;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(419, 239);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(68, 18);
            this.labelX12.TabIndex = 114;
            this.labelX12.Text = "回复人名称";
            // 
            // dtBusDatTo
            // 
            this.dtBusDatTo.Location = new System.Drawing.Point(492, 68);
            this.dtBusDatTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtBusDatTo.Name = "dtBusDatTo";
            this.dtBusDatTo.Size = new System.Drawing.Size(250, 21);
            this.dtBusDatTo.TabIndex = 113;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(405, 70);
            this.labelX8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 112;
            this.labelX8.Text = "业务终止日期";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(57, 70);
            this.labelX11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(81, 18);
            this.labelX11.TabIndex = 111;
            this.labelX11.Text = "业务起始日期";
            // 
            // dtBusDatFr
            // 
            this.dtBusDatFr.Location = new System.Drawing.Point(145, 68);
            this.dtBusDatFr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtBusDatFr.Name = "dtBusDatFr";
            this.dtBusDatFr.Size = new System.Drawing.Size(249, 21);
            this.dtBusDatFr.TabIndex = 110;
            this.dtBusDatFr.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // txtBillAmtFr
            // 
            this.txtBillAmtFr.BackColor = System.Drawing.SystemColors.Control;
            this.txtBillAmtFr.ChnRight = true;
            this.txtBillAmtFr.DispChn = true;
            this.txtBillAmtFr.Location = new System.Drawing.Point(145, 148);
            this.txtBillAmtFr.Margin = new System.Windows.Forms.Padding(0);
            this.txtBillAmtFr.Name = "txtBillAmtFr";
            this.txtBillAmtFr.ReadOnly = false;
            this.txtBillAmtFr.Size = new System.Drawing.Size(599, 23);
            this.txtBillAmtFr.TabIndex = 108;
            // 
            // labelAmt
            // 
            this.labelAmt.AutoSize = true;
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAmt.BackgroundStyle.Class = "";
            this.labelAmt.Location = new System.Drawing.Point(57, 151);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(81, 18);
            this.labelAmt.TabIndex = 107;
            this.labelAmt.Text = "出票起始金额";
            // 
            // txtAppNam
            // 
            // 
            // 
            // 
            this.txtAppNam.Border.Class = "TextBoxBorder";
            this.txtAppNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAppNam.Location = new System.Drawing.Point(145, 236);
            this.txtAppNam.MaxLength = 34;
            this.txtAppNam.Name = "txtAppNam";
            this.txtAppNam.Size = new System.Drawing.Size(250, 21);
            this.txtAppNam.TabIndex = 89;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(72, 239);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 88;
            this.labelX5.Text = "申请人名称";
            // 
            // dtDueDatTo
            // 
            this.dtDueDatTo.Location = new System.Drawing.Point(492, 122);
            this.dtDueDatTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtDueDatTo.Name = "dtDueDatTo";
            this.dtDueDatTo.Size = new System.Drawing.Size(250, 21);
            this.dtDueDatTo.TabIndex = 87;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(405, 124);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(81, 18);
            this.labelX3.TabIndex = 86;
            this.labelX3.Text = "到期终止日期";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(57, 124);
            this.labelX4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(81, 18);
            this.labelX4.TabIndex = 85;
            this.labelX4.Text = "到期起始日期";
            // 
            // dtDueDatFr
            // 
            this.dtDueDatFr.Location = new System.Drawing.Point(145, 122);
            this.dtDueDatFr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtDueDatFr.Name = "dtDueDatFr";
            this.dtDueDatFr.Size = new System.Drawing.Size(249, 21);
            this.dtDueDatFr.TabIndex = 84;
            this.dtDueDatFr.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // dtIssDatTo
            // 
            this.dtIssDatTo.Location = new System.Drawing.Point(492, 96);
            this.dtIssDatTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtIssDatTo.Name = "dtIssDatTo";
            this.dtIssDatTo.Size = new System.Drawing.Size(250, 21);
            this.dtIssDatTo.TabIndex = 83;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(405, 98);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 18);
            this.labelX2.TabIndex = 82;
            this.labelX2.Text = "出票终止日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(57, 98);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 18);
            this.labelX1.TabIndex = 81;
            this.labelX1.Text = "出票起始日期";
            // 
            // dtIssDatFr
            // 
            this.dtIssDatFr.Location = new System.Drawing.Point(145, 96);
            this.dtIssDatFr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtIssDatFr.Name = "dtIssDatFr";
            this.dtIssDatFr.Size = new System.Drawing.Size(249, 21);
            this.dtIssDatFr.TabIndex = 80;
            this.dtIssDatFr.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // labelAccNo
            // 
            this.labelAccNo.AutoSize = true;
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Location = new System.Drawing.Point(308, 43);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(87, 18);
            this.labelAccNo.TabIndex = 78;
            this.labelAccNo.Text = "申请回复类型*";
            // 
            // txtAcepNam
            // 
            // 
            // 
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            this.txtAcepNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcepNam.Location = new System.Drawing.Point(493, 207);
            this.txtAcepNam.MaxLength = 34;
            this.txtAcepNam.Name = "txtAcepNam";
            this.txtAcepNam.Size = new System.Drawing.Size(250, 21);
            this.txtAcepNam.TabIndex = 73;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(419, 210);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 72;
            this.labelX6.Text = "承兑人名称";
            // 
            // txtFrNam
            // 
            // 
            // 
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            this.txtFrNam.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFrNam.Location = new System.Drawing.Point(145, 207);
            this.txtFrNam.MaxLength = 34;
            this.txtFrNam.Name = "txtFrNam";
            this.txtFrNam.Size = new System.Drawing.Size(250, 21);
            this.txtFrNam.TabIndex = 71;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(71, 210);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 70;
            this.labelX7.Text = "出票人名称";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new System.Drawing.Point(558, 43);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(62, 18);
            this.labelX9.TabIndex = 66;
            this.labelX9.Text = "业务种类*";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(82, 43);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(62, 18);
            this.labelX10.TabIndex = 61;
            this.labelX10.Text = "票据种类*";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnExport);
            this.groupPanel2.Controls.Add(this.GroupPanelList);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(12, 372);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(764, 247);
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
            this.groupPanel2.TabIndex = 24;
            this.groupPanel2.Text = "查询结果";
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.Location = new System.Drawing.Point(667, 200);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupPanelList.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPanelList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPanelList.Controls.Add(this.lstRecv);
            this.GroupPanelList.Location = new System.Drawing.Point(18, 9);
            this.GroupPanelList.Margin = new System.Windows.Forms.Padding(0);
            this.GroupPanelList.Name = "GroupPanelList";
            this.GroupPanelList.Size = new System.Drawing.Size(735, 185);
            // 
            // 
            // 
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
            this.GroupPanelList.TabIndex = 13;
            // 
            // lstRecv
            // 
            this.lstRecv.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lstRecv.BackColor = System.Drawing.Color.Transparent;
            this.lstRecv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstRecv.IsShowDetail = false;
            this.lstRecv.IsShowNo = false;
            this.lstRecv.Location = new System.Drawing.Point(0, 0);
            this.lstRecv.Margin = new System.Windows.Forms.Padding(0);
            this.lstRecv.Name = "lstRecv";
            this.lstRecv.SelectedIndex = -1;
            this.lstRecv.SetColumnSize = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.lstRecv.Size = new System.Drawing.Size(729, 179);
            this.lstRecv.StrPreHeader = null;
            this.lstRecv.TabIndex = 10;
            this.lstRecv.TransCode = null;
            this.lstRecv.UcDataFormat = null;
            this.lstRecv.UcDataSource = null;
            // 
            // FrmQryBusinessType
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmQryBusinessType";
            this.TabText = "业务种类查询";
            this.Text = "业务种类查询";
            this.Load += new System.EventHandler(this.FrmQryBusinessType_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelX15;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        private DevComponents.DotNetBar.ButtonX btnExport;
        public DevComponents.DotNetBar.LabelX labelX14;
    }
}
