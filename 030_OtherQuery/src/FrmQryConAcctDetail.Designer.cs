namespace OtherQuery
{
    partial class FrmQryConAcctDetail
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
            this.lblUp = new DevComponents.DotNetBar.LabelX();
            this.lblSelf = new DevComponents.DotNetBar.LabelX();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.btnExport2 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel2
            // 
            this.groupPanel2.Controls.Add(this.txtEndDate);
            this.groupPanel2.Controls.Add(this.txtStartDate);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.labelX1);
            // 
            // GroupPanelList
            // 
            this.GroupPanelList.Location = new System.Drawing.Point(15, 40);
            this.GroupPanelList.Size = new System.Drawing.Size(649, 308);
            // 
            // txtEndDate
            // 
            this.txtEndDate.Location = new System.Drawing.Point(436, 9);
            this.txtEndDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Size = new System.Drawing.Size(227, 21);
            this.txtEndDate.TabIndex = 24;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(359, 9);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(81, 22);
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "终止日期";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(21, 9);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 22);
            this.labelX1.TabIndex = 22;
            this.labelX1.Text = "起始日期";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(98, 9);
            this.txtStartDate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.Size = new System.Drawing.Size(227, 21);
            this.txtStartDate.TabIndex = 21;
            this.txtStartDate.Value = new System.DateTime(2008, 4, 8, 0, 0, 0, 0);
            // 
            // lblUp
            // 
            // 
            // 
            // 
            this.lblUp.BackgroundStyle.Class = "";
            this.lblUp.BackColor = System.Drawing.Color.Transparent;
            this.lblUp.Location = new System.Drawing.Point(52, 27);
            this.lblUp.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblUp.Name = "lblUp";
            this.lblUp.Size = new System.Drawing.Size(311, 22);
            this.lblUp.TabIndex = 19;
            this.lblUp.Text = "合计余额：";
            // 
            // lblSelf
            // 
            // 
            // 
            // 
            this.lblSelf.BackgroundStyle.Class = "";
            this.lblSelf.BackColor = System.Drawing.Color.Transparent;
            this.lblSelf.Location = new System.Drawing.Point(346, 4);
            this.lblSelf.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblSelf.Name = "lblSelf";
            this.lblSelf.Size = new System.Drawing.Size(321, 22);
            this.lblSelf.TabIndex = 17;
            this.lblSelf.Text = "合计发生额：";
            // 
            // lblNum
            // 
            // 
            // 
            // 
            this.lblNum.BackgroundStyle.Class = "";
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            this.lblNum.Location = new System.Drawing.Point(52, 3);
            this.lblNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(269, 22);
            this.lblNum.TabIndex = 15;
            this.lblNum.Text = "总笔数：";
            // 
            // panelEx2
            // 
            this.panelEx2.AutoScroll = true;
            this.panelEx2.AutoSize = true;
            this.panelEx2.BackColor = System.Drawing.Color.Transparent;
            this.panelEx2.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx2.Controls.Add(this.btnExport2);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 588);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.panelEx2.Size = new System.Drawing.Size(922, 58);
            this.panelEx2.TabIndex = 43;
            this.panelEx2.Text = "panelEx3";
            // 
            // btnExport2
            // 
            this.btnExport2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport2.BackColor = System.Drawing.Color.Transparent;
            this.btnExport2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExport2.Location = new System.Drawing.Point(829, 5);
            this.btnExport2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.ShowFocusRectangle = true;
            this.btnExport2.Size = new System.Drawing.Size(85, 44);
            this.btnExport2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport2.TabIndex = 9;
            this.btnExport2.Text = "导出";
            this.btnExport2.Visible = false;
            this.btnExport2.Click += new System.EventHandler(this.btnExport2_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.BackColor = System.Drawing.Color.Transparent;
            this.panelEx1.CanvasColor = System.Drawing.Color.Transparent;
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.lblUp);
            this.panelEx1.Controls.Add(this.lblNum);
            this.panelEx1.Controls.Add(this.lblSelf);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 54);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.panelEx1.Size = new System.Drawing.Size(922, 54);
            this.panelEx1.TabIndex = 44;
            this.panelEx1.Text = "panelEx4";
            this.panelEx1.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.buttonX2.Location = new System.Drawing.Point(829, 5);
            this.buttonX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.ShowFocusRectangle = false;
            this.buttonX2.Size = new System.Drawing.Size(85, 44);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "导出";
            this.buttonX2.Visible = false;
            // 
            // FrmQryConAcctDetail
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(922, 646);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx2);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmQryConAcctDetail";
            this.ShowInTaskbar = false;
            this.TabText = "单位支付账户交易明细查询 ";
            this.Text = "单位支付账户交易明细查询 ";
            this.Load += new System.EventHandler(this.FrmQryConAcctDetail_Load);
            this.Controls.SetChildIndex(this.panelEx2, 0);
            this.Controls.SetChildIndex(this.panelEx1, 0);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DateTimePicker txtEndDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker txtStartDate;
        public DevComponents.DotNetBar.LabelX lblUp;
        public DevComponents.DotNetBar.LabelX lblSelf;
        public DevComponents.DotNetBar.LabelX lblNum;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btnExport2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
    }
}
