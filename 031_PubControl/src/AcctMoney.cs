/*
 * Puts a caption label, an account-number text box and a currency drop-down (uCcombox1) in a
 * single row, as laid out by InitializeComponent. The control only reads values back: LableText
 * changes the caption, AccNo returns the typed text unchanged, and MoneyType returns the
 * drop-down's dictionary key.
 */
using System.Windows.Forms;
using System.ComponentModel;


    namespace PubControl
    {
        /// <summary>
        /// 账号金额复合输入框
        /// </summary>
        public partial class AcctMoney : UserControl
        {
             /// <summary>
            /// 构造函数
            /// </summary>
            public AcctMoney()
            {
                InitializeComponent();
            }

            #region //属性
            /// <summary>
            /// 账号输入框前的标签文本
            /// </summary>
            [Browsable(true), Description("输入框前标签的文本")]
            public string LableText
            {
                get
                {
                    return lblAcct.Text;
                }
                set
                {
                    lblAcct.Text = value;
                }
            }

            /// <summary>
            /// 得到账号输入框内的内容
            /// </summary>
            public string AccNo
            {
                get
                {
                    return txtAcctNo.Text;
                }
            }

            /// <summary>
            /// 得到币种输入框内的内容
            /// </summary>
            public string MoneyType
            {
                get
                {
                    // This returns the key from GetDictKey, not the text shown in the drop-down,
                    // and it is read on every access.
                    return uCcombox1.GetDictKey();
                }
            }
            #endregion
        }
}
