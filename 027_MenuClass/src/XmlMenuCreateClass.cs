/*
 * Builds the ribbon from XML files of menufirst, menusecond and nested item elements, showing only
 * what the caller's permission string allows. CreateMenu runs the base checks, releases the
 * ribbon, builds and applies the style. Building splits the permission string into IDs through
 * MenuPubClass, reads the default file and then every other .xml file in MenuFilePath, and keeps
 * an element when its own menuid is listed or any descendant's is. Each tab holds bars made from
 * its menusecond elements, and each bar holds buttons, color pickers, galleries and containers
 * created recursively. The inherited m_iCtrlName counter names every control. Subclasses must set
 * RibbonControl, MenuFilePath and DefaultMenuFileName before CreateMenu is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using PublicClass;

namespace MenuClass
{
    #region XmlMenuCreateClass
    /// <summary>
    /// XmlMenuCreateClass 的摘要说明。
    /// </summary>
    public class XmlMenuCreateClass : XmlMenuAbsClass
    {
        #region 字段--Field
        /// <summary>
        /// Joined directly to MenuFilePath with no separator added, for example "C:\Menu\" +
        /// "Default.xml".
        /// </summary>
        private string strDefaultMenuFileName = "";
        #endregion

        #region 属性--Property
        /// <summary>
        /// 默认菜单文件名
        /// </summary>
        public string DefaultMenuFileName
        {
            get { return strDefaultMenuFileName; }
            set { strDefaultMenuFileName = value; }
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
            // A non-empty result from the base check is returned before the ribbon is touched.
            if (sResult != "")
                return sResult;

            // Control names restart at 1 on each build.
            m_iCtrlName = 1;
            try
            {
                FreeRibbonControl(RibbonControl);

                CreateMenuControl(MenuID);

                CreateMenuStyle(RibbonControl, strMenuStyle, nMenuColor);
                return "菜单加载成功！";
            }
            catch (Exception ex)
            {
                Logger.LogError("CreateMenu", ex.ToString());
                // Errors rethrown from building are logged and their message returned instead of
                // the success text.
                return ex.Message;
            }
        }

        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="ListObj">菜单ID的集合</param>
        /// <param name="XmlFileName">Xml文件名称</param>
        private void CreateMenuControl(List<string> ListObj, string XmlFileName)
        {
            // One XmlDocument is reused across files; each Load replaces its content.
            if (m_Xmldoc == null)
                m_Xmldoc = new XmlDocument();

            // One list is reused for every tab: it is cleared at each menufirst and filled with
            // that tab's bars.
            List<RibbonBar> TempBarList = new List<RibbonBar>();
            try
            {
                m_Xmldoc.Load(XmlFileName);

                XmlNode rootNode = m_Xmldoc.DocumentElement;
                XmlNodeList rootNodeList = rootNode.ChildNodes;

                // Restarts for every file, so each file's first tab selects the first visible tab.
                int iTabIndex = 1;              //记简Tab索引

                foreach (XmlNode xn in rootNodeList)
                {
                    if (!(xn is XmlElement))
                        continue;
                    XmlElement FirstNodeEle = (XmlElement)xn;
                    if (FirstNodeEle.Name == @"menufirst")
                    {
                        // A tab is built when its own menuid is listed or any descendant's is.
                        // With the list ["B2"], tab A whose bar B holds button B2 is shown,
                        // although neither A nor B is listed.
                        if (!m_MenuPubClassObj.IsMenuIDExistList(ListObj, FirstNodeEle.GetAttribute(@"menuid")) &&
                                    !m_MenuPubClassObj.IsChildNode(ListObj, xn))
                            continue;

                        // Tabs and bars take their caption from the text attribute.
                        RibbonPanel ribbonPanelObj = m_RibbonFactoryObj.CreateRibbonTab(RibbonControl, m_iCtrlName.ToString(), FirstNodeEle.GetAttribute(@"text"), iTabIndex);
                        m_iCtrlName++;

                        if (iTabIndex == 1)
                            RibbonControl.SelectFirstVisibleRibbonTab();

                        iTabIndex++;

                        //创建RibbonBar
                        TempBarList.Clear();

                        XmlNodeList TempNodeList = xn.ChildNodes;
                        foreach (XmlNode txn in TempNodeList)
                        {
                            if (!(txn is XmlElement))
                                continue;
                            XmlElement SecondNodeEle = (XmlElement)txn;

                            if (SecondNodeEle.Name == @"menusecond")
                            {
                                // The same visibility rule as for tabs, applied to each bar.
                                if (!m_MenuPubClassObj.IsMenuIDExistList(ListObj, SecondNodeEle.GetAttribute(@"menuid")) &&
                                        !m_MenuPubClassObj.IsChildNode(ListObj, txn))
                                    continue;

                                RibbonBar TempBar = m_RibbonFactoryObj.CreateRibbonBar(m_iCtrlName.ToString(), SecondNodeEle.GetAttribute(@"text"), DockStyle.Left,
                                    eDotNetBarStyle.Office2007, eOrientation.Horizontal, false);
                                m_iCtrlName++;

                                TempBarList.Add(TempBar);
                                XmlNodeList TempNodeList1 = txn.ChildNodes;
                                CreateNodeControl(TempNodeList1, TempBar, ListObj, XmlFileName);
                            }
                        }

                        // Bars go onto the tab in the order produced by AddSecondPanel.
                        AddSecondPanel(TempBarList, ribbonPanelObj);
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LogError("CreateMenuControl", ex.ToString());
                // Rethrown after logging, so CreateMenu returns the message and later files are
                // not read.
                throw ex;
            }
            finally
            {
                TempBarList.Clear();
                TempBarList = null;
            }
        }

        /// <summary>
        /// 生成Panel2
        /// </summary>
        /// <param name="TempBarList"></param>
        /// <param name="TempPanel"></param>
        private void AddSecondPanel(List<RibbonBar> TempBarList, RibbonPanel TempPanel)
        {
            // With bars b0..b4 the panel receives b3, b4, b2, b0, b1; with four bars it receives
            // b2, b3, b0, b1.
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
        /// <summary>
        /// 创建菜单
        /// </summary>
        /// <param name="MenuID">菜单权限文件的值</param>
        private void CreateMenuControl(string MenuID)
        {
            // The ID list is built once and shared by every file.
            List<string> ListObj = m_MenuPubClassObj.AddMenuIDToList(MenuID);
            FileClass FileClassObj = new FileClass();
            try
            {
                List<string> StrList = FileClassObj.GetFileName(MenuFilePath);

                // The default file is built first; the loop skips it by a case-insensitive
                // comparison of full paths.
                CreateMenuControl(ListObj, MenuFilePath + DefaultMenuFileName);

                for (int i = 0; i < StrList.Count; i++)
                {
                    if (m_MenuPubClassObj.IsXMLFile(StrList[i]) &&
                        !string.Equals(StrList[i], MenuFilePath + DefaultMenuFileName, StringComparison.InvariantCultureIgnoreCase))
                    {
                        CreateMenuControl(ListObj, StrList[i]);
                    }
                }
            }
            finally
            {
                if (ListObj != null)
                {
                    ListObj.Clear();
                    ListObj = null;
                }
                FileClassObj = null;
            }
        }

        /// <summary>
        /// 建节点对象(递归函数)
        /// </summary>
        /// <param name="NodeList">RibbonBar节点层</param>
        /// <param name="RibbonBarObj">RibbonBar对象节点</param>
        /// <param name="ListObj">菜单ID集合</param>
        private void CreateNodeControl(XmlNodeList NodeList, RibbonBar RibbonBarObj, List<string> ListObj, string XmlFileName)
        {
            foreach (XmlNode xn in NodeList)
            {
                if (!(xn is XmlElement))
                    continue;
                XmlElement TempNodeEle = (XmlElement)xn;

                string strText = TempNodeEle.GetAttribute(@"text");
                string strMenuID = TempNodeEle.GetAttribute(@"menuid");
                string strEleFormStyle = TempNodeEle.GetAttribute(@"formstyle");
                // Elements without a menuid attribute, such as containers and galleries, appear
                // only when some descendant's menuid is listed.
                if (!m_MenuPubClassObj.IsMenuIDExistList(ListObj, strMenuID))
                {
                    if (!(xn.HasChildNodes && m_MenuPubClassObj.IsChildNode(ListObj, xn)))
                        continue;
                }

                if (TempNodeEle.Name == "menubutton")
                {
                    // The image mode comes from the imageposition attribute, and the Tag holds
                    // "file,menuid" plus ",formstyle" when one is given.
                    ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem(m_iCtrlName.ToString(), strText,
                        TempNodeEle.GetAttribute(@"imagepath"), TempNodeEle.GetAttribute(@"imageposition"),
                        new EventHandler(MenuButtonClick));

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

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    CreateNodeControl(TempNodeList, ButtonItemObj, ListObj, XmlFileName);
                }

                // A color picker has no Tag and no click handler, and its children are not
                // visited.
                if (TempNodeEle.Name == "menucolor")
                {
                    ColorPickerDropDown ColorPickerDropDownObj = m_RibbonFactoryObj.CreateColorPickerDropDown(m_iCtrlName.ToString(),
                        strText, TempNodeEle.GetAttribute(@"imagepath"));

                    m_iCtrlName++;

                    RibbonBarObj.Items.AddRange(new BaseItem[] { ColorPickerDropDownObj });
                }

                if (TempNodeEle.Name == "gallerycontainer")
                {
                    // Its children go through the ImageItem overload, which builds only menubutton
                    // and menucolor, so other element types nested in a gallery are ignored.
                    GalleryContainer GalleryContainerObj = m_RibbonFactoryObj.CreateGalleryContainer(m_iCtrlName.ToString());
                    m_iCtrlName++;

                    RibbonBarObj.Items.AddRange(new BaseItem[] { GalleryContainerObj });

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    CreateNodeControl(TempNodeList, GalleryContainerObj, ListObj, XmlFileName);
                }

                if (TempNodeEle.Name == "container")
                {
                    // The layout attribute is handed straight to the factory.
                    ItemContainer ItemContainerObj = m_RibbonFactoryObj.CreateItemContainer(m_iCtrlName.ToString(), TempNodeEle.GetAttribute(@"layout"));
                    m_iCtrlName++;

                    RibbonBarObj.Items.AddRange(new BaseItem[] { ItemContainerObj });

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    CreateNodeControl(TempNodeList, ItemContainerObj, ListObj, XmlFileName);
                }
            }
        }

        /// <summary>
        /// 建节点对象(递归函数)
        /// </summary>
        /// <param name="NodeList">RibbonBar节点层</param>
        /// <param name="ImageItemObj">RibbonBar对象节点</param>
        /// <param name="ListObj">菜单ID集合</param>
        private void CreateNodeControl(XmlNodeList NodeList, ImageItem ImageItemObj, List<string> ListObj, string XmlFileName)
        {
            // Handles only menubutton and menucolor; any other element name is skipped along with
            // its subtree.
            foreach (XmlNode xn in NodeList)
            {
                if (!(xn is XmlElement))
                    continue;
                XmlElement TempNodeEle = (XmlElement)xn;

                string strText = TempNodeEle.GetAttribute(@"text");
                string strMenuID = TempNodeEle.GetAttribute(@"menuid");
                string strEleFormStyle = TempNodeEle.GetAttribute(@"formstyle");
                if (!m_MenuPubClassObj.IsMenuIDExistList(ListObj, strMenuID))
                {
                    if (!(xn.HasChildNodes && m_MenuPubClassObj.IsChildNode(ListObj, xn)))
                        continue;
                }

                if (TempNodeEle.Name == "menubutton")
                {
                    ButtonItem ButtonItemObj = m_RibbonFactoryObj.CreateButtonItem(m_iCtrlName.ToString(), strText,
                        TempNodeEle.GetAttribute(@"imagepath"), TempNodeEle.GetAttribute(@"imageposition"),
                        new EventHandler(MenuButtonClick));
                    m_iCtrlName++;

                    if (strEleFormStyle == "")
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID;
                    }
                    else
                    {
                        ButtonItemObj.Tag = XmlFileName + @"," + strMenuID + @"," + strEleFormStyle;
                    }
                    // The button is attached after its Tag is set; its own children are then built
                    // as its sub-items.
                    ImageItemObj.SubItems.AddRange(new BaseItem[] { ButtonItemObj });

                    XmlNodeList TempNodeList = xn.ChildNodes;
                    CreateNodeControl(TempNodeList, ButtonItemObj, ListObj, XmlFileName);
                }

                if (TempNodeEle.Name == "menucolor")
                {
                    ColorPickerDropDown ColorPickerDropDownObj = m_RibbonFactoryObj.CreateColorPickerDropDown(m_iCtrlName.ToString(),
                        strText, TempNodeEle.GetAttribute(@"imagepath"));
                    m_iCtrlName++;

                    ImageItemObj.SubItems.AddRange(new BaseItem[] { ColorPickerDropDownObj });
                }
            }
        }
        #endregion
    }
    #endregion
}
