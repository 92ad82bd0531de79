/*
 * Shows a modal import dialog that loads a user-chosen Excel or pipe-delimited text file into the
 * public OutData DataSet for the caller. The OK button picks a loader by the checked radio box.
 * GetExcelData reads the first listed sheet through OLE DB and trims rows, while GetTxtData parses
 * GB2312 lines and may pick and reorder columns using the "BatchSetInfo" entry in the shared
 * DataPool for TransCode. Only when the chosen loader returns true does the form reset the working
 * directory from the pool's "ClientInfo" entry and close with DialogResult.OK. ImportFromExcel and
 * ReleaseExcel form a separate path that reads cells through Excel automation.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

using Excel = Microsoft.Office.Interop.Excel;
using ElbeMex;
namespace ElbeMex
{
    /// <summary>
    /// Pairs a number with a name; both are set only by the constructor and exposed read-only.
    /// </summary>
    public class MyItem
    {
        private int m_itemNo;
        private string m_itemName;

        public MyItem(int pNo, string pName)
        {
            m_itemName = pName;
            m_itemNo = pNo;
        }
        public int ItemNo
        {
            get { return m_itemNo; }
        }
        public string ItemName
        {
            get { return m_itemName; }
        }
      
    }
    public class FrmPubImport : BaseFormDll.BaseForm
    {       
        /// <summary>
        /// Shared singleton pool; GetTxtData reads its "BatchSetInfo" entry to select columns.
        /// </summary>
        private DataPool.DataPool importobj = DataPool.DataPool.Instance;
        /// <summary>
        /// Replaced with a new DataSet on every OK click, so a caller should read it only after
        /// DialogResult.OK; each loader adds one table on success.
        /// </summary>
        public DataSet OutData;
        /// <summary>
        /// Key used to find the parameter row in BatchSetInfo; the parameterless constructor leaves
        /// it null, which string concatenation turns into the filter "TransCode=''".
        /// </summary>
        private string TransCode;
        DalmeLia.CSPubDialog PubDialog = new DalmeLia.CSPubDialog();
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.IContainer components = null;
        public DevComponents.DotNetBar.Controls.GroupPanel GroupPannel;
        private DevComponents.DotNetBar.ButtonX btnOpenFileDialog;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkText;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkExcel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
         
        
        public FrmPubImport(string pTransCode)
        {
            InitializeComponent();
            TransCode = pTransCode;
        }
      
        #region 基础界面
        public FrmPubImport()
        {           
            InitializeComponent();                     
        }
        #endregion

        #region 界面响应函数
        private void btnOpenFileDialog_Click(object sender, EventArgs e)
        {
            // Both boxes are radio-style, so normally just one filter applies; the dialog's result
            // is not checked, and the text box receives whatever FileName holds after it closes.
            if (chkExcel.Checked == true)
            {
                openFileDialog.Filter = "Excel文件(*.xls)|*.xls|(*.xlsx)|*.xlsx";
            }
            if (chkText.Checked == true)
            {
                openFileDialog. Filter = "Text文件(*.txt)|*.txt";
            }
            openFileDialog.ShowDialog();
            txtFileName.Text = openFileDialog.FileName;
            
        }
        private void btnImport_Click(object sender, EventArgs e)
        {
            // A whitespace-only path counts as empty and stops the import before OutData is
            // replaced.
            if (txtFileName.Text.Trim()=="")
            {
                
                PubDialog.ShowDlgForm("导入文件不能为空，请选择文件", pubField.pubDlgInfo.mt_Information, 0);
              
                return;
            }
            OutData = new DataSet();
            bool TarRes = false;
            // Excel is tested first; if neither box is checked, TarRes stays false and the form
            // stays open.
            if (chkExcel.Checked==true)
            {
                TarRes = GetExcelData(TransCode);
                           
            }
            else if (chkText.Checked==true)
            {
                TarRes = GetTxtData(TransCode);
            }
            if(TarRes)
            {
                // Runs only after a successful load; assigning DialogResult closes the modal form
                // and hands OutData to the caller.
                ZenbeNor.csDataImport clientInfo = (ZenbeNor.csDataImport)DataPool.DataPool.Instance.GetDatabyKey("ClientInfo");
                System.IO.Directory.SetCurrentDirectory(clientInfo.GetFieldByName("CurrentFold"));
                this.DialogResult = DialogResult.OK;
            }
           
        }
     
        private void ImportFromExcel()
        {
            Excel.Application myXls = null;
            Excel.Workbook myBook = null;
            Excel.Worksheet mySheet = null;
            try
            {
                // Creating the application throws when Excel is not available, so the method
                // reports it and returns before opening anything.
                myXls = new Excel.ApplicationClass();
            }
            catch
            {
                PubDialog.ShowDlgForm("您尚未安装MicroSoft Excel", pubField.pubDlgInfo.mt_Information, 0);
             
                
                return;
            }
          
            try
            {
                
                object Nothing = Missing.Value;
                myBook = myXls.Workbooks.Open(txtFileName.Text,
                    Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing,
                    Nothing, Nothing, Nothing, Nothing, Nothing);
                mySheet = (Excel.Worksheet)myXls.Sheets[1];//读取第一张表
                int iColCount = mySheet.UsedRange.Cells.Columns.Count;
                int iRowCount = mySheet.UsedRange.Cells.Rows.Count;
                OutData.Tables.Clear();
                OutData.Tables.Add();

                progressBar.Minimum = 0;
                progressBar.Maximum = iRowCount;                
                
                Excel.Range rg = null;
                // Value2 on a multi-cell range yields a 1-based two-dimensional array, hence the
                // +1 offsets below; cell A1 arrives as myObj[1,1] and lands in row 0, column 0.
                rg = mySheet.get_Range(mySheet.Cells[1,1], mySheet.Cells[iRowCount,iColCount]);

                object[,] myObj = new object[iRowCount, iColCount];
                myObj = (object[,])rg.Value2;

                for (int k = 0; k < iColCount; k++)
                {
                    // Adding an empty name makes the DataTable assign its default names Column1,
                    // Column2 and so on.
                    OutData.Tables[0].Columns.Add("");
                }

                for (int i1 = 0; i1 < iRowCount; i1++)
                {
                    object[] oo = new object[iColCount];
                    for (int i2 = 0; i2 < iColCount; i2++)
                    {
                        oo[i2] = myObj[i1 + 1, i2 + 1];
                    }
                    OutData.Tables[0].Rows.Add(oo);
                }
               
                // The bar is advanced once, after all rows are copied, and the finally block
                // resets it to zero.
                progressBar.Value = progressBar.Value + 1;
              
                ReleaseExcel(ref myXls, ref myBook, ref mySheet, Nothing);
            }

            catch (Exception ex)
            {
                PubDialog.ShowDlgForm("读取EXCEL数据文件错误", pubField.pubDlgInfo.mt_Information, 0);
                ReleaseExcel(ref myXls, ref myBook, ref mySheet, Missing.Value);
             
                mySheet = null;
                myBook = null;
                myXls.Quit();
                myXls = null;
            }
            finally
            {
                progressBar.Value = 0;
            }
           
        }
        private bool isExcelInstalled()
        {
            // GetTypeFromProgID returns null when the Excel ProgID is not registered on the
            // machine.
            Type officeType = Type.GetTypeFromProgID("Excel.Application");
            if (officeType == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
      
        private bool GetExcelData(string pStrTransCode)
        {
            bool wloadRes = true;
            DataTable schemaTable = new DataTable();
            try
            {
                string FilePath = txtFileName.Text;
                string ConString = "";
                // ".xlsx" files use the ACE 12.0 provider and ".xls" files use Jet 4.0; any other
                // ending is rejected before a connection is made. HDR=YES turns the first sheet
                // row into column names, and IMEX=1 reads mixed columns as text.
                if (FilePath.EndsWith("xlsx"))
                {
                    ConString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 12.0;HDR=YES;IMEX=1\";";
                }
                else if (FilePath.EndsWith("xls"))
                {
                    ConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FilePath + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\";";
                }
                else
                {
                    MessageBox.Show("现在只支持Excel2003和2007版本");
                    return false;
                }
                OleDbConnection cnn = new System.Data.OleDb.OleDbConnection(ConString);
                cnn.Open();
                DataTable sheetTable = cnn.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);                
                string sql = "";                       
                // Queries whichever table the provider lists first in the schema table.
                sql = "select * from [" + sheetTable.Rows[0]["TABLE_NAME"].ToString() + "]";                     
                OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(sql, cnn);
                da.Fill(schemaTable);
                cnn.Close();
            }
            catch (OleDbException ex)
            {
                // OLE DB failures get the file-missing-or-locked message; any other exception gets
                // the template message. Both make the method return false.
                MessageBox.Show("获取文件内容出错，请确认文件存在，并且没有被其它程序打开。");
                wloadRes = false;
                
            }
            catch (Exception ex)
            {
                wloadRes = false;
                MessageBox.Show("请下载标准模板再导入！", "模板错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (!wloadRes)
            {
                return false;
            }
            bool flag = false;
            int rowIndex = 0;
            // Finds the first row whose cells are all non-empty; the inner loop breaks on the
            // first empty cell. If no row qualifies, rowIndex stays 0, the same as when row 0 is
            // complete.
            for (int i = 0; i < schemaTable.Rows.Count; i++)
            {
                for (int j = 0; j < schemaTable.Columns.Count; j++)
                {

                    if (schemaTable.Rows[i][j].ToString() != "")
                    {
                        flag = true;
                    }
                    else
                    {
                        flag = false;
                        break;
                    }

                }
                if (flag)
                {
                    rowIndex = i;
                    break;
                }
            }
            if (rowIndex > 0)
            {
                // Removes that complete row and every row after it. Example: with 5 rows and row 3
                // the first complete one, rows 4 and 3 are removed and rows 0 to 2 remain.
                for (int i = schemaTable.Rows.Count - 1; i > rowIndex - 1; i--)
                {
                    schemaTable.Rows.RemoveAt(i);
                }
            }
            if (schemaTable.Rows.Count>1)
            {
                // Index 1 is removed before index 0 so the first removal does not shift the
                // second; together they drop the first two data rows.
                schemaTable.Rows.RemoveAt(1);
                schemaTable.Rows.RemoveAt(0);
            }            
            OutData.Tables.Add(schemaTable); 
            return wloadRes;

           
        }
        
        private bool GetTxtData(string pStrTransCode)
        {
            bool wloadRes = true;
            DataTable dt = new DataTable();            
            try
            {
                string
               dataRow;
                using (StreamReader sr = new StreamReader(txtFileName.Text,   System.Text.Encoding.GetEncoding("GB2312")))
                while (!sr.EndOfStream)
                {
                    dataRow = sr.ReadLine();
                   
                    if (!string.IsNullOrEmpty(  dataRow))
                    {
                        if (dt.Columns.Count < 1)
                        {
                            // One column per '|' separator, so the first line "a|b|c|" gives 3
                            // columns and the text after the last separator is ignored.
                            int ColNum = dataRow.Split('|').Length-1;
                            for (int i = 0; i < ColNum; i++)
                            {
                                dt.Columns.Add("columnNum" + i.ToString(),typeof(string));                                
                            }
                           
                        }
                        string[] values = dataRow.Split('|');
                        DataRow dr = dt.NewRow();
                        for (int i = 0; i < dt.Columns.Count; i++)
                        { 

                            // A later line with fewer fields than there are columns throws here;
                            // the catch shows the exception text and the method returns false.
                            dr[i] = values[i].ToString();                            
                        }
                        dt.Rows.Add(dr);
                    }

                }

            }
           
            catch (Exception ex)
            {
                wloadRes = false;
                MessageBox.Show(ex.ToString());
            }
            if (!wloadRes)
            {
                return false;
            }
                
            try
            {
                object objBatchSetInfo = (object)importobj.GetDatabyKey("BatchSetInfo");
                if (objBatchSetInfo != null)
                {
                    ZenbeNor.csDataImport ds = (ZenbeNor.csDataImport)objBatchSetInfo;
                    // The parameter string is read in groups of five after a leading field: in
                    // each group the first value is the 1-based output position and the second is
                    // the 1-based source column.
                    string ColumnsInfo = ds.GetFieldByNames("Parameter", ds.getIndexByFilterStr("TransCode='" + pStrTransCode + "'"));
                    string[] InfoArray = ColumnsInfo.Split('|');
                    // Example: "X|1|3|a|b|c|2|1|d|e|f" has 11 parts, giving (11-1)/5 = 2 output
                    // columns. Slot 0 gets columnNum2 and slot 1 gets columnNum0.
                    int ColumnSetCount = (InfoArray.Length - 1) / 5;                    
                    string[] ColumnNameArray = new string[ColumnSetCount ];
                    int i = 1;
                    int j = 2;
                    while (i < InfoArray.Length)
                    {                        
                        ColumnNameArray[Convert.ToInt32(InfoArray[i]) - 1] = dt.Columns[Convert.ToInt32(InfoArray[j]) - 1].ColumnName;                        
                        i = i + 5;
                        j = j + 5;

                    }
                    DataView view = dt.DefaultView;
                    // Passing true keeps only distinct rows over the chosen columns, in
                    // ColumnNameArray order.
                    DataTable fdt = view.ToTable(true, ColumnNameArray);
                    OutData.Tables.Add(fdt.Copy());
                }
                else
                {
                    // Without a BatchSetInfo entry, every parsed column is returned unchanged.
                    OutData.Tables.Add(dt.Copy());
                    return true; ;
                }
              
            }
            catch (Exception ex)
            {
                // A failure while mapping columns returns false without a message, and nothing is
                // added to OutData.
                wloadRes = false;
            }
           
            return wloadRes;
        }
 
        /// <summary>
        /// Quits Excel and releases the worksheet, workbook and application in that order. The ref
        /// parameters also null out the caller's variables.
        /// </summary>
        private static void ReleaseExcel(ref Excel.Application EclApp, ref Excel.Workbook WorkBook, ref Excel.Worksheet WorkSheet1, object m_objOpt)
        {
            WorkBook.Close(m_objOpt, m_objOpt, m_objOpt);
            EclApp.Workbooks.Close();
            EclApp.Application.Quit();
            EclApp.Quit();
            // Only a real Excel (COM) object is released; the stand-in in stubs/ExcelInterop is a plain object.
            if (Marshal.IsComObject(WorkSheet1)) Marshal.ReleaseComObject(WorkSheet1);
            if (Marshal.IsComObject(WorkBook)) Marshal.ReleaseComObject(WorkBook);
            if (Marshal.IsComObject(EclApp)) Marshal.ReleaseComObject(EclApp);
            WorkSheet1 = null;
            WorkBook = null;
            EclApp = null;

        }
        /// <summary>
        /// Returns ss unchanged when NLen &gt;= SLen; otherwise keeps the first NLen bytes of its
        /// Default-encoding form. Example: "abcdef" with SLen 6 and NLen 3 gives "abc".
        /// </summary>
        private string FixString(string ss, int SLen, int NLen)
        {
            if ( NLen >= SLen )
            {
                return ss;    //不够格式的时候，不截取
            }
            return System.Text.Encoding.Default.GetString(
            System.Text.Encoding.Default.GetBytes(ss),
            0, NLen);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult to Cancel, which the caller sees
            // when the form closes.
            this.Close();
        }
        #endregion

        #region 系统代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: EXCEL format is checked by default, both format boxes use radio style,
        /// Enter triggers OK and Esc triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.GroupPannel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnOpenFileDialog = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.chkText = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chkExcel = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtFileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.ribbonClient.SuspendLayout();
            this.GroupPannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.GroupPannel);
            this.ribbonClient.Size = new System.Drawing.Size(569, 124);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // openFileDialog
            // 
            this.openFileDialog.RestoreDirectory = true;
            // 
            // GroupPannel
            // 
            this.GroupPannel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPannel.CanvasColor = System.Drawing.SystemColors.Control;
            this.GroupPannel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GroupPannel.Controls.Add(this.progressBar);
            this.GroupPannel.Controls.Add(this.btnOpenFileDialog);
            this.GroupPannel.Controls.Add(this.btnCancel);
            this.GroupPannel.Controls.Add(this.btnOk);
            this.GroupPannel.Controls.Add(this.chkText);
            this.GroupPannel.Controls.Add(this.labelX2);
            this.GroupPannel.Controls.Add(this.chkExcel);
            this.GroupPannel.Controls.Add(this.txtFileName);
            this.GroupPannel.Controls.Add(this.labelX1);
            this.GroupPannel.IsShadowEnabled = true;
            this.GroupPannel.Location = new System.Drawing.Point(9, 7);
            this.GroupPannel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GroupPannel.Name = "GroupPannel";
            this.GroupPannel.Size = new System.Drawing.Size(549, 102);
            this.GroupPannel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GroupPannel.Style.BackColorGradientAngle = 90;
            this.GroupPannel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GroupPannel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderBottomWidth = 1;
            this.GroupPannel.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GroupPannel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderLeftWidth = 1;
            this.GroupPannel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderRightWidth = 1;
            this.GroupPannel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GroupPannel.Style.BorderTopWidth = 1;
            this.GroupPannel.Style.Class = "";
            this.GroupPannel.Style.CornerDiameter = 4;
            this.GroupPannel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GroupPannel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.GroupPannel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GroupPannel.StyleMouseDown.Class = "";
            this.GroupPannel.StyleMouseOver.Class = "";
            this.GroupPannel.TabIndex = 18;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 80);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(543, 16);
            this.progressBar.TabIndex = 26;
            // 
            // btnOpenFileDialog
            // 
            this.btnOpenFileDialog.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpenFileDialog.Location = new System.Drawing.Point(436, 16);
            this.btnOpenFileDialog.Name = "btnOpenFileDialog";
            this.btnOpenFileDialog.Size = new System.Drawing.Size(23, 18);
            this.btnOpenFileDialog.TabIndex = 25;
            this.btnOpenFileDialog.Text = "...";
            this.btnOpenFileDialog.Click += new System.EventHandler(this.btnOpenFileDialog_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(468, 41);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 18);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.Location = new System.Drawing.Point(468, 16);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(64, 18);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // chkText
            // 
            this.chkText.AutoSize = true;
            this.chkText.BackColor = System.Drawing.Color.Transparent;
            this.chkText.BackgroundStyle.Class = "";
            this.chkText.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkText.Location = new System.Drawing.Point(145, 45);
            this.chkText.Name = "chkText";
            this.chkText.Size = new System.Drawing.Size(76, 18);
            this.chkText.TabIndex = 22;
            this.chkText.Text = "TEXT格式";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(13, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 18);
            this.labelX2.TabIndex = 21;
            this.labelX2.Text = "导入格式";
            // 
            // chkExcel
            // 
            this.chkExcel.AutoSize = true;
            this.chkExcel.BackColor = System.Drawing.Color.Transparent;
            this.chkExcel.BackgroundStyle.Class = "";
            this.chkExcel.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkExcel.Checked = true;
            this.chkExcel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExcel.CheckValue = "Y";
            this.chkExcel.Location = new System.Drawing.Point(66, 45);
            this.chkExcel.Name = "chkExcel";
            this.chkExcel.Size = new System.Drawing.Size(82, 18);
            this.chkExcel.TabIndex = 20;
            this.chkExcel.Text = "EXCEL格式";
            // 
            // txtFileName
            // 
            this.txtFileName.Border.Class = "TextBoxBorder";
            this.txtFileName.Location = new System.Drawing.Point(66, 16);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(370, 21);
            this.txtFileName.TabIndex = 19;
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(13, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "导入文件";
            // 
            // FrmPubImport
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(569, 124);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPubImport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "导入数据";
            this.Text = "导入数据";
            this.ribbonClient.ResumeLayout(false);
            this.GroupPannel.ResumeLayout(false);
            this.GroupPannel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
