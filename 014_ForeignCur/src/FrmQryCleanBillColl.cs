/*
 * Sets up a foreign-currency query form on FrmQryForeignBase. Load calls Init, which gives the
 * summary and detail panels their transaction codes. Each button handler sets InterfaceHead and
 * then hands off to the base handler.
 */
using System;
namespace ForeignCur
{
    public partial class FrmQryCleanBillColl : FrmQryForeignBase
    {
        public FrmQryCleanBillColl()
        {
            InitializeComponent();
            this.AlignControlsLeftToSubmit(btnAcctSeck, btnQryDetail);
        }
        public override void Init()
        {
            base.TransCode = "CARF23";
            this.SimpleTransCode = "CARF23";			
            // base.Init sees CARF23 already set but not the detail code, which is assigned only
            // afterwards.
            base.Init();
            this.DetailTransCode = "CARF07";			
            this.ucSDDetail.TransCode = this.DetailTransCode;
            this.ucSDSimple.TransCode = this.SimpleTransCode;		
        }
        private void FrmQryCleanBillColl_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // The header is set just before the base handler runs, so each button uses its own
            // header.
            this.InterfaceHead = "TrDate|OpCode|Cur|Amt|";
            base.btnSubmit_Click(sender, e);
        }

        protected override void btnQryDetail_Click(object sender, EventArgs e)
        {
            this.InterfaceHead = "1|2|3|4|5|6|7|8|9|10|";
            base.btnQryDetail_Click(sender, e);
        }
    }
}
