/*
 * Passes an XML string through unchanged when the type tag is "ICC"; any other tag gives an empty
 * output, and both methods return true either way. A shared instance is created on first use, and
 * the finalizer clears that static reference.
 */
namespace pubXMLType
{
    /// <summary>
    /// 公用XML文件封包、解包
    /// </summary>
    public class pubXMLType
    {
        private string pvErrMsg = "";
        public string ErrMsg
        {
            get { return pvErrMsg; }
            set { pvErrMsg = value; }
        }


        /// <summary>
        /// Holds the shared instance; set on the first read of Instance and reset to null by the
        /// finalizer.
        /// </summary>
        private static volatile pubXMLType s_Instance = null;

        public static pubXMLType Instance
        {
            get
            {
                if (s_Instance == null)
                {
                    s_Instance = new pubXMLType();
                }

                return s_Instance;
            }
        }

        ~pubXMLType()
        {
            s_Instance = null;
        }

        public pubXMLType() { }


        public bool pubRecvXML(string inXML, out string outXML, string XMLType)
        {
            outXML = "";

            // The comparison is case-sensitive, so "icc" or a null tag leaves outXML empty.
            if (XMLType == "ICC")
            {
                outXML = inXML;
            }


            return true;
        }

        public bool pubSendXML(string inXML, out string outXML, string XMLType)
        {
            outXML = "";

            // Uses the same rule as pubRecvXML: only "ICC" copies the input, and nothing here
            // changes the text.
            if (XMLType == "ICC")
            {
                outXML = inXML;
            }




            return true;
        }

    }

}
