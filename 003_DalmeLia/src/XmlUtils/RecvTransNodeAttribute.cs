using System;

namespace DalmeLia.XmlUtils
{
    [AttributeUsage(AttributeTargets.Property)]
    public class RecvTransNodeAttribute : TransNodeAttribute
    {
        /// <summary>
        /// Shorthand for a TransNodeAttribute at the given XPath whose type is set to RecvDataNode.
        /// </summary>
        public RecvTransNodeAttribute(string xpath)
            : base(xpath)
        {
            this.TransNodeType = TransNodeType.RecvDataNode;
        }
    }
}
