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
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            // Must follow base.MakePackage so the empty transaction code replaces any value the
            // base wrote.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "");
            return true;
        }

        private void FrmQryPayLimit_Load(object sender, EventArgs e)
        {
            base.Init();
        }
    }
}
