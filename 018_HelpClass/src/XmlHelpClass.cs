/*
 * Keeps one shared instance that loads a help XML file on first use and writes text looked up from
 * it into two DotNetBar labels, one for form help and one for control help. Callers must assign
 * FormHelp or CtrlHelp first; until then the matching show method returns false without touching
 * the file. Both show paths share one OperXml loader, so whichever runs first loads the file for
 * both. After the text is set, the label's grandparent container is refreshed so the new text is
 * drawn.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using OperClass;
namespace HelpClass
{
    public class XmlHelpClass
    {
        /// <summary>
        /// Shared by both show paths and created lazily by whichever runs first; it is assigned
        /// before ImportXml runs, so it stays set even when the import returns false.
        /// </summary>
        protected OperXml OperXmlObj = null;
        private LabelItem FormHelpText = null;
        private LabelItem CtrlHelpText = null;

        /// <summary>建立单例模式，声明为volatile，确保所有线程同一Instance实例</summary>
        private static volatile XmlHelpClass s_Instance = null;
        /// <summary>建立单例模式，构造函数为private，确保无法外部调用</summary>
        private XmlHelpClass()
        {
        }

        /// <summary>
        /// Only drops the loader reference; the labels are not touched.
        /// </summary>
        ~XmlHelpClass()
        {
            OperXmlObj = null;
        }
        //建立单例模式，创建一个loca对象，确保所有线程访问他时进行线程同步，保证了线程安全
        private static object s_LockObject = new object();
        /// <summary>单例模式声明获取该类唯一实例的属性，采取了lazy initializtion和线程安全
        /// </summary>
        public static XmlHelpClass Instance
        {
            get
            {
                // The lock is taken on every read, so at most one instance is ever created even
                // when threads race on first access.
                lock (s_LockObject)  //线程安全
                {
                    if (s_Instance == null) //检查是否存在XmlHelpClass类的实例，需要的话创建一个实例
                    {
                        s_Instance = new XmlHelpClass();
                    }
                }
                return s_Instance;//将创建好的实例返回
            }
        }

        /// <summary>
        /// 要显示的窗体帮助文件
        /// </summary>
        public LabelItem FormHelp
        {
            get { return FormHelpText; }
            set { FormHelpText = value; }
        }

        /// <summary>
        /// 要显示的控件帮助文件
        /// </summary>
        public LabelItem CtrlHelp
        {
            get { return CtrlHelpText; }
            set { CtrlHelpText = value; }
        }

        /// <summary>
        /// 帮助文件的文件名称
        /// </summary>
        public string HelpFileName
        {
            // Plain concatenation with no separator added, so EtcPath must already end with a path
            // separator.
            get { return PublicClass.Globals.EtcPath + "Help.xml"; }
        }

        /// <summary>
        /// 显示指定节点下的窗体帮助信息
        /// </summary>
        /// <param name="ParentNodeXPath"></param>
        /// <param name="NodeName"></param>
        /// <returns></returns>
        private bool ShowFormHelp(string ParentNodeXPath, string NodeName)
        {
            // With no label attached there is nowhere to show text, so the file is not loaded at
            // all.
            if (FormHelp == null)
            {
                return false;
            }

            if (OperXmlObj == null)
            {
                try
                {
                    OperXmlObj = new OperXml();
                    if (!OperXmlObj.ImportXml(HelpFileName))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            try
            {
                string nodeText = OperXmlObj.getXmlNodeText(ParentNodeXPath, NodeName);

                // A missing node comes back as the ErrorText sentinel and is mapped to an empty
                // string, so the label is cleared rather than showing that sentinel.
                if (nodeText == OperXml.ErrorText)
                {
                    nodeText = "";
                }

                FormHelp.Text = nodeText;
                // The label itself is not repainted here; its grandparent container is refreshed
                // so the change appears.
                FormHelp.Parent.Parent.Refresh();

                return true;
            }
            catch (Exception)
            {
                // On a lookup failure the label is cleared so help text from the previous form
                // does not stay on screen.
                FormHelp.Text = "";
                FormHelp.Parent.Parent.Refresh();
                return false;
            }
        }

        /// <summary>
        /// 显示窗体帮助信息
        /// </summary>
        /// <param name="FormName"></param>
        public void ShowFormHelp(string FormName)
        {
            // Form help entries sit under /help/formhelp, with FormName passed as the node name.
            ShowFormHelp("/help/formhelp", FormName);
        }
        /// <summary>
        /// Each link in the chain is checked, so calling this before a label is attached to a
        /// container does nothing.
        /// </summary>
        public void Refresh() { if (FormHelp != null && FormHelp.Parent != null && FormHelp.Parent.Parent != null) FormHelp.Parent.Parent.Refresh(); }

        /// <summary>
        /// 显示指定节点下的控件帮助信息
        /// </summary>
        /// <param name="ParentNodeXPath"></param>
        /// <param name="NodeName"></param>
        /// <returns></returns>
        private bool ShowCtrlHelp(string ParentNodeXPath, string NodeName)
        {
            if (CtrlHelp == null)
            {
                return false;
            }

            // Unlike the form path, this also reloads when the loader exists but holds no
            // document, for example after a failed import.
            if (OperXmlObj == null || OperXmlObj.pubXmlDoc == null)
            {
                try
                {
                    OperXmlObj = new OperXml();
                    if (!OperXmlObj.ImportXml(HelpFileName))
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            try
            {
                string nodeText = OperXmlObj.getXmlNodeText(ParentNodeXPath, NodeName);

                if (nodeText == OperXml.ErrorText)
                {
                    nodeText = "";
                }

                CtrlHelp.Text = nodeText;
                CtrlHelp.Parent.Parent.Refresh();

                return true;
            }
            catch (Exception)
            {
                CtrlHelp.Text = "";
                CtrlHelp.Parent.Parent.Refresh();
                return false;
            }
        }

        /// <summary>
        /// 显示窗体控件帮助信息
        /// </summary>
        /// <param name="CtrlName"></param>
        public void ShowCtrlHelp(string CtrlName)
        {
            // Control help entries sit under /help/ctrlhelp, with CtrlName passed as the node
            // name.
            ShowCtrlHelp("/help/ctrlhelp", CtrlName);
        }
    }
}
