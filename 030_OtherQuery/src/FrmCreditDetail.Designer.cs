namespace OtherQuery
{
    partial class FrmCreditDetail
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
            this.txtEndDate = new System.Windows.Forms.DateTimePicker();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtStartDate = new System.Windows.Forms.DateTimePicker();
            this.UcStartCredit = new PubControl.UCcombox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel91.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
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
            this.groupPanel91.Style.CornerDiameter = 4;
            this.groupPanel91.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel91.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel91.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // labelAccNo
            // 
            this.labelAccNo.Size = new System.Drawing.Size(56, 16);
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.UcStartCredit);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.txtEndDate);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.txtStartDate);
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
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.Controls.SetChildIndex(this.btnReport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.btnImport, 0);
            this.groupPanel2.Controls.SetChildIndex(this.txtStartDate, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX1, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX2, 0);
            this.groupPanel2.Controls.SetChildIndex(this.txtEndDate, 0);
            this.groupPanel2.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel2.Controls.SetChildIndex(this.UcStartCredit, 0);
            // 
            // btnImport
            // 
            this.btnImport.Visible = false;
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Location = new System.Drawing.Point(15, 84);
            this.GroupPanelList.Size = new System.Drawing.Size(649, 264);
            // 
            // lstRecv
            // 
            this.lstRecv.Size = new System.Drawing.Size(643, 258);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Size = new System.Drawing.Size(820, 515);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(433, 9);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(214, 21);
            this.txtEndDate.TabIndex = 24;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(371, 14);
            this.labelX2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 16);
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "终止日期";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(40, 14);
            this.labelX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 16);
            this.labelX1.TabIndex = 22;
            this.labelX1.Text = "起始日期";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(109, 9);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(214, 21);
            this.txtStartDate.TabIndex = 21;
            this.txtStartDate.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // UcStartCredit
            // 
            this.UcStartCredit.DictIndex = -1;
            this.UcStartCredit.DisplayMember = "Text";
            this.UcStartCredit.DispMode = 0;
            this.UcStartCredit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.UcStartCredit.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.UcStartCredit.FormattingEnabled = true;
            this.UcStartCredit.InitValue = "";
            this.UcStartCredit.ItemHeight = 17;
            this.UcStartCredit.Location = new System.Drawing.Point(109, 45);
            this.UcStartCredit.Name = "UcStartCredit";
            this.UcStartCredit.Size = new System.Drawing.Size(214, 23);
            this.UcStartCredit.Sorted = true;
            this.UcStartCredit.TabIndex = 26;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(15, 50);
            this.labelX3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(81, 16);
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "起始授信代码";
            // 
            // FrmCreditDetail
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmCreditDetail";
            this.ShowInTaskbar = false;
            this.TabText = "查询授信额度使用明细";
            this.Text = "查询授信额度使用明细";
            this.Load += new System.EventHandler(this.FrmCreditDetail_Load);
            this.groupPanel91.ResumeLayout(false);
            this.groupPanel91.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker txtStartDate;
        private PubControl.UCcombox UcStartCredit;
        public DevComponents.DotNetBar.LabelX labelX3;
    }
}
