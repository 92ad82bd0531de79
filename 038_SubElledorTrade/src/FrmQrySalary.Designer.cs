namespace SubElledorTrade
{
    partial class FrmQrySalary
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
            this.groupPanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.GroupPanelList.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel3
            // 
            this.groupPanel3.Text = "代发工资单笔明细";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Text = "代发工资流水";
            // 
            // btnSubmit
            // 
            this.btnSubmit.Text = "代发工资查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // FrmQrySalary
            // 
            this.ClientSize = new System.Drawing.Size(782, 515);
            this.Name = "FrmQrySalary";
            this.TabText = "查询工资发放结果";
            this.Text = "查询工资发放结果";
            this.Load += new System.EventHandler(this.FrmQrySalary_Load);
            this.groupPanel3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.GroupPanelList.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
