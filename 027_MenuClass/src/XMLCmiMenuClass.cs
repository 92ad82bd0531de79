/*
 * Singleton form of the permission-filtered XML ribbon builder. It adds no behavior of its own:
 * the constructor copies the ribbon, menu folder, style file, MDI form and default menu file name
 * from FormMainInfo into the inherited properties. Calling the inherited CreateMenu then builds
 * the ribbon from those settings.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MenuClass
{
    /// <summary>
    /// EI办公平台系统菜单类(创新院级)
    /// </summary>
    public class XMLCmiMenuClass : XmlMenuCreateClass
    {
        /// <summary>
        /// Shared FormMainInfo singleton; its values are read only in the constructor.
        /// </summary>
        FormMainInfo FormMainInfoObj = FormMainInfo.Instance;

        #region 构造函数--Constructor
        private XMLCmiMenuClass()
        {
            RibbonControl = FormMainInfoObj.RibbonControl;
            MenuFilePath = FormMainInfoObj.MenuFilePath;
            MenuStyleFileName = FormMainInfoObj.MenuStyleFileName;
            MdiForm = FormMainInfoObj.MdiForm;
            // Feeds the inherited DefaultMenuFileName, which chooses the file built first and
            // skipped in the file loop.
            DefaultMenuFileName = FormMainInfoObj.DefaultMenuFileName;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~XMLCmiMenuClass()
        {
            FormMainInfoObj = null;
            s_LockObject = null;
            s_Instance = null;
        }
        #endregion

        #region 属性--Property
        /// <summary>
        /// XMLCmiMenuClass的单子实例
        /// </summary>
        public static XMLCmiMenuClass Instance
        {
            get
            {
                // Only the first call creates the instance; every call takes the lock.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new XMLCmiMenuClass();
                    }
                }
                return s_Instance;
            }
        }
        #endregion

        #region "变量--Variable"
        /// <summary>
        /// XMLCmiMenu菜单的单子
        /// </summary>
        private static volatile XMLCmiMenuClass s_Instance = null;

        /// <summary>
        /// 定义一个标识确保线程同步
        /// </summary>
        private static Object s_LockObject = new Object();
        #endregion
    }
}
