/*
 * Marks a property with an XPath, an optional default value and a node type that starts as
 * SendAndRecvDataNode, all read back through its properties.
 */
using System;

namespace DalmeLia.XmlUtils
{
    /// <summary>
    /// 传送单节点特性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class TransNodeAttribute : Attribute
    {
        private string xpath;
        private string defaultValue;

        /// <summary>
        /// Chains to the two-argument constructor, so DefaultValue is null when no default is
        /// given.
        /// </summary>
        public TransNodeAttribute(string xpath)
            : this(xpath, null)
        {
        }

        /// <summary>
        /// Not set by either constructor; it can be overridden through the TransNodeType property,
        /// for example as a named attribute argument.
        /// </summary>
        private TransNodeType nodeType = TransNodeType.SendAndRecvDataNode;

        public TransNodeAttribute(string xpath, string defaultValue)
        {
            this.xpath = xpath;
            this.defaultValue = defaultValue;
        }

        public TransNodeType TransNodeType
        {
            get
            {
                return nodeType;
            }
            set
            {
                nodeType = value;
            }
        }

        public string Xpath
        {
            get
            {
                return this.xpath;
            }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
        }
    }
}
