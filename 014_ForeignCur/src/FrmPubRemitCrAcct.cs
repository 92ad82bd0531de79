/*
 * Collects a payee's account, name, address and the details of two banks (the account bank and its
 * clearing bank) in a dialog that works in one of two modes, set by the constructor. In edit mode,
 * the chosen row of AcctFriend.dtIccData is loaded into the text boxes, written back on Save, and
 * the table is saved to its local file. In add mode the table is not touched: Save copies the
 * boxes into the public Cr* fields and sets DialogResult to OK, and the caller reads those fields
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ElbeMex;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PubControl;

namespace ForeignCur
{
    public class FrmPubRemitCrAcct : FrmBaseInherit
    {
        /// <summary>
        /// Add mode only stores the data object, so the boxes start empty; InitializeComponent runs
        /// after the caption is set here and assigns Text again.
        /// </summary>
        public FrmPubRemitCrAcct(ZenbeNor.csDataImport LocalDataObj)
        {
            this.Text = "增加收款方信息";
            this.TabText = "";

            IsUpdate = false;
            AcctFriend = LocalDataObj;
            InitializeComponent();
        }

        /// <summary>
        /// Edit mode calls InitializeComponent first because the text boxes it creates are filled
        /// right after. RowIndex must be a valid row of dtIccData or the row indexer throws.
        /// </summary>
        public FrmPubRemitCrAcct(int RowIndex, ZenbeNor.csDataImport LocalDataObj)
        {
            InitializeComponent();
            IsUpdate = true;
            AcctFriend = LocalDataObj;
            CurrentRowIndex = RowIndex;
            this.Text = "修改收款方信息";
            this.TabText = "";
            this.RowNo = RowIndex;
            tbxBankAba.Text = LocalDataObj.dtIccData.Rows[RowIndex]["SubBankABANo"].ToString();
            tbxBankName.Text = LocalDataObj.dtIccData.Rows[RowIndex]["SubBankName"].ToString();
            // The two "other identifier" boxes have no column in the row, so they start empty and
            // Save never writes them back.
            tbxBankOther.Text = "";
            tbxBankSettlAba.Text = LocalDataObj.dtIccData.Rows[RowIndex]["BankABANO"].ToString();
            tbxBankSettlName.Text = LocalDataObj.dtIccData.Rows[RowIndex]["BankName"].ToString();
            tbxBankSettlOth.Text = "";
            tbxBankSettlSwift.Text = LocalDataObj.dtIccData.Rows[RowIndex]["SwiftNo"].ToString();
            tbxBankSwift.Text = LocalDataObj.dtIccData.Rows[RowIndex]["SubSwiftNo"].ToString();
            tbxCrAcct.Text = LocalDataObj.dtIccData.Rows[RowIndex]["AccNo"].ToString();
            tbxCrAcctName.Text = LocalDataObj.dtIccData.Rows[RowIndex]["TradeName"].ToString();
            tbxCrAddr.Text = LocalDataObj.dtIccData.Rows[RowIndex]["Address"].ToString();
            tbxRemark.Text = LocalDataObj.dtIccData.Rows[RowIndex]["Reserve"].ToString();


        }

        /// <summary>
        /// These fields are the output of add mode and are filled by btnOK_Click only when IsUpdate
        /// is false; in edit mode they stay null.
        /// </summary>
        public string CrAccNo;
        public string CrTradeNo;
        public string CrAccName;
        public string CrShortName;
        public string CrAddress;
        public string CrSettleBank;
        public string CrSettleBankSwift;
        public string CrSettleBankABA;
        public string CrSettleBankOth;
        public string CrBankName;
        public string CrBankNameSwift;
        public string CrBankNameABA;
        public string CrBankNameOther;
        public string Remark;
        #region ICC数据表
        /// <summary>
        /// ICC_AcctFriend本地对象(交易对手，包括收款方付款方数据)
        /// </summary>
        public ZenbeNor.csDataImport AcctFriend;

        #endregion

        private bool IsUpdate;
        /// <summary>
        /// RowNo and CurrentRowIndex both hold the edited row index, but only RowNo is read when
        /// saving.
        /// </summary>
        private int RowNo;
        private int CurrentRowIndex;

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsUpdate)
            {
                AcctFriend.dtIccData.Rows[RowNo]["SubBankABANo"] = tbxBankAba.Text;
                AcctFriend.dtIccData.Rows[RowNo]["SubBankName"] = tbxBankName.Text;

                AcctFriend.dtIccData.Rows[RowNo]["BankABANO"] = tbxBankSettlAba.Text;
                AcctFriend.dtIccData.Rows[RowNo]["BankName"] = tbxBankSettlName.Text;
                AcctFriend.dtIccData.Rows[RowNo]["SwiftNo"] = tbxBankSettlSwift.Text;

                AcctFriend.dtIccData.Rows[RowNo]["SubSwiftNo"] = tbxBankSwift.Text;
                AcctFriend.dtIccData.Rows[RowNo]["AccNo"] = tbxCrAcct.Text;
                AcctFriend.dtIccData.Rows[RowNo]["TradeName"] = tbxCrAcctName.Text;
                AcctFriend.dtIccData.Rows[RowNo]["Address"] = tbxCrAddr.Text;
                AcctFriend.dtIccData.Rows[RowNo]["Reserve"] = tbxRemark.Text;

                // Saves the whole table, including any other pending changes and not only this
                // row, to the file named by LocalFileName.
                AcctFriend.SaveToFile(AcctFriend.LocalFileName, false);
            }
            else
            {
                // The new number is one past the current row count, so 5 existing rows give "6".
                // It is not checked against numbers already in the table.
                CrTradeNo = Convert.ToString(AcctFriend.dtIccData.Rows.Count + 1);
                CrAccName = tbxCrAcctName.Text;
                // The short name takes the same text as the full name.
                CrShortName = tbxCrAcctName.Text;
                CrAccNo = tbxCrAcct.Text;
                CrSettleBankABA = tbxBankSettlAba.Text;
                CrBankName = tbxBankName.Text;
                CrAddress = tbxCrAddr.Text;
                CrSettleBankSwift = tbxBankSettlSwift.Text;
                CrBankNameABA = tbxBankAba.Text;
                CrBankNameSwift = tbxBankSwift.Text;
                CrSettleBank = tbxBankSettlName.Text;
                CrSettleBankOth = tbxBankSettlOth.Text;
                CrBankNameOther = tbxBankOther.Text;
                Remark = tbxRemark.Text;

            }
            // For a form shown with ShowDialog, setting DialogResult closes it and returns OK to
            // the caller in both modes.
            this.DialogResult = DialogResult.OK;

        }


        private void FrmPubRemitCrAcct_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// CancelButton points to this button, so Esc also lands here. Closing a modal form this
        /// way returns Cancel and leaves the table and the Cr* fields unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private LabelX labelX5;
        private LabelX labelX6;
        private LabelX labelX7;
        private LabelX labelX8;
        private LabelX labelX9;
        private LabelX labelX10;
        private LabelX labelX11;
        private LabelX labelX12;
        private TextBoxX tbxCrAcct;
        private TextBoxX tbxCrAcctName;
        private TextBoxX tbxCrAddr;
        private TextBoxX tbxBankSettlName;
        private TextBoxX tbxBankSettlSwift;
        private TextBoxX tbxBankSettlAba;
        private TextBoxX tbxBankSettlOth;
        private TextBoxX tbxBankName;
        private TextBoxX tbxBankSwift;
        private TextBoxX tbxBankAba;
        private TextBoxX tbxBankOther;
        private TextBoxX tbxRemark;
        private ButtonX btnOK;
        private ButtonX btnCancel;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out one label and one text box per field, with rows 35 pixels apart, and hides the
        /// inherited btnSubmit. Each SetChildIndex(…, 0) moves a control to the front, so the last
        /// control moved ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxCrAcct = new TextBoxX();
            this.labelX1 = new LabelX();
            this.tbxCrAcctName = new TextBoxX();
            this.labelX2 = new LabelX();
            this.tbxCrAddr = new TextBoxX();
            this.labelX3 = new LabelX();
            this.tbxBankSettlName = new TextBoxX();
            this.labelX4 = new LabelX();
            this.tbxBankSettlSwift = new TextBoxX();
            this.labelX5 = new LabelX();
            this.tbxBankSettlAba = new TextBoxX();
            this.labelX6 = new LabelX();
            this.tbxBankSettlOth = new TextBoxX();
            this.labelX7 = new LabelX();
            this.tbxBankName = new TextBoxX();
            this.labelX8 = new LabelX();
            this.tbxBankSwift = new TextBoxX();
            this.labelX9 = new LabelX();
            this.tbxBankAba = new TextBoxX();
            this.labelX10 = new LabelX();
            this.tbxBankOther = new TextBoxX();
            this.labelX11 = new LabelX();
            this.tbxRemark = new TextBoxX();
            this.labelX12 = new LabelX();
            this.btnOK = new ButtonX();
            this.btnCancel = new ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new Point(227, 470);
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.labelX3);
            this.ribbonClient.Controls.Add(this.labelX4);
            this.ribbonClient.Controls.Add(this.labelX5);
            this.ribbonClient.Controls.Add(this.labelX6);
            this.ribbonClient.Controls.Add(this.labelX7);
            this.ribbonClient.Controls.Add(this.labelX8);
            this.ribbonClient.Controls.Add(this.labelX9);
            this.ribbonClient.Controls.Add(this.labelX10);
            this.ribbonClient.Controls.Add(this.labelX12);
            this.ribbonClient.Controls.Add(this.labelX11);
            this.ribbonClient.Controls.Add(this.tbxCrAcct);
            this.ribbonClient.Controls.Add(this.tbxCrAcctName);
            this.ribbonClient.Controls.Add(this.tbxCrAddr);
            this.ribbonClient.Controls.Add(this.tbxBankSettlOth);
            this.ribbonClient.Controls.Add(this.tbxBankSettlName);
            this.ribbonClient.Controls.Add(this.tbxBankSettlSwift);
            this.ribbonClient.Controls.Add(this.tbxBankSettlAba);
            this.ribbonClient.Controls.Add(this.tbxRemark);
            this.ribbonClient.Controls.Add(this.tbxBankName);
            this.ribbonClient.Controls.Add(this.tbxBankSwift);
            this.ribbonClient.Controls.Add(this.tbxBankAba);
            this.ribbonClient.Controls.Add(this.tbxBankOther);
            this.ribbonClient.Size = new Size(715, 515);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankOther, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankAba, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankSwift, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxRemark, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankSettlAba, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankSettlSwift, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankSettlName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxBankSettlOth, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxCrAddr, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxCrAcctName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.tbxCrAcct, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX11, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX12, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX10, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX9, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX8, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX7, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX6, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX5, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX4, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnOK, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // tbxCrAcct
            // 
            this.tbxCrAcct.Border.Class = "TextBoxBorder";
            this.tbxCrAcct.Location = new Point(433, 23);
            this.tbxCrAcct.Name = "tbxCrAcct";
            this.tbxCrAcct.Size = new Size(228, 21);
            this.tbxCrAcct.TabIndex = 2;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new Point(302, 28);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(81, 18);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "收款人的账号";
            // 
            // tbxCrAcctName
            // 
            this.tbxCrAcctName.Border.Class = "TextBoxBorder";
            this.tbxCrAcctName.Location = new Point(433, 58);
            this.tbxCrAcctName.Name = "tbxCrAcctName";
            this.tbxCrAcctName.Size = new Size(228, 21);
            this.tbxCrAcctName.TabIndex = 2;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new Point(302, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(81, 18);
            this.labelX2.TabIndex = 3;
            this.labelX2.Text = "收款人的名称";
            // 
            // tbxCrAddr
            // 
            this.tbxCrAddr.Border.Class = "TextBoxBorder";
            this.tbxCrAddr.Location = new Point(433, 93);
            this.tbxCrAddr.Name = "tbxCrAddr";
            this.tbxCrAddr.Size = new Size(228, 21);
            this.tbxCrAddr.TabIndex = 2;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new Point(302, 96);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(81, 18);
            this.labelX3.TabIndex = 3;
            this.labelX3.Text = "收款人的地址";
            // 
            // tbxBankSettlName
            // 
            this.tbxBankSettlName.Border.Class = "TextBoxBorder";
            this.tbxBankSettlName.Location = new Point(433, 128);
            this.tbxBankSettlName.Name = "tbxBankSettlName";
            this.tbxBankSettlName.Size = new Size(228, 21);
            this.tbxBankSettlName.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = Color.Transparent;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.Location = new Point(80, 130);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(303, 18);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "收款人开户银行的清算行（或者代理行）名称（英文）";
            // 
            // tbxBankSettlSwift
            // 
            this.tbxBankSettlSwift.Border.Class = "TextBoxBorder";
            this.tbxBankSettlSwift.Location = new Point(433, 163);
            this.tbxBankSettlSwift.Name = "tbxBankSettlSwift";
            this.tbxBankSettlSwift.Size = new Size(228, 21);
            this.tbxBankSettlSwift.TabIndex = 2;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = Color.Transparent;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Location = new Point(12, 163);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new Size(371, 18);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "收款人开户银行的清算行（或者代理行）SWIFT代码（英文＋数字）";
            // 
            // tbxBankSettlAba
            // 
            this.tbxBankSettlAba.Border.Class = "TextBoxBorder";
            this.tbxBankSettlAba.Location = new Point(433, 198);
            this.tbxBankSettlAba.Name = "tbxBankSettlAba";
            this.tbxBankSettlAba.Size = new Size(228, 21);
            this.tbxBankSettlAba.TabIndex = 2;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Location = new Point(61, 198);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new Size(322, 18);
            this.labelX6.TabIndex = 3;
            this.labelX6.Text = "收款人开户银行的清算行（或者代理行）ABA代码（数字）";
            // 
            // tbxBankSettlOth
            // 
            this.tbxBankSettlOth.Border.Class = "TextBoxBorder";
            this.tbxBankSettlOth.Location = new Point(433, 233);
            this.tbxBankSettlOth.Name = "tbxBankSettlOth";
            this.tbxBankSettlOth.Size = new Size(228, 21);
            this.tbxBankSettlOth.TabIndex = 2;
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.Location = new Point(6, 233);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new Size(377, 18);
            this.labelX7.TabIndex = 3;
            this.labelX7.Text = "收款人开户银行的清算行（或者代理行）其他标识码（英文＋数字）";
            // 
            // tbxBankName
            // 
            this.tbxBankName.Border.Class = "TextBoxBorder";
            this.tbxBankName.Location = new Point(433, 268);
            this.tbxBankName.Name = "tbxBankName";
            this.tbxBankName.Size = new Size(228, 21);
            this.tbxBankName.TabIndex = 2;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.Location = new Point(216, 268);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new Size(167, 18);
            this.labelX8.TabIndex = 3;
            this.labelX8.Text = "收款人开户银行名称（英文）";
            // 
            // tbxBankSwift
            // 
            this.tbxBankSwift.Border.Class = "TextBoxBorder";
            this.tbxBankSwift.Location = new Point(433, 303);
            this.tbxBankSwift.Name = "tbxBankSwift";
            this.tbxBankSwift.Size = new Size(228, 21);
            this.tbxBankSwift.TabIndex = 2;
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.Location = new Point(148, 303);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new Size(235, 18);
            this.labelX9.TabIndex = 3;
            this.labelX9.Text = "收款人开户银行SWIFT代码（英文＋数字）";
            // 
            // tbxBankAba
            // 
            this.tbxBankAba.Border.Class = "TextBoxBorder";
            this.tbxBankAba.Location = new Point(433, 338);
            this.tbxBankAba.Name = "tbxBankAba";
            this.tbxBankAba.Size = new Size(228, 21);
            this.tbxBankAba.TabIndex = 2;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.Location = new Point(197, 338);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new Size(186, 18);
            this.labelX10.TabIndex = 3;
            this.labelX10.Text = "收款人开户银行ABA代码（数字）";
            // 
            // tbxBankOther
            // 
            this.tbxBankOther.Border.Class = "TextBoxBorder";
            this.tbxBankOther.Location = new Point(433, 373);
            this.tbxBankOther.Name = "tbxBankOther";
            this.tbxBankOther.Size = new Size(228, 21);
            this.tbxBankOther.TabIndex = 2;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackColor = Color.Transparent;
            this.labelX11.BackgroundStyle.Class = "";
            this.labelX11.Location = new Point(142, 373);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new Size(241, 18);
            this.labelX11.TabIndex = 3;
            this.labelX11.Text = "收款人开户银行其他标识码（英文＋数字）";
            // 
            // tbxRemark
            // 
            this.tbxRemark.Border.Class = "TextBoxBorder";
            this.tbxRemark.Location = new Point(433, 408);
            this.tbxRemark.Name = "tbxRemark";
            this.tbxRemark.Size = new Size(228, 21);
            this.tbxRemark.TabIndex = 2;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackColor = Color.Transparent;
            this.labelX12.BackgroundStyle.Class = "";
            this.labelX12.Location = new Point(352, 408);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new Size(31, 18);
            this.labelX12.TabIndex = 3;
            this.labelX12.Text = "备注";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = AccessibleRole.PushButton;
            this.btnOK.Location = new Point(433, 472);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.Location = new Point(525, 472);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // FrmPubRemitCrAcct
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(715, 515);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FrmPubRemitCrAcct";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.TabText = "增加汇出汇款收款方";
            this.Text = "增加汇出汇款收款方";
            this.FormClosing += new FormClosingEventHandler(this.FrmPubRemitCrAcct_FormClosing);
            this.ribbonClient.ResumeLayout(false);
            this.ribbonClient.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
