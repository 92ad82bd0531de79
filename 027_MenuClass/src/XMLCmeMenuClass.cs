/*
 * Builds the application ribbon from XML files made of MainMenu and SubMenu elements, with no
 * permission filtering; only the useable flag decides what appears. CreateMenu runs the base
 * checks, releases the current ribbon, reads the default menu file and then every other .xml file
 * in MenuFilePath, and finally applies the menu style. Each usable MainMenu becomes a tab,
 * SubMenus become ribbon bars, and nested SubMenus become buttons and sub-buttons. The FunctionNo
 * of each tab, bar and first-level button is collected into MenuID, and every button's Tag carries
 * its file, ID and optional form style for MenuButtonClick. The inherited counter m_iCtrlName is
 * shared by all the recursive builders to name controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using PublicClass;

namespace MenuClass
{
    /// <summary>
    /// EI办公平台系统菜单类
    /// </summary>
    public class XMLCmeMenuClass : XmlMenuAbsClass
    {
        /// <summary>
        /// Shared FormMainInfo singleton that supplies the ribbon, MDI form and menu file settings.
        /// </summary>
        private FormMainInfo FormMainInfoObj = FormMainInfo.Instance;

        /// <summary>
        /// Collects FunctionNo values, each followed by "|", for example "M1|S11|B111|"; it is
        /// reset at the start of every build.
        /// </summary>
        private string strMenuId = "";

        #region 构造函数--Constructor
        private XMLCmeMenuClass()
        {
            // These settings are read only once, when the single instance is created.
            RibbonControl = FormMainInfoObj.RibbonControl;
            MenuFilePath = FormMainInfoObj.MenuFilePath;
            MenuStyleFileName = FormMainInfoObj.MenuStyleFileName;
            MdiForm = FormMainInfoObj.MdiForm;
        }

        /// <summary>
        /// 析构函数
        /// </summary>
        ~XMLCmeMenuClass()
        {
            FormMainInfoObj = null;
            s_LockObject = null;
            s_Instance = null;
        }
        #endregion

        #region 属性--Property
        /// <summary>
        /// XMLCmeMenuClass的单子实例
        /// </summary>
        public static XMLCmeMenuClass Instance
        {
            get
            {
                // The same lock pattern as MenuPubClass.Instance: one instance, created on first
                // use.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new XMLCmeMenuClass();
                    }
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// 菜单ID
        /// </summary>
        public string MenuID
        {
            // Meaningful only after CreateMenu has run, and rebuilt on each call.
            get { return strMenuId; }
        }
        #endregion

        #region 方法--Method
        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="MenuID">菜单权限文件的值</param>
        /// <returns></returns>
        public override string CreateMenu(string MenuID)
        {
            string sResult = "";

            sResult = base.CreateMenu(MenuID);
            // A non-empty string from the base check aborts before the ribbon is touched and is
            // returned unchanged.
            if (sResult != "")
                return sResult;

            // Control names restart at 1 on every build; each tab, bar and button takes the next
            // number as its name.
            m_iCtrlName = 1;
            try
            {
                // Order matters: the existing ribbon is freed, the new tabs are built, and only
                // then is the style applied to the result.
                FreeRibbonControl(RibbonControl);

                CreateMenuControl();

                CreateMenuStyle(RibbonControl, strMenuStyle, nMenuColor);
                return "菜单加载成功！";
            }
            catch (Exception ex)
            {
                // Errors rethrown by CreateMenuControl end here: they are logged and their message
                // is returned in place of the success text, with whatever was built up to that
                // point kept.
                Logger.LogError("CreateMenu, 菜单加载", ex.ToString());
                return ex.Message;
            }
        }

        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="XmlFileName">Xml文件名称</param>
        private void CreateMenuControl(string XmlFileName)
        {
            // One XmlDocument is reused across files; each Load replaces its content.
            if (m_Xmldoc == null)
                m_Xmldoc = new XmlDocument();

            try
            {
                m_Xmldoc.Load(XmlFileName);

                XmlNode rootNode = m_Xmldoc.DocumentElement;
                XmlNodeList rootNodeList = rootNode.ChildNodes;
                // Declared per call, so the tabs of every file are numbered from 1, and each
                // file's first tab selects the first visible ribbon tab again.
                int iTabIndex = 1;              //记简Tab索引
                foreach (XmlNode xn in rootNodeList)
                {
                    XmlElement RootNodeEle = xn as XmlElement;
                    if (RootNodeEle == null)
                        continue;
                    if (RootNodeEle.Name == @"MainMenu")
                    {
                        // useable is compared ignoring case; any other value, including a missing
                        // attribute, skips the tab and all its submenus.
                        if(RootNodeEle.GetAttribute("useable").ToUpper() != "true".ToUpper())
                            continue;

                        strMenuId = strMenuId + RootNodeEle.GetAttribute(@"FunctionNo") + "|";
                        RibbonPanel ribbonPanelObj = m_RibbonFactoryObj.CreateRibbonTab(RibbonControl, m_iCtrlName.ToString(), RootNodeEle.GetAttribute(@"display"), iTabIndex);
                        m_iCtrlName++;
                        if (iTabIndex == 1)
                            RibbonControl.SelectFirstVisibleRibbonTab();
                        iTabIndex++;

                        // Leaf SubMenus of a tab share one bar, created at the first leaf and
                        // titled with the tab's display text; SubMenus with children each get
                        // their own bar. Children leaf A, group B(x, y), leaf C give bars [tab
                        // bar: A, C] and [B: x, y].
                        bool bHasSubMenu = false;
                        RibbonBar SubMenuBar = null;
                        List<RibbonBar> SecondRibbonBarList = new List<RibbonBar>();
                        try
                        {
                            XmlNodeList TempNodeList = xn.ChildNodes;
                            foreach (XmlNode txn in TempNodeList)
                            {
                                XmlElement SecondNodeEle = txn as XmlElement;
                                if (SecondNodeEle == null)
                                    continue;

                                if (SecondNodeEle.Name == @"SubMenu")
                                {
                                    if (SecondNodeEle.GetAttribute(@"useable").ToUpper() != "true".ToUpper())
                                        continue;

                                    // HasChildNodes counts any node, so a SubMenu that contains
                                    // only a comment takes the else branch, gets its own bar and
                                    // yields no buttons.
                                    if (!txn.HasChildNodes)
                                    {
                                        if (!bHasSubMenu)
                                        {
                                            RibbonBar TempBar = m_RibbonFactoryObj.CreateRibbonBar(m_iCtrlName.ToString(), RootNodeEle.GetAttribute(@"display"), DockStyle.Left,
                                                eDotNetBarStyle.Office2007, eOrientation.Horizontal, false);
                                            m_iCtrlName++;
                                            SecondRibbonBarList.Add(TempBar);
                                            SubMenuBar = TempBar;
                                        }
                                        bHasSubMenu = true;
                                        // Uses the single-node overload, which adds one button and
                                        // records its FunctionNo.
                                        CreateNodeControl(txn, SubMenuBar, XmlFileName);
                                    }
                                    else
                                    {
                                        // The group's own FunctionNo is recorded here; its
                                        // buttons' IDs are recorded inside CreateNodeControl.
                                        strMenuId = strMenuId + SecondNodeEle.GetAttribute(@"FunctionNo") + "|";
                                        RibbonBar TempBar = m_RibbonFactoryObj.CreateRibbonBar(m_iCtrlName.ToString(), SecondNodeEle.GetAttribute(@"display"), DockStyle.Left,
                                            eDotNetBarStyle.Office2007, eOrientation.Horizontal, false);
                                        m_iCtrlName++;
                                        SecondRibbonBarList.Add(TempBar);
                                        XmlNodeList TempNodeList1 = txn.ChildNodes;
                                        CreateNodeControl(TempNodeList1, TempBar, XmlFileName);
                                    }
                                }
                            }
                            // 创建菜单栏
                            AddSecondPanel(SecondRibbonBarList, ribbonPanelObj);
                        }
                        finally
                        {
                            SecondRibbonBarList.Clear();
                            SecondRibbonBarList = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so the file loop in CreateMenuControl() stops and any
                // later files are not read.
                Logger.LogError("CreateMenuControl", ex.ToString());
                throw ex;
            }
        }

        /// <summary>
        /// 生成Panel2
        /// </summary>
        /// <param name="TempBarList"></param>
        /// <param name="TempPanel"></param>
        private void AddSecondPanel(List<RibbonBar> TempBarList, RibbonPanel TempPanel)
        {
            // Adds the second half first, then the middle bar if the count is odd, then the first
            // half. With bars b0..b4: iFirstCount = 2, so the order is b3, b4, b2, b0, b1; with
            // four bars it is b2, b3, b0, b1.
            int iFirstCount = TempBarList.Count / 2;
            int i = TempBarList.Count - iFirstCount;
            for (; i <= TempBarList.Count - 1; i++)
            {
                TempPanel.Controls.Add(TempBarList[i]);
            }

            if (TempBarList.Count % 2 == 1)
                TempPanel.Controls.Add(TempBarList[iFirstCount]);

            i = 0;
            for (; i <= iFirstCount - 1; i++)
            {
                TempPanel.Controls.Add(TempBarList[i]);
            }
        }

        private void CreateMenuControl()
        {
            //先清空
            strMenuId = "";
            FileClass FileClassObj = new FileClass();
            try
            {
                List<string> StrList = FileClassObj.GetFileName(MenuFilePath);
                //先读取空的默认菜单
                CreateMenuControl(MenuFilePath + FormMainInfoObj.DefaultMenuFileName);

                for (int i = 0; i < StrList.Count; i++)
                {
                    // The default file is skipped by a case-insensitive comparison of full paths,
                    // so it is built once as long as the listed path is spelled as MenuFilePath
                    // followed by the default file name.
                    if (m_MenuPubClassObj.IsXMLFile(StrList[i]) && StrList[i].ToUpper() != MenuFilePath.ToUpper() + FormMainInfoObj.DefaultMenuFileName.ToUpper())
                    {
                        CreateMenuControl(StrList[i]);
                    }
                }
            }
            finally
            {
                FileClassObj = null;
            }
        }
        /// <summary>
        /// 建节点对象(递归函数)
        /// </summary>
        /// <param name="NodeList">RibbonBar节点层</param>
        /// <param name="RibbonBarObj">RibbonBar对象节点</param>
        /// <param name="XmlFileName">Xml文件名称</param>
        private void CreateNodeControl(XmlNodeList NodeList, RibbonBar RibbonBarObj, string XmlFileName)
        {
            // Each usable SubMenu element becomes a button on the bar; other element names are
            // ignored together with their subtrees.
            foreach (XmlNode xn in NodeList)
            {
                XmlElement TempNodeEle = xn as XmlElement;
                if (TempNodeEle == null)
                    continue;

                if (TempNodeEle.Name == "SubMenu")
                {
                    if (TempNodeEle.GetAttribute(@"useable").ToUpper() != "true".ToUpper())
                        continue;

                    string strMenuID = TempNodeEle.GetAttribute(@"FunctionNo");
                    string strEleFormStyle = TempNodeEle.GetAttribute(@"formstyle");
                    strMenuId = strMenuId + strMenuID + "|";

                    ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem(m_iCtrlName.ToString(), TempNodeEle.GetAttribute(@"display"),
                        TempNodeEle.GetAttribute(@"imagepath"), TempNodeEle.GetAttribute(@"imagemode"), new EventHandler(MenuButtonClick));
                    m_iCtrlName++;

                    RibbonBarObj.Items.AddRange(new BaseItem[] { ButtonItemObj });
                    // The Tag is "file,FunctionNo" or "file,FunctionNo,formstyle", for example
                    // "a.xml,F01" or "a.xml,F01,2".
                    if (strEleFormStyle == "")
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID;
                    }
                    else
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID + @"," + strEleFormStyle;
                    }

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    // Recursion switches to the ImageItem overload, so deeper SubMenus become
                    // sub-items of this button.
                    CreateNodeControl(TempNodeList, ButtonItemObj, XmlFileName);
                }
            }
        }

        /// <summary>
        /// 建单个节点对象
        /// </summary>
        /// <param name="Node">菜单节点</param>
        /// <param name="RibbonBarObj">RibbonBar对象节点</param>
        /// <param name="XmlFileName">Xml文件名称</param>
        private void CreateNodeControl(XmlNode Node, RibbonBar RibbonBarObj, string XmlFileName)
        {
            // The cast relies on the caller having passed an element. This overload is reached
            // only for SubMenus without child nodes, so it does not recurse.
            XmlElement TempNodeEle = (XmlElement)Node;

            if (TempNodeEle.Name == "SubMenu")
            {
                if (TempNodeEle.GetAttribute(@"useable").ToUpper() != "true".ToUpper())
                    return;

                string strMenuID = TempNodeEle.GetAttribute(@"FunctionNo");
                string strEleFormStyle = TempNodeEle.GetAttribute(@"formstyle");
                strMenuId = strMenuId + strMenuID + "|";

                ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem(m_iCtrlName.ToString(), TempNodeEle.GetAttribute(@"display"),
                    TempNodeEle.GetAttribute(@"imagepath"), TempNodeEle.GetAttribute(@"imagemode"), new EventHandler(MenuButtonClick));
                m_iCtrlName++;

                RibbonBarObj.Items.AddRange(new BaseItem[] { ButtonItemObj });
                if (strEleFormStyle == "")
                {
                    ButtonItemObj.Tag = XmlFileName + @"," + strMenuID;
                }
                else
                {
                    ButtonItemObj.Tag = XmlFileName + @"," + strMenuID + @"," + strEleFormStyle;
                }
            }
        }

        /// <summary>
        /// 建节点对象(递归函数)
        /// </summary>
        /// <param name="NodeList">RibbonBar节点层</param>
        /// <param name="ImageItemObj">RibbonBar对象节点</param>
        /// <param name="XmlFileName">Xml文件名称</param>
        private void CreateNodeControl(XmlNodeList NodeList, ImageItem ImageItemObj, string XmlFileName)
        {
            // Works like the RibbonBar overload but adds to SubItems and does not append to
            // strMenuId, so MenuID holds IDs only down to the first button level.
            foreach (XmlNode xn in NodeList)
            {
                XmlElement TempNodeEle = xn as XmlElement;
                if (TempNodeEle == null)
                    continue;

                if (TempNodeEle.Name == "SubMenu")
                {
                    if (TempNodeEle.GetAttribute(@"useable").ToUpper() != "true".ToUpper())
                        continue;

                    string strMenuID = TempNodeEle.GetAttribute(@"FunctionNo");
                    string strEleFormStyle = TempNodeEle.GetAttribute(@"formstyle");

                    ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem(m_iCtrlName.ToString(), TempNodeEle.GetAttribute(@"display"),
                        TempNodeEle.GetAttribute(@"imagepath"), TempNodeEle.GetAttribute(@"imagemode"), new EventHandler(MenuButtonClick));
                    m_iCtrlName++;

                    if (strEleFormStyle == "")
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID;
                    }
                    else
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID + @"," + strEleFormStyle;
                    }
                    ImageItemObj.SubItems.AddRange(new BaseItem[] { ButtonItemObj });

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    CreateNodeControl(TempNodeList, ButtonItemObj, XmlFileName);
                }
            }
        }
        #endregion

        #region "变量--Variable"
        /// <summary>
        /// XML菜单的单子
        /// </summary>
        private static volatile XMLCmeMenuClass s_Instance = null;

        /// <summary>
        /// 定义一个标识确保线程同步
        /// </summary>
        private static Object s_LockObject = new Object();
        #endregion
    }
}
