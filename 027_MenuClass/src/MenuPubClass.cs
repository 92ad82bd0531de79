/*
 * Helper singleton used by the ribbon menu builders. AddMenuIDToList splits a permission string
 * into menu IDs, and IsMenuIDExistList and IsChildNode then test an XML menu element, or any of
 * its descendants, against that list to decide what is shown. GetFormType resolves the form behind
 * a menu ID: it reads a dll name from the menu XML and calls its LoadFormClass.GetForm, falling
 * back to PluginLoader. The two IsFormExist overloads look for an MDI child that is already open
 * and activate it. The remaining helpers test for an .xml extension and read a menustyle element's
 * style and color.
 */
using System;
using System.Collections.Generic;
using OperClass;
using System.Windows.Forms;
using System.Xml;
using PublicClass;

namespace MenuClass
{
    /// <summary>
    /// 菜单类库
    /// </summary>
    public class MenuPubClass
    {
        /// <summary>
        /// Separators accepted between menu IDs in the permission string; "A01,A02|B01" and "A01
        /// A02:B01" both yield three IDs.
        /// </summary>
        char[] delimiterChars = { ' ', ',', '.', ':', '\t', '|' };

        /// <summary>
        /// Private, so the only way to get an instance is the Instance property.
        /// </summary>
        private MenuPubClass()
        {
        }

        ~MenuPubClass()
        {
            s_LockObject = null;
            s_Instance = null;
        }

        /// <summary>
        /// MenuPubClass的单子实例
        /// </summary>
        public static MenuPubClass Instance
        {
            get
            {
                // Every call takes the lock; only the first call creates the instance, so
                // concurrent first calls cannot build two of them.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new MenuPubClass();
                    }
                }
                return s_Instance;
            }
        }

        /// <summary>
        /// 将生成菜单条件菜单编号添加的集合中
        /// </summary>
        /// <param name="MenuID">菜单编号字符串</param>
        /// <returns>List<string> 菜单编号集合</returns>
        public List<string> AddMenuIDToList(string MenuID)
        {
            List<string> ListObj = new List<string>();

            // Null or empty input gives an empty, non-null list, so callers can test membership
            // without a null check; against an empty list no menu ID matches.
            if ((MenuID == null) || (MenuID == ""))
                return ListObj;

            string[] words = MenuID.Split(delimiterChars);

            foreach (string s in words)
            {
                // Blank pieces produced by adjacent separators are dropped, so "A01,,A02" gives
                // exactly A01 and A02 and the list never holds an empty entry.
                if (s.Trim() != "")
                    ListObj.Add(s);
            }

            return ListObj;
        }

        /// <summary>
        ///  返回加载窗体的类型
        /// </summary>
        /// <param name="XMLFileName">存放菜单的数据XML的文件名</param>
        /// <param name="MenuID">加载窗体菜单的选中项对应菜单ID字段</param>
        /// <returns>加载窗体的类型，缺省为null</returns>
        public Type GetFormType(string XMLFileName, string MenuID)
        {
            Type FormType = null;

            string sDllName = "";
            string Namespace = "";
            // The configured dll must expose LoadFormClass.GetForm, which is called with the menu
            // ID; its return value is cast to Type below.
            string ClassName = "LoadFormClass";
            string MethodName = "GetForm";

            OperXml OperXmlObj = new OperXml();
            try
            {
                OperXmlObj.ImportXml(XMLFileName);
                // An "<error>" or empty result counts as not found, and the same node is then read
                // under the MenuPz root instead.
                Namespace = OperXmlObj.getXmlNodeText("menu", "formdll", "name");
                if (Namespace.Equals("<error>") || Namespace.Equals(""))
                    Namespace = OperXmlObj.getXmlNodeText("MenuPz", "formdll", "name");      //兼容旧的菜单配置
                // The configured name serves as both the namespace and the file name; for example
                // "FormLib" means namespace FormLib in "FormLib.dll".
                sDllName = Namespace + ".dll";
            }
            finally
            {
                // The XML helper is cleared whether or not reading succeeded; an exception from
                // ImportXml still reaches the caller.
                OperXmlObj.Clear();
                OperXmlObj = null;
            }

            AssemblyDll TempAssemblyDllObj = new AssemblyDll();
            try
            {
                Object ObjType = TempAssemblyDllObj.LoadDll(sDllName, Namespace, ClassName, MethodName, new object[] { MenuID });
                // The dll is unloaded straight after the call, before the result is examined; only
                // the returned Type is kept.
                TempAssemblyDllObj.UnLoadDll();

                // A null result from the configured dll is passed on to PluginLoader, so menu IDs
                // the dll does not handle can still be resolved; null from both means the method
                // returns null.
                if (ObjType != null)
                {
                    FormType = (Type)ObjType;
                }
                else
                {
                    FormType = PluginLoader.Instance.GetFormType(MenuID);
                }
            }
            finally
            {
                TempAssemblyDllObj = null;
            }

            return FormType;
        }

        /// <summary>
        ///  返回加载窗体的类型
        /// </summary>
        /// <param name="DllName">dll的名</param>
        /// <param name="Namespace">命名空间</param>
        /// <param name="ClassName">类名</param>
        /// <param name="MethodName">方法名</param>
        /// <param name="MenuID">参数</param>
        /// <returns></returns>
        public Type GetFormType(string DllName, string Namespace, string ClassName, string MethodName, string MenuID)
        {
            Type FormType = null;

            AssemblyDll TempAssemblyDllObj = new AssemblyDll();
            try
            {
                // Unlike the XML-driven overload, every part of the call is given by the caller
                // and there is no plugin fallback, so a null result is returned as null.
                Object ObjType = TempAssemblyDllObj.LoadDll(DllName, Namespace, ClassName, MethodName, new Object[] { MenuID });
                if (ObjType != null)
                {
                    FormType = (Type)ObjType;
                }
                TempAssemblyDllObj.UnLoadDll();
            }
            finally
            {
                TempAssemblyDllObj = null;
            }

            return FormType;
        }

        /// <summary>
        ///  判断窗体是否已经加载
        /// </summary>
        /// <param name="mainForm">窗体容器对象</param>
        /// <param name="formType">窗体类型</param>
        /// <returns>已经加载的窗体类型，缺省为null</returns>
        public Form IsFormExist(Form mainForm, Type formType)
        {
            Form frmObj = null;

            foreach (Form form in mainForm.MdiChildren)
            {
                // Compares exact runtime types, so a form whose type is a subclass of formType
                // does not match; the first match found wins.
                if (form.GetType().Equals(formType))
                {
                    frmObj = form;
                    break;
                }
            }
            if (frmObj != null)
            {
                // A found child is shown and brought to the front, so callers receive an already
                // activated form and only need to create one when null comes back.
                frmObj.Show();
                frmObj.BringToFront();
            }
            return frmObj;
        }

        /// <summary>
        /// 判断窗体是否已经加载
        /// </summary>
        /// <param name="mainFrm">窗体容器对象</param>
        /// <param name="formName">窗体名称</param>
        /// <returns>已经加载的窗体类型，缺省为null</returns>
        public Form IsFormExist(Form mainFrm, string formName)
        {
            Form frmObj = null;

            foreach (Form frm in mainFrm.MdiChildren)
            {
                // Compared with invariant culture, ignoring case, so "frmOrder" matches
                // "FRMORDER".
                if (frm.Name.Equals(formName,StringComparison.InvariantCultureIgnoreCase))
                {
                    frmObj = frm;
                    break;
                }
            }
            if (frmObj != null)
            {
                frmObj.Show();
                frmObj.BringToFront();
            }
            return frmObj;
        }

        /// <summary>
        /// 判断是否为XML格式的文件
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns>是否为XML格式的文件</returns>
        public bool IsXMLFile(string FileName)
        {
            string[] FileNameArr = FileName.Split('.');
            // Only the text after the last dot counts, ignoring case: "menu.XML" and "a.b.xml"
            // give true, "menu.xml.bak" gives false, and a name with no dot is compared whole.
            if (FileNameArr[FileNameArr.Length - 1].ToUpper() == @"xml".ToUpper())
                return true;

            return false;
        }

        /// <summary>
        /// 判断菜单ID号是否存在集合中
        /// </summary>
        /// <param name="ListObj">菜单ID的集合</param>
        /// <param name="menuid">菜单ID号</param>
        /// <returns>菜单ID号是否存在集合中</returns>
        public bool IsMenuIDExistList(List<string> ListObj, string menuid)
        {
            // Exact, case-sensitive match; since lists from AddMenuIDToList hold no blank entries,
            // an element without a menuid attribute (GetAttribute gives "") never matches.
            if (ListObj.IndexOf(menuid) == -1)
                return false;

            return true;
        }

        /// <summary>
        /// 当前节点下是否有子节点在ListObj中
        /// </summary>
        /// <param name="ListObj">菜单编号的集合</param>
        /// <param name="xn">节点对象</param>
        /// <returns>当前节点下是否有子节点在ListObj中</returns>
        public bool IsChildNode(List<string> ListObj, XmlNode xn)
        {
            // Depth-first search over all descendant elements, returning true at the first one
            // whose menuid is listed; xn's own menuid is never checked, and a leaf gives false.
            if (xn.HasChildNodes)
            {
                XmlNodeList TempNodeList = xn.ChildNodes;
                foreach (XmlNode txn in TempNodeList)
                {
                    // Only element children are checked; comments or text nodes inside menu
                    // elements are skipped.
                    XmlElement TempEle = txn as XmlElement;
                    if (TempEle == null)
                        continue;

                    if (IsMenuIDExistList(ListObj, TempEle.GetAttribute(@"menuid")))
                        return true;

                    if (IsChildNode(ListObj, txn))
                        return true;
                }

                return false;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 处于一个Xml文本中的菜单样式
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="strMenuStyle">菜单样式</param>
        /// <param name="nMenuColor">菜单颜色</param>
        /// <returns>如果找到菜单样式则返回true</returns>
        public bool GetColor(string FileName, out string strMenuStyle, out int nMenuColor)
        {
            // Outputs are set before anything can fail, so a false result leaves at least "" and 0
            // in them.
            strMenuStyle = "";
            nMenuColor = 0;
            XmlDocument xmldoc = new XmlDocument();

            try
            {
                xmldoc.Load(FileName);
                // Picks the first menustyle element that is a direct child of any menu element, at
                // any depth in the document.
                XmlNode XMLNodeObj = xmldoc.SelectSingleNode(@"descendant::menu/menustyle");

                if (XMLNodeObj != null)
                {
                    if (XMLNodeObj is XmlElement)
                    {
                        XmlElement TempEle = (XmlElement)XMLNodeObj;
                        strMenuStyle = TempEle.GetAttribute(@"style");

                        string strMenuColor = TempEle.GetAttribute(@"color");
                        // A missing color attribute leaves 0; a non-numeric value throws
                        // FormatException, which the catch below turns into false while
                        // strMenuStyle already holds the style.
                        if (strMenuColor != "")
                            nMenuColor = int.Parse(strMenuColor);

                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch(Exception)
            {
                // Load, XPath and parse errors all end as false instead of propagating.
                return false;
            }
            finally
            {
                xmldoc = null;
            }
        }

        #region "变量--Variable"
        /// <summary>
        /// MenuPubClass的单子
        /// </summary>
        private static volatile MenuPubClass s_Instance = null;

        /// <summary>
        /// 定义一个标识确保线程同步
        /// </summary>
        private static Object s_LockObject = new Object();
        #endregion
    }
}
