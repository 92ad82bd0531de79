/*
 * Checks user-entered query date ranges, account selections and DataTable text lengths, and tells
 * the user when input fails. The static three-month check only builds a message; the instance
 * methods show failures through the owning form's balloon on a given control, or in one message
 * box for field lengths. Each check returns true when the input passes, so callers can stop on
 * false.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;

namespace ElbeMex
{
    public class UIValidator
    {
        private FrmBaseInherit frmBase;

        /// <summary>
        /// The form given here supplies the balloon used by the date and account checks and owns
        /// the message box shown by the field-length check.
        /// </summary>
        internal UIValidator(FrmBaseInherit frmBase)
        {
            this.frmBase = frmBase;
        }

        public static bool CheckQueryDateLimitThreeMonth(DateTime dtStart, DateTime dtEnd, out string errorMsg)
        {
            // TimeSpan.Days truncates toward zero, so an end less than a day before the start
            // passes: start 10:00 and end 08:00 on the same day give -2 hours, Days 0.
            if (dtEnd.Subtract(dtStart).Days < 0)
            {
                errorMsg = "起始日期不能大于终止日期";
                return false;
            }
            // For a start of Jan 15, AddMonths(3) gives Apr 15, so an end of Apr 15 passes (0
            // days) and Apr 16 fails (1 day).
            if (dtEnd.Subtract(dtStart.AddMonths(3)).Days > 0)
            {
                errorMsg = "起始日期与终止日期请设置在三个月以内";
                return false;
            }

            errorMsg = String.Empty;
            return true;
        }

        public bool CheckQueryDateSpan(DateTime dtStart, DateTime dtEnd, Control errorToFocus)
        {
            string errorMsg;
            if (!CheckQueryDateLimitThreeMonth(dtStart, dtEnd, out errorMsg))
            {
                frmBase.balloon("提示", errorMsg, errorToFocus);
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool CheckQueryDate(DateTime dtStart, DateTime dtEnd, Control errorToFocus)
        {
            if (dtEnd.Subtract(dtStart).Days < 0)
            {
                frmBase.balloon("提示", "起始日期不能大于终止日期", errorToFocus);
                return false;
            }
            else
            {
                return true;
            }
        }

        public bool CheckAccount(PubControl.UcAccount cbbAccount)
        {
            return CheckAccount(cbbAccount, "请选择账户");
        }

        public bool CheckAccount(PubControl.UcAccount cbbAccount, string errorMsg)
        {
            // Fails if no item is selected or the shown text is empty, even when an index is set.
            if (cbbAccount.SelectedIndex < 0 || cbbAccount.Text == "" )
            {
                frmBase.balloon("提示", errorMsg, cbbAccount);
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 校验字段长度，如果长度超出一个字段的最大值则报错
        /// </summary>
        /// <param name="columnIndex">要校验的字段序号，从0开始</param>
        /// <param name="maxLength">字段允许的最大字符数</param>
        public bool ValidateFieldLength(DataTable dt, int columnIndex,int maxLength, string errorMsgFormat)
        {
            return ValidateFieldLength(dt, columnIndex, maxLength, errorMsgFormat, false);
        }

        /// <summary>
        /// 校验字段长度，如果长度超出一个字段的最大值则报错
        /// </summary>
        /// <param name="columnIndex">要校验的字段序号，从0开始</param>
        /// <param name="maxLength">字段允许的最大字符数</param>
        /// <param name="breakAtFirstError">为true时如果遇到校验错误就终止校验，默认为false</param>
        public bool ValidateFieldLength(DataTable dt, int columnIndex, int maxLength, string errorMsgFormat, bool breakAtFirstError)
        {
            bool errorRised = false;
            StringBuilder sb = new StringBuilder();
            for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
            {
                // The as cast gives null for DBNull or non-string cells, so those rows are never
                // flagged.
                string strField = dt.Rows[iRow][columnIndex] as string;
                if (!String.IsNullOrEmpty(strField) && strField.Length > maxLength)
                {
                    // The format gets the 1-based row number as {0}; messages are appended with no
                    // separator.
                    sb.AppendFormat(errorMsgFormat, iRow + 1);
                    errorRised = true;
                    if (breakAtFirstError)
                    {
                        break;
                    }
                }
            }

            if (errorRised)
            {
                // All collected messages appear in a single box, shown only when at least one row
                // failed.
                MessageBox.Show(frmBase, sb.ToString());
            }

            return !errorRised;
        }
    }
}
