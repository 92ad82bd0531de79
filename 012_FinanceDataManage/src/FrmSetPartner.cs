/*
 * Lists the permitted payees of the payer account chosen in cmbDbAcct. It takes the rows of the
 * payee list whose AccNo equals that payer's account number. The list comes from the data pool
 * under "AcctSetObj", or else from FrmAddSingleAcct.LoadAcctSet. Init sets the transaction code,
 * fills the account combo and then the list, and any change of payer filters the list again. 增加
 * and 修改 open FrmAddSingleAcct modally, and the list is reread only when that dialog returns OK.
 */
using System;
using System.Windows.Forms;
using ZenbeNor;

namespace FinanceDataManage
{
    /// <summary>
    /// 客户往来单位信息定义和维护 (menu 130102): the permitted payees (指定收款方) of a payer
    /// account, from the local list FrmAddSingleAcct keeps ("AcctSetObj"). 增加 and 修改 open
    /// FrmAddSingleAcct with the chosen payer, which sends CMLA02 and updates the list.
    /// </summary>
    public class FrmSetPartner : ElbeMex.FrmBaseInherit
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private PubControl.UcAccount cmbDbAcct;
        private DevComponents.DotNetBar.ButtonX btnEdit;
        private DevComponents.DotNetBar.Controls.ListViewEx lvPartner;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        /// <summary>
        /// Reloaded on every FillList. The item Tags index its rows, so btnEdit reads the row the
        /// user saw.
        /// </summary>
        private ZenbeNor.csDataImport CrAccSet;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSetPartner()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            // The code is set before base.Init, and the combo gets the same code before FillData
            // fills it.
            base.TransCode = "CMLA02";
            base.Init();
            this.cmbDbAcct.TransCode = TransCode;
            this.cmbDbAcct.FillData();
            FillList();
        }

        /// <summary>
        /// 刷新所选付款账户的指定收款方. Each item's Tag is its row in the list.
        /// </summary>
        private void FillList()
        {
            this.lvPartner.Items.Clear();
            this.CrAccSet = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("AcctSetObj") ?? FrmAddSingleAcct.LoadAcctSet();
            // With no list or no payer chosen, the view is left empty.
            if (CrAccSet == null || this.cmbDbAcct.SelectedIndex < 0)
                return;
            // The combo shows display text, which AcctObj's GetSubItem turns into the bare account
            // number that the AccNo column is compared with.
            string AcctNo = ((csAccountQuery)DataPoolObj.GetDatabyKey("AcctObj")).GetSubItem(this.cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            for (int i = 0; i < CrAccSet.iRecordCounts; i++)
            {
                if (CrAccSet.GetFieldByNames("AccNo", i).Trim() != AcctNo)
                    continue;
                ListViewItem item = new ListViewItem(new string[] {
                    CrAccSet.GetFieldByNames("CrAccType", i).Trim() == "0" ? "农行" : "他行",
                    CrAccSet.GetFieldByNames("CrAccNo", i).Trim(),
                    CrAccSet.GetFieldByNames("CrAccName", i).Trim(),
                    CrAccSet.GetFieldByNames("CrBkName", i).Trim() });
                item.Tag = i;
                this.lvPartner.Items.Add(item);
            }
        }

        protected override bool CheckData()
        {
            if (this.cmbDbAcct.SelectedIndex < 0)
            {
                balloon("", "请选择付款账户", this.cmbDbAcct);
                return false;
            }
            return true;
        }

        /// <summary>增加: a new permitted payee of the chosen payer.</summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
                return;
            // Add mode is opened with true, while btnEdit opens the dialog with false.
            ShowAcctForm(new FrmAddSingleAcct(true, this.cmbDbAcct.Text));
        }

        /// <summary>修改: the selected payee, its fields handed to the dialog before it loads.</summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
                return;
            if (this.lvPartner.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("提示", pubField.pubDlgInfo.mt_Information, "请先选择要修改的收款方！", 0);
                return;
            }
            int Index = (int)this.lvPartner.SelectedItems[0].Tag;
            FrmAddSingleAcct frm = new FrmAddSingleAcct(false, this.cmbDbAcct.Text);
            frm.strAcctType = CrAccSet.GetFieldByNames("CrAccType", Index).Trim();
            frm.strAcctNo = CrAccSet.GetFieldByNames("CrAccNo", Index).Trim();
            // CrProv, CrCur and CrBkNo are not shown in the list but are passed so the dialog
            // starts with the full record.
            frm.strProv = CrAccSet.GetFieldByNames("CrProv", Index).Trim();
            frm.strCur = CrAccSet.GetFieldByNames("CrCur", Index).Trim();
            frm.strAcctName = CrAccSet.GetFieldByNames("CrAccName", Index).Trim();
            frm.strBankNo = CrAccSet.GetFieldByNames("CrBkNo", Index).Trim();
            frm.strBankName = CrAccSet.GetFieldByNames("CrBkName", Index).Trim();
            ShowAcctForm(frm);
        }

        private void ShowAcctForm(FrmAddSingleAcct frm)
        {
            // The using block disposes the dialog after it closes, for both add and edit.
            using (frm)
            {
                // Only OK refreshes the view; cancelling leaves the list as shown.
                if (frm.ShowDialog(this) == DialogResult.OK)
                    FillList();
            }
        }

        private void cmbDbAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.lvPartner = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(480, 61);
            this.btnSubmit.TabIndex = 1;
            this.btnSubmit.Text = "增加";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.lvPartner);
            this.ribbonClient.Controls.Add(this.btnEdit);
            this.ribbonClient.Controls.Add(this.cmbDbAcct);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Size = new System.Drawing.Size(665, 400);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.cmbDbAcct, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnEdit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.lvPartner, 0);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(45, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "付款账户";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.Location = new System.Drawing.Point(125, 27);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(495, 21);
            this.cmbDbAcct.TabIndex = 0;
            this.cmbDbAcct.SelectedIndexChanged += new System.EventHandler(this.cmbDbAcct_SelectedIndexChanged);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.Location = new System.Drawing.Point(560, 61);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 25);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lvPartner
            // 
            this.lvPartner.Border.Class = "RibbonGalleryContainer";
            this.lvPartner.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvPartner.FullRowSelect = true;
            this.lvPartner.HideSelection = false;
            this.lvPartner.Location = new System.Drawing.Point(45, 105);
            this.lvPartner.MultiSelect = false;
            this.lvPartner.Name = "lvPartner";
            this.lvPartner.Size = new System.Drawing.Size(575, 270);
            this.lvPartner.TabIndex = 3;
            this.lvPartner.UseCompatibleStateImageBehavior = false;
            this.lvPartner.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "行别";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "收款方账号";
            this.columnHeader2.Width = 160;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "收款方户名";
            this.columnHeader3.Width = 180;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "开户行";
            this.columnHeader4.Width = 170;
            // 
            // FrmSetPartner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 400);
            this.Name = "FrmSetPartner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "指定收款方";
            this.Text = "指定收款方";
            this.Load += new System.EventHandler(this.FrmSetPartner_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FrmSetPartner_Load(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
