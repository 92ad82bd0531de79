namespace TradeManager
{
    public class FrmRecourse : TradeManager.FrmTicketBaseInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmRecourse()
        {
            InitializeComponent();
        }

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
            this.textBoxX12 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX13 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX14 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX15 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX16 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.textBoxX17 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel5.SuspendLayout();
            this.groupPanel7.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // labelX11
            this.labelX11.Size = new System.Drawing.Size(44, 16);
            // labelX781
            this.labelX781.Size = new System.Drawing.Size(56, 16);
            // groupPanel5
            this.groupPanel5.Controls.Add(this.textBoxX13);
            this.groupPanel5.Controls.Add(this.labelX18);
            this.groupPanel5.Controls.Add(this.textBoxX14);
            this.groupPanel5.Controls.Add(this.labelX19);
            this.groupPanel5.Controls.Add(this.textBoxX12);
            this.groupPanel5.Controls.Add(this.labelX17);
            this.groupPanel5.Size = new System.Drawing.Size(781, 177);
            this.groupPanel5.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel5.Style.BackColorGradientAngle = 90;
            this.groupPanel5.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            this.groupPanel5.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel5.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel5.Text = "被追索人信息";
            this.groupPanel5.Controls.SetChildIndex(this.labelX32, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX31, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX26, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX17, 0);
            this.groupPanel5.Controls.SetChildIndex(this.textBoxX12, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX19, 0);
            this.groupPanel5.Controls.SetChildIndex(this.textBoxX14, 0);
            this.groupPanel5.Controls.SetChildIndex(this.labelX18, 0);
            this.groupPanel5.Controls.SetChildIndex(this.textBoxX13, 0);
            // labelX26
            this.labelX26.Size = new System.Drawing.Size(31, 16);
            // labelX31
            this.labelX31.Location = new System.Drawing.Point(417, 92);
            this.labelX31.Size = new System.Drawing.Size(68, 16);
            // labelX32
            this.labelX32.Location = new System.Drawing.Point(68, 92);
            this.labelX32.Size = new System.Drawing.Size(68, 16);
            // groupPanel7
            this.groupPanel7.Controls.Add(this.textBoxX17);
            this.groupPanel7.Controls.Add(this.labelX22);
            this.groupPanel7.Controls.Add(this.textBoxX15);
            this.groupPanel7.Controls.Add(this.labelX20);
            this.groupPanel7.Controls.Add(this.textBoxX16);
            this.groupPanel7.Controls.Add(this.labelX21);
            this.groupPanel7.Location = new System.Drawing.Point(12, 834);
            this.groupPanel7.Size = new System.Drawing.Size(781, 302);
            this.groupPanel7.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.Text = "追索人信息";
            this.groupPanel7.Controls.SetChildIndex(this.labelX35, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX34, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX33, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX12, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX30, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX29, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX28, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX24, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX21, 0);
            this.groupPanel7.Controls.SetChildIndex(this.textBoxX16, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX20, 0);
            this.groupPanel7.Controls.SetChildIndex(this.textBoxX15, 0);
            this.groupPanel7.Controls.SetChildIndex(this.labelX22, 0);
            this.groupPanel7.Controls.SetChildIndex(this.textBoxX17, 0);
            // labelX24
            this.labelX24.Size = new System.Drawing.Size(68, 16);
            // labelX28
            this.labelX28.Size = new System.Drawing.Size(68, 16);
            // labelX29
            this.labelX29.Size = new System.Drawing.Size(68, 16);
            // labelX30
            this.labelX30.Size = new System.Drawing.Size(68, 16);
            // labelX12
            this.labelX12.Size = new System.Drawing.Size(81, 16);
            // labelX33
            this.labelX33.Size = new System.Drawing.Size(31, 16);
            // labelX34
            this.labelX34.Size = new System.Drawing.Size(31, 16);
            // labelX35
            this.labelX35.Location = new System.Drawing.Point(106, 209);
            this.labelX35.Size = new System.Drawing.Size(31, 16);
            // groupPanel2
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // GroupPanelList
            this.GroupPanelList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.GroupPanelList.Style.BackColorGradientAngle = 90;
            this.GroupPanelList.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            this.GroupPanelList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPanelList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // groupPanel1
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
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
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // labelAmt
            this.labelAmt.Size = new System.Drawing.Size(56, 16);
            // labelX5
            this.labelX5.Size = new System.Drawing.Size(68, 16);
            // labelX3
            this.labelX3.Size = new System.Drawing.Size(81, 16);
            // labelX4
            this.labelX4.Size = new System.Drawing.Size(81, 16);
            // labelX2
            this.labelX2.Size = new System.Drawing.Size(81, 16);
            // labelX1
            this.labelX1.Size = new System.Drawing.Size(81, 16);
            // labelAccNo
            this.labelAccNo.Size = new System.Drawing.Size(68, 16);
            // labelX6
            this.labelX6.Size = new System.Drawing.Size(68, 16);
            // labelX7
            this.labelX7.Size = new System.Drawing.Size(68, 16);
            // labelX9
            this.labelX9.Size = new System.Drawing.Size(56, 16);
            // labelX10
            this.labelX10.Size = new System.Drawing.Size(56, 16);
            // ribbonClient
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // textBoxX12
            this.textBoxX12.Border.Class = "TextBoxBorder";
            this.textBoxX12.Enabled = false;
            this.textBoxX12.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX12.Location = new System.Drawing.Point(493, 35);
            this.textBoxX12.MaxLength = 34;
            this.textBoxX12.Name = "textBoxX12";
            this.textBoxX12.Size = new System.Drawing.Size(250, 23);
            this.textBoxX12.TabIndex = 121;
            // labelX17
            this.labelX17.AutoSize = true;
            this.labelX17.Location = new System.Drawing.Point(407, 38);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(81, 16);
            this.labelX17.TabIndex = 120;
            this.labelX17.Text = "组织机构代码";
            // textBoxX13
            this.textBoxX13.Border.Class = "TextBoxBorder";
            this.textBoxX13.Enabled = false;
            this.textBoxX13.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX13.Location = new System.Drawing.Point(492, 117);
            this.textBoxX13.MaxLength = 34;
            this.textBoxX13.Name = "textBoxX13";
            this.textBoxX13.Size = new System.Drawing.Size(250, 23);
            this.textBoxX13.TabIndex = 125;
            // labelX18
            this.labelX18.AutoSize = true;
            this.labelX18.Location = new System.Drawing.Point(417, 120);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 16);
            this.labelX18.TabIndex = 124;
            this.labelX18.Text = "承接行名称";
            // textBoxX14
            this.textBoxX14.Border.Class = "TextBoxBorder";
            this.textBoxX14.Enabled = false;
            this.textBoxX14.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX14.Location = new System.Drawing.Point(143, 117);
            this.textBoxX14.MaxLength = 34;
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.Size = new System.Drawing.Size(250, 23);
            this.textBoxX14.TabIndex = 123;
            // labelX19
            this.labelX19.AutoSize = true;
            this.labelX19.Location = new System.Drawing.Point(71, 120);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 16);
            this.labelX19.TabIndex = 122;
            this.labelX19.Text = "承接行行号";
            // textBoxX15
            this.textBoxX15.Border.Class = "TextBoxBorder";
            this.textBoxX15.Enabled = false;
            this.textBoxX15.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX15.Location = new System.Drawing.Point(495, 153);
            this.textBoxX15.MaxLength = 34;
            this.textBoxX15.Name = "textBoxX15";
            this.textBoxX15.Size = new System.Drawing.Size(250, 23);
            this.textBoxX15.TabIndex = 116;
            // labelX20
            this.labelX20.AutoSize = true;
            this.labelX20.Location = new System.Drawing.Point(429, 156);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 16);
            this.labelX20.TabIndex = 115;
            this.labelX20.Text = "追索金额";
            // textBoxX16
            this.textBoxX16.Border.Class = "TextBoxBorder";
            this.textBoxX16.Enabled = false;
            this.textBoxX16.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX16.Location = new System.Drawing.Point(145, 153);
            this.textBoxX16.MaxLength = 34;
            this.textBoxX16.Name = "textBoxX16";
            this.textBoxX16.Size = new System.Drawing.Size(250, 23);
            this.textBoxX16.TabIndex = 114;
            // labelX21
            this.labelX21.AutoSize = true;
            this.labelX21.Location = new System.Drawing.Point(83, 156);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(56, 16);
            this.labelX21.TabIndex = 113;
            this.labelX21.Text = "追索类型";
            // textBoxX17
            this.textBoxX17.Border.Class = "TextBoxBorder";
            this.textBoxX17.Enabled = false;
            this.textBoxX17.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxX17.Location = new System.Drawing.Point(145, 180);
            this.textBoxX17.MaxLength = 34;
            this.textBoxX17.Name = "textBoxX17";
            this.textBoxX17.Size = new System.Drawing.Size(250, 23);
            this.textBoxX17.TabIndex = 118;
            // labelX22
            this.labelX22.AutoSize = true;
            this.labelX22.Location = new System.Drawing.Point(59, 183);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(81, 16);
            this.labelX22.TabIndex = 117;
            this.labelX22.Text = "追索理由代码";
            // FrmRecourse
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(837, 515);
            this.Name = "FrmRecourse";
            this.TabText = "追索通知";
            this.Text = "追索通知";
            this.groupPanel5.ResumeLayout(false);
            this.groupPanel5.PerformLayout();
            this.groupPanel7.ResumeLayout(false);
            this.groupPanel7.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.GroupPanelList.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX12;
        public DevComponents.DotNetBar.LabelX labelX17;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX13;
        public DevComponents.DotNetBar.LabelX labelX18;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX14;
        public DevComponents.DotNetBar.LabelX labelX19;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX15;
        public DevComponents.DotNetBar.LabelX labelX20;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX16;
        public DevComponents.DotNetBar.LabelX labelX21;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX17;
        public DevComponents.DotNetBar.LabelX labelX22;
    }
}
