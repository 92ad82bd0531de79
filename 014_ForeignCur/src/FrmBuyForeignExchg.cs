/*
 * Form for buying foreign currency, built on FrmQryInherit. On Load, Init sets up the base debit
 * account combo, fills the receiving-account list and loads the currency dictionary. Picking a
 * receiving account sets the currency combo from that account's currency and locks it. A rate
 * looked up through FrmQryInterest, together with iUnit, drives the two-way conversion between the
 * foreign amount and the RMB amount whenever either amount field loses focus. On submit,
 * btnSubmit_Click shows a success dialog when base.SubmitTrans returns true, and MakePackage
 * writes the transaction fields into the base XML package.
 */
namespace ForeignCur
{
    using ZenbeNor;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using ElbeMex;
    using PubControl;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmBuyForeignExchg : FrmQryInherit
    {
        private ButtonX btnXQryRate;
        private IContainer components = null;
        private UCmoney AmtIn;
        private UCmoney AmtOut;
        private GroupPanel groupPanel2;
        /// <summary>
        /// Rate divisor taken from the rate dialog's unit. It starts at 1, so the rate counts per
        /// single unit until a query replaces it.
        /// </summary>
        private int iUnit = 1;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private string FileName = "";
        private TextBoxX tbxRate;
        private TextBoxX textBoxX1;
        private TextBoxX txtCode;
        private UcAccount ucAccRecv;
        private UCcombox uCcmbCur;

        public FrmBuyForeignExchg()
        {
            this.InitializeComponent();
        }

        protected override bool CheckData()
        {
            // Base checks run first, and the first failing check stops validation with a balloon
            // on the offending control.
            if (!base.CheckData())
            {
                return false;
            }
            if (this.ucAccRecv.SelectedIndex < 0)
            {
                base.balloon("提示", "请选择收款方账号！", this.ucAccRecv);
                return false;
            }
            if (this.uCcmbCur.SelectedIndex < 0)
            {
                base.balloon("提示", "请选择币种！", this.uCcmbCur);
                return false;
            }
            // The amount counts as missing only when its text is exactly "0.00", the formatted
            // zero.
            if ((this.AmtIn.Text == "0.00") || (this.AmtOut.Text == "0.00"))
            {
                base.balloon("提示", "请输入金额！", this.AmtIn);
                return false;
            }
            // Final confirmation: validation passes only when the user answers OK.
            return (PubDialog.ShowDlgForm("确定要提交交易吗？", pubField.pubDlgInfo.mt_Confirmation, 3) == DialogResult.OK);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.AmtOut = new PubControl.UCmoney();
            this.AmtIn = new PubControl.UCmoney();
            this.btnXQryRate = new DevComponents.DotNetBar.ButtonX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ucAccRecv = new PubControl.UcAccount();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.uCcmbCur = new PubControl.UCcombox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.tbxRate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            base.SuspendLayout();
            this.groupPanel1.Size = new System.Drawing.Size(798, 0x51);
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
            this.groupPanel1.StyleMouseDown.Class = "";
            this.groupPanel1.StyleMouseOver.Class = "";
            base.btnAcctSeck.Location = new System.Drawing.Point(0x285, 12);
            base.btnAcctSeck.TabIndex = 2;
            base.labelAccNo.BackgroundStyle.Class = "";
            base.labelAccNo.Size = new System.Drawing.Size(0x38, 0x12);
            base.cmbDbAcct.Size = new System.Drawing.Size(0x231, 0x17);
            base.cmbDbAcct.TabIndex = 1;
            base.btnImport.Visible = false;
            base.btnReport.Visible = false;
            base.btnSubmit.Location = new System.Drawing.Point(0x2a0, 0x144);
            base.btnSubmit.TabIndex = 2;
            base.ribbonClient.Controls.Add(this.groupPanel2);
            base.ribbonClient.Style.Class = "RibbonClientPanel";
            base.ribbonClient.StyleMouseDown.Class = "";
            base.ribbonClient.StyleMouseOver.Class = "";
            base.ribbonClient.Controls.SetChildIndex(base.btnReport, 0);
            base.ribbonClient.Controls.SetChildIndex(base.btnImport, 0);
            base.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            base.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            base.ribbonClient.Controls.SetChildIndex(base.btnSubmit, 0);
            this.groupPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupPanel2.BackColor = Color.Transparent;
            this.groupPanel2.CanvasColor = SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.textBoxX1);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtCode);
            this.groupPanel2.Controls.Add(this.AmtOut);
            this.groupPanel2.Controls.Add(this.AmtIn);
            this.groupPanel2.Controls.Add(this.btnXQryRate);
            this.groupPanel2.Controls.Add(this.labelX7);
            this.groupPanel2.Controls.Add(this.ucAccRecv);
            this.groupPanel2.Controls.Add(this.labelX1);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.uCcmbCur);
            this.groupPanel2.Controls.Add(this.labelX4);
            this.groupPanel2.Controls.Add(this.tbxRate);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.IsShadowEnabled = true;
            this.groupPanel2.Location = new System.Drawing.Point(10, 100);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(798, 0x193);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.Class = "";
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.Class = "";
            this.groupPanel2.StyleMouseOver.Class = "";
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "购汇信息";
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Location = new System.Drawing.Point(0x79, 0xcf);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new System.Drawing.Size(0x164, 0x15);
            this.textBoxX1.TabIndex = 0x47;
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new System.Drawing.Point(0x24, 210);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(0x38, 0x12);
            this.labelX6.TabIndex = 70;
            this.labelX6.Text = "资金用途";
            this.txtCode.Border.Class = "TextBoxBorder";
            this.txtCode.Location = new System.Drawing.Point(0x79, 0xad);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(0x164, 0x15);
            this.txtCode.TabIndex = 0x42;
            this.AmtOut.ChnRight = true;
            this.AmtOut.DispChn = true;
            this.AmtOut.Location = new System.Drawing.Point(0x79, 0x8f);
            this.AmtOut.Margin = new Padding(0);
            this.AmtOut.Name = "AmtOut";
            this.AmtOut.ReadOnly = false;
            this.AmtOut.Size = new System.Drawing.Size(0x19f, 0x15);
            this.AmtOut.TabIndex = 0x41;
            this.AmtOut.Leave += new EventHandler(this.AmtOut_Leave);
            this.AmtIn.ChnRight = true;
            this.AmtIn.DispChn = true;
            this.AmtIn.Location = new System.Drawing.Point(0x79, 0x70);
            this.AmtIn.Margin = new Padding(0);
            this.AmtIn.Name = "AmtIn";
            this.AmtIn.ReadOnly = false;
            this.AmtIn.Size = new System.Drawing.Size(0x19f, 0x15);
            this.AmtIn.TabIndex = 0x40;
            this.AmtIn.Leave += new EventHandler(this.AmtIn_Leave);
            this.btnXQryRate.AccessibleRole = AccessibleRole.PushButton;
            this.btnXQryRate.BackColor = Color.Transparent;
            this.btnXQryRate.Location = new System.Drawing.Point(0xfb, 0x4f);
            this.btnXQryRate.Name = "btnXQryRate";
            this.btnXQryRate.Size = new System.Drawing.Size(0x4b, 0x19);
            this.btnXQryRate.TabIndex = 4;
            this.btnXQryRate.Text = "查询汇率";
            this.btnXQryRate.Click += new EventHandler(this.btnXQryRate_Click_1);
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new System.Drawing.Point(0x30, 0xb0);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(0x38, 0x12);
            this.labelX7.TabIndex = 0x3f;
            this.labelX7.Text = "统计代码";
            this.ucAccRecv.AcctType = "";
            this.ucAccRecv.CurType = "";
            this.ucAccRecv.DisplayMember = "Text";
            this.ucAccRecv.DrawMode = DrawMode.OwnerDrawFixed;
            this.ucAccRecv.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ucAccRecv.FormattingEnabled = true;
            this.ucAccRecv.ItemHeight = 0x10;
            this.ucAccRecv.Location = new System.Drawing.Point(0x79, 13);
            this.ucAccRecv.Name = "ucAccRecv";
            this.ucAccRecv.Size = new System.Drawing.Size(0x19f, 0x16);
            this.ucAccRecv.TabIndex = 1;
            this.ucAccRecv.TransCode = "";
            this.ucAccRecv.SelectedIndexChanged += new EventHandler(this.ucAccRecv_SelectedIndexChanged);
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(0x30, 0x51);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(0x38, 0x12);
            this.labelX1.TabIndex = 0x34;
            this.labelX1.Text = "参考汇率";
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(0x49, 0x30);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(0x1f, 0x12);
            this.labelX2.TabIndex = 60;
            this.labelX2.Text = "币种";
            this.uCcmbCur.DictIndex = -1;
            this.uCcmbCur.DispMode = 0;
            this.uCcmbCur.DropDownStyle = ComboBoxStyle.DropDownList;
            this.uCcmbCur.DropDownStype = ComboBoxStyle.DropDownList;
            this.uCcmbCur.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.uCcmbCur.InitValue = "";
            this.uCcmbCur.ItemHeight = 12;
            this.uCcmbCur.Location = new System.Drawing.Point(0x79, 0x2f);
            this.uCcmbCur.Margin = new Padding(0);
            this.uCcmbCur.Name = "uCcmbCur";
            this.uCcmbCur.Size = new System.Drawing.Size(0xcd, 20);
            this.uCcmbCur.Sorted = true;
            this.uCcmbCur.TabIndex = 3;
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new System.Drawing.Point(0x1b, 0x72);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(0x51, 0x12);
            this.labelX4.TabIndex = 0x36;
            this.labelX4.Text = "买入金额(外)";
            this.tbxRate.Border.Class = "TextBoxBorder";
            this.tbxRate.Location = new System.Drawing.Point(0x79, 0x4f);
            this.tbxRate.Name = "tbxRate";
            this.tbxRate.ReadOnly = true;
            this.tbxRate.Size = new System.Drawing.Size(120, 0x15);
            this.tbxRate.TabIndex = 3;
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new System.Drawing.Point(11, 0x91);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX5.TabIndex = 0x35;
            this.labelX5.Text = "购汇人民币金额";
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(15, 0x10);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(0x5d, 0x12);
            this.labelX3.TabIndex = 0x3b;
            this.labelX3.Text = "收款方账号(外)";
            base.ClientSize = new System.Drawing.Size(820, 0x203);
            base.Name = "FrmBuyForeignExchg";
            base.TabText = "购汇";
            this.Text = "购汇";
            base.Load += new EventHandler(this.FrmBuyForeignExchg_Load);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel1.PerformLayout();
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        protected override bool MakePackage()
        {
            // The base package is built first, and these calls then set or overwrite its nodes.
            base.MakePackage();
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CCTRANSCODE, "CARF13");
            // Account.GetSubItem pulls one field (account, name, currency, province) out of the
            // combo's display text.
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBACCNO, Account.GetSubItem(base.cmbDbAcct.Text, csAccountQuery.dataID.Acct));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRACCNO, Account.GetSubItem(this.ucAccRecv.Text, csAccountQuery.dataID.Acct));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_CRACCNAME, Account.GetSubItem(this.ucAccRecv.Text, csAccountQuery.dataID.AcctName));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBCUR, Account.GetSubItem(base.cmbDbAcct.Text, csAccountQuery.dataID.Money));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_DBPROV, Account.GetSubItem(base.cmbDbAcct.Text, csAccountQuery.dataID.prov));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRCUR, Account.GetSubItem(this.ucAccRecv.Text, csAccountQuery.dataID.Money));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CMP_CRPROV, Account.GetSubItem(this.ucAccRecv.Text, csAccountQuery.dataID.prov));
            // Per the labels, _AMT gets the RMB amount and _ORGAMT the foreign amount, both with
            // two decimals (1234.5 becomes "1234.50").
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._AMT, this.AmtOut.Value.ToString("F2"));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._ORGAMT, this.AmtIn.Value.ToString("F2"));
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_CORPNO, "");
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_STATCOD, this.txtCode.Text);
            // Trade date is today's date as eight digits: year, month, day.
            base.OperXmlObj.updateXmlNode(pubField.pubGlobDef._CORP_TRDATE, DateTime.Now.Date.ToString("yyyyMMdd"));
            return true;
        }

        private bool MakeBatchFile()
        {
            string str = "1|2|3|4|5|6|7|8|9|";
            return true;
        }

        private void ucAccRecv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is enabled only while its text is set, then disabled again, so the
            // currency always follows the receiving account.
            this.uCcmbCur.Enabled = true;
            this.uCcmbCur.SetDictTextByKey(Account.GetSubItem(this.ucAccRecv.Text, csAccountQuery.dataID.Money));
            this.uCcmbCur.Enabled = false;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (base.SubmitTrans())
            {
                PubDialog.ShowDlgForm("交易成功！", pubField.pubDlgInfo.mt_Information, 0);
            }
        }

        private void btnXQryRate_Click_1(object sender, EventArgs e)
        {
            // The dialog gets the selected currency key. On OK, outCur becomes the rate text and
            // unit becomes iUnit; a unit that isn't an integer makes int.Parse throw.
            FrmQryInterest interest = new FrmQryInterest();
            interest.Cur = this.uCcmbCur.GetDictKey();
            if (interest.ShowDialog() == DialogResult.OK)
            {
                interest.Close();
                this.tbxRate.Text = interest.outCur;
                this.iUnit = int.Parse(interest.unit);
            }
        }

        public override void Init()
        {
            // The debit account filters are set before base.Init is called.
            base.cmbDbAcct.TransCode = "";
            base.cmbDbAcct.CurType = "01";
            base.cmbDbAcct.AcctType = "";
            base.Init();
            // The receiving account uses the same currency type as the debit account and is filled
            // by ReverseFillData.
            this.ucAccRecv.CurType = "01";
            this.ucAccRecv.ReverseFillData();
            this.uCcmbCur.InitcmbByDict(0x29);
        }

        private void tbxAmtIn_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && ((e.KeyChar != '.') && (e.KeyChar != '\b'));
        }

        private void tbxAmtout_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && ((e.KeyChar != '.') && (e.KeyChar != '\b'));
        }

        private void AmtIn_Leave(object sender, EventArgs e)
        {
            // The foreign amount is converted to RMB only once a rate exists. Example: rate 650,
            // unit 100, foreign amount 200 gives 200 × 6.5 = 1300.00.
            if (this.tbxRate.Text.Trim() != "")
            {
                double num = double.Parse(this.tbxRate.Text);
                this.AmtOut.Text = string.Format("{0:F}", double.Parse(this.AmtIn.Text) * (num / ((double)this.iUnit)));
            }
        }

        private void AmtOut_Leave(object sender, EventArgs e)
        {
            // Inverse of AmtIn_Leave: the RMB amount is divided by rate/iUnit, so 1300 / 6.5 gives
            // back 200.00.
            if (this.tbxRate.Text.Trim() != "")
            {
                double num = double.Parse(this.tbxRate.Text);
                this.AmtIn.Text = string.Format("{0:F}", double.Parse(this.AmtOut.Text) / (num / ((double)this.iUnit)));
            }
        }

        private void FrmBuyForeignExchg_Load(object sender, EventArgs e)
        {
            // Init runs on Load, so all lists are filled before the user interacts with the form.
            this.Init();
        }
    }
}
