/*
 * Shows an agreement form with agree/disagree radio buttons; the Next button closes the form on
 * disagree, otherwise it opens FrmImportNext through the shared main-form instance.
 */
using System;
using System.Windows.Forms;
using BaseFormDll;

namespace ForeignCur
{
    public partial class FrmImport : BaseForm
    {
        public FrmImport()
        {
            InitializeComponent();
        }

        private void rdbDisAgree_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rdbAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Only enables btnNext; nothing here disables it, and the disagree handler is empty.
            if (this.rdbAgree.Checked)
            {
                this.btnNext.Enabled = true;
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Disagree closes this form and returns before any next form opens.
            if (this.rdbDisAgree.Checked)
            {
                this.Close();
                return;
            }

            MenuClass.FormMainInfo _FormMain = MenuClass.FormMainInfo.Instance;

            // An existing form found under "FrmImport" is closed first; both branches then show a
            // new FrmImportNext.
            Form _Form = _FormMain.IsFormExist("FrmImport");
            if (_Form == null)
            {
                FrmImportNext _frmImport = new FrmImportNext();
                _FormMain.FormShow(_frmImport, "");
            }
            else
            {
                _Form.Close();
                FrmImportNext _frmImport = new FrmImportNext();
                _FormMain.FormShow(_frmImport, "");
            }
        }

    }
}
