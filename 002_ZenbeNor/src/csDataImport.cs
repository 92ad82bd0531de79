/*
 * Keeps a table of string records in a DataTable and walks it with a record cursor, reading and
 * writing data as pipe-delimited text in which every value, the last one included, is followed by
 * '|'. A header (the columns) is built first from a '|' list, an INI section or InsertFeild. The
 * string and file loaders then cut the flat value list into rows of iFeildAllCount values, and the
 * Get/Set methods, SaveToString and the Save methods read them back by index, by name or through
 * the cursor. The field and record counts live in their own counters beside the table, and the
 * accessors clamp indexes against those counters rather than against the table. The Active flag
 * gates every Get/Set: loaders clear it at the start and set it only on success, and the header
 * loaders return early without rebuilding while it is true.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

namespace ZenbeNor
{
    /// <summary>
    /// Implements IDataImport. iFeildAllCount and iRecordAllCount are updated by hand wherever rows
    /// or columns change. Any new method that adds or removes rows or columns must do the same,
    /// because IsEof, Insert, the clamps in the Get/Set methods and the save loops all read those
    /// counters and not myDt.Rows.Count or myDt.Columns.Count.
    /// </summary>
    public class csDataImport : IDataImport
    {
        /// <summary>
        /// 直接使用域的包头名称导入文件
        /// </summary>
        public string InterFaceFieldNames
        {
            set
            {
                // The return code of loadHeadByInterFace is dropped here, so a missing HEAD entry
                // shows only in sErrMessage. Any exception from that method passes out of this
                // setter uncaught.
                loadHeadByInterFace(value);
            }
        }

        ///<summary>
        ///本地文件名，读写本地文件时使用
        /// </summary> 
        public string LocalFileName
        {
            get { return LocalFilePathName; }
            set { LocalFilePathName = value; }
        }
        /// <summary>
        /// Replaced with a new IniFile on each loadHeadByInterFace call, pointing at
        /// s_interface.ini under DataPath.
        /// </summary>
        public DalmeLia.IniFile myIniFile = null;

        /// <summary>
        /// 读写本地文件时的文件名，全路径
        /// </summary>
        private string LocalFilePathName = "";
        /// <summary>
        /// 数据表格
        /// </summary>
        private DataTable myDt = new DataTable();
        /// <summary>
        /// 数据集当前记录号
        /// </summary>
        private int iCurrentRecordNo = 0;
        /// <summary>
        /// 数据集当前字段号
        /// </summary>
        private int iCurrentFieldNo = 0;
        /// <summary>
        /// 数据集总字节数
        /// </summary>
        private int iFeildAllCount = 0;
        /// <summary>
        /// 数据集总记录数
        /// </summary>
        private int iRecordAllCount = 0;
        /// <summary>
        /// 错误消息
        /// </summary>
        private string strErrMessage = string.Empty;
        /// <summary>
        /// 当前是否载入数据
        /// </summary>
        public bool Active = false;

        /// <summary>
        /// 数据表格的视图
        /// </summary>
        private DataView myDtView = null;

        /// <summary>
        /// 数据表格
        /// </summary>
        public DataTable dtIccData
        { 
            get { return myDt; }
            // Replacing the table does not touch the counters or Active. select sets iFieldCounts,
            // iRecordCounts and Active itself right after assigning a new table, and any other
            // caller has to do the same.
            set { myDt = value; }
        }
        /// <summary>
        /// 当前记录号
        /// </summary>
        public int iCurRecordNo
        {
            get { return this.iCurrentRecordNo; }
        }
        /// <summary>
        /// 当前字段号
        /// </summary>
        public int iCurFieldNo
        {
            get { return this.iCurrentFieldNo; }
        }
        /// <summary>
        /// 数据集的域个数记录个数
        /// </summary>
        public int iFieldCounts
        {
            get { return this.iFeildAllCount; }
            // A raw write to the field counter with no check against the table; select uses it to
            // match the counter to a copied table.
            set { iFeildAllCount = value; }
        }

        /// <summary>
        /// 数据集的域个数记录个数
        /// </summary>
        public int iRecordCounts
        {
            get { return this.iRecordAllCount; }
            // A raw write to the record counter, used by select and LoadIncludeHeadString.
            set { iRecordAllCount = value; }
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        public string sErrMessage
        {
            get { return strErrMessage; }
        }
        /// <summary>
        /// 定义公用数据库路径
        /// </summary>
        public string DataPath
        {
            // Read on each call, so loadHeadByInterFace uses the global path current at that
            // moment.
            get { return PublicClass.Globals.DataPath; }
        }


        /// <summary>
        /// 构建csDataImport实例，以DataTable的形式存储数据
        /// </summary>
        public csDataImport()
        {
            // String comparisons in DataTable.Select, RowFilter and Sort on the table built here
            // are case-sensitive, so filters passed to select, getIndexByFilterStr and
            // getAllIndexByFilterStr must match letter case exactly.
            myDt.CaseSensitive = true;
            // Delete replaces this view with a new one, and no other method reads it.
            myDtView = new DataView(myDt);

        }
        
        /// <summary>
        /// 指示当前记录指针是否指示到数据集末尾
        /// </summary>
        public bool IsEof()
        {
            // True only when the cursor equals the record counter, one step past the last record.
            // With zero records it is true right after MoveFirst. The save loops and SaveToString
            // stop on this, so they leave the cursor at iRecordAllCount.
            if (iCurrentRecordNo == iRecordAllCount)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 移动当前指针到首记录
        /// </summary>
        public void MoveFirst()
        {
            // Both save methods and both SaveToString overloads call this first, so they always
            // walk from record 0 wherever the cursor was.
            iCurrentFieldNo = 0;
            iCurrentRecordNo = 0;
        }
        /// <summary>
        /// 移动当前指针到末记录，即如果数据集共40条记录，则当前指针停在第40条记录为止
        /// </summary>
        public void MoveLast()
        {
            // With zero records this leaves the cursor at -1, and the next GetField pulls it back
            // to 0.
            iCurrentRecordNo = iRecordAllCount - 1;
            iCurrentFieldNo = 0;
        }
        /// <summary>
        /// 将当前指针下移一条记录
        /// </summary>
        public void MoveNext()
        {
            iCurrentFieldNo = 0;
            // There is no upper bound here. Callers stop on IsEof before stepping again; each step
            // beyond it moves the cursor further past the last record, where IsEof no longer
            // matches.
            iCurrentRecordNo++;
        }
        /// <summary>
        /// 将当前指针上移一条记录
        /// </summary>
        public void MovePrevious()
        {
            // At record 0 nothing moves, and the only effect is the message in sErrMessage.
            if (iCurrentRecordNo <= 0)
            {
                strErrMessage = "已到第一个，不能再上移";
                return;
            }
            iCurrentRecordNo--;
            iCurrentFieldNo = 0;
        }
        /// <summary>
        /// 向记录集中插入新记录
        /// </summary>
        public void Insert()
        {
            // The new row is filled from iFeildAllCount, not from the table's column count, so the
            // counter must already match the header.
            DataRow myDr = myDt.NewRow();
            for (int i = 0; i < iFeildAllCount; i++)
            {
                // LoadHead, LoadHeadStr and loadHeadByInterFace type a column named "Amt" as
                // double, so it gets 0.00 here. Every other column gets an empty string rather
                // than DBNull.
                if (myDt.Columns[i].ColumnName == "Amt")
                    myDr[i] = 0.00;
                else
                    myDr[i] = "";
            }
            myDt.Rows.Add(myDr);
            // The new row is last, and the counter and cursor move onto it. AddStringList,
            // AddIncludeHeadStringList, LoadAddLineList and LoadFFString rely on this to fill
            // Rows[iRecordAllCount - 1] right after the call.
            iRecordAllCount++;
            iCurrentRecordNo = iRecordAllCount - 1;
            // Insert alone makes the set Active, so a header plus one Insert is enough for the
            // Get/Set methods to act.
            this.Active = true;

        }
        /// <summary>
        /// 插入新的域到记录集中的指定位置,主要用户诺载入头时，创建头中域
        /// </summary>
        /// <param name="FeildName">新域的内码</param>
        /// <param name="ChFeildText">新域的中文名</param>
        /// <param name="FeildIndex">新域的序列号</param>
        public void InsertFeild(string FeildName, string ChFeildText,int FeildIndex)
        {
            // A blank caption adds a plain string column by name. Otherwise the column gets
            // ChFeildText as its Caption, which GetFieldName then returns instead of the name.
            if (ChFeildText.Trim() == "")
            {
                this.myDt.Columns.Add(FeildName);
            }
            else
            {
                DataColumn myDc = new DataColumn(FeildName);
                myDc.Caption = ChFeildText;
                myDc.DataType = typeof(string);
                this.myDt.Columns.Add(myDc);
            }
            // SetOrdinal moves the new column from the end to FeildIndex. The index must lie
            // within 0 to Columns.Count - 1, or SetOrdinal throws, and this method has no catch.
            this.myDt.Columns[FeildName].SetOrdinal(FeildIndex);
            // Rows already in the table hold DBNull in the new column, which the getters return as
            // an empty string.
            this.iFeildAllCount++;
            this.iCurrentFieldNo = 0;
        }
        /// <summary>
        /// 删除记录集中的记录，根据索引序列
        /// </summary>
        /// <param name="Index">要删除记录的索引</param>
        public void Delete(int Index)
        {
            // Does nothing while the set is inactive or the record counter is 0.
            if (Active)
            {
                if (iRecordAllCount == 0)
                {
                    return;
                }
                // A fresh view over the current table is used, so Index counts rows in table order
                // even after dtIccData has been replaced.
                this.myDtView = new DataView(this.myDt);
                // DataView.Delete deletes the row at that position. A row still in the Added
                // state, as rows from Rows.Add are until AcceptChanges, leaves myDt.Rows at once
                // and later rows shift down by one; other rows stay in the collection marked
                // Deleted.
                myDtView.Delete(Index);
                // The cursor steps back by one whichever row was removed, and stays at 0 if it was
                // already there. The record counter then drops by one.
                if (iCurrentRecordNo == 0)
                { 
                    iCurrentRecordNo = 0;
                }
                else
                {
                    iCurrentRecordNo--;
                }
                iRecordAllCount--;
            }
        }
        #region 载入函数和方法
        /// <summary>
        /// 将多域串载入到记录集中，一般用于报文解析后的多域串读取到记录集中
        /// 该方法会用多域串中列数取代包头记录，所以只能处理多域串中列数小于包头列数的
        /// 情况，如果多域串中列数大于包头记录数或者记录数，请使用LoadString(string InputString, int FeildCount, int RecordCount)
        /// 重载方法
        /// </summary>
        /// <param name="InputString">要载入的多域串</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadString(string InputString)
        {
            // The counter, Active and, a few lines below, the rows are reset before any check.
            // Every failure, empty input included, therefore leaves an inactive set with no rows.
            iRecordAllCount = 0;
            Active = false;
            string[] sMFSArray = null;
            // With no columns yet, iFeildAllCount unnamed columns are added, which DataTable names
            // Column1, Column2 and so on. The record count below still divides by iFeildAllCount,
            // so a header or a field counter has to be set before this call.
            if (myDt.Columns.Count <= 0)
            {
                for (int i = 0; i < this.iFeildAllCount; i++)
                {
                    myDt.Columns.Add("");
                }
            }
            myDt.Rows.Clear();
            try
            {
                // A null InputString throws here and comes back as -1 through the catch.
                if (InputString.Length == 0)
                {
                    strErrMessage = "导入字符串为空！";
                    return -20;
                }
                // Every value is followed by '|', so the last split part is the empty text after
                // the final separator, and CountS is the number of real values.
                sMFSArray = InputString.Split(new Char[] { '|' });
                int CountS, RecordCounts;
                DataRow myDr;
                int i;
                CountS = sMFSArray.Length - 1;
                // Integer division drops a trailing partial record. Example: "a|b|c|d|e|" with 2
                // fields splits into 6 parts, CountS is 5, RecordCounts is 2, and "e" is ignored.
                // With iFieldCounts 0 the division throws and the method returns -1.
                RecordCounts = CountS / iFieldCounts;
                iRecordAllCount = RecordCounts;
                // The loop runs once per record, so the table holds exactly iRecordAllCount rows.
                for (int j = 0; j < RecordCounts; j++)
                {
                    myDr = myDt.NewRow();
                    for (i = 0; i < iFieldCounts; i++)
                    {
                        if (j * iFieldCounts + i >= CountS)
                        {
                            break;
                        }
                        // Values are trimmed, which also strips line breaks left at the edges of
                        // values by the file readers. A value stored in an "Amt" column is
                        // converted to double by the DataRow. Text that does not parse throws, and
                        // the catch returns -1 with the rows added so far still in the table.
                        myDr[i] = sMFSArray[j * iFieldCounts + i].Trim();
                    }
                    myDt.Rows.Add(myDr);
                }
                this.iFeildAllCount = this.iFieldCounts;
                this.iRecordAllCount = this.iRecordCounts;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                // Any exception, a division by zero or a failed conversion included, ends here
                // with -1. The exception details go to the log, and sErrMessage holds only a
                // generic message.
                strErrMessage = "发生异常";
                PublicClass.Logger.LogError("LoadString",ex.ToString());
                return -1;
            }
            finally
            {
                sMFSArray = null;
            }
        }

        /// <summary>
        /// 将多域串载入到记录集中，一般用于报文解析后的多域串读取到记录集中
        /// 该方法适用于载入指定域数和记录数的多域串
        /// </summary>
        /// <param name="InputString">要载入的多域串</param>
        /// <param name="FeildCount">每行记录中域的个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadString(string InputString,int FeildCount, int RecordCount)
        {
            // Unlike the one-argument form, the field count comes from the caller and
            // iFeildAllCount is left as it is. GetField and SaveToString therefore keep using
            // whatever header counter was set before.
            iRecordAllCount = 0;
            this.Active = false;
            myDt.Rows.Clear();
            string[] sMFSArray = null;
            // Columns are created only when the table has none. An existing header is not compared
            // with FeildCount, and a header with fewer columns makes the row write throw, which
            // returns -1.
            if (myDt.Columns.Count <= 0)
            {
                for (int i = 0; i < FeildCount; i++)
                {
                    myDt.Columns.Add("");
                }
            }
            try
            {
                if (InputString.Length == 0)
                {
                    strErrMessage = "导入字符串为空！";
                    return -20;
                }
                sMFSArray = InputString.Split(new Char[] { '|' });
                int CountS;
                DataRow myDr;
                int i;
                CountS = sMFSArray.Length - 1;
                // The value count must match exactly. Example: 2 fields and 3 records need 6
                // values, as "1|a|2|b|3|c|" splitting into 7 parts. Without the final '|' it
                // splits into 6 parts, CountS is 5, and the call returns -21.
                if (CountS != FeildCount * RecordCount )
                {
                    strErrMessage = "多域串长度有误";
                    return -21;
                }
                for (int j = 0; j < RecordCount; j++)
                {
                    myDr = myDt.NewRow();
                    for (i = 0; i < FeildCount; i++)
                    {
                        if (j * FeildCount + i >= CountS)
                        {
                            break;
                        }
                        myDr[i] = sMFSArray[j * FeildCount + i].Trim();
                    }
                    myDt.Rows.Add(myDr);
                }
                // The record counter is set from RecordCount, which the exact-length check above
                // ties to the number of rows added.
                this.iRecordAllCount = RecordCount;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                PublicClass.Logger.LogError("LoadString",ex.ToString());
                strErrMessage = "发生异常"; 
                return -1;
            }
            finally
            {
                sMFSArray = null;
            }

        }
        /// <summary>
        /// 将多域串载入到记录集中，一般用于报文解析后的多域串读取到记录集中
        /// 该方法会用多域串中列数取代包头记录，所以只能处理多域串中列数小于包头列数的
        /// 情况，如果多域串中列数大于包头记录数或者记录数，请使用LoadString(string InputString, int FeildCount, int RecordCount)
        /// 重载方法
        /// </summary>
        /// <param name="InputString">要载入的多域串</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadIncludeHeadString(string InputString)
        {
            // The reset and column handling match LoadString(string). The difference is that the
            // first group of iFieldCounts values in the input is a header and is not loaded.
            iRecordAllCount = 0;
            this.Active = false;
            string[] sMFSArray = null;
            if (myDt.Columns.Count <= 0)
            {
                for (int i = 0; i < this.iFeildAllCount; i++)
                {
                    myDt.Columns.Add("");
                }
            }
            myDt.Rows.Clear();
            try
            {
                if (InputString.Length == 0)
                {
                    strErrMessage = "导入字符串为空！";
                    return -20;
                }
                sMFSArray = InputString.Split(new Char[] { '|' });
                int CountS, RecordCounts;
                DataRow myDr;
                int i;
                CountS = sMFSArray.Length - 1;
                // One group is the header, hence the - 1. Example: 3 fields and
                // "A|B|C|1|2|3|4|5|6|" give CountS 9 and 9 / 3 - 1 = 2 records, taken from groups
                // 1 and 2. Input holding only the header gives 0 records and still returns 0 with
                // Active true.
                RecordCounts = CountS / iFieldCounts - 1 ;
                iRecordCounts = RecordCounts;
                // j starts at 1, so the index j * iFieldCounts + i skips group 0, the header.
                for (int j = 1; j <= RecordCounts; j++)
                {
                    myDr = myDt.NewRow();
                    for (i = 0; i < iFieldCounts; i++)
                    {
                        if (j * iFieldCounts + i >= CountS)
                        {
                            break;
                        }
                        myDr[i] = sMFSArray[j * iFieldCounts + i].Trim();
                    }
                    myDt.Rows.Add(myDr);
                }
                this.iFeildAllCount = this.iFieldCounts;
                this.iRecordAllCount = this.iRecordCounts;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                PublicClass.Logger.LogError("LoadIncludeHeadString",ex.ToString());
                strErrMessage = "发生异常";
                return -1;
            }
            finally
            {
                sMFSArray = null;
            }
        }

        /// <summary>
        /// 将多域串载入到记录集中，一般用于报文解析后的多域串读取到记录集中
        /// 该方法适用于载入指定域数和记录数的多域串
        /// </summary>
        /// <param name="InputString">要载入的多域串</param>
        /// <param name="FeildCount">每行记录中域的个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadIncludeHeadString(string InputString, int FeildCount, int RecordCount)
        {
            // Here RecordCount counts the header group too, so the string must hold FeildCount *
            // RecordCount values and RecordCount - 1 rows are loaded.
            iRecordAllCount = 0;
            this.Active = false;
            string[] sMFSArray = null;
            if (myDt.Columns.Count <= 0)
            {
                for (int i = 0; i < FeildCount; i++)
                {
                    myDt.Columns.Add("");
                }
            }
            myDt.Rows.Clear();
            try
            {
                if (InputString.Length == 0)
                {
                    strErrMessage = "导入字符串为空！";
                    return -20;
                }
                sMFSArray = InputString.Split(new Char[] { '|' });
                int CountS;
                DataRow myDr;
                int i;
                CountS = sMFSArray.Length - 1;
                // Example: 2 fields and RecordCount 3 with "N|V|1|a|2|b|" give 6 values. Group 0
                // (N, V) is skipped, and rows (1, a) and (2, b) are loaded.
                if (CountS != FeildCount * RecordCount)
                {
                    strErrMessage = "多域串长度有误";
                    return -21;
                }
                for (int j = 1; j < RecordCount; j++)
                {
                    myDr = myDt.NewRow();
                    for (i = 0; i < FeildCount; i++)
                    {
                        if (j * FeildCount + i >= CountS)
                        {
                            break;
                        }
                        myDr[i] = sMFSArray[j * FeildCount + i].Trim();
                    }
                    myDt.Rows.Add(myDr);
                }
                // Unlike LoadString with counts, this overload also overwrites the field counter
                // with FeildCount.
                this.iFeildAllCount = FeildCount;
                this.iRecordAllCount = RecordCount - 1;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                PublicClass.Logger.LogError("LoadIncludeHeadString",ex.ToString());
                strErrMessage = "发生异常";
                return -1;
            }
            finally
            {
                sMFSArray = null;
            }

        }
        /// <summary>
        /// 将多域串载入到记录集中，一般用于报文解析后的多域串读取到记录集中
        /// 该方法适用于载入指定行数的数据，本方法适用于通过查询库文件返回的数据多域串，
        /// 因为查出来的数据没有头，所以只能指定行数的头记录，在本方法中每行数据的域数采用包头的域数。
        /// </summary>
        /// <param name="InputString">要载入的多域串</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadString(string InputString, int RecordCount)
        {
            // Fields per record come from the current header counter, so LoadHead, LoadHeadStr or
            // loadHeadByInterFace must run first.
            int FeildCount = iFeildAllCount;
            iRecordAllCount = 0;
            this.Active = false;
            myDt.Rows.Clear();
            string[] sMFSArray = null;
            if (myDt.Columns.Count <= 0)
            {
                for (int i = 0; i < FeildCount; i++)
                {
                    myDt.Columns.Add("");
                }
            }
            try
            {
                // The empty check comes before the length match, so an empty string with
                // RecordCount 0 returns -20 rather than 0. LoadFile(string, int) lets that case
                // through.
                if (InputString.Length == 0)
                {
                    strErrMessage = "导入字符串为空！";
                    return -20;
                }
                sMFSArray = InputString.Split(new Char[] { '|' });
                int CountS;
                DataRow myDr;
                int i;
                CountS = sMFSArray.Length - 1;
                // Example: a 3-field header and RecordCount 2 need exactly 6 values, such as
                // "1|a|x|2|b|y|".
                if (CountS != FeildCount * RecordCount)
                {
                    strErrMessage = "多域串长度有误";
                    return -21;
                }
                for (int j = 0; j < RecordCount; j++)
                {
                    myDr = myDt.NewRow();
                    for (i = 0; i < FeildCount; i++)
                    {
                        if (j * FeildCount + i >= CountS)
                        {
                            break;
                        }
                        myDr[i] = sMFSArray[j * FeildCount + i].Trim();
                    }
                    myDt.Rows.Add(myDr);
                }
                this.iRecordAllCount = RecordCount;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                PublicClass.Logger.LogError("LoadString",ex.ToString());
                strErrMessage = "发生异常";
                return -1;
            }
            finally
            {
                sMFSArray = null;
            }
        }

        /// <summary>
        /// 读取文件到记录集中 ， 本方法不会将文件的第一行认为是包头，需要用户设置相应的包头
        /// </summary>
        /// <param name="InputFileName">要导入的文件全路径名</param>
        /// <param name="FeildCount">每行记录的域的个数</param>
        /// <param name="RecordCount">总记录数</param>
        /// <returns>载入是否成功， 0 没有错，其它为错误代码</returns>
        public int LoadFile(string InputFileName, int FeildCount, int RecordCount)
        {
            int iMethodRtngValue;
            try
            {
                if (System.IO.File.Exists(InputFileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -2;
                }
                // The whole file is read by one Read call into a buffer of its length and decoded
                // with Encoding.Default. Line breaks stay in the text.
                FileStream FS = new FileStream(InputFileName, FileMode.Open, FileAccess.Read);
                byte[] Btyes = new byte[FS.Length];
                FS.Read(Btyes, 0, (int)FS.Length);
                string sMFSstr = System.Text.Encoding.Default.GetString(Btyes);
                // Line breaks may follow each record's final '|'. They end up at the start of the
                // next value or in the ignored last split part, and LoadString trims them off.
                iMethodRtngValue = this.LoadString(sMFSstr, FeildCount, RecordCount);
                // Any nonzero code from LoadString is reported as -1, and its message is replaced.
                if (iMethodRtngValue != 0)
                {
                    strErrMessage = "载入字符串错误";
                    return (-1);
                }
                Btyes = null;
                FS.Close();
                return 0;

            }
            catch (System.Exception ex)
            {
                // Exceptions return -1 without setting sErrMessage.
                PublicClass.Logger.LogError("LoadFile",ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// 获取指定域的指定行的域值，一般用于处理大量数据的时候
        /// </summary>
        /// <param name="FieldNo">域索引</param>
        /// <param name="RowNo">行索引</param>
        public string GetFields(int FieldNo, int RowNo)
        {
            try
            {
                int iFieldNo;
                // The field index is clamped into 0 to iFeildAllCount - 1 rather than rejected.
                if (FieldNo > iFeildAllCount - 1)
                {
                    iFieldNo = this.iFeildAllCount - 1;
                }
                else if (FieldNo < 0)
                {
                    iFieldNo = 0;
                }
                else
                {
                    iFieldNo = FieldNo;
                }
                int iRowNo;
                // Example: with 4 records, RowNo 10 reads row 3 and -2 reads row 0. With 0 records
                // the row becomes -1, the row lookup throws, and the catch returns an empty
                // string.
                if (RowNo > this.iRecordAllCount - 1)
                {
                    iRowNo = this.iRecordAllCount - 1;
                }
                else if (RowNo < 0)
                {
                    iRowNo = 0;
                }
                else
                {
                    iRowNo = RowNo;
                }
                // An inactive set reads as empty strings, as do DBNull cells. The cursor is
                // neither used nor moved.
                if (this.Active)
                {
                    if (myDt.Rows[iRowNo][iFieldNo] != System.DBNull.Value)
                    {
                        return Convert.ToString(myDt.Rows[iRowNo][iFieldNo]);
                    }
                    else
                    {
                        return "";
                    }
                }
                return "";
            }
            catch (System.Exception ex)
            {
                strErrMessage = "获取字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("GetFields, 获取字段值发生错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 获向当前记录向中指定域的内容，一般用与定位指定的域的内容
        /// </summary>
        /// <param name="FieldNo">域的索引，自0开始</param>
        public string GetField(int FieldNo)
        {
            try
            {
                int index;
                if (FieldNo > iFeildAllCount - 1)
                {
                    index = iFeildAllCount - 1;
                }
                else if (FieldNo < 0)
                {
                    index = 0;
                }
                else
                {
                    index = FieldNo;
                }
                // Unlike GetFields, the clamp is written back to the cursor itself. A call with
                // the cursor past the end moves it onto the last record, and IsEof then stops
                // reporting the end.
                if (iCurrentRecordNo > iRecordAllCount - 1)
                {
                    iCurrentRecordNo = iRecordAllCount - 1;
                }
                else if (iCurrentRecordNo < 0)
                {
                    iCurrentRecordNo = 0;
                }
                // Reads the cursor's record, with empty strings for an inactive set and for DBNull
                // cells. The save methods and SaveToString build their output from this method.
                if (this.Active)
                {
                    if (myDt.Rows[this.iCurrentRecordNo][index] != System.DBNull.Value)
                    {
                        return Convert.ToString(myDt.Rows[this.iCurrentRecordNo][index]);
                    }
                    else
                    {
                        return ""; 
                    }
                }
                return "";
            }
            catch (System.Exception ex)
            {
                strErrMessage = "获取字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("GetFields, 获取字段值发生错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 根据域的索引号，获取域的名称
        /// </summary>
        /// <param name="FieldNo">域的序号，自0开始</param>
        public string GetFieldName(int FieldNo)
        {
            try
            {
                int iFieldNo = 0;
                if (FieldNo > iFeildAllCount - 1)
                {
                    iFieldNo = iFeildAllCount - 1;
                }
                else if (FieldNo < 0)
                {
                    iFieldNo = 0;
                }
                else
                {
                    iFieldNo = FieldNo;
                }
                // Returns the column Caption, which falls back to the column name when no caption
                // was set; loadHeadByInterFace and InsertFeild set captions that can differ from
                // the names. LoadHeadStr leaves the set inactive, so after it alone this returns
                // an empty string.
                if (this.Active)
                {
                    return myDt.Columns[iFieldNo].Caption;
                }

                return "";
            }
            catch (System.Exception ex)
            {
                strErrMessage = "获取字段名发生错误：" + ex.Message;
                PublicClass.Logger.LogError("GetFieldName, 获取字段名发生错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 根据指定的域的内码获取域的值，语句下文中的域都是指记录集中的域，意即相当于DB2表或SYBASE表中的列
        /// </summary>
        /// <param name="FieldName">域名称</param>
        public string GetFieldByName(string FieldName)
        {
            try
            {
                if (this.Active)
                {
                    // Works only while active. The name must match a column, otherwise the message
                    // is set and an empty string returned.
                    if (!myDt.Columns.Contains(FieldName))
                    {
                        strErrMessage = "表中不含此列：" + FieldName;
                        return "";
                    }
                    int columnIndex = myDt.Columns.IndexOf(FieldName);
                    if (columnIndex < 0)
                    {
                        strErrMessage = "列名不符！请检查";
                        return "";
                    }
                    int index = columnIndex + iCurrentRecordNo * iFeildAllCount;
                    // Uses the cursor as it stands, without clamping. A cursor outside the rows
                    // makes the lookup throw, and the catch returns an empty string.
                    if (myDt.Rows[iCurrentRecordNo][columnIndex] != System.DBNull.Value)
                    {
                        return Convert.ToString(myDt.Rows[iCurrentRecordNo][columnIndex]);
                    }
                    else
                    {
                        return "";
                    }
                }
                return "";
            }
            catch (System.Exception ex)
            {
                strErrMessage = "获取字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("GetFieldByName, 获取字段值发生错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 根据指定的域的内码获取指定行的域值
        /// </summary>
        /// <param name="FieldName">域名称</param>
        /// <param name="Row">指定的行号</param>
        public string GetFieldByNames(string FieldName, int Row)
        {
            try
            {
                // The column lookup runs before the Active check, so an unknown name sets the
                // message even on an inactive set.
                if (!myDt.Columns.Contains(FieldName))
                {
                    strErrMessage = "表中不含此列：" + FieldName;
                    return "";
                }
                int columnIndex = myDt.Columns.IndexOf(FieldName);
                if (columnIndex < 0)
                {
                    strErrMessage = "列名不符！请检查";
                    return "";
                }
                int iRowNo = 0;
                // Row is clamped to 0 to iRecordAllCount - 1, as in GetFields.
                if (Row > iRecordAllCount - 1)
                {
                    iRowNo = iRecordAllCount - 1;
                }
                else if (Row < 0)
                {
                    iRowNo = 0;
                }
                else
                {
                    iRowNo = Row;
                }
                if (this.Active)
                {
                    if (myDt.Rows[iRowNo][columnIndex] != System.DBNull.Value)
                    {
                        return Convert.ToString(myDt.Rows[iRowNo][columnIndex]);
                    }
                    else
                    {
                        return "";
                    }
                }
                return "";
            }
            catch (System.Exception ex)
            {
                strErrMessage = "获取字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("GetFieldByNames, 获取字段值发生错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 设置指定域、指定行的值
        /// </summary>
        /// <param name="FieldNo">域的索引</param>
        /// <param name="RowNo">行的索引</param>
        /// <param name="Value">要设置的值</param>
        public void SetFields(int FieldNo, int RowNo, string Value)
        {
            try
            {
                int index;
                if (FieldNo > iFeildAllCount - 1)
                {
                    index = this.iFeildAllCount - 1;
                }
                else if (FieldNo < 0)
                {
                    index = 0;
                }
                else
                {
                    index = FieldNo;
                }
                int iRowNo;
                if (RowNo > this.iRecordAllCount - 1)
                {
                    iRowNo = this.iRecordAllCount - 1;
                }
                else if (RowNo < 0)
                {
                    iRowNo = 0;
                }
                else
                {
                    iRowNo = RowNo;
                }
                // Both indexes were clamped as in GetFields, so an out-of-range RowNo writes to
                // the last or the first record. Writes are dropped silently while inactive. A
                // non-numeric Value for an "Amt" column throws on conversion and lands in the
                // catch.
                if (Active)
                {
                    myDt.Rows[iRowNo][index] = Value;
                }


            }
            catch (System.Exception ex)
            {
                strErrMessage = "设置字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("SetFields, 获取字段值发生错误",ex.ToString());
                return;
            }
        }
        /// <summary>
        /// 设置当前记录中指定域的值
        /// </summary>
        /// <param name="FieldName">域名</param>
        /// <param name="Value">要设置的值</param>
        public void SetFieldByName(string FieldName, string Value)
        {
            try
            {
                // IndexOf returns -1 for an unknown name, which ends the call with only a message.
                int columnIndex = myDt.Columns.IndexOf(FieldName);
                if (columnIndex < 0)
                {
                    strErrMessage = "列名不符！请检查";
                    return;
                }
                if (Active)
                {
                    // Writes to the cursor's record without clamping. The cursor must sit on a
                    // row, as it does inside a MoveFirst, IsEof, MoveNext loop like the one in
                    // getShowControlSource.
                    myDt.Rows[iCurrentRecordNo][columnIndex] = Value;
                }
            }
            catch (System.Exception ex)
            {
                strErrMessage = "设置字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("SetFieldByName, 设置字段值发生错误",ex.ToString());
            }
        }
        /// <summary>
        /// 采用域的内部代码设置记录集中任何记录指定域的值
        /// </summary>
        /// <param name="FieldName">域名</param>
        /// <param name="Value">要设置的值</param>
        /// <param name="Row">指定行号</param>
        public void SetFieldByNames(string FieldName, string Value, int Row)
        {
            try
            {
                int columnIndex = myDt.Columns.IndexOf(FieldName);
                if (columnIndex < 0)
                {
                    strErrMessage = "列名不符！请检查";
                    return;
                }
                // Row is clamped as in the other by-row setters before the write, and an inactive
                // set ignores the write.
                int iRowNo = 0;
                if (Row > iRecordAllCount - 1)
                {
                    iRowNo = iRecordAllCount - 1;
                }
                else if (Row < 0)
                {
                    iRowNo = 0;
                }
                else
                {
                    iRowNo = Row;
                }
                if (Active)
                {
                    myDt.Rows[iRowNo][columnIndex] = Value;
                }

            }
            catch (System.Exception ex)
            {
                strErrMessage = "设置字段值发生错误：" + ex.Message;
                PublicClass.Logger.LogError("SetFieldByNames, 设置字段值发生错误",ex.ToString());
            }
        }

        /// <summary>
        /// 从文件中载入报文，您可以自己定义一般文件
        /// </summary>
        /// <param name="FileName">文件名全路径</param>
        /// <param name="FileHead">文件中每行记录中的域代码，每个域代码以“|”分隔</param>
        /// <param name="FieldCount">每行记录的域数</param>
        /// <param name="RecordCount">总记录数</param>
        public int LoadFile(string FileName, string FileHead, int FieldCount, int RecordCount)
        {
            try
            {
                string sFile = string.Empty;
                // Cleared first because LoadHead returns at once, without rebuilding the header,
                // while Active is true.
                this.Active = false; 
                if (System.IO.File.Exists(FileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -24;
                }
                string[] sPackHeadArray;
                StringCollection myColl;
                string[] sAr;
                sPackHeadArray = FileHead.Split(new Char[] { '|' });
                myColl = new StringCollection();
                myColl.AddRange(sPackHeadArray);
                // The first FieldCount names of FileHead become the columns. The return code is
                // not checked here.
                this.LoadHead(myColl, FieldCount);
                sAr = System.IO.File.ReadAllLines(FileName, Encoding.Default);
                // Only '\n' is removed from the text. A '\r' from a two-character line end stays,
                // next to the '|' that precedes it, and the trim in LoadString removes it from the
                // value edge.
                sFile = System.IO.File.ReadAllText(FileName , Encoding.Default);
                sFile = sFile.Replace("\n", "");
                // A LoadString failure returns its code here. sErrMessage holds the reason.
                int iRtn = this.LoadString(sFile, FieldCount, RecordCount);
                if (iRtn != 0)
                {
                    return iRtn;
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "导入文件发生异常";
                PublicClass.Logger.LogError("LoadFile, 导入文件发生异常",ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// 从文件中载入报文，您可以自己定义一般文件
        /// </summary>
        /// <param name="FileName">文件名全路径</param>
        /// <param name="FileHead">文件中每行记录中的域代码，每个域代码以“|”分隔</param>

        public int LoadFile(string FileName, string FileHead)
        {
            try
            {
                string sFile = string.Empty;
                this.Active = false;
                if (System.IO.File.Exists(FileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -24;
                }
                string[] sPackHeadArray;
                StringCollection myColl;
                int iFieldCount, iRecordCount;
                string[] sAr;
                // Example: FileHead "Id|Name|" splits into 3 parts and gives 2 fields.
                sPackHeadArray = FileHead.Split(new Char[] { '|' });
                myColl = new StringCollection();
                myColl.AddRange(sPackHeadArray);
                iFieldCount = myColl.Count - 1;  //包头中有一个“|”的尾巴，所以多了一个
                this.LoadHead(myColl, iFieldCount);
                sAr = System.IO.File.ReadAllLines(FileName, Encoding.Default);
                // Lines are joined with nothing between them, so every line must end with '|'.
                // Example: with 2 fields, the lines "1|a|" and "2|b|" become "1|a|2|b|".
                foreach (string sRecord in sAr)
                {
                    sFile += sRecord;
                }
                // Each line counts as one record, a blank line included. A blank line adds a
                // record but no values, so the length check in LoadString fails.
                iRecordCount = sAr.Length;
                int iRtn = this.LoadString(sFile, iFieldCount, iRecordCount);
                // A LoadString failure returns its code; an empty file loads no records. Otherwise
                // Active is set true.
                if (iRtn != 0 && iRecordCount > 0)
                {
                    return iRtn;
                }
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "导入文件发生异常";
                PublicClass.Logger.LogError("LoadFile, 导入文件发生异常",ex.ToString());
                return -1;
            }


        }
        /// <summary>
        /// 载入包含包头的文件
        /// </summary>
        public int LoadIncludeHeadFile(string FileName, string FileHead, int FieldCount, int RecordCount)
        {
            try
            {
                int iMethodRtngValue;
                string sFile = string.Empty;
                this.Active = false;
                if (System.IO.File.Exists(FileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -24;
                }
                string[] sPackHeadArray;
                StringCollection myColl;
                sPackHeadArray = FileHead.Split(new Char[] { '|' });
                myColl = new StringCollection();
                myColl.AddRange(sPackHeadArray);
                // Here the header result is checked, and a failure returns before the file is
                // read.
                iMethodRtngValue = this.LoadHead(myColl, FieldCount);
                if (iMethodRtngValue != 0)
                {
                    return iMethodRtngValue;
                }
                sFile = System.IO.File.ReadAllText(FileName, Encoding.Default);
                sFile = sFile.Replace("\n", "");
                // The file text must start with its own header group, which LoadIncludeHeadString
                // skips, and RecordCount includes that group. That method sets Active on success.
                iMethodRtngValue = this.LoadIncludeHeadString(sFile, FieldCount, RecordCount);
                return iMethodRtngValue;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "加载文件失败";
                PublicClass.Logger.LogError("LoadIncludeHeadFile",ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Takes the field count from FileHead, less its trailing empty part. LoadIncludeHeadString
        /// then derives the record count by dividing the file's value count by that width and
        /// dropping the first group.
        /// </summary>
        public int LoadIncludeHeadFile(string FileName, string FileHead)
        {
            try
            {
                int iMethodRtngValue = 0;
                string sFile = string.Empty;
                this.Active = false;
                if (System.IO.File.Exists(FileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -24;
                }
                string[] sPackHeadArray;
                StringCollection myColl;
                int iFieldCount;
                sPackHeadArray = FileHead.Split(new Char[] { '|' });
                myColl = new StringCollection();
                myColl.AddRange(sPackHeadArray);
                iFieldCount = myColl.Count - 1;
                iMethodRtngValue = this.LoadHead(myColl, iFieldCount);
                if (iMethodRtngValue != 0)
                {
                    return iMethodRtngValue;
                }
                sFile = System.IO.File.ReadAllText(FileName, Encoding.Default);
                sFile = sFile.Replace("\n", "");
                iMethodRtngValue = this.LoadIncludeHeadString(sFile);
                if (iMethodRtngValue != 0)
                {
                    return iMethodRtngValue;
                }
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                // sErrMessage is not set on this path, and only the log receives the exception.
                PublicClass.Logger.LogError("LoadIncludeHeadFile",ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// 使用域名称载入文件
        /// </summary>
        /// <param name="SegmentName">接口配置文件中的段名</param>
        public int loadHeadByInterFace(string SegmentName)
        {
            // Columns and rows are removed before the INI file is read, so a missing HEAD entry
            // returns -1 with an empty table. Active and the cursor are not changed here.
            this.myDt.Columns.Clear();
            this.myDt.Clear();
            // The section is SegmentName, and its HEAD and CHHEADNAME entries are both
            // '|'-terminated lists whose positions match.
            this.myIniFile = new DalmeLia.IniFile(this.DataPath + "\\s_interface.ini");
            string HeadList = myIniFile.ReadValue(SegmentName, "HEAD");
            if (HeadList == "")
            {
                strErrMessage = "未能从interface中取得包头";
                return -1;
            }
            string[] heads = HeadList.Split(new Char[] { '|' });
            string[] aryChHeadName = myIniFile.ReadValue(SegmentName, "CHHEADNAME").Split(new Char[] { '|' });
            DataColumn Column;
            // The loop stops one short of heads.Length to skip the empty part after the final '|'.
            // CHHEADNAME needs at least as many entries, or the caption lookup throws; this method
            // has no catch, so the exception reaches the caller. A repeated name in HEAD also
            // throws from Columns.Add.
            for (int i = 0; i < heads.Length - 1; i++)
            {
                Column = new DataColumn();
                Column.ColumnName = heads[i];
                // A column named "Amt" after trimming is typed double, which matches the 0.00
                // default in Insert. All other columns are strings.
                if (heads[i].Trim() == "Amt")
                {
                    Column.DataType = typeof(double);
                }
                else
                {
                    Column.DataType = System.Type.GetType("System.String");
                }
                Column.Caption = aryChHeadName[i];
                myDt.Columns.Add(Column);

            }
            iFeildAllCount = heads.Length - 1;
            iRecordAllCount = 0;
            return 0;
        }

        /// <summary>
        /// Loads data rows only, using the header already in place for the field count. RecordNum
        /// must match the number of records in the file exactly.
        /// </summary>
        public int LoadFile(string FileName, int RecordNum)
        {
            try
            {
                string sFile = string.Empty;
                this.Active = false;
                if (System.IO.File.Exists(FileName) == false)
                {
                    strErrMessage = "文件不存在！";
                    return -24;
                }
                string[] sAr;
                // Lines are joined by a StringBuilder with no separator, so each record line must
                // end with '|'. A record may also span lines, because only the total value count
                // is checked.
                sAr = System.IO.File.ReadAllLines(FileName, System.Text.Encoding.Default);
                StringBuilder sb = new StringBuilder();
                foreach (string sRecord in sAr)
                {
                    sb.Append(sRecord);
                }
                sFile = sb.ToString();
                // A LoadString failure returns its code; an empty file with no records loads none.
                // Otherwise Active is set true.
                int iRtn = this.LoadString(sFile, RecordNum);
                // Example: an empty file with RecordNum 0 gets -20 from the empty check in
                // LoadString. That code is passed over here, and the call returns 0 with the
                // header and no rows.
                if (iRtn != 0 && (sAr.Length > 0 || RecordNum > 0))
                {
                    return iRtn;
                }
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "导入文件发生异常";
                PublicClass.Logger.LogError("LoadFile, 导入文件发生异常",ex.ToString());
                return -1;
            }
        }

        /// <summary>
        /// 此方法用于从报文头登入报记录集头，请配合数据库应用使用
        /// </summary>
        /// <param name="FileHeadList">登入包头笔记本</param>
        /// <param name="FieldCount">域的个数，域名从FileHeadList中获取</param>
        public int LoadHead(StringCollection FileHeadList, int FieldCount)
        {
            try
            {
                // While Active is true the header is left as it is and 0 is returned, so every
                // file loader clears Active before calling this.
                if (Active)
                {
                    return 0;
                }
                int i = 0;
                this.iFeildAllCount = 0;
                this.iRecordAllCount = 0;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                // Rows and existing columns are both dropped, so the new header starts from an
                // empty table. The Contains check below skips repeated names.
                myDt.Clear();
                myDt.Columns.Clear();
                this.Active = false;
                // Names come from the first FieldCount entries. A FieldCount larger than the
                // collection makes the indexer throw, and the catch returns -1.
                for (i = 0; i < FieldCount; i++)
                {
                    if (!myDt.Columns.Contains(FileHeadList[i]))
                    {
                        // A column named "Amt" after trimming is typed double, and all others are
                        // strings.
                        if (FileHeadList[i].Trim() == "Amt")
                        {
                            myDt.Columns.Add(FileHeadList[i], typeof(double));
                        }
                        else
                        {
                            myDt.Columns.Add(FileHeadList[i], typeof(string));
                        }
                    }
                }
                this.iFeildAllCount = FieldCount;
                this.iRecordAllCount = 0;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                // Success leaves Active true with zero records, unlike LoadHeadStr.
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "导入表头发生异常：" + ex.Message;
                PublicClass.Logger.LogError("LoadHead, 导入表头发生异常",ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// 将以“|”做分隔符的字符串载入成记录集头
        /// </summary>
        /// <param name="InputHead">要载入的多域串头</param>
        /// <returns>是否成功</returns>
        public bool LoadHeadStr(string InputHead)
        {
            try
            {
                // The guard matches LoadHead: nothing is rebuilt while Active is true, and true is
                // still returned.
                if (Active)
                {
                    return true;
                }
                int i = 0;
                this.iFeildAllCount = 0;
                this.iRecordAllCount = 0;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                myDt.Rows.Clear();
                myDt.Columns.Clear();
                myDt.Clear();
                Active = true;
                string[] Field = InputHead.Split(new Char[] { '|' });
                // The trailing '|' leaves an empty last part, so the field count is one less than
                // the split length. Example: "A|B|Amt|" gives 3 columns, with Amt typed double.
                this.iFeildAllCount = Field.Length - 1;
                for (i = 0; i < iFeildAllCount; i++)
                {
                    if (!myDt.Columns.Contains(Field[i]))
                    {
                        if (Field[i].Trim() == "Amt")
                        {
                            myDt.Columns.Add(Field[i], typeof(double));
                        }
                        else
                        {
                            myDt.Columns.Add(Field[i]);
                        }
                    }
                }
                this.iRecordAllCount = 0;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                // The set ends inactive with zero records. Get calls return empty strings and Set
                // calls do nothing until a loader or Insert sets Active.
                this.Active = false;
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception leaves Active false and returns false without setting sErrMessage.
                Active = false;
                PublicClass.Logger.LogError("LoadHeadStr",ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 已多域串的方式在记录集的最后一行向记录集中插入多行数据
        /// </summary>
        /// <param name="sMFSstr">多域串，本方法不能处理含有“域表”的多域串</param>
        /// <returns>是否成功</returns>
        public int AddStringList(string sMFSstr)
        {
            try
            {
                // Active is cleared for the duration, so each failure path leaves the set
                // inactive, with any rows already there kept.
                this.Active = false;
                if (sMFSstr == null || sMFSstr.Trim() == "")
                {
                    strErrMessage = "传入字符串为空！";
                    return -27;
                }
                int j, i, iRow;
                string[] sAryMFS;
                sAryMFS = sMFSstr.Split(new Char[] { '|' });
                // The value count must be a whole number of records. Example: with 2 fields,
                // "a|b|c|d|" has 4 values and passes, and "a|b|c|" has 3 and returns -28. With a
                // field counter of 0 the remainder throws, and the catch returns -1.
                if (((sAryMFS.Length - 1) % (this.iFeildAllCount)) != 0 && (sAryMFS.Length -1) % (this.iFeildAllCount) != (this.iFeildAllCount))
                {
                    strErrMessage = "输入的多域串长度有误！";
                    return -28;
                }
                // Example: 2 fields and "a|b|c|d|" give 5 split parts and 5 / 2 = 2 rows, which
                // are appended after the existing ones.
                iRow = sAryMFS.Length / this.iFeildAllCount;
                for (j = 0; j < iRow; j++)
                {
                    // Insert appends a default row and raises the record counter, so
                    // Rows[iRecordAllCount - 1] below is that new row.
                    this.Insert();
                    for (i = 0; i < this.iFeildAllCount; i++)
                    {
                        myDt.Rows[this.iRecordAllCount - 1][i] = sAryMFS[j * this.iFeildAllCount + i].Trim();
                    }
                }
                // After appending, the cursor goes back to record 0, not to the new rows.
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "增加记录时发生异常：" + ex.Message;
                PublicClass.Logger.LogError("AddStringList, 增加记录时发生异常",ex.ToString());
                return -1;
            }

        }
        /// <summary>
        /// 已多域串的方式在记录集的最后一行向记录集中插入多行数据
        /// </summary>
        /// <param name="sMFSstr">多域串，本方法不能处理含有“域表”的多域串</param>
        /// <returns>是否成功</returns>
        public int AddIncludeHeadStringList(string sMFSstr)
        {
            // There is no try block here. A field counter of 0 throws out of the method, and so
            // does a non-numeric value for an "Amt" column.
            this.Active = false;
            if (sMFSstr == null || sMFSstr.Trim() == "")
            {
                strErrMessage = "传入字符串为空！";
                return -27;
            }
            int j, i, iRow, iCurrentRow;
            string[] sAryMFS;
            sAryMFS = sMFSstr.Split(new Char[] { '|' });
            if (((sAryMFS.Length - 1) % (this.iFeildAllCount)) != 0 && (sAryMFS.Length - 1) % (this.iFeildAllCount) != (this.iFeildAllCount))
            {
                strErrMessage = "输入的多域串长度有误！";
                return -28;
            }
            // The first group is a header and is skipped. Example: 2 fields and "N|V|1|a|2|b|"
            // give 7 parts and iRow 3, and rows (1, a) and (2, b) are appended.
            iRow = (sAryMFS.Length - 1) / this.iFeildAllCount;
            iCurrentRow = this.iRecordAllCount;
            for (j = 1; j < iRow; j++)
            {
                this.Insert();
                for (i = 0; i < this.iFeildAllCount; i++)
                {
                    // iCurrentRow + j - 1 is the row Insert just appended, because the counter
                    // started at iCurrentRow. Values are stored untrimmed, unlike in
                    // AddStringList.
                    myDt.Rows[iCurrentRow + j - 1][i] = sAryMFS[j * this.iFeildAllCount + i];
                }
            }
            this.iCurrentFieldNo = 0;
            this.iCurrentRecordNo = 0;
            this.Active = true;
            return 0;
        }

        /// <summary>
        /// 在记录集尾部插入一行数据
        /// </summary>
        /// <param name="StringList">要插入的一行数据，本方法支持一行中带域表的情况</param>
        /// <returns>0：成功</returns>
        public int LoadAddLineList(StringCollection StringList)
        {
            int i;
            int iRowNo;
            try
            {
                this.Active = false;
                // A null collection throws here and returns -1 through the catch.
                if (StringList.Count == 0)
                {
                    strErrMessage = "传入字符串为空！";
                    return -27;
                }
                // The collection must hold exactly one value per field. Nothing here splits the
                // items, so an item may itself contain '|'.
                if (StringList.Count != this.iFeildAllCount)
                {
                    strErrMessage = "传入字符串数组长度有误！";
                    return -28;
                }
                // The new row's index is the record counter before Insert, which appends exactly
                // at this index.
                iRowNo = this.iRecordAllCount;
                this.Insert();
                for (i = 0; i < StringList.Count; i++)
                {
                    myDt.Rows[iRowNo][i] = StringList[i];
                }
                this.iRecordAllCount = iRowNo + 1;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
                this.Active = true;
                return 0;

            }
            catch (System.Exception ex)
            {
                strErrMessage = "增加单行记录发生异常：" + ex.Message;
                PublicClass.Logger.LogError("LoadAddLineList, 增加单行记录发生异常",ex.ToString());
                return -1;
            }
        }
        /// <summary>
        /// 将记录集存储为一个域表串样式的文件形式，采用文件流的形式添加到文件的结尾，这种做法
        /// 效率较低,易造成设备IO阻塞，严重影响系统性能，慎用。
        /// </summary>
        /// <param name="FileName">在本地保存的文件名</param>
        /// <param name="IsAppend">是否以附加的形式保存，对于哑终端，如果要把多行数据存到一个文件中， 
        /// 检查此项必须为真</param>
        /// <returns>保存是否成功</returns>
        public int SaveToFileExt(string FileName, bool IsAppend)
        {
            // Unless IsAppend is set, any existing file is deleted first, so output starts with
            // an empty file.
            if (!IsAppend && System.IO.File.Exists(FileName))
            {
                System.IO.File.Delete(FileName);
            }
            // OpenOrCreate keeps any existing content, and in append mode the seek below places
            // writing at its end. The writer encodes text as GB2312.
            FileStream myFile = new FileStream(FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            StreamWriter sw = new StreamWriter(myFile, System.Text.Encoding.GetEncoding("gb2312"));

            try
            {
                myFile.Seek(0, IsAppend ? System.IO.SeekOrigin.End : System.IO.SeekOrigin.Begin);
                
                string strLines = "";
                // Each record becomes one line: every value followed by '|', then the line
                // terminator from WriteLine. Values come through GetField, so an inactive set
                // writes lines of bare '|' separators. The cursor is left at iRecordAllCount.
                MoveFirst();
                while (!IsEof())
                {
                    strLines = "";
                    for (int i = 0; i < this.iFeildAllCount; i++)
                    {
                        strLines += this.GetField(i);
                        strLines += "|";
                    }
                    sw.WriteLine(strLines);
                    MoveNext();
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "写入文件时发生异常" + ex.Message;
                PublicClass.Logger.LogError("SaveToFileExt, 写入文件时发生异常",ex.ToString());
                return -2;
            }
            finally
            {
                // Closing the writer flushes its buffer to the file before the stream is closed.
                sw.Close();
                myFile.Close();
            }

        }
        /// <summary>
        /// 将当前记录集中的数据存储到文件中
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="IsAppend">是否追加在文件的结尾，对于哑终端，如果要把多行数据存到一个文件中， 
        /// 检查此项必须为真</param>
        public int SaveToFile(string FileName, bool IsAppend)
        {
            // Sets Active before reading, so GetField returns the stored values even after a
            // loader left the set inactive.
            this.Active = true;
            // OpenOrCreate creates the file if it is missing, so the File.Exists test below is
            // true whenever this open succeeded.
            FileStream myFile = new FileStream(FileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);

            try
            {
                string strLines = "";
                MoveFirst();
                while (!IsEof())
                {
                    // The whole output is built in memory first: each value followed by '|', and
                    // each record ended by a single "\n". Example: records (1, a) and (2, b)
                    // become "1|a|\n2|b|\n".
                    for (int i = 0; i < this.iFeildAllCount; i++)
                    {
                        strLines += this.GetField(i);
                        strLines += "|";
                    }
                    strLines += "\n";
                    MoveNext();
                }
                byte[] b = null;
                long lp = 0;
                if (IsAppend)
                {
                    // Append mode writes from the current end of the file.
                    lp = myFile.Length;
                }
                else
                {
                    if (File.Exists(FileName))
                    {
                        // Otherwise the file is deleted and reopened empty, so old content longer
                        // than the new text cannot remain after it.
                        myFile.Close();
                        File.Delete(FileName);
                        myFile = File.Open(FileName , System.IO.FileMode.OpenOrCreate  , System.IO.FileAccess.Write);
                    }
                }

                // Encoded with Encoding.Default, unlike the GB2312 writer in SaveToFileExt.
                b = System.Text.Encoding.Default.GetBytes(strLines);
                myFile.Seek(lp, System.IO.SeekOrigin.Begin);
                myFile.Write(b, 0, b.Length);
                strLines = string.Empty;
                b = null;
                return 0;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "写入文件时发生异常" + ex.Message;
                PublicClass.Logger.LogError("SaveToFile, 写入文件时发生异常",ex.ToString());
                return -2;
            }
            finally
            {
                myFile.Close();
            }


        }
        #endregion

        #region 清除类方法
        /// <summary>
        /// 清除记录集的记录
        /// </summary>
        /// <param name="IfClearHead">是否连头一块清除</param>
        public void Clear(bool IfClearHead)
        {
            // With IfClearHead true, both rows and columns are removed and the field counter is
            // reset to 0.
            if (IfClearHead)
            {

                myDt.Clear();
                myDt.Columns.Clear();
                this.iFeildAllCount = 0;
                this.iRecordAllCount = 0;
                this.iCurrentRecordNo = 0;
                this.iCurrentFieldNo = 0;
            }
            else
            {
                // Only rows are removed. Columns, iFeildAllCount and Active stay, so new data can
                // be loaded under the same header.
                myDt.Rows.Clear();
                this.iRecordAllCount = 0;
                this.iCurrentFieldNo = 0;
                this.iCurrentRecordNo = 0;
            }


        }
        #endregion

        #region FFS处理函数和方法
        /// <summary>
        /// 格式化FFS串，以域集 StringList 形式返回分割好的数据
        /// </summary>
        /// <param name="FMStr">FFS字串格式</param>
        /// <param name="PrvData">要分割的FFS多域串</param>
        /// <param name="DataList">以StringList形式返回分割好的域集，以该形式返回，必须要事先知道格式串和数据单元的长度
        ///  所以不单独使用，由公共方法 LoadFFString()调用</param>
        /// <returns>分割是否成功</returns>
        public bool FormatParse(string FMStr, string PrvData, out StringCollection DataList)
        {
            try
            {
                // DataList is assigned before any work, so the out parameter is set on every path.
                // The catch replaces it with null.
                DataList = new StringCollection();
                string sReturn, sReturn1;
                char[] MFScBuffer, cGetBuffer, cPrvData;
                Byte[] BytePack, bytePrvData;
                int i, iLen, j, k, lPosition;
                string[] sArrayMFS;
                int iLen5;
                int NumOfData = 0;
                iLen5 = PrvData.Length;
                // The format and the data both pass through ASCII, so any non-ASCII character
                // becomes '?'. Widths count characters.
                BytePack = System.Text.Encoding.ASCII.GetBytes(FMStr);
                MFScBuffer = System.Text.Encoding.ASCII.GetChars(BytePack);
                bytePrvData = System.Text.UnicodeEncoding.ASCII.GetBytes(PrvData);
                cPrvData = System.Text.UnicodeEncoding.ASCII.GetChars(bytePrvData);
                iLen = FMStr.Length;

                for (i = 0; i <= iLen - 1; i++)
                {

                    // A "%c" item is rewritten to "%1", a field one character wide.
                    if (MFScBuffer[i] == 'c' && i > 0)
                    {
                        if (MFScBuffer[i - 1] == '%')
                        {
                            MFScBuffer[i] = '1';
                        }
                    }
                    // A '.' and everything up to the next '%' are blanked, so the part after the
                    // dot, such as the 2 in "%5.2f", does not count toward the width.
                    if (MFScBuffer[i] == '.')
                    {
                        MFScBuffer[i] = ' ';
                        j = i; j++;
                        while (j < iLen && MFScBuffer[j] != '%')
                        {
                            MFScBuffer[j] = ' ';
                            j++;
                        }
                    }
                }

                lPosition = 0;
                for (i = 0; i <= iLen - 1; i++)
                {
                    // Every character other than '%' and the digits becomes a space, so each
                    // format item reduces to '%' plus its width. lPosition counts the items.
                    if (MFScBuffer[i] != '%' && (MFScBuffer[i] < '0' || MFScBuffer[i] > '9'))
                    {
                        MFScBuffer[i] = ' ';
                    }
                    if (MFScBuffer[i] == '%')
                    {
                        lPosition++;
                    }
                }
                sReturn = System.Text.UnicodeEncoding.ASCII.GetString(System.Text.UnicodeEncoding.ASCII.GetBytes(MFScBuffer));
                char[] charSeparator = new char[] { '%' };
                // Example: "%2s%3s" has become "%2 %3 " and splits into "", "2 " and "3 ". Part 0
                // is the text before the first '%'.
                sArrayMFS = sReturn.Split(charSeparator);
                for (i = 0; i < sArrayMFS.Length; i++)
                {
                    if (sArrayMFS[i] != "")
                    {
                        // Convert.ToInt32 accepts the trailing spaces. NumOfData is the width of
                        // one record, 5 in the example. A format with no widths leaves it 0, the
                        // division below throws, and false is returned.
                        NumOfData += Convert.ToInt32(sArrayMFS[i]);
                    }
                }
                int lcout;
                // Counts whole records in the data, and trailing characters that do not fill a
                // record are ignored. Example: data "ab123cd456" with width 5 gives 2 records.
                lcout = iLen5 / NumOfData;
                int iOffset = 0;
                string sTemp;
                for (j = 0; j <= lcout - 1; j++)
                {
                    // For each record the items are cut in order from a running offset. In the
                    // example DataList becomes "ab", "123", "cd", "456", untrimmed.
                    for (k = 1; k <= lPosition; k++)
                    {
                        // Items whose width part is blank are skipped and add no entry.
                        if (sArrayMFS[k].Trim() != "")
                        {
                            sReturn1 = sArrayMFS[k].Trim();
                            iLen5 = Convert.ToInt32(sReturn1);
                            sTemp = System.Text.UnicodeEncoding.ASCII.GetString(System.Text.UnicodeEncoding.ASCII.GetBytes(cPrvData));
                            cGetBuffer = new char[iLen5];
                            sTemp.CopyTo(iOffset, cGetBuffer, 0, iLen5);
                            iOffset += iLen5;
                            sReturn = System.Text.UnicodeEncoding.ASCII.GetString(System.Text.UnicodeEncoding.ASCII.GetBytes(cGetBuffer));
                            DataList.Add(sReturn);
                        }
                    }
                }
                return true;

            }
            catch (System.Exception ex)
            {
                strErrMessage = "格式化FFS字串时发生异常：" + ex.Message;
                PublicClass.Logger.LogError("FormatParse, 格式化FFS字串时发生异常",ex.ToString());
                DataList = null;
                return false;
            }
        }
        /// <summary>
        /// 载入FFS的方式载入串
        /// </summary>
        /// <param name="InputFFSHead">字串的FFS结构</param>
        /// <param name="InputFFString">FFS字串</param>
        /// <param name="sFormat">显示格式</param>
        /// <param name="IsClearStruct">是否清空原来的数据</param>
        public bool LoadFFString(string InputFFSHead, string InputFFString, string sFormat, bool IsClearStruct)
        {
            try
            {
                // Clear removes rows only, and the record counter is reset with them.
                if (IsClearStruct)
                {
                    myDt.Clear();
                    this.iRecordAllCount = 0;
                }
                int j;
                int i, iRow;
                StringCollection FFsDataList = new StringCollection();
                // sFormat is the width format and InputFFString the data. The values come back as
                // one flat list, record after record.
                if (this.FormatParse(sFormat, InputFFString, out FFsDataList))
                {
                    // The flat list is cut into rows of iFeildAllCount values, so the header needs
                    // as many fields as the format has items; leftover values are dropped. A field
                    // counter of 0 throws, and false is returned.
                    iRow = FFsDataList.Count / this.iFeildAllCount;
                    for (j = 0; j < iRow; j++)
                    {
                        // Rows are appended after the existing ones through Insert, which also
                        // sets Active. The cursor ends on the last new row.
                        this.Insert();
                        for (i = 0; i < this.iFeildAllCount; i++)
                        {
                            myDt.Rows[iRecordAllCount - 1][i] = FFsDataList[j * this.iFeildAllCount + i];
                        }
                    }
                    return true;
                }
                else
                {
                    // The message FormatParse set is replaced by this one, and the log still holds
                    // the exception.
                    strErrMessage = "载入FFS字符串错误";
                    return false;
                }
            }
            catch (System.Exception ex)
            {
                strErrMessage = ex.Message;
                PublicClass.Logger.LogError("LoadFFString",ex.ToString());
                return false;
            }
        }
        #endregion

        #region 对记录集的处理
        /// <summary>
        /// 本方法是仿SQL中的Select查询方法，完成类似select * from tablename where filter.... 
        /// 的的方法，可以实现记录集的筛选功能
        /// </summary>
        /// <param name="theSelectedObj">筛选的结果信息，以csDataImport实例返回</param>
        /// <param name="FilterStr">筛选条件，完全遵照SQL的where条件</param>
        /// <returns>查找成功与否</returns>
        public bool select(out csDataImport theSelectedObj, string FilterStr)
        {
            try
            {
                csDataImport ocsDataImport = new csDataImport();
                // Clone copies the columns and their types but no rows. The table the new
                // instance's constructor made is dropped.
                ocsDataImport.dtIccData = this.dtIccData.Clone();
                string sortStr = "";
                // FilterStr uses DataTable expression syntax, and an empty filter returns every
                // row. An invalid expression throws, and the method returns false with a null
                // result.
                DataRow[] myDrrows = this.dtIccData.Select(FilterStr, sortStr);
                for (int i = 0; i < myDrrows.Length; i++)
                {
                    DataRow ocsDataImportDataRow = ocsDataImport.dtIccData.NewRow();
                    // Rows are copied by value through ItemArray, so changes to the result do not
                    // reach this table.
                    ocsDataImportDataRow.ItemArray = myDrrows[i].ItemArray;
                    ocsDataImport.dtIccData.Rows.Add(ocsDataImportDataRow);
                }
                ocsDataImport.iRecordCounts = myDrrows.Length;
                ocsDataImport.Active = true;
                // The result's field counter comes from the column count, and its cursor starts at
                // 0.
                ocsDataImport.iFieldCounts = this.dtIccData.Columns.Count;
                theSelectedObj = ocsDataImport;
                return true;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "筛选记录集的时候发生错误：" + ex.Message;
                PublicClass.Logger.LogError("select", ex.ToString());
                theSelectedObj = null;
                return false;
            }
        }
        
        /// <summary>
        /// 本方法是仿SQL中的Select查询方法，完成类似select * from tablename where filter.... 
        /// 的的方法，可以实现记录集的筛选功能
        /// </summary>
        /// <param name="theSelectedObj">筛选的结果信息，以csDataImport实例返回</param>
        /// <param name="distinct">是否滤重:如果 distinct 为 true，则会在返回的表中省略重复的行。
        /// 否则所有行都将包括在内。</param>
        /// <param name="FilterStr">筛选条件，完全遵照SQL的where条件</param>
        /// <param name="SortStr">排序条件，完全遵照SQL的排序条件</param>
        /// <param name="FieldName">返回的域集是由FieldName参数决定的，如果
        /// 此参数为空则返回所有的域列表，否则按给出的域名称，返回相应的域列表</param>
        /// <returns>查找成功与否</returns>
        public bool select(out csDataImport theSelectedObj, bool distinct, string FilterStr, string SortStr, params string[] FieldName)
        {
            try
            {
                //创建对象
                csDataImport ocsDataImport = new csDataImport();
                //设置DefaultView的行过滤条件 
                DataView dv = dtIccData.DefaultView;
                // RowFilter and Sort are set on this table's DefaultView and stay set after the
                // call, so anything else reading DefaultView sees them.
                dv.RowFilter = FilterStr;
                //设置DefaultView的排序规则 
                //这儿也可以用指定多个列的方式进行排序 
                dv.Sort = SortStr;
                // ToTable copies the filtered, sorted rows into a new table. With distinct true,
                // rows equal in every listed column collapse to one, and an empty FieldName list
                // keeps all columns. An unknown column name throws, and false is returned.
                DataTable dt = dv.ToTable(distinct, FieldName);
                DataView dv1 = dt.DefaultView;
                // The second ToTable repeats the same projection over the first result.
                ocsDataImport.dtIccData = dv1.ToTable(distinct, FieldName);
                ocsDataImport.Active = true;
                // dv1.Table is dt, the first copy, whose columns and rows match the table given to
                // the result.
                ocsDataImport.iFieldCounts = dv1.Table.Columns.Count;
                ocsDataImport.iRecordCounts = dv1.Table.Rows.Count;
                theSelectedObj = ocsDataImport;
                return true;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "select发生错误：" + ex.Message;
                PublicClass.Logger.LogError("select", ex.ToString());
                theSelectedObj = null;
                return false;
            }
        }
        /// <summary>
        /// 根据指定的过滤条件，从当前产生的记录集中抽取出符合条件的记录
        /// </summary>
        /// <param name="FilterStr">过滤条件</param>
        /// <returns>满足条件的第一条记录在原记录集中的索引，如果没有找到，则返回-1</returns>
        public int getIndexByFilterStr(string FilterStr)
        {
            // Returns the position in dtIccData.Rows of the first row Select returns, or -1 when
            // nothing matches. There is no catch, so an invalid filter throws to the caller.
            DataRow[] myDrrows = this.dtIccData.Select(FilterStr);
            if (myDrrows.Length == 0)
            {
                return -1;
            }
            return this.dtIccData.Rows.IndexOf(myDrrows[0]);
        }
        /// <summary>
        /// 根据指定的过滤条件，从当前产生的记录集中抽取出符合条件的记录
        /// </summary>
        /// <param name="FilterStr">过滤条件</param>
        /// <returns>满足条件的所有记录在原记录集中的索引，如果没有找到，则返回null</returns>
        public int[] getAllIndexByFilterStr(string FilterStr)
        {
            // Works like getIndexByFilterStr but returns the row position of every match, and null
            // rather than an empty array when none match.
            DataRow[] myDrrows = this.dtIccData.Select(FilterStr);
            if (myDrrows.Length == 0)
            {
                return null;
            }
            int[] _iorikind = new int[myDrrows.Length];
            int i = 0;
            foreach (DataRow Dr in myDrrows)
            {
                _iorikind[i] = this.dtIccData.Rows.IndexOf(Dr);
                i++;
            }
            return _iorikind;
        }
        /// <summary>
        /// 取得响应控件的源
        /// </summary>
        /// <param name="ColumnIndex">选择的索引列表</param>
        public csDataImport getShowControlSource(int[] ColumnIndex)
        {
            // This instance is replaced by the one select returns.
            csDataImport ioriImport = new csDataImport();
            if (ColumnIndex == null)
            {
                this.strErrMessage = "送入的列号数组为空";
                return null;
            }
            // The array has one slot per entry of ColumnIndex.
            string[] sFields = new string[ColumnIndex.Length];
            for (int i = 0; i < ColumnIndex.Length; i++)
            {
                // GetFieldName clamps each index and returns the column Caption, which select then
                // uses as a column name, so it has to equal the name. On an inactive set every
                // name is empty, select fails, and null is returned.
                sFields[i] = this.GetFieldName(ColumnIndex[i]);
            }
            // distinct is true, so rows with the same values in the chosen columns appear once.
            if (this.select(out ioriImport, true, "", "", sFields))
            {
                // An extra string column "Index" is appended, and the field counter is raised to
                // include it.
                DataColumn myDc = new DataColumn("Index", typeof(string));
                ioriImport.dtIccData.Columns.Add(myDc);
                ioriImport.iFieldCounts += 1;
                int j = 0;
                ioriImport.MoveFirst();
                // This loop numbers every row of the result in order.
                while (!ioriImport.IsEof())
                {
                    // Writes through the cursor, which the loop keeps on each row in turn.
                    // Example: three distinct rows get "0", "1" and "2".
                    ioriImport.SetFieldByName("Index", j.ToString());
                    j++;
                    ioriImport.MoveNext();
                }
                return ioriImport;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Produces the same form the loaders read: each value followed by '|', with records joined
        /// by nothing. Example: records (1, a) and (2, b) give "1|a|2|b|", which LoadString(s, 2)
        /// reads back under the same 2-field header. The cursor is left at the end.
        /// </summary>
        public string SaveToString()
        {
            string strSave = "";
            try
            {
                MoveFirst();
                while (!IsEof())
                {
                    for (int i = 0; i < iFeildAllCount; i++)
                    {
                        strSave += GetField(i);
                        strSave += "|";
                    }
                    MoveNext();
                }
                return strSave;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "保存成字符串错误！" + ex.Message;
                PublicClass.Logger.LogError("SaveToString, 保存成字符串错误",ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// StartNo and EndNo are inclusive record numbers. Every record is still visited, but only
        /// those in range are written. Example: with 4 records, 1 and 2 give records 1 and 2, and a
        /// StartNo greater than EndNo gives an empty string.
        /// </summary>
        public string SaveToString(int StartNo, int EndNo)
        {
            string strSave = "";
            try
            {
                MoveFirst();
                while (!IsEof())
                {
                    if (this.iCurrentRecordNo >= StartNo && this.iCurrentRecordNo <= EndNo)
                    {
                        for (int i = 0; i < iFeildAllCount; i++)
                        {
                            strSave += GetField(i);
                            strSave += "|";
                        }
                    }
                    MoveNext();
                }
                return strSave;
            }
            catch (System.Exception ex)
            {
                strErrMessage = "保存成字符串错误！" + ex.Message;
                PublicClass.Logger.LogError("SaveToString, 保存成字符串错误",ex.ToString());
                return "";
            }
        }
    }
}
