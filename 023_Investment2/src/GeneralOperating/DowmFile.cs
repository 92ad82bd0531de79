/*
 * Shows a web page inside the inherited form by hiding the submit button and filling the ribbon
 * client panel with a docked WebBrowser, which opens a fixed absolute URL at construction.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
namespace GeneralOperating
{
    public class DowmFile : FrmBaseInherit
    {
        System.Windows.Forms.WebBrowser webBrowser1;
        private System.ComponentModel.IContainer components = null;

        public DowmFile()
        {
            InitializeComponent();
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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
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
            this.ribbonClient.Controls.Add(this.webBrowser1);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.webBrowser1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            //
            // webBrowser1
            //
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(820, 515);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Url = new System.Uri("http://www.finance.example/cn/FinancialService/default.htm", System.UriKind.Absolute);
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
