namespace BaseFormDll
{
    partial class BaseForm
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

        #region 窗体设计器生成的代码
        public DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClient;
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonClient = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.AutoScrollMargin = new System.Drawing.Size(10, 0);
            this.ribbonClient.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClient.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClient.Location = new System.Drawing.Point(0, 0);
            this.ribbonClient.Name = "ribbonClient";
            this.ribbonClient.Size = new System.Drawing.Size(820, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.TabIndex = 0;
            this.ribbonClient.Text = "ribbonClientPanel1";
            // 
            // BaseForm
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Controls.Add(this.ribbonClient);
            this.Name = "BaseForm";
            this.Load += new System.EventHandler(this.BaseForm_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
