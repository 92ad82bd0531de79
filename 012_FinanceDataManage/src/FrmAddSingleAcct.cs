/*
 * A dialog that adds or edits one designated payee account tied to a payer account. The caller
 * passes the add/edit flag and the payer account string, and for an edit sets the public payee
 * fields before the form loads. On Load, Init fills the controls and gets the payee list from the
 * data pool, or from the local file. On submit, CheckData validates the input and SelfMakePackage
 * builds the request packet with an A or U flag for the base class's Submit. Only when Submit
 * succeeds is a row appended to, or overwritten in, the local payee list and the file saved.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Specialized;  //for OrderedDictionary
using pubField;
using PubControl;
using DataPool;
using ZenbeNor;
using ElbeMex;
using DalmeLia;
using DevComponents.DotNetBar;

namespace FinanceDataManage
{
    /// <summary>
    /// FrmAddSingleAcct 的摘要说明。
    /// </summary>
    public class FrmAddSingleAcct : ElbeMex.FrmBaseInherit
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankNo;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbAcctType;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btnSeck;
        private PubControl.UCcombox txtCur;
        private PubControl.UCcombox txtProv;
        private PubControl.UCcombox cmbBankAlias;
        /// <summary>
        /// The payee list, shared through the data pool under the key "AcctSetObj", so every
        /// opening of this dialog works on the same in-memory list; it is rewritten to its
        /// LocalFileName after each successful add or edit.
        /// </summary>
        private ZenbeNor.csDataImport CrAccSet;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private bool bAddOrEdit = true;
        /// <summary>
        /// The payer account string; each time a packet or record is built, the payer region,
        /// number and currency are pulled from it with GetSubItem on the "AcctObj" pool object.
        /// </summary>
        private string strAcct = "";

        /// <summary>
        /// For an edit, the caller fills these with the payee row's current values before the form
        /// loads, and GetCurIndex matches the stored row on them; SelfMakePackage later reuses
        /// strAcctNo for the type code.
        /// </summary>
        public string strAcctNo = ""; //指定账户的账号与账户类型.
        /// <summary>
        /// Init reads "0" as 农行; any other value, including empty, shows 他行.
        /// </summary>
        public string strAcctType = "";
        public string strCur = "";
        public string strProv = "";

        /// <summary>
        /// These only prefill the controls; they are not part of the row match, so editing them
        /// never affects which row is found.
        /// </summary>
        public string strAcctName = "";//收款方账户信息.
        public string strBankNo = "";
        public string strBankName = "";


        /// <summary>
        /// Only stores the arguments; the controls are filled later by Init on Load, which leaves
        /// the caller free to set the public fields between construction and showing.
        /// </summary>
        public FrmAddSingleAcct(bool AddOrEdit, string DbAcct)
        {
            bAddOrEdit = AddOrEdit; //true为增加银行账户，false为修改银行账户
            strAcct = DbAcct;       //存放账户字符串的值.
            InitializeComponent();
        }

        public override void Init()
        {
            // The same TransCode is written into the packet as the transaction code by
            // SelfMakePackage.
            base.TransCode = "CMLA02";
            base.Init();

            if (!bAddOrEdit)
            {
                // Setting Text on this drop-down list selects the matching item, which raises
                // SelectedIndexChanged and lays out the account-number row for that type.
                if (strAcctType == "0") this.cmbAcctType.Text = "农行";
                else this.cmbAcctType.Text = "他行";

                this.txtAcctNo.Text = strAcctNo;
                this.txtProv.SetDictTextByKey(strProv);
                this.txtCur.SetDictTextByKey(strCur);

                this.txtAcctName.Text = strAcctName;
                this.txtBankNo.Text = strBankNo;
                // The first three characters of the bank number pick the 行别 entry, e.g.
                // "123456789012" gives key "123"; the guard keeps Substring from throwing on a
                // shorter number, which leaves 行别 empty.
                if (strBankNo.Length >= 3)
                    this.cmbBankAlias.SetDictTextByKey(this.txtBankNo.Text.Trim().Substring(0, 3));
                this.txtBankName.Text = strBankName;
            }

            // The pooled list is used first; the file is read only when nothing is pooled yet.
            this.CrAccSet = (ZenbeNor.csDataImport)this.DataPoolObj.GetDatabyKey("AcctSetObj");
            if (this.CrAccSet == null)
                this.CrAccSet = LoadAcctSet();
            // Still null means the file could not be loaded; only a message is shown and the form
            // stays open.
            if (this.CrAccSet == null)
            {
                PubDialog.ShowDlgForm("系统异常！", pubDlgInfo.mt_Information, "加载指定收款方数据对象失败！", 0);
            }
        }

        /// <summary>
        /// 指定收款方列表: the payee list kept in the local file DataPath\AcctSetObj.txt (one record
        /// per line, the fields AddCrAccData writes), put in the data pool on first use; null when
        /// the file cannot be read.
        /// </summary>
        public static ZenbeNor.csDataImport LoadAcctSet()
        {
            try
            {
                ZenbeNor.csDataImport AcctSet = new ZenbeNor.csDataImport();
                // The pipe-separated header fixes the column names that AddCrAccData and
                // EditCrAccData write and that GetCurIndex filters on, so the names must stay in
                // step across all three.
                AcctSet.LoadHeadStr("CorpNo|Prov|AccNo|Cur|CrAccType|CrProv|CrAccNo|CrCur|CrAccName|CrBkNo|CrBkName|PostScript|");
                AcctSet.LocalFileName = pubDataPath.DataPath + "AcctSetObj.txt";
                if (System.IO.File.Exists(AcctSet.LocalFileName))
                    AcctSet.LoadFile(AcctSet.LocalFileName, System.IO.File.ReadAllLines(AcctSet.LocalFileName).Length);
                DataPool.DataPool.Instance.SetDatabyKey("AcctSetObj", AcctSet);
                return AcctSet;
            }
            catch (Exception)
            {
                // Any exception while building or reading the list gives null, which Init reports
                // to the user.
                return null;
            }
        }

        protected override bool CheckData()
        {
            // 农行 needs region, number and currency; 他行 (the else branch) needs only number and
            // name.
            if (this.cmbAcctType.Text == "农行")
            {
                string ssProv = this.txtProv.GetDictKey().Trim();
                string ssCur = this.txtCur.GetDictKey().Trim();

                if (ssProv == "" || this.txtAcctNo.Text == "" || ssCur == "")
                {
                    PubDialog.ShowDlgForm("省市代码、账号、货币码不能为空！", pubDlgInfo.mt_Information, "", 0);
                    this.txtProv.Focus();
                    return false;
                }

                // The 15-character rule applies only when the region key is "03"; other regions
                // just need a non-empty number.
                if (this.txtAcctNo.Text.Length != 15 && ssProv == "03")
                {
                    PubDialog.ShowDlgForm("农行账号必须为15位！", pubDlgInfo.mt_Information, "", 0);
                    this.txtAcctNo.Focus();
                    return false;
                }

                if (ssProv == "03")
                {
                    if (!(CSPubFuntionObj.ChkABCAcct(this.txtAcctNo.Text.Trim(), ssProv)))
                    {
                        PubDialog.ShowDlgForm("该农行账号非法！", pubDlgInfo.mt_Information, "", 0);
                        this.txtAcctNo.Focus();
                        return false;
                    }

                    // Index 6, length 2 means the 7th and 8th characters, e.g. "123456" + "04" +
                    // "1234567" passes this check.
                    if (this.txtAcctNo.Text.Trim().Substring(6, 2) != "04")
                    {
                        PubDialog.ShowDlgForm("该账户不是支票户！", pubDlgInfo.mt_Information, "", 0);
                        this.txtAcctNo.Focus();
                        return false;
                    }
                }
            }
            else     //他行
            {
                if (this.txtAcctNo.Text == "")
                {
                    PubDialog.ShowDlgForm("请输入收款方账号！", pubDlgInfo.mt_Information, "", 0);
                    this.txtAcctNo.Focus();
                    return false;
                }

                if (this.txtAcctName.Text == "")
                {
                    PubDialog.ShowDlgForm("收款方户名不能为空！", pubDlgInfo.mt_Information, "", 0);
                    this.txtAcctName.Focus();
                    return false;
                }
            }
            return true;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The A flag is written after the common fields; both packet builders always return true.
        /// </summary>
        private bool MakePackageAdd()
        {
            SelfMakePackage();           
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_MANAGERFLAG, "A");
            return true;
        }

        /// <summary>
        /// The same packet as an add, but flagged U.
        /// </summary>
        private bool MakePackageEdit()
        {
            SelfMakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_MANAGERFLAG, "U"); 
            return true;
        }

        protected bool SelfMakePackage() //组上送报文包
        {
            ZenbeNor.csAccountQuery m_Acct = (ZenbeNor.csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            // From here on strAcctNo holds the payee type code ("0" for 农行, "1" otherwise), not an
            // account number. AddCrAccData and EditCrAccData read this code, so this method must run
            // before them. Submit guarantees that on the success path.
            if (this.cmbAcctType.Text == "农行") strAcctNo = "0";
            else strAcctNo = "1";
            base.MakePackage();

            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);          //交易代码            
            OperXmlObj.updateXmlNode(pubGlobDef._CME_ACCTYPE, strAcctNo);   //收款方账户类型
            // Payer fields come from strAcct, payee fields from the controls; in 他行 mode the
            // hidden region and currency controls are still sent with whatever key they hold.
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBACCNO, m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Acct));     //扣款账户账号
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBPROV, m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.prov));           //扣款账户地区
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Money));             //扣款账户币种
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRACCNO, this.txtAcctNo.Text.Trim());            //收款方账户账号
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRPROV, this.txtProv.GetDictKey().Trim());                 //收款方账户地区
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRCUR, this.txtCur.GetDictKey().Trim());                   //收款方账户币种
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRACCNAME, this.txtAcctName.Text.Trim());      //收款方账户名称
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRBANKNO, this.txtBankNo.Text.Trim());         //收款方开户行行号
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRBANKNAME, this.txtBankName.Text.Trim());     //收款方开户行行名

            return true;
        }

        private bool AddCrAccData()
        {
            ZenbeNor.csAccountQuery m_Acct = (ZenbeNor.csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            ZenbeNor.csDataImport ClientInfo = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("ClientInfo");

            // Insert adds a row and every write below targets index iRecordCounts - 1, the last
            // row, which is the new one when Insert appends.
            CrAccSet.Insert();
            CrAccSet.SetFieldByNames("CorpNo", ClientInfo.GetFieldByName("CorpNo"), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("Prov", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.prov), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("AccNo", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Acct), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("Cur", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Money), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrAccType", strAcctNo, CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrProv", this.txtProv.GetDictKey().Trim(), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrAccNo", this.txtAcctNo.Text.Trim(), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrCur", this.txtCur.GetDictKey().Trim(), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrAccName", this.txtAcctName.Text.Trim(), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrBkNo", this.txtBankNo.Text.Trim(), CrAccSet.iRecordCounts - 1);
            CrAccSet.SetFieldByNames("CrBkName", this.txtBankName.Text.Trim(), CrAccSet.iRecordCounts - 1);
            // PostScript is always written empty, on add and edit alike.
            CrAccSet.SetFieldByNames("PostScript", "", CrAccSet.iRecordCounts - 1);
            // The whole list is rewritten to the file after each single add.
            CrAccSet.SaveToFile(CrAccSet.LocalFileName, false);
            return true;
        }

        /// <summary>
        /// Index comes from GetCurIndex, which matches on the values the form was opened with.
        /// </summary>
        private bool EditCrAccData(int Index)
        {
            // Every column of the matched row is overwritten, payer fields included, with the same
            // values an add would write.
            ZenbeNor.csAccountQuery m_Acct = (ZenbeNor.csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");

            CrAccSet.SetFieldByNames("CorpNo", ClientInfo.GetFieldByName("CorpNo"), Index);
            CrAccSet.SetFieldByNames("Prov", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.prov), Index);
            CrAccSet.SetFieldByNames("AccNo", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Acct), Index);
            CrAccSet.SetFieldByNames("Cur", m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Money), Index);
            CrAccSet.SetFieldByNames("CrAccType", strAcctNo, Index);
            CrAccSet.SetFieldByNames("CrProv", this.txtProv.GetDictKey().Trim(), Index);
            CrAccSet.SetFieldByNames("CrAccNo", this.txtAcctNo.Text.Trim(), Index);
            CrAccSet.SetFieldByNames("CrCur", this.txtCur.GetDictKey().Trim(), Index);
            CrAccSet.SetFieldByNames("CrAccName", this.txtAcctName.Text.Trim(), Index);
            CrAccSet.SetFieldByNames("CrBkNo", this.txtBankNo.Text.Trim(), Index);
            CrAccSet.SetFieldByNames("CrBkName", this.txtBankName.Text.Trim(), Index);
            CrAccSet.SetFieldByNames("PostScript", "", Index);
            CrAccSet.SaveToFile(CrAccSet.LocalFileName, false);
            return true;
        }

        /// <summary>
        /// Returns the position of the stored row for this payer and the payee values the form
        /// opened with.
        /// </summary>
        private int GetCurIndex()
        {
            ZenbeNor.csAccountQuery m_Acct = (ZenbeNor.csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj");
            string sWhere = "";
            // The filter matches the payer account, the payee type, region, number and currency.
            // Name and bank fields are not part of the match, so they can change without losing
            // the record. The matched payee values are those the form was opened with, so changing
            // them on the form still finds the stored row.
            sWhere = "CorpNo='" + ClientInfo.GetFieldByName("CorpNo") + "' AND ";
            sWhere = sWhere + "Prov='" + m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.prov) + "' AND ";
            sWhere = sWhere + "AccNo='" + m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Acct) + "' AND ";
            sWhere = sWhere + "Cur='" + m_Acct.GetSubItem(strAcct, csAccountQuery.dataID.Money) + "' AND ";
            sWhere = sWhere + "CrAccType='" + strAcctType + "' AND ";
            sWhere = sWhere + "CrProv='" + strProv + "' AND ";
            sWhere = sWhere + "CrAccNo='" + strAcctNo + "' AND ";
            sWhere = sWhere + "CrCur='" + strCur + "'";
            // The filter reads like CorpNo='x' AND Prov='y' AND … AND CrCur='z'; the result is
            // handed unchanged to EditCrAccData.
            return CrAccSet.getIndexByFilterStr(sWhere);
        }
  
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // Disabled to block a second click while confirming and sending; every exit path below
            // re-enables it.
            this.btnSubmit.Enabled = false;
            if (bAddOrEdit)  //true表示增加，false为修改.
            {
                if (PubDialog.ShowDlgForm("确定要增加该指定账户?", pubDlgInfo.mt_Confirmation, "", 3) == DialogResult.Cancel)
                {
                    this.btnSubmit.Enabled = true;
                    return;
                }
                // The add or edit packet builder is chosen here; together with CheckData and
                // ShowRecvMsg it is registered on the base form before base.Submit runs.
                DegMakePackage = new DegMethod(this.MakePackageAdd);
            }
            else
            {
                if (PubDialog.ShowDlgForm("确定要修改指定账户信息?", pubDlgInfo.mt_Confirmation, "", 3) == DialogResult.Cancel)
                {
                    this.btnSubmit.Enabled = true;
                    return;
                }
                DegMakePackage = new DegMethod(this.MakePackageEdit);
            }
            DegCheckData = new DegMethod(this.CheckData);
            DegShowRecvMsg = new DegMethod(base.ShowRecvMsg);

            // The edited record is located before Submit, while strAcctNo still holds the original number.
            int iEditIndex = bAddOrEdit ? -1 : GetCurIndex();

            // The local list and file change only when Submit returns true; on failure nothing is
            // saved and the result is Cancel.
            if (base.Submit())
            {
                if (bAddOrEdit) //true增加，false修改.
                {
                    AddCrAccData();
                    PubDialog.ShowDlgForm("提示", pubDlgInfo.mt_Information, "增加成功！", 0);
                }
                else
                { EditCrAccData(iEditIndex); PubDialog.ShowDlgForm("提示", pubDlgInfo.mt_Information, "修改成功！", 0); }
                // Setting DialogResult closes the form when it is shown modally, so the caller
                // sees OK after a saved add or edit.
                this.DialogResult = DialogResult.OK;
            }
            else this.DialogResult = DialogResult.Cancel;
            this.btnSubmit.Enabled = true;
        }

        /// <summary>
        /// 他行 has no region or currency, so the account-number box is stretched over their space;
        /// 农行 puts it back between them.
        /// </summary>
        private void cmbAcctType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbAcctType.Text == "他行")
            {
                this.txtProv.Visible = false;
                this.txtCur.Visible = false;
                this.txtAcctNo.Left = this.txtProv.Left;
                // With designer sizes: 89 + 259 + 117 − 2 = 463 wide, starting at 126.
                this.txtAcctNo.Width = this.txtProv.Width + this.txtAcctNo.Width + this.txtCur.Width - 2;
                // A 他行 number, like a 农行 number, is capped at 35 characters.
                this.txtAcctNo.MaxLength = 35;
            }
            else
            {
                this.txtProv.Visible = true;
                this.txtCur.Visible = true;
                // Going back: left = 126 + 89 − 1 = 214, width = 480 − 214 + 1 = 267; both are
                // derived from the neighbours' positions, so repeated switching does not drift.
                this.txtAcctNo.Left = this.txtProv.Left + this.txtProv.Width - 1;
                this.txtAcctNo.Width = this.txtCur.Left - this.txtAcctNo.Left + 1;
                this.txtAcctNo.MaxLength = 35;
            }
        }

        private void btnSeck_Click(object sender, EventArgs e)
        {
            // The search needs a bank class, so an empty 行别 key stops here and moves focus to that
            // selector.
            if (this.cmbBankAlias.GetDictKey() == "")
            {
                PubDialog.ShowDlgForm("提示", pubDlgInfo.mt_Information, "请先选择行别！", 0);
                this.cmbBankAlias.Select();
                return;
            }
            ElbeMex.FrmGetBankNo SearchWork = new ElbeMex.FrmGetBankNo();
            // The current bank name is passed as the starting search text; number and name are
            // copied back only when the search dialog returns OK.
            SearchWork.BankClass = this.cmbBankAlias.GetDictKey();
            SearchWork.BankName = this.txtBankName.Text;
            if (SearchWork.ShowDialog() == DialogResult.OK)
            {
                this.txtBankNo.Text = SearchWork.OutBankNo;
                this.txtBankName.Text = SearchWork.OutBankName;
            }
        }
        /// <summary>
        /// The region, account-number and currency controls sit on one row (x 126–215, 218–477,
        /// 480–597), which is what the type handler's width arithmetic relies on; no account type
        /// is selected at start.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtBankNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbAcctType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnSeck = new DevComponents.DotNetBar.ButtonX();
            this.txtCur = new PubControl.UCcombox();
            this.txtProv = new PubControl.UCcombox();
            this.cmbBankAlias = new PubControl.UCcombox();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(522, 279);
            this.btnSubmit.TabIndex = 8;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.cmbBankAlias);
            this.ribbonClient.Controls.Add(this.txtCur);
            this.ribbonClient.Controls.Add(this.txtProv);
            this.ribbonClient.Controls.Add(this.btnSeck);
            this.ribbonClient.Controls.Add(this.labelX6);
            this.ribbonClient.Controls.Add(this.cmbAcctType);
            this.ribbonClient.Controls.Add(this.txtBankName);
            this.ribbonClient.Controls.Add(this.labelX5);
            this.ribbonClient.Controls.Add(this.txtBankNo);
            this.ribbonClient.Controls.Add(this.labelX4);
            this.ribbonClient.Controls.Add(this.txtAcctName);
            this.ribbonClient.Controls.Add(this.labelX3);
            this.ribbonClient.Controls.Add(this.txtAcctNo);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Size = new System.Drawing.Size(665, 340);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtAcctNo, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtAcctName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtBankNo, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtBankName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.cmbAcctType, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX6, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSeck, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtProv, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtCur, 0);
            this.ribbonClient.Controls.SetChildIndex(this.cmbBankAlias, 0);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(45, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "账户类型";
            // 
            // txtAcctNo
            // 
            this.txtAcctNo.Border.Class = "TextBoxBorder";
            this.txtAcctNo.Location = new System.Drawing.Point(218, 67);
            this.txtAcctNo.Name = "txtAcctNo";
            this.txtAcctNo.Size = new System.Drawing.Size(259, 22);
            this.txtAcctNo.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(45, 69);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "收款方账号";
            // 
            // txtAcctName
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAcctName.Location = new System.Drawing.Point(126, 107);
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(471, 21);
            this.txtAcctName.TabIndex = 4;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(45, 107);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "收款方户名";
            // 
            // txtBankNo
            // 
            this.txtBankNo.Border.Class = "TextBoxBorder";
            this.txtBankNo.Location = new System.Drawing.Point(126, 229);
            this.txtBankNo.Name = "txtBankNo";
            this.txtBankNo.Size = new System.Drawing.Size(438, 21);
            this.txtBankNo.TabIndex = 7;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(43, 229);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "开户行行号";
            // 
            // txtBankName
            // 
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Location = new System.Drawing.Point(126, 188);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(228, 21);
            this.txtBankName.TabIndex = 6;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(45, 188);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "开户行行名";
            // 
            // cmbAcctType
            // 
            this.cmbAcctType.DisplayMember = "Text";
            this.cmbAcctType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAcctType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAcctType.FormattingEnabled = true;
            this.cmbAcctType.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cmbAcctType.Location = new System.Drawing.Point(126, 26);
            this.cmbAcctType.Name = "cmbAcctType";
            this.cmbAcctType.Size = new System.Drawing.Size(93, 22);
            this.cmbAcctType.TabIndex = 0;
            this.cmbAcctType.SelectedIndexChanged += new System.EventHandler(this.cmbAcctType_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "农行";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "他行";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(43, 146);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "行别";
            // 
            // btnSeck
            // 
            this.btnSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSeck.Location = new System.Drawing.Point(570, 229);
            this.btnSeck.Name = "btnSeck";
            this.btnSeck.Size = new System.Drawing.Size(27, 20);
            this.btnSeck.TabIndex = 18;
            this.btnSeck.Text = "...";
            this.btnSeck.Click += new System.EventHandler(this.btnSeck_Click);
            // 
            // txtCur
            // 
            this.txtCur.DictIndex = 41;
            this.txtCur.DispMode = 0;
            this.txtCur.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtCur.InitValue = "";
            this.txtCur.ItemHeight = 12;
            this.txtCur.Location = new System.Drawing.Point(480, 68);
            this.txtCur.Margin = new System.Windows.Forms.Padding(0);
            this.txtCur.Name = "txtCur";
            this.txtCur.Size = new System.Drawing.Size(117, 20);
            this.txtCur.Sorted = true;
            this.txtCur.TabIndex = 3;
            // 
            // txtProv
            // 
            this.txtProv.DictIndex = 40;
            this.txtProv.DispMode = 0;
            this.txtProv.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.txtProv.InitValue = "";
            this.txtProv.ItemHeight = 12;
            this.txtProv.Location = new System.Drawing.Point(126, 68);
            this.txtProv.Margin = new System.Windows.Forms.Padding(0);
            this.txtProv.Name = "txtProv";
            this.txtProv.Size = new System.Drawing.Size(89, 20);
            this.txtProv.Sorted = true;
            this.txtProv.TabIndex = 1;
            // 
            // cmbBankAlias
            // 
            this.cmbBankAlias.DictIndex = 138;
            this.cmbBankAlias.DispMode = 0;
            this.cmbBankAlias.DropDownStype = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbBankAlias.InitValue = "";
            this.cmbBankAlias.ItemHeight = 12;
            this.cmbBankAlias.Location = new System.Drawing.Point(126, 146);
            this.cmbBankAlias.Margin = new System.Windows.Forms.Padding(0);
            this.cmbBankAlias.Name = "cmbBankAlias";
            this.cmbBankAlias.Size = new System.Drawing.Size(228, 20);
            this.cmbBankAlias.Sorted = true;
            this.cmbBankAlias.TabIndex = 5;
            // 
            // FrmAddSingleAcct
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 340);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmAddSingleAcct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "设置贷方账户约束";
            this.Text = "设置贷方账户约束";
            this.Load += new System.EventHandler(this.FrmAddSingleAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Disposes designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Init runs here, so the public payee fields must be set before the form is shown.
        /// </summary>
        private void FrmAddSingleAcct_Load(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
