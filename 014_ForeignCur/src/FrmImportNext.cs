/*
 * Lets the user pick a trading branch and a client code, then opens the credit-certificate import
 * form for that pair. Both lists are filled from the pooled "ForeignBank" dataset when the form is
 * constructed. Selecting a branch enables Next. The Next click checks both selections, derives the
 * bank number and client code, and replaces this form through the main-menu form manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TransStrategy;
using ElbeMex;
using pubField;
using DataPool;

using System.Xml.Serialization;
using ZenbeNor;
using BaseFormDll;
using DalmeLia;
namespace ForeignCur
{
    public class FrmImportNext : FrmBaseInherit
    {
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Controls.ComboBoxEx cbTradeBank;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbCorpNo;
        private DevComponents.DotNetBar.LabelX labelX2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cbCorpNo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbTradeBank = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(99, 145);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSubmit.Size = new System.Drawing.Size(10, 10);
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnNext);
            this.ribbonClient.Controls.Add(this.cbTradeBank);
            this.ribbonClient.Controls.Add(this.cbCorpNo);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.labelX1);
            // 
            // 
            // 
            this.ribbonClient.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonClient.Size = new System.Drawing.Size(609, 368);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.cbCorpNo, 0);
            this.ribbonClient.Controls.SetChildIndex(this.cbTradeBank, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnNext, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            // 
            // cbCorpNo
            // 
            this.cbCorpNo.DisplayMember = "Text";
            this.cbCorpNo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbCorpNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCorpNo.FormattingEnabled = true;
            this.cbCorpNo.Location = new System.Drawing.Point(238, 158);
            this.cbCorpNo.Name = "cbCorpNo";
            this.cbCorpNo.Size = new System.Drawing.Size(165, 22);
            this.cbCorpNo.TabIndex = 12;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(139, 158);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(86, 23);
            this.labelX2.TabIndex = 11;
            this.labelX2.Text = "选择客户代码";
            // 
            // cbTradeBank
            // 
            this.cbTradeBank.DisplayMember = "Text";
            this.cbTradeBank.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTradeBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTradeBank.FormattingEnabled = true;
            this.cbTradeBank.Location = new System.Drawing.Point(238, 118);
            this.cbTradeBank.Name = "cbTradeBank";
            this.cbTradeBank.Size = new System.Drawing.Size(165, 22);
            this.cbTradeBank.TabIndex = 10;
            this.cbTradeBank.SelectedIndexChanged += new System.EventHandler(this.cbTradeBank_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(139, 118);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(86, 23);
            this.labelX1.TabIndex = 9;
            this.labelX1.Text = "选择交易网点";
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(276, 199);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 25);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // FrmImportNext
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(609, 368);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmImportNext";
            this.TabText = "选择交易网点";
            this.Text = "选择交易网点";
            this.Load += new System.EventHandler(this.FrmImportNext_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        public FrmImportNext()
        {
            InitializeComponent();
            // When the pool has no entry, both lists stay empty, so no branch can be selected and
            // Next stays disabled.
            csDataImport cs_import = (csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ForeignBank");
            if (cs_import != null)
            {
                cs_import.MoveFirst();
                while (!cs_import.IsEof())
                {
                    // Each branch item is built as "BankNo-BankName", so every entry holds the "-"
                    // that the Next handler later cuts at.
                    string BankNo = cs_import.GetFieldByName("BankNo") + "-" + cs_import.GetFieldByName("BankName");
                    cbTradeBank.Items.Add(BankNo);
                    // The client code at that branch, in the same order (as FrmQryForeignBase fills them).
                    cbCorpNo.Items.Add(cs_import.GetFieldByName("CorpNo"));
                    cs_import.MoveNext();
                }
            }

        }

        private void cbTradeBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTradeBank.Text != "")
            {
                btnNext.Enabled = true;
            }
            else
            {
                btnNext.Enabled = false;
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The two lists are selected separately, and nothing here ties the client code index
            // to the branch index, so each selection is checked on its own.
            if (cbTradeBank.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm("请选择交易网点！", pubDlgInfo.mt_Information, 0);
                return;
            }
            if (cbCorpNo.SelectedIndex < 0)
            {
                PubDialog.ShowDlgForm("请选择客户代码！", pubDlgInfo.mt_Information, 0);
                return;
            }

            // The bank number is the text before the first "-", e.g. "0102-Main" gives "0102"
            // (sent as /ap/Cmp/BankNo, as FrmQryForeignBase sends it).
            string trade_bank = cbTradeBank.Text.Substring(0, cbTradeBank.Text.IndexOf("-"));
            // Dashes are removed from the client code; for example, "12-345" becomes "12345".
            string corp_no = cbCorpNo.Text.ToString().Replace("-", "");

            #region MenuClass处理窗体业务
            MenuClass.FormMainInfo _formMainMenu = MenuClass.FormMainInfo.Instance;

            // Any open instance of this form is closed before the import form opens. Both branches
            // pass the same bank number and client code to FrmImportCridetCert.
            System.Windows.Forms.Form _form = _formMainMenu.IsFormExist("FrmImportNext");
            if (_form == null)
            {
                FrmImportCridetCert frm = new FrmImportCridetCert(trade_bank, corp_no);
                _formMainMenu.FormShow(frm, "");
            }
            else
            {
                _form.Close();
                FrmImportCridetCert frm = new FrmImportCridetCert(trade_bank, corp_no);
                _formMainMenu.FormShow(frm, "");
            }
            #endregion
        }

        private void FrmImportNext_Load(object sender, EventArgs e)
        {
            // Init comes from the base form and runs after the constructor has already filled both
            // lists.
            this.Init();
        }
    }
}
