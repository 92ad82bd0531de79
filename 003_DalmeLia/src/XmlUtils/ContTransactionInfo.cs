/*
 * Base class for transactions whose results come in parts: ContLast holds the position node,
 * ContFlag the received flag that says more remains, and HasNext reads that flag; EnableContFetch
 * and ContLastField have no TransNode tag, so the XML mapping skips them.
 */
namespace DalmeLia.XmlUtils
{
    /// <summary>
    /// 需要续传的交易信息
    /// </summary>
    public class ContTransactionInfo : TransactionInfo
    {
        private string contLast;
        private string contFlag;
        private string contLastField;
        private bool enabledContFetch;
        /// <summary>
        /// 存续期获取位置标志
        /// </summary>
        [TransNode("/ap/Cme/ContLast")]
        public string ContLast
        {
            get { return contLast; }
            set { contLast = value; }
        }
        /// <summary>
        /// 存续期续传标志
        /// </summary>
        [TransNode("/ap/Cme/ContFlag", TransNodeType = TransNodeType.RecvDataNode)]
        public string ContFlag
        {
            get { return contFlag; }
            set { contFlag = value; }
        }
        /// <summary>
        /// 是否支持存续期续传
        /// </summary>
        public bool EnableContFetch
        {
            get { return this.enabledContFetch; }
            set { this.enabledContFetch = value; }
        }

        public bool HasNext
        {
            // Only the exact string "1" counts; null, empty or any other value means there is no
            // further part.
            get { return this.ContFlag == "1"; }
        }
        /// <summary>
        /// 续传位置
        /// </summary>
        public string ContLastField
        {
            get { return this.contLastField; }
            set { this.contLastField = value; }
        }
    }
}
