using System;
using System.Windows.Forms;

namespace ElbeMex
{
    /// <summary>
    /// 按日期段查询的共用窗体
    /// The account row of FrmQryAcctInherit and a start/end date row share one panel (groupPanel1). A derived
    /// form writes the dates into its request (txtStartDate.Value / txtEndDate.Value).
    /// </summary>
    public partial class FrmQryDateInherit : FrmQryAcctInherit
    {
        #region 窗体变量声明
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public DevComponents.DotNetBar.LabelX labelX1;
        public System.Windows.Forms.DateTimePicker txtStartDate;
        public DevComponents.DotNetBar.LabelX labelX2;
        public System.Windows.Forms.DateTimePicker txtEndDate;
        #endregion

        #region 构造函数
        public FrmQryDateInherit()
        {
            InitializeComponent();
        }
        #endregion

        #region 私有控件
        protected override bool CheckData()
        {
            if (!base.CheckData())
            {
                return false;
            }
            if (txtStartDate.Value.Date > txtEndDate.Value.Date)
            {
                this.balloon("提示", "开始日期不能大于结束日期!", this.txtEndDate);
                return false;
            }
            return true;
        }
        #endregion
    }
}
