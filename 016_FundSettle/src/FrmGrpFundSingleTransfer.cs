/*
 * Runs a single fund-transfer form within a group under transaction code CFRT01. Loading the form
 * calls Init, which fills the payer combo from the account query object in the shared data pool.
 * Choosing a payer refills the payee combo with that account's group accounts, leaving out the
 * payer itself. The submit button calls the inherited Submit and, on success, confirms and clears
 * the inputs. CheckData checks the payer, payee and amount, then asks for confirmation, and
 * MakePackage writes the payee, amount, postscript and fixed flag fields into OperXmlObj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PubControl;
using pubField;
using OperClass;
using DalmeLia;
using ZenbeNor;
using System.Collections.Specialized;

namespace FundSettle
{
    public class FrmGrpFundSingleTransfer : ElbeMex.FrmTransInherit
    {
        #region-----------------外加变量及方法-------------------
        /// <summary>
        /// Passed as filters to the account-list queries; the shown code only ever sets them to
        /// empty, here and again in Init.
        /// </summary>
        private string AcctType, CurType;

        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmGrpFundSingleTransfer()
        {
            InitializeComponent();
            AcctType = "";
            CurType  = "";
            // The two lookup buttons are handed to the inherited AlignControlsLeftToSubmit as a
            // pair.
            Control[] c = new Control[2];
            c[0] = btnAcctSeck;
            c[1] = btnLogAcctSeck;
            AlignControlsLeftToSubmit(c);
        }

        /// <summary>
        /// 清空输入域控件的文本
        /// </summary>
        protected override void ClearControlValue()
        {
            // The base fields are cleared first. The amount goes back to "0.00", which CheckData
            // treats as missing. The payee is cleared both by text and by SelectedIndex -1, so no
            // stale item stays selected.
            base.ClearControlValue();
            this.tbXMoney.Text = "0.00";
            this.tbXPostScript.Text = "";
            this.ucCrLogAccNo.Text = "";
            this.cmbXRecieveNo.Text = "";
            this.cmbXRecieveNo.SelectedIndex = -1;
        }

        /// <summary>
        /// 初始化窗口信息
        /// </summary>
        public override void Init()
        {
            // TransCode is set before base.Init and the combo fill, and
            // cmbDbAcct_SelectedIndexChanged later reads it for the payee lookup.
            TransCode = "CFRT01";
            AcctType = "";
            CurType = "";
            try
            {
                base.Init();
                // Any exception in this block, including a failed cast or a failure in FillData,
                // shows the "no operable account" dialog instead of aborting the form load.
                object obj = DataPoolObj.GetDatabyKey("AcctObj");
                Account = (ZenbeNor.csAccountQuery)obj;
                cmbDbAcct.TransCode = "CFRT01";
                cmbDbAcct.AcctType  = "";
                cmbDbAcct.CurType   = "";
                cmbDbAcct.FillData();
            }catch(System.Exception)
            {
                PubDialog.ShowDlgForm("窗体初始化错误，请确认是否有可操作账户", pubDlgInfo.mt_Information, 0);
            }
            // Runs whether or not Init failed, leaving no payer selected, so the user must pick
            // one and trigger the payee refill.
            System.Windows.Forms.ComboBox cmb = this.cmbDbAcct;
            cmb.SelectedIndex = -1;
        }

        /// <summary>
        /// 通过选择的账号获取相应的收款账户列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The province and account parts of the payer text are split out with GetSubItem and
            // passed to getGroupAcctList. The old payee items are cleared first, so repeated
            // selections never pile up entries.
            StringCollection strList = new StringCollection();
            this.cmbXRecieveNo.Items.Clear();
            StringCollection strList1 = Account.getGroupAcctList(ref strList, TransCode, AcctType, Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.prov), Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct), CurType);
            foreach (string s in strList1)
            {
                // Compared after trimming, so a payer "X " and a list entry "X" count as the same
                // account and are skipped.
                if(cmbDbAcct.Text.Trim() == s.Trim())
                {
                    continue;
                }
                this.cmbXRecieveNo.Items.Add(s);
            }
        }

        /**********************************************************
        Function:检查录入数据的合法性
        功能描述：根据具体交易编写具体函数
        ***********************************************************/
        protected override bool CheckData()
        {
            // Checks run in order: payer, payee, amount, then confirmation. The first failure
            // shows a balloon on its control and returns false.
            if(cmbDbAcct.Text.Trim() == "")
            {
                balloon("输入提示", "请选择一个付款方账户", cmbDbAcct);
                return false;
            }
            string pvAgent = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            if(cmbXRecieveNo.Text.Trim()=="")
            {
                balloon("输入提示", "请选择一个收款方账号", cmbXRecieveNo);
                return false;
            }
            string recAcct = Account.GetSubItem(cmbXRecieveNo.Text, csAccountQuery.dataID.Acct); 
            // A zero amount, including the "0.00" left by ClearControlValue, is rejected and focus
            // returns to the amount box.
            if(this.tbXMoney.Value == 0.0000)
            {
                balloon("输入提示", "请输入交易金额", tbXMoney);
                tbXMoney.Focus();
                return false;
            }
            string val = tbXMoney.Text;
            // Cancel in the confirmation dialog counts as a failed check.
            if(PubDialog.ShowDlgForm("是否提交！", pubDlgInfo.mt_Confirmation, 3) ==System.Windows.Forms.DialogResult.Cancel)
                return false;  
            return true;
        }
        /**********************************************************
        Function	:组包
        功能描述：根据具体交易编写具体函数
        ***********************************************************/
        protected override bool MakePackage()
        {
            // The base package is built first, and the nodes below are set on top of it.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._FileFlag, "0");
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT01");
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBLOGACCNO, this.TxtLogAcct.Text);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_CRLOGACCNO, this.ucCrLogAccNo.Text);
            // The amount text goes through FormatCurrencyToStrNum, the same conversion Money_Enter
            // applies before editing.
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, CSPubFuntionObj.FormatCurrencyToStrNum(tbXMoney.Text),
                                 InsertModeType.EnableDouble);
            // The payee account node is the account part of the payee text, then ten spaces, then
            // the payee book number from ucCrLogAccNo (MaxLength 10). Currency, province and name
            // below come from the same payee text.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, Account.GetSubItem(this.cmbXRecieveNo.Text.Trim(), 
                csAccountQuery.dataID.Acct) + "          " + this.ucCrLogAccNo.Text.Trim(), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR, Account.GetSubItem(this.cmbXRecieveNo.Text.Trim(),
                csAccountQuery.dataID.Money), InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, Account.GetSubItem(this.cmbXRecieveNo.Text.Trim(),
                csAccountQuery.dataID.prov), InsertModeType.EnableDouble);
            OperXmlObj.updateXmlNode(pubGlobDef._CORP_CRACCNAME, Account.GetSubItem(this.cmbXRecieveNo.Text.Trim(),
                csAccountQuery.dataID.AcctName));
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, tbXPostScript.Text, InsertModeType.EnableDouble);
            // Fixed values: the two flags are "0" and the voucher fields are "00000".
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OTHBANKFLAG, "0", InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_ACTINF, "0", InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERTYPE, "00000", InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERBAT, "00000", InsertModeType.EnableDouble);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERTYPE, "00000", InsertModeType.EnableDouble);
            return true;
        }

        /// <summary>
        /// Turns the displayed amount back into plain number text on entry; Money_Leave applies
        /// FormatNumToCurrency on exit. Empty text is left unchanged in both.
        /// </summary>
        private void Money_Enter(object sender, EventArgs e)
        {
            if(this.tbXMoney.Text != "")
            {
                tbXMoney.Text = CSPubFuntionObj.FormatCurrencyToStrNum(tbXMoney.Text);
                tbXMoney.Update();
            }

        }

        private void Money_Leave(object sender, EventArgs e)
        {
            if(this.tbXMoney.Text != "")
            {
                tbXMoney.Text = CSPubFuntionObj.FormatNumToCurrency(tbXMoney.Text);
                tbXMoney.Update();
            }
        }

        /// <summary>
        /// ResetEvent runs before Submit. Only a true result shows the success dialog and clears
        /// the inputs; on false the entered values stay for correction.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            ResetEvent();
            if(this.Submit())
            {
                PubDialog.ShowDlgForm("提交成功！", pubDlgInfo.mt_Confirmation, 0);
                ClearControlValue();
            }
        }

        private void tbXMoney_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Lets through only digits, '.' and backspace ((char)8); any other key is marked
            // handled and never reaches the box.
            e.Handled = !System.Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)8;
        }

        private void FrmGrpFundSingleTransfer_Load(object sender, EventArgs e)
        {
            // Account lists are filled when the form loads, not in the constructor, which only
            // resets the filters and aligns buttons.
            this.Init();
        }

        /// <summary>
        /// Leaving a control that CheckData can point at closes any balloon it opened; the payee
        /// combo and amount box do the same below.
        /// </summary>
        private void cmbDbAcct_Leave(object sender, EventArgs e)
        {
            this.CloseBaloon();
        }

        private void cmbXRecieveNo_Leave(object sender, EventArgs e)
        {
            this.CloseBaloon();
        }

        private void tbXMoney_Leave(object sender, EventArgs e)
        {
            this.CloseBaloon();
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbXRecieveNo;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX tbXPostScript;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private PubControl.UCmoney tbXMoney;
        private PubControl.UcNum ucCrLogAccNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX3;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用
        /// 代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.ucCrLogAccNo = new PubControl.UcNum();
            this.tbXMoney = new PubControl.UCmoney();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.tbXPostScript = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbXRecieveNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkLogAcctNo
            // 
            // 
            // 
            // 
            this.chkLogAcctNo.BackgroundStyle.Class = "";
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctNo.TabIndex = 4;
            // 
            // chkLogAcctYes
            // 
            // 
            // 
            // 
            this.chkLogAcctYes.BackgroundStyle.Class = "";
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkLogAcctYes.TabIndex = 3;
            // 
            // labelLogAcct
            // 
            // 
            // 
            // 
            this.labelLogAcct.BackgroundStyle.Class = "";
            this.labelLogAcct.Size = new System.Drawing.Size(56, 18);
            // 
            // labelAccNo
            // 
            // 
            // 
            // 
            this.labelAccNo.BackgroundStyle.Class = "";
            this.labelAccNo.Size = new System.Drawing.Size(68, 18);
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.Location = new System.Drawing.Point(679, 12);
            this.btnAcctSeck.TabIndex = 2;
            // 
            // labelLogAcctNo
            // 
            // 
            // 
            // 
            this.labelLogAcctNo.BackgroundStyle.Class = "";
            this.labelLogAcctNo.Size = new System.Drawing.Size(81, 18);
            // 
            // btnLogAcctSeck
            // 
            this.btnLogAcctSeck.Location = new System.Drawing.Point(679, 109);
            this.btnLogAcctSeck.TabIndex = 6;
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(110, 13);
            this.cmbDbAcct.Size = new System.Drawing.Size(533, 23);
            this.cmbDbAcct.TabIndex = 1;
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            this.cmbDbAcct.Leave += new System.EventHandler(this.cmbDbAcct_Leave);
            // 
            // TxtLogAcct
            // 
            // 
            // 
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            this.TxtLogAcct.Location = new System.Drawing.Point(110, 109);
            this.TxtLogAcct.Size = new System.Drawing.Size(533, 21);
            this.TxtLogAcct.TabIndex = 5;
            // 
            // groupPanel1
            // 
            this.groupPanel1.Controls.Add(this.labelX3);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.Class = "";
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.Class = "";
            this.groupPanel1.Controls.SetChildIndex(this.labelX3, 0);
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcctName, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelX111, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnLogAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.btnAcctSeck, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelAccNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.labelLogAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctYes, 0);
            this.groupPanel1.Controls.SetChildIndex(this.chkLogAcctNo, 0);
            this.groupPanel1.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.groupPanel1.Controls.SetChildIndex(this.TxtLogAcct, 0);
            // 
            // TxtLogAcctName
            // 
            // 
            // 
            // 
            this.TxtLogAcctName.Border.Class = "TextBoxBorder";
            this.TxtLogAcctName.Location = new System.Drawing.Point(110, 82);
            this.TxtLogAcctName.Size = new System.Drawing.Size(533, 21);
            // 
            // labelX111
            // 
            // 
            // 
            // 
            this.labelX111.BackgroundStyle.Class = "";
            this.labelX111.Size = new System.Drawing.Size(56, 18);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSubmit.Location = new System.Drawing.Point(692, 336);
            this.btnSubmit.TabIndex = 2;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel4);
            // 
            // 
            // 
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // groupPanel4
            // 
            this.groupPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPanel4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.labelX7);
            this.groupPanel4.Controls.Add(this.labelX6);
            this.groupPanel4.Controls.Add(this.ucCrLogAccNo);
            this.groupPanel4.Controls.Add(this.tbXMoney);
            this.groupPanel4.Controls.Add(this.labelX2);
            this.groupPanel4.Controls.Add(this.tbXPostScript);
            this.groupPanel4.Controls.Add(this.labelX4);
            this.groupPanel4.Controls.Add(this.labelX5);
            this.groupPanel4.Controls.Add(this.labelX1);
            this.groupPanel4.Controls.Add(this.cmbXRecieveNo);
            this.groupPanel4.IsShadowEnabled = true;
            this.groupPanel4.Location = new System.Drawing.Point(10, 200);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(798, 291);
            // 
            // 
            // 
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.Class = "";
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel4.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupPanel4.StyleMouseOver.Class = "";
            this.groupPanel4.TabIndex = 1;
            this.groupPanel4.Text = "收款信息";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.ForeColor = System.Drawing.Color.Red;
            this.labelX7.Location = new System.Drawing.Point(97, 86);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(13, 16);
            this.labelX7.TabIndex = 15;
            this.labelX7.Text = "*";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.ForeColor = System.Drawing.Color.Red;
            this.labelX6.Location = new System.Drawing.Point(96, 18);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(13, 16);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "*";
            // 
            // ucCrLogAccNo
            // 
            this.ucCrLogAccNo.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ucCrLogAccNo.Border.Class = "TextBoxBorder";
            this.ucCrLogAccNo.Location = new System.Drawing.Point(110, 49);
            this.ucCrLogAccNo.MaxLength = 10;
            this.ucCrLogAccNo.Name = "ucCrLogAccNo";
            this.ucCrLogAccNo.Size = new System.Drawing.Size(356, 21);
            this.ucCrLogAccNo.TabIndex = 14;
            // 
            // tbXMoney
            // 
            this.tbXMoney.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbXMoney.BackColor = System.Drawing.SystemColors.Control;
            this.tbXMoney.ChnRight = true;
            this.tbXMoney.DispChn = true;
            this.tbXMoney.Location = new System.Drawing.Point(110, 82);
            this.tbXMoney.Margin = new System.Windows.Forms.Padding(0);
            this.tbXMoney.Name = "tbXMoney";
            this.tbXMoney.ReadOnly = false;
            this.tbXMoney.Size = new System.Drawing.Size(533, 25);
            this.tbXMoney.TabIndex = 13;
            this.tbXMoney.Leave += new System.EventHandler(this.tbXMoney_Leave);
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(28, 50);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 18);
            this.labelX2.TabIndex = 12;
            this.labelX2.Text = "收款方账簿";
            // 
            // tbXPostScript
            // 
            this.tbXPostScript.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.tbXPostScript.Border.Class = "TextBoxBorder";
            this.tbXPostScript.Location = new System.Drawing.Point(110, 119);
            this.tbXPostScript.MaxLength = 34;
            this.tbXPostScript.Name = "tbXPostScript";
            this.tbXPostScript.Size = new System.Drawing.Size(533, 21);
            this.tbXPostScript.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(65, 120);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(31, 18);
            this.labelX4.TabIndex = 12;
            this.labelX4.Text = "附言";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(65, 85);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(31, 18);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "金额";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(28, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 18);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "收款方账户";
            // 
            // cmbXRecieveNo
            // 
            this.cmbXRecieveNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbXRecieveNo.DisplayMember = "Text";
            this.cmbXRecieveNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXRecieveNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXRecieveNo.FormattingEnabled = true;
            this.cmbXRecieveNo.ItemHeight = 16;
            this.cmbXRecieveNo.Location = new System.Drawing.Point(110, 15);
            this.cmbXRecieveNo.Name = "cmbXRecieveNo";
            this.cmbXRecieveNo.Size = new System.Drawing.Size(533, 22);
            this.cmbXRecieveNo.TabIndex = 1;
            this.cmbXRecieveNo.Leave += new System.EventHandler(this.cmbXRecieveNo_Leave);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.ForeColor = System.Drawing.Color.Red;
            this.labelX3.Location = new System.Drawing.Point(96, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(13, 16);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "*";
            // 
            // FrmGrpFundSingleTransfer
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmGrpFundSingleTransfer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TabText = "集团内汇兑";
            this.Text = "集团内汇兑";
            this.Load += new System.EventHandler(this.FrmGrpFundSingleTransfer_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
