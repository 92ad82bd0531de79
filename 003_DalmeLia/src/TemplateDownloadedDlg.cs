/*
 * Shows where a download was saved: the caller sets FileName, which puts the path in a read-only
 * text box, and either button closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace DalmeLia
{
    public partial class TemplateDownloadedDlg : BaseFormDll.BaseForm
    {
        public TemplateDownloadedDlg()
        {
            InitializeComponent();
        }

        public string FileName
        {
            get { return this.txtFile.Text; }
            set { this.txtFile.Text = value; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            // If no path was set, the folder step is skipped, but the dialog still closes.
            if (!string.IsNullOrEmpty(this.FileName))
            {
                CSPubFuntion.OpenContainerFolder(this.FileName);
            }
            this.Close();
        }
    }
}
