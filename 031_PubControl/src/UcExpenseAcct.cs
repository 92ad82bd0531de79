/*
 * A drop-down-list combo box that loads payroll, expense-reimbursement, collection and similar
 * accounts from the "substituteAcct" query object in the shared DataPool. The caller sets
 * ElledorAcctType and then calls FillData. FillData clears the items and refills them from
 * get94AcctList for that type, so the list reflects the type set at the moment of the call.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace PubControl
{
    /// <summary>
    /// 输入帐户号码的控件
    /// </summary>
    public class UcExpenseAcct : ComboBoxEx
    {
        private string strTransCode = "";
        private string strAcctType = "";
        private string strCurType = "";
        /// <summary>
        /// Defaults to SubstiMoney (payroll), so FillData lists payroll accounts unless ElledorAcctType is set first.
        /// </summary>
        private ZenbeNor.csAccountQuery.SubElledorAcctType strElledorAcctType = ZenbeNor.csAccountQuery.SubElledorAcctType.SubstiMoney;
        /// <summary>
        /// This is created in InitializeComponent, so Dispose releases it together with the
        /// control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UcExpenseAcct()
        {
            InitializeComponent();
            // DropDownList limits Text to the accounts that FillData loaded.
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
        /// <summary>
        /// Changing this does not reload anything; it only takes effect the next time FillData
        /// runs.
        /// </summary>
        [Description("货币类型")]
        public ZenbeNor.csAccountQuery.SubElledorAcctType ElledorAcctType
        {
            get
            {
                return strElledorAcctType;
            }
            set
            {
                strElledorAcctType = value;
            }
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// 填充账户数据
        /// </summary>
        [Description("填充账户数据")]
        public void FillData()
        {
            ZenbeNor.csAccountQuery pAcctObj = (ZenbeNor.csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("substituteAcct");
            this.Items.Clear();
            // This empty list is replaced by the get94AcctList result before it is read.
            StringCollection pAcctList = new StringCollection();
            // Only ElledorAcctType filters this list; TransCode, AcctType and CurType are stored but
            // not used by FillData.
            pAcctList = pAcctObj.get94AcctList(ElledorAcctType);
            for (int i = 0; i < pAcctList.Count; i++)
            {
                this.Items.Add(pAcctList[i]);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
