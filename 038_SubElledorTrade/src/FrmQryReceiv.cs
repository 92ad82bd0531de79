/*
 * Query form built on the inherited expense-query form; its package is the base package with the
 * personal-flag node set to "3", and loading the form runs the base Init.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Security.Cryptography;
using BaseFormDll;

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

            // Runs after base.MakePackage, so this value replaces whatever the base wrote to that
            // node.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_PERSONALFLAG, "3");
            return true;
        }

        private void FrmQryReceiv_Load(object sender, EventArgs e)
        {
            base.Init();
        }
    }
}
