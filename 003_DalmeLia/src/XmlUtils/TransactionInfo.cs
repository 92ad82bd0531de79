/*
 * Holds the fields shared by every transaction message: the transaction code sent out, and the
 * record number, response head and private-data nodes read back from a reply.
 */
namespace DalmeLia.XmlUtils
{
    public class TransactionInfo
    {
        /*  send  */
        #region 通用数据
        private string transCode;
        [SendTransNode("/ap/TransCode")]
        public string TransCode
        {
            get
            {
                return transCode;
            }
            set
            {
                transCode = value;
            }
        }

        /// <summary>
        /// This property shares the transCode field with TransCode, so setting either changes both,
        /// and the same value is written to /ap/TransCode and /ap/CCTransCode.
        /// </summary>
        [SendTransNode("/ap/CCTransCode")]
        public string CCTransCode
        {
            get { return transCode; }
            set { transCode = value; }
        }

        #endregion

        /*  receive  */
        #region 返回的通用数据
        private string respPrvData, respPrvData1, recordNum;

        /// <summary>
        /// This property has no attribute, so the mapper ignores it. It prefers RespPrvData1 when
        /// that is non-empty; for example, RespPrvData1 "" and _RespPrvData "A" give "A".
        /// </summary>
        public string RespPrvData
        {
            get { return string.IsNullOrEmpty(RespPrvData1) ? _RespPrvData : RespPrvData1; }
        }

        [RecvTransNode("/ap/Cme/RecordNum")]
        public string RecordNum
        {
            get { return recordNum; }
            set { recordNum = value; }
        }
        private string respHead;
        [RecvTransNode("/ap/Cme/RespHead")]
        public string RespHead
        {
            get { return respHead; }
            set { respHead = value; }
        }
        /// <summary>
        /// Although internal, this property is filled by the mapper because it looks up non-public
        /// setters.
        /// </summary>
        [RecvTransNode("/ap/Cmp/RespPrvData")]
        internal string _RespPrvData
        {
            get { return respPrvData; }
            set { respPrvData = value; }
        }
        [RecvTransNode("/ap/Cmp/RespPrvData1")]
        internal string RespPrvData1
        {
            get { return respPrvData1; }
            set { respPrvData1 = value; }
        }


        #endregion
    }
}
