/*
 * Builds a table export from lists that callers fill through the Add methods and the DataClass
 * property, and writes it as either a fixed-width text file or an Excel workbook through COM
 * interop. Titles, header cells, group cells above the headers, and footers are held as TFieldInfo
 * items in separate lists. The data is one flat list of strings read row by row, and its row count
 * is its length divided by the header count. Both writers size each column from its widest header
 * or cell. The Excel writer also measures header depth by following group links, so that the data
 * starts below the tallest header.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DalmeLia;
using System.Text;
using System.IO;
using excel=Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar.Controls;
using pubField;

namespace ElbeMex
{
	/// <summary>
	/// Export 的摘要说明。
	/// </summary>
	public class Export
	{
		/// <summary>
		/// Each title item keeps its text in Key rather than in ACaption.
		/// </summary>
		private ArrayList FTitleCaption;//标题
		/// <summary>
		/// Header cells, one for each output column and in column order. The data list's row layout
		/// depends on this count.
		/// </summary>
		public ArrayList FOutHead;//导出字段的表头
		private ArrayList FOutRelate;//分组的导出信息
		private ArrayList FOutFooter;//脚注信息
		/// <summary>
		/// Cell strings in row-major order: the value at row r and column c sits at index r *
		/// FOutHead.Count + c.
		/// </summary>
		private ArrayList FDataClass;//导出信息
		/// <summary>
		/// Column widths as strings, measured in Default-encoding bytes. GetColMaxLen refills this
		/// list before each export.
		/// </summary>
		private ArrayList LenList;//长度
		private FrmPubExport frmExport;
		private CSPubDialog PubDialog=new CSPubDialog();

		public Export()
		{
			FTitleCaption=new ArrayList();
			FOutHead=new ArrayList();
			FOutRelate=new ArrayList();
			FOutFooter=new ArrayList();
			LenList=new ArrayList();
			FDataClass=new ArrayList();
		}
        /// <summary>
        /// Empties every list so the instance can be reused. A list assigned through DataClass is
        /// cleared in place, so the caller's own list is emptied too.
        /// </summary>
        public void Init() {
            FTitleCaption.Clear();//标题
            FOutHead.Clear();//导出字段的表头
            FOutRelate.Clear();//分组的导出信息
            FOutFooter.Clear();//脚注信息
            FDataClass.Clear();//导出信息
            LenList.Clear();//长度
            FDataClass.Clear();
        }
		public void Run()
		{
			// Hands this instance to the form and blocks until the dialog closes.
			frmExport=new FrmPubExport(this);
			frmExport.ShowDialog();
		}
		/// <summary>
		/// 合并单元格
		/// </summary>
		/// <param name="WSheet"></param>
		/// <param name="ACellRow"></param>
		/// <param name="ACellCol"></param>
		/// <param name="ARowCount"></param>
		/// <param name="AColCount"></param>
		private void RangeCell(excel.Worksheet WSheet,int ACellRow,int ACellCol,int ARowCount,int AColCount)
		{
			// The counts are extra rows and columns beyond the first cell. For example, (1,1,0,3)
			// merges A1:D1, and when both counts are zero nothing is merged.
			if (ARowCount>0 || AColCount>0)
			{
				excel.Range Range;
				Range=(excel.Range)WSheet.get_Range(WSheet.Cells[ACellRow,ACellCol],WSheet.Cells[(ACellRow+ARowCount),(ACellCol+AColCount)]);
				Range.Select();
				if (ARowCount>0 || AColCount>0)
				{
					Range.MergeCells=true;
				}
				else
				{
					Range.MergeCells=false;
				}
			}
		}
		/// <summary>
		/// 画表格线
		/// </summary>
		/// <param name="WSheet"></param>
		/// <param name="AStartRow"></param>
		/// <param name="AStartCol"></param>
		/// <param name="AEndRow"></param>
		/// <param name="AEndCol"></param>
		private void DrawLine(excel.Worksheet WSheet,int AStartRow,int AStartCol,int AEndRow,int AEndCol)
		{
			// Only the four outer edges of the block get a line; inner cell borders are left as
			// they are.
			excel.Range Range;
			Range=(excel.Range)WSheet.get_Range(WSheet.Cells[AStartRow,AStartCol],WSheet.Cells[AEndRow,AEndCol]);
			Range.Select();
			Range.Borders[excel.XlBordersIndex.xlEdgeLeft].LineStyle=excel.XlLineStyle.xlContinuous;
			Range.Borders[excel.XlBordersIndex.xlEdgeRight].LineStyle=excel.XlLineStyle.xlContinuous;
			Range.Borders[excel.XlBordersIndex.xlEdgeTop].LineStyle=excel.XlLineStyle.xlContinuous;
			Range.Borders[excel.XlBordersIndex.xlEdgeBottom].LineStyle=excel.XlLineStyle.xlContinuous;
		}
		/// <summary>
		/// 找该子节点的层数
		/// </summary>
		/// <param name="ChildID"></param>
		/// <returns></returns>
		private int FindRowCount(string ChildID)
		{
			// Follows the links kept by AddOutRelate: it finds the group whose Key (parent ID)
			// equals the given ID, then repeats with that group's own ID. For example, head h1
			// with group g1 (parent h1) and group g0 (parent g1) gives 1 + 1 + 0 = 2.
			string sChildID;
			for(int i=0;i<FOutRelate.Count;i++)
			{
				if ((FOutRelate[i] as TFieldInfo).Key==ChildID)
				{
					sChildID=(FOutRelate[i] as TFieldInfo).AID;
					return 1+FindRowCount(sChildID);
				}
			}
			return 0;
		}
		/// <summary>
		/// 找该字段最大的层数
		/// </summary>
		/// <returns></returns>
		private int GetHeadMaxValue()
		{
			int i,j,nMax=1;
			for(i=0;i<FOutHead.Count;i++)
			{
				j=FindRowCount((FOutHead[i] as TFieldInfo).Key);
				// This keeps the deepest head's depth plus 1. If no head has a parent, the header is
				// a single row.
				if (j+1>nMax)
				{
					nMax=j+1;
				}
			}
            return nMax;
		}
		/// <summary>
		/// 找出表头的位置
		/// </summary>
		private void CountPlace()
		{
			// Places each header below all of its groups. With two group levels above it, a header
			// gets ACellRow 3, which is relative to the last title row.
			for(int i=0;i<FOutHead.Count;i++)
			{
				(FOutHead[i] as TFieldInfo).ACellRow=FindRowCount((FOutHead[i] as TFieldInfo).AID)+1;
			}
		}

		/// <summary>
		/// 求每列最大的长度
		/// </summary>
		/// <param name="AStringList"></param>
        private void GetColMaxLen(ArrayList AStringList)
		{
			// Works out one width per header as the largest Default-encoding byte count among the
			// trimmed caption and that column's cells, plus 4. For example, caption "Name" (4)
			// with cells "Alice" (5) and "Bo" (2) gives 9.
			AStringList.Clear();
			int ALen,AAddLen;
			// Integer division, so any trailing values that do not fill a whole row are not
			// measured.
			int Key=FDataClass.Count/FOutHead.Count;
			for(int i=0;i<FOutHead.Count;i++)
			{
                //长度数据
				ALen=Encoding.Default.GetByteCount((FOutHead[i] as TFieldInfo).ACaption.Trim());
				for(int j=0;j<Key;j++)
				{  //求每列数据的最大长度
					AAddLen=Encoding.Default.GetByteCount((FDataClass[j*FOutHead.Count+i] as string).Trim());
					if (AAddLen>ALen)
					{							
						ALen=AAddLen;							
					} 
				}
                AStringList.Add(Convert.ToString(ALen + 4));
			}
		}

		/// <summary>
		/// Whatever list is assigned must hold strings laid out row-major to match the header
		/// count, because both writers cast each item to string.
		/// </summary>
		public ArrayList DataClass
		{
			get{return FDataClass;}
			set{FDataClass=value;}
		}

        public void AddTitleCaption(String ACaption)
        {
            TFieldInfo Item = new TFieldInfo();
            // Titles added without a position stack in rows 1, 2, 3 and so on, each in column 1
            // with no merge.
            Item.ACellRow = FTitleCaption.Count + 1;
            Item.ACellCol = 1;
            Item.ARowCount = 0;
            Item.AColCount = 0;
            Item.Key = ACaption;
            FTitleCaption.Add(Item);
        }

		public void AddTitleCaption(String ACaption,int ACellRow,int ACellCol,int ARangRowCount,int ARangColCount)
		{
			TFieldInfo Item=new TFieldInfo();
			Item.ACellRow=ACellRow;
			Item.ACellCol=ACellCol;
			Item.ARowCount=ARangRowCount;
			Item.AColCount=ARangColCount;
			Item.Key=ACaption;
			FTitleCaption.Add(Item);
		}
        public void AddOutHead(String ID, String ACaption, int ARowCount, int AColCount)           
        {
            TFieldInfo Item = new TFieldInfo();
            Item.AID = ID;
            Item.ACaption = ACaption;
            // The column is the header's position in add order. The row is filled in later by
            // CountPlace.
            Item.ACellCol = FOutHead.Count + 1;
            Item.ARowCount = ARowCount;
            Item.AColCount = AColCount;
            Item.Key = ID;
            FOutHead.Add(Item);
        }
		public void AddOutRelate(String ParentID,String ID,String ACaption,int ACellRow,int ACellCol,int ARowCount,int AColCount)
		{
			TFieldInfo Item=new TFieldInfo();
			Item.AID=ID;
			Item.ACaption=ACaption;
			Item.ACellRow=ACellRow;
			Item.ACellCol=ACellCol;
			Item.ARowCount=ARowCount;
			Item.AColCount=AColCount;
			// Key stores the parent's ID and AID the group's own ID; FindRowCount walks this link.
			Item.Key=ParentID;
			FOutRelate.Add(Item);
		}
		/// <summary>
		/// The footer row is chosen by CreateToExcel. The text writer ignores the column values and
		/// gives each footer a fixed 24-byte slot.
		/// </summary>
		public void AddOutFooter(String ACaption,int ACellCol,int AColCount)
		{
			TFieldInfo Item=new TFieldInfo();
			Item.ACaption=ACaption;
			Item.ACellCol=ACellCol;
			Item.AColCount=AColCount;
			FOutFooter.Add(Item);
		}

		public void CreateToText(ProgressBarX Gauge, String AFileName)
		{
			if (FOutHead.Count == 0)
			{
				PubDialog.ShowDlgForm("没有字段，请添加字段", pubDlgInfo.mt_Information, 0);
				return;
			}
			int HeadColCount = FOutHead.Count;
			int Key = FDataClass.Count / HeadColCount;
			// The progress range is the data rows plus two steps: one for the header line and one
			// for the footer.
			Gauge.Maximum = Key + 2;Gauge.Value = 0;
			string sStrLine = "";
			// The .txt extension is added only when the name's first character is a dot.
			if (AFileName.IndexOf('.') == 0)
				AFileName = AFileName.Trim()+ ".txt";   
			if (File.Exists(AFileName )) File.Delete(AFileName );
			// The file is written as UTF-16, but the column widths are counted in Default-encoding
			// bytes, so alignment holds for viewers that read it in the same way.
			StreamWriter sw = new StreamWriter(AFileName.Trim(), false, System.Text.Encoding.Unicode);

            try
			{
				//打印标题
				for (int i = 0; i < FTitleCaption.Count; i++)
                    sw.WriteLine((FTitleCaption[i] as TFieldInfo).Key);
				//算出每列最大长度
				GetColMaxLen(LenList);
				//打印表头
				sStrLine = "";
				for (int i = 0; i < HeadColCount; i++)
				{
					String Ss = (FOutHead[i] as TFieldInfo).ACaption.Trim();
					int ALen = Convert.ToInt32(LenList[i]);
					// Widths count double-byte characters twice. Longer text is cut at ALen bytes.
					// Shorter text is padded to ALen - (bytes - chars) characters: with ALen 9 and
					// two 2-byte characters, PadRight(7) adds five spaces to reach 9 bytes.
					if (Encoding.Default.GetByteCount(Ss) > ALen)
						Ss = Encoding.Default.GetString(Encoding.Default.GetBytes(Ss), 0, ALen);
					else
						Ss = Ss.PadRight(ALen - (Encoding.Default.GetByteCount(Ss) - Ss.Length));
					sStrLine += Ss;
				}
                sw.WriteLine(sStrLine);
				// Lets the form repaint and update the progress bar while writing runs on the UI
				// thread.
				System.Windows.Forms.Application.DoEvents();
				#region 打印表格
                Gauge.Value = 1;
				for (int i = 0; i < Key; i++)
				{
					sStrLine = "";
					for (int j = 0; j < HeadColCount; j++)
					{
						string s = (FDataClass[i * HeadColCount + j] as string).Trim();
						int ALen = Convert.ToInt32(LenList[j]);
						if (Encoding.Default.GetByteCount(s) > ALen)
							s = Encoding.Default.GetString(Encoding.Default.GetBytes(s), 0, ALen);
						else
							s = s.PadRight(ALen - (Encoding.Default.GetByteCount(s) - s.Length));
						sStrLine += s;
					}
                    sw.WriteLine(sStrLine);
					System.Windows.Forms.Application.DoEvents();
					Gauge.Value = i + 2;
				}
				#endregion 打印表格
				sStrLine = "";
				for (int i = 0; i < FOutFooter.Count; i++)
				{
					String Ss = (FOutFooter[i] as TFieldInfo).ACaption.Trim();
					// Footers ignore LenList and each take exactly 24 bytes, with the same cut and
					// pad rule as the cells.
					if (Encoding.Default.GetByteCount(Ss) > 24)
						Ss = Encoding.Default.GetString(Encoding.Default.GetBytes(Ss), 0, 24);
					else
						Ss = Ss.PadRight(24 - (Encoding.Default.GetByteCount(Ss) - Ss.Length));
					sStrLine = sStrLine + Ss;
				}
                sw.WriteLine(sStrLine);
				System.Windows.Forms.Application.DoEvents();
				Gauge.Value = Gauge.Maximum;
				PubDialog.ShowDlgForm("导出完成", pubDlgInfo.mt_Information, 0);
			}
			finally
			{
                // The writer is closed and the bar reset even when a write throws, but the success
                // message is shown only on the normal path.
                sw.Close();
				Gauge.Value = 0;
			}
		}

        /// <summary>
        /// 最好在网页调用完毕关闭服务端Excel.Exe进程
        /// </summary>
        /// <param name="Gauge"></param>
        /// <param name="AFileName"></param>
		public void CreateToExcel(ProgressBarX Gauge,String AFileName)
		{
			excel.Application EclApp  = null; // excel应用程序
			excel.Workbook WorkBook   = null; // excel工作簿
			excel.Worksheet WorkSheet = null; // excel工作表
			Object m_objOpt = System.Reflection.Missing.Value;//用来做为Excel操作的默认值
			// Header rows are computed before the empty check, which is harmless when there are no
			// headers.
			CountPlace();
			int StartRow,LastRow,AddLastRow;
			int AddRow;
			if (FOutHead.Count==0)
			{
				PubDialog.ShowDlgForm("没有字段，请添加字段",pubDlgInfo.mt_Information,0);
				return;
			}

			try
			{
				// Creating the COM application fails when Excel is not registered, so any
				// exception here is reported as Excel not being installed.
				EclApp=new excel.Application();
			}
			catch
			{
				PubDialog.ShowDlgForm("您尚未安装MicroSoft Excel",pubDlgInfo.mt_Information,0);
				return;
			}
			try
			{
				WorkBook=EclApp.Workbooks.Add(m_objOpt) ; 
				WorkSheet=WorkBook.Worksheets[1] as excel.Worksheet;

				// The progress range is the number of data rows.
				Gauge.Maximum=FDataClass.Count/FOutHead.Count;
				Gauge.Value = 0;
				AddRow=1;
				//creat title caption
				for(int i=0;i<FTitleCaption.Count;i++)
				{					
					if (i==0)
					{
						(WorkSheet.Cells[1,1] as excel.Range).Value2=(FTitleCaption[i] as TFieldInfo).Key;
						// The first title always goes in A1 and is merged across every header
						// column, whatever position it was given.
						RangeCell(WorkSheet,1,1,0,FOutHead.Count-1);
						(WorkSheet.Cells[i+1,1] as excel.Range).HorizontalAlignment=excel.XlVAlign.xlVAlignCenter;
					}
					else
					{
						(WorkSheet.Cells[(FTitleCaption[i] as TFieldInfo).ACellRow,(FTitleCaption[i] as TFieldInfo).ACellCol] as excel.Range).Value2=(FTitleCaption[i] as TFieldInfo).Key;
						RangeCell(WorkSheet,(FTitleCaption[i] as TFieldInfo).ACellRow,(FTitleCaption[i] as TFieldInfo).ACellCol,(FTitleCaption[i] as TFieldInfo).ARowCount,(FTitleCaption[i] as TFieldInfo).AColCount);
					}
				}
				// Requires at least one title. Header and data rows are offset from the last
				// title's row, which assumes titles were added in row order.
				AddRow=(FTitleCaption[FTitleCaption.Count-1] as TFieldInfo).ACellRow;
				GetColMaxLen(LenList);		
				int HeadColCount=FOutHead.Count;

				//Creat Head
				StartRow=AddRow+1;
				for(int i=0;i<HeadColCount;i++)
				{					
					(WorkSheet.Cells[AddRow+(FOutHead[i] as TFieldInfo).ACellRow,(FOutHead[i] as TFieldInfo).ACellCol] as excel.Range).Value2=(FOutHead[i] as TFieldInfo).ACaption.Trim();
					// Setting the width on the first header row applies to the whole column.
					RangeCell(WorkSheet,AddRow+(FOutHead[i] as TFieldInfo).ACellRow,(FOutHead[i] as TFieldInfo).ACellCol,(FOutHead[i] as TFieldInfo).ARowCount,(FOutHead[i] as TFieldInfo).AColCount);
					(WorkSheet.Cells[StartRow,i+1] as excel.Range).ColumnWidth=Convert.ToInt32(LenList[i]);
					(WorkSheet.Cells[AddRow+(FOutHead[i] as TFieldInfo).ACellRow,(FOutHead[i] as TFieldInfo).ACellCol] as excel.Range).HorizontalAlignment=excel.XlVAlign.xlVAlignCenter;					
				}
				for(int i=0;i<FOutRelate.Count;i++)
				{
					(WorkSheet.Cells[AddRow+(FOutRelate[i] as TFieldInfo).ACellRow,(FOutRelate[i] as TFieldInfo).ACellCol] as excel.Range).Value2=(FOutRelate[i] as TFieldInfo).ACaption.Trim();
					RangeCell(WorkSheet,AddRow+(FOutRelate[i] as TFieldInfo).ACellRow,(FOutRelate[i] as TFieldInfo).ACellCol,(FOutRelate[i] as TFieldInfo).ARowCount,(FOutRelate[i] as TFieldInfo).AColCount);
					(WorkSheet.Cells[AddRow+(FOutRelate[i] as TFieldInfo).ACellRow,(FOutRelate[i] as TFieldInfo).ACellCol] as excel.Range).HorizontalAlignment=excel.XlVAlign.xlVAlignCenter;					
				}
				AddLastRow=1;
				// Moves past the deepest header, so the data begins on the row after it.
				AddRow=AddRow+GetHeadMaxValue();
				for(int i=0;i<FDataClass.Count;i++)
				{
					Gauge.Value = AddLastRow;
					// A new sheet row starts each time the column wraps to 0. With 3 headers and 6
					// values, indexes 0–2 land on row AddRow+1 and indexes 3–5 on AddRow+2.
					int ACol = i % HeadColCount;
					//ACol从0开始
					if (ACol == 0&& i != 0)
						AddLastRow++;
					(WorkSheet.Cells[AddLastRow + AddRow, ACol + 1] as excel.Range).Value2 = (string)FDataClass[i];
				}
				// AddLastRow ends at the number of data rows, so LastRow is the sheet row of the
				// last data line.
				LastRow=AddRow+AddLastRow;//数据区域
				AddRow=LastRow+1;//脚注区域
				
				for(int i=0;i<FOutFooter.Count;i++)
				{
					(WorkSheet.Cells[AddRow,(FOutFooter[i] as TFieldInfo).ACellCol] as excel.Range).Value2=(FOutFooter[i] as TFieldInfo).ACaption.Trim();
					RangeCell(WorkSheet,AddRow,(FOutFooter[i] as TFieldInfo).ACellCol,0,(FOutFooter[i] as TFieldInfo).AColCount);
				}
				// The border box spans from the first header row to the last data row, across the
				// header columns; footers stay outside it.
				DrawLine(WorkSheet,StartRow,1,LastRow,HeadColCount);
				if (File.Exists(AFileName)) File.Delete(AFileName);			
				WorkBook.SaveAs(AFileName,m_objOpt,m_objOpt,m_objOpt,m_objOpt,m_objOpt,excel.XlSaveAsAccessMode.xlNoChange,m_objOpt,m_objOpt,m_objOpt,m_objOpt,m_objOpt);
				// When the user chooses to view the file, Excel is shown and left running;
				// otherwise the workbook and process are closed and released.
				if(PubDialog.ShowDlgForm("导出完成，是否要查看该文件",pubDlgInfo.mt_Information,3)==System.Windows.Forms.DialogResult.OK)
				{
                    EclApp.Visible = true;
				}
				else
				{
					ReleaseExcel(ref EclApp,ref WorkBook,ref WorkSheet,m_objOpt);
				}
			}
			catch (Exception ex)
			{
				// On any failure the COM objects are released so that no hidden Excel process
				// stays behind.
				PubDialog.ShowDlgForm("生成文件失败 - "+ex.Message,pubDlgInfo.mt_Information,0);
				ReleaseExcel(ref EclApp,ref WorkBook,ref WorkSheet,m_objOpt);
			}
			finally
			{
				Gauge.Value = 0;
			}
		}
		/// <summary>
		/// Closes the workbook and quits Excel, then releases the sheet, book and application COM
		/// references in that order. Because the references are passed by ref, the caller's
		/// variables are set to null.
		/// </summary>
		private static void ReleaseExcel(ref excel.Application EclApp,ref excel.Workbook WorkBook,ref excel.Worksheet WorkSheet1,object m_objOpt )
        {
            #region 释放资源
			WorkBook.Close(m_objOpt,m_objOpt,m_objOpt); 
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
            #endregion
        }	
	}

    /// <summary>
	/// 字段信息
	/// </summary>
	public class TFieldInfo
	{
		/// <summary>
		/// Meaning depends on the list: the title text for titles, the header's ID for headers, and
		/// the parent ID for groups.
		/// </summary>
		public string Key;
		public string AID;
		public string ACaption;
		/// <summary>
		/// Row of the cell, relative to the last title row for headers and groups and absolute for
		/// titles.
		/// </summary>
		public int ACellRow;
		public int ACellCol;
		/// <summary>
		/// Extra rows and columns merged beyond the first cell, as RangeCell reads them.
		/// </summary>
		public int ARowCount;
		public int AColCount;
		public object chkbox;
	}
}
