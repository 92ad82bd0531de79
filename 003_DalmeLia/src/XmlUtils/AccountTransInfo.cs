/*
 * Adds the debit account number, province and currency to TransactionInfo, each property tagged
 * with the XPath under /ap/Cmp that it maps to.
 */
namespace DalmeLia.XmlUtils
{
    public class AccountTransInfo : TransactionInfo
    {
        private string cmpAccountNo;
        private string cmpProvince;
        private string cmpCurrency;
        /// <summary>
        /// The fields are named cmp, but ObjectInfoCache maps the properties and their Db paths,
        /// not the fields.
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
