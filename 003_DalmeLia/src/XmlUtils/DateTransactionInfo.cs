/*
 * Adds start and end dates to the base transaction fields, which are written to the /ap/Corp nodes
 * when the object is serialized.
 */
namespace DalmeLia.XmlUtils
{
    public class DateTransactionInfo : TransactionInfo
    {
        /// <summary>
        /// The properties below store plain strings and do no formatting, so callers must supply
        /// eight digits: year, then month, then day.
        /// </summary>
        public const string DateFormat = "yyyyMMdd";

        #region 通用数据

        private string startDate;

        [SendTransNode("/ap/Corp/StartDate")]
        public string StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private string endDate;

        [SendTransNode("/ap/Corp/EndDate")]
        public string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        #endregion
    }
}
