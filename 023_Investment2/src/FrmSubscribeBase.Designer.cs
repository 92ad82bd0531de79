namespace Investment2
{
    partial class FrmSubscribeBase 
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.groupPanelX = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtProductNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblProductNo = new DevComponents.DotNetBar.LabelX();
            this.txtCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnRGSubmit = new DevComponents.DotNetBar.ButtonX();
            this.chkAccept = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ucmAmt = new PubControl.UCmoney();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.groupPanelY = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtBank = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtCorpName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanelX.SuspendLayout();
            this.groupPanelY.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Size = new System.Drawing.Size(806, 81);
            // 
            // 
            // 
            this.groupPanel91.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel91.Style.BackColorGradientAngle = 90;
            this.groupPanel91.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel91.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderBottomWidth = 1;
            this.groupPanel91.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel91.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderLeftWidth = 1;
            this.groupPanel91.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderRightWidth = 1;
            this.groupPanel91.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel91.Style.BorderTopWidth = 1;
            this.groupPanel91.Style.Class = "";
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel91.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel91.StyleMouseOver.Class = "";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(643, 22);
            this.cmbDbAcct.SelectedValueChanged += new System.EventHandler(this.cmbDbAcct_SelectedValueChanged);
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(731, 13);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 174);
            this.groupPanel2.Size = new System.Drawing.Size(806, 250);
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.Text = "可认购产品";
            this.groupPanel2.Controls.SetChildIndex(this.panelEx1, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.GroupPanelList, 0);
            // 
            // btnImport
            // 
            this.btnImport.Visible = false;
            // 
            // btnReport
            // 
            this.btnReport.Visible = false;
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupPanelList.Location = new System.Drawing.Point(0, 32);
            this.GroupPanelList.Size = new System.Drawing.Size(800, 194);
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
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.GroupPanelList.StyleMouseOver.Class = "";
            // 
            // lstRecv
            // 
            this.lstRecv.IsShowDetail = true;
            this.lstRecv.Size = new System.Drawing.Size(794, 188);
            this.lstRecv.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.lstRecv_UcCellClick);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSubmit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(719, 198);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanelY);
            this.ribbonClient.Controls.Add(this.groupPanelX);
            this.ribbonClient.Size = new System.Drawing.Size(828, 565);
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
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelX, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel91, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanelY, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanelX
            // 
            this.groupPanelX.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelX.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanelX.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelX.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelX.Controls.Add(this.txtProductNo);
            this.groupPanelX.Controls.Add(this.lblProductNo);
            this.groupPanelX.Controls.Add(this.txtCur);
            this.groupPanelX.Controls.Add(this.btnRGSubmit);
            this.groupPanelX.Controls.Add(this.chkAccept);
            this.groupPanelX.Controls.Add(this.ucmAmt);
            this.groupPanelX.Controls.Add(this.labelX2);
            this.groupPanelX.Controls.Add(this.labelX1);
            this.groupPanelX.IsShadowEnabled = true;
            this.groupPanelX.Location = new System.Drawing.Point(10, 430);
            this.groupPanelX.Name = "groupPanelX";
            this.groupPanelX.Size = new System.Drawing.Size(806, 123);
            // 
            // 
            // 
            this.groupPanelX.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelX.Style.BackColorGradientAngle = 90;
            this.groupPanelX.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelX.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderBottomWidth = 1;
            this.groupPanelX.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelX.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderLeftWidth = 1;
            this.groupPanelX.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderRightWidth = 1;
            this.groupPanelX.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelX.Style.BorderTopWidth = 1;
            this.groupPanelX.Style.Class = "";
            this.groupPanelX.Style.CornerDiameter = 4;
            this.groupPanelX.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelX.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelX.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelX.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelX.StyleMouseOver.Class = "";
            this.groupPanelX.TabIndex = 15;
            this.groupPanelX.Text = "认购信息";
            // 
            // txtProductNo
            // 
            // 
            // 
            // 
            this.txtProductNo.Border.Class = "TextBoxBorder";
            this.txtProductNo.Enabled = false;
            this.txtProductNo.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtProductNo.Location = new System.Drawing.Point(77, 4);
            this.txtProductNo.MaxLength = 34;
            this.txtProductNo.Name = "txtProductNo";
            this.txtProductNo.ReadOnly = true;
            this.txtProductNo.Size = new System.Drawing.Size(250, 21);
            this.txtProductNo.TabIndex = 70;
            // 
            // lblProductNo
            // 
            this.lblProductNo.AutoSize = true;
            this.lblProductNo.BackgroundStyle.Class = "";
            this.lblProductNo.Location = new System.Drawing.Point(15, 10);
            this.lblProductNo.Name = "lblProductNo";
            this.lblProductNo.Size = new System.Drawing.Size(56, 18);
            this.lblProductNo.TabIndex = 69;
            this.lblProductNo.Text = "产品代码";
            // 
            // txtCur
            // 
            // 
            // 
            // 
            this.txtCur.Border.Class = "TextBoxBorder";
            this.txtCur.Enabled = false;
            this.txtCur.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCur.Location = new System.Drawing.Point(414, 4);
            this.txtCur.MaxLength = 34;
            this.txtCur.Name = "txtCur";
            this.txtCur.ReadOnly = true;
            this.txtCur.Size = new System.Drawing.Size(112, 21);
            this.txtCur.TabIndex = 68;
            // 
            // btnRGSubmit
            // 
            this.btnRGSubmit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRGSubmit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRGSubmit.Enabled = false;
            this.btnRGSubmit.Location = new System.Drawing.Point(697, 55);
            this.btnRGSubmit.Name = "btnRGSubmit";
            this.btnRGSubmit.Size = new System.Drawing.Size(75, 25);
            this.btnRGSubmit.TabIndex = 67;
            this.btnRGSubmit.Text = "提交";
            this.btnRGSubmit.Click += new System.EventHandler(this.btnRGSubmit_Click);
            // 
            // chkAccept
            // 
            this.chkAccept.AutoSize = true;
            this.chkAccept.BackgroundStyle.Class = "";
            this.chkAccept.Location = new System.Drawing.Point(15, 66);
            this.chkAccept.Name = "chkAccept";
            this.chkAccept.Size = new System.Drawing.Size(162, 18);
            this.chkAccept.TabIndex = 66;
            this.chkAccept.Text = "接受该理财产品潜在风险";
            // 
            // ucmAmt
            // 
            this.ucmAmt.ChnRight = true;
            this.ucmAmt.DispChn = true;
            this.ucmAmt.Location = new System.Drawing.Point(77, 33);
            this.ucmAmt.Margin = new System.Windows.Forms.Padding(0);
            this.ucmAmt.Name = "ucmAmt";
            this.ucmAmt.ReadOnly = false;
            this.ucmAmt.Size = new System.Drawing.Size(449, 21);
            this.ucmAmt.TabIndex = 63;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(15, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 62;
            this.labelX2.Text = "金额";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(364, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 18);
            this.labelX1.TabIndex = 61;
            this.labelX1.Text = "币种";
            // 
            // groupPanelY
            // 
            this.groupPanelY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanelY.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanelY.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanelY.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanelY.Controls.Add(this.txtBank);
            this.groupPanelY.Controls.Add(this.labelX3);
            this.groupPanelY.Controls.Add(this.txtCorpName);
            this.groupPanelY.Controls.Add(this.labelX4);
            this.groupPanelY.IsShadowEnabled = true;
            this.groupPanelY.Location = new System.Drawing.Point(10, 97);
            this.groupPanelY.Name = "groupPanelY";
            this.groupPanelY.Size = new System.Drawing.Size(806, 70);
            // 
            // 
            // 
            this.groupPanelY.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanelY.Style.BackColorGradientAngle = 90;
            this.groupPanelY.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanelY.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderBottomWidth = 1;
            this.groupPanelY.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanelY.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderLeftWidth = 1;
            this.groupPanelY.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderRightWidth = 1;
            this.groupPanelY.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanelY.Style.BorderTopWidth = 1;
            this.groupPanelY.Style.Class = "";
            this.groupPanelY.Style.CornerDiameter = 4;
            this.groupPanelY.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanelY.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanelY.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanelY.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanelY.StyleMouseOver.Class = "";
            this.groupPanelY.TabIndex = 16;
            this.groupPanelY.Text = "客户信息";
            // 
            // txtBank
            // 
            // 
            // 
            // 
            this.txtBank.Border.Class = "TextBoxBorder";
            this.txtBank.Enabled = false;
            this.txtBank.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBank.Location = new System.Drawing.Point(409, 8);
            this.txtBank.MaxLength = 34;
            this.txtBank.Name = "txtBank";
            this.txtBank.ReadOnly = true;
            this.txtBank.Size = new System.Drawing.Size(250, 21);
            this.txtBank.TabIndex = 67;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(359, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(44, 18);
            this.labelX3.TabIndex = 66;
            this.labelX3.Text = "开户行";
            // 
            // txtCorpName
            // 
            // 
            // 
            // 
            this.txtCorpName.Border.Class = "TextBoxBorder";
            this.txtCorpName.Enabled = false;
            this.txtCorpName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtCorpName.Location = new System.Drawing.Point(77, 8);
            this.txtCorpName.MaxLength = 34;
            this.txtCorpName.Name = "txtCorpName";
            this.txtCorpName.ReadOnly = true;
            this.txtCorpName.Size = new System.Drawing.Size(250, 21);
            this.txtCorpName.TabIndex = 65;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(15, 15);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 61;
            this.labelX4.Text = "客户名称";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.linkLabel1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(800, 32);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BackColor2.Alpha = ((byte)(0));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 10;
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(598, 10);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(89, 12);
            this.linkLabel1.TabIndex = 11;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "下载产品说明书";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FrmSubscribeBase
            // 
            this.ClientSize = new System.Drawing.Size(828, 565);
            this.Name = "FrmSubscribeBase";
            this.TabText = "认购";
            this.Text = "认购";
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanelX.ResumeLayout(false);
            this.groupPanelX.PerformLayout();
            this.groupPanelY.ResumeLayout(false);
            this.groupPanelY.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelX;
        public PubControl.UCmoney ucmAmt;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAccept;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanelY;
        public DevComponents.DotNetBar.LabelX labelX4;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCorpName;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBank;
        public DevComponents.DotNetBar.LabelX labelX3;
        public DevComponents.DotNetBar.ButtonX btnRGSubmit;
        public DevComponents.DotNetBar.Controls.TextBoxX txtCur;
        public DevComponents.DotNetBar.Controls.TextBoxX txtProductNo;
        public DevComponents.DotNetBar.LabelX lblProductNo;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        protected System.Windows.Forms.LinkLabel linkLabel1;

    }
}
