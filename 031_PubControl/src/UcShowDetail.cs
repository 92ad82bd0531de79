using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;

namespace PubControl
{
    /// <summary>
    /// 查询结果显示控件：shows UcDataSource in the grid dgvSimeple with the column layout of a
    /// transaction code. The layout is the transaction's row of the data pool's "DetailInfoFormat"
    /// table, read through ZenbeNor.DetailInfoQry (SimpleFmt, DetailFmt, ColumnName or the DISPNAME of
    /// s_interface.ini). A code without a row there shows the table's own columns with their
    /// captions (csDataImport takes them from CHHEADNAME). Grid rows keep the order of the data rows,
    /// so a grid row number is also the record number in the csDataImport.
    /// </summary>
    public class UcShowDetail : UserControl
    {
        /// <summary>
        /// 简要信息表格
        /// </summary>
        public DataGridView dgvSimeple;
        private ListBox lstDetail;                    // 所选记录的详细信息
        private DataGridViewCheckBoxColumn colCheck;  // 选择列
        private DataGridViewTextBoxColumn colNo;      // 序号列
        private List<DataGridViewColumn> dataColumns = new List<DataGridViewColumn>();
        private DetailInfoQry detailQry;              // 当前交易码的显示格式，null 时直接显示数据列

        private string strTransCode;
        private string strPreHeader;
        private DataTable dtSource;
        private DataTable dtFormat;
        private bool bCheckAll = false;

        /// <summary>
        /// 单元格单击事件（只对数据行）
        /// </summary>
        public event DataGridViewCellEventHandler UcCellClick;

        public UcShowDetail()
        {
            this.dgvSimeple = new DataGridView();
            this.lstDetail = new ListBox();
            this.colCheck = new DataGridViewCheckBoxColumn();
            this.colNo = new DataGridViewTextBoxColumn();
            this.SuspendLayout();

            this.colCheck.Name = "ucColCheck";
            this.colCheck.HeaderText = "选择";
            this.colCheck.Width = 40;
            this.colCheck.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colCheck.Visible = false;
            this.colNo.Name = "ucColNo";
            this.colNo.HeaderText = "序号";
            this.colNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.colNo.Visible = false;

            this.dgvSimeple.Dock = DockStyle.Fill;
            this.dgvSimeple.AllowUserToAddRows = false;
            this.dgvSimeple.AllowUserToDeleteRows = false;
            this.dgvSimeple.ReadOnly = true;
            this.dgvSimeple.RowHeadersVisible = false;
            this.dgvSimeple.MultiSelect = false;
            this.dgvSimeple.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSimeple.BackgroundColor = Color.White;
            this.dgvSimeple.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSimeple.Name = "dgvSimeple";
            this.dgvSimeple.Columns.Add(this.colCheck);
            this.dgvSimeple.Columns.Add(this.colNo);
            this.dgvSimeple.CellClick += new DataGridViewCellEventHandler(this.dgvSimeple_CellClick);
            this.dgvSimeple.MouseDoubleClick += delegate(object sender, MouseEventArgs e) { this.OnMouseDoubleClick(e); };
            this.dgvSimeple.DoubleClick += delegate(object sender, EventArgs e) { this.OnDoubleClick(e); };

            this.lstDetail.Dock = DockStyle.Bottom;
            this.lstDetail.Height = 100;
            this.lstDetail.Visible = false;
            this.lstDetail.Name = "lstDetail";

            this.Controls.Add(this.dgvSimeple);
            this.Controls.Add(this.lstDetail);
            this.Name = "UcShowDetail";
            this.Size = new Size(400, 200);
            this.ResumeLayout(false);
        }

        #region 属性
        /// <summary>
        /// 交易码：BindData 按它取列格式
        /// </summary>
        public string TransCode
        {
            get { return strTransCode; }
            set { strTransCode = value; }
        }

        /// <summary>
        /// 数据源（csDataImport.dtIccData）
        /// </summary>
        public DataTable UcDataSource
        {
            get { return dtSource; }
            set { dtSource = value; }
        }

        /// <summary>
        /// 按格式转换后显示的数据（BindDatatoGrid 生成）
        /// </summary>
        public DataTable UcDataFormat
        {
            get { return dtFormat; }
            set { dtFormat = value; }
        }

        /// <summary>
        /// 表头信息（以'|'分隔），BindDatatoGrid 按交易码取得
        /// </summary>
        public string StrPreHeader
        {
            get { return strPreHeader; }
            set { strPreHeader = value; }
        }

        /// <summary>
        /// 当前选中的记录号，-1 为未选中
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return this.dgvSimeple.CurrentRow == null ? -1 : this.dgvSimeple.CurrentRow.Index;
            }
            set
            {
                DataGridViewCell cell = null;
                if (value >= 0 && value < this.dgvSimeple.Rows.Count)
                {
                    foreach (DataGridViewCell c in this.dgvSimeple.Rows[value].Cells)
                    {
                        if (c.Visible) { cell = c; break; }
                    }
                }
                this.dgvSimeple.CurrentCell = cell;
                if (cell == null) this.dgvSimeple.ClearSelection();
                this.ShowDetail();
            }
        }

        /// <summary>
        /// 全选/全不选
        /// </summary>
        public bool CheckAll
        {
            get { return bCheckAll; }
            set
            {
                bCheckAll = value;
                foreach (DataGridViewRow row in this.dgvSimeple.Rows)
                {
                    row.Cells[this.colCheck.Index].Value = value;
                }
            }
        }

        /// <summary>
        /// 隐藏选择列
        /// </summary>
        [DefaultValue(true)]
        public bool HideCheckColumn
        {
            get { return !this.colCheck.Visible; }
            set { this.colCheck.Visible = !value; }
        }

        /// <summary>
        /// 显示所选记录的详细信息
        /// </summary>
        public bool IsShowDetail
        {
            get { return this.lstDetail.Visible; }
            set { this.lstDetail.Visible = value; this.ShowDetail(); }
        }

        /// <summary>
        /// 显示序号列
        /// </summary>
        public bool IsShowNo
        {
            get { return this.colNo.Visible; }
            set { this.colNo.Visible = value; }
        }

        /// <summary>
        /// 列宽调整方式
        /// </summary>
        public DataGridViewAutoSizeColumnsMode SetColumnSize
        {
            get { return this.dgvSimeple.AutoSizeColumnsMode; }
            set { this.dgvSimeple.AutoSizeColumnsMode = value; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 按交易码的格式把 UcDataSource 显示到表格。Columns the caller added to dgvSimeple stay
        /// after the grid's own columns.
        /// </summary>
        public void BindDatatoGrid(string transCode)
        {
            this.strTransCode = transCode;
            this.ClearRows();
            foreach (DataGridViewColumn col in this.dataColumns)
            {
                // A caller may have cleared the columns already (FrmTransNotice).
                if (col.DataGridView == this.dgvSimeple) this.dgvSimeple.Columns.Remove(col);
            }
            this.dataColumns.Clear();
            // The check and number columns are put back first, so the check box is cell 0.
            if (!this.dgvSimeple.Columns.Contains(this.colCheck)) this.dgvSimeple.Columns.Insert(0, this.colCheck);
            if (!this.dgvSimeple.Columns.Contains(this.colNo)) this.dgvSimeple.Columns.Insert(1, this.colNo);
            if (this.dtSource == null)
            {
                this.dtFormat = null;
                return;
            }

            string[] headers;
            this.detailQry = null;
            csDataImport formatObj = DataPool.DataPool.Instance.GetDatabyKey("DetailInfoFormat") as csDataImport;
            if (formatObj != null && formatObj.dtIccData.Columns.Contains("TransCode")
                && formatObj.getIndexByFilterStr("TransCode='" + (transCode ?? "").Replace("'", "''") + "'") >= 0)
            {
                this.detailQry = new DetailInfoQry(this.dtSource, transCode);
                DataTable dt = this.detailQry.GetSimepleData();
                // Column 0 of the formatted table is its row index, which is not shown.
                dt.Columns.RemoveAt(0);
                this.dtFormat = dt;
                this.strPreHeader = this.detailQry.StrPreHeader;
                headers = (this.strPreHeader ?? "").Split('|');
            }
            else
            {
                this.dtFormat = this.dtSource;
                headers = new string[this.dtSource.Columns.Count];
                for (int i = 0; i < headers.Length; i++)
                {
                    headers[i] = this.dtSource.Columns[i].Caption;
                }
                this.strPreHeader = string.Join("|", headers);
            }

            for (int i = 0; i < this.dtFormat.Columns.Count; i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.Name = "ucCol" + i.ToString();
                col.HeaderText = (i < headers.Length && headers[i] != "") ? headers[i] : this.dtFormat.Columns[i].ColumnName;
                // Sorting would break the match between grid rows and record numbers.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                this.dgvSimeple.Columns.Insert(2 + i, col);
                this.dataColumns.Add(col);
            }
            int rowNo = 1;
            foreach (DataRow dr in this.dtFormat.Rows)
            {
                object[] values = new object[2 + this.dtFormat.Columns.Count];
                values[0] = this.bCheckAll;
                values[1] = rowNo++;
                for (int i = 0; i < this.dtFormat.Columns.Count; i++)
                {
                    values[2 + i] = Convert.ToString(dr[i]);
                }
                this.dgvSimeple.Rows.Add(values);
            }
            // Nothing is selected until the user picks a row.
            this.SelectedIndex = -1;
        }

        /// <summary>
        /// 按当前交易码重新显示数据
        /// </summary>
        public void BindData()
        {
            this.BindDatatoGrid(this.strTransCode);
        }

        /// <summary>
        /// 清除所有行
        /// </summary>
        public void ClearRows()
        {
            this.dgvSimeple.Rows.Clear();
            this.lstDetail.Items.Clear();
        }

        /// <summary>
        /// 取得选择列打勾的记录号
        /// </summary>
        public List<int> GetSelectedRowNum()
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewRow row in this.dgvSimeple.Rows)
            {
                if (Convert.ToBoolean(row.Cells[this.colCheck.Index].Value))
                {
                    rows.Add(row.Index);
                }
            }
            return rows;
        }
        #endregion

        /// <summary>
        /// A click on the check cell toggles it (the grid itself is read-only), then UcCellClick is
        /// raised for data rows.
        /// </summary>
        private void dgvSimeple_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == this.colCheck.Index && this.dgvSimeple.ReadOnly)
            {
                DataGridViewCell cell = this.dgvSimeple.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.Value = !Convert.ToBoolean(cell.Value);
            }
            this.ShowDetail();
            if (this.UcCellClick != null)
            {
                this.UcCellClick(this, e);
            }
        }

        /// <summary>
        /// Fills the detail list for the selected record: the transaction's DetailFmt lines, or
        /// "caption：value" per column when the code has no format.
        /// </summary>
        private void ShowDetail()
        {
            this.lstDetail.Items.Clear();
            int row = this.SelectedIndex;
            if (!this.lstDetail.Visible || row < 0 || this.dtSource == null || row >= this.dtSource.Rows.Count)
            {
                return;
            }
            if (this.detailQry != null)
            {
                foreach (DataRow dr in this.detailQry.GetDetailData(row).Rows)
                {
                    this.lstDetail.Items.Add(Convert.ToString(dr[0]));
                }
            }
            else
            {
                foreach (DataColumn dc in this.dtSource.Columns)
                {
                    this.lstDetail.Items.Add(dc.Caption + "：" + Convert.ToString(this.dtSource.Rows[row][dc]));
                }
            }
        }
    }
}
