/*
 * The box lets only digits and one decimal point be typed, and in Cash mode at most two decimals.
 * FormatCash rewrites the text as "0.00" when the box is left or the type changes to Cash. Value
 * parses the text with the invariant culture and gives 0 when parsing fails.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace PubControl
{
    /// <summary>
    /// 数值输入框：Cash 为金额（两位小数），Number 为数字（可带小数点）
    /// </summary>
    public class UCNumText : TextBoxX
    {
        /// <summary>
        /// 输入类型
        /// </summary>
        public enum InType
        {
            Cash,
            Number
        }

        private InType eInputType = InType.Number;

        /// <summary>
        /// 输入类型
        /// </summary>
        public InType InputType
        {
            get { return this.eInputType; }
            set
            {
                this.eInputType = value;
                // Changing to Cash reformats any text already in the box.
                this.FormatCash();
            }
        }

        /// <summary>
        /// 数值；空或非数字时为 0
        /// </summary>
        public double Value
        {
            get
            {
                double d;
                // Because of the invariant culture, "." is always the decimal separator; text such
                // as "." alone fails to parse and gives 0.
                if (double.TryParse(this.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                {
                    return d;
                }
                return 0;
            }
        }

        /// <summary>
        /// Digits, control keys and one decimal point; a cash amount takes at most two decimals.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                int point = this.Text.IndexOf('.');
                if (e.KeyChar == '.')
                {
                    // A second point is refused unless the present one lies inside the selection
                    // that the key will replace. For "1.5" with "1." selected (start 0, length 2),
                    // the point at 1 is inside, so the key is let through.
                    if (point >= 0 && (point < this.SelectionStart || point >= this.SelectionStart + this.SelectionLength))
                    {
                        e.Handled = true;
                    }
                }
                else if (!char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                }
                else if (this.eInputType == InType.Cash && point >= 0 && this.SelectionStart > point
                    && this.SelectionLength == 0 && this.Text.Length - point > 2)
                {
                    // For "3.25" the point is at 1 and the length is 4, so 4 - 1 = 3 > 2 and a
                    // third decimal is refused; digits typed before the point are still let
                    // through.
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// A cash amount is shown with two decimals when the box is left.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            this.FormatCash();
            base.OnLeave(e);
        }

        private void FormatCash()
        {
            if (this.eInputType == InType.Cash && this.Text != "")
            {
                // For example, "12.5" becomes "12.50", and text that does not parse becomes
                // "0.00".
                this.Text = this.Value.ToString("0.00", CultureInfo.InvariantCulture);
            }
        }
    }
}
