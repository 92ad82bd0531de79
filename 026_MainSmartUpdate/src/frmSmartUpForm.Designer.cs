namespace MainSmartUpdate
{
    partial class frmSmartUpForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartUpForm));
            this.pgbdownProgress = new System.Windows.Forms.ProgressBar();
            this.lblDownProgress = new System.Windows.Forms.Label();
            this.lblCurDownFileName = new System.Windows.Forms.Label();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Open_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Close_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.About_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Hide_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Show_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pgbcurrentFile = new System.Windows.Forms.ProgressBar();
            this.lblcurprogress = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pgbdownProgress
            // 
            this.pgbdownProgress.Location = new System.Drawing.Point(12, 81);
            this.pgbdownProgress.Name = "pgbdownProgress";
            this.pgbdownProgress.Size = new System.Drawing.Size(365, 23);
            this.pgbdownProgress.TabIndex = 0;
            // 
            // lblDownProgress
            // 
            this.lblDownProgress.AutoSize = true;
            this.lblDownProgress.Location = new System.Drawing.Point(12, 66);
            this.lblDownProgress.Name = "lblDownProgress";
            this.lblDownProgress.Size = new System.Drawing.Size(65, 12);
            this.lblDownProgress.TabIndex = 1;
            this.lblDownProgress.Text = "总体进度：";
            // 
            // lblCurDownFileName
            // 
            this.lblCurDownFileName.AutoSize = true;
            this.lblCurDownFileName.Location = new System.Drawing.Point(23, 9);
            this.lblCurDownFileName.Name = "lblCurDownFileName";
            this.lblCurDownFileName.Size = new System.Drawing.Size(89, 12);
            this.lblCurDownFileName.TabIndex = 1;
            this.lblCurDownFileName.Text = "当前下载文件：";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "示例机构现金管理智能升级客户端";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Open_ToolStripMenuItem,
            this.Close_ToolStripMenuItem,
            this.About_ToolStripMenuItem,
            this.Hide_ToolStripMenuItem,
            this.Show_ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 114);
            // 
            // Open_ToolStripMenuItem
            // 
            this.Open_ToolStripMenuItem.Name = "Open_ToolStripMenuItem";
            this.Open_ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Open_ToolStripMenuItem.Text = "打开";
            // 
            // Close_ToolStripMenuItem
            // 
            this.Close_ToolStripMenuItem.Name = "Close_ToolStripMenuItem";
            this.Close_ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Close_ToolStripMenuItem.Text = "关闭";
            this.Close_ToolStripMenuItem.Click += new System.EventHandler(this.Close_ToolStripMenuItem_Click);
            // 
            // About_ToolStripMenuItem
            // 
            this.About_ToolStripMenuItem.Name = "About_ToolStripMenuItem";
            this.About_ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.About_ToolStripMenuItem.Text = "关于．．．";
            this.About_ToolStripMenuItem.Click += new System.EventHandler(this.About_ToolStripMenuItem_Click);
            // 
            // Hide_ToolStripMenuItem
            // 
            this.Hide_ToolStripMenuItem.Name = "Hide_ToolStripMenuItem";
            this.Hide_ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Hide_ToolStripMenuItem.Text = "隐藏";
            this.Hide_ToolStripMenuItem.Click += new System.EventHandler(this.Hide_ToolStripMenuItem_Click);
            // 
            // Show_ToolStripMenuItem
            // 
            this.Show_ToolStripMenuItem.Name = "Show_ToolStripMenuItem";
            this.Show_ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.Show_ToolStripMenuItem.Text = "显示";
            this.Show_ToolStripMenuItem.Click += new System.EventHandler(this.Show_ToolStripMenuItem_Click);
            // 
            // pgbcurrentFile
            // 
            this.pgbcurrentFile.Location = new System.Drawing.Point(12, 40);
            this.pgbcurrentFile.Name = "pgbcurrentFile";
            this.pgbcurrentFile.Size = new System.Drawing.Size(365, 23);
            this.pgbcurrentFile.TabIndex = 0;
            // 
            // lblcurprogress
            // 
            this.lblcurprogress.AutoSize = true;
            this.lblcurprogress.Location = new System.Drawing.Point(12, 25);
            this.lblcurprogress.Name = "lblcurprogress";
            this.lblcurprogress.Size = new System.Drawing.Size(65, 12);
            this.lblcurprogress.TabIndex = 1;
            this.lblcurprogress.Text = "当前进度：";
            // 
            // frmSmartUpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(389, 106);
            this.Controls.Add(this.lblCurDownFileName);
            this.Controls.Add(this.pgbdownProgress);
            this.Controls.Add(this.pgbcurrentFile);
            this.Controls.Add(this.lblDownProgress);
            this.Controls.Add(this.lblcurprogress);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSmartUpForm";
            this.ShowInTaskbar = false;
            this.Text = "智能升级客户端";
            this.SizeChanged += new System.EventHandler(this.frmSmartUpForm_SizeChanged);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar pgbdownProgress;
        private System.Windows.Forms.Label lblDownProgress;
        private System.Windows.Forms.Label lblCurDownFileName;
        public System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Open_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Close_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem About_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Hide_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Show_ToolStripMenuItem;
        private System.Windows.Forms.ProgressBar pgbcurrentFile;
        private System.Windows.Forms.Label lblcurprogress;
    }
}
