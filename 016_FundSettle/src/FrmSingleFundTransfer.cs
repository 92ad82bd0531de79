/*
 * A single-payment transfer form for three payee kinds chosen by sAccountType: "QY" and "GR"
 * payees keyed with a province code, and "QT" payees identified by bank name and bank number. Init
 * picks the layout and transaction code for that kind, CheckData and MakePackage override the
 * inherited validation and package hooks, and btnSubmit_Click runs optional pre-checks before the
 * inherited Submit. Two extra strategy objects carry side requests: Trans2 for the payee name
 * check, and TQryOnly for the "QT" duplicate query. Saved payees and payment purposes live in
 * shared data-pool tables that are appended after a successful submit. Two checkbox states are
 * restored on Load and written back on close from a per-operator XML file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ElbeMex;
using ZenbeNor;
using pubField;
using PubControl;
using TransStrategy;
using MenuClass;
using DevComponents.DotNetBar.Controls;
using System.Xml;
using DalmeLia;
using OperClass;
using DevComponents.DotNetBar;

namespace FundSettle
{
    public partial class FrmSingleFundTransfer : FrmTransInherit
    {
        /// <summary>
        /// Set by the caller before the form loads, because Init reads it. "QY", "GR" and "QT" each
        /// choose a layout; any other value runs none of the branches and keeps TransCode "CFRT21"
        /// with the designer layout.
        /// </summary>
        public string sAccountType = "";
        string AcctType = "";
        string CurType = "";

        /// <summary>
        /// Payee picker dialog, created once and reused. Init sets its OtherFlag, and every payer
        /// change refreshes AccNo, Prov, Cur and AcctFlag. Its OutIndex is used as a row index into
        /// FriendAcctobj.
        /// </summary>
        FrmPubCrAcct CrAcctObj = new FrmPubCrAcct();

        /// <summary>
        /// Saved payee table from data-pool key "AccountFriend". btnCrAcct_Click reads rows from
        /// it, and SaveCrAcct appends to it.
        /// </summary>
        csDataImport FriendAcctobj = null;

        /// <summary>
        /// Payment purpose table from key "FundPurpose". It fills txtUse's list and is appended by
        /// SaveFundPurpose.
        /// </summary>
        csDataImport FundPurposeObj = null;
        /// <summary>
        /// Payer account number, province and currency, split out of cmbDbAcct's text whenever the
        /// selection changes, then handed to CrAcctObj.
        /// </summary>
        string CurrentAcctNo = "";
        string Prov = "";
        string Cur = "";
        /// <summary>
        /// Strategy for the payee name check. It is created at the end of Init in every case and
        /// shared by the CQRA06 and CQRA77 paths.
        /// </summary>
        TransStrategyClass Trans2 = null;
        /// <summary>
        /// The payee entry split into a 15-character account part and a 10-character ledger part.
        /// CheckData and CheckNameCheckData write these, and CheckNameMakePackage_CQRA77 reads
        /// them.
        /// </summary>
        string AcctNoTemp = "";
        string LogAcctNoTemp = "";
        string CrProv = "";
        string CrCur = "";

        /// <summary>
        /// Per-operator settings document and its path. The path is built only in ReadFileToFormUI,
        /// so SetFormUIToFile depends on that load having run first.
        /// </summary>
        System.Xml.XmlDocument m_Xmldoc = null;
        string strFileName = "";

        /// <summary>
        /// Duplicate-transfer query strategy. It is created only in the "QT" branch of Init and
        /// used only in the "QT" branch of btnSubmit_Click.
        /// </summary>
        TransStrategyClass TQryOnly = null;
        /// <summary>
        /// Only builds the controls; all setup that depends on the account kind waits for the Load
        /// handler, so sAccountType may be assigned after construction.
        /// </summary>
        public FrmSingleFundTransfer()
        {
            InitializeComponent();
            
        }
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            
               
            // Any result other than OK keeps the user on this form with the entered data intact.
            if (PubDialog.ShowDlgForm("确定要到上一页吗？当前页录入数据不能保存", pubDlgInfo.mt_Confirmation, 3) != DialogResult.OK)
            {
                return;
            }
            
            FormMainInfo fmainfoobj = FormMainInfo.Instance;
            // Looks up the previous step's form by its assembly-qualified type name and opens it
            // through the main form manager. This form then closes, so the entries are dropped, as
            // the dialog warned.
            Type sendobjinstance=Type.GetType("FundSettle.TransferNext,FundSettle");
            fmainfoobj.FormShow(sendobjinstance,"");
            this.Close();
        }
        /// <summary>
        /// Sets the defaults, fills the payer list and shows the payer entries, then changes
        /// controls and TransCode for the account kind. Setup errors are caught, but Trans2 and the
        /// button alignment after the try block still run.
        /// </summary>
        public override void Init()
        {
            TransCode = "CFRT21";
            AcctType = "1";
            CurType = "01";
            try
            {
                base.Init();
                cmbDbAcct.TransCode = "CFRT21";
                cmbDbAcct.AcctType = "1";
                cmbDbAcct.CurType = "01";
                // FillData runs after the transaction code, account type and currency are set on
                // the combo just above.
                cmbDbAcct.FillData();
                // The urgency radios are hidden by default and only the "QT" branch shows them.
                // For the other kinds chkUgency stays unchecked, so MakePackage sends urgency "0".
                chkNoUgency.Visible = false;
                chkUgency.Visible = false;
                labelX8.Visible = false;

                // LoadPurpose reads FundPurposeObj, so it has to come after this assignment.
                FriendAcctobj = (csDataImport)DataPoolObj.GetDatabyKey("AccountFriend");
                FundPurposeObj = (csDataImport)DataPoolObj.GetDatabyKey("FundPurpose");
                LoadPurpose();
                if (this.cmbDbAcct.Items.Count > 0)
                {
                    this.cmbDbAcct.SelectedIndex = 0;
                }
                // Shown for "QY": the province combo, a 25-character payee field (a 15-character
                // account plus a 10-character ledger part), the ledger box and the name-check
                // option. The bank name and bank number rows stay hidden.
                if (sAccountType == "QY")
                {
                    CrAcctObj.OtherFlag = 0;
                    btnBankSeck.Hide();
                    ucbProCode.Visible = true;
                    ucbProCode.Enabled = true;
                    // Moves the account box to the right edge of the province combo: 102 + 128 =
                    // 230, against 233 in the designer.
                    txtCrAcctNo.Left = ucbProCode.Left + ucbProCode.Width;
                    ucbCcy.Visible = true;
                    txtCrAcctNo.MaxLength = 25;
                    txtBandNo.Visible = false;
                    txtBankName.Visible = false;
                    btnBankSeck.Visible = false;
                    lblBankName.Visible = false;
                    lblBankNo.Visible = false;
                    lblCrLogAccNo.Visible = true;
                    txtCrLogAccNo.Visible = true;
                    cbxName.Visible = true;
                    labelX10.Visible = false;
                    this.TransCode = "CFRT02";
                    this.TabText = "汇兑－单笔－转农行对公账户";
                }
                // Shown for "GR": a 35-character card field next to the province combo, with no
                // ledger box and no name check. ReadFileToFormUI runs after Init and can check
                // cbxName again from saved settings.
                if (sAccountType == "GR")
                {

                    CrAcctObj.OtherFlag = 0;
                    ucbProCode.Visible = true;
                    ucbProCode.SelectedIndex = -1;
                    ucbProCode.Enabled = true;
                    ucbCcy.Visible = true;
                    txtCrAcctNo.Left = ucbProCode.Left + ucbProCode.Width;
                    txtCrAcctNo.MaxLength = 35;
                    txtBandNo.Visible = false;
                    txtBankName.Visible = false;
                    btnBankSeck.Visible = false;
                    lblBankName.Visible = false;
                    lblBankNo.Visible = false;
                    lblCrLogAccNo.Visible = false;
                    txtCrLogAccNo.Visible = false;
                    btnCheckName.Visible = false;
                    cbxName.Visible = false;
                    labelX10.Visible = false;

                    btnBankSeck.Hide();
                    this.TransCode = "CFRT21";
                    this.TabText = "汇兑－单笔－转农行个人账户";
                    cbxName.Checked = false;
                }
                // Shown for "QT": the bank name and number rows, the bank lookup button and the
                // urgency radios, with the province combo disabled. OtherFlag becomes 1 (0 in the
                // other branches) and is later stored as Flag on saved payees. The duplicate query
                // strategy is prepared with code "CQLT12".
                if (sAccountType == "QT")
                {
                    CrAcctObj.OtherFlag = 1;
                    initialHBandProv();
                    btnBankSeck.Visible = true;
                    CrAcctObj.AcctFlag = 0;
                    ucbProCode.Enabled = false;
                    chkNoUgency.Visible = true;
                    chkUgency.Visible = true;
                    labelX8.Visible = true;
                    txtBandNo.Visible = true;
                    txtBankName.Visible = true;
                    btnBankSeck.Visible = true;
                    lblBankName.Visible = true;
                    lblBankNo.Visible = true;
                    lblCrLogAccNo.Visible = false;
                    txtCrLogAccNo.Visible = false;
                    btnCheckName.Visible = false;
                    cbxName.Visible = false;
                    labelX10.Visible = true;
                    txtCrAcctNo.MaxLength = 35;
                    this.TransCode = "CFRT02";
                    TQryOnly = CreateTransStrategyInstance("CQLT12");
                    InitTransAttribute(TQryOnly);
                    this.TabText = "汇兑－单笔－转他行账户";
                }
                // The "hh" format gives the hour on a 12-hour clock, so 15:30 gives "03";
                // CbxTime's list holds only "08" to "18".
                CbxTime.Text = dtpDate.Value.ToString("hh");
                // The payer combo ends with nothing selected, so the user must choose a payer
                // account.
                this.cmbDbAcct.SelectedIndex = -1;
                
            }
            catch (Exception)
            {
                // Any exception during setup only shows this message; the form stays open in
                // whatever state it reached.
                PubDialog.ShowDlgForm("窗体初始化错误，请确认是否有可操作账户", pubDlgInfo.mt_Information, 0);
            }
            // Created outside the try block, so the name check has a strategy even when setup
            // failed partway.
            Trans2 = CreateTransStrategyInstance("CQRA06");
            AlignControlsLeftToSubmit(btnCrAcct,btnBankSeck , buttonPrev,btnAcctSeck,btnLogAcctSeck);
        }

        private bool initialHBandProv()
        {
            return true;
        }


        /// <summary>
        /// The checks run in order and stop at the first failure with a balloon on the offending
        /// control: base checks, payer, payee rules per kind, currency, payee name, the "QT" bank
        /// fields, amount, purpose and booking time. The submit confirmation is asked last, so it
        /// appears only when every check passes.
        /// </summary>
        protected override bool CheckData()
        {
            if (!base.CheckData())
                return false;

        

            if (this.cmbDbAcct.Text == "")
            {
                balloon("输入提示", "该交易必须指定一个付款方账户", this.cmbDbAcct);
                return false;
            }
            if (sAccountType == "QY")
            {
                // The province may be picked from the list or typed. A typed value must be exactly
                // two characters, so "3" fails and "31" passes.
                if (ucbProCode.SelectedIndex < 0 && ucbProCode.Text.Trim().Length == 0)
                {
                    balloon("输入提示", "请选择收款方省市代码", this.ucbProCode);
                    return false;
                }
                if (ucbProCode.SelectedIndex < 0 && ucbProCode.Text.Trim().Length != 2)
                {
                    balloon("输入提示", "收款方省市代码不合法，请输入两位省市代码或者选择一个省市代码", this.ucbProCode);
                    return false;
                }
                // The trimmed payee entry must be 15 or 25 characters long; 25 means an account
                // with its ledger part attached.
                if (txtCrAcctNo.Text.Trim().Length != 15 && txtCrAcctNo.Text.Trim().Length != 25)
                {
                    balloon("输入提示", "收款方账号必须为15位或25位，请认真核对", this.txtCrAcctNo);
                    return false;
                }
                // Province "03" or "09", matched by text or by dictionary key, skips the
                // ChkABCAcct account check.
                if (ucbProCode.Text.Trim() == "03" || ucbProCode.Text.Trim() == "09" || ucbProCode.GetDictKey() == "03" || ucbProCode.GetDictKey() == "09")
                {
                }
                else
                {
                    // Splits the raw text: a 25-character entry "110101040001234" + "0000000001"
                    // gives AcctNoTemp "110101040001234" and LogAcctNoTemp "0000000001". Only the
                    // first part goes to ChkABCAcct.
                    AcctNoTemp = txtCrAcctNo.Text.Substring(0, 15).Trim();
                    if (txtCrAcctNo.Text.Trim().Length > 15)
                        LogAcctNoTemp = txtCrAcctNo.Text.Substring(15, 10).Trim();

                       if (!CSPubFuntionObj.ChkABCAcct(AcctNoTemp, ucbProCode.GetDictKey()))
                    {
                        balloon("输入提示", "收款方账号不合法", this.txtCrAcctNo);
                        return false;
                    }
                }

            }
            // "GR" requires a trimmed card number of at least 11 characters that also passes
            // ChkABCCard.
            if (sAccountType == "GR")
            {
                if (!(this.txtCrAcctNo.Text.Trim().Length > 10))
                {
                    balloon("输入提示", "收款卡号长度不正确!请认真核对", this.txtCrAcctNo);
                    return false;
                }
                if (!CSPubFuntionObj.ChkABCCard(this.txtCrAcctNo.Text.Trim()))
                {
                    balloon("输入提示", "收款卡号不合法!请认真核对", this.txtCrAcctNo);
                    return false;
                }
            }
            if (ucbCcy.SelectedIndex < 0)
            {
                balloon("输入提示", "请选择币种", this.ucbCcy);
                return false;
            }
            if (txtAcctName.Text.Trim().Length == 0)
            {
                balloon("输入提示", "请输入收款方户名", this.txtAcctName);
                return false;
            }
            // A missing bank name blocks the submit. A bank number that is blank or not 12
            // characters only asks for confirmation, and Cancel is the only answer that stops.
            if (sAccountType == "QT")
            {
                if (!(this.txtCrAcctNo.Text.Trim().Length > 0))
                {
                    balloon("输入提示", "收款方账号不能为空", this.txtCrAcctNo);
                    return false;
                }
                if (string.IsNullOrEmpty(txtBankName.Text))
                {
                    balloon("输入提示", "开户行名称不能为空", this.txtBankName);
                    return false;
                }
                if (txtBandNo.Text.Trim() == "" || txtBandNo.Text.Trim().Length != 12)
                {
                    if (PubDialog.ShowDlgForm("开户行行号未输或位数不正确，输入正确的开户行行号能够实时转账，此时提交会转到柜台手工处理，您确认提交吗", pubDlgInfo.mt_Confirmation, 3) == DialogResult.Cancel)
                    {
                        return false;

                    }
                }
            }
            string strTemp=txtAmt.Value.ToString();
            // A zero amount is rejected, and focus moves to the amount box.
            if (txtAmt.Value == 0)
            {
                balloon("输入提示", "金额不能为0，请输入金额", this.txtAmt);
                this.txtAmt.Focus();
                return false;
            }
            if (txtUse.Text.Trim() == "")
            {
                balloon("输入提示", "请输入用途", this.txtUse);
                this.txtUse.Focus();
                return false;
            }
            // A booking needs an hour and a date that is not in the past. For today, the hour is
            // compared with the current hour: at 14:30, "14" passes and "13" fails.
            if (chkBooking.Checked)
            {
                if (CbxTime.SelectedIndex < 0)
                {
                    balloon("输入提示", "请选择预约时间", this.CbxTime);
                    return false;
                }
                if (dtpDate.Value.Date < DateTime.Now.Date)
                {
                    balloon("输入提示", "预约日期不能小于当前日期", this.dtpDate);
                    return false;
                }
                if (dtpDate.Value.Date == DateTime.Now.Date)
                {
                    DateTime dt = DateTime.ParseExact(CbxTime.Text.Trim(), "HH", null);
                    if (dt.Hour < DateTime.Now.Hour)
                    {
                        balloon("输入提示", "预约时间必须大于当前时间", this.CbxTime);
                        return false;
                    }
                }
            }
                     
            if (PubDialog.ShowDlgForm("是否提交?", pubDlgInfo.mt_Confirmation, 3) == DialogResult.Cancel)
                return false;
            return true;
        }

        /// <summary>
        /// Adds the current payee to the saved list unless the same account is already there. An
        /// empty argument returns false, and an existing account returns true with nothing written.
        /// The lookup uses txtCrAcctNo itself, which matches the argument the only caller passes.
        /// </summary>
        private bool SaveCrAcct(string strCrAcct)
        {
            if (strCrAcct == "")
                return false;
            // Single quotes are doubled so the typed account keeps the filter string well-formed.
            if (FriendAcctobj.getIndexByFilterStr("AccNo='" + txtCrAcctNo.Text.Trim().Replace("'", "''") + "'") >= 0)
                return true;
            string strNewTradeNo = "00001";

            if (FriendAcctobj.iRecordCounts > 0)
            {

                // The new TradeNo is the last row's TradeNo plus 1, with no padding, so "00007"
                // becomes "8". An empty table keeps "00001", and a blank last value counts as 0. A
                // non-numeric value makes int.Parse throw.
                strNewTradeNo = FriendAcctobj.GetFieldByNames("TradeNo", FriendAcctobj.iRecordCounts - 1);
                if (strNewTradeNo == "")
                    strNewTradeNo = "0";
                strNewTradeNo = (int.Parse(strNewTradeNo) + 1).ToString();

            }
            FriendAcctobj.Insert();
            FriendAcctobj.SetFieldByName("AccNo", txtCrAcctNo.Text);
            FriendAcctobj.SetFieldByName("BankName", txtBankName.Text);
            FriendAcctobj.SetFieldByName("BankNo", txtBandNo.Text);

            FriendAcctobj.SetFieldByName("Prov", ucbProCode.GetDictKey());
            FriendAcctobj.SetFieldByName("Cur", ucbCcy.GetDictKey());

            FriendAcctobj.SetFieldByName("TradeName", txtAcctName.Text);
            FriendAcctobj.SetFieldByName("ShortName", txtAcctName.Text.Trim());
            FriendAcctobj.SetFieldByName("TradeNo", strNewTradeNo);
            FriendAcctobj.SetFieldByName("Flag", CrAcctObj.OtherFlag.ToString());
            // The row is put back into the data pool and then written to the table's local file.
            DataPoolObj.SetDatabyKey("AccountFriend", FriendAcctobj);
            FriendAcctobj.SaveToFile(FriendAcctobj.LocalFileName, false);

            return true;
        }

        /// <summary>
        /// Called once from Init; it adds each stored PurposeName to txtUse's list in table order.
        /// </summary>
        private void LoadPurpose()
        {
            for (int i = 0; i < FundPurposeObj.iRecordCounts; i++)
            {
                txtUse.Items.Add(FundPurposeObj.GetFieldByNames("PurposeName", i));
            }
        }
        /// <summary>
        /// Stores the typed purpose if no row has the same trimmed name. It numbers the new row
        /// from the last row's PurposeNo plus 1, or "1" when the table is empty, and also adds it
        /// to txtUse's list so it can be picked at once.
        /// </summary>
        private bool SaveFundPurpose()
        {
            string strTradeNo = "1";
            if (FundPurposeObj.getIndexByFilterStr("PurposeName='" + this.txtUse.Text.Trim().Replace("'", "''") + "'") >= 0)
                return true;
            if (FundPurposeObj.iRecordCounts > 0)
            {
                strTradeNo = FundPurposeObj.GetFieldByNames("PurposeNo", FundPurposeObj.iRecordCounts - 1);
                if (strTradeNo == "")
                    strTradeNo = "0";
                strTradeNo = (int.Parse(strTradeNo) + 1).ToString();
            }
            FundPurposeObj.Insert();
            FundPurposeObj.SetFieldByName("PurposeNo", strTradeNo);
            FundPurposeObj.SetFieldByName("PurposeName", this.txtUse.Text.Trim());
            FundPurposeObj.SaveToFile(FundPurposeObj.LocalFileName, false);
            txtUse.Items.Add(this.txtUse.Text.Trim());
            return true;
        }

        /// <summary>
        /// A payer must be selected first, because CrAcctObj's AccNo, Prov and Cur come from the
        /// payer selection handler.
        /// </summary>
        private void btnCrAcct_Click(object sender, EventArgs e)
        {
            if (this.cmbDbAcct.SelectedIndex == -1)
            {
                balloon("提示", "请选择付款方账号", this.cmbDbAcct);
                return;
            }
            if (CrAcctObj.ShowDialog() == DialogResult.OK)
            {
                // The picked row fills province, currency, account, name and bank fields. Update
                // repaints each text box at once.
                int index = CrAcctObj.OutIndex;
                ucbProCode.SetDictTextByKey(FriendAcctobj.GetFieldByNames("Prov", index));
                ucbCcy.SetDictTextByKey(FriendAcctobj.GetFieldByNames("Cur", index));
                txtCrAcctNo.Text = FriendAcctobj.GetFieldByNames("AccNo", index);
                txtCrAcctNo.Update();
                txtAcctName.Text = FriendAcctobj.GetFieldByNames("TradeName", index);
                txtAcctName.Update();
                txtBankName.Text = FriendAcctobj.GetFieldByNames("BankName", index);
                txtBankName.Update();
                txtBandNo.Text = FriendAcctobj.GetFieldByNames("BankNo", index);
                txtBandNo.Update();
                CrProv = FriendAcctobj.GetFieldByNames("Prov", index);
                CrCur = FriendAcctobj.GetFieldByNames("Cur", index);
            }

        }

        /// <summary>
        /// Wired to btnNewSubmit. For "QY" with cbxName checked, entries longer than 15 characters
        /// use the CQRA77 name check and shorter ones use CQRA06; a mismatch or a failed request
        /// stops here. TransCode is then set again for the kind. "QT" first runs the duplicate
        /// query.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (sAccountType == "QY")
            {
                if (cbxName.Checked)
                {
                    if (txtCrAcctNo.Text.Trim().Length > 15)
                    {
                        if (!CheckCRName_CQRA77())
                            return;
                    }
                    else
                    {
                        if (!CheckCRName_CQRA06())
                            return;
                    }
                }
            }
            if (sAccountType == "QY")
                TransCode = "CFRT02";
            else if (sAccountType == "GR")
                TransCode = "CFRT21";
            else if (sAccountType == "QT")
            {
                // The query strategy gets its own check, package and response delegates before its
                // Submit.
                TransCode = "CFRT02";
                this.TQryOnly.DegCheckData = checkOnlyData;
                this.TQryOnly.DegMakePackage = makeOnlyPackage;
                this.TQryOnly.DegShowRecvMsg = showOnlyMessage;
                this.TQryOnly.Submit();
                // showOnlyMessage returns false when the query response carries ALTERFLAG "1". The
                // dialog warns that a transfer with the same accounts and amount was already sent
                // today, and only OK continues.
                if (!showOnlyMessage())
                {
                    if (PubDialog.ShowDlgForm("当日已提交给银行的交易中存在一笔相同的收付款方账号及金额，提交这笔有可能会重复付款，您确认提交吗！", pubDlgInfo.mt_Confirmation, 3) != DialogResult.OK)
                    {
                        
                        return;
                    }
                }
            }
            CsDataImportObj = DataImportDefault;
            ResetEvent();
            // On success the payee (when ChkSave is checked) and the purpose are saved before
            // ClearControlValue, because both save methods read the entry boxes it empties.
            if (Submit())
            {
                CloseBaloon();
                PubDialog.ShowDlgForm("交易成功！", pubDlgInfo.mt_Information, 0);
                if (ChkSave.Checked)
                {
                    SaveCrAcct(txtCrAcctNo.Text.Trim());
                }
               
                txtAmt.Text = "0.00";
                SaveFundPurpose();
                ClearControlValue();
            }
        }

        /// <summary>
        /// The current bank name is passed to the lookup dialog; both the name and the number are
        /// replaced only when it returns OK.
        /// </summary>
        private void btnBankSeck_Click(object sender, EventArgs e)
        {
            FrmGetBankNo frm = new FrmGetBankNo();
            frm.BankName = txtBankName.Text;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtBandNo.Text = frm.OutBankNo;
                txtBankName.Text = frm.OutBankName;
            }
        }

        /// <summary>
        /// Adds this form's fields to the package built by the base method.
        /// </summary>
        protected override bool MakePackage()
        {
            base.MakePackage();  //数据包格式初始化XML


            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, CSPubFuntionObj.FormatCurrencyToStrNum(txtAmt.Text), InsertModeType.EnableDouble);
            // "QY" sends the account, ten spaces and the ledger box: "110101040001234" and "12"
            // give "110101040001234          12". The other kinds send the trimmed entry alone.
            if (sAccountType == "QY")
                OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, txtCrAcctNo.Text.Trim() + "          " + txtCrLogAccNo.Text.Trim(), InsertModeType.EnableDouble);
            else
                OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, txtCrAcctNo.Text.Trim(), InsertModeType.EnableDouble);

            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR,ucbCcy.GetDictKey(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, ucbProCode.GetDictKey(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBLOGACCNO, TxtLogAcct.Text, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRLOGACCNO, txtCrLogAccNo.Text, InsertModeType.EnableDouble);

            // Without a booking, the time and date nodes are empty strings. With one, the hour
            // text and an 8-digit year-month-day date are sent.
            if (chkNoBooking.Checked)
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGTIME, "", InsertModeType.EnableDouble);
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGDATE, "", InsertModeType.EnableDouble);
            }
            else
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGTIME, CbxTime.Text, InsertModeType.EnableDouble);
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGDATE, dtpDate.Value.ToString("yyyyMMdd"), InsertModeType.EnableDouble);
            }
            // "GR" always sends CONFLAG "1"; the other kinds send "1" only when cbxName is
            // checked.
            if (sAccountType == "GR")
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, "1", InsertModeType.EnableDouble);
            }
            else
            {
                if (cbxName.Checked)
                {
                    OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, "1", InsertModeType.EnableDouble);
                }
                else
                {
                    OperXmlObj.insertXmlNode(pubGlobDef._CMP_CONFLAG, "0", InsertModeType.EnableDouble);

                }
            }

            string strTemp="0";
            if(chkBooking.Checked)
            {
                 strTemp="1";
            }
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGFLAG, strTemp, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_PSFLAG, "", InsertModeType.EnableDouble);
            strTemp = "0";
            if (chkUgency.Checked)
            {
                strTemp = "1";
            }
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_URGENCYFLAG, strTemp, InsertModeType.EnableDouble);

           
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_AGTDBIND, "0", InsertModeType.EnableDouble);

            // OTHBANKFLAG is "1" only for "QT". For "QT" payee entries shorter than 12 characters,
            // OTHCENTERFLAG is "1" when the payer's province differs from the selected province
            // key and "0" otherwise. For longer entries that node is not added.
            strTemp = "0";
            if (sAccountType == "QT")
            {
                strTemp = "1";
                if (txtCrAcctNo.Text.Length<12)
                {
                    if (Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.prov).Trim() != ucbProCode.GetDictKey())
                    {
                        OperXmlObj.insertXmlNode(pubGlobDef._CORP_OTHCENTERFLAG, "1", InsertModeType.EnableDouble);
                    }
                    else
                    {
                        OperXmlObj.insertXmlNode(pubGlobDef._CORP_OTHCENTERFLAG, "0", InsertModeType.EnableDouble);
                    }
                }
            }
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OTHBANKFLAG, strTemp, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRACCNAME, txtAcctName.Text, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKNAME,txtBankName.Text, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, Account.GetSubItem(cmbDbAcct.Text.Trim(), csAccountQuery.dataID.AcctName), InsertModeType.EnableDouble);

            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKNO, txtBandNo.Text, InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_WHYUSE,txtUse.Text, InsertModeType.EnableDouble);
            // The purpose text is sent both as WHYUSE and as POSTSCRIPT.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, txtUse.Text, InsertModeType.EnableDouble);


            if (sAccountType == "GR")
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERPROV, "", InsertModeType.EnableDouble);
                OperXmlObj.insertXmlNode(pubGlobDef._CHANNEL_ASSFLAG, "", InsertModeType.EnableDouble);
                OperXmlObj.insertXmlNode(pubGlobDef._CHANNEL_ASSMESSAGE, "", InsertModeType.EnableDouble);
            }



            OperXmlObj.insertXmlNode(pubGlobDef._CORP_ACTINF, "0", InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERTYPE, "", InsertModeType.EnableDouble);

            return true;
        }

        private void txtAmt_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAmt_Enter(object sender, EventArgs e)
        {

        }

        private void txtAmt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Init runs first, so the checkbox states read from the settings file override the ones
        /// Init set.
        /// </summary>
        private void FrmSingleFundTransfer_Load(object sender, EventArgs e)
        {
            Init();
            ReadFileToFormUI();
         
              
        }

        /// <summary>
        /// Base handling runs first. The payer's parts are then passed to the picker, which is
        /// switched back to AcctFlag 1 (the "QT" branch of Init set 0), and all payee, amount and
        /// purpose entries are cleared on every payer change.
        /// </summary>
        public override void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.cmbDbAcct_SelectedIndexChanged(sender, e);
            CurrentAcctNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            Prov = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov);
            Cur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money);
            CrAcctObj.AccNo = CurrentAcctNo;
            CrAcctObj.Prov = Prov;
            CrAcctObj.Cur = Cur;
            CrAcctObj.AcctFlag = 1;
            txtCrAcctNo.ReadOnly = false;
            ClearControlValue();
        }

        /// <summary>
        /// Resets the payee, amount, purpose and the inherited TxtLogAcct. The currency is reset
        /// through InitValue "01"; the booking and checkbox choices are kept.
        /// </summary>
        protected override void ClearControlValue()
        {
            txtBandNo.Text = "";
            txtBankName.Text = "";
            txtCrAcctNo.Text = "";
            TxtLogAcct.Text = "";
            txtAcctName.Text = "";
            txtAmt.Text = "0.00";
            ucbCcy.InitValue = "01";
            txtUse.Text = "";
            ucbProCode.Text = "";
            txtCrLogAccNo.Text = "";
        }

        /// <summary>
        /// The two booking radios share panelEx1, so one change fires both handlers. Each reads
        /// chkBooking, so both give the same result.
        /// </summary>
        private void chkNoBooking_CheckedChanged(object sender, EventArgs e)
        {
            dtpDate.Enabled = chkBooking.Checked;
            CbxTime.Enabled = chkBooking.Checked;

        }

        private void chkBooking_CheckedChanged(object sender, EventArgs e)
        {
            dtpDate.Enabled = chkBooking.Checked;
            CbxTime.Enabled = chkBooking.Checked;
        }

        /// <summary>
        /// Validation delegate for the name check. For "QY" it also stores AcctNoTemp and
        /// LogAcctNoTemp, including for provinces "03" and "09", which skip ChkABCAcct, because
        /// CheckNameMakePackage_CQRA77 builds its account from them. Unlike CheckData, it checks
        /// the province after the account check.
        /// </summary>
        private bool CheckNameCheckData()
        {
            if (ucbCcy.SelectedIndex < 0)
            {
                balloon("输入提示", "请选择币种", this.ucbCcy);
                return false;
            }
            if (txtCrAcctNo.Text.Trim() == "")
            {
                balloon("输入提示", "请输入收款方账号", this.txtCrAcctNo);
                return false;
            }
            
            if (txtAcctName.Text.Trim().Length == 0)
            {
                balloon("输入提示", "请输入收款方户名", this.txtAcctName);
                return false;
            }
            if (sAccountType == "QY")
            {
                if (txtCrAcctNo.Text.Trim().Length != 15 && txtCrAcctNo.Text.Trim().Length != 25)
                {
                    balloon("输入提示", "收款方账号必须为15位或25位，请认真核对", this.txtCrAcctNo);
                    return false;
                }
                if (ucbProCode.Text.Trim() == "03" || ucbProCode.Text.Trim() == "09" || 
                    ucbProCode.GetDictKey() == "03" || ucbProCode.GetDictKey() == "09")
                {
                    AcctNoTemp = txtCrAcctNo.Text.Substring(0, 15).Trim();
                    if (txtCrAcctNo.Text.Trim().Length > 15)
                        LogAcctNoTemp = txtCrAcctNo.Text.Substring(15, 10).Trim();
                }
                else
                {
                    AcctNoTemp = txtCrAcctNo.Text.Substring(0, 15).Trim();
                    if (txtCrAcctNo.Text.Trim().Length > 15)
                        LogAcctNoTemp = txtCrAcctNo.Text.Substring(15, 10).Trim();

                    if(!CSPubFuntionObj.ChkABCAcct(AcctNoTemp,ucbProCode.GetDictKey()))
                    {
                        balloon("输入提示", "收款方不是农行账户", this.txtCrAcctNo);
                        return false;
                    }
                }

                if (ucbProCode.SelectedIndex < 0 && ucbProCode.Text.Trim().Length == 0)
                {
                    balloon("输入提示", "请选择收款方省市代码", this.ucbProCode);
                    this.ucbProCode.Focus();
                    return false;
                }
                if (ucbProCode.SelectedIndex < 0 && ucbProCode.Text.Trim().Length != 2)
                {
                    balloon("输入提示", "收款方省市代码不合法，只允许是两位", this.ucbProCode);
                    this.ucbProCode.Focus();
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Builds a fresh Trans2 package under "CQRA06", with the payee's province, trimmed account
        /// and currency in the DB-side nodes and CSHDRAFLAG "0".
        /// </summary>
        private bool CheckNameMakePackage_CQRA06()
        {
            Trans2.MakePackage();
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA06");
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucbProCode.GetDictKey());
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, txtCrAcctNo.Text.Trim());
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, ucbCcy.GetDictKey());

            Trans2.OperXmlObj.insertXmlNode(pubGlobDef._CORP_CSHDRAFLAG, "0", InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// Same as the CQRA06 package but under "CQRA77", with the account built from the stored
        /// parts plus ten spaces, such as "110101040001234          0000000001".
        /// </summary>
        private bool CheckNameMakePackage_CQRA77()
        {
            Trans2.MakePackage();
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQRA77");
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, ucbProCode.GetDictKey());
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, AcctNoTemp + "          " + LogAcctNoTemp);
            Trans2.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, ucbCcy.GetDictKey());
            return true;
        }

        /// <summary>
        /// Trans2 is shared by both name checks, so its attributes and delegates are set again on
        /// every call. A failed Submit returns false with no comparison made.
        /// </summary>
        private bool CheckCRName_CQRA06()
        {
            InitTransAttribute(Trans2);
            Trans2.DegCheckData = this.CheckNameCheckData;
            Trans2.DegMakePackage = this.CheckNameMakePackage_CQRA06;
            if (!Trans2.Submit())
            {
                return false;

            }
            string strCRName;
            string strDBName ="";
            // The returned name is trimmed and compared for exact equality with the entered name
            // after CSPubFuntionObj.ToSBC. A mismatch shows a balloon on the name box.
            strDBName = Trans2.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DBACCNAME).Trim();

            strCRName=CSPubFuntionObj.ToSBC(txtAcctName.Text.Trim());

            if (strDBName != strCRName)
            {
                balloon("输入提示", "收款方户名与收款方账号不符，请仔细核对户名", this.txtAcctName);
                return false;

            }
            else
            {
                PubDialog.ShowDlgForm("收款方户名与收款方账号相符", pubDlgInfo.mt_Information, "", 0);
                return true;
            }
        }

        /// <summary>
        /// Same flow as CheckCRName_CQRA06, but it compares the DBLOGACCNAME node of the response.
        /// </summary>
        private bool CheckCRName_CQRA77()
        {
            InitTransAttribute(Trans2);
            Trans2.DegCheckData = this.CheckNameCheckData;
            Trans2.DegMakePackage = this.CheckNameMakePackage_CQRA77;
            if (!Trans2.Submit())
            {
                return false;

            }
            string strCRName="";
            string strDBName = Trans2.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_DBLOGACCNAME).Trim();

            strCRName=CSPubFuntionObj.ToSBC(txtAcctName.Text.Trim());

            if (strDBName != strCRName)
            {
                balloon("输入提示", "收款方户名与收款方账号不符，请仔细核对户名", this.txtAcctName);
                return false;

            }
            else
            {
                PubDialog.ShowDlgForm("收款方户名与收款方账号相符", pubDlgInfo.mt_Information, "", 0);
                return true;
            }
        }
        /// <summary>
        /// Uses the same length rule as btnSubmit_Click: entries longer than 15 characters go to
        /// CQRA77, others to CQRA06. The result is only shown to the user.
        /// </summary>
        private void btnCheckName_Click(object sender, EventArgs e)
        {
            if (txtCrAcctNo.Text.Trim().Length > 15)
            {
                if (!CheckCRName_CQRA77())
                    return;
            }
            else
            {
                if (!CheckCRName_CQRA06())
                    return;
            }
        }

        /// <summary>
        /// These Leave handlers close any validation balloon when focus leaves a field that
        /// CheckData can point at.
        /// </summary>
        private void txtCrAcctNo_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void cmbDbAcct_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void ucbProCode_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void ucbCcy_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        private void txtAcctName_Leave(object sender, EventArgs e)
        {
            CloseBaloon();
        }

        /// <summary>
        /// Reads DataPath\OpFormInfo_&lt;CorpNo&gt;_&lt;OpNo&gt;.xml, so corp "C1" with operator
        /// "01" uses "OpFormInfo_C1_01.xml". If CreateOrReadXml fails, it returns and keeps Init's
        /// states.
        /// </summary>
        protected override void ReadFileToFormUI()
        {
            string strCorpNo = ClientInfo.GetFieldByName("CorpNo");//取的是企业编号
            string strOpNo = ClientInfo.GetFieldByName("OpNo");
            strFileName = pubDataPath.DataPath + "\\OpFormInfo_" + strCorpNo + "_" + strOpNo + ".xml";
            if (!CreateOrReadXml(ref m_Xmldoc, strFileName))//读取操作员对该窗口操作的XML文件出错
            {
                return;
            }
            // The element is found by this form's Name. Only the value "1" checks a box; a missing
            // attribute reads as an empty string and unchecks it. When no element exists, both
            // boxes keep their current state.
            XmlNode node = m_Xmldoc.SelectSingleNode("descendant::formInfo/formname[@name='" + this.Name + "']");
            if (node != null)
            {
                string strValue = ((XmlElement)node).GetAttribute("skf");
                if (strValue == "1")
                {
                    ChkSave.Checked = true;
                }
                else
                {
                    ChkSave.Checked = false;
                }
                string strValue1 = ((XmlElement)node).GetAttribute("checkacct");
                if (strValue1 == "1")
                {
                    cbxName.Checked = true;
                }
                else
                {
                    cbxName.Checked = false;
                }
            }

        }
        /// <summary>
        /// Makes sure a formInfo root exists, reloading the file once if it does not. It then
        /// creates or updates this form's element with "1" or "0" for both checkboxes and saves the
        /// whole document to strFileName.
        /// </summary>
        protected override void SetFormUIToFile()
        {
            XmlNode node = m_Xmldoc.SelectSingleNode("descendant::formInfo");
            if (node == null)
            {
                if (!CreateOrReadXml(ref m_Xmldoc, strFileName))
                {              
                    return;
                }
                node = m_Xmldoc.SelectSingleNode("descendant::formInfo");
                if (node == null)
                    return;
            }
            XmlNode nodeTemp = m_Xmldoc.SelectSingleNode("descendant::formInfo/formname[@name='" + this.Name + "']");
            if (nodeTemp == null)
            {
                XmlElement newformInfo = m_Xmldoc.CreateElement("formname");
                newformInfo.SetAttribute("name", this.Name);
                if (ChkSave.Checked)
                {
                    newformInfo.SetAttribute("skf", "1");
                }
                else
                {
                    newformInfo.SetAttribute("skf", "0");
                }
                if (cbxName.Checked)
                {
                    newformInfo.SetAttribute("checkacct", "1");
                }
                else
                {
                    newformInfo.SetAttribute("checkacct", "0");
                }
                node.AppendChild(newformInfo);
            }
            else
            {
                if (ChkSave.Checked)
                {
                    ((XmlElement)nodeTemp).SetAttribute("skf", "1");
                }
                else
                {
                    ((XmlElement)nodeTemp).SetAttribute("skf", "0");
                }
                if (cbxName.Checked)
                {
                    ((XmlElement)nodeTemp).SetAttribute("checkacct", "1");
                }
                else
                {
                    ((XmlElement)nodeTemp).SetAttribute("checkacct", "0");
                }
            }
            m_Xmldoc.Save(strFileName);
        }

        /// <summary>
        /// Called on close, so the last checkbox choices are what the next Load restores.
        /// </summary>
        private void FrmSingleFundTransfer_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetFormUIToFile();
        }

        /// <summary>
        /// Builds the "CQLT12" duplicate query from the amount, the payee account, currency and
        /// province, and the payer's account (with ten spaces and the ledger box), province,
        /// currency and name.
        /// </summary>
        private bool makeOnlyPackage()
        {
            TQryOnly.MakePackage();
            TQryOnly.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CQLT12");
            TQryOnly.OperXmlObj.updateXmlNode(pubGlobDef._AMT, CSPubFuntionObj.FormatCurrencyToStrNum(txtAmt.Text));
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, txtCrAcctNo.Text.Trim(), InsertModeType.EnableDouble);
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR, ucbCcy.GetDictKey(), InsertModeType.EnableDouble);
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, ucbProCode.GetDictKey(), InsertModeType.EnableDouble);
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBLOGACCNO, TxtLogAcct.Text, InsertModeType.EnableDouble);

            TQryOnly.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct) + "          " + TxtLogAcct.Text.Trim());
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBLOGACCNO, TxtLogAcct.Text.Trim(), InsertModeType.EnableDouble);
            TQryOnly.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov));
            TQryOnly.OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Money));
            TQryOnly.OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AcctName), InsertModeType.EnableDouble);
            
            return true;

        }
        /// <summary>
        /// Used both as the response delegate and directly after the query. It returns false only
        /// when ALTERFLAG trims to "1".
        /// </summary>
        private bool showOnlyMessage()
        {
            if (TQryOnly.OperXmlObj.getXmlNodeText(pubGlobDef._CORP_ALTERFLAG).Trim() == "1")
            {
                return false ;

            }
            return true ;
        }
        /// <summary>
        /// A smaller check for the duplicate query: payer, payee account, bank name and a non-zero
        /// amount, with no confirmation dialog.
        /// </summary>
        private bool checkOnlyData()
        {
            if (this.cmbDbAcct.Text == "")
            {
                balloon("输入提示", "该交易必须指定一个付款方账户", this.cmbDbAcct);
                return false;
            }
            if (!(this.txtCrAcctNo.Text.Trim().Length > 0))
            {
                balloon("输入提示", "收款方账号不能为空", this.txtCrAcctNo);
                return false;
            }
            if (string.IsNullOrEmpty(txtBankName.Text))
            {
                balloon("输入提示", "开户行名称不能为空", this.txtBankName);
                return false;
            }
            string strTemp=txtAmt.Value.ToString();
            if (txtAmt.Value == 0)
            {
                balloon("输入提示", "金额不能为0，请输入金额", this.txtAmt);
                this.txtAmt.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the alignment again once the form is visible, this time including btnNewSubmit.
        /// </summary>
        private void FrmSingleFundTransfer_Shown(object sender, EventArgs e)
        {
            AlignControlsLeftToSubmit( btnAcctSeck,btnLogAcctSeck, btnCrAcct, buttonPrev,btnNewSubmit);
        }
    }
}
