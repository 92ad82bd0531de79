/*
 * Keeps one shared record of the main window's context (the MDI parent form, its ribbon, status
 * label, progress bar, tab strip, menu file names and the MenuID of the form being opened) and
 * uses it to open, embed, find and close child forms. Callers set MdiForm and MenuID before
 * showing a form, because FormShow stamps MenuID into the form's Tag and parents embedded forms to
 * MdiForm. FormShow(Type) reuses a form that MenuPubClass already finds under the MDI parent.
 * Otherwise it creates one by reflection and passes it to FormShow(Form). Forms placed in tabs by
 * DoShowForm are found again by the tab-close handler, which lets an IWorkForm refuse the close.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace MenuClass
{
    public class FormMainInfo
    {
        /// <summary>
        /// ***********定义属性区 --- 开始***********
        /// </summary>
        #region  
        private volatile static FormMainInfo s_Instance = null;
        private static object s_LockObject = new object();
        private TabStrip mainTabStrip;
        /// <summary>
        /// Taken from MenuPubClass's own Instance when this singleton is constructed, and used for
        /// the form lookups in FormShow(Type) and IsFormExist.
        /// </summary>
        private MenuPubClass m_MenuPubClassObj = MenuPubClass.Instance;

        private FormMainInfo()
        {
        }

        public TabStrip MainTabStrip
        {
            get
            {
                return mainTabStrip;
            }
            set
            {
                // The handler is detached only when the strip is cleared. Assigning a new strip
                // attaches the handler there, and the sender check in the handler ignores close
                // events from any earlier strip.
                if (value == null && mainTabStrip != null)
                {
                    mainTabStrip.TabItemClose -= mainTabStrip_TabItemClose;
                }
                mainTabStrip = value;
                if (mainTabStrip != null)
                {
                    mainTabStrip.TabItemClose += mainTabStrip_TabItemClose;
                }
            }
        }

        /// <summary>
        /// Lets an IWorkForm veto closing its tab: CanClose returning false sets e.Cancel. The form
        /// is looked up among the closing tab's attached control children, or by that control's
        /// name when none is hosted there.
        /// </summary>
        private void mainTabStrip_TabItemClose(object sender, TabStripActionEventArgs e)
        {
            // Only closes on the current strip whose tab has an attached control are examined;
            // every other close goes ahead unchanged.
            if (sender == mainTabStrip && e.TabItem != null && e.TabItem.AttachedControl != null)
            {
                Form frm = null;
                // Checks the attached panel's direct children for a Form, which is where
                // DoShowForm(Form, Panel) places it, and uses only the first one found.
                foreach (Control ctl in e.TabItem.AttachedControl.Controls)
                {
                    frm = ctl as Form;
                    if (frm != null)
                    {
                        break;
                    }
                }
                // Fallback: looks up an MDI child whose name equals the attached control's name,
                // through IsFormExist.
                if (frm == null && !string.IsNullOrEmpty(e.TabItem.AttachedControl.Name))
                {
                    frm = FormMainInfo.Instance.IsFormExist(e.TabItem.AttachedControl.Name);
                }
                if (frm != null)
                {
                    Console.WriteLine("正在关闭"+frm.GetType().ToString());
                    System.Diagnostics.Debug.WriteLine("正在关闭" + frm.GetType().ToString());
                    IWorkForm iFrm = frm as IWorkForm;
                    // A form that is not found, or does not implement IWorkForm, never blocks the
                    // close.
                    if (iFrm != null)
                    {
                        if (!iFrm.CanClose())
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }
        #region  构造函数 单件模式构造函数
        /// <summary>
        /// FormMainInfo 单件模式实例属性
        /// </summary>
        public static FormMainInfo Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both saw null from each building an
                // instance.
                if (s_Instance == null)
                {
                    lock (s_LockObject)
                    {
                        if (s_Instance == null)
                        {
                            s_Instance = new FormMainInfo();
                        }
                    }
                }
                return s_Instance;
            }
        }
        #endregion

        #region 与主窗体主菜单相关信息
        /// <summary> 菜单目录 /// </summary>
        private string m_strMenuFilePath = "";
        /// <summary> 菜单目录 /// </summary>
        public string MenuFilePath
        {
            get
            {
                return m_strMenuFilePath;
            }
            set
            {
                m_strMenuFilePath = value;
            }
        }
        /// <summary> 菜单缺省文件名 /// </summary>
        private string strDefaultMenuFileName = "";
        /// <summary> 菜单缺省文件名 /// </summary>
        public string DefaultMenuFileName
        {
            get
            {
                return strDefaultMenuFileName;
            }
            set
            {
                strDefaultMenuFileName = value;
            }
        }
        /// <summary> 菜单样式文件名 /// </summary>
        private string strMenuStyleFileName = "";
        /// <summary> 菜单样式文件名 /// </summary>
        public string MenuStyleFileName
        {
            get
            {
                return strMenuStyleFileName;
            }
            // XMLMenuClass loads the edition from this path, so it must be set before GetMenuClass
            // or ProductEdition is used.
            set
            {
                strMenuStyleFileName = value;
            }
        }
        /// <summary> 工具条菜单工作文件名 /// </summary>
        private string m_strMenuWorkFileName = "";
        /// <summary> 工具条菜单工作文件名 /// </summary>
        public string MenuWorkFileName
        {
            get
            {
                return m_strMenuWorkFileName;
            }
            set
            {
                m_strMenuWorkFileName = value;
            }
        }
        /// <summary> 工具条菜单工作文件目录 /// </summary>
        private string m_strMenuWorkFilePath = "";
        /// <summary> 工具条菜单工作文件目录 /// </summary>
        public string MenuWorkFilePath
        {
            get
            {
                return m_strMenuWorkFilePath;
            }
            set
            {
                m_strMenuWorkFilePath = value;
            }
        }
        #endregion

        #region 与主窗体相关信息
        /// <summary> 主窗体 /// </summary>
        private Form m_fmMdiForm = null;
        /// <summary> 主窗体 /// </summary>
        public Form MdiForm
        {
            get
            {
                return m_fmMdiForm;
            }
            // FormShow, DoShowForm, CloseAllForm and IsOtherFormExist all use this as the parent;
            // CloseAllForm and IsOtherFormExist read its MdiChildren, so it must be set before
            // they are called.
            set
            {
                m_fmMdiForm = value;
            }
        }
        #endregion

        #region 与主窗体中控件相关信息
        /// <summary> 主窗体中的RibbonControl，决定菜单位置和上下文菜单 /// </summary>
        private RibbonControl m_RibbonControl = null;
        /// <summary> 主窗体中的RibbonControl，决定菜单位置和上下文菜单 /// </summary>
        public RibbonControl RibbonControl
        {
            get
            {
                return m_RibbonControl;
            }
            set
            {
                m_RibbonControl = value;
            }
        }
        /// <summary> 主窗体中的Label /// </summary>
        private LabelItem labelItemObj = null;
        /// <summary> 主窗体中的Label /// </summary>
        public LabelItem LabelControl
        {
            get
            {
                return labelItemObj;
            }
            set
            {
                labelItemObj = value;
            }
        }
        /// <summary> 主窗体中的ProgressBar /// </summary>
        private ProgressBarItem progressBarItemObj = null;
        /// <summary> 主窗体中的ProgressBar /// </summary>
        public ProgressBarItem ProgressControl
        {
            get
            {
                return progressBarItemObj;
            }
            set
            {
                progressBarItemObj = value;
            }
        }
        #endregion

        // 当前窗体相关信息
        /// <summary> 当前窗体MenuID /// </summary>
        private string strMenuID = "";
        /// <summary> 当前窗体MenuID /// </summary>
        public string MenuID
        {
            get
            {
                return strMenuID;
            }
            // FormShow copies this value into every shown form's Tag, so it needs to hold the
            // clicked menu's ID before each FormShow call.
            set
            {
                strMenuID = value;
            }
        }

        /// <summary>当前菜单按钮，以便于打开窗体后为父窗体的可见或者不可见设定做准备 /// </summary>
        private Object linkLabel = null;
        /// <summary>当前菜单按钮，以便于打开窗体后为父窗体的可见或者不可见设定做准备 /// </summary>
        public Object linkLabelObj
        {
            get
            {
                return linkLabel;
            }
            set
            {
                linkLabel = value;
            }
        }
        #endregion
        /// <summary>
        /// ***********定义属性区 --- 结束***********
        /// </summary>


        /// <summary>
        /// ***********定义方法区 --- 开始***********
        /// </summary>
        #region MDI窗体显示方式
        /// <summary>
        /// 在工作区显示传入的frm窗体对象
        /// </summary>
        /// <param name="FormObj">要显示的窗体对象</param>
        /// <param name="ShowMode">
        ///hide       隐藏窗体
        ///normal     在工作区内显示 
        ///dialog     模态窗口       
        ///dockleft   切换到左窗体    
        ///dockleftHide切换到左窗体后隐藏
        ///dockright  切换到右窗体   
        ///dockrightHide切换到右窗体并隐藏
        ///dockclient 切换到客户端窗体               
        ///</param>
        public void FormShow(Form FormObj, string ShowMode)
        {
            // A null form is ignored: no notifier call is made and no Tag is changed.
            if (FormObj == null)
            {
                return;
            }
            // If the main form implements the notifier, BeforeShowForm runs before the mode is
            // applied and OnShowNotify runs after it, for every mode, including those that do
            // nothing.
            IFormShowNotifier notifier = this.m_fmMdiForm as IFormShowNotifier;
            if (notifier != null)
            {
                notifier.BeforeShowForm(FormObj, ShowMode);
            }
            // The Tag carries the MenuID; DoShowForm later copies it to the tab item and the
            // panel.
            FormObj.Tag = MenuID;
            //调用窗体
            switch(ShowMode)
            {
                // Mode strings are matched exactly and case-sensitively; a null or unknown mode
                // takes the default branch.
                case "hide":
                    FormObj.Hide();
                    break;
                case "normal":
                    FormObj.StartPosition = FormStartPosition.CenterScreen;
                    FormObj.Show();
                    FormObj.Activate();
                    break;
                case "dialog":
                    FormObj.StartPosition = FormStartPosition.CenterScreen;
                    // ShowDialog blocks until the dialog closes, so the Activate call and
                    // OnShowNotify run only after that.
                    FormObj.ShowDialog(this.MdiForm);
                    FormObj.Activate();
                    break;
                // Only writes a console message; the next three docking modes do nothing at all
                // apart from the notifier calls.
                case "dockleft":
                    Console.WriteLine("不支持");
                    break;
                case "dockleftHide":
                    break;
                case "dockright":
                    break;
                case "dockrightHide":
                    break;
                case "dockclient":
                    // A fixed-dialog form is shown modally over the main form instead of being
                    // embedded. Any other style becomes a borderless MDI child that fills the
                    // parent's client area.
                    if (FormObj.FormBorderStyle == FormBorderStyle.FixedDialog)
                    {
                        FormObj.ShowDialog(m_fmMdiForm);
                    }
                    else
                    {
                        FormObj.MdiParent = m_fmMdiForm;
                        FormObj.FormBorderStyle = FormBorderStyle.None;
                        FormObj.Dock = DockStyle.Fill;
                        FormObj.Show();
                        FormObj.BringToFront();
                    }
                    break;
                // Behaves the same as dockclient, through the MdiForm property, which returns the
                // same field.
                default:
                    if (FormObj.FormBorderStyle == FormBorderStyle.FixedDialog)
                    {
                        FormObj.ShowDialog(this.MdiForm);
                    }
                    else
                    {
                        FormObj.MdiParent = MdiForm;
                        FormObj.FormBorderStyle = FormBorderStyle.None;
                        FormObj.Dock = DockStyle.Fill;
                        FormObj.Show();
                        FormObj.BringToFront();
                    }
                    break;
            }
            if (notifier != null)
            {
                notifier.OnShowNotify(FormObj, ShowMode);
            }
        }

        /// <summary>
        /// 使用前提：主框架窗体必须定义为private Form fmChildForm 并在类中定义 public Form MdiForm{get{RETURN fmChildForm}}
        /// 在工作区显示传入的frm窗体对象
        /// </summary>
        /// <param name="FormType">窗体类别</param>
        /// <param name="ShowMode">      
        ///hide       隐藏窗体
        ///normal     在工作区内显示 
        ///dialog     模态窗口       
        ///dockleft   切换到左窗体    
        ///dockleftHide切换到左窗体后隐藏
        ///dockright  切换到右窗体   
        ///dockrightHide切换到右窗体并隐藏
        ///dockclient 切换到客户端窗体               
        ///</param>
        public Form FormShow(Type FormType, string ShowMode)
        {
            // A null type returns null without any lookup.
            if (FormType == null)
            {
                return null;
            }
            //搜索该窗体是否已经存在,如果存在，则直接返回该窗体
            //如果不存在，则生成窗体实例，且调用窗体实例的FormShow（Form FormObj,string strTag）窗体显示方法来显示
            Form frm = this.m_MenuPubClassObj.IsFormExist(this.MdiForm, FormType);
            // An existing form is returned as it is, without being shown, activated or given the
            // current MenuID.
            if (frm == null)
            {
                try
                {
                    // 使用反射加载窗体
                    Form obj = Activator.CreateInstance(FormType) as Form;
                    // Needs a public parameterless constructor. For a type that is not a Form, the
                    // cast gives null, FormShow ignores it, and null is returned.
                    FormShow(obj, ShowMode);
                    return obj;
                }
                catch (Exception ex)
                {
                    // Any failure while constructing or showing the form is written to debug
                    // output, the console and the PublicClass logger, and null is returned.
                    System.Diagnostics.Debug.WriteLine(ex.ToString());
                    Console.WriteLine("加载窗体错误！");
                    PublicClass.Logger.LogError("加载窗体错误", ex.ToString());
                    return null;
                }
            }
            else
            {
                return frm;
            }
        }

        /// <summary>
        /// 新建选项卡，使用其panel作为隔离层显示窗体
        /// </summary>
        /// <param name="frm">要显示的窗体对象</param>
        private void DoShowForm(Form frm)
        {
            // Builds a tab whose panel hosts the form; the item and the panel point at each other
            // before both are added to the strip.
            TabControlPanel tabPanel = new TabControlPanel();
            TabItem ti = new TabItem();
            ti.Text = frm.Text;
            ti.Icon = frm.Icon;
            ti.AttachedControl = tabPanel;
            // Whatever FormShow stored in the form's Tag, normally the MenuID.
            ti.Tag = frm.Tag;
            tabPanel.TabItem = ti;
            tabPanel.Dock = DockStyle.Fill;
            MainTabStrip.Tabs.Add(ti);
            MainTabStrip.Controls.Add(tabPanel);

            DoShowForm(frm, tabPanel);
            MainTabStrip.SelectedTab = ti;
            MainTabStrip.Refresh();
        }

        public void DoShowForm(Form frm, System.Windows.Forms.Panel panel)
        {
            // Makes the form a borderless, scrollable child that fills the panel, and copies its
            // Tag to the panel; the tab-close handler later finds it among this panel's controls.
            frm.MdiParent = m_fmMdiForm;
            frm.Parent = panel;
            panel.Tag = frm.Tag;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            frm.AutoScroll = true;
            frm.Show();
        }
        /// <summary>
        /// 使用前提：主框架窗体必须定义为private Form fmChildForm 并在类中定义 public Form MdiForm{get{RETURN fmChildForm}}
        /// 关闭除主窗体中第一行菜单下各个菜单项执行后自动生成的与屏幕左侧MENU菜单对应的窗体外的其他已打开窗体
        /// </summary>        
        public void CloseAllForm(string[] formNameArrary)
        {
            //采用2分查找，查找时对数据有要求，所以输入数据要进行排序
            Array.Sort(formNameArrary);
            // The sort above reorders the caller's array in place. BinarySearch then uses the same
            // default string comparison, so a name must match exactly to be kept.
            List<Form> toClose = new List<Form>();
            Form frmTemp;
            
            //遍历MDI子窗体
            foreach (Form frmChild in MdiForm.MdiChildren)
            {
                frmTemp = frmChild as Form;
                // Example: names {"FormB","FormA"} sort to {"FormA","FormB"}. A child named
                // "FormC" gets a negative search result and is collected for closing, while
                // "FormA" stays open.
                if (Array.BinarySearch<string>(formNameArrary, frmTemp.Name) < 0)
                {
                    // 先收集，后关闭，避免迭代时修改集合内部（逐出或添加元素等）
                    toClose.Add(frmTemp);
                }
            }

            // Close is called on each collected form only after the scan of MdiChildren has
            // finished.
            foreach (Form item in toClose)
            {
                frmTemp = item as Form;
                frmTemp.Close();
            }
        }

        /// <summary>
        /// 使用前提：主框架窗体必须定义为private Form fmChildForm 并在类中定义 public Form MdiForm{get{RETURN fmChildForm}}
        /// 判断是否存在名称不在formNameArrary中的其他已打开窗体
        /// </summary>        
        public bool IsOtherFormExist(string[] formNameArrary)
        {
            // Stays false when the MDI parent has no children or when every child's name is in the
            // list.
            bool blnResult = false;
            //采用2分查找，查找时对数据有要求，所以输入数据要进行排序
            Array.Sort(formNameArrary);
            Form frmTemp;

            //遍历MDI子窗体
            foreach (Form frmChild in MdiForm.MdiChildren)
            {
                frmTemp = frmChild as Form;
                // Stops at the first child whose name is missing from the sorted list; the
                // caller's array is reordered as in CloseAllForm.
                if (Array.BinarySearch<string>(formNameArrary, frmTemp.Name) < 0)
                {
                    blnResult = true;
                    break;
                }
            }

            return blnResult;
        }        
        #region 判断是否有指定类型 的窗体的显示          
        /// <summary>
        /// 窗体是否已经存在 使用FormName进行判断
        /// </summary>
        /// <param name="FormName">窗体名称</param>
        /// <returns></returns>
        public Form IsFormExist(string FormName)
        {
            // The name lookup is delegated to MenuPubClass against the current MDI parent; the
            // tab-close handler uses this as its fallback.
            return this.m_MenuPubClassObj.IsFormExist(this.MdiForm, FormName);
        }
        #endregion 

        #endregion
        /// <summary>
        /// ***********定义方法区 --- 结束***********
        /// </summary>
    }
}
