/*
 * Gives any code access to the main window's status-bar label and progress bar through one shared
 * instance, so callers need no reference to the form. The controls are read from
 * FormMainInfo.Instance, which is captured when the singleton is first created. Every member
 * checks that its control is set; until it is, setters do nothing and getters return 0.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MenuClass
{
    /// <summary>
    /// 用于窗口主界面底部状态栏，显示一些常用信息。
    /// </summary>
    public class StateBarClass
    {
        // ---------------------- 默认实例初始化 ----------------------
        private static volatile StateBarClass s_Instance = null;
        private static object s_LockObject = new object();
        /// <summary>
        /// The private constructor means Instance is the only way to get an object.
        /// </summary>
        private StateBarClass() { }
        ~StateBarClass()
        {
            FormMainInfoObj = null;
            s_LockObject = null;
            s_Instance = null;
        }

        // 当前状态栏类的静态实例
        public static StateBarClass Instance
        {
            get
            {
                // The null test and the creation both run under the lock, so concurrent first
                // calls get the same object. The lock is taken on every read.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new StateBarClass();
                    }
                }
                return s_Instance;
            }
        }


        // ------------------------------------------------------------
        
        private FormMainInfo FormMainInfoObj = FormMainInfo.Instance;

        // 用于在主窗口底部状态栏显示标签文本
        public void SetLabelContent(string Content){
            if (FormMainInfoObj.LabelControl != null)
            {
                FormMainInfoObj.LabelControl.Text = Content;
            }
        }

        // 获取或设置主窗口底部状态栏进度条控制件的最大值。
        public int ProgressMaximum
        {
            get
            {
                // A result of 0 here can mean either that no bar is registered or that the real
                // maximum is 0.
                if (FormMainInfoObj.ProgressControl != null)
                {
                    return FormMainInfoObj.ProgressControl.Maximum;
                }
                else
                    return 0;
            }

            set
            {
                if (FormMainInfoObj.ProgressControl != null)
                {
                    FormMainInfoObj.ProgressControl.Maximum = value;
                }
            }
        }

        // 获取或设置主窗口底部状态栏进度条控制件的最小值。
        public int ProgressMinimum
        {
            get
            {
                if (FormMainInfoObj.ProgressControl != null)
                {
                    return FormMainInfoObj.ProgressControl.Minimum;
                }
                else
                    return 0;
            }

            set
            {
                if (FormMainInfoObj.ProgressControl != null)
                {
                    FormMainInfoObj.ProgressControl.Minimum = value;
                }
            }
        }

        // 获取或设置主窗口底部状态栏进度条控制件的当前值。
        public int ProgressValue
        {
            get
            {
                if (FormMainInfoObj.ProgressControl != null)
                {
                    return FormMainInfoObj.ProgressControl.Value;
                }
                else
                    return 0;
            }

            set
            {
                if (FormMainInfoObj.ProgressControl != null)
                {
                    // Assigning a value reveals a hidden bar, so reporting progress needs no
                    // earlier ProgressShow call.
                    if (FormMainInfoObj.ProgressControl.Visible == false)
                    {
                        FormMainInfoObj.ProgressControl.Visible = true;
                    }
                    FormMainInfoObj.ProgressControl.Value = value;
                }
            }
        }


        // 显示进度条
        public void ProgressShow(){
            if (FormMainInfoObj.ProgressControl != null)
            {
                FormMainInfoObj.ProgressControl.Visible = true;
                // Refreshing the parent repaints the status bar at once, before any long work on
                // the UI thread delays painting. The bar must have a parent at this point.
                FormMainInfoObj.ProgressControl.Parent.Refresh();
            }
        }

        // 隐藏进度条
        public void ProgressHide() {
            if (FormMainInfoObj.ProgressControl != null)
            {
                // Hiding the bar does not reset Value, so the next show displays the last value
                // until a new one is set.
                FormMainInfoObj.ProgressControl.Visible = false;
            }
        }
    }
}
