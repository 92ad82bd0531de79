/*
 * Configures the shared subscription base form for this screen by setting its query and submit
 * transaction codes. It marks the outgoing package with product type "1" and writes a booking flag
 * taken from checkBoxX5. The RG submit button is enabled only while chkAccept is ticked.
 */
using System;
using System.Windows.Forms;
using pubField;
using BaseFormDll;
using DevComponents.DotNetBar;
using ElbeMex;
 

namespace Investment2
{
    public partial class FrmSubscribe : FrmSubscribeBase
    {
        public FrmSubscribe()
        {
            InitializeComponent();
        }


        public override void Init()
        {
            // TransCode is set before base.Init and TransCodeSubmit after it, so base.Init runs
            // with the new TransCode already in place.
            TransCode = "CQRA71";
            base.Init();
            TransCodeSubmit = "CFRT42";//设置提交的交易代码
        }

        protected override bool MakePackage()
        {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRDTYP, "1");
            return true;
        }


        protected override bool MakePackageRG()
        {
            base.MakePackageRG();
            // The flag is written on every call, "1" when ticked and "0" otherwise, so the node
            // never keeps a stale value.
            if (checkBoxX5.Checked)
                OperXmlObj.updateXmlNode(pubGlobDef._CHANNEL_BOOKINGFLAG, "1");
            else
                OperXmlObj.updateXmlNode(pubGlobDef._CHANNEL_BOOKINGFLAG, "0");
            return true;
        }

        private void FrmSubscribe_Load(object sender, EventArgs e)
        {

            this.Init();
        }

        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAccept.Checked == true)
            {
                this.btnRGSubmit.Enabled = true;
            }
            else
            {
                this.btnRGSubmit.Enabled = false;
            }
        }

        
        protected override void ClearCtrl()
        {
            base.ClearCtrl();
            // Resets the booking checkbox along with the controls the base clears.
            this.checkBoxX5.Checked = false;
        }        
    }
}
