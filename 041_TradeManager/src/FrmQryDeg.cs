/*
 * Queries a list of records through transaction CQRM12 and shows the details of one record through
 * transaction CQRT27. MakePackage writes the chosen debit account, bill type, date range and pay
 * flag into the main request. Clicking a result row points TCQRT27's check, package and display
 * delegates at this form's CQRT27 methods, then submits it. The reply is copied into the read-only
 * detail panels. Init, run from Load, creates TCQRT27, so a row click depends on the form having
 * loaded first.
 */
using System;
using PubData = System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DalmeLia;
using pubField;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TransStrategy;

namespace TradeManager
{
    public partial class FrmQryDeg : TradeManager.FrmTicketBase
    {
        public FrmQryDeg()
        {
            InitializeComponent();
        }

        private void FrmQryDeg_Load(object sender, EventArgs e)
        {
            Init();
        }

        public override void Init()
        {
            // The base initialisation runs first, and the transaction code is set after it. The
            // grid is then given the same code.
            base.Init();
            TransCode = "CQRM12";

            lstRecv.TransCode = TransCode;
             MsgTyp = "1005";//CQRM12发送报文类型
            TCQRT27 = CreateTransStrategyInstance("CQRT27");
        }

        /// <summary>
        /// 组织主单据报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            base.MakePackage();

            //交易代码
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, MsgTyp);
 
            // Province, account number and currency are all read from Account's row at the combo's
            // selected index, so the combo's items must be in the same order as Account's rows.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur",cmbDbAcct.SelectedIndex));

            OperXmlObj.updateXmlNode(pubGlobDef._BILLTYP, ucBillType.GetDictKey());
            // Each date is formatted as a four-digit year, a two-digit month and a two-digit day,
            // separated by hyphens.
            OperXmlObj.updateXmlNode(pubGlobDef._TRUDATFR, txtStartDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._TRUDATTO, txtEndDate.Value.ToString("yyyy-MM-dd"));
            OperXmlObj.updateXmlNode(pubGlobDef._PAYFLG, ucPayFlg.GetDictKey());
            // This node is reset to an empty string each time the main package is built.
            OperXmlObj.updateXmlNode(pubGlobDef._CME_CONTLAST, "");
           
            return true;
        }
      
        #region CQRT27报文组织处理

        /// <summary>
        /// Check step for CQRT27. When no grid row is selected (SelectedIndex below zero), it shows
        /// a prompt and returns false.
        /// </summary>
        bool CheckDateCQRT27()
        {
            if (lstRecv.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectOneRecord, pubDlgInfo.mt_Information, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same debit account fields as the main query, plus the IdNb of the selected grid
        /// row. The transaction code and message type are fixed literals here, not the values set
        /// in Init.
        /// </summary>
        bool MakePackageCQRT27()
        {
            TCQRT27.MakePackage();

            //交易代码
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRT27");
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, "1007");
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetFieldByNames("Prov", cmbDbAcct.SelectedIndex));
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetFieldByNames("AccNo", cmbDbAcct.SelectedIndex));
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetFieldByNames("Cur", cmbDbAcct.SelectedIndex));
            TCQRT27.OperXmlObj.updateXmlNode(pubGlobDef._IDNB, CsDataImportObj.GetFieldByNames("IdNb", lstRecv.SelectedIndex));

            return true;
        }

        bool ShowMessageCQRT27()
        {
            txtIdNb.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._IDNB);
            // The reply carries a dictionary key, which is turned into its display text. The combo
            // is then locked so it can't be edited.
            ucBillTyp.SetDictTextByKey(TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._BILLTYP));
            ucBillTyp.Enabled = false;
            txtBillAmt.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._BILLAMT);

            txtIssDat.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._ISSDAT);
            txtDueDat.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._DUEDAT);

            txtFrAccNo.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._FRACCNO);
            txtFrName.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._FRNAM);

            // The acceptor panel is filled from the reply's FR bank nodes. AcepName gets the bank
            // address node, matching the address label beside it.
            txtAcepOpBnk.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNK);
            txtAcepOpBnkNam.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNKNAM);
            AcepName.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._FROPBNKADDR);

            txtToAccNo.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._TOACCNO);
            ToName.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._TONAM);
            txtToOpBnk.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._TOOPBNK);
            txtToOpBnkNam.Text = TCQRT27.OperXmlObj.getXmlNodeText(pubGlobDef._TOOPBNKNAM);
 
            return true;
        }

        #endregion

        /// <summary>
        /// 明细查询
        /// </summary>
        private void lstRecv_UcCellClick(object sender, DataGridViewCellEventArgs e)
        {
            //获取交易属性
            InitTransAttribute(TCQRT27);

            // The three delegates are assigned again on every click, replacing any set earlier,
            // before Submit runs them.
            TCQRT27.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDateCQRT27);
            TCQRT27.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT27);
            TCQRT27.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT27);

            TCQRT27.Submit();
        }


    }
}
