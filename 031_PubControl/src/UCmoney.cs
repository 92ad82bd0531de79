/*
 * Provides an amount input: the tbxMoney text box plus a label that shows the text returned by
 * NumToChar for the amount. bChnRight decides which label is used: lbChn sits to the right of the
 * box, and lbChn1 sits in a second row below it. Key handlers edit the digits around the decimal
 * point by hand. tbxMoney_TextChanged then reformats the text through FormatNumToCurrency and
 * refreshes the label and dValue. The Leave handler also refreshes strValue and chnValue. The
 * selstart field carries the caret position across these rewrites, and ChnRight takes effect only
 * after DispChn is true.
 */
using System;
using System.Windows.Forms;
using DalmeLia;




    namespace PubControl
    {
        public partial class UCmoney : System.Windows.Forms.UserControl
        {
            /// <summary>
            /// All formatting and conversion between the display text, the plain number string and
            /// the label text go through this helper object.
            /// </summary>
            DalmeLia.CSPubFuntion CSPubFuntionObj = new CSPubFuntion();//定义程序的方法对象
            /// <summary>
            /// Assigning tbxMoney.Text puts the caret back at 0, so tbxMoney_TextChanged keeps the
            /// last caret position here and restores it.
            /// </summary>
            private int selstart = 0;

            /// <summary>
            /// 构造函数
            /// </summary>
            public UCmoney()
            {
                InitializeComponent();
            }


            //失去焦点后判断是否为空
            private void tbxMoney_Leave(object sender, System.EventArgs e)
            {
                // An empty box is skipped, so the stored values keep their previous amount.
                // Otherwise the text is normalised once and feeds strValue, dValue and chnValue
                // alike.
                if (tbxMoney.Text != "")
                {
                    string s1 = CSPubFuntionObj.FormatCurrencyToStrNum(tbxMoney.Text);
                    
                    strValue = s1;
                    // double.Parse throws if FormatCurrencyToStrNum returns text that is not a
                    // number.
                    dValue = double.Parse(s1);
                    chnValue = CSPubFuntionObj.NumToChar(s1);
                    if (bChnRight) lbChn.Text = chnValue;
                    else lbChn1.Text = chnValue;
                }
            }

            //当获得输入焦点后,金额内容全选中
            private void tbxMoney_Enter(object sender, System.EventArgs e)
            {
                // Selecting everything on entry means the first typed digit replaces the whole
                // amount.
                tbxMoney.SelectAll();
            }



            /// <summary>
            /// Runs both for tbxMoney and for the UserControl itself, and it always reads the text
            /// box state. Backspace is taken over so that the text keeps its two decimal places,
            /// and the message boxes block over-long amounts and typing past the second decimal.
            /// </summary>
            private void UCmoney_KeyPress(object sender, KeyPressEventArgs e)
            {
                // These are the ASCII codes for a–z and A–Z, so letters are swallowed.
                if ((e.KeyChar >= 97 && e.KeyChar <= 122) || (e.KeyChar >= 65 && e.KeyChar <= 90))
                {
                    e.Handled = true;
                }
                //退格键
                if (e.KeyChar == 8)
                {
                    // With the caret at the end, the last decimal is replaced by 0, e.g. "12.34"
                    // becomes "12.30".
                    if (tbxMoney.SelectionStart == tbxMoney.Text.Length)
                    {
                        tbxMoney.Text = tbxMoney.Text.Substring(0, tbxMoney.SelectionStart - 1) + "0";
                        tbxMoney.SelectionStart = 0;
                        e.Handled = true;
                        return;
                    }
                    // With the caret before the last digit, the first decimal is zeroed and the
                    // last is kept, e.g. "12.34" becomes "12.04".
                    if (tbxMoney.SelectionStart == tbxMoney.Text.Length - 1)
                    {
                        tbxMoney.Text = tbxMoney.Text.Substring(0, tbxMoney.SelectionStart - 1) + "0"
                            + tbxMoney.Text.Substring(tbxMoney.Text.Length - 1, 1);
                        tbxMoney.SelectionStart = tbxMoney.SelectionStart - 1;
                        e.Handled = true;
                        return;
                    }
                    // With the caret just after the point, only the caret moves back over the
                    // point and nothing is deleted.
                    if (tbxMoney.SelectionStart == tbxMoney.Text.Length - 2)
                    {
                        tbxMoney.SelectionStart = tbxMoney.SelectionStart - 1;
                        e.Handled = true;
                        return;
                    }
                    // With the caret after the first character, that character becomes 0 and the
                    // reformat is run at once.
                    if (tbxMoney.SelectionStart == 1)
                    {
                        tbxMoney.Text = "0" +
                            tbxMoney.Text.Substring(1, tbxMoney.Text.Length - 1);
                        tbxMoney_TextChanged(null, null);
                        e.Handled = true;
                        return;
                    }
                }
                if (tbxMoney.Text != "")
                {
                    string s = CSPubFuntionObj.FormatCurrencyToStrNum(tbxMoney.Text);
                    // Any other key is refused once the normalised amount has more than 15
                    // characters. A key that would replace a selection still goes through.
                    if (s.Length > 15)
                    {
                        if (!(tbxMoney.SelectionLength > 0 || e.KeyChar == 8)) 
                        {
                            MessageBox.Show("金额不能超过万亿！");
                            e.Handled = true;
                        }
                    }
                }

                // Typing at the end of a non-empty text would add a third decimal, so it is
                // refused.
                if (tbxMoney.SelectionStart == tbxMoney.TextLength & tbxMoney.TextLength != 0)
                {
                    MessageBox.Show("小数点后只允许两位小数");
                    e.Handled = true;
                }
                else
                {
                    // Pressing '.' never inserts a point; it selects the two decimal digits so
                    // that the next keys overwrite them.
                    if (e.KeyChar == '.')
                    {
                        tbxMoney.SelectionStart = tbxMoney.TextLength - 2;
                        tbxMoney.SelectionLength = 2;
                        e.Handled = true;
                    }
                    if (tbxMoney.TextLength == 0)
                        selstart = 0;
                }
            }

            /// <summary>
            /// Reformats the text and refreshes the label and dValue after each change. Each
            /// assignment to tbxMoney.Text inside this handler raises TextChanged again, so it
            /// re-enters.
            /// </summary>
            private void tbxMoney_TextChanged(object sender, EventArgs e)
            {
                string s;
                int i = 0;
                // The point position is taken before the empty case is handled, so it reflects the
                // text as it was typed.
                i = tbxMoney.Text.IndexOf('.');
                // An emptied box is put back to "0.00" rather than left blank.
                if (tbxMoney.Text.Length == 0)
                {
                    tbxMoney.Text = "0.00";
                }
                if (tbxMoney.SelectionStart == 0)
                {
                    tbxMoney.SelectionStart = selstart;
                }
                selstart = tbxMoney.SelectionStart;

                // A third decimal is cut off, e.g. "12.345" (point at 2, length 6 = 2+4) becomes
                // "12.34".
                if (i >= 0 && tbxMoney.Text.Length == i + 4)
                {
                    tbxMoney.Text = tbxMoney.Text.Substring(0, tbxMoney.Text.Length - 1);
                }

                s = CSPubFuntionObj.FormatNumToCurrency(tbxMoney.Text);

                //解决屏蔽两个"0"时，光标还未移动，行为异常的问题 

                if (tbxMoney.TextLength != 1)
                {
                    // When the caret is in the integer part, selstart is shifted by the growth of
                    // the formatted text; if s is one character longer, it moves one place right.
                    if (tbxMoney.SelectionStart <= i + 1)
                    {
                        if (selstart != 1)
                        {
                            selstart = selstart + s.Length - tbxMoney.TextLength;
                        }
                    }
                }

                tbxMoney.Text = s;
                if (bChnRight) lbChn.Text = CSPubFuntionObj.NumToChar(CSPubFuntionObj.FormatCurrencyToStrNum(tbxMoney.Text));
                else lbChn1.Text = CSPubFuntionObj.NumToChar(CSPubFuntionObj.FormatCurrencyToStrNum(tbxMoney.Text));
                // dValue follows every change, but strValue is updated only by the Leave handler
                // and the Text setter.
                dValue = double.Parse(CSPubFuntionObj.FormatCurrencyToStrNum(tbxMoney.Text));

            }

            private void tbxMoney_KeyDown(object sender, KeyEventArgs e)
            {
                int i = 0;
                i = tbxMoney.Text.IndexOf('.');
                if (e.KeyData == Keys.Delete)
                {
                    // Delete just before the point only steps the caret over it.
                    if (tbxMoney.SelectionStart == tbxMoney.Text.Length - 3)
                    {
                        tbxMoney.SelectionStart = tbxMoney.SelectionStart + 1;
                        e.Handled = true;

                    }
                    else if (tbxMoney.SelectionStart == i + 1)
                    {
                        // Delete on the first decimal zeroes it and keeps the last, e.g. "12.34"
                        // becomes "12.04".
                        tbxMoney.Text = tbxMoney.Text.Substring(0, i + 1) + "0"
                          + tbxMoney.Text.Substring(tbxMoney.Text.Length - 1, 1);
                        tbxMoney.SelectionStart = tbxMoney.SelectionStart + 1;
                        tbxMoney_TextChanged(null, null);
                        e.Handled = true;
                        return;
                    }
                    else if (tbxMoney.SelectionStart == i + 2)
                    {
                        // Delete on the second decimal keeps everything up to the last two
                        // characters and appends 0, then reformats.
                        tbxMoney.Text = tbxMoney.Text.Substring(0, tbxMoney.Text.Length - 2) + "0";
                        tbxMoney.SelectionStart = tbxMoney.SelectionStart + 1;
                        tbxMoney_TextChanged(null, null);
                        e.Handled = true;
                        return;
                    }
                }
                else if ((e.KeyCode == Keys.C) && e.Control && !e.Shift && !e.Alt)
                {
                    // The bracketed part is read from the label on the active side.
                    Clipboard.SetText(tbxMoney.Text + " (" + (bChnRight ? lbChn.Text : lbChn1.Text) + ")");
                }
 
            }

            /// <summary>
            /// 是否显示大写金额
            /// </summary>
            public bool DispChn
            {
                get
                {
                    return this.bDispChn;
                }
                set
                {
                    this.bDispChn = value;
                    // Showing the amount in words fills lbChn from the cached chnValue. The layout
                    // depends on the side: on the right, one row split 30/70; below, two equal
                    // rows with the box column taking the full width.
                    if (value)
                    {
                        if (bChnRight == false)
                        {
                            tableLayoutPanel1.RowStyles[0].Height = 0.5f;
                            tableLayoutPanel1.RowStyles[1].Height = 0.5f;

                            tableLayoutPanel1.ColumnStyles[0].Width = 1;
                            tableLayoutPanel1.ColumnStyles[1].Width = 0;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[0].Height = 1f;
                            tableLayoutPanel1.RowStyles[1].Height = 0;

                            tableLayoutPanel1.ColumnStyles[0].Width = 0.3f;
                            tableLayoutPanel1.ColumnStyles[1].Width = 0.7f;
                        }
                        lbChn.Text = chnValue;
                    }
                    else
                    {
                        if (bChnRight == false)
                        {
                            tableLayoutPanel1.RowStyles[0].Height = 0.5f;
                            tableLayoutPanel1.RowStyles[1].Height = 0.5f;
                        }
                        else
                        {
                            tableLayoutPanel1.RowStyles[0].Height = 1f;
                            tableLayoutPanel1.RowStyles[1].Height = 0;
                        }
                        // When the label is hidden, column 1 is collapsed whichever side is
                        // chosen.
                        tableLayoutPanel1.ColumnStyles[0].Width = 1;
                        tableLayoutPanel1.ColumnStyles[1].Width = 0;
                    }
                }
            }

            /// <summary>
            /// 大写金额是否压缩在右侧显示
            /// </summary>
            public bool ChnRight
            {
                get
                {
                    return bChnRight;
                }
                set
                {
                    // The value is dropped, not stored, while DispChn is false, so DispChn must be
                    // set to true first.
                    if (bDispChn == false)
                    {
                        return;
                    }
                    this.bChnRight = value;
                    if (value)
                    {
                        tableLayoutPanel1.RowStyles[0].Height = 1f;
                        tableLayoutPanel1.RowStyles[1].Height = 0;

                        // Percent column styles are relative, so 0.3/0.7 divides the width the
                        // same way as the designer's 30/70.
                        tableLayoutPanel1.ColumnStyles[0].Width = 0.3f;
                        tableLayoutPanel1.ColumnStyles[1].Width = 0.7f;
                    }
                    else
                    {
                        tableLayoutPanel1.RowStyles[0].Height = 0.5f;
                        tableLayoutPanel1.RowStyles[1].Height = 0.5f;

                        tableLayoutPanel1.ColumnStyles[0].Width = 1;
                        tableLayoutPanel1.ColumnStyles[1].Width = 0;
                    }
                }
            }

            /// <summary>
            /// Cached results read by Value and Chn; they are refreshed by typing or on leaving the
            /// box, not when they are read.
            /// </summary>
            private double dValue = 0;     //取得数字型金额的值
            private string chnValue = "零元整";   //取得数字型金额的大写
            private bool bDispChn = true;     //是否显示大小的标签
            private bool bChnRight = true;     //大写标签是否显示在右侧

            /// <summary>
            /// Holds the last normalised amount, or the raw value given to the Text setter.
            /// </summary>
            private string strValue = "";

            #region  //重定义属性
            /// <summary>
            /// Hides the inherited Text, so reading it returns strValue and not the box's display
            /// text.
            /// </summary>
            public string  Text
            {
                get
                {
                    return strValue;
                }
                set
                {
                    this.strValue = value;
                    this.tbxMoney.Text = value;
                    // The explicit call reformats even when the assigned text equals the current
                    // text, since TextChanged is raised only when the text changes.
                    tbxMoney_TextChanged(null, null);
                }
            }

            public bool ReadOnly
            {
                get
                {
                    return this.tbxMoney.ReadOnly;
                }
                set
                {
                    this.tbxMoney.ReadOnly = value;
                }
            }

            /// <summary>
            /// Read-only; it changes only through typing, leaving the box or the Text setter.
            /// </summary>
            public double Value
            {
                get
                {
                    return dValue;
                }
            }

            public string Chn
            {
                get
                {
                    return chnValue;
                }
            }
            #endregion
        }
}
