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
            // Cleared before base.Init so the shared query setup runs with an empty transaction
            // code.
            TransCode = "";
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
