using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace PubControl
{
    /// <summary>
    /// 只能输入数字的文本框（账号、编号等）
    /// </summary>
    public class UcNum : TextBoxX
    {
        /// <summary>
        /// Only digits and control keys (backspace, Ctrl+C/V ...) are let through.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Pasted or assigned text keeps only its digits.
        /// </summary>
        protected override void OnTextChanged(System.EventArgs e)
        {
            string s = System.Text.RegularExpressions.Regex.Replace(this.Text, "[^0-9]", "");
            if (s != this.Text)
            {
                int pos = this.SelectionStart;
                this.Text = s;
                this.SelectionStart = System.Math.Min(pos, s.Length);
                return;
            }
            base.OnTextChanged(e);
        }
    }
}
