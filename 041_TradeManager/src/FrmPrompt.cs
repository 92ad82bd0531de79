/*
 * Builds a form that keeps FrmTicketBaseInfo's behaviour and only adds designer layout, including
 * a panel of read-only text boxes.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

using DataPool;
#region 提示付款
namespace TradeManager
{
    public partial class FrmPrompt : TradeManager.FrmTicketBaseInfo
    {
        public FrmPrompt()
        {
            InitializeComponent();
        }
    }
#endregion
}
