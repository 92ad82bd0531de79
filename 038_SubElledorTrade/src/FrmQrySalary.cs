/*
 * Query form on the inherited expense-query base that only changes the package: after the base
 * package is built, the personal-flag node is set to "1"; loading calls base Init.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Security.Cryptography;
namespace SubElledorTrade
{
    public partial class FrmQrySalary : FrmQryExpenseInherit
    {
        public FrmQrySalary()
        {
            InitializeComponent();
        }
        protected override bool MakePackage()
        {
            //本方法重载 以便生成输入项软件包

            base.MakePackage();

            // Must follow base.MakePackage, whose package this node write overwrites.
            OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_PERSONALFLAG, "1");//写业务类型为工资

            return true;
        }
        private void FrmQrySalary_Load(object sender, EventArgs e)
        {
            base.Init();
        }
    }
}
