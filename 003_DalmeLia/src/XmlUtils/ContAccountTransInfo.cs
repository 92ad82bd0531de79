/*
 * Carries the same debit account, province and currency properties and /ap/Cmp paths as
 * AccountTransInfo, but builds on ContTransactionInfo so it can also hold continuation fields.
 */
namespace DalmeLia.XmlUtils
{
    public class ContAccountTransInfo : ContTransactionInfo
    {
        private string cmpAccountNo;
        private string cmpProvince;
        private string cmpCurrency;
        /// <summary>
        /// The mapping that ObjectInfoCache builds for this type also picks up inherited public
        /// properties such as ContLast and ContFlag.
        /// </summary>
        [TransNode("/ap/Cmp/DbAccNo")]
        public string DbAccountNo
        {
            get { return cmpAccountNo; }
            set { cmpAccountNo = value; }
        }

        [TransNode("/ap/Cmp/DbProv")]
        public string DbProvince
        {
            get { return cmpProvince; }
            set { cmpProvince = value; }
        }
        [TransNode("/ap/Cmp/DbCur")]
        public string DbCurrency
        {
            get { return cmpCurrency; }
            set { cmpCurrency = value; }
        } 
    }
}
