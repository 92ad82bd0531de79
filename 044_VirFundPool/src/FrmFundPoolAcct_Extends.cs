using System;
using System.Windows.Forms;
using DalmeLia;
using ElbeMex;
 


namespace VirFundPool
{
    public partial class FrmFundPoolAcct : FrmQryAcctInherit
    {
        public FrmFundPoolAcct()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // Set before base.Init so the shared query setup (account list, grid) uses this code:
            // the pool account properties query.
            TransCode = pubField.interFaceDef.CQRA12;
            base.Init();

        }

        //加载
        private void FrmFundPoolAcct_Load(object sender, EventArgs e)
        {
            // Init runs on Load, after the constructor's layout has finished.
            Init();

        }

    }
}
