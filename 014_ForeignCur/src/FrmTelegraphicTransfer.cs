/*
 * Builds an outgoing foreign-currency remittance request from a form that runs in one of two
 * modes, chosen at construction: inside (domestic) or outside (overseas). The constructor sets
 * which controls are usable. Load calls Init to fill the currency list, the debit accounts and the
 * payer name, and two lookup buttons fill the debit account or the payee block from picker
 * dialogs. CheckData and MakePackage override base-class hooks, and btnSubmit_Click hands off to
 * SubmitTrans. IsInside is read again in CheckData and MakePackage, so the mode fixed here governs
 * both validation and which XML nodes are written.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using pubField;
using DalmeLia;
using ZenbeNor;
using DataPool;

namespace ForeignCur
{
    public partial class FrmTelegraphicTransfer : FrmBaseInherit
    {
        private bool IsInside;//分境内汇款和境外汇款两种，true：境内，false：境外
        public FrmTelegraphicTransfer(bool IsInside)
        {
            InitializeComponent();
            this.IsInside = IsInside;
            // Inside mode shows the remittance-attribute combo, enables the third
            // customs-declaration row in panel1 and disables both transaction-note boxes. It also
            // fixes the payee country to dictionary key "156" and locks it, so btnCrQry_Click can
            // still overwrite that value but the user cannot.
            if (IsInside)
            {
                labelX41.Visible=true;
                cmbRegion.Visible = true;
                txtTransCmt.Enabled = false;
                txtTransCmt2.Enabled = false;
                panel1.Enabled = true;
                uCcombox2.SetDictTextByKey("156"); 
                uCcombox2.Enabled = false; 
                TabText = "境内汇款";
            }
            else
            {
                // Outside mode hides the attribute combo, so CheckData skips its required check
                // and MakePackage sends whatever cmbRegion.Text holds, normally empty.
                labelX41.Visible = false;
                panel1.Enabled = false;
                txtTransCmt.Enabled = true;
                txtTransCmt2.Enabled = true;
                cmbRegion.Visible = false;
                TabText = "境外汇款";
            }

        }

        override public void Init()
        {
            // TransCode is assigned before base.Init() and later copied to cmbDbAcct, so the
            // account list and the FrmPubDbAcct picker in buttonX1_Click filter with the same
            // code.
            TransCode = "CARF10";
            
            base.Init();
            CorpInfoObj = (csDataImport)DataPoolObj.GetDatabyKey("CorpInfoObj");
            cmbDbAcct.TransCode = TransCode;
            cmbDbAcct.AcctType = "";
            cmbDbAcct.CurType = "01";
            // AcctType, CurType and TransCode are all set before ReverseFillData, which fills the
            // combo from them.
            cmbDbAcct.ReverseFillData();

            //1.汇款币种
            UcCmbCur.InitcmbByDict(41);

            //3.付款人名称	
            string pStrFilter = "CorpNo='" + ClientInfo.GetFieldByName("CorpNo") + "'";
            // The index found for the logged-in client's CorpNo picks the row whose CorpName
            // pre-fills the read-only payer name; choosing a debit account later replaces it.
            int pIndex = CorpInfoObj.getIndexByFilterStr(pStrFilter);
            txtDbAccName.Text = CorpInfoObj.GetFieldByNames("CorpName", pIndex);

            // Account is loaded last in Init, and MakePackage reads account number and province
            // from it, so Init must have run (it does on Load) before a submit.
            Account = (csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");

        }

        public csAccountQuery Account = null;

        csDataImport CorpInfoObj = null;
        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTelegraphicTransfer_Load(object sender, EventArgs e)
        {
            this.Init();
            UcCmbCur.Focus();
        }

        /// <summary>
        /// 检查数据，校验页面输入数据
        /// </summary>
        /// <returns></returns>
        protected override bool CheckData()
        {
            // Checks run in a fixed order and stop at the first empty field, showing a balloon on
            // that control. Payee name and payee bank name are normally filled by btnCrQry_Click.
            if (UcCmbCur.Text == "")
            {
                balloon("提示", "汇款币种不能为空！", UcCmbCur);
                return false;
            }
            if (uCmoney1.Text == "")
            {
                balloon("提示", "汇款金额不能为空！", uCmoney1);
                return false;
            }
             
            if (cmbDbAcct.Text == "")
            {
                balloon("提示", "现汇账号不能为空！", cmbDbAcct);
                return false;
            }
            if (txtName.Text == "")
            {
                balloon("提示", "收款人名称不能为空，从收款方信息中获得！", txtName);
                return false;
            }
            if (txtCrBankName .Text == "")
            {
                balloon("提示", "收款人开户行名称不能为空，从收款方信息中获得！", txtCrBankName);
                return false;
            }

            // SelectedIndex is -1 when nothing is chosen, so inside-mode requests cannot pass
            // without a remittance attribute.
            if (IsInside&&this.cmbRegion.SelectedIndex <0)
            {
                balloon("提示", "付汇性质不能为空！", cmbRegion);
                return false;
            }
            // Even with valid input, the request proceeds only if the user answers OK in the
            // confirmation dialog.
            if (PubDialog.ShowDlgForm("是否提交交易？", pubDlgInfo.mt_Confirmation, 3) == DialogResult.OK)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// 组交易报文
        /// </summary>
        /// <returns></returns>
        protected override bool MakePackage()
        {
            // The base package is built first, and each updateXmlNode call below then sets one
            // node from a control.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);//操作渠道//交易代码

            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, UcCmbCur.GetDictKey());// 汇款币种
            OperXmlObj.updateXmlNode(pubGlobDef._AMT, uCmoney1.Text);//汇款金额
            // The selected combo text is the lookup key for both the account number and the
            // province code.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct));// 现汇账号
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));// 省代码
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DBACCNAME, "");// 付款人名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_AGTCRBANKRNAME, textBoxX6.Text);//汇款银行名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_AGTBANKADD, textBoxX1.Text);//汇款银行地址
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_AGTCRSWIFT, txtAgtCrSwift.Text);//汇款银行ST
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_AGTBANKABACODE, textBoxX2.Text);// 清算行ABA CODE
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_AGTNO, textBoxX8.Text);//收款人开户行在其清算行账号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRBANKNAME, txtCrBankName.Text);// 收款人开户行名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRBANKADDR, txtCrBankAddr.Text);//收款开户行地址
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRSWIFT, txtCrSwift.Text);// 收款银行SWIFT
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRBANKABACODE, textBoxX3.Text);//收款银行ABA CODE
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, txtCrAcctNo.Text);// 收款人账号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRACCNAME, txtName.Text);// 收款人名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_NATIONCOD, uCcombox2.Text);// 收款人国别
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRADDRESS, txtAddress.Text);// 收款人地址
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_POSTSCRIPT, txtPostscript.Text);//汇款附言





            string l_exchangeType="";
            // The payment-type boxes are not exclusive, so precedence decides: prepayment beats
            // cash-on-delivery, which beats refund. For example, with prepayment and refund both
            // ticked, "预付货款" is sent, and with none ticked, or only "其他", the value is "其他".
            if (checkBoxX1.Checked == true)//预付货款
            {
                l_exchangeType="预付货款";
            }
            else if (checkBoxX2.Checked == true)//货到付款
            {
                l_exchangeType="货到付款";
            }
            else if (checkBoxX3.Checked == true)//退款
            {
                l_exchangeType="退款";
            }
            else
                l_exchangeType="其他";//其他

            OperXmlObj.updateXmlNode(pubGlobDef._CORP_EXCHANGETYPE, l_exchangeType);//汇款性质


            OperXmlObj.updateXmlNode(pubGlobDef._CORP_REMITATTRIBUTE, cmbRegion.Text);//付汇性质
            // The last shipment date is always sent, as an eight-digit yyyyMMdd string of the
            // picker's date part.
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_LSTTRANSDAT, dtpLastDate.Value.Date.ToString("yyyyMMdd"));//最迟装运日期
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_FXTRANSCOD, txtFXTransCod.Text);//交易编码（相应币种及金额）
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_TCAMT1, txtTcAmt1.Text);//相应币种及金额
            // Transaction notes are written only in outside mode, matching the constructor, which
            // disables these boxes in inside mode.
            if (!IsInside)
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_ACCTRANSCMT, txtTransCmt.Text);//交易附言
            }
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_FXTRANSCOD2, txtFXTransCod2.Text);//交易编码（相应币种及金额）
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_TCAMT2, txtTcAmt2.Text);//相应币种及金额
            if (!IsInside)
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CMP_ACCTRANSCMT2, txtTransCmt2.Text);//交易附言
            }

            //是否为进口核销项下付款
            if (checkBoxX6.Checked == true)
            {
                // Only the "是" box sets "1"; any other state sends "0".
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_IFREF, "1");
            }
            else
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_IFREF, "0");//否
            }
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CONTRACTNO, txtContractNo.Text);//合同号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_INVOICENO, txtInvoiceNo.Text);//发票号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_FXTAUTHNO, txtFXAuthNo.Text);// 外汇局批件/备案表号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CUSTOMSDECLARECODE, txtCustomsDeclareCode.Text);//报关单经营单位代码
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARENO1, txtDeclareNo1.Text);//报关单号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARECURE1, "");//报关单币种
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLAREAMT1, textBoxX26.Text);//总金额
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_VERIFYAMT1, txtVerifyAmt1.Text);//本次核准金额
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARENO2, txtDeclareNo2.Text);//报关单号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARECURE2, "");//报关单币种
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLAREAMT2, textBoxX29.Text);//总金额
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_VERIFYAMT2, txtVerifyAmt2.Text);//本次核准金额
            // The third customs-declaration row is sent only in inside mode, the only mode where
            // panel1 is enabled.
            if (IsInside)
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARENO3, txtDeclareNo3.Text);//报关单号
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLARECURE3, "");//报关单币种
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_DECLAREAMT3, txtTcAmt3.Text);//总金额
                OperXmlObj.updateXmlNode(pubGlobDef._CORP_VERIFYAMT3, txtVerifyAmt3.Text);//本次核准金额
            }
            //国内外费用承担
            string l_fee = "";
            // Fee-bearer boxes use precedence too: BEN beats OUR. With neither ticked, SHA is sent
            // whether or not its own box is checked.
            if (chkBen.Checked == true)
            {
                l_fee = "BEN";
            }
            else if (chkOur.Checked == true)
            {
                l_fee = "OUR";
            }
            else
            {
                l_fee = "SHA";
            }
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_INOUTFEE, l_fee);//SHA：共同BEN：收款人承担；OUR：汇款人承担
            return true;

        }
        /// <summary>
        /// 查询账户组信息
        /// </summary>
        /// <param Name="sender"></param>
        /// <param Name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // Opens a single-select account picker filtered by the same codes as the combo.
            // OutList[0] is looked up among the combo's items; if it is absent, IndexOf gives -1
            // and the selection is cleared.
            FrmPubDbAcct pFrm = new FrmPubDbAcct();
            pFrm.isMultiSelect = false;
            pFrm.TransCode = cmbDbAcct.TransCode;
            pFrm.CurType = cmbDbAcct.CurType;
            pFrm.AcctType = cmbDbAcct.AcctType;
            if (pFrm.ShowDialog(this) == DialogResult.OK)
            {
                cmbDbAcct.SelectedIndex = cmbDbAcct.Items.IndexOf(pFrm.OutList[0]);//添加到下拉列表
            }
        }

       /// <summary>
        /// 提交交易
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Success is reported only when SubmitTrans returns true.
            if (SubmitTrans())
            {
                PubDialog.ShowDlgForm("交易成功！", pubDlgInfo.mt_Information, 0);
            }
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDbAcct.Text != "")
            {
                // Expects the account item text to hold at least five '|'-separated fields; the
                // fifth (index 4) becomes the payer name.
                txtDbAccName.Text = cmbDbAcct.Text.ToString().Split('|')[4].ToString();
            }
        }

        private void btnCrQry_Click(object sender, EventArgs e)
        {
            FrmCrAcctSet pFrm = new FrmCrAcctSet();
            // Only the confirm button is left visible, so the payee book opens as a chooser rather
            // than an editor.
            pFrm.btnAdd.Visible = false;
            pFrm.btnDelete.Visible = false;
            pFrm.btnEdit.Visible = false;
            pFrm.btnConfirm.Visible = true;
            if (pFrm.ShowDialog() != DialogResult.OK)
                return;
            // The book keeps the clearing bank in BankName/SwiftNo/BankABANO and the payee's own
            // bank in SubBankName/SubSwiftNo/SubBankABANo (as FrmPubRemitCrAcct writes them).
            textBoxX6.Text = pFrm.BankName;
            txtAgtCrSwift.Text = pFrm.SwiftNo;
            textBoxX2.Text = pFrm.BankABANO;
            txtCrBankName.Text = pFrm.SubBankName;
            txtCrBankAddr.Text = pFrm.BankAddr;
            txtCrSwift.Text = pFrm.SubSwiftNo;
            textBoxX3.Text = pFrm.SubBankABANo;
            txtCrAcctNo.Text = pFrm.AccNo;
            txtName.Text = pFrm.TradeName;
            // The country is set through its dictionary key, and it overrides the fixed key set by
            // the constructor in inside mode.
            uCcombox2.SetDictTextByKey(pFrm.Nation);
            txtAddress.Text = pFrm.Address;
            txtPostscript.Text = pFrm.Reserve;
        }
    }
}
