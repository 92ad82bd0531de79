/*
 * Sets up an inherited multi-query form for the CQRAC2 transaction. On Load, Init assigns the
 * transaction code, currency type and account type, then runs the base Init. On Shown, three
 * buttons are aligned against the submit button.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using PubControl;
using pubField;
using OperClass;
using DalmeLia;
using DevComponents.DotNetBar;
using ZenbeNor;
using DevComponents.DotNetBar.Controls;

namespace VirtualAcct
{
    public partial class FrmNewQryVirInfo : FrmMultiQry
    {
        public FrmNewQryVirInfo()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            TransCode = "CQRAC2";
            this.CurType = "01";
            this.AcctType = "1";
            this.lstRecv.TransCode = "CQRAC2";
            // Runs after the assignments above, so base setup starts with them in place.
            base.Init();
        }

        private void FrmNewQryVirInfo_Load(object sender, EventArgs e)
        {
            this.Init();
        }

        private void FrmNewQryVirInfo_Shown(object sender, EventArgs e)
        {
            base.AlignControlsLeftToSubmit(btnAcctSeck, buttonX1, btnImport);
        }
    }
}
