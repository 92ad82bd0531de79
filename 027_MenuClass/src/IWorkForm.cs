using System.Windows.Forms;

namespace MenuClass
{
    /// <summary>
    /// 根窗体接口
    /// </summary>
    public interface IWorkForm
    {
        /// <summary>
        /// 能否关闭窗体
        /// </summary>
        /// <returns>true,能关闭；false,不能关闭</returns>
        bool CanClose();
    }
}
