namespace DalmeLia
{
    partial class TemplateDownloadedDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOpenFolder = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Controls.Add(this.btnOpenFolder);
            this.ribbonClient.Controls.Add(this.txtFile);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.IsShadowEnabled = false;
            this.ribbonClient.Size = new System.Drawing.Size(384, 167);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(31, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(93, 18);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "文件已下载至：";
            // 
            // txtFile
            // 
            // 
            // 
            // 
            this.txtFile.Border.Class = "TextBoxBorder";
            this.txtFile.Location = new System.Drawing.Point(39, 41);
            this.txtFile.Multiline = true;
            this.txtFile.Name = "txtFile";
            this.txtFile.ReadOnly = true;
            this.txtFile.Size = new System.Drawing.Size(306, 62);
            this.txtFile.TabIndex = 1;
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenFolder.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOpenFolder.Location = new System.Drawing.Point(105, 126);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(93, 23);
            this.btnOpenFolder.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOpenFolder.TabIndex = 1;
            this.btnOpenFolder.Text = "打开文件夹(&F)";
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(204, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定 (&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // TemplateDownloadedDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 167);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TemplateDownloadedDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "下载成功";
            this.Text = "下载成功";
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFile;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnOpenFolder;
    }
}
