/*
 * A single shared WinForms user control that fills its parent form with a DotNetBar ExplorerBar
 * and builds menu groups and buttons from the workbench menu XML file. CreateWorkControl clears
 * the old items, loads the file named by FormMainInfo, keeps the top-level menugroup elements and
 * their menubutton children that pass the MenuPubClass ID checks, and stores each button's menu ID
 * and optional form style in its Tag. A button click splits that Tag, resolves a form type through
 * MenuPubClass and asks FormMainInfo to show it. Setting WorkForm attaches the control to a form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Ribbon;
using PublicClass;
//----------------------------------------
//设计模式：单件模式
namespace MenuClass
{
    /// <summary>
    /// 工作台大类：菜单按钮都放在工作台中
    /// </summary>
    public class MenuWorkControl : System.Windows.Forms.UserControl
    {        
        /// <summary>
        /// Created lazily by Instance under s_LockObject and kept for the rest of the process.
        /// </summary>
        private static volatile MenuWorkControl s_Instance = null;
        private static object s_LockObject = new object();
        private DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClientPanel1;
        private DevComponents.DotNetBar.ExplorerBar explorerBar1;

        /// <summary>
        /// References to the other singletons used to build items, filter menu IDs and open forms.
        /// </summary>
        RibbonFactoryClass m_RibbonFactoryClassObj = RibbonFactoryClass.Instance;
        MenuPubClass m_MenuPubClassObj = MenuPubClass.Instance;
        FormMainInfo FormMainInfoObj = FormMainInfo.Instance;

        /// <summary>
        /// Names the generated items. It is reset to 1 on each build and goes up once per group and
        /// once per button, so the first group is named "1" and its first button "Explorer2".
        /// </summary>
        private int m_iCtrlName = 1;

        private System.Xml.XmlDocument TempXmldoc = null;
        //工作台所属的父窗口
        private System.Windows.Forms.Form m_fmWorkForm = null;

        /// <summary>
        /// Separators for splitting a button Tag in MenuButtonClick. The comma is the one
        /// CreateWorkControl uses, but a menu ID containing a space, period, colon, tab or pipe
        /// would also be split.
        /// </summary>
        private char[] SZDELIMITER = new char[] { ' ', ',', '.', ':', '\t', '|' };

        private System.ComponentModel.IContainer components = null;

        #region 单件模式定义
        /// <summary>
        /// // 私有构造  
        /// </summary>
        private MenuWorkControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 单例模式：获取MenuWorkControl 唯一实例
        /// </summary>
        public static MenuWorkControl Instance
        {
            get
            {
                // The null check and the creation both sit inside the lock, so concurrent first
                // calls create only one control.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new MenuWorkControl();
                    }
                }
                return s_Instance;
            }
        }
        /// <summary>
        /// The finalizer removes the ExplorerBar items through FreeControl and drops the references
        /// to the shared objects and the static instance.
        /// </summary>
        ~MenuWorkControl()
        {
            FormMainInfoObj = null;
            FreeControl();
            // Going through the setter also sets Parent to null.
            WorkForm = null;

            m_RibbonFactoryClassObj = null;
            m_MenuPubClassObj = null;

            TempXmldoc = null;

            s_LockObject = null;
            s_Instance = null;
        }
        #endregion

        /// <summary>
        /// 工作台所属的父窗口
        /// </summary>
        public Form WorkForm
        {
            get
            {
                return m_fmWorkForm;
            }
            // Setting the value reparents the control onto the form and docks it to fill the
            // form's client area.
            set
            {
                m_fmWorkForm = value;
                this.Parent = value;
                this.Dock = System.Windows.Forms.DockStyle.Fill;
            }
        }
        /// <summary>
        /// Rebuilds the workbench for the given menu ID. If the file name is empty, the file is
        /// absent or loading throws, it returns with the bar left empty.
        /// </summary>
        public void CreateWorkControl(String MenuID)
        {
            m_iCtrlName = 1;
            // Old items are freed before the load, so a failed load never leaves a stale menu
            // behind.
            FreeControl();
            TempXmldoc = null;
            TempXmldoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities referenced by the
            // file.
            TempXmldoc.XmlResolver = null;
            try
            {
                if (!string.IsNullOrEmpty(FormMainInfoObj.MenuWorkFileName)
                && System.IO.File.Exists(FormMainInfoObj.MenuWorkFileName))
                {
                    TempXmldoc.Load(FormMainInfoObj.MenuWorkFileName);
                }
                else
                {
                    System.Console.WriteLine("工作台菜单文件为空，请设置工作台菜单文件名！");
                    return;
                }
            }
            catch (Exception ehh)
            {
                System.Console.WriteLine(ehh.ToString());
                System.Console.WriteLine("加载工作台菜单xml文件错误，请确认工作台菜单文件是否存在！");
                Logger.LogError("加载工作台菜单xml文件错误，请确认工作台菜单文件是否存在！", ehh.ToString());
                return;
            }
            //将菜单挂到菜单中，根据层次及菜单类型新增树形节点：菜单组和菜单按钮
            List<String> TmpMenuIDList = m_MenuPubClassObj.AddMenuIDToList(MenuID);//根据MenuID获取要显示的菜单ID列表
            // Only direct children of the root are examined, and non-element nodes such as
            // comments are skipped.
            XmlNode Rootnode = TempXmldoc.DocumentElement;
            System.Xml.XmlNodeList FirstChildNodess = Rootnode.ChildNodes;
            System.Xml.XmlElement ElementObj;
            DevComponents.DotNetBar.ExplorerBarGroupItem MenuGroupObj;
            foreach (System.Xml.XmlNode FirstNodeItem in FirstChildNodess)
            {
                ElementObj = FirstNodeItem as XmlElement;
                if (ElementObj == null)
                {
                    continue;
                }
                //父节点
                if (!m_MenuPubClassObj.IsMenuIDExistList(TmpMenuIDList, ElementObj.GetAttribute("menuid"))
                    && !m_MenuPubClassObj.IsChildNode(TmpMenuIDList, FirstNodeItem))
                {
                    // An element is kept only if its own menuid is in the list or IsChildNode
                    // accepts it for that list.
                    continue;
                }
                //菜单组
                if (ElementObj.Name == "menugroup")
                {
                    // The group is added to explorerBar1 and named from the counter before the
                    // counter advances.
                    MenuGroupObj = m_RibbonFactoryClassObj.CreateExplorerBarGroupItem(
                                                            this.explorerBar1,
                                                            m_iCtrlName.ToString(),
                                                            ElementObj.GetAttribute("text"),
                                                            ElementObj.GetAttribute("imagepath"));
                    m_iCtrlName++;
                    //工作台菜单按钮
                    System.Xml.XmlNodeList ChildNodess = (FirstNodeItem).ChildNodes;
                    // Only direct children of the group are scanned, and elements other than
                    // menubutton are ignored.
                    foreach (System.Xml.XmlNode ChildNodeItem in ChildNodess)
                    {
                        System.Xml.XmlElement SonElement = ChildNodeItem as XmlElement;
                        if (SonElement == null)
                        {
                            continue;
                        }
                        string MenuIDStr = SonElement.GetAttribute("menuid");
                        string FormStyleStr = SonElement.GetAttribute("formstyle");
                        //子节点，菜单按钮
                        if (!m_MenuPubClassObj.IsMenuIDExistList(TmpMenuIDList, MenuIDStr)
                            && !m_MenuPubClassObj.IsChildNode(TmpMenuIDList, ChildNodeItem))
                        {
                            continue;
                        }
                        if (SonElement.Name == "menubutton")
                        {
                            //菜单组下的菜单按钮
                            DevComponents.DotNetBar.ButtonItem MenuButton = CreateButtonItem(m_iCtrlName.ToString(),
                                                                                                                SonElement.GetAttribute("text"),
                                                                                                                SonElement.GetAttribute("imagepath"),
                                                                                                                SonElement.GetAttribute("imageposition"),
                                                                                                                MenuButtonClick);
                            m_iCtrlName++;
                            // After it is added, the button's Tag is set to the menu ID alone when
                            // formstyle is empty, otherwise to "id,style" (for example
                            // "M01,dialog"). MenuButtonClick splits that value back apart.
                            MenuGroupObj.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] { MenuButton });

                            //打开窗口的显示格式
                            if (FormStyleStr == "")
                            {
                                //记录菜单菜单ID
                                ((DevComponents.DotNetBar.ButtonItem)(MenuButton)).Tag = MenuIDStr;
                            }
                            else
                            {
                                //记录菜单菜单ID
                                ((DevComponents.DotNetBar.ButtonItem)(MenuButton)).Tag = MenuIDStr + "," + FormStyleStr;//记录菜单菜单ID
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 工作台菜单按钮单击事件：打开对应窗口
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void MenuButtonClick(Object Sender, EventArgs e)
        {
            // Sender is the ButtonItem, and its Tag holds the string set in CreateWorkControl.
            string TmpIDStr = (((DevComponents.DotNetBar.ButtonItem)(Sender)).Tag).ToString();
            // "M01,dialog" becomes ["M01","dialog"] and "M01" becomes ["M01"]. Only the first two
            // parts are used.
            string[] TempColl = TmpIDStr.Split(SZDELIMITER);//将字符串以分隔符隔开

            System.Type TypeObj = null;
            string TmpStr;
            if (TempColl.Length > 0)
            {
                TmpStr = TempColl[0];
                // The form type is looked up by menu ID in the same workbench XML file the buttons
                // came from.
                TypeObj = m_MenuPubClassObj.GetFormType(FormMainInfoObj.MenuWorkFileName, TmpStr);
                if (TempColl.Length > 1)
                {
                    TmpStr = TempColl[1];
                    FormMainInfoObj.FormShow(TypeObj, TmpStr);
                }
                else
                {
                    // With no style in the Tag, the form opens in the "dockclient" style.
                    FormMainInfoObj.FormShow(TypeObj, "dockclient");
                }
            }
        }

        /// <summary>
        /// 创建工作台菜单按钮
        /// </summary>
        /// <param name="CtrlName">初始化名称</param>
        /// <param name="CtrlText">初始化显示内容</param>
        /// <param name="ImagePath">图像路径</param>
        /// <param name="ImagePosition">图像位置</param>
        /// <param name="ButtonClick">单击事件句柄</param>
        /// <returns></returns>
        private ButtonItem CreateButtonItem(string CtrlName,
                                            string CtrlText,
                                            string ImagePath,
                                            string ImagePosition,
                                            EventHandler ButtonClick)
        {
            // The factory builds the item, wires the click handler and prefixes the name with
            // "Explorer".
            ButtonItem ExplorerMenuButton = m_RibbonFactoryClassObj.CreateButtonItem("Explorer" + CtrlName, CtrlText, ImagePath, ImagePosition, ButtonClick);
            // These settings are applied after the factory returns: text-only display, a hand
            // cursor, an underline while the pointer is over the item, and horizontal image
            // padding.
            ExplorerMenuButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            ExplorerMenuButton.Cursor = System.Windows.Forms.Cursors.Hand;
            ExplorerMenuButton.HotFontUnderline = true;//true:单机时显示划线
            ExplorerMenuButton.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;//可以将光标悬停在图像或文本上
            ExplorerMenuButton.ImagePaddingHorizontal = 8;

            return ExplorerMenuButton;
        }

        /// <summary>
        /// Disposes every sub-item of every group and then the group itself, and clears the
        /// collections only after the loops so the indexes stay valid while iterating.
        /// </summary>
        public void FreeControl()
        {
            for (Int32 i = 0; i < explorerBar1.Groups.Count; i++)
            {
                for (Int32 j = 0; j < explorerBar1.Groups[i].SubItems.Count; j++)
                {
                    explorerBar1.Groups[i].SubItems[j].Dispose();
                }
                explorerBar1.Groups[i].SubItems.Clear();
                explorerBar1.Groups[i].Dispose();
            }
            explorerBar1.Groups.Clear();
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base class dispose the control
        /// and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Places the ExplorerBar inside a RibbonClientPanel, with both docked to fill so the bar
        /// takes the control's whole area.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonClientPanel1 = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.explorerBar1 = new DevComponents.DotNetBar.ExplorerBar();
            this.ribbonClientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).BeginInit();
            this.SuspendLayout();

            this.ribbonClientPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ribbonClientPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonClientPanel1.Controls.Add(this.explorerBar1);
            this.ribbonClientPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClientPanel1.Location = new System.Drawing.Point(0, 0);
            this.ribbonClientPanel1.Name = "ribbonClientPanel1";
            this.ribbonClientPanel1.Size = new System.Drawing.Size(244, 393);
            this.ribbonClientPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ribbonClientPanel1.Style.BackColorGradientAngle = 90;
            this.ribbonClientPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ribbonClientPanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.ribbonClientPanel1.Style.BorderBottomWidth = 1;
            this.ribbonClientPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ribbonClientPanel1.Style.BorderLeftWidth = 1;
            this.ribbonClientPanel1.Style.BorderRightWidth = 1;
            this.ribbonClientPanel1.Style.BorderTopWidth = 1;
            this.ribbonClientPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ribbonClientPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ribbonClientPanel1.TabIndex = 1;
            this.ribbonClientPanel1.Text = "ribbonClientPanel1";

            //创建工作台对象
            this.explorerBar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBar1.BackColor = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColor = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.explorerBar1.BackStyle.BackColorGradientAngle = 90;
            this.explorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.explorerBar1.GroupImages = null;
            this.explorerBar1.Images = null;
            this.explorerBar1.Location = new System.Drawing.Point(0, 0);
            this.explorerBar1.Name = "explorerBar1";
            this.explorerBar1.Size = new System.Drawing.Size(244, 393);
            this.explorerBar1.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SideBar;
            this.explorerBar1.TabIndex = 1;
            this.explorerBar1.Text = "explorerBar1";
            this.explorerBar1.ThemeAware = true;

            this.Controls.Add(this.ribbonClientPanel1);
            this.Name = "MenuWorkControl";
            this.Size = new System.Drawing.Size(232, 312);
            this.ribbonClientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
