namespace TradeManager
{
    partial class FrmPrompt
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX18 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel5
            // 
            this.groupPanel5.Location = new System.Drawing.Point(12, 688);
            this.groupPanel5.Size = new System.Drawing.Size(781, 121);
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
            this.groupPanel5.Style.CornerDiameter = 4;
            this.groupPanel5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.Text = "承兑人信息";
            // 
            // labelX26
            // 
            this.labelX26.Size = new System.Drawing.Size(31, 16);
            // 
            // txtCbOpBnkNam
            // 
            this.txtCbOpBnkNam.Border.Class = "TextBoxBorder";
            this.txtCbOpBnkNam.Location = new System.Drawing.Point(492, 62);
            // 
            // labelX31
            // 
            this.labelX31.Location = new System.Drawing.Point(418, 65);
            this.labelX31.Size = new System.Drawing.Size(68, 16);
            // 
            // txtCbOpBnk
            // 
            this.txtCbOpBnk.Border.Class = "TextBoxBorder";
            this.txtCbOpBnk.Location = new System.Drawing.Point(143, 62);
            // 
            // labelX32
            // 
            this.labelX32.Location = new System.Drawing.Point(69, 65);
            this.labelX32.Size = new System.Drawing.Size(68, 16);
            // 
            // groupPanel7
            // 
            this.groupPanel7.Location = new System.Drawing.Point(12, 815);
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.Text = "提示付款人信息";
            // 
            // txtCpConBnkNam
            // 
            this.txtCpConBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX24
            // 
            this.labelX24.Size = new System.Drawing.Size(68, 16);
            // 
            // txtCpConBnk
            // 
            this.txtCpConBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX28
            // 
            this.labelX28.Size = new System.Drawing.Size(68, 16);
            // 
            // txtCpOpBnkNam
            // 
            this.txtCpOpBnkNam.Border.Class = "TextBoxBorder";
            // 
            // labelX29
            // 
            this.labelX29.Size = new System.Drawing.Size(68, 16);
            // 
            // txtCpOpBnk
            // 
            this.txtCpOpBnk.Border.Class = "TextBoxBorder";
            // 
            // labelX30
            // 
            this.labelX30.Size = new System.Drawing.Size(68, 16);
            // 
            // txtCpOrgCode
            // 
            this.txtCpOrgCode.Border.Class = "TextBoxBorder";
            // 
            // labelX12
            // 
            this.labelX12.Size = new System.Drawing.Size(81, 16);
            // 
            // txtCpNam
            // 
            this.txtCpNam.Border.Class = "TextBoxBorder";
            // 
            // labelX33
            // 
            this.labelX33.Size = new System.Drawing.Size(31, 16);
            // 
            // labelX34
            // 
            this.labelX34.Size = new System.Drawing.Size(31, 16);
            // 
            // txtNote
            // 
            this.txtNote.Border.Class = "TextBoxBorder";
            // 
            // labelX35
            // 
            this.labelX35.Size = new System.Drawing.Size(31, 16);
            // 
            // txtCbNam
            // 
            this.txtCbNam.Border.Class = "TextBoxBorder";
            // 
            // labelX11
            // 
            this.labelX11.Size = new System.Drawing.Size(31, 16);
            // 
            // txtCrAccNo
            // 
            this.txtCrAccNo.Border.Class = "TextBoxBorder";
            // 
            // groupPanel2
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // GroupPanelList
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
            this.GroupPanelList.Style.CornerDiameter = 4;
            this.GroupPanelList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPanelList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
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
            // labelAmt
            // 
            this.labelAmt.Size = new System.Drawing.Size(81, 16);
            // 
            // txtToNam
            // 
            this.txtToNam.Border.Class = "TextBoxBorder";
            // 
            // labelX5
            // 
            this.labelX5.Size = new System.Drawing.Size(68, 16);
            // 
            // labelX3
            // 
            this.labelX3.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX4
            // 
            this.labelX4.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX2
            // 
            this.labelX2.Size = new System.Drawing.Size(81, 16);
            // 
            // labelX1
            // 
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(31, 16);
            // 
            // txtAcepNam
            // 
            this.txtAcepNam.Border.Class = "TextBoxBorder";
            // 
            // labelX6
            // 
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            // 
            // txtFrNam
            // 
            this.txtFrNam.Border.Class = "TextBoxBorder";
            // 
            // labelX7
            // 
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            // 
            // txtInNb
            // 
            this.txtInNb.Border.Class = "TextBoxBorder";
            // 
            // labelX9
            // 
            this.labelX9.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX10
            // 
            this.labelX10.Size = new System.Drawing.Size(56, 16);
            // 
            // labelX90
            // 
            this.labelX90.Size = new System.Drawing.Size(81, 16);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel4);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel7, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            // 
            // textBoxX14
            // 
            this.textBoxX14.Border.Class = "TextBoxBorder";
            this.textBoxX14.Enabled = false;
            this.textBoxX14.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX14.Location = new System.Drawing.Point(493, 37);
            this.textBoxX14.MaxLength = 34;
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.Size = new System.Drawing.Size(250, 23);
            this.textBoxX14.TabIndex = 87;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.Location = new System.Drawing.Point(406, 40);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(0, 0);
            this.labelX19.TabIndex = 86;
            this.labelX19.Text = "不得转让标记";
            // 
            // groupPanel4
            // 
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.textBoxX13);
            this.groupPanel4.Controls.Add(this.labelX18);
            this.groupPanel4.Controls.Add(this.textBoxX15);
            this.groupPanel4.Controls.Add(this.labelX20);
            this.groupPanel4.Controls.Add(this.textBoxX16);
            this.groupPanel4.Controls.Add(this.labelX21);
            this.groupPanel4.Controls.Add(this.textBoxX17);
            this.groupPanel4.Controls.Add(this.labelX22);
            this.groupPanel4.Controls.Add(this.textBoxX18);
            this.groupPanel4.Controls.Add(this.labelX23);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(12, 554);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(781, 128);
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
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.TabIndex = 31;
            this.groupPanel4.Text = "提示付款信息";
            // 
            // textBoxX13
            // 
            this.textBoxX13.Border.Class = "TextBoxBorder";
            this.textBoxX13.Enabled = false;
            this.textBoxX13.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX13.Location = new System.Drawing.Point(144, 37);
            this.textBoxX13.MaxLength = 34;
            this.textBoxX13.Name = "textBoxX13";
            this.textBoxX13.Size = new System.Drawing.Size(249, 23);
            this.textBoxX13.TabIndex = 85;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.Location = new System.Drawing.Point(47, 40);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(93, 16);
            this.labelX18.TabIndex = 84;
            this.labelX18.Text = "未到期提示付款";
            // 
            // textBoxX15
            // 
            this.textBoxX15.Border.Class = "TextBoxBorder";
            this.textBoxX15.Enabled = false;
            this.textBoxX15.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX15.Location = new System.Drawing.Point(493, 37);
            this.textBoxX15.MaxLength = 34;
            this.textBoxX15.Name = "textBoxX15";
            this.textBoxX15.Size = new System.Drawing.Size(250, 23);
            this.textBoxX15.TabIndex = 81;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.Location = new System.Drawing.Point(431, 40);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 16);
            this.labelX20.TabIndex = 80;
            this.labelX20.Text = "是否逾期";
            // 
            // textBoxX16
            // 
            this.textBoxX16.Border.Class = "TextBoxBorder";
            this.textBoxX16.Enabled = false;
            this.textBoxX16.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX16.Location = new System.Drawing.Point(143, 64);
            this.textBoxX16.MaxLength = 34;
            this.textBoxX16.Name = "textBoxX16";
            this.textBoxX16.Size = new System.Drawing.Size(250, 23);
            this.textBoxX16.TabIndex = 79;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.Location = new System.Drawing.Point(57, 67);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(81, 16);
            this.labelX21.TabIndex = 78;
            this.labelX21.Text = "逾期原因说明";
            // 
            // textBoxX17
            // 
            this.textBoxX17.Border.Class = "TextBoxBorder";
            this.textBoxX17.Enabled = false;
            this.textBoxX17.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX17.Location = new System.Drawing.Point(492, 10);
            this.textBoxX17.MaxLength = 34;
            this.textBoxX17.Name = "textBoxX17";
            this.textBoxX17.Size = new System.Drawing.Size(250, 23);
            this.textBoxX17.TabIndex = 77;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.Location = new System.Drawing.Point(406, 13);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(81, 16);
            this.labelX22.TabIndex = 76;
            this.labelX22.Text = "线上清算标记";
            // 
            // textBoxX18
            // 
            this.textBoxX18.Border.Class = "TextBoxBorder";
            this.textBoxX18.Enabled = false;
            this.textBoxX18.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX18.Location = new System.Drawing.Point(143, 10);
            this.textBoxX18.MaxLength = 34;
            this.textBoxX18.Name = "textBoxX18";
            this.textBoxX18.Size = new System.Drawing.Size(250, 23);
            this.textBoxX18.TabIndex = 75;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.Location = new System.Drawing.Point(107, 13);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(31, 16);
            this.labelX23.TabIndex = 74;
            this.labelX23.Text = "金额";
            // 
            // FrmPrompt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(837, 515);
            this.Name = "FrmPrompt";
            this.TabText = "提示付款";
            this.Text = "提示付款";
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        public DevComponents.DotNetBar.LabelX labelX22;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX18;
        public DevComponents.DotNetBar.LabelX labelX23;
    }
}
