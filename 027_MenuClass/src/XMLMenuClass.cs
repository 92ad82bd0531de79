/*
 * Picks the menu class for the product edition named in the menu style file that FormMainInfo
 * points to. The edition name is read once and cached in strEdt. GetMenuClass maps it to one of
 * two singleton menu classes, and ProductEdition exposes the raw name.
 */
using System;
using System.Xml;
using System.Windows.Forms;

namespace MenuClass
{
    public class XMLMenuClass
    {
        protected XmlDocument m_Xmldoc = null;
        #region  定义类的构造方法、析构方法和类的单件模式
        ~XMLMenuClass()
        {
            m_Xmldoc = null;
            s_LockObject = null;
            s_Instance = null;
        }

        /// <summary>
        /// 将构造函数定义为Private以防止其它对象创建这个类的实例
        /// </summary>
        private XMLMenuClass()
        {
        }
        /// <summary>
        /// 定义一个静态变量来保存类的实例
        /// </summary>
        private volatile static XMLMenuClass s_Instance = null;
        private static object s_LockObject = new object();
        /// <summary>
        /// 定义一个共有的静态变量属性值
        /// </summary>
        public static XMLMenuClass Instance
        {
            get
            {
                // Takes the lock on every access, not only when the instance is first created.
                lock (s_LockObject)
                {
                    if (s_Instance == null)
                    {
                        s_Instance = new XMLMenuClass();
                    }
                }
                return s_Instance;
            }
        }
        #endregion 类的构造方法和类的单件模式定义完毕
        
        string strEdt = "";
        private void GetStrEdt()
        {
            // An empty value means the name has not been read yet, so a file without an edition
            // name is loaded again on each call.
            if (strEdt != "")
            {
                return;
            }
            FormMainInfo frmMainInfo = FormMainInfo.Instance;
            XmlDocument docTemp = new XmlDocument();
            docTemp.Load(frmMainInfo.MenuStyleFileName);
            // Finds the first edition element directly under any menu element in the document;
            // GetAttribute returns an empty string when the attribute is absent.
            XmlNode nodeEdt = docTemp.SelectSingleNode("descendant::menu/edition");
            if (nodeEdt != null)
            {
                if (nodeEdt is XmlElement)
                {
                    XmlElement xeEdt = (XmlElement)nodeEdt;
                    strEdt = xeEdt.GetAttribute("name");
                }
            }
        }

        public XmlMenuAbsClass GetMenuClass()
        {
            try
            {
                GetStrEdt();
                
                // Only the two exact edition names select a class; any other value, or any
                // exception while loading the file, gives null.
                if (strEdt == "公网")
                {
                    return XMLCmiMenuClass.Instance;
                }
                else if (strEdt == "专线")
                {
                    return XMLCmeMenuClass.Instance;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string ProductEdition
        {
            get
            {
                // Unlike GetMenuClass, this does not catch errors from loading the style file, so
                // they reach the caller.
                Instance.GetStrEdt();
                
                return Instance.strEdt;
            }
        }
    }
}
