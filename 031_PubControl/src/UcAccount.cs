/*
 * A drop-down-list combo box that offers account numbers for the user to pick. Each fill method
 * clears the items and reloads them from a csAccountQuery held in the shared DataPool. "AcctObj"
 * feeds the general, dedicated-line and reverse fills, "AcctAuthObj" feeds ledger accounts, and
 * "substituteAcct" feeds payroll and expense-type accounts. TransCode, AcctType and CurType are
 * read when a fill runs, so they must be set first. Ctrl+C copies the chosen account, and
 * Ctrl+Shift+C copies every listed one.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
namespace PubControl
{
    /// <summary>
    /// 输入帐户号码的控件
    /// </summary>
    public class UcAccount : ComboBoxEx
    {
        private string strTransCode = "";
        private string strAcctType = "";
        private string strCurType = "";
        /// <summary>
        /// InitializeComponent never creates this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UcAccount()
        {
            InitializeComponent();
            // DropDownList means Text can only be one of the loaded accounts, and that Text is
            // what plain Ctrl+C copies.
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        #region 公开属性
        /// <summary>
        /// 交易码属性
        /// </summary>
        [Description("交易码")]
        public string TransCode
        {
            get
            {
                return strTransCode;
            }
            set
            {

                strTransCode = value;
            }
        }
        /// <summary>
        /// 帐户类型属性
        /// </summary>
        [Description("账户类型")]
        public string AcctType
        {
            get
            {
                return strAcctType;
            }
            set
            {
                strAcctType = value;
            }
        }

        /// <summary>
        /// 货币类型属性
        /// </summary>
        [Description("货币类型")]
        public string CurType
        {
            get
            {
                return strCurType;
            }
            set
            {
                strCurType = value;
            }
        }
        #endregion

        #region 公开方法
        /// <summary>
        /// 填充账户数据
        /// </summary>
        [Description("填充专线账户数据")]
        public void FillDataForCC()
        {
            ZenbeNor.csAccountQuery pAcctObj = (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj");
            // ProductId is set on the shared pooled object, so it stays 1 for every later user
            // of "AcctObj", including FillData.
            pAcctObj.ProductId = 1;
            this.Items.Clear();
            StringCollection pAcctList = new StringCollection();
            // Only the returned list is shown; the collection passed by ref is a throwaway.
            StringCollection pList = pAcctObj.GetAcctDataList(ref pAcctList, this.TransCode, this.AcctType, this.CurType);
            for (int i = 0; i < pList.Count; i++)
            {
                this.Items.Add(pList[i]);
            }
        }

        /// <summary>
        /// 填充账户数据
        /// </summary>
        [Description("填充账户数据")]
        public void FillData()
        {
            ZenbeNor.csAccountQuery pAcctObj = (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj");
            this.Items.Clear();
            // When the pool holds no "AcctObj", the list is simply left empty.
            if (pAcctObj != null)
            {
                StringCollection pAcctList = new StringCollection();
                StringCollection pList = pAcctObj.GetAcctDataList(ref pAcctList, this.TransCode, this.AcctType, this.CurType);
                for (int i = 0; i < pList.Count; i++)
                {
                    this.Items.Add(pList[i]);
                }
            }
        }

        /// <summary>
        /// This method and FillVirtualAcctData, FillVirtualMainAcctData and FillTransferData all
        /// give exactly what FillData gives for the current properties.
        /// </summary>
        public void FillSubData()
        {
            FillData();
        }
        /// <summary>
        /// 填充账簿账户数据
        /// </summary>
        [Description("填充账簿账户数据")]
        public void FillLogData()
        {
            // Reads the separate "AcctAuthObj" pooled object, so ledger accounts can differ from
            // the "AcctObj" list.
            ZenbeNor.csAccountQuery pAcctObj = (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctAuthObj");
            this.Items.Clear();
            StringCollection pAcctList = new StringCollection();
            StringCollection pList = pAcctObj.GetAcctDataList(ref pAcctList, this.TransCode, this.AcctType, this.CurType);
            for (int i = 0; i < pList.Count; i++)
            {
                this.Items.Add(pList[i]);
            }
        }

        /// <summary>
        /// 填充账户数据
        /// </summary>
        public void FillVirtualAcctData()
        {
            FillData();
        }
        /// <summary>
        /// 填充账户数据
        /// </summary>
        public void FillVirtualMainAcctData()
        {
            FillData();
        }
        /// <summary>
        /// 填充账户数据
        /// </summary>
        [Description("填充账户归集数据")]
        public void FillTransferData()
        {
            FillData();
        }
        /// <summary>
        /// 填充代发工资、费用报销、代理收款等账户数据
        /// </summary>
        [Description("填充代发工资、费用报销、代理收款等账户数据")]
        public void FillExpenseData(ZenbeNor.csAccountQuery.SubElledorAcctType AcctType)
        {
            ZenbeNor.csAccountQuery pAcctObj =
                (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("substituteAcct");
            this.Items.Clear();
            StringCollection pAcctList = new StringCollection();
            // The parameter named AcctType hides the property of that name, so the enum argument
            // picks the list; TransCode and CurType play no part here.
            pAcctList = pAcctObj.get94AcctList(AcctType);
            for (int i = 0; i < pAcctList.Count; i++)
            {
                this.Items.Add(pAcctList[i]);
            }
        }
        /// <summary>
        /// 反向填充账户数据
        /// </summary>
        [Description("反向填充账户数据")]
        public void ReverseFillData()
        {
            ZenbeNor.csAccountQuery pAcctObj = (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj");
            this.Items.Clear();
            StringCollection pAcctList = new StringCollection();
            // Single quotes are doubled so the value can sit inside the quoted filter, and a null
            // CurType counts as empty. For example, CurType "A'B" becomes the filter " Cur <>
            // 'A''B'".
            string safeCurType = (this.CurType ?? "").Replace("'", "''");
            pAcctList = pAcctObj.getSpecialAcctList(" Cur <> '" + safeCurType + "'");
            for (int i = 0; i < pAcctList.Count; i++)
            {
                this.Items.Add(pAcctList[i]);
            }
        }
        #endregion

        private void UcAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Control) //Ctrl+C
            {
                // With no items, neither shortcut copies anything.
                if (this.Items.Count == 0)
                {
                    return;
                }
                if (e.Shift)
                {
                    // Each item goes on its own line, and the last one also ends with a line
                    // break.
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        sb.AppendLine(this.Items[i].ToString());
                    }
                    Clipboard.SetText(sb.ToString());
                }
                else
                {
                    // Clipboard.SetText throws on an empty string, so nothing is copied while no
                    // account is chosen.
                    if (!string.IsNullOrEmpty(this.Text))
                    {
                        Clipboard.SetText(this.Text);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooking KeyDown here is what makes both copy shortcuts work; each drop-down row is 17
        /// pixels high.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ItemHeight = 17;
            this.KeyDown += new KeyEventHandler(this.UcAccount_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
