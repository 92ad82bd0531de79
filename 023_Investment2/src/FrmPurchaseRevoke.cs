/*
 * Builds the messages for a form that lists revocable subscription trades and revokes the one
 * selected. Loading the form calls Init, which sets the query and revoke transaction codes and
 * then runs the base initialisation. MakePackage adds two query fields to the base query message.
 * MakePackageCancel fills the revoke message from the row selected in lstRecv and from the reason
 * typed in txtRevoke. ClearCtrl empties that reason box.
 */
#region 公共命名空间
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using DataPool;
using pubField;
using ElbeMex;
using TransStrategy;
using PubControl;
using DalmeLia;

#endregion

namespace Investment2
{
    #region
    /// <summary>
    /// 功能说明：申购撤销
    /// </summary>
    #endregion
    public partial class FrmPurchaseRevoke : FrmRedeemBase
    {
        #region
        public TextBoxX txtRevoke;
        public LabelX labelX1;
        public LabelX labelX2;
        private PanelEx panelEx2;

        public FrmPurchaseRevoke()
        {
            InitializeComponent();
        }
        #endregion

        #region
        //初始化定义
        public override void Init()
        {
            // Both codes are set before base.Init runs, so the base setup already sees them.
            TransCode = "CQRA66";//查询交易类型                          
            TransCodeSubmit = "CFRT47";//撤销交易类型

            base.Init();
        }
        /// <summary>
        /// 查询报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            // The base message is built first, and these two fields are then inserted into it.
            base.MakePackage();

            OperXmlObj.insertXmlNode(pubGlobDef._PDS_QRYTYPE, "1", OperClass.InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._PDS_AGREEMENTNO, "", OperClass.InsertModeType.EnableDouble);

            return true;
        }

        /// <summary>
        /// 申购撤销报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackageCancel()
        {
            // The base message is built first; the updates below then overwrite its values with
            // the selected row's fields.
            base.MakePackageCancel();

            OperXmlObj.updateXmlNode(pubGlobDef._PDS_PRODUCTNAME,DataImportDefault.GetFieldByNames("ProductName", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_UNTPRICE, DataImportDefault.GetFieldByNames("UntPrice", lstRecv.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_REVOKE, txtRevoke.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._PDS_SUBFEE, DataImportDefault.GetFieldByNames("Change", lstRecv.SelectedIndex));
            // When SubCcy is "01" or empty, both amount nodes take CashAmt; for any other value
            // they take RmtAmt. In either branch, _PDS_CASHAMT is read from CsDataImportObj and
            // _AMT from DataImportDefault.
            if (CsDataImportObj.GetFieldByNames("SubCcy", lstRecv.SelectedIndex) == "01" || CsDataImportObj.GetFieldByNames("SubCcy", lstRecv.SelectedIndex) == "")
            {
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, CsDataImportObj.GetFieldByNames("CashAmt", lstRecv.SelectedIndex));
                OperXmlObj.updateXmlNode(pubGlobDef._AMT, DataImportDefault.GetFieldByNames("CashAmt", lstRecv.SelectedIndex));
            }
            else
            {
                OperXmlObj.updateXmlNode(pubGlobDef._PDS_CASHAMT, CsDataImportObj.GetFieldByNames("RmtAmt", lstRecv.SelectedIndex));
                OperXmlObj.updateXmlNode(pubGlobDef._AMT, DataImportDefault.GetFieldByNames("RmtAmt", lstRecv.SelectedIndex));
            }
            return true;
        }

        //清空数据
        protected override void ClearCtrl() 
        {
            txtRevoke.Text = "";
        }
        #endregion

        private void FrmPurchaseRevoke_Load(object sender, EventArgs e)
        {
            // The form sets up its transaction codes only through this Load handler.
            Init();
        }
    }
}
