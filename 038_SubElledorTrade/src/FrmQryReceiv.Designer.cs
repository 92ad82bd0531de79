namespace SubElledorTrade
{
    partial class FrmQryReceiv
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
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Text = "代理收款查询";
            // 
            // groupPanel2
            // 
            this.groupPanel2.Text = "代理收款流水";
            // 
            // groupPanel3
            // 
            this.groupPanel3.Text = "代理收款单笔明细";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // FrmQryReceiv
            // 
            this.Name = "FrmQryReceiv";
            this.TabText = "代理收款查询";
            this.Text = "代理收款查询";
            this.Load += new System.EventHandler(this.FrmQryReceiv_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
