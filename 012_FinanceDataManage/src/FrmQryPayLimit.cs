/*
 * Adds a start and end date to the inherited account query: the constructor sets the transaction
 * code, and the package gets both dates after the base builds it.
 */
using System.Windows.Forms;
using ElbeMex;
using pubField;
using DalmeLia;
using ZenbeNor;
using System;

namespace FinanceDataManage
{
    public partial class FrmQryPayLimit : ElbeMex.FrmQryAcctInherit
    {
        public FrmQryPayLimit()
        {
            InitializeComponent();
            TransCode = "CQRA03";
        }

        protected override bool MakePackage()
        {
            // A base failure aborts before any date is written.
            if (!base.MakePackage())
                return false;
            // For example, 8 April 2008 is written as 20080408.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE, txtStartDate.Value.ToString("yyyyMMdd"));
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_ENDDATE, txtEndDate.Value.ToString("yyyyMMdd"));
            return true;
        }

        private void FrmQryPayLimit_Load(object sender, EventArgs e)
        {
            base.Init();
        }
    }
}
