/*
 * Modal picker of member units. On load it lists each record from FrmSetMember.LoadMemUntAcct as
 * an account and a name. OK or a double-click copies the selected row into MeUnAcctNo and
 * MeUnAcctName and closes the dialog with OK.
 */
using System;
using System.Windows.Forms;
using DalmeLia;
using FinanceDataManage;
using pubField;
using ZenbeNor;

namespace SubElledorTrade
{
    /// <summary>
    /// 内部成员单位查询 (member-unit picker of FrmMemUntTrans). Lists the member units kept by
    /// FinanceDataManage.FrmSetMember; OK returns the chosen unit's account and name.
    /// </summary>
    public class FrmMemUntAcct : BaseFormDll.BaseForm
    {
        /// <summary>所选成员单位账号</summary>
        public string MeUnAcctNo = "";
        /// <summary>所选成员单位名称</summary>
        public string MeUnAcctName = "";

        private CSPubDialog PubDialog = new CSPubDialog();
        private DevComponents.DotNetBar.Controls.ListViewEx lvMember;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private System.ComponentModel.IContainer components = null;

        public FrmMemUntAcct()
        {
            InitializeComponent();
        }

        private void FrmMemUntAcct_Load(object sender, EventArgs e)
        {
            // The list is rebuilt on each load from iRecordCounts records, with the fields read by
            // name for each index.
            csDataImport MemUnt = FrmSetMember.LoadMemUntAcct();
            lvMember.Items.Clear();
            for (int i = 0; i < MemUnt.iRecordCounts; i++)
            {
                lvMember.Items.Add(new ListViewItem(new string[] {
                    MemUnt.GetFieldByNames("MeUnAcctNo", i),
                    MemUnt.GetFieldByNames("MeUnAcctName", i) }));
            }
        }

        /// <summary>
        /// Also handles a double-click on the list.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog stays open and the public fields keep their
            // earlier values.
            if (lvMember.SelectedItems.Count == 0)
            {
                PubDialog.ShowDlgForm("请选择一个成员单位！", pubDlgInfo.mt_Information, "", 0);
                return;
            }
            // The list allows only one selection, so item 0 is the chosen row; subitem 0 is the
            // account and subitem 1 is the name.
            MeUnAcctNo = lvMember.SelectedItems[0].SubItems[0].Text;
            MeUnAcctName = lvMember.SelectedItems[0].SubItems[1].Text;
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves MeUnAcctNo and MeUnAcctName as they were.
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
            this.lvMember = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.lvMember);
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Size = new System.Drawing.Size(520, 330);
            // 
            // lvMember
            // 
            this.lvMember.Border.Class = "RibbonGalleryContainer";
            this.lvMember.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvMember.FullRowSelect = true;
            this.lvMember.GridLines = true;
            this.lvMember.HideSelection = false;
            this.lvMember.Location = new System.Drawing.Point(20, 20);
            this.lvMember.MultiSelect = false;
            this.lvMember.Name = "lvMember";
            this.lvMember.Size = new System.Drawing.Size(475, 250);
            this.lvMember.TabIndex = 0;
            this.lvMember.UseCompatibleStateImageBehavior = false;
            this.lvMember.View = System.Windows.Forms.View.Details;
            this.lvMember.DoubleClick += new System.EventHandler(this.btnOK_Click);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "成员单位账号";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "成员单位名称";
            this.columnHeader2.Width = 250;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(320, 285);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(420, 285);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmMemUntAcct
            // 
            this.ClientSize = new System.Drawing.Size(520, 330);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMemUntAcct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "内部成员单位查询";
            this.Load += new System.EventHandler(this.FrmMemUntAcct_Load);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
