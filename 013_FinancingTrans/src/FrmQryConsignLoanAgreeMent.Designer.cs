namespace FinancingTrans
{
    partial class FrmQryConsignLoanAgreeMent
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

        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ucAgreeNo = new PubControl.UcNum();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.uCAvailBal = new PubControl.UCmoney();
            this.uCBal = new PubControl.UCmoney();
            this.tbxRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbxDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxAccNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.UseUpLimit = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.CorpCur = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.btnQryAgreement = new DevComponents.DotNetBar.ButtonX();
            this.cmbAgreeNo = new PubControl.UCcombox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tbxRecvNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.tbxEndDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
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
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(673, 127);
            this.btnSubmit.Text = "合约号查询";
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnReport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnImport, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.ucAgreeNo);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.groupPanel3);
            this.groupPanel2.Controls.Add(this.uCAvailBal);
            this.groupPanel2.Controls.Add(this.uCBal);
            this.groupPanel2.Controls.Add(this.tbxRate);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.tbxRecvNo);
            this.groupPanel2.Controls.Add(this.tbxEndDate);
            this.groupPanel2.Controls.Add(this.tbxDate);
            this.groupPanel2.Controls.Add(this.tbxAccNo);
            this.groupPanel2.Controls.Add(this.UseUpLimit);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.CorpCur);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.btnQryAgreement);
            this.groupPanel2.Controls.Add(this.cmbAgreeNo);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 97);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(795, 327);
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.TabIndex = 2;
            this.groupPanel2.Text = "查询结果";
            // 
            // ucAgreeNo
            // 
            this.ucAgreeNo.BackColor = System.Drawing.Color.White;
            this.ucAgreeNo.Border.Class = "TextBoxBorder";
            this.ucAgreeNo.Location = new System.Drawing.Point(135, 27);
            this.ucAgreeNo.MaxLength = 15;
            this.ucAgreeNo.Name = "ucAgreeNo";
            this.ucAgreeNo.Size = new System.Drawing.Size(356, 21);
            this.ucAgreeNo.TabIndex = 44;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(49, 32);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(81, 16);
            this.labelX11.TabIndex = 43;
            this.labelX11.Text = "请输入合约号";
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Location = new System.Drawing.Point(-3, 78);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(796, 5);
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
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel3.TabIndex = 39;
            // 
            // uCAvailBal
            // 
            this.uCAvailBal.ChnRight = true;
            this.uCAvailBal.DispChn = true;
            this.uCAvailBal.Location = new System.Drawing.Point(135, 259);
            this.uCAvailBal.Margin = new System.Windows.Forms.Padding(0);
            this.uCAvailBal.Name = "uCAvailBal";
            this.uCAvailBal.ReadOnly = true;
            this.uCAvailBal.Size = new System.Drawing.Size(468, 21);
            this.uCAvailBal.TabIndex = 38;
            // 
            // uCBal
            // 
            this.uCBal.ChnRight = true;
            this.uCBal.DispChn = true;
            this.uCBal.Location = new System.Drawing.Point(135, 218);
            this.uCBal.Margin = new System.Windows.Forms.Padding(0);
            this.uCBal.Name = "uCBal";
            this.uCBal.ReadOnly = true;
            this.uCBal.Size = new System.Drawing.Size(468, 21);
            this.uCBal.TabIndex = 38;
            // 
            // tbxRate
            // 
            this.tbxRate.Border.Class = "TextBoxBorder";
            this.tbxRate.Location = new System.Drawing.Point(135, 177);
            this.tbxRate.Name = "tbxRate";
            this.tbxRate.ReadOnly = true;
            this.tbxRate.Size = new System.Drawing.Size(136, 21);
            this.tbxRate.TabIndex = 35;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(36, 95);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(74, 16);
            this.labelX2.TabIndex = 31;
            this.labelX2.Text = " 借款人账号";
            // 
            // tbxDate
            // 
            this.tbxDate.Border.Class = "TextBoxBorder";
            this.tbxDate.Location = new System.Drawing.Point(135, 136);
            this.tbxDate.Name = "tbxDate";
            this.tbxDate.ReadOnly = true;
            this.tbxDate.Size = new System.Drawing.Size(136, 21);
            this.tbxDate.TabIndex = 34;
            // 
            // tbxAccNo
            // 
            this.tbxAccNo.Border.Class = "TextBoxBorder";
            this.tbxAccNo.Location = new System.Drawing.Point(135, 95);
            this.tbxAccNo.Name = "tbxAccNo";
            this.tbxAccNo.ReadOnly = true;
            this.tbxAccNo.Size = new System.Drawing.Size(136, 21);
            this.tbxAccNo.TabIndex = 36;
            // 
            // UseUpLimit
            // 
            this.UseUpLimit.AutoSize = true;
            this.UseUpLimit.BackColor = System.Drawing.Color.Transparent;
            this.UseUpLimit.Location = new System.Drawing.Point(55, 177);
            this.UseUpLimit.Name = "UseUpLimit";
            this.UseUpLimit.Size = new System.Drawing.Size(44, 16);
            this.UseUpLimit.TabIndex = 30;
            this.UseUpLimit.Text = "年利率";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(43, 259);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(56, 16);
            this.labelX5.TabIndex = 32;
            this.labelX5.Text = "可用额度";
            // 
            // CorpCur
            // 
            this.CorpCur.AutoSize = true;
            this.CorpCur.BackColor = System.Drawing.Color.Transparent;
            this.CorpCur.Location = new System.Drawing.Point(43, 136);
            this.CorpCur.Name = "CorpCur";
            this.CorpCur.Size = new System.Drawing.Size(56, 16);
            this.CorpCur.TabIndex = 29;
            this.CorpCur.Text = "合约期限";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(43, 218);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 16);
            this.labelX4.TabIndex = 32;
            this.labelX4.Text = "合约额度";
            // 
            // btnQryAgreement
            // 
            this.btnQryAgreement.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQryAgreement.Location = new System.Drawing.Point(660, 49);
            this.btnQryAgreement.Name = "btnQryAgreement";
            this.btnQryAgreement.Size = new System.Drawing.Size(75, 23);
            this.btnQryAgreement.TabIndex = 28;
            this.btnQryAgreement.Text = "查询";
            this.btnQryAgreement.Click += new System.EventHandler(this.btnQryAgreement_Click);
            // 
            // cmbAgreeNo
            // 
            this.cmbAgreeNo.DictIndex = -1;
            this.cmbAgreeNo.DisplayMember = "Text";
            this.cmbAgreeNo.DispMode = 0;
            this.cmbAgreeNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAgreeNo.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbAgreeNo.FormattingEnabled = true;
            this.cmbAgreeNo.InitValue = "";
            this.cmbAgreeNo.ItemHeight = 17;
            this.cmbAgreeNo.Location = new System.Drawing.Point(135, 12);
            this.cmbAgreeNo.Name = "cmbAgreeNo";
            this.cmbAgreeNo.Size = new System.Drawing.Size(468, 23);
            this.cmbAgreeNo.Sorted = true;
            this.cmbAgreeNo.TabIndex = 26;
            this.cmbAgreeNo.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(55, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(44, 16);
            this.labelX1.TabIndex = 25;
            this.labelX1.Text = "合约号";
            this.labelX1.Visible = false;
            // 
            // tbxRecvNo
            // 
            this.tbxRecvNo.Border.Class = "TextBoxBorder";
            this.tbxRecvNo.Location = new System.Drawing.Point(466, 95);
            this.tbxRecvNo.Name = "tbxRecvNo";
            this.tbxRecvNo.ReadOnly = true;
            this.tbxRecvNo.Size = new System.Drawing.Size(136, 21);
            this.tbxRecvNo.TabIndex = 36;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(367, 95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 16);
            this.labelX3.TabIndex = 31;
            this.labelX3.Text = "入账账号";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(367, 136);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            this.labelX6.TabIndex = 29;
            this.labelX6.Text = "合约到期日";
            // 
            // tbxEndDate
            // 
            this.tbxEndDate.Border.Class = "TextBoxBorder";
            this.tbxEndDate.Location = new System.Drawing.Point(466, 136);
            this.tbxEndDate.Name = "tbxEndDate";
            this.tbxEndDate.ReadOnly = true;
            this.tbxEndDate.Size = new System.Drawing.Size(136, 21);
            this.tbxEndDate.TabIndex = 34;
            // 
            // FrmQryConsignLoanAgreeMent
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmQryConsignLoanAgreeMent";
            this.TabText = "委托贷款合约查询";
            this.Text = "委托贷款合约查询";
            this.Load += new System.EventHandler(this.FrmQryConsignLoanAgreeMent_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private PubControl.UCmoney uCBal;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRate;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxDate;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxAccNo;
        private DevComponents.DotNetBar.LabelX UseUpLimit;
        private DevComponents.DotNetBar.LabelX CorpCur;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ButtonX btnQryAgreement;
        private PubControl.UCcombox cmbAgreeNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private PubControl.UCmoney uCAvailBal;
        private DevComponents.DotNetBar.LabelX labelX5;
        private PubControl.UcNum ucAgreeNo;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRecvNo;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxEndDate;
        private DevComponents.DotNetBar.LabelX labelX6;
    }
}
