using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using pubControl;
using PubTransaction;
using PubQueryForm;
using CsbReportPrint;
using System.Security.Cryptography;
using pubDataPool;
using pubClass;
using pubBaseFormInherit;
using CsbReportWebForm;
using pubXml;
using BaseFormDll;
using pubForm;
using pubTable;

namespace SubElledorTrade
{
    public partial class FrmQryReceiv : FrmQryExpenseInherit
    {
        public FrmQryReceiv()
        {
            InitializeComponent();
        }

        protected override bool MakePackage()
        {
            base.MakePackage();

            // "3" marks the request as a collections query. It is written after base.MakePackage
            // so it lands in the package the base just built.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_PERSONALFLAG, "3");
            return true;
        }

        private void FrmQryReceiv_Load(object sender, EventArgs e)
        {
            base.Init();
        }
    }
}
