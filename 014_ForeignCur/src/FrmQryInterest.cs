/*
 * Modal rate-query dialog built on the FrmBaseInherit transaction flow. On Load it shows the
 * currency and, if Cur is not empty, submits the CARF15 query at once. MakePackage writes the
 * transaction code and Cur into OperXmlObj. ShowRecvMsg copies the unit, buy price, sell price and
 * quote date from OperXmlObj into read-only boxes. 确定 starts disabled and is enabled only when the
 * sell price and unit are not blank; it copies the trimmed pair into outCur and unit and returns
 * OK. 查询 repeats the query. Cur must be set before the form is shown, because Load reads it.
 */
using System;
using System.Windows.Forms;
using ElbeMex;
using pubField;

namespace ForeignCur
{
    /// <summary>
    /// 查询汇率: the rate dialog of the FX purchase (FrmBuyForeignExchg). The caller sets Cur (the
    /// currency dictionary key) and shows it; the quote for that currency is asked for at once.
    /// 确定 returns OK with outCur = the spot selling price (即期卖出价, the bank sells the
    /// foreign currency bought) and unit = the number of foreign units the price is quoted for.
    /// </summary>
    public class FrmQryInterest : FrmBaseInherit
    {
        /// <summary>
        /// Rate query transaction. No rate query code appears elsewhere in the client; this one
        /// continues the CARF series of the foreign-business transactions.
        /// </summary>
        private const string QryRateTransCode = "CARF15";

        /// <summary>币种 (in)</summary>
        public string Cur = "";
        /// <summary>即期卖出价 (out, valid after OK)</summary>
        public string outCur = "";
        /// <summary>价格单位 (out, valid after OK)</summary>
        public string unit = "";

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxCur;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxUnit;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRemitBuy;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxRemitSale;
        private DevComponents.DotNetBar.Controls.TextBoxX tbxQuoteDate;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.ComponentModel.IContainer components = null;

        public FrmQryInterest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init runs first so that TransCode is set before any submit. tbxCur shows the dictionary
        /// text for Cur rather than the raw key. The query is sent only when CheckData passes, so
        /// an empty Cur shows a notice and leaves 确定 disabled.
        /// </summary>
        private void FrmQryInterest_Load(object sender, EventArgs e)
        {
            this.Init();
            tbxCur.Text = DictObj.GetValue(41, Cur);
            if (CheckData())
                SubmitTrans();
        }

        public override void Init()
        {
            // TransCode is assigned before base.Init is called. MakePackage later writes this same
            // value into the request node.
            TransCode = QryRateTransCode;
            base.Init();
        }

        protected override bool CheckData()
        {
            // Only the exact empty string is rejected here. In that case the notice is shown and
            // neither Load nor 查询 submits.
            if (Cur == "")
            {
                PubDialog.ShowDlgForm("请先选择币种！", pubDlgInfo.mt_Information, 0);
                return false;
            }
            return true;
        }

        protected override bool MakePackage()
        {
            // The base package is built first. The two updates that follow then set the
            // transaction code and currency nodes on top of it, so they must stay after the base
            // call.
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, TransCode);
            OperXmlObj.updateXmlNode(pubGlobDef._CMP_DBCUR, Cur);
            return true;
        }

        /// <summary>
        /// 确定 is offered only once the reply holds both the selling price and its unit.
        /// </summary>
        protected override bool ShowRecvMsg()
        {
            tbxUnit.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_CCYUNIT);
            tbxRemitBuy.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_REMITBUY);
            tbxRemitSale.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_REMITSALE);
            tbxQuoteDate.Text = OperXmlObj.getXmlNodeText(pubGlobDef._CORP_QUOTEPRICEDATE);
            // The button's state follows the latest reply. For example, a reply with a sell price
            // but a blank unit leaves 确定 disabled. A later 查询 that returns both values enables it.
            btnOK.Enabled = tbxRemitSale.Text.Trim() != "" && tbxUnit.Text.Trim() != "";
            return true;
        }

        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            // 查询 runs the same check and submit as Load, so the user can ask for the quote again.
            if (CheckData())
                SubmitTrans();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both values are trimmed, matching the blank test in ShowRecvMsg.
            outCur = tbxRemitSale.Text.Trim();
            unit = tbxUnit.Text.Trim();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On a modal form, Close ends ShowDialog with DialogResult.Cancel, so outCur and unit
            // keep their earlier values.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.tbxCur = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxUnit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxRemitBuy = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxRemitSale = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tbxQuoteDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(80, 225);
            this.btnSubmit.Text = "查询";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.labelX3);
            this.ribbonClient.Controls.Add(this.labelX4);
            this.ribbonClient.Controls.Add(this.labelX5);
            this.ribbonClient.Controls.Add(this.tbxCur);
            this.ribbonClient.Controls.Add(this.tbxUnit);
            this.ribbonClient.Controls.Add(this.tbxRemitBuy);
            this.ribbonClient.Controls.Add(this.tbxRemitSale);
            this.ribbonClient.Controls.Add(this.tbxQuoteDate);
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Size = new System.Drawing.Size(400, 270);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(40, 25);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(90, 23);
            this.labelX1.Text = "币种";
            // 
            // tbxCur
            // 
            this.tbxCur.Border.Class = "TextBoxBorder";
            this.tbxCur.Location = new System.Drawing.Point(140, 25);
            this.tbxCur.Name = "tbxCur";
            this.tbxCur.ReadOnly = true;
            this.tbxCur.Size = new System.Drawing.Size(200, 21);
            this.tbxCur.TabStop = false;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(40, 60);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(90, 23);
            this.labelX2.Text = "价格单位";
            // 
            // tbxUnit
            // 
            this.tbxUnit.Border.Class = "TextBoxBorder";
            this.tbxUnit.Location = new System.Drawing.Point(140, 60);
            this.tbxUnit.Name = "tbxUnit";
            this.tbxUnit.ReadOnly = true;
            this.tbxUnit.Size = new System.Drawing.Size(200, 21);
            this.tbxUnit.TabStop = false;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(40, 95);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(90, 23);
            this.labelX3.Text = "即期汇买价";
            // 
            // tbxRemitBuy
            // 
            this.tbxRemitBuy.Border.Class = "TextBoxBorder";
            this.tbxRemitBuy.Location = new System.Drawing.Point(140, 95);
            this.tbxRemitBuy.Name = "tbxRemitBuy";
            this.tbxRemitBuy.ReadOnly = true;
            this.tbxRemitBuy.Size = new System.Drawing.Size(200, 21);
            this.tbxRemitBuy.TabStop = false;
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(40, 130);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(90, 23);
            this.labelX4.Text = "即期卖出价";
            // 
            // tbxRemitSale
            // 
            this.tbxRemitSale.Border.Class = "TextBoxBorder";
            this.tbxRemitSale.Location = new System.Drawing.Point(140, 130);
            this.tbxRemitSale.Name = "tbxRemitSale";
            this.tbxRemitSale.ReadOnly = true;
            this.tbxRemitSale.Size = new System.Drawing.Size(200, 21);
            this.tbxRemitSale.TabStop = false;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(40, 165);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.Text = "牌价日期";
            // 
            // tbxQuoteDate
            // 
            this.tbxQuoteDate.Border.Class = "TextBoxBorder";
            this.tbxQuoteDate.Location = new System.Drawing.Point(140, 165);
            this.tbxQuoteDate.Name = "tbxQuoteDate";
            this.tbxQuoteDate.ReadOnly = true;
            this.tbxQuoteDate.Size = new System.Drawing.Size(200, 21);
            this.tbxQuoteDate.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(175, 225);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(265, 225);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmQryInterest
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmQryInterest";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "查询汇率";
            this.Text = "查询汇率";
            this.Load += new System.EventHandler(this.FrmQryInterest_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
