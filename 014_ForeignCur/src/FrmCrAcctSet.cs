/*
 * LoadRemitCrAcct returns the payee book held in the data pool under RemitCrAcctKey, building it
 * from the local file on the first call. Init binds the book and FillList shows the account, name
 * and address of each row, with the row number as the item's Tag. Add appends a row filled from
 * FrmPubRemitCrAcct's fields, and Edit lets that dialog change the selected row. Delete removes
 * the selected row once the user confirms. Add and Delete go through SaveList, which stores, saves
 * and redraws. 确定 copies the selected row into the public fields and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;
using pubField;
using ZenbeNor;

namespace ForeignCur
{
    /// <summary>
    /// 收款方维护 (menu 190402): the book of outward-remittance payees. Add and Modify open
    /// FrmPubRemitCrAcct, Delete removes the selected payee; the book lives in the data pool and
    /// is saved to a local file, nothing is sent to the bank. FrmTelegraphicTransfer opens it as a
    /// picker (only 确定 shown) and reads the chosen payee from the public fields after
    /// ShowDialog; the fields carry the book's column of the same name.
    /// </summary>
    public class FrmCrAcctSet : ElbeMex.FrmBaseInherit
    {
        /// <summary>数据缓存中收款方列表的键 (data pool key of the payee book)</summary>
        public const string RemitCrAcctKey = "RemitCrAcct";
        /// <summary>列表的域 (fields of the book, in file order)</summary>
        public const string RemitCrAcctHead = "TradeNo|AccNo|TradeName|ShortName|Address|Nation|BankName|BankAddr|SwiftNo|BankABANO|SubBankName|SubSwiftNo|SubBankABANo|Reserve|";

        public DevComponents.DotNetBar.ButtonX btnAdd;
        public DevComponents.DotNetBar.ButtonX btnEdit;
        public DevComponents.DotNetBar.ButtonX btnDelete;
        public DevComponents.DotNetBar.ButtonX btnConfirm;

        /// <summary>
        /// The payee chosen with 确定; empty until then.
        /// </summary>
        public string SubBankName = "";
        public string SubSwiftNo = "";
        public string SubBankABANo = "";
        public string BankName = "";
        public string BankAddr = "";
        public string SwiftNo = "";
        public string BankABANO = "";
        public string AccNo = "";
        public string TradeName = "";
        public string Nation = "";
        public string Address = "";
        public string Reserve = "";

        private DevComponents.DotNetBar.Controls.ListViewEx lvCrAcct;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        /// <summary>
        /// Holds what LoadRemitCrAcct returned; list-view Tags index its rows.
        /// </summary>
        private ZenbeNor.csDataImport AcctFriend;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCrAcctSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the payee book from the data pool, loading it from its local file
        /// (DataPath\RemitCrAcct.txt, one line per payee in RemitCrAcctHead order) the first time.
        /// A missing file gives an empty book.
        /// </summary>
        public static csDataImport LoadRemitCrAcct()
        {
            DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
            csDataImport CrAcct = DataPoolObj.GetDatabyKey(RemitCrAcctKey) as csDataImport;
            // When the pool already holds the book, it is returned as is and the file is not read
            // again.
            if (CrAcct != null)
                return CrAcct;

            CrAcct = new csDataImport();
            CrAcct.LoadHeadStr(RemitCrAcctHead);
            CrAcct.LocalFileName = pubDataPath.DataPath + "RemitCrAcct.txt";
            if (System.IO.File.Exists(CrAcct.LocalFileName))
            {
                // The number of lines in the file is passed to LoadFile as its count argument.
                int Count = System.IO.File.ReadAllLines(CrAcct.LocalFileName).Length;
                CrAcct.LoadFile(CrAcct.LocalFileName, Count);
            }
            // The book is stored even when no file exists, so later calls get this instance.
            DataPoolObj.SetDatabyKey(RemitCrAcctKey, CrAcct);
            return CrAcct;
        }

        public override void Init()
        {
            base.Init();
            this.AcctFriend = LoadRemitCrAcct();
            FillList();
        }

        /// <summary>
        /// 刷新收款方列表. Each item's Tag is its row in AcctFriend.
        /// </summary>
        private void FillList()
        {
            this.lvCrAcct.Items.Clear();
            for (int i = 0; i < AcctFriend.iRecordCounts; i++)
            {
                ListViewItem item = new ListViewItem(new string[] {
                    AcctFriend.GetFieldByNames("AccNo", i),
                    AcctFriend.GetFieldByNames("TradeName", i),
                    AcctFriend.GetFieldByNames("Address", i) });
                item.Tag = i;
                this.lvCrAcct.Items.Add(item);
            }
        }

        /// <summary>
        /// Row of the selected payee, -1 (with a message) when none is selected.
        /// </summary>
        private int GetSelectedRow()
        {
            // Edit, Delete and 确定 all use this and stop on -1. MultiSelect is off, so at most one
            // item is selected.
            if (this.lvCrAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择收款方！", pubDlgInfo.mt_Information, 0);
                return -1;
            }
            return (int)this.lvCrAcct.SelectedItems[0].Tag;
        }

        private void SaveList()
        {
            // The pool entry is set, the file rewritten and the view rebuilt, in that order, so
            // the Tags match the rows after an insert or delete.
            DataPoolObj.SetDatabyKey(RemitCrAcctKey, AcctFriend);
            AcctFriend.SaveToFile(AcctFriend.LocalFileName, false);
            FillList();
        }

        /// <summary>
        /// FrmPubRemitCrAcct hands a new payee back in its Cr* fields; they are stored in the
        /// columns its edit mode reads and writes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The constructor that takes only the book opens the dialog for a new payee; btnEdit
            // also passes the row.
            FrmPubRemitCrAcct pFrm = new FrmPubRemitCrAcct(AcctFriend);
            if (pFrm.ShowDialog(this) != DialogResult.OK)
                return;
            AcctFriend.Insert();
            // The new row is addressed as iRecordCounts - 1. With 5 payees, Insert makes the count
            // 6, and the payee goes into row 5.
            int Index = AcctFriend.iRecordCounts - 1;
            AcctFriend.SetFieldByNames("TradeNo", pFrm.CrTradeNo, Index);
            AcctFriend.SetFieldByNames("AccNo", pFrm.CrAccNo, Index);
            AcctFriend.SetFieldByNames("TradeName", pFrm.CrAccName, Index);
            AcctFriend.SetFieldByNames("ShortName", pFrm.CrShortName, Index);
            AcctFriend.SetFieldByNames("Address", pFrm.CrAddress, Index);
            // The dialog's CrSettleBank fields go to the BankName, SwiftNo and BankABANO columns.
            // Its CrBankName fields go to the Sub* columns, and Remark goes to Reserve.
            AcctFriend.SetFieldByNames("BankName", pFrm.CrSettleBank, Index);
            AcctFriend.SetFieldByNames("SwiftNo", pFrm.CrSettleBankSwift, Index);
            AcctFriend.SetFieldByNames("BankABANO", pFrm.CrSettleBankABA, Index);
            AcctFriend.SetFieldByNames("SubBankName", pFrm.CrBankName, Index);
            AcctFriend.SetFieldByNames("SubSwiftNo", pFrm.CrBankNameSwift, Index);
            AcctFriend.SetFieldByNames("SubBankABANo", pFrm.CrBankNameABA, Index);
            AcctFriend.SetFieldByNames("Reserve", pFrm.Remark, Index);
            SaveList();
        }

        /// <summary>
        /// FrmPubRemitCrAcct writes the changes into the row and saves the file itself.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int Index = GetSelectedRow();
            if (Index < 0)
                return;
            FrmPubRemitCrAcct pFrm = new FrmPubRemitCrAcct(Index, AcctFriend);
            // Only OK redraws the view from the book.
            if (pFrm.ShowDialog(this) == DialogResult.OK)
                FillList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int Index = GetSelectedRow();
            if (Index < 0)
                return;
            // Declining leaves the book and the file unchanged.
            if (PubDialog.ShowDlgForm("确定要删除该收款方?", pubDlgInfo.mt_Confirmation, 3) != DialogResult.OK)
                return;
            AcctFriend.Delete(Index);
            SaveList();
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            int Index = GetSelectedRow();
            if (Index < 0)
                return;
            // Each public field takes the book column of the same name from the selected row.
            SubBankName = AcctFriend.GetFieldByNames("SubBankName", Index);
            SubSwiftNo = AcctFriend.GetFieldByNames("SubSwiftNo", Index);
            SubBankABANo = AcctFriend.GetFieldByNames("SubBankABANo", Index);
            BankName = AcctFriend.GetFieldByNames("BankName", Index);
            BankAddr = AcctFriend.GetFieldByNames("BankAddr", Index);
            SwiftNo = AcctFriend.GetFieldByNames("SwiftNo", Index);
            BankABANO = AcctFriend.GetFieldByNames("BankABANO", Index);
            AccNo = AcctFriend.GetFieldByNames("AccNo", Index);
            TradeName = AcctFriend.GetFieldByNames("TradeName", Index);
            Nation = AcctFriend.GetFieldByNames("Nation", Index);
            Address = AcctFriend.GetFieldByNames("Address", Index);
            Reserve = AcctFriend.GetFieldByNames("Reserve", Index);
            // Setting DialogResult closes the form and makes ShowDialog return OK, but only when
            // it was opened with ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnEdit = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnConfirm = new DevComponents.DotNetBar.ButtonX();
            this.lvCrAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.lvCrAcct);
            this.ribbonClient.Controls.Add(this.btnAdd);
            this.ribbonClient.Controls.Add(this.btnEdit);
            this.ribbonClient.Controls.Add(this.btnDelete);
            this.ribbonClient.Controls.Add(this.btnConfirm);
            this.ribbonClient.Size = new System.Drawing.Size(665, 400);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.lvCrAcct, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnAdd, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnEdit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnDelete, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnConfirm, 0);
            // 
            // lvCrAcct
            // 
            this.lvCrAcct.Border.Class = "RibbonGalleryContainer";
            this.lvCrAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvCrAcct.FullRowSelect = true;
            this.lvCrAcct.HideSelection = false;
            this.lvCrAcct.Location = new System.Drawing.Point(25, 20);
            this.lvCrAcct.MultiSelect = false;
            this.lvCrAcct.Name = "lvCrAcct";
            this.lvCrAcct.Size = new System.Drawing.Size(615, 320);
            this.lvCrAcct.TabIndex = 0;
            this.lvCrAcct.UseCompatibleStateImageBehavior = false;
            this.lvCrAcct.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "收款人账号";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "收款人名称";
            this.columnHeader2.Width = 200;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "收款人地址";
            this.columnHeader3.Width = 210;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.Location = new System.Drawing.Point(240, 355);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "增加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEdit.Location = new System.Drawing.Point(325, 355);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 25);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Location = new System.Drawing.Point(410, 355);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirm.Location = new System.Drawing.Point(495, 355);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 25);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.Visible = false;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // FrmCrAcctSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 400);
            this.Name = "FrmCrAcctSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "收款方维护";
            this.Text = "收款方维护";
            this.Load += new System.EventHandler(this.FrmCrAcctSet_Load);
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

        /// <summary>
        /// Init runs on Load, so the book is read when the form is first shown.
        /// </summary>
        private void FrmCrAcctSet_Load(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
