namespace Investment {
    partial class FrmPreNoticeToDem {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.edtAmt = new PubControl.UCmoney();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnPreNoticeToDem = new DevComponents.DotNetBar.ButtonX();
            this.txtSubNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cheBoxChoice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNoticeNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.uCcbFlag = new PubControl.UCcombox();
            this.groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.groupPanel2.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.groupPanel6.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel2.AutoSize = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 100);
            this.groupPanel2.Size = new System.Drawing.Size(797, 464);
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
            this.groupPanel2.Text = "请选择通知账户";
            // 
            // ucShowDetail2
            // 
            this.ucShowDetail2.Location = new System.Drawing.Point(0, 69);
            this.ucShowDetail2.Size = new System.Drawing.Size(785, 109);
            this.ucShowDetail2.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucShowDetail2_UcCellClick);
            // 
            // btnQry
            // 
            this.btnQry.Location = new System.Drawing.Point(664, 35);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Controls.Add(this.groupPanel7);
            this.groupPanel4.Location = new System.Drawing.Point(0, 191);
            this.groupPanel4.Size = new System.Drawing.Size(791, 249);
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
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.Controls.SetChildIndex(this.groupPanel7, 0);
            this.groupPanel4.Controls.SetChildIndex(this.groupPanel6, 0);
            this.groupPanel4.Controls.SetChildIndex(this.ucShowDetail2, 0);
            // 
            // DTStart
            // 
            this.DTStart.Location = new System.Drawing.Point(77, 36);
            this.DTStart.Size = new System.Drawing.Size(141, 21);
            // 
            // DTEnd
            // 
            this.DTEnd.Location = new System.Drawing.Point(317, 36);
            this.DTEnd.Size = new System.Drawing.Size(143, 21);
            // 
            // labelXed
            // 
            // 
            // 
            // 
            this.labelXed.BackgroundStyle.Class = "";
            this.labelXed.Location = new System.Drawing.Point(255, 38);
            this.labelXed.Size = new System.Drawing.Size(56, 18);
            // 
            // labelXst
            // 
            // 
            // 
            // 
            this.labelXst.BackgroundStyle.Class = "";
            this.labelXst.Location = new System.Drawing.Point(3, 38);
            this.labelXst.Size = new System.Drawing.Size(56, 18);
            // 
            // groupPanel5
            // 
            this.groupPanel5.Size = new System.Drawing.Size(791, 39);
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            // 
            // groupPanel6
            // 
            this.groupPanel6.Controls.Add(this.uCcbFlag);
            this.groupPanel6.Controls.Add(this.labelX1);
            this.groupPanel6.Controls.Add(this.txtSubNo);
            this.groupPanel6.Controls.Add(this.labelX3);
            this.groupPanel6.Controls.Add(this.cheBoxChoice);
            this.groupPanel6.Size = new System.Drawing.Size(785, 69);
            this.groupPanel6.Style.CornerDiameter = 4;
            this.groupPanel6.Controls.SetChildIndex(this.cheBoxChoice, 0);
            this.groupPanel6.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel6.Controls.SetChildIndex(this.txtSubNo, 0);
            this.groupPanel6.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel6.Controls.SetChildIndex(this.DTStart, 0);
            this.groupPanel6.Controls.SetChildIndex(this.uCcbFlag, 0);
            this.groupPanel6.Controls.SetChildIndex(this.labelXed, 0);
            this.groupPanel6.Controls.SetChildIndex(this.DTEnd, 0);
            this.groupPanel6.Controls.SetChildIndex(this.btnQry, 0);
            this.groupPanel6.Controls.SetChildIndex(this.labelXst, 0);
            // 
            // groupPanel3
            // 
            this.groupPanel3.Size = new System.Drawing.Size(791, 152);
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
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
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
            // 
            // ucShowDetail1
            // 
            this.ucShowDetail1.Size = new System.Drawing.Size(785, 146);
            this.ucShowDetail1.UcCellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.ucShowDetail1_UcCellClick);
            // 
            // groupPanel1
            // 
            this.groupPanel1.Size = new System.Drawing.Size(797, 81);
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
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(670, 13);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(56, 18);
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Size = new System.Drawing.Size(559, 23);
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(683, 129);
            this.btnSubmit.Size = new System.Drawing.Size(97, 25);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(836, 576);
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
            // 
            // edtAmt
            // 
            this.edtAmt.ChnRight = true;
            this.edtAmt.DispChn = true;
            this.edtAmt.Location = new System.Drawing.Point(77, 32);
            this.edtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.edtAmt.Name = "edtAmt";
            this.edtAmt.ReadOnly = false;
            this.edtAmt.Size = new System.Drawing.Size(369, 23);
            this.edtAmt.TabIndex = 37;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(3, 35);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 36;
            this.labelX2.Text = "支取金额";
            // 
            // btnPreNoticeToDem
            // 
            this.btnPreNoticeToDem.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreNoticeToDem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPreNoticeToDem.Location = new System.Drawing.Point(664, 32);
            this.btnPreNoticeToDem.Name = "btnPreNoticeToDem";
            this.btnPreNoticeToDem.Size = new System.Drawing.Size(97, 23);
            this.btnPreNoticeToDem.TabIndex = 38;
            this.btnPreNoticeToDem.Text = "提交";
            this.btnPreNoticeToDem.Click += new System.EventHandler(this.btnPreNoticeToDem_Click);
            // 
            // txtSubNo
            // 
            // 
            // 
            // 
            this.txtSubNo.Border.Class = "TextBoxBorder";
            this.txtSubNo.Location = new System.Drawing.Point(77, 5);
            this.txtSubNo.Name = "txtSubNo";
            this.txtSubNo.ReadOnly = true;
            this.txtSubNo.Size = new System.Drawing.Size(141, 21);
            this.txtSubNo.TabIndex = 39;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(3, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 40;
            this.labelX1.Text = "子账户序号";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(255, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 42;
            this.labelX3.Text = "支取方式";
            // 
            // cheBoxChoice
            // 
            // 
            // 
            // 
            this.cheBoxChoice.BackgroundStyle.Class = "";
            this.cheBoxChoice.Location = new System.Drawing.Point(481, 4);
            this.cheBoxChoice.Name = "cheBoxChoice";
            this.cheBoxChoice.Size = new System.Drawing.Size(152, 23);
            this.cheBoxChoice.TabIndex = 44;
            this.cheBoxChoice.Text = "按已建立通知支取";
            this.cheBoxChoice.CheckedChanged += new System.EventHandler(this.cheBoxChoice_CheckedChanged);
            // 
            // txtNoticeNo
            // 
            // 
            // 
            // 
            this.txtNoticeNo.Border.Class = "TextBoxBorder";
            this.txtNoticeNo.Location = new System.Drawing.Point(77, 5);
            this.txtNoticeNo.Name = "txtNoticeNo";
            this.txtNoticeNo.ReadOnly = true;
            this.txtNoticeNo.Size = new System.Drawing.Size(139, 21);
            this.txtNoticeNo.TabIndex = 45;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(3, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 46;
            this.labelX4.Text = "通知顺序号";
            // 
            // uCcbFlag
            // 
            this.uCcbFlag.DictIndex = 542;
            this.uCcbFlag.DisplayMember = "Text";
            this.uCcbFlag.DispMode = 0;
            this.uCcbFlag.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.uCcbFlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcbFlag.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCcbFlag.FormattingEnabled = true;
            this.uCcbFlag.InitValue = "";
            this.uCcbFlag.ItemHeight = 17;
            this.uCcbFlag.Location = new System.Drawing.Point(317, 4);
            this.uCcbFlag.Name = "uCcbFlag";
            this.uCcbFlag.Size = new System.Drawing.Size(141, 23);
            this.uCcbFlag.Sorted = true;
            this.uCcbFlag.TabIndex = 47;
            this.uCcbFlag.SelectedIndexChanged += new System.EventHandler(this.uCcbFlag_SelectedIndexChanged);
            // 
            // groupPanel7
            // 
            this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel7.Controls.Add(this.labelX4);
            this.groupPanel7.Controls.Add(this.labelX2);
            this.groupPanel7.Controls.Add(this.btnPreNoticeToDem);
            this.groupPanel7.Controls.Add(this.edtAmt);
            this.groupPanel7.Controls.Add(this.txtNoticeNo);
            this.groupPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel7.Location = new System.Drawing.Point(0, 178);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(785, 65);
            // 
            // 
            // 
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.Class = "";
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel7.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.TabIndex = 33;
            // 
            // FrmPreNoticeToDem
            // 
            this.ClientSize = new System.Drawing.Size(836, 576);
            this.Name = "FrmPreNoticeToDem";
            this.TabText = "通知存款转活期存款";
            this.Text = "通知存款转活期存款";
            this.Load += new System.EventHandler(this.FrmPreNoticeToDem_Load);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel6.ResumeLayout(false);
            this.groupPanel6.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private PubControl.UCmoney edtAmt;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnPreNoticeToDem;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSubNo;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNoticeNo;
        private DevComponents.DotNetBar.Controls.CheckBoxX cheBoxChoice;
        private DevComponents.DotNetBar.LabelX labelX3;
        private PubControl.UCcombox uCcbFlag;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
    }
}
