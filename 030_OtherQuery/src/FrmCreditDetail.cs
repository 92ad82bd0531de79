/*
 * Query form for transaction CQRA33, built on FrmQryAcctInherit. The base form sends the request,
 * and this class adds a start date, an end date and a credit code chosen from a dictionary combo
 * box.
 */
using System;
using System.Windows.Forms;
using ZenbeNor;
using PubControl;
using ElbeMex;
using pubField;
using DevComponents.DotNetBar;

namespace OtherQuery
{
    public partial class FrmCreditDetail : FrmQryAcctInherit
    {
        public FrmCreditDetail()
        {
           
            InitializeComponent(); 
        }
        public override void Init()
        {
			
			base.TransCode = "CQRA33";
			txtStartDate.Value = System.DateTime.Now;
            txtEndDate.Value = System.DateTime.Now;
            // The transaction code is set before base.Init, which presumably reads it; both dates
            // default to today.
            base.Init();
        }
        protected override bool MakePackage()
        {						
			base.MakePackage();
            //5.起始日期送24子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, txtStartDate.Value.ToString("yyyyMMdd"));
            //6.终止日期送25子包 8位字符串
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, txtEndDate.Value.ToString("yyyyMMdd"));
            // GetDictKey supplies the dictionary key of the chosen credit entry, not the displayed
            // text.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRDCODE, UcStartCredit.GetDictKey());
			return true;
		}

        private void FrmCreditDetail_Load(object sender, EventArgs e)
        {
            Init();
        }
     
    }
}
