/*
 * Sets up a multi-query form for the CQRA12 transaction in RMB with no account type filter,
 * running that setup when the form loads.
 */
using System.Windows.Forms;
using ElbeMex;
using pubField;
using ZenbeNor;
using DalmeLia;
using BaseFormDll;
using PubControl;
using VirFundPool;


namespace VirFundPool
{
    public partial class FrmQryPoolAcctProPerty : ElbeMex.FrmMultiQry
    {
        public FrmQryPoolAcctProPerty()
        {
            InitializeComponent();
        }

        #region "IChanelControl重载部分"
        /// <summary>
        /// Transaction code, currency and account type are set on the base form before base.Init
        /// runs.
        /// </summary>
        public override void Init()
        {
            base.TransCode = interFaceDef.CQRA12;
            base.CurType = pubField.ICCCurDef.RMB;
            base.AcctType = "";
            this.lstRecv.TransCode = interFaceDef.CQRA12;
            base.Init();
        }

        private void FrmQryPoolAcctProPerty_Load(object sender, System.EventArgs e)
        {
            Init();
        }

        #endregion
    }
}
