/*
 * Backs the batch pay and collect screens. The payer combo is filled by account type. An imported
 * sheet is checked, shown in a read-only grid and totalled, and the rows stay in dataobj, nrow and
 * nTotalCount for the derived form. Import goes through ValidateImportedData, which a derived form
 * extends, and only a file that passes replaces the grid and the totals. CheckData refuses an
 * empty grid, and MakePackage writes the batch file through the derived SaveFile before the base
 * package is built. The template button copies tmpFileName from the template folder next to the
 * client folder.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DalmeLia;
using ElbeMex;
using pubField;
using ZenbeNor;

namespace SubElledorTrade
{
    /// <summary>
    /// 批量代发/代收的公共窗体 (base of the batch screens FrmSalaryAgent, FrmBusiCard and
    /// FrmMultiReceiv). A derived form sets TransCode and strAcctType before base.Init, which fills
    /// the payer combo with the 94 accounts of that type. The imported rows are kept in dataobj
    /// (nrow rows, nTotalCount in total); at submit MakePackage first calls SaveFile, which writes
    /// the batch file the derived package then names.
    /// </summary>
    public class FrmExpenseInherit : FrmTransInherit
    {
        /// <summary>批量明细文件名 (name of the batch file under DetailPath)</summary>
        protected string BatchInputFileName = "";
        /// <summary>模板文件名 (template file under ..\template of the client folder)</summary>
        protected string tmpFileName = "";
        /// <summary>导入的笔数</summary>
        protected int nrow = 0;
        /// <summary>导入的总金额</summary>
        protected decimal nTotalCount = 0;
        /// <summary>导入的数据 (Tables[0]: column 0 the row number, 1 the name, 2 the account, 3 the amount)</summary>
        protected DataSet dataobj = null;
        /// <summary>付款账户的代发账户类型</summary>
        protected csAccountQuery.SubElledorAcctType strAcctType = csAccountQuery.SubElledorAcctType.SubstiMoney;
        /// <summary>
        /// Save dialog for the template download; it offers only .xls names, and its file name is
        /// set to tmpFileName on each download.
        /// </summary>
        protected SaveFileDialog dgSaveFile;

        public GroupPanel groupPanel2;
        public PanelEx panelEx1;
        public ButtonX btnImport;
        public ButtonX buttonX1;
        public LinkLabel linkLabel1;
        public GroupPanel groupPanel3;
        public DataGridView listViewEx1;
        public PanelEx panelEx2;
        public LabelX lblNum;
        public LabelX lblTotal;
        /// <summary>
        /// Submit button of the batch panel; its click goes to the base form's btnSubmit_Click.
        /// </summary>
        public ButtonX btnSubmit2;

        private System.ComponentModel.IContainer components = null;

        public FrmExpenseInherit()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            //按代发账户类型填充付款账户
            cmbDbAcct.TransCode = TransCode;
            // Runs after the combo's TransCode is set, with the account type the derived form
            // chose before calling Init.
            cmbDbAcct.FillExpenseData(strAcctType);
        }

        protected override bool CheckData()
        {
            // The base field checks run first; the grid is checked only if they pass.
            if (!base.CheckData())
            {
                return false;
            }
            // The grid's row count stands for the import: an empty grid means nothing was imported
            // or the list was cleared.
            if (listViewEx1.RowCount == 0)
            {
                PubDialog.ShowDlgForm("请先导入文件！", pubDlgInfo.mt_Information, "", 0);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The batch file is written first, so the fields SaveFile sets (file name, 94 account)
        /// are in place for the derived package.
        /// </summary>
        protected override bool MakePackage()
        {
            SaveFile();
            return base.MakePackage();
        }

        /// <summary>
        /// 生成批量明细文件 (each derived form writes its own layout)
        /// </summary>
        protected virtual void SaveFile()
        {
        }

        /// <summary>
        /// 校验导入的数据: at least the five columns, and an amount above zero in column 3 of
        /// every row. A derived form adds its own checks after these.
        /// </summary>
        protected virtual bool ValidateImportedData(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            if (dt.Columns.Count < 5)
            {
                PubDialog.ShowDlgForm("导入的字段数不对，请下载标准模板再导入！", pubDlgInfo.mt_Information, 0);
                return false;
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                decimal amt;
                // The trimmed cell goes through FormatCurrencyToStrNum and is then parsed with the
                // invariant culture and Number style. An amount that fails to parse, or is zero or
                // negative, is flagged; for example, 0 and -5 both fail.
                if (!decimal.TryParse(CSPubFuntionObj.FormatCurrencyToStrNum(Convert.ToString(dt.Rows[i][3]).Trim()),
                    System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out amt) || amt <= 0)
                {
                    // Rows are reported counting from 1, so table row 0 appears as 第1行; all bad
                    // rows are collected before any message.
                    sb.AppendFormat("第{0}行，金额格式错误。\r\n", i + 1);
                }
            }
            if (sb.Length > 0)
            {
                MessageBox.Show(this, sb.ToString());
                return false;
            }
            return true;
        }

        //导入批量文件
        private void btnImport_Click(object sender, EventArgs e)
        {
            // The import dialog is given TransCode; only an OK result goes on to read its OutData.
            FrmPubImport dlg = new FrmPubImport(TransCode);
            if (dlg.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            DataSet ds = dlg.OutData;
            // A null set, a missing table or an empty table stops here, so validation can rely on
            // Tables[0] having rows.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                PubDialog.ShowDlgForm("导入文件中没有数据，请检查导入文件！", pubDlgInfo.mt_Information, 0);
                return;
            }
            // Validation runs before ClearList, so a rejected file leaves the previous grid,
            // dataobj and totals as they were.
            if (!ValidateImportedData(ds))
            {
                return;
            }

            DataTable dt = ds.Tables[0];
            ClearList();
            // The columns are rebuilt from the file's own column names and made unsortable, so the
            // grid keeps the file's row order.
            foreach (DataColumn dc in dt.Columns)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.HeaderText = dc.ColumnName;
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                listViewEx1.Columns.Add(col);
            }
            decimal total = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // This is the same conversion as in ValidateImportedData. For example, amounts 100
                // and 250.5 give nTotalCount 350.5 and nrow 2.
                total += decimal.Parse(CSPubFuntionObj.FormatCurrencyToStrNum(Convert.ToString(dr[3]).Trim()),
                    System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                object[] values = new object[dt.Columns.Count];
                for (int j = 0; j < values.Length; j++)
                {
                    // Every cell goes into the grid as text, whatever its type in the table.
                    values[j] = Convert.ToString(dr[j]);
                }
                listViewEx1.Rows.Add(values);
            }
            // The shared state is set only after the grid is filled, from the same table the grid
            // shows.
            dataobj = ds;
            nrow = dt.Rows.Count;
            nTotalCount = total;
            lblTotal.Text = "总金额：" + CSPubFuntionObj.FormatNumToCurrency(nTotalCount.ToString());
            lblNum.Text = "总笔数：" + nrow.ToString();
        }

        private void ClearList()
        {
            // Columns are cleared as well, because each import rebuilds them from its own file.
            listViewEx1.Rows.Clear();
            listViewEx1.Columns.Clear();
            lblTotal.Text = "总金额：0 ";
            lblNum.Text = "总笔数：0";
        }

        //清空列表
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ClearList();
        }

        //下载模板
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The template is read from the template folder under the parent of the client folder;
            // for example, a client folder X\bin gives X\template\ plus tmpFileName.
            string curFold = ClientInfo.GetFieldByName("CurrentFold");
            dgSaveFile.FileName = tmpFileName;
            // The save dialog can change the working directory, so it is reset to the client
            // folder before and after.
            Directory.SetCurrentDirectory(curFold);
            if (dgSaveFile.ShowDialog(this) == DialogResult.OK)
            {
                string filePath = Path.Combine(Path.Combine(Directory.GetParent(curFold).FullName, "template"), tmpFileName);
                try
                {
                    // An existing file with the chosen name is overwritten; a missing template or
                    // a failed copy ends in the failure message.
                    File.Copy(filePath, dgSaveFile.FileName, true);
                    TemplateDownloadedDlg dlg = new TemplateDownloadedDlg();
                    dlg.FileName = dgSaveFile.FileName;
                    dlg.ShowDialog(this);
                }
                catch (Exception)
                {
                    PubDialog.ShowDlgForm("下载模板失败", pubDlgInfo.mt_Information, 0);
                }
            }
            Directory.SetCurrentDirectory(curFold);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the batch panel (toolbar, grid, totals and submit) in ribbonClient below the base
        /// form's fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnImport = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.listViewEx1 = new System.Windows.Forms.DataGridView();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblNum = new DevComponents.DotNetBar.LabelX();
            this.lblTotal = new DevComponents.DotNetBar.LabelX();
            this.btnSubmit2 = new DevComponents.DotNetBar.ButtonX();
            this.dgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            // btnSubmit2 in the list panel is the submit button of these screens.
            this.btnSubmit.Visible = false;
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.panelEx2);
            this.groupPanel2.Controls.Add(this.groupPanel3);
            this.groupPanel2.Controls.Add(this.panelEx1);
            this.groupPanel2.Location = new System.Drawing.Point(10, 165);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(798, 340);
            this.groupPanel2.TabIndex = 1;
            this.groupPanel2.Text = "批量信息";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.Controls.Add(this.linkLabel1);
            this.panelEx1.Controls.Add(this.buttonX1);
            this.panelEx1.Controls.Add(this.btnImport);
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(792, 35);
            this.panelEx1.TabIndex = 0;
            // 
            // btnImport
            // 
            this.btnImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImport.Location = new System.Drawing.Point(621, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(99, 25);
            this.btnImport.TabIndex = 2;
            this.btnImport.Text = "导入文件";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(519, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 25);
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "下载模板";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(433, 11);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabIndex = 0;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "清空列表";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // groupPanel3
            // 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.listViewEx1);
            this.groupPanel3.Location = new System.Drawing.Point(0, 35);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(792, 230);
            this.groupPanel3.TabIndex = 1;
            // 
            // listViewEx1
            // 
            this.listViewEx1.AllowUserToAddRows = false;
            this.listViewEx1.AllowUserToDeleteRows = false;
            this.listViewEx1.BackgroundColor = System.Drawing.Color.White;
            this.listViewEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEx1.Name = "listViewEx1";
            this.listViewEx1.ReadOnly = true;
            this.listViewEx1.RowHeadersVisible = false;
            this.listViewEx1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.listViewEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.btnSubmit2);
            this.panelEx2.Controls.Add(this.lblTotal);
            this.panelEx2.Controls.Add(this.lblNum);
            this.panelEx2.Location = new System.Drawing.Point(0, 265);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(792, 49);
            this.panelEx2.TabIndex = 2;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.BackColor = System.Drawing.Color.Transparent;
            this.lblNum.Location = new System.Drawing.Point(6, 4);
            this.lblNum.Name = "lblNum";
            this.lblNum.TabIndex = 0;
            this.lblNum.Text = "总笔数：0";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(6, 24);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "总金额：0 ";
            // 
            // btnSubmit2
            // 
            this.btnSubmit2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSubmit2.Location = new System.Drawing.Point(669, 12);
            this.btnSubmit2.Name = "btnSubmit2";
            this.btnSubmit2.Size = new System.Drawing.Size(75, 25);
            this.btnSubmit2.TabIndex = 2;
            this.btnSubmit2.Text = "提交";
            this.btnSubmit2.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // dgSaveFile
            // 
            this.dgSaveFile.Filter = "Excel文件(*.xls)|*.xls";
            // 
            // FrmExpenseInherit
            // 
            this.ClientSize = new System.Drawing.Size(820, 515);
            this.Name = "FrmExpenseInherit";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.groupPanel3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
