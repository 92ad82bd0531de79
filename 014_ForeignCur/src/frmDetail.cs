/*
 * Collects a set of optional document clauses, lettered A to J, and turns the chosen ones into one
 * numbered block of text. Every input starts disabled. Each checkbox's CheckStateChanged handler
 * turns only its own clause's text boxes and drop-down on or off. When OK is clicked, btnOk_Click
 * goes through the clauses in fixed order from A to J and appends one numbered line for each
 * checked clause. It then stores the text in strContent and sets DialogResult to OK, so a caller
 * shows the form as a dialog and reads strContent after it returns OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace ForeignCur
{
    public partial class FrmDetail : Form
    {
        /// <summary>
        /// Holds the built clause text. This form writes it only in btnOk_Click, so it keeps its
        /// default of null if the form is closed any other way.
        /// </summary>
        public string strContent;

        public FrmDetail()
        {
            // Creates the controls with every clause input disabled and wires each checkbox to its
            // handler below.
            InitializeComponent();
        }

        /// <summary>
        /// Enables the invoice clause's two copy-count boxes and its contract-number box while chkA
        /// is checked. Unchecking only disables them and leaves their text in place. btnOk_Click
        /// ignores that text because it tests Checked, not Enabled.
        /// </summary>
        private void chkA_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkA.Checked)
            {
                tbxA1.Enabled = true;
                tbxA2.Enabled = true;
                tbxA3.Enabled = true;
            }
            else
            {
                tbxA1.Enabled = false;
                tbxA2.Enabled = false;
                tbxA3.Enabled = false;
            }
        }

        /// <summary>
        /// Clause B pairs a notify-party box with a freight drop-down holding two fixed phrases,
        /// and both follow chkB.
        /// </summary>
        private void chkB_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkB.Checked)
            {
                tbxB.Enabled = true;
                cmbB.Enabled = true;
            }
            else
            {
                tbxB.Enabled = false;
                cmbB.Enabled = false;
            }
        }

        /// <summary>
        /// Clause C has two text boxes and its own freight drop-down, and all three are switched
        /// together.
        /// </summary>
        private void chkC_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkC.Checked)
            {
                tbxC1.Enabled = true;
                tbxC2.Enabled = true;
                cmbC.Enabled = true;
            }
            else
            {
                tbxC1.Enabled = false;
                tbxC2.Enabled = false;
                cmbC.Enabled = false;
            }
        }

        /// <summary>
        /// The three insurance inputs follow chkD: the invoice percentage, the place where claims
        /// are payable and the extra risk.
        /// </summary>
        private void chkD_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkD.Checked)
            {
                tbxD1.Enabled = true;
                tbxD2.Enabled = true;
                tbxD3.Enabled = true;
            }
            else
            {
                tbxD1.Enabled = false;
                tbxD2.Enabled = false;
                tbxD3.Enabled = false;
            }
        }

        /// <summary>
        /// Clause E has only the two copy counts, and the rest of its wording is fixed in
        /// btnOk_Click.
        /// </summary>
        private void chkE_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkE.Checked)
            {
                tbxE1.Enabled = true;
                tbxE2.Enabled = true;
            }
            else
            {
                tbxE1.Enabled = false;
                tbxE2.Enabled = false;
            }
        }

        /// <summary>
        /// Clauses F, G and H share one pattern: two one-character copy counts and an issuer box of
        /// up to 25 characters.
        /// </summary>
        private void chkF_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkF.Checked)
            {
                tbxF1.Enabled = true;
                tbxF2.Enabled = true;
                tbxF3.Enabled = true;
            }
            else
            {
                tbxF1.Enabled = false;
                tbxF2.Enabled = false;
                tbxF3.Enabled = false;
            }
        }

        private void chkG_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkG.Checked)
            {
                tbxG1.Enabled = true;
                tbxG2.Enabled = true;
                tbxG3.Enabled = true;
            }
            else
            {
                tbxG1.Enabled = false;
                tbxG2.Enabled = false;
                tbxG3.Enabled = false;
            }
        }

        private void chkH_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkH.Checked)
            {
                tbxH1.Enabled = true;
                tbxH2.Enabled = true;
                tbxH3.Enabled = true;
            }
            else
            {
                tbxH1.Enabled = false;
                tbxH2.Enabled = false;
                tbxH3.Enabled = false;
            }
        }

        private void chkI_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkI.Checked)
            {
                tbxI.Enabled = true;
            }
            else
            {
                tbxI.Enabled = false;
            }
        }

        /// <summary>
        /// Clause J's multiline box takes free text of up to 500 characters, which btnOk_Click
        /// writes as the whole clause.
        /// </summary>
        private void chkJ_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkJ.Checked)
            {
                tbxJ.Enabled = true;
            }
            else
            {
                tbxJ.Enabled = false;
            }

        }

        /// <summary>
        /// Builds the result in fixed order from A to J. num counts only the clauses that are
        /// written, so the numbers stay contiguous. With only B, D and J checked, the lines start
        /// with 1、, 2、 and 3、.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            StringBuilder strBuilder = new StringBuilder();
            int num = 1;
            if (chkA.Checked)
            {
                // Clause A is the only clause whose number is followed by a space instead of 、.
                // When A is unchecked, the first clause written starts with 1、.
                strBuilder.Append(num.ToString() + " ");
                strBuilder.Append("Signed Commercial invoice in");
                // Fixed phrases and typed values are joined directly, with no separator added, and
                // an empty box adds nothing.
                strBuilder.Append(tbxA1.Text.ToString());
                strBuilder.Append("originals and in");
                strBuilder.Append(tbxA2.Text.ToString());
                strBuilder.Append("copies indicating L/C No.and Contract No.");
                strBuilder.Append(tbxA3.Text.ToString());
                // Every clause line ends in CRLF, the last one included.
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkB.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Full set of clean on board Ocean Bill of Lading made out to order and blank endorsed，marked“freight");
                // cmbB uses the DropDownList style, so its Text is the chosen item's text, or
                // empty when nothing has been picked.
                strBuilder.Append(cmbB.Text.ToString());
                strBuilder.Append("”and notifying");
                strBuilder.Append(tbxB.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkC.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Clean Air Way Bill consigned to");
                strBuilder.Append(tbxC1.Text.ToString());
                strBuilder.Append("marked“freight");
                strBuilder.Append(cmbC.Text.ToString());
                strBuilder.Append("” notifying");
                strBuilder.Append(tbxC2.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkD.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Insurance Policy/Certificate in full set for");
                strBuilder.Append(tbxD1.Text.ToString());
                strBuilder.Append("% of invoice value，blank endorsed，showing claims payable at");
                strBuilder.Append(tbxD2.Text.ToString());
                strBuilder.Append("，in the currency of the draft，covering All risk，War risk and");
                strBuilder.Append(tbxD3.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkE.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Packing List/Weight Memo in");
                strBuilder.Append(tbxE1.Text.ToString());
                strBuilder.Append("originals and in");
                strBuilder.Append(tbxE2.Text.ToString());
                strBuilder.Append("copies indicating quantity，gross and net weight of each package.");
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkF.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Certificate of Quantity/Weight in");
                strBuilder.Append(tbxF1.Text.ToString());
                strBuilder.Append("originals and in");
                strBuilder.Append(tbxF2.Text.ToString());
                strBuilder.Append("copies issued by");
                strBuilder.Append(tbxF3.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkG.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Certificate of Quality in");
                strBuilder.Append(tbxG1.Text.ToString());
                strBuilder.Append("originals and in ");
                strBuilder.Append(tbxG2.Text.ToString());
                strBuilder.Append("copies issued by");
                strBuilder.Append(tbxG3.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkH.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Certificate of Origin in（");
                strBuilder.Append(tbxH1.Text.ToString());
                strBuilder.Append("originals and in ");
                strBuilder.Append(tbxH2.Text.ToString());
                strBuilder.Append("copies issued by");
                strBuilder.Append(tbxH3.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkI.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                strBuilder.Append("Beneficiary’s Certified copy of fax/telex dispatched to the applicant with");
                strBuilder.Append(tbxI.Text.ToString());
                strBuilder.Append("days after shipment advising L/C No.，name of vessel，date of shipment，name of goods，quantity，weight and value of goods.");
                strBuilder.Append("\r\n");
                num++;
            }
            if (chkJ.Checked)
            {
                strBuilder.Append(num.ToString() + "、");
                // Clause J writes the user's text as typed, right after its number.
                strBuilder.Append(tbxJ.Text.ToString());
                strBuilder.Append("\r\n");
                num++;
            }
            // With nothing checked, this stores an empty result rather than leaving the field
            // null.
            strContent = strBuilder.ToString();
            // Setting DialogResult on a form shown with ShowDialog closes it and returns OK to the
            // caller, which tells the caller that strContent is ready.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
