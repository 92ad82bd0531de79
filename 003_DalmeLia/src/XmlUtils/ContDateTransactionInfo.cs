/*
 * A continuation query that carries a start and an end date under /ap/Corp; both are marked
 * SendTransNode, so they are tagged as sent data.
 */
namespace DalmeLia.XmlUtils
{
    public class ContDateTransactionInfo : ContTransactionInfo
    {
        private string startDate;
        private string endDate;
        [SendTransNode("/ap/Corp/StartDate")]
        public string StartDate
        {
            get
            {
                return startDate;
            }
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// Dates are kept as strings exactly as they were set; no format is checked.
        /// </summary>
        [SendTransNode("/ap/Corp/EndDate")]
        public string EndDate
        {
            get
            {
                return endDate;
            }
            set
            {
                endDate = value;
            }
        }
    }
}
