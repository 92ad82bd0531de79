/*
 * Adapts the shared subscription form to this screen: loading the form runs Init, which sets this
 * form's transaction codes before the base initialization; the package is marked with product type
 * "2"; and the submit button is enabled only while both declaration checkboxes are ticked.
 */
using System;
using System.Windows.Forms;
using DalmeLia;
using pubField;
using ElbeMex;

namespace Investment2
{
    /// <summary>
    /// 申购
    /// </summary>
    public partial class FrmPurchase : FrmSubscribeBase
    {
        public DevComponents.DotNetBar.LabelX labelX5;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkAccept2;
       

        public FrmPurchase()
        {
            InitializeComponent();
        }

        #region 公共函数

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            //set
            TransCode = "CQRA71";
            TransCodeSubmit = "CFRT46";

            // The codes are assigned before base.Init so they are already set when it runs.
            base.Init();
        }

        protected override bool MakePackage()
        {
            // The base builds the package first, then the product-type node is updated to "2".
            base.MakePackage();
            //产品类型(1-定期存款\2-理财型)
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRDTYP, "2");
            return true;
        }

        #endregion

        #region 窗体控件事件
        private void FrmPurchase_Load(object sender, EventArgs e)
        {
            Init();
        }
        #endregion


        private void chkAccept_CheckedChanged(object sender, EventArgs e)
        {
            // Both checkboxes share this handler, so a change to either one re-checks the pair.
            if (chkAccept.Checked && chkAccept2.Checked)
            {
                btnRGSubmit.Enabled = true;
            }
            else
            {
                btnRGSubmit.Enabled = false;
            }
        }

        protected override void ClearCtrl()
        {
            base.ClearCtrl();
            // If chkAccept2 was ticked, clearing it raises CheckedChanged, which disables the
            // submit button.
            chkAccept2.Checked = false;
        }
    }
}
