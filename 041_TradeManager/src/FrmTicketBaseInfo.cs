/*
 * Drives a pledge application form. Picking a debit account sends a CQRT05 transaction whose reply
 * fills the read-only pledgor fields. Leaving the pledgee bank-number box sends CQRT06, which
 * looks up that bank's name. The confirm button sends TMultiTrans once for each checked row of
 * lstRecv. Each transaction is reset with InitTransAttribute, given delegates from this form, and
 * then sent with Submit. The public bill fields are shared state: the click handler writes them
 * for each row, and MakePackageTMultiTrans reads them.
 */
using System;
using System.Windows.Forms;
using pubField;
using TransStrategy;
using ZenbeNor;
using PubControl;
using DataPool;

namespace TradeManager
{
    public partial class FrmTicketBaseInfo : FrmTicketBase
    {
        /// <summary>
        /// Strategy objects created in Init and reused for every lookup, so the event handlers
        /// depend on Init having run first.
        /// </summary>
        private TransStrategyClass TCQRT05;
        private TransStrategyClass TCQRT06;

		/// <summary>
		/// MultiTransCode and MultiMsgTyp are not assigned in this class; MakePackageTMultiTrans
		/// copies whatever values they hold into the package.
		/// </summary>
		public TransStrategyClass TMultiTrans;
		public string MultiTransCode;
		public string MultiMsgTyp;
		/// <summary>
		/// Bill fields for the row currently being sent; each pass of the confirm loop overwrites
		/// them.
		/// </summary>
		public string IDNB;
		public string AMT;
		public string BILLTYP;
		public string ISSDAT;
		public string DUEDAT;
		public string CPSRNAM;

        public FrmTicketBaseInfo()
        {
            InitializeComponent();
        }

		#region 窗体初始化
        /// <summary>
        /// Calls base.Init first, then sets this form's own TransCode and MsgTyp and creates the
        /// three strategy instances.
        /// </summary>
        public override void Init()
        {
            base .Init();
            TransCode = "CQRM02";
            MsgTyp = "0181";
            TCQRT05 = CreateTransStrategyInstance("CQRT05");
			TCQRT06 = CreateTransStrategyInstance("TCQRT06");
			TMultiTrans = CreateTransStrategyInstance("MultiTransCode");
        }
		#endregion

		#region 数据检查
		/// <summary>
		/// Adds no checks beyond those in the base class.
		/// </summary>
		protected override bool  CheckData()
		{
            if (!base.CheckData()) return false;

    		return  true;
		}
        #endregion

		#region 封包:确认出票人信息
		/// <summary>
		/// Starts from the default package and then overwrites its transaction code and message
		/// type. It adds the debit province, account number and currency, read from Account at the
		/// index of the selected cmbDbAcct item.
		/// </summary>
		private bool  MakePackageCQRT05()
		{
			TCQRT05.MakePackage();
			TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CQRT05");
			TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP,"2002");
			TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV,Account.GetFieldByNames("Prov",cmbDbAcct.SelectedIndex));
			TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO,Account.GetFieldByNames("AccNo",cmbDbAcct.SelectedIndex));
			TCQRT05.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR,Account.GetFieldByNames("Cur",cmbDbAcct.SelectedIndex));
			return true ;
		}
		/// <summary>
		/// Copies the reply into the pledgor fields. ucTyp is disabled so the returned type cannot
		/// be changed by hand.
		/// </summary>
		private bool  ShowMessageCQRT05()
		{
			ucTyp.SetDictTextByKey(TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_TYP));
            ucTyp.Enabled = false;
			txtCpNam.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_NAM);
			txtCpOrgCode.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_ORGCODE);
			txtCpOpBnk.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNK);
			txtCpOpBnkNam.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_OPBNKNAM);
			txtCpConBnk.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNK);
			txtCpConBnkNam.Text =  TCQRT05.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_CONBNKNAM);
			return true ;
		}
		#endregion
		#region 当下拉框改变时
		/// <summary>
		/// Rebinds TCQRT05's delegates on every account change, so each selection sends a fresh
		/// lookup.
		/// </summary>
		private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
		{
            InitTransAttribute(TCQRT05);
			TCQRT05.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT05);
			TCQRT05.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT05);
			TCQRT05.Submit();
		}
		#endregion


		#region 封包:确认银行行号
		/// <summary>
		/// Sends the text typed in txtCbOpBnk as the bank number to look up.
		/// </summary>
		private bool  MakePackageCQRT06()
		{
			TCQRT06.MakePackage();
			TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CQRT06");
			TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP,"2004");
			TCQRT06.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_BNK,txtCbOpBnk.Text);
			return true ;
		}
		/// <summary>
		/// When the pledgee account number trims to "0", the pledgee name is set to the returned
		/// bank name.
		/// </summary>
		private bool  ShowMessageCQRT06()
		{
			txtCbOpBnkNam.Text = TCQRT06.OperXmlObj.getXmlNodeText(pubGlobDef._HERMES_BNKNAME);
            if (txtCrAccNo.Text.Trim() == "0") txtCbNam.Text = txtCbOpBnkNam.Text;
			return true ;
		}
		#endregion
        #region 当文本框失去焦点时
        /// <summary>
        /// Skipped when the box is empty or holds only whitespace.
        /// </summary>
        private void txtCbOpBnk_Leave(object sender, EventArgs e)
        {
            if (txtCbOpBnk.Text.Trim() != "") 
            {
                InitTransAttribute(TCQRT06);
                TCQRT06.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageCQRT06);
                TCQRT06.DegShowRecvMsg = new TransStrategyClass.DegTransMethod(ShowMessageCQRT06);
                TCQRT06.Submit();
            }
        }
        #endregion

		#region 数据检查
		/// <summary>
		/// Runs only the base checks; it is bound as the CheckData step for each row.
		/// </summary>
		protected virtual bool  CheckDataTMultiTrans()
		{
                if (!base .CheckData())
                {
                    return  false ;
                }
                return  true ;
		}
		#endregion
		#region 封包
		/// <summary>
		/// Combines the debit-account fields from cmbDbAcct with the per-row bill fields set by
		/// btnConfirm_Click.
		/// </summary>
		protected virtual bool  MakePackageTMultiTrans()
		{
			TMultiTrans.MakePackage();
			TMultiTrans.OperXmlObj.updateXmlNode  (pubGlobDef._CMP_DBPROV,Account.GetFieldByNames("Prov",cmbDbAcct.SelectedIndex));
			TMultiTrans.OperXmlObj.updateXmlNode  (pubGlobDef._CMP_DBACCNO,Account.GetFieldByNames("AccNo",cmbDbAcct.SelectedIndex));
			TMultiTrans.OperXmlObj.updateXmlNode  (pubGlobDef._CMP_DBCUR,Account.GetFieldByNames("Cur",cmbDbAcct.SelectedIndex));
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE ,MultiTransCode );
            TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_MSGTYP, MultiMsgTyp);
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_IDNB  ,IDNB );
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._AMT  ,AMT  );
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_BILLTYP,BILLTYP);
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_ISSDAT  ,ISSDAT  );
			TMultiTrans.OperXmlObj.updateXmlNode(pubGlobDef._HERMES_EBINFO_DUEDAT  ,DUEDAT  );
			return  true ;
		}
		#endregion
		#region 显示
		/// <summary>
		/// With no rows checked, shows a warning and sends nothing. Otherwise it sends one
		/// transaction per checked row in list order; for rows 2 and 5, row 2 is sent first, then
		/// row 5. The loop stops at the first failed Submit, and the success dialog appears only if
		/// every row succeeded.
		/// </summary>
		protected  virtual void btnConfirm_Click(object sender, EventArgs e)
		{
            selectRows = lstRecv.GetSelectedRowNum();
            if(selectRows == null || selectRows.Count == 0)
            {
                PubDialog.ShowDlgForm(Properties.Resources.SelectAtLeastOnRecord, pubDlgInfo .mt_Warning , 0);
                return;
            }
            bool bFailed = false;
            for (int i = 0; i < selectRows.Count; i++)
            {
                IDNB = CsDataImportObj.GetFieldByNames("IdNb", selectRows[i]);
                AMT = CsDataImportObj.GetFieldByNames("BillAmt", selectRows[i]);
                BILLTYP = CsDataImportObj.GetFieldByNames("BillTyp", selectRows[i]);
                ISSDAT = CsDataImportObj.GetFieldByNames("IssDat", selectRows[i]);
                DUEDAT = CsDataImportObj.GetFieldByNames("DueDat", selectRows[i]);
                CPSRNAM = CsDataImportObj.GetFieldByNames("CpsrNam", selectRows[i]);

                InitTransAttribute(TMultiTrans);
                TMultiTrans.DegMakePackage = new TransStrategyClass.DegTransMethod(MakePackageTMultiTrans);
                TMultiTrans.DegCheckData = new TransStrategyClass.DegTransMethod(CheckDataTMultiTrans);
                if (!TMultiTrans.Submit())
                {
                    bFailed = true;
                    break;
                }
            }
            if (!bFailed)
            {
                PubDialog.ShowDlgForm(Properties.Resources.TransSucceeded, pubDlgInfo.mt_Information  , 0);
            }
		}  
		#endregion

        /// <summary>
        /// Mirrors the select-all checkbox onto lstRecv.CheckAll.
        /// </summary>
        private void checkBoxX1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxX1.Checked)
                lstRecv.CheckAll = true;
            else
                lstRecv.CheckAll = false;
        }

        /// <summary>
        /// After the base submit, resets the selected-amount label to 0.00, but only while the
        /// label is visible; the designer starts it hidden.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            base.btnSubmit_Click(sender, e);
            if (lblSelectedAmount.Visible)
            {
                lblSelectedAmount.Text = "0.00";
            }
        }
       
    }
}
