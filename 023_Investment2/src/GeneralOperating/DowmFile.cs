using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
namespace GeneralOperating
{
    /// <summary>
    /// Gives one fixed web page (the product prospectus download) as a link docked to fill the client
    /// panel that opens it in the system browser (a WebBrowser control shows nothing under Mono); the
    /// inherited submit button stays hidden.
    /// </summary>
    public class DowmFile : FrmBaseInherit
    {
        System.Windows.Forms.LinkLabel linkPage;
        private System.ComponentModel.IContainer components = null;

        public DowmFile()
        {
            InitializeComponent();
        }

        private void linkPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(linkPage.Text);
            }
            catch (Exception ex)
            {
                PubDialog.ShowDlgForm("无法打开浏览器，请访问 " + linkPage.Text + "\n" + ex.Message, pubField.pubDlgInfo.mt_Information, 0);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.linkPage = new System.Windows.Forms.LinkLabel();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(536, 461);
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.linkPage);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.linkPage, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            //
            // linkPage
            //
            this.linkPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkPage.Location = new System.Drawing.Point(0, 0);
            this.linkPage.MinimumSize = new System.Drawing.Size(20, 20);
            this.linkPage.Name = "linkPage";
            this.linkPage.Size = new System.Drawing.Size(820, 515);
            this.linkPage.TabIndex = 1;
            this.linkPage.Text = "http://www.finance.example/cn/FinancialService/default.htm";
            this.linkPage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPage_LinkClicked);
            //
            // DowmFile
            //
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "DowmFile";
            this.TabText = "";
            this.Text = "";
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
