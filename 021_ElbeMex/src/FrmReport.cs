/*
 * Builds a preview window around one DataTable. The constructor stores the title, file name and
 * table and binds the grid, and once binding completes each grid header is replaced by its
 * column's Caption. Print resets PrintRow and starts printDoc; the page handler then draws rows
 * and advances PrintRow across repeated calls until every row is out. Save writes the title line,
 * the caption line and one tab-joined line per row as UTF-8 text. PrintRow is the only state
 * shared between the button and the page handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Report
{
    /// <summary>
    /// 报表预览窗口
    /// Shows the report's data under its title in a read-only grid (headers are the column captions) and can
    /// print it or save it as a tab-separated text file named after the data source.
    /// </summary>
    public class FrmReport : Form
    {
        private string ReportName;
        private string DataSourceName;
        private DataTable ReportData;
        /// <summary>
        /// Reset to 0 by btnPrint_Click and advanced by printDoc_PrintPage; a value of 0 also marks
        /// the first page, the only one that gets the title.
        /// </summary>
        private int PrintRow;        // 下一页开始打印的行

        private Label lblTitle;
        private DataGridView dgvReport;
        private FlowLayoutPanel panelButtons;
        private Button btnPrint;
        private Button btnSave;
        private Button btnClose;
        private PrintDocument printDoc;

        /// <param name="reportName">报表名（标题）</param>
        /// <param name="dataSourceName">数据文件名</param>
        /// <param name="data">报表数据</param>
        public FrmReport(string reportName, string dataSourceName, DataTable data)
        {
            ReportName = reportName;
            DataSourceName = dataSourceName;
            ReportData = data;
            // Must run before the lines below, which use lblTitle and dgvReport created there;
            // ReportData is already set because the DataBindingComplete handler reads it.
            InitializeComponent();
            this.Text = reportName;
            lblTitle.Text = reportName;
            dgvReport.DataSource = data;
        }

        /// <summary>
        /// 表头显示列的中文标题
        /// </summary>
        private void dgvReport_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvReport.Columns)
            {
                // Columns not found in the table keep their header; a DataColumn with no Caption
                // set reports its ColumnName, so the header falls back to that.
                if (ReportData.Columns.Contains(col.DataPropertyName))
                    col.HeaderText = ReportData.Columns[col.DataPropertyName].Caption;
            }
        }

        #region 按钮事件
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no table there is nothing to print, and the page handler dereferences
            // ReportData.
            if (ReportData == null) return;
            PrintDialog dlg = new PrintDialog();
            dlg.Document = printDoc;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                // Without this reset a second print would start after the last row and skip the
                // title.
                PrintRow = 0;
                printDoc.Print();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ReportData == null) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Text文件(*.txt)|*.txt";
            // An empty or null DataSourceName falls back to the report title, so the suggested
            // name is never blank while a title exists.
            dlg.FileName = (DataSourceName == null || DataSourceName == "") ? ReportName : DataSourceName;
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(ReportName);
            // One array is reused for the header and every row; sizing it to the column count
            // keeps every line's fields aligned under the captions.
            string[] cells = new string[ReportData.Columns.Count];
            for (int i = 0; i < cells.Length; i++) cells[i] = ReportData.Columns[i].Caption;
            sb.AppendLine(string.Join("\t", cells));
            foreach (DataRow row in ReportData.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so null cells become empty
                // fields.
                for (int i = 0; i < cells.Length; i++) cells[i] = Convert.ToString(row[i]);
                sb.AppendLine(string.Join("\t", cells));
            }
            // Replaces any existing file; Encoding.UTF8 writes a byte-order mark ahead of the
            // text.
            File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.UTF8);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打印一页：标题、表头和尽可能多的数据行，列宽按各列最长内容计算并按页宽缩小。
        /// </summary>
        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle area = e.MarginBounds;
            int colCount = ReportData.Columns.Count;
            using (Font font = new Font(this.Font.FontFamily, 9F))
            using (Font titleFont = new Font(this.Font.FontFamily, 14F, FontStyle.Bold))
            using (Font headFont = new Font(this.Font.FontFamily, 9F, FontStyle.Bold))
            {
                // Each column is as wide as its longest text (bold caption or any cell) plus 8 of
                // padding; this is recomputed on every page, giving the same widths each time. If
                // the sum is 1000 and the margin width 800, scale is 0.8 and every column shrinks
                // by a fifth, with text cut to its cell rectangle.
                float[] widths = new float[colCount];
                float total = 0;
                for (int i = 0; i < colCount; i++)
                {
                    widths[i] = g.MeasureString(ReportData.Columns[i].Caption, headFont).Width;
                    foreach (DataRow row in ReportData.Rows)
                        widths[i] = Math.Max(widths[i], g.MeasureString(Convert.ToString(row[i]), font).Width);
                    widths[i] += 8;
                    total += widths[i];
                }
                float scale = total > area.Width ? area.Width / total : 1F;
                float y = area.Top;
                if (PrintRow == 0)
                {
                    SizeF size = g.MeasureString(ReportName, titleFont);
                    g.DrawString(ReportName, titleFont, Brushes.Black, area.Left + (area.Width - size.Width) / 2, y);
                    y += size.Height + 10;
                }
                // The header row below is drawn on every page, so each page can be read alone.
                float lineHeight = font.GetHeight(g) + 4;
                float x = area.Left;
                for (int i = 0; i < colCount; i++)
                {
                    g.DrawString(ReportData.Columns[i].Caption, headFont, Brushes.Black, new RectangleF(x, y, widths[i] * scale, lineHeight));
                    x += widths[i] * scale;
                }
                y += lineHeight;
                g.DrawLine(Pens.Black, area.Left, y, x, y);
                // A row is drawn only if it fits above the bottom margin: with Bottom 1000,
                // lineHeight 20 and y 960, rows go at 960 and 980, then y reaches 1000 and the
                // loop stops.
                while (PrintRow < ReportData.Rows.Count && y + lineHeight <= area.Bottom)
                {
                    x = area.Left;
                    for (int i = 0; i < colCount; i++)
                    {
                        g.DrawString(Convert.ToString(ReportData.Rows[PrintRow][i]), font, Brushes.Black, new RectangleF(x, y, widths[i] * scale, lineHeight));
                        x += widths[i] * scale;
                    }
                    y += lineHeight;
                    PrintRow++;
                }
            }
            // True makes printDoc raise PrintPage again, and the next call resumes at PrintRow.
            e.HasMorePages = PrintRow < ReportData.Rows.Count;
        }
        #endregion

        #region 系统代码
        /// <summary>
        /// The Fill-docked grid is added first because docking is applied in reverse collection
        /// order, so the title and button bar take their edges before the grid fills the rest;
        /// RightToLeft flow places Close rightmost, then Save, then Print.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.dgvReport = new DataGridView();
            this.panelButtons = new FlowLayoutPanel();
            this.btnPrint = new Button();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.printDoc = new PrintDocument();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = DockStyle.Top;
            this.lblTitle.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lblTitle.Height = 40;
            this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvReport.BackgroundColor = SystemColors.Window;
            this.dgvReport.Dock = DockStyle.Fill;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // panelButtons
            // 
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Height = 36;
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnPrint);
            // 
            // btnPrint
            // 
            this.btnPrint.Size = new Size(75, 25);
            this.btnPrint.Text = "打印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Size = new Size(75, 25);
            this.btnSave.Text = "另存为";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // FrmReport
            // 
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.lblTitle);
            this.Name = "FrmReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
        #endregion
    }
}
