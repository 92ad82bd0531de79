namespace ForeignCur
{
    partial class FrmTelegraphicTransfer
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
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDbAccName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.uCmoney1 = new PubControl.UCmoney();
            this.UcCmbCur = new PubControl.UCcombox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnCrQry = new DevComponents.DotNetBar.ButtonX();
            this.textBoxX3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX44 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX43 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX42 = new DevComponents.DotNetBar.LabelX();
            this.txtPostscript = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtCrBankAddr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtCrSwift = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtCrBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX8 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtAgtCrSwift = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBoxX6 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.uCcombox2 = new PubControl.UCcombox();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtCrAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.dtpLastDate = new System.Windows.Forms.DateTimePicker();
            this.labelX41 = new DevComponents.DotNetBar.LabelX();
            this.cmbRegion = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtVerifyAmt3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX38 = new DevComponents.DotNetBar.LabelX();
            this.txtTcAmt3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX39 = new DevComponents.DotNetBar.LabelX();
            this.txtDeclareNo3 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX40 = new DevComponents.DotNetBar.LabelX();
            this.chkSha = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkBen = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOur = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX37 = new DevComponents.DotNetBar.LabelX();
            this.txtVerifyAmt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX34 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX29 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX35 = new DevComponents.DotNetBar.LabelX();
            this.txtDeclareNo2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX36 = new DevComponents.DotNetBar.LabelX();
            this.txtVerifyAmt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX26 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtDeclareNo1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX33 = new DevComponents.DotNetBar.LabelX();
            this.txtCustomsDeclareCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX5 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX6 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtInvoiceNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX27 = new DevComponents.DotNetBar.LabelX();
            this.txtContractNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX29 = new DevComponents.DotNetBar.LabelX();
            this.txtTransCmt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtTcAmt2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            this.txtFXTransCod2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX26 = new DevComponents.DotNetBar.LabelX();
            this.txtFXAuthNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtTransCmt = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.txtTcAmt1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.txtFXTransCod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX4 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX3 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX2 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(275, 947);
            this.btnSubmit.TabIndex = 3;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(839, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtDbAccName);
            this.groupPanel1.Controls.Add(this.labelX4);
            this.groupPanel1.Controls.Add(this.buttonX1);
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Controls.Add(this.uCmoney1);
            this.groupPanel1.Controls.Add(this.UcCmbCur);
            this.groupPanel1.Controls.Add(this.labelX2);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.IsShadowEnabled = true;
            this.groupPanel1.Location = new System.Drawing.Point(10, 10);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(800, 180);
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
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.TabIndex = 0;
            this.groupPanel1.Text = "请输入汇出汇款信息";
            // 
            // txtDbAccName
            // 
            // 
            // 
            // 
            this.txtDbAccName.Border.Class = "TextBoxBorder";
            this.txtDbAccName.Location = new System.Drawing.Point(188, 112);
            this.txtDbAccName.Name = "txtDbAccName";
            this.txtDbAccName.ReadOnly = true;
            this.txtDbAccName.Size = new System.Drawing.Size(464, 21);
            this.txtDbAccName.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(65, 114);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(105, 18);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "汇款人名称及地址";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(412, 79);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 23);
            this.buttonX1.TabIndex = 3;
            this.buttonX1.Text = "账户组查询";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.ItemHeight = 16;
            this.cmbDbAcct.Location = new System.Drawing.Point(188, 78);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(218, 22);
            this.cmbDbAcct.TabIndex = 2;
            this.cmbDbAcct.TransCode = "";
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(114, 81);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "现汇账号";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uCmoney1
            // 
            this.uCmoney1.ChnRight = true;
            this.uCmoney1.DispChn = true;
            this.uCmoney1.Location = new System.Drawing.Point(188, 46);
            this.uCmoney1.Margin = new System.Windows.Forms.Padding(0);
            this.uCmoney1.Name = "uCmoney1";
            this.uCmoney1.ReadOnly = false;
            this.uCmoney1.Size = new System.Drawing.Size(464, 23);
            this.uCmoney1.TabIndex = 1;
            // 
            // UcCmbCur
            // 
            this.UcCmbCur.DictIndex = -1;
            this.UcCmbCur.DisplayMember = "Text";
            this.UcCmbCur.DispMode = 0;
            this.UcCmbCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.UcCmbCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UcCmbCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UcCmbCur.FormattingEnabled = true;
            this.UcCmbCur.InitValue = "";
            this.UcCmbCur.ItemHeight = 16;
            this.UcCmbCur.Location = new System.Drawing.Point(188, 12);
            this.UcCmbCur.Margin = new System.Windows.Forms.Padding(0);
            this.UcCmbCur.Name = "UcCmbCur";
            this.UcCmbCur.Size = new System.Drawing.Size(218, 22);
            this.UcCmbCur.Sorted = true;
            this.UcCmbCur.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(114, 48);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "汇款金额";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(114, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "汇款币种";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.btnCrQry);
            this.groupPanel2.Controls.Add(this.textBoxX3);
            this.groupPanel2.Controls.Add(this.labelX44);
            this.groupPanel2.Controls.Add(this.textBoxX2);
            this.groupPanel2.Controls.Add(this.labelX43);
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.labelX42);
            this.groupPanel2.Controls.Add(this.txtPostscript);
            this.groupPanel2.Controls.Add(this.labelX17);
            this.groupPanel2.Controls.Add(this.txtCrBankAddr);
            this.groupPanel2.Controls.Add(this.labelX15);
            this.groupPanel2.Controls.Add(this.txtCrSwift);
            this.groupPanel2.Controls.Add(this.labelX14);
            this.groupPanel2.Controls.Add(this.txtCrBankName);
            this.groupPanel2.Controls.Add(this.labelX13);
            this.groupPanel2.Controls.Add(this.textBoxX8);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.txtAgtCrSwift);
            this.groupPanel2.Controls.Add(this.textBoxX6);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.txtAddress);
            this.groupPanel2.Controls.Add(this.labelX8);
            this.groupPanel2.Controls.Add(this.uCcombox2);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.txtCrAcctNo);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtName);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 200);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(800, 345);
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "请输入收款方信息";
            // 
            // btnCrQry
            // 
            this.btnCrQry.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrQry.Location = new System.Drawing.Point(702, 12);
            this.btnCrQry.Name = "btnCrQry";
            this.btnCrQry.Size = new System.Drawing.Size(75, 23);
            this.btnCrQry.TabIndex = 32;
            this.btnCrQry.Text = "收款方查询";
            this.btnCrQry.Click += new System.EventHandler(this.btnCrQry_Click);
            // 
            // textBoxX3
            // 
            // 
            // 
            // 
            this.textBoxX3.Border.Class = "TextBoxBorder";
            this.textBoxX3.Location = new System.Drawing.Point(473, 145);
            this.textBoxX3.MaxLength = 9;
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new System.Drawing.Size(219, 21);
            this.textBoxX3.TabIndex = 8;
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            this.labelX44.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.Class = "";
            this.labelX44.Location = new System.Drawing.Point(404, 147);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(50, 18);
            this.labelX44.TabIndex = 31;
            this.labelX44.Text = "ABA代码";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Location = new System.Drawing.Point(473, 46);
            this.textBoxX2.MaxLength = 9;
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new System.Drawing.Size(219, 21);
            this.textBoxX2.TabIndex = 3;
            // 
            // labelX43
            // 
            this.labelX43.AutoSize = true;
            this.labelX43.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX43.BackgroundStyle.Class = "";
            this.labelX43.Location = new System.Drawing.Point(404, 48);
            this.labelX43.Name = "labelX43";
            this.labelX43.Size = new System.Drawing.Size(50, 18);
            this.labelX43.TabIndex = 29;
            this.labelX43.Text = "ABA代码";
            this.labelX43.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(473, 13);
            this.textBoxX1.MaxLength = 140;
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(219, 21);
            this.textBoxX1.TabIndex = 1;
            // 
            // labelX42
            // 
            this.labelX42.AutoSize = true;
            this.labelX42.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX42.BackgroundStyle.Class = "";
            this.labelX42.Location = new System.Drawing.Point(423, 14);
            this.labelX42.Name = "labelX42";
            this.labelX42.Size = new System.Drawing.Size(31, 18);
            this.labelX42.TabIndex = 27;
            this.labelX42.Text = "地址";
            this.labelX42.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPostscript
            // 
            // 
            // 
            // 
            this.txtPostscript.Border.Class = "TextBoxBorder";
            this.txtPostscript.Location = new System.Drawing.Point(188, 277);
            this.txtPostscript.MaxLength = 140;
            this.txtPostscript.Name = "txtPostscript";
            this.txtPostscript.Size = new System.Drawing.Size(504, 21);
            this.txtPostscript.TabIndex = 13;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.Location = new System.Drawing.Point(113, 279);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 18);
            this.labelX17.TabIndex = 25;
            this.labelX17.Text = "汇款附言";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrBankAddr
            // 
            // 
            // 
            // 
            this.txtCrBankAddr.Border.Class = "TextBoxBorder";
            this.txtCrBankAddr.Location = new System.Drawing.Point(473, 112);
            this.txtCrBankAddr.MaxLength = 140;
            this.txtCrBankAddr.Name = "txtCrBankAddr";
            this.txtCrBankAddr.Size = new System.Drawing.Size(219, 21);
            this.txtCrBankAddr.TabIndex = 6;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.Location = new System.Drawing.Point(423, 114);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(31, 18);
            this.labelX15.TabIndex = 21;
            this.labelX15.Text = "地址";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrSwift
            // 
            // 
            // 
            // 
            this.txtCrSwift.Border.Class = "TextBoxBorder";
            this.txtCrSwift.Location = new System.Drawing.Point(188, 145);
            this.txtCrSwift.MaxLength = 12;
            this.txtCrSwift.Name = "txtCrSwift";
            this.txtCrSwift.Size = new System.Drawing.Size(175, 21);
            this.txtCrSwift.TabIndex = 7;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.Location = new System.Drawing.Point(107, 147);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(62, 18);
            this.labelX14.TabIndex = 19;
            this.labelX14.Text = "SWIFT代码";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrBankName
            // 
            // 
            // 
            // 
            this.txtCrBankName.Border.Class = "TextBoxBorder";
            this.txtCrBankName.Location = new System.Drawing.Point(188, 112);
            this.txtCrBankName.MaxLength = 105;
            this.txtCrBankName.Name = "txtCrBankName";
            this.txtCrBankName.Size = new System.Drawing.Size(175, 21);
            this.txtCrBankName.TabIndex = 5;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.Location = new System.Drawing.Point(64, 114);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(105, 18);
            this.labelX13.TabIndex = 17;
            this.labelX13.Text = "收款人开户行名称";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX8
            // 
            // 
            // 
            // 
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Location = new System.Drawing.Point(188, 79);
            this.textBoxX8.MaxLength = 105;
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(504, 21);
            this.textBoxX8.TabIndex = 4;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new System.Drawing.Point(2, 81);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(167, 18);
            this.labelX12.TabIndex = 15;
            this.labelX12.Text = "收款人开户行在其清算行账号";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAgtCrSwift
            // 
            // 
            // 
            // 
            this.txtAgtCrSwift.Border.Class = "TextBoxBorder";
            this.txtAgtCrSwift.Location = new System.Drawing.Point(188, 46);
            this.txtAgtCrSwift.MaxLength = 12;
            this.txtAgtCrSwift.Name = "txtAgtCrSwift";
            this.txtAgtCrSwift.Size = new System.Drawing.Size(175, 21);
            this.txtAgtCrSwift.TabIndex = 2;
            // 
            // textBoxX6
            // 
            // 
            // 
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Location = new System.Drawing.Point(188, 13);
            this.textBoxX6.MaxLength = 105;
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(175, 21);
            this.textBoxX6.TabIndex = 0;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new System.Drawing.Point(107, 48);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(62, 18);
            this.labelX11.TabIndex = 12;
            this.labelX11.Text = "SWIFT代码";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new System.Drawing.Point(2, 15);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(167, 18);
            this.labelX10.TabIndex = 11;
            this.labelX10.Text = "收款人开户银行的清算行名称";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAddress
            // 
            // 
            // 
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Location = new System.Drawing.Point(188, 244);
            this.txtAddress.MaxLength = 140;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(504, 21);
            this.txtAddress.TabIndex = 12;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new System.Drawing.Point(101, 246);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 18);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "收款人地址";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // uCcombox2
            // 
            this.uCcombox2.DictIndex = 541;
            this.uCcombox2.DisplayMember = "Text";
            this.uCcombox2.DispMode = 0;
            this.uCcombox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcombox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcombox2.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcombox2.FormattingEnabled = true;
            this.uCcombox2.InitValue = "";
            this.uCcombox2.ItemHeight = 16;
            this.uCcombox2.Location = new System.Drawing.Point(473, 211);
            this.uCcombox2.Margin = new System.Windows.Forms.Padding(0);
            this.uCcombox2.Name = "uCcombox2";
            this.uCcombox2.Size = new System.Drawing.Size(219, 22);
            this.uCcombox2.Sorted = true;
            this.uCcombox2.TabIndex = 11;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(386, 213);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(68, 18);
            this.labelX7.TabIndex = 5;
            this.labelX7.Text = "收款人国别";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCrAcctNo
            // 
            // 
            // 
            // 
            this.txtCrAcctNo.Border.Class = "TextBoxBorder";
            this.txtCrAcctNo.Location = new System.Drawing.Point(188, 178);
            this.txtCrAcctNo.MaxLength = 34;
            this.txtCrAcctNo.Name = "txtCrAcctNo";
            this.txtCrAcctNo.Size = new System.Drawing.Size(504, 21);
            this.txtCrAcctNo.TabIndex = 9;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(101, 180);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 18);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "收款人账号";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtName
            // 
            // 
            // 
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Location = new System.Drawing.Point(188, 211);
            this.txtName.MaxLength = 140;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(175, 21);
            this.txtName.TabIndex = 10;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(101, 213);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 18);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "收款人名称";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // groupPanel3
            // 
            this.groupPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.dtpLastDate);
            this.groupPanel3.Controls.Add(this.labelX41);
            this.groupPanel3.Controls.Add(this.cmbRegion);
            this.groupPanel3.Controls.Add(this.panel1);
            this.groupPanel3.Controls.Add(this.chkSha);
            this.groupPanel3.Controls.Add(this.chkBen);
            this.groupPanel3.Controls.Add(this.chkOur);
            this.groupPanel3.Controls.Add(this.labelX37);
            this.groupPanel3.Controls.Add(this.txtVerifyAmt2);
            this.groupPanel3.Controls.Add(this.labelX34);
            this.groupPanel3.Controls.Add(this.textBoxX29);
            this.groupPanel3.Controls.Add(this.labelX35);
            this.groupPanel3.Controls.Add(this.txtDeclareNo2);
            this.groupPanel3.Controls.Add(this.labelX36);
            this.groupPanel3.Controls.Add(this.txtVerifyAmt1);
            this.groupPanel3.Controls.Add(this.labelX31);
            this.groupPanel3.Controls.Add(this.textBoxX26);
            this.groupPanel3.Controls.Add(this.labelX32);
            this.groupPanel3.Controls.Add(this.txtDeclareNo1);
            this.groupPanel3.Controls.Add(this.labelX33);
            this.groupPanel3.Controls.Add(this.txtCustomsDeclareCode);
            this.groupPanel3.Controls.Add(this.labelX30);
            this.groupPanel3.Controls.Add(this.checkBoxX5);
            this.groupPanel3.Controls.Add(this.checkBoxX6);
            this.groupPanel3.Controls.Add(this.txtInvoiceNo);
            this.groupPanel3.Controls.Add(this.labelX27);
            this.groupPanel3.Controls.Add(this.txtContractNo);
            this.groupPanel3.Controls.Add(this.labelX28);
            this.groupPanel3.Controls.Add(this.labelX29);
            this.groupPanel3.Controls.Add(this.txtTransCmt2);
            this.groupPanel3.Controls.Add(this.labelX24);
            this.groupPanel3.Controls.Add(this.txtTcAmt2);
            this.groupPanel3.Controls.Add(this.labelX25);
            this.groupPanel3.Controls.Add(this.txtFXTransCod2);
            this.groupPanel3.Controls.Add(this.labelX26);
            this.groupPanel3.Controls.Add(this.txtFXAuthNo);
            this.groupPanel3.Controls.Add(this.labelX23);
            this.groupPanel3.Controls.Add(this.txtTransCmt);
            this.groupPanel3.Controls.Add(this.labelX22);
            this.groupPanel3.Controls.Add(this.txtTcAmt1);
            this.groupPanel3.Controls.Add(this.labelX21);
            this.groupPanel3.Controls.Add(this.txtFXTransCod);
            this.groupPanel3.Controls.Add(this.labelX20);
            this.groupPanel3.Controls.Add(this.labelX19);
            this.groupPanel3.Controls.Add(this.checkBoxX4);
            this.groupPanel3.Controls.Add(this.checkBoxX3);
            this.groupPanel3.Controls.Add(this.checkBoxX2);
            this.groupPanel3.Controls.Add(this.checkBoxX1);
            this.groupPanel3.Controls.Add(this.labelX18);
            this.groupPanel3.IsShadowEnabled = true;
            this.groupPanel3.Location = new System.Drawing.Point(10, 555);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(800, 419);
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
            // 
            // 
            // 
            this.groupPanel3.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel3.StyleMouseOver.Class = "";
            this.groupPanel3.TabIndex = 2;
            this.groupPanel3.Text = "请输入其他信息";
            // 
            // dtpLastDate
            // 
            this.dtpLastDate.Location = new System.Drawing.Point(188, 42);
            this.dtpLastDate.Name = "dtpLastDate";
            this.dtpLastDate.Size = new System.Drawing.Size(175, 21);
            this.dtpLastDate.TabIndex = 1001;
            // 
            // labelX41
            // 
            this.labelX41.AutoSize = true;
            this.labelX41.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX41.BackgroundStyle.Class = "";
            this.labelX41.Location = new System.Drawing.Point(471, 15);
            this.labelX41.Name = "labelX41";
            this.labelX41.Size = new System.Drawing.Size(56, 18);
            this.labelX41.TabIndex = 4;
            this.labelX41.Text = "付汇性质";
            this.labelX41.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbRegion
            // 
            this.cmbRegion.DisplayMember = "Text";
            this.cmbRegion.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.FormattingEnabled = true;
            this.cmbRegion.ItemHeight = 16;
            this.cmbRegion.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.cmbRegion.Location = new System.Drawing.Point(533, 14);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(121, 22);
            this.cmbRegion.TabIndex = 5;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "保税区";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "出口加工区";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "钻石交易所";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "离岸帐户";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "深加工结转";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "其他";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtVerifyAmt3);
            this.panel1.Controls.Add(this.labelX38);
            this.panel1.Controls.Add(this.txtTcAmt3);
            this.panel1.Controls.Add(this.labelX39);
            this.panel1.Controls.Add(this.txtDeclareNo3);
            this.panel1.Controls.Add(this.labelX40);
            this.panel1.Enabled = false;
            this.panel1.Location = new System.Drawing.Point(89, 304);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 34);
            this.panel1.TabIndex = 73;
            // 
            // txtVerifyAmt3
            // 
            // 
            // 
            // 
            this.txtVerifyAmt3.Border.Class = "TextBoxBorder";
            this.txtVerifyAmt3.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtVerifyAmt3.Location = new System.Drawing.Point(510, 5);
            this.txtVerifyAmt3.Name = "txtVerifyAmt3";
            this.txtVerifyAmt3.Size = new System.Drawing.Size(91, 21);
            this.txtVerifyAmt3.TabIndex = 2;
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.Location = new System.Drawing.Point(409, 7);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(81, 18);
            this.labelX38.TabIndex = 51;
            this.labelX38.Text = "本次核注金额";
            this.labelX38.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTcAmt3
            // 
            // 
            // 
            // 
            this.txtTcAmt3.Border.Class = "TextBoxBorder";
            this.txtTcAmt3.Location = new System.Drawing.Point(314, 5);
            this.txtTcAmt3.Name = "txtTcAmt3";
            this.txtTcAmt3.Size = new System.Drawing.Size(75, 21);
            this.txtTcAmt3.TabIndex = 1;
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.Location = new System.Drawing.Point(183, 7);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(118, 18);
            this.labelX39.TabIndex = 49;
            this.labelX39.Text = "报关单币种及总金额";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDeclareNo3
            // 
            // 
            // 
            // 
            this.txtDeclareNo3.Border.Class = "TextBoxBorder";
            this.txtDeclareNo3.Location = new System.Drawing.Point(99, 5);
            this.txtDeclareNo3.MaxLength = 9;
            this.txtDeclareNo3.Name = "txtDeclareNo3";
            this.txtDeclareNo3.Size = new System.Drawing.Size(76, 21);
            this.txtDeclareNo3.TabIndex = 0;
            // 
            // labelX40
            // 
            this.labelX40.AutoSize = true;
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.Location = new System.Drawing.Point(25, 7);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(56, 18);
            this.labelX40.TabIndex = 47;
            this.labelX40.Text = "报关单号";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkSha
            // 
            this.chkSha.AutoSize = true;
            // 
            // 
            // 
            this.chkSha.BackgroundStyle.Class = "";
            this.chkSha.Location = new System.Drawing.Point(413, 344);
            this.chkSha.Name = "chkSha";
            this.chkSha.Size = new System.Drawing.Size(70, 18);
            this.chkSha.TabIndex = 19;
            this.chkSha.Text = "共同SHA";
            // 
            // chkBen
            // 
            this.chkBen.AutoSize = true;
            // 
            // 
            // 
            this.chkBen.BackgroundStyle.Class = "";
            this.chkBen.Location = new System.Drawing.Point(315, 344);
            this.chkBen.Name = "chkBen";
            this.chkBen.Size = new System.Drawing.Size(82, 18);
            this.chkBen.TabIndex = 18;
            this.chkBen.Text = "收款人BEN";
            // 
            // chkOur
            // 
            this.chkOur.AutoSize = true;
            // 
            // 
            // 
            this.chkOur.BackgroundStyle.Class = "";
            this.chkOur.Location = new System.Drawing.Point(206, 344);
            this.chkOur.Name = "chkOur";
            this.chkOur.Size = new System.Drawing.Size(82, 18);
            this.chkOur.TabIndex = 17;
            this.chkOur.Text = "汇款人OUR";
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.Location = new System.Drawing.Point(89, 345);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(93, 18);
            this.labelX37.TabIndex = 69;
            this.labelX37.Text = "国内外费用承担";
            this.labelX37.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtVerifyAmt2
            // 
            // 
            // 
            // 
            this.txtVerifyAmt2.Border.Class = "TextBoxBorder";
            this.txtVerifyAmt2.Location = new System.Drawing.Point(600, 269);
            this.txtVerifyAmt2.Name = "txtVerifyAmt2";
            this.txtVerifyAmt2.Size = new System.Drawing.Size(90, 21);
            this.txtVerifyAmt2.TabIndex = 16;
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.Location = new System.Drawing.Point(498, 271);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(81, 18);
            this.labelX34.TabIndex = 67;
            this.labelX34.Text = "本次核注金额";
            this.labelX34.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX29
            // 
            // 
            // 
            // 
            this.textBoxX29.Border.Class = "TextBoxBorder";
            this.textBoxX29.Location = new System.Drawing.Point(403, 269);
            this.textBoxX29.Name = "textBoxX29";
            this.textBoxX29.Size = new System.Drawing.Size(75, 21);
            this.textBoxX29.TabIndex = 15;
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.Location = new System.Drawing.Point(268, 271);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(118, 18);
            this.labelX35.TabIndex = 65;
            this.labelX35.Text = "报关单币种及总金额";
            this.labelX35.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDeclareNo2
            // 
            // 
            // 
            // 
            this.txtDeclareNo2.Border.Class = "TextBoxBorder";
            this.txtDeclareNo2.Location = new System.Drawing.Point(188, 269);
            this.txtDeclareNo2.MaxLength = 9;
            this.txtDeclareNo2.Name = "txtDeclareNo2";
            this.txtDeclareNo2.Size = new System.Drawing.Size(75, 21);
            this.txtDeclareNo2.TabIndex = 14;
            // 
            // labelX36
            // 
            this.labelX36.AutoSize = true;
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.Location = new System.Drawing.Point(110, 271);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(56, 18);
            this.labelX36.TabIndex = 63;
            this.labelX36.Text = "报关单号";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtVerifyAmt1
            // 
            // 
            // 
            // 
            this.txtVerifyAmt1.Border.Class = "TextBoxBorder";
            this.txtVerifyAmt1.Location = new System.Drawing.Point(600, 237);
            this.txtVerifyAmt1.Name = "txtVerifyAmt1";
            this.txtVerifyAmt1.Size = new System.Drawing.Size(90, 21);
            this.txtVerifyAmt1.TabIndex = 13;
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.Location = new System.Drawing.Point(498, 239);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(81, 18);
            this.labelX31.TabIndex = 61;
            this.labelX31.Text = "本次核注金额";
            this.labelX31.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // textBoxX26
            // 
            // 
            // 
            // 
            this.textBoxX26.Border.Class = "TextBoxBorder";
            this.textBoxX26.Location = new System.Drawing.Point(403, 237);
            this.textBoxX26.Name = "textBoxX26";
            this.textBoxX26.Size = new System.Drawing.Size(75, 21);
            this.textBoxX26.TabIndex = 12;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.Location = new System.Drawing.Point(268, 239);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(118, 18);
            this.labelX32.TabIndex = 59;
            this.labelX32.Text = "报关单币种及总金额";
            this.labelX32.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDeclareNo1
            // 
            // 
            // 
            // 
            this.txtDeclareNo1.Border.Class = "TextBoxBorder";
            this.txtDeclareNo1.Location = new System.Drawing.Point(188, 237);
            this.txtDeclareNo1.MaxLength = 9;
            this.txtDeclareNo1.Name = "txtDeclareNo1";
            this.txtDeclareNo1.Size = new System.Drawing.Size(75, 21);
            this.txtDeclareNo1.TabIndex = 11;
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.Location = new System.Drawing.Point(110, 239);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            this.labelX33.TabIndex = 57;
            this.labelX33.Text = "报关单号";
            this.labelX33.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtCustomsDeclareCode
            // 
            // 
            // 
            // 
            this.txtCustomsDeclareCode.Border.Class = "TextBoxBorder";
            this.txtCustomsDeclareCode.Location = new System.Drawing.Point(188, 205);
            this.txtCustomsDeclareCode.MaxLength = 10;
            this.txtCustomsDeclareCode.Name = "txtCustomsDeclareCode";
            this.txtCustomsDeclareCode.Size = new System.Drawing.Size(502, 21);
            this.txtCustomsDeclareCode.TabIndex = 10;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.Location = new System.Drawing.Point(48, 207);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(118, 18);
            this.labelX30.TabIndex = 55;
            this.labelX30.Text = "报关单经营单位代码";
            this.labelX30.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX5
            // 
            this.checkBoxX5.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX5.BackgroundStyle.Class = "";
            this.checkBoxX5.Location = new System.Drawing.Point(232, 142);
            this.checkBoxX5.Name = "checkBoxX5";
            this.checkBoxX5.Size = new System.Drawing.Size(39, 18);
            this.checkBoxX5.TabIndex = 6;
            this.checkBoxX5.Text = "否";
            // 
            // checkBoxX6
            // 
            this.checkBoxX6.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX6.BackgroundStyle.Class = "";
            this.checkBoxX6.Location = new System.Drawing.Point(188, 142);
            this.checkBoxX6.Name = "checkBoxX6";
            this.checkBoxX6.Size = new System.Drawing.Size(39, 18);
            this.checkBoxX6.TabIndex = 5;
            this.checkBoxX6.Text = "是";
            // 
            // txtInvoiceNo
            // 
            // 
            // 
            // 
            this.txtInvoiceNo.Border.Class = "TextBoxBorder";
            this.txtInvoiceNo.Location = new System.Drawing.Point(600, 141);
            this.txtInvoiceNo.MaxLength = 20;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(90, 21);
            this.txtInvoiceNo.TabIndex = 8;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.Location = new System.Drawing.Point(535, 143);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(44, 18);
            this.labelX27.TabIndex = 51;
            this.labelX27.Text = "发票号";
            this.labelX27.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtContractNo
            // 
            // 
            // 
            // 
            this.txtContractNo.Border.Class = "TextBoxBorder";
            this.txtContractNo.Location = new System.Drawing.Point(403, 141);
            this.txtContractNo.MaxLength = 20;
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(75, 21);
            this.txtContractNo.TabIndex = 7;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.Location = new System.Drawing.Point(342, 143);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(44, 18);
            this.labelX28.TabIndex = 49;
            this.labelX28.Text = "合同号";
            this.labelX28.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.Location = new System.Drawing.Point(24, 143);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(142, 18);
            this.labelX29.TabIndex = 1000;
            this.labelX29.Text = "是否为进口核销项下付款";
            this.labelX29.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTransCmt2
            // 
            // 
            // 
            // 
            this.txtTransCmt2.Border.Class = "TextBoxBorder";
            this.txtTransCmt2.Location = new System.Drawing.Point(599, 109);
            this.txtTransCmt2.MaxLength = 40;
            this.txtTransCmt2.Name = "txtTransCmt2";
            this.txtTransCmt2.Size = new System.Drawing.Size(91, 21);
            this.txtTransCmt2.TabIndex = 4;
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.Location = new System.Drawing.Point(523, 111);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(56, 18);
            this.labelX24.TabIndex = 45;
            this.labelX24.Text = "交易附言";
            this.labelX24.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTcAmt2
            // 
            // 
            // 
            // 
            this.txtTcAmt2.Border.Class = "TextBoxBorder";
            this.txtTcAmt2.Location = new System.Drawing.Point(403, 109);
            this.txtTcAmt2.Name = "txtTcAmt2";
            this.txtTcAmt2.Size = new System.Drawing.Size(75, 21);
            this.txtTcAmt2.TabIndex = 3;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.Location = new System.Drawing.Point(293, 111);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(93, 18);
            this.labelX25.TabIndex = 43;
            this.labelX25.Text = "相应币种及金额";
            this.labelX25.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFXTransCod2
            // 
            // 
            // 
            // 
            this.txtFXTransCod2.Border.Class = "TextBoxBorder";
            this.txtFXTransCod2.Location = new System.Drawing.Point(188, 109);
            this.txtFXTransCod2.MaxLength = 6;
            this.txtFXTransCod2.Name = "txtFXTransCod2";
            this.txtFXTransCod2.Size = new System.Drawing.Size(90, 21);
            this.txtFXTransCod2.TabIndex = 2;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.Location = new System.Drawing.Point(110, 111);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(56, 18);
            this.labelX26.TabIndex = 41;
            this.labelX26.Text = "交易编码";
            this.labelX26.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFXAuthNo
            // 
            // 
            // 
            // 
            this.txtFXAuthNo.Border.Class = "TextBoxBorder";
            this.txtFXAuthNo.Location = new System.Drawing.Point(188, 173);
            this.txtFXAuthNo.MaxLength = 10;
            this.txtFXAuthNo.Name = "txtFXAuthNo";
            this.txtFXAuthNo.Size = new System.Drawing.Size(502, 21);
            this.txtFXAuthNo.TabIndex = 9;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.Location = new System.Drawing.Point(42, 175);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(124, 18);
            this.labelX23.TabIndex = 39;
            this.labelX23.Text = "外汇局批件/备案表号";
            this.labelX23.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTransCmt
            // 
            // 
            // 
            // 
            this.txtTransCmt.Border.Class = "TextBoxBorder";
            this.txtTransCmt.Location = new System.Drawing.Point(599, 77);
            this.txtTransCmt.MaxLength = 40;
            this.txtTransCmt.Name = "txtTransCmt";
            this.txtTransCmt.Size = new System.Drawing.Size(91, 21);
            this.txtTransCmt.TabIndex = 1;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.Location = new System.Drawing.Point(523, 79);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(56, 18);
            this.labelX22.TabIndex = 37;
            this.labelX22.Text = "交易附言";
            this.labelX22.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTcAmt1
            // 
            // 
            // 
            // 
            this.txtTcAmt1.Border.Class = "TextBoxBorder";
            this.txtTcAmt1.Location = new System.Drawing.Point(403, 77);
            this.txtTcAmt1.Name = "txtTcAmt1";
            this.txtTcAmt1.Size = new System.Drawing.Size(75, 21);
            this.txtTcAmt1.TabIndex = 0;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.Location = new System.Drawing.Point(293, 79);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(93, 18);
            this.labelX21.TabIndex = 35;
            this.labelX21.Text = "相应币种及金额";
            this.labelX21.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtFXTransCod
            // 
            // 
            // 
            // 
            this.txtFXTransCod.Border.Class = "TextBoxBorder";
            this.txtFXTransCod.Location = new System.Drawing.Point(188, 77);
            this.txtFXTransCod.MaxLength = 6;
            this.txtFXTransCod.Name = "txtFXTransCod";
            this.txtFXTransCod.Size = new System.Drawing.Size(90, 21);
            this.txtFXTransCod.TabIndex = 7;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.Location = new System.Drawing.Point(110, 79);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 18);
            this.labelX20.TabIndex = 33;
            this.labelX20.Text = "交易编码";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.Location = new System.Drawing.Point(85, 47);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(81, 18);
            this.labelX19.TabIndex = 31;
            this.labelX19.Text = "最迟装运日期";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // checkBoxX4
            // 
            this.checkBoxX4.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX4.BackgroundStyle.Class = "";
            this.checkBoxX4.Location = new System.Drawing.Point(415, 14);
            this.checkBoxX4.Name = "checkBoxX4";
            this.checkBoxX4.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX4.TabIndex = 3;
            this.checkBoxX4.Text = "其他";
            // 
            // checkBoxX3
            // 
            this.checkBoxX3.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX3.BackgroundStyle.Class = "";
            this.checkBoxX3.Location = new System.Drawing.Point(356, 14);
            this.checkBoxX3.Name = "checkBoxX3";
            this.checkBoxX3.Size = new System.Drawing.Size(51, 18);
            this.checkBoxX3.TabIndex = 2;
            this.checkBoxX3.Text = "退款";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.Class = "";
            this.checkBoxX2.Location = new System.Drawing.Point(272, 14);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Text = "货到付款";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.Location = new System.Drawing.Point(188, 14);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(76, 18);
            this.checkBoxX1.TabIndex = 0;
            this.checkBoxX1.Text = "预付货款";
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.Location = new System.Drawing.Point(110, 15);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(56, 18);
            this.labelX18.TabIndex = 26;
            this.labelX18.Text = "款项性质";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;

            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(428, 948);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmTelegraphicTransfer
            // 
            this.ClientSize = new System.Drawing.Size(839, 515);
            this.Name = "FrmTelegraphicTransfer";
            this.TabText = "外汇汇出汇款";
            this.Text = "外汇汇出汇款";
            this.Load += new System.EventHandler(this.FrmTelegraphicTransfer_Load);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private PubControl.UcAccount cmbDbAcct;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PubControl.UCmoney uCmoney1;
        private PubControl.UCcombox UcCmbCur;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDbAccName;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private PubControl.UCcombox uCcombox2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrAcctNo;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX6;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAgtCrSwift;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX8;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrBankAddr;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrSwift;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrBankName;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPostscript;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFXAuthNo;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTransCmt;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTcAmt1;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFXTransCod;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTransCmt2;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTcAmt2;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFXTransCod2;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNo;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.Controls.TextBoxX txtContractNo;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCustomsDeclareCode;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVerifyAmt1;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX26;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeclareNo1;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSha;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBen;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOur;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVerifyAmt2;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX29;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeclareNo2;
        private DevComponents.DotNetBar.LabelX labelX36;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtVerifyAmt3;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTcAmt3;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeclareNo3;
        private DevComponents.DotNetBar.LabelX labelX40;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbRegion;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX2;
        private DevComponents.DotNetBar.LabelX labelX43;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX3;
        private DevComponents.DotNetBar.LabelX labelX44;
        private System.Windows.Forms.DateTimePicker dtpLastDate;
        private DevComponents.DotNetBar.ButtonX btnCrQry;
    }
}
