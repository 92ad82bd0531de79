/*
 * Keeps a per-corporation, per-operator list of payer accounts, each with CardNo and AccName, and
 * lets the caller either pick one or edit the list. On load the IsFind flag sets the title and the
 * visible buttons. LoadAcct then takes the list from the data pool, or rebuilds it from its local
 * file, and FillList draws it. Save and delete change the list object, store it in the pool again,
 * write the whole list to the file and redraw. After DialogResult is OK the caller reads strCardNo
 * and strAccName; IsFind must be set before the form loads, because only the load handler reads it
 * for the layout.
 */
using System;
using System.Windows.Forms;
using DalmeLia;
using pubField;
using ZenbeNor;

namespace SubElledorTrade
{
    /// <summary>
    /// 付款方账户 (payer accounts of the single collection screens FrmSingleReceiv and
    /// FrmSingleReceivPub). With IsFind the dialog is the payer query: the list is filtered by the
    /// entered account and name, and OK returns the chosen row. Without it the dialog maintains
    /// the list (save adds or renames an account, delete removes the chosen one) and OK returns
    /// the account on the form. The list is the "SubStituteRecieveMony" object of the data pool,
    /// saved to its local file, as the two screens load it.
    /// </summary>
    public class FrmReceivAcct : BaseFormDll.BaseForm
    {
        /// <summary>true: 付款方查询; false: 维护付款方账户信息</summary>
        public bool IsFind = false;
        /// <summary>所选付款方账号</summary>
        public string strCardNo = "";
        /// <summary>所选付款方户名</summary>
        public string strAccName = "";

        /// <summary>
        /// Shows the information and confirmation boxes used by save, delete and OK.
        /// </summary>
        private CSPubDialog PubDialog = new CSPubDialog();
        /// <summary>
        /// The payer list that every handler here reads; it is put back into the data pool on each
        /// save or delete.
        /// </summary>
        private csDataImport SubStituteRecieveMony;

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCardNo;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAccName;
        private DevComponents.DotNetBar.ButtonX btnFind;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.Controls.ListViewEx lvAcct;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.ComponentModel.IContainer components = null;

        public FrmReceivAcct()
        {
            InitializeComponent();
        }

        private void FrmReceivAcct_Load(object sender, EventArgs e)
        {
            this.Text = IsFind ? "付款方查询" : "维护付款方账户信息";
            // Find and Save sit at the same position, so the mode decides which of the two
            // appears; delete exists only in maintenance.
            btnFind.Visible = IsFind;
            btnSave.Visible = !IsFind;
            btnDelete.Visible = !IsFind;
            // LoadAcct must run before FillList, which reads SubStituteRecieveMony.
            LoadAcct();
            FillList();
        }

        private void LoadAcct()
        {
            DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
            SubStituteRecieveMony = (csDataImport)DataPoolObj.GetDatabyKey("SubStituteRecieveMony");
            // A pooled list that has rows is used as it stands; only a missing or empty one is
            // rebuilt from the file.
            if (SubStituteRecieveMony == null || SubStituteRecieveMony.iRecordCounts == 0)
            {
                csDataImport ClientInfo = (csDataImport)DataPoolObj.GetDatabyKey("ClientInfo");
                SubStituteRecieveMony = new csDataImport();
                // The name is built from ClientInfo; for example, corporation C01 and operator 007
                // give SubStituteRecieveMony.C01_007 under the data path.
                SubStituteRecieveMony.LocalFileName = pubDataPath.DataPath + "SubStituteRecieveMony." + ClientInfo.GetFieldByName("CorpNo") + "_" + ClientInfo.GetFieldByName("OpNo");
                // The header defines the two fields, CardNo and AccName, that every other method
                // here reads and writes.
                SubStituteRecieveMony.LoadHeadStr("CardNo|AccName|");
                // The new object is pooled before the file is read, so when no file exists the
                // pool still holds an empty list with this file name.
                DataPoolObj.SetDatabyKey("SubStituteRecieveMony", SubStituteRecieveMony);
                if (System.IO.File.Exists(SubStituteRecieveMony.LocalFileName))
                {
                    // LoadFile takes a line count, so the whole file is read once just to count
                    // its lines.
                    int iLines = System.IO.File.ReadAllLines(SubStituteRecieveMony.LocalFileName).Length;
                    SubStituteRecieveMony.LoadFile(SubStituteRecieveMony.LocalFileName, iLines);
                }
            }
        }

        /// <summary>
        /// 刷新列表. In the query the entered account and name filter the rows (contained text).
        /// Each item's Tag is its row in the list object.
        /// </summary>
        private void FillList()
        {
            lvAcct.Items.Clear();
            for (int i = 0; i < SubStituteRecieveMony.iRecordCounts; i++)
            {
                string CardNo = SubStituteRecieveMony.GetFieldByNames("CardNo", i);
                string AccName = SubStituteRecieveMony.GetFieldByNames("AccName", i);
                // Only query mode filters; the match is a case-sensitive substring test, and an
                // empty box matches every row.
                if (IsFind && (!CardNo.Contains(txtCardNo.Text.Trim()) || !AccName.Contains(txtAccName.Text.Trim())))
                {
                    continue;
                }
                ListViewItem item = new ListViewItem(new string[] { CardNo, AccName });
                // The Tag keeps the index in the full list, which stays correct when the filter
                // hides earlier rows; delete depends on it.
                item.Tag = i;
                lvAcct.Items.Add(item);
            }
        }

        /// <summary>
        /// Linear search for an exact CardNo match, giving the first matching index or -1; save
        /// uses it to update an existing account instead of adding it twice.
        /// </summary>
        private int GetIndexByCardNo(string CardNo)
        {
            for (int i = 0; i < SubStituteRecieveMony.iRecordCounts; i++)
            {
                if (SubStituteRecieveMony.GetFieldByNames("CardNo", i) == CardNo)
                    return i;
            }
            return -1;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FillList();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string CardNo = txtCardNo.Text.Trim();
            // Both boxes are trimmed before the checks, so input made only of spaces counts as
            // empty.
            if (CardNo == "")
            {
                PubDialog.ShowDlgForm("请输入付款方账号！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            if (txtAccName.Text.Trim() == "")
            {
                PubDialog.ShowDlgForm("付款方户名不能为空！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            int Index = GetIndexByCardNo(CardNo);
            // An unknown account is appended, and its record is taken to be the last index after
            // Insert; a known account keeps its CardNo and only its name is replaced.
            if (Index < 0)
            {
                SubStituteRecieveMony.Insert();
                Index = SubStituteRecieveMony.iRecordCounts - 1;
                SubStituteRecieveMony.SetFieldByNames("CardNo", CardNo, Index);
            }
            SubStituteRecieveMony.SetFieldByNames("AccName", txtAccName.Text.Trim(), Index);
            SaveList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lvAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请先选择要删除的付款方账户！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            // Only an OK from the confirmation box goes on to delete.
            if (PubDialog.ShowDlgForm("确定要删除该付款方账户？", pubDlgInfo.mt_Confirmation, "", 3) != DialogResult.OK)
            {
                return;
            }
            // The index comes from the Tag, not from the list-view position, so the right record
            // is removed even while a filter is shown.
            SubStituteRecieveMony.Delete((int)lvAcct.SelectedItems[0].Tag);
            SaveList();
            // The boxes still show the removed account, so they are emptied.
            txtCardNo.Text = "";
            txtAccName.Text = "";
        }

        private void SaveList()
        {
            // Order matters: pool first, then the file, then the redraw, so the list on screen is
            // the list just stored.
            DataPool.DataPool.Instance.SetDatabyKey("SubStituteRecieveMony", SubStituteRecieveMony);
            SubStituteRecieveMony.SaveToFile(SubStituteRecieveMony.LocalFileName, false);
            FillList();
        }

        private void lvAcct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvAcct.SelectedItems.Count == 0)
                return;
            // Selecting a row copies it into the boxes, so saving right after renames that
            // account.
            txtCardNo.Text = lvAcct.SelectedItems[0].SubItems[0].Text;
            txtAccName.Text = lvAcct.SelectedItems[0].SubItems[1].Text;
        }

        /// <summary>
        /// The list's double-click is wired to this handler as well. In query mode a row must be
        /// selected; in maintenance mode the trimmed box contents are returned, even if empty.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (IsFind && lvAcct.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择一个付款方账户！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            if (IsFind)
            {
                strCardNo = lvAcct.SelectedItems[0].SubItems[0].Text;
                strAccName = lvAcct.SelectedItems[0].SubItems[1].Text;
            }
            else
            {
                strCardNo = txtCardNo.Text.Trim();
                strAccName = txtAccName.Text.Trim();
            }
            // Setting DialogResult closes a modal dialog, and OK is what lets the caller read the
            // two strings.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves strCardNo and strAccName unchanged.
            this.DialogResult = DialogResult.Cancel;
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
            this.txtCardNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtAccName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnFind = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.lvAcct = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.labelX1);
            this.ribbonClient.Controls.Add(this.txtCardNo);
            this.ribbonClient.Controls.Add(this.labelX2);
            this.ribbonClient.Controls.Add(this.txtAccName);
            this.ribbonClient.Controls.Add(this.btnFind);
            this.ribbonClient.Controls.Add(this.btnSave);
            this.ribbonClient.Controls.Add(this.btnDelete);
            this.ribbonClient.Controls.Add(this.lvAcct);
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Size = new System.Drawing.Size(520, 380);
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(20, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Text = "付款方账号";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Border.Class = "TextBoxBorder";
            this.txtCardNo.Location = new System.Drawing.Point(100, 20);
            this.txtCardNo.MaxLength = 40;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(300, 21);
            this.txtCardNo.TabIndex = 0;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(20, 52);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.Text = "付款方户名";
            // 
            // txtAccName
            // 
            this.txtAccName.Border.Class = "TextBoxBorder";
            this.txtAccName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtAccName.Location = new System.Drawing.Point(100, 52);
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.Size = new System.Drawing.Size(300, 21);
            this.txtAccName.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFind.Location = new System.Drawing.Point(420, 19);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.TabIndex = 2;
            this.btnFind.Text = "查询";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Location = new System.Drawing.Point(420, 19);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Location = new System.Drawing.Point(420, 51);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 25);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lvAcct
            // 
            this.lvAcct.Border.Class = "RibbonGalleryContainer";
            this.lvAcct.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvAcct.FullRowSelect = true;
            this.lvAcct.GridLines = true;
            this.lvAcct.HideSelection = false;
            this.lvAcct.Location = new System.Drawing.Point(20, 90);
            this.lvAcct.MultiSelect = false;
            this.lvAcct.Name = "lvAcct";
            this.lvAcct.Size = new System.Drawing.Size(475, 230);
            this.lvAcct.TabIndex = 5;
            this.lvAcct.UseCompatibleStateImageBehavior = false;
            this.lvAcct.View = System.Windows.Forms.View.Details;
            this.lvAcct.SelectedIndexChanged += new System.EventHandler(this.lvAcct_SelectedIndexChanged);
            this.lvAcct.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "付款方账号";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "付款方户名";
            this.columnHeader2.Width = 230;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(320, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(420, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmReceivAcct
            // 
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReceivAcct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "付款方账户";
            this.Load += new System.EventHandler(this.FrmReceivAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
