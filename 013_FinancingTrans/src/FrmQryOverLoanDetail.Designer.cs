namespace FinancingTrans
{
    partial class FrmQryOverLoanDetail
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// The account row, result list and buttons come from FrmQryAcctInherit; only the date
        /// range that CheckData and MakePackage read is added here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.groupPanel91.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel91
            // 
            this.groupPanel91.Controls.Add(this.labelX1);
            this.groupPanel91.Controls.Add(this.dtpStart);
            this.groupPanel91.Controls.Add(this.labelX2);
            this.groupPanel91.Controls.Add(this.dtpEnd);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(15, 47);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "起始日期";
            // 
            // dtpStart
            // 
            this.dtpStart.Location = new System.Drawing.Point(77, 45);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(170, 21);
            this.dtpStart.TabIndex = 11;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(304, 47);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "终止日期";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Location = new System.Drawing.Point(366, 45);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(170, 21);
            this.dtpEnd.TabIndex = 13;
            // 
            // FrmQryOverLoanDetail
            // 
            this.Name = "FrmQryOverLoanDetail";
            this.TabText = "透支台账明细";
            this.Text = "透支台账明细";
            this.Load += new System.EventHandler(this.FrmQryOverLoanDetail_Load);
            this.groupPanel91.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
