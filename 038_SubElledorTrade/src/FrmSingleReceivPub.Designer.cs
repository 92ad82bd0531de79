namespace SubElledorTrade
{
    partial class FrmSingleReceivPub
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
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.tbxCur = new PubControl.UCcombox();
            this.tbxProv = new PubControl.UCcombox();
            this.txtAmt = new PubControl.UCmoney();
            this.btnAcctNo = new DevComponents.DotNetBar.ButtonX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.btnAcctNoSeck = new DevComponents.DotNetBar.ButtonX();
            this.txtPostsript = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbAcctNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // chkLogAcctYes
            // 
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // labelLogAcct
            // 
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Location = new System.Drawing.Point(40, 81);
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            this.labelAccNo.Text = "收款方账户";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(387, 12);
            this.btnAcctSeck.Visible = false;
            // 
            // labelLogAcctNo
            // 
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(187, 79);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(262, 23);
            // 
            // TxtLogAcct
            // 
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Location = new System.Drawing.Point(102, 79);
            this.TxtLogAcct.Size = new System.Drawing.Size(62, 21);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(735, 170);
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
            this.groupPanel1.Text = "收款方账户信息";
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Location = new System.Drawing.Point(102, 111);
            this.TxtLogAcctName.Size = new System.Drawing.Size(262, 21);
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Location = new System.Drawing.Point(39, 110);
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Location = new System.Drawing.Point(353, 368);
            this.btnSubmit.Size = new System.Drawing.Size(83, 23);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(767, 508);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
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
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.tbxCur);
            this.groupPanel2.Controls.Add(this.tbxProv);
            this.groupPanel2.Controls.Add(this.txtAmt);
            this.groupPanel2.Controls.Add(this.btnAcctNo);
            this.groupPanel2.Controls.Add(this.labelX12);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.btnAcctNoSeck);
            this.groupPanel2.Controls.Add(this.txtPostsript);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.cmbAcctNo);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 186);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(735, 296);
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
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 5;
            this.groupPanel2.Text = "付款方账户信息";
            // 
            // tbxCur
            // 
            this.tbxCur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxCur.DictIndex = 41;
            this.tbxCur.DisplayMember = "Text";
            this.tbxCur.DispMode = 0;
            this.tbxCur.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbxCur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbxCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tbxCur.FormattingEnabled = true;
            this.tbxCur.InitValue = "01";
            this.tbxCur.ItemHeight = 17;
            this.tbxCur.Location = new System.Drawing.Point(453, 17);
            this.tbxCur.Margin = new System.Windows.Forms.Padding(0);
            this.tbxCur.MaxLength = 2;
            this.tbxCur.Name = "tbxCur";
            this.tbxCur.Size = new System.Drawing.Size(99, 23);
            this.tbxCur.Sorted = true;
            this.tbxCur.TabIndex = 73;
            // 
            // tbxProv
            // 
            this.tbxProv.DictIndex = 40;
            this.tbxProv.DisplayMember = "Text";
            this.tbxProv.DispMode = 0;
            this.tbxProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.tbxProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tbxProv.FormattingEnabled = true;
            this.tbxProv.InitValue = "0";
            this.tbxProv.ItemHeight = 17;
            this.tbxProv.Location = new System.Drawing.Point(102, 17);
            this.tbxProv.Margin = new System.Windows.Forms.Padding(0);
            this.tbxProv.MaxLength = 2;
            this.tbxProv.Name = "tbxProv";
            this.tbxProv.Size = new System.Drawing.Size(128, 23);
            this.tbxProv.Sorted = true;
            this.tbxProv.TabIndex = 72;
            // 
            // txtAmt
            // 
            this.txtAmt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(102, 89);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.ReadOnly = false;
            this.txtAmt.Size = new System.Drawing.Size(450, 19);
            this.txtAmt.TabIndex = 58;
            // 
            // btnAcctNo
            // 
            this.btnAcctNo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctNo.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAcctNo.Location = new System.Drawing.Point(410, 161);
            this.btnAcctNo.Name = "btnAcctNo";
            this.btnAcctNo.Size = new System.Drawing.Size(142, 23);
            this.btnAcctNo.TabIndex = 63;
            this.btnAcctNo.Text = "维护付款方账户信息";
            this.btnAcctNo.Click += new System.EventHandler(this.btnAcctNo_Click);
            // 
            // labelX12
            // 
            this.labelX12.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.ForeColor = System.Drawing.Color.Red;
            this.labelX12.Location = new System.Drawing.Point(79, 123);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(17, 17);
            this.labelX12.TabIndex = 71;
            this.labelX12.Text = "*";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.ForeColor = System.Drawing.Color.Red;
            this.labelX11.Location = new System.Drawing.Point(79, 20);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(17, 17);
            this.labelX11.TabIndex = 70;
            this.labelX11.Text = "*";
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.ForeColor = System.Drawing.Color.Red;
            this.labelX10.Location = new System.Drawing.Point(79, 57);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(17, 17);
            this.labelX10.TabIndex = 69;
            this.labelX10.Text = "*";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(79, 91);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(17, 17);
            this.labelX7.TabIndex = 68;
            this.labelX7.Text = "*";
            // 
            // btnAcctNoSeck
            // 
            this.btnAcctNoSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctNoSeck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAcctNoSeck.Location = new System.Drawing.Point(575, 17);
            this.btnAcctNoSeck.Name = "btnAcctNoSeck";
            this.btnAcctNoSeck.Size = new System.Drawing.Size(83, 23);
            this.btnAcctNoSeck.TabIndex = 61;
            this.btnAcctNoSeck.Text = "付款方查询";
            this.btnAcctNoSeck.Click += new System.EventHandler(this.btnAcctNoSeck_Click);
            // 
            // txtPostsript
            // 
            this.txtPostsript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtPostsript.Border.Class = "TextBoxBorder";
            this.txtPostsript.Location = new System.Drawing.Point(102, 120);
            this.txtPostsript.MaxLength = 34;
            this.txtPostsript.Name = "txtPostsript";
            this.txtPostsript.Size = new System.Drawing.Size(450, 21);
            this.txtPostsript.TabIndex = 62;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(38, 121);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 67;
            this.labelX4.Text = "附言";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAcctName
            // 
            this.txtAcctName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point(102, 54);
            this.txtAcctName.MaxLength = 8;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.ReadOnly = true;
            this.txtAcctName.Size = new System.Drawing.Size(450, 21);
            this.txtAcctName.TabIndex = 60;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(5, 55);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 18);
            this.labelX3.TabIndex = 66;
            this.labelX3.Text = "付款方户名";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cmbAcctNo
            // 
            this.cmbAcctNo.DisplayMember = "Text";
            this.cmbAcctNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcctNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcctNo.FormattingEnabled = true;
            this.cmbAcctNo.ItemHeight = 17;
            this.cmbAcctNo.Location = new System.Drawing.Point(231, 17);
            this.cmbAcctNo.Name = "cmbAcctNo";
            this.cmbAcctNo.Size = new System.Drawing.Size(220, 23);
            this.cmbAcctNo.TabIndex = 59;
            this.cmbAcctNo.SelectedIndexChanged += new System.EventHandler(this.cmbAcctNo_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(5, 18);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 65;
            this.labelX2.Text = "付款方账号";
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
            this.labelX1.Location = new System.Drawing.Point(38, 89);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(37, 18);
            this.labelX1.TabIndex = 64;
            this.labelX1.Text = "金 额";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // FrmSingleReceivPub
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(767, 508);
            this.Name = "FrmSingleReceivPub";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "单笔代收（对公）";
            this.Text = "单笔代收（对公）";
            this.Load += new System.EventHandler(this.FrmSingleReceivPub_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private ZenbeNor.csDataImport SubStituteRecieveMony;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private PubControl.UCcombox tbxCur;
        private PubControl.UCcombox tbxProv;
        private PubControl.UCmoney txtAmt;
        private DevComponents.DotNetBar.ButtonX btnAcctNo;
        public DevComponents.DotNetBar.LabelX labelX12;
        public DevComponents.DotNetBar.LabelX labelX11;
        public DevComponents.DotNetBar.LabelX labelX10;
        public DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.ButtonX btnAcctNoSeck;
        public DevComponents.DotNetBar.Controls.TextBoxX txtPostsript;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbAcctNo;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;

    }
}
