/*
 * Maps menu IDs to form type names read from plugins.xml under Globals.EtcPath, and resolves an ID
 * to a Type on request. The map is built lazily under a lock on first use of MenuIDTypeMapping and
 * can be rebuilt by ReloadAllPlugins. A missing file leaves the map empty.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

using OperClass;
using PublicClass;

namespace MenuClass
{
    class PluginLoader
    {
        /// <summary>
        /// MenuID到窗体类型的映射
        /// </summary>
        private Dictionary<string , string> menuIdTypeMapping;

        #region private object syncObj = new object();
        /// <summary>
        /// GetConfigFromRcFile方法使用的同步锁
        /// </summary>
        private volatile object syncObj = new object();
        #endregion

        #region private static PluginLoader instance = new PluginLoader();
        /// <summary>
        /// 菜单插件加载器实例
        /// </summary>
        private static PluginLoader instance = new PluginLoader();

        /// <summary>
        /// 菜单插件加载器实例只读属性
        /// </summary>
        public static PluginLoader Instance
        {
            get
            {
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// MenuIDTypeMapping只读属性
        /// </summary>
        private Dictionary<string, string> MenuIDTypeMapping
        {
            get
            {
                if (menuIdTypeMapping == null)
                {
                    lock (syncObj)
                    {
                        // The field is assigned before LoadAllPlugins runs, so that method's own
                        // reads of this property return the new dictionary instead of starting
                        // another load.
                        if (menuIdTypeMapping == null)
                        {
                            menuIdTypeMapping = new Dictionary<string, string>();
                            LoadAllPlugins();
                        }
                    }
                }
                return menuIdTypeMapping;
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PluginLoader()
        {
        }

        /// <summary>
        /// 取得菜单对应的窗体类型
        /// </summary>
        /// <param name="menuID">菜单ID</param>
        /// <returns>菜单对应的窗体类型</returns>
        public Type GetFormType(string menuID)
        {
            Type formType = null;
            if (MenuIDTypeMapping.ContainsKey(menuID))
            {
                // Type.GetType returns null when the name cannot be resolved, so both unknown IDs
                // and unresolvable type names give null.
                formType =  Type.GetType(MenuIDTypeMapping[menuID]);
            }
            return formType;
        }

        /// <summary>
        /// 重新加载所有菜单插件
        /// </summary>
        public void ReloadAllPlugins()
        {
            // When the map was never built, LoadAllPlugins builds it through the property on its
            // first read. Its own pass then adds nothing new, because existing IDs are skipped.
            if (menuIdTypeMapping != null)
            {
                menuIdTypeMapping.Clear();
            }
            LoadAllPlugins();
        }

        /// <summary>
        /// 加载所有菜单插件
        /// </summary>
        private void LoadAllPlugins()
        {
            // The path is plain string concatenation, so EtcPath must already end with a directory
            // separator.
            if (!File.Exists(Globals.EtcPath + "plugins.xml"))
            {
                return;
            }
            OperClass.OperXml xml = new OperXml();
            xml.ImportXml(Globals.EtcPath + "plugins.xml");
            XmlNodeList nodes = xml.GetNodeList("/plugins/plugin");
            foreach (XmlNode node in nodes)
            {
                string menuID = node.Attributes["menuid"].Value;
                string menuType = node.Attributes["type"].Value;
                // An empty menuid stops loading with an XmlException; entries taken from earlier
                // nodes stay in the map.
                if (string.IsNullOrEmpty(menuID))
                {
                    throw new XmlException("节点menuid必需存在且其值不能为空");
                }
                // The first occurrence of an ID wins and later duplicates are ignored; the type
                // value is stored without any check.
                if (!MenuIDTypeMapping.ContainsKey(menuID))
                {
                    MenuIDTypeMapping.Add(menuID , menuType);
                }
            }
        }
    }
}
