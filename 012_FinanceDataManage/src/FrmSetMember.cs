/*
 * LoadMemUntAcct returns the member-unit list held in the data pool under MemUntKey, building it
 * from the local file on the first call. Init, run from the Load handler, binds that list and
 * fills the list view; selecting a row copies it into the two text boxes. Save adds a unit, or
 * renames one, keyed by the trimmed account number, after the user confirms. Delete removes the
 * selected row. Both then go through SaveList, which stores the list in the pool, rewrites the
 * file and rebuilds the view, so each item's Tag again equals its row.
 */
using System;
using System.Windows.Forms;
using pubField;
using ZenbeNor;

namespace FinanceDataManage
{
    /// <summary>
    /// 设置成员户: maintains the internal member units (账号, 名称) that agency payment on behalf
    /// of a member unit (SubElledorTrade.FrmMemUntTrans) binds to. Reached by menu 130106 and by
    /// the "内部成员单位维护" button of FrmMemUntTrans. Like the other local lists of this menu
    /// group (AccountFriend, FundPurpose), the list lives in the data pool and is saved to a
    /// local file; nothing is sent to the bank.
    /// </summary>
    public class FrmSetMember : ElbeMex.FrmBaseInherit
    {
        /// <summary>数据缓存中成员单位列表的键 (data pool key of the member-unit list)</summary>
        public const string MemUntKey = "MemUntAcct";
        /// <summary>列表的域 (fields of the list, in file order)</summary>
        public const string MemUntHead = "MeUnAcctNo|MeUnAcctName|";

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemAcctNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMemAcctName;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.Controls.ListViewEx lvMember;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        /// <summary>
        /// Holds what LoadMemUntAcct returned; list-view Tags index its rows.
        /// </summary>
        private ZenbeNor.csDataImport MemUntSet;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSetMember()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the member-unit list from the data pool, loading it from its local file
        /// (DataPath\MemUntAcct.txt, one "账号|名称|" line per unit) the first time. A missing
        /// file gives an empty list. The member-unit picker reads the same object.
        /// </summary>
        public static csDataImport LoadMemUntAcct()
        {
            DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
            csDataImport MemUnt = DataPoolObj.GetDatabyKey(MemUntKey) as csDataImport;
            // When the pool already holds the list, it is returned as is and the file is not read
            // again.
            if (MemUnt != null)
                return MemUnt;

            MemUnt = new csDataImport();
            MemUnt.LoadHeadStr(MemUntHead);
            MemUnt.LocalFileName = pubDataPath.DataPath + "MemUntAcct.txt";
            if (System.IO.File.Exists(MemUnt.LocalFileName))
            {
                // The number of lines in the file is passed to LoadFile as its count argument.
                int Count = System.IO.File.ReadAllLines(MemUnt.LocalFileName).Length;
                MemUnt.LoadFile(MemUnt.LocalFileName, Count);
            }
            // The list is stored even when no file exists, so later calls get this instance
            // instead of looking for the file again.
            DataPoolObj.SetDatabyKey(MemUntKey, MemUnt);
            return MemUnt;
        }

        public override void Init()
        {
            base.Init();
            this.MemUntSet = LoadMemUntAcct();
            FillList();
        }

        /// <summary>
        /// 刷新成员单位列表. Each item's Tag is its row in MemUntSet.
        /// </summary>
        private void FillList()
        {
            this.lvMember.Items.Clear();
            for (int i = 0; i < MemUntSet.iRecordCounts; i++)
            {
                ListViewItem item = new ListViewItem(new string[] {
                    MemUntSet.GetFieldByNames("MeUnAcctNo", i),
                    MemUntSet.GetFieldByNames("MeUnAcctName", i) });
                item.Tag = i;
                this.lvMember.Items.Add(item);
            }
        }

        /// <summary>
        /// 按账号查找成员单位, -1 when the account is not in the list.
        /// </summary>
        private int GetIndexByAcctNo(string AcctNo)
        {
            for (int i = 0; i < MemUntSet.iRecordCounts; i++)
            {
                // Exact comparison against the trimmed input. Save also writes the account
                // trimmed, so typing "6228 " finds a row stored as "6228".
                if (MemUntSet.GetFieldByNames("MeUnAcctNo", i) == AcctNo)
                    return i;
            }
            return -1;
        }

        protected override bool CheckData()
        {
            // Because of Trim, input of only spaces counts as empty.
            if (this.txtMemAcctNo.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("请输入成员单位账号！", pubDlgInfo.mt_Information, "", 0);
                this.txtMemAcctNo.Focus();
                return false;
            }
            if (this.txtMemAcctName.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("成员单位名称不能为空！", pubDlgInfo.mt_Information, "", 0);
                this.txtMemAcctName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存: a new account is added, a listed one gets the name now on the form. The whole
        /// list is then written back to its file.
        /// </summary>
        protected override void btnSubmit_Click(object sender, EventArgs e)
        {
            if (!CheckData())
                return;
            string AcctNo = this.txtMemAcctNo.Text.Trim();
            int Index = GetIndexByAcctNo(AcctNo);
            // An account not in the list means a new unit. Renaming a selected unit's account
            // number therefore adds a second unit instead of changing the first.
            if (Index < 0)
            {
                if (PubDialog.ShowDlgForm("确定要增加该成员单位?", pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
                    return;
                MemUntSet.Insert();
                // The new row is addressed as iRecordCounts - 1. With 3 units, Insert makes the
                // count 4, and the account goes into row 3.
                Index = MemUntSet.iRecordCounts - 1;
                MemUntSet.SetFieldByNames("MeUnAcctNo", AcctNo, Index);
            }
            else
            {
                // For a listed account, only the name changes. Declining leaves the list
                // untouched.
                if (PubDialog.ShowDlgForm("确定要修改该成员单位名称?", pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
                    return;
            }
            // Both branches end here, so a new unit and a renamed one both get the trimmed name.
            MemUntSet.SetFieldByNames("MeUnAcctName", this.txtMemAcctName.Text.Trim(), Index);
            SaveList();
            PubDialog.ShowDlgForm("提示", pubDlgInfo.mt_Information, "保存成功！", 0);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (this.lvMember.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("提示", pubDlgInfo.mt_Information, "请先选择要删除的成员单位！", 0);
                return;
            }
            if (PubDialog.ShowDlgForm("确定要删除该成员单位?", pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
                return;
            // The Tag is the row number, which holds because FillList rebuilds every item after
            // each change. MultiSelect is off, so at most one item is selected.
            MemUntSet.Delete((int)this.lvMember.SelectedItems[0].Tag);
            SaveList();
            this.txtMemAcctNo.Text = "";
            this.txtMemAcctName.Text = "";
        }

        private void SaveList()
        {
            // The pool entry is set, the file rewritten and the view rebuilt, in that order, so
            // the new Tags match the rows after the change.
            DataPoolObj.SetDatabyKey(MemUntKey, MemUntSet);
            MemUntSet.SaveToFile(MemUntSet.LocalFileName, false);
            FillList();
        }

        private void lvMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvMember.SelectedItems.Count == 0)
                return;
            // SubItems 0 and 1 are the account and name, in the order FillList adds them.
            this.txtMemAcctNo.Text = this.lvMember.SelectedItems[0].SubItems[0].Text;
            this.txtMemAcctName.Text = this.lvMember.SelectedItems[0].SubItems[1].Text;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtMemAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtMemAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.lvMember = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(480, 26);
            this.btnSubmit.TabIndex = 2;
            this.btnSubmit.Text = "保存";
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.lvMember);
            this.ribbonClient.Controls.Add(this.btnDelete);
            this.ribbonClient.Controls.Add(this.txtMemAcctName);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.txtMemAcctNo);
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Size = new System.Drawing.Size(665, 400);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.labelX1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtMemAcctNo, 0);
            this.ribbonClient.Controls.SetChildIndex(this.labelX2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.txtMemAcctName, 0);
            this.ribbonClient.Controls.SetChildIndex(this.btnDelete, 0);
            this.ribbonClient.Controls.SetChildIndex(this.lvMember, 0);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(45, 27);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(95, 23);
            this.labelX1.TabIndex = 5;
            this.labelX1.Text = "成员单位账号";
            // 
            // txtMemAcctNo
            // 
            this.txtMemAcctNo.Border.Class = "TextBoxBorder";
            this.txtMemAcctNo.Location = new System.Drawing.Point(145, 27);
            this.txtMemAcctNo.MaxLength = 35;
            this.txtMemAcctNo.Name = "txtMemAcctNo";
            this.txtMemAcctNo.Size = new System.Drawing.Size(310, 21);
            this.txtMemAcctNo.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(45, 62);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(95, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "成员单位名称";
            // 
            // txtMemAcctName
            // 
            this.txtMemAcctName.Border.Class = "TextBoxBorder";
            this.txtMemAcctName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtMemAcctName.Location = new System.Drawing.Point(145, 62);
            this.txtMemAcctName.Name = "txtMemAcctName";
            this.txtMemAcctName.Size = new System.Drawing.Size(310, 21);
            this.txtMemAcctName.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Location = new System.Drawing.Point(480, 61);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lvMember
            // 
            this.lvMember.Border.Class = "RibbonGalleryContainer";
            this.lvMember.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvMember.FullRowSelect = true;
            this.lvMember.HideSelection = false;
            this.lvMember.Location = new System.Drawing.Point(45, 105);
            this.lvMember.MultiSelect = false;
            this.lvMember.Name = "lvMember";
            this.lvMember.Size = new System.Drawing.Size(575, 270);
            this.lvMember.TabIndex = 4;
            this.lvMember.UseCompatibleStateImageBehavior = false;
            this.lvMember.View = System.Windows.Forms.View.Details;
            this.lvMember.SelectedIndexChanged += new System.EventHandler(this.lvMember_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "成员单位账号";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "成员单位名称";
            this.columnHeader2.Width = 330;
            // 
            // FrmSetMember
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(665, 400);
            this.Name = "FrmSetMember";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "设置成员户";
            this.Text = "设置成员户";
            this.Load += new System.EventHandler(this.FrmSetMember_Load);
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
        /// Init runs on Load, so the list is read when the form is first shown.
        /// </summary>
        private void FrmSetMember_Load(object sender, EventArgs e)
        {
            this.Init();
        }
    }
}
