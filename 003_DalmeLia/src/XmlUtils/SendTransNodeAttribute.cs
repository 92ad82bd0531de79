using System;

namespace DalmeLia.XmlUtils
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SendTransNodeAttribute : TransNodeAttribute
    {
        /// <summary>
        /// Shorthand for a TransNodeAttribute at the given XPath whose type is set to SendDataNode.
        /// </summary>
        public SendTransNodeAttribute(string xpath)
            : base(xpath)
        {
            this.TransNodeType = TransNodeType.SendDataNode;
        }
    }
}
