/*
 * Gives the interface screens read and write access to four detail tables in a local SQLite file,
 * and creates the file from a schema script the first time it is needed. A caller first calls init
 * with a DataBaseType. That call picks the table name and the select-all command that the other
 * methods build on; without it, sTableName is empty and the generated queries name no table. Each
 * query method gets a fresh, unopened connection from getConn and opens it itself. It keeps the
 * connection, command, reader and adapter in shared fields that the next call overwrites. Account
 * filters are bound as positional '?' parameters, while the table name is pasted into the SQL
 * text.
 */
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;
using System.Data;
using pubField;
using ZenbeNor;
using DalmeLia;
namespace CLReadDetailDatabase
{
    public class CSReadDetailDatabase
    {
        /// <summary>
        /// 数据返回类型
        /// </summary>
        public enum DataBaseType
        {
            /// <summary>
            /// 账户详细资料返回类型
            /// </summary>
            AccInfo = 1,

            /// <summary>
            /// 账户收费项目资料返回类型
            /// </summary>
            AccFeeInfo = 2,

            /// <summary>
            /// 账户持对账资料返回类型
            /// </summary>
            AccLogInfo = 3,

            /// <summary>
            /// 账户通知信息返回类型
            /// </summary>
            AccNoteInfo = 4,
        }
        /// <summary>
        /// These fields are shared by all the methods, and each call replaces them, so they only
        /// hold the objects of the latest call.
        /// </summary>
        private SqliteDataReader oleReader = null;
        private SqliteDataAdapter oleAdapter = new SqliteDataAdapter();
        private SqliteConnection oleConn = null;
        private SqliteCommand oleComm = null;
        /// <summary>
        /// GetSelectedData builds a new set on every call and returns its first table.
        /// </summary>
        private DataSet newSet = new DataSet();
        
        /// <summary>
        /// 原账户明细信息专用
        /// </summary>
        public csDataImport InfoObj = new csDataImport();

        /// <summary>
        /// 设定账户信息记录命令生成器(自动更新时使用)
        /// </summary>
        private SqliteCommandBuilder sBuild = null;
        /// <summary>
        /// 设定/读取表名
        /// </summary>
        public string sTableName = "";

        /// <summary>
        /// 设SQL命令
        /// </summary>
        private string strCommand = "";

        /// <summary>
        /// 设置数据返回类型
        /// </summary>
        private DataBaseType DataType = new DataBaseType();

         /// <summary>
        /// 根据数据类型初始化需要的信息
        /// </summary>
        /// <param name="dataType">返回给界面的数据类型</param>
        /// <returns>true:初始化成功/false:出错或未取得必须的返回信息</returns>
        public bool init(DataBaseType dataType)
        {
            // Stored so that GetLastDate can switch the AccNoteInfo case to the NoticeDate column.
            DataType = dataType;
            // strCommand is the select-all that InsertReCordSet gives to its adapter and command
            // builder, and sTableName is what the other queries and getCaption use. A value
            // outside the four cases leaves both as the previous call set them.
            switch (dataType)
            {
                case DataBaseType.AccInfo:
                    strCommand = "select * From tbAccDetail";
                    sTableName = "tbAccDetail";
                    break;
                case DataBaseType.AccFeeInfo:
                    strCommand = "select * From tbFeeDetail";
                    sTableName = "tbFeeDetail";
                    break;
                case DataBaseType.AccLogInfo:
                    strCommand = "select * From tbLogAccDetail";
                    sTableName = "tbLogAccDetail";
                    break;
                case DataBaseType.AccNoteInfo:
                    strCommand = "select * From tbNoticeDetail";
                    sTableName = "tbNoticeDetail";
                    break;
                default:
                    break;
            }

            // The method returns true for every dataType value.
            try
            {
                return true;
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return false;
            }
        }

        /// <summary>
        /// 取得单据数据库连接
        /// </summary>
        /// <returns>连接对象</returns>
        public SqliteConnection getConn()
        {
            // pubDataPath.DataPath is joined to the file name with nothing in between, so it must
            // end with a path separator.
            // 本地库 DataAnsys.db (SQLite), made from the schema DataAnsys.sql beside it on first use.
            string dbFile = pubDataPath.DataPath + "DataAnsys.db";
            // Checked before the connection is built, because opening a SQLite connection to a
            // missing file creates an empty one, and the schema would then never run.
            bool isNew = !System.IO.File.Exists(dbFile);
            SqliteConnection aConnection = new SqliteConnection("Data Source=" + dbFile);
            if (isNew)
            {
                aConnection.Open();
                // Runs the whole schema script as one command; an error here reaches the caller's
                // catch block.
                new SqliteCommand(System.IO.File.ReadAllText(pubDataPath.DataPath + "DataAnsys.sql"), aConnection).ExecuteNonQuery();
                aConnection.Close();
            }
            // Returned closed; callers open it and close it themselves.
            return aConnection;
        }

        /// <summary>
        /// 读取满足条件的最大TimeStap
        /// </summary>
        /// <returns>满足条件的最大操作时间</returns>
        public string GetLastJrn(string AccNo)
        {
            string dJrn = "";
            string strSql = "";
            string[] strAcc = new string[2];
            List<object> paramValues = new List<object>();

            // A blank or whitespace AccNo drops the filter and takes the maximum over the whole
            // table. A null AccNo throws here, outside the try, so that exception reaches the
            // caller.
            if (AccNo.Trim() != "")
            {
                if (sTableName == "tbLogAccDetail")
                {
                    // For the log table AccNo must be "account-logaccount". For example, "123-01"
                    // matches AccNo=123 and LogAccNo=01. Without a '-', LogAccNo is matched as
                    // empty.
                    strAcc = (AccNo + "-").Split('-');
                    strSql = "select MAX(TimeStab) From " + sTableName + " where AccNo=? and LogAccNo=?";
                    paramValues.Add(strAcc[0]);
                    paramValues.Add(strAcc[1]);
                }
                else
                {
                    strSql = "select MAX(TimeStab) From " + sTableName + " where AccNo=?";
                    paramValues.Add(AccNo);
                }
            }
            else
            {
                strSql = "select MAX(TimeStab) From " + sTableName;
            }
            try
            {
                oleConn = getConn();
                oleComm = new SqliteCommand(strSql, oleConn);
                // Parameters bind by position, so values must be added in the same order as the
                // '?' marks appear in strSql.
                foreach (object paramValue in paramValues)
                {
                    oleComm.Parameters.AddWithValue("?", paramValue);
                }
                oleConn.Open();
                oleReader = oleComm.ExecuteReader();
                // An aggregate query yields one row. When no row matches, MAX is NULL and
                // Convert.ToString turns DBNull into an empty string, which is also the value
                // returned on error.
                while (oleReader.Read())
                {
                    dJrn = Convert.ToString(oleReader[0]);
                }
                oleConn.Close();
                return dJrn;
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return "";
            }
        }

        /// <summary>
        /// 读取满足条件的最大交易日期
        /// </summary>
        /// <returns>满足条件的最大交易日期</returns>
        public string GetLastDate(string AccNo)
        {
            string dJrn = "";
            string strSql = "";
            string[] strAcc = new string[2];
            List<object> paramValues = new List<object>();

            if (AccNo.Trim() != "")
            {
                if (sTableName == "tbLogAccDetail")
                {
                    // This uses the same account-logaccount split as GetLastJrn. For example, '5-'
                    // gives AccNo 5 with an empty LogAccNo, while '5-2-9' uses only 5 and 2.
                    strAcc = (AccNo + "-").Split('-');
                    strSql = "select MAX(TrDate) From " + sTableName + " where AccNo=? and LogAccNo=?";
                    paramValues.Add(strAcc[0]);
                    paramValues.Add(strAcc[1]);
                }
                else
                {
                    strSql = "select MAX(TrDate) From " + sTableName + " where AccNo=?";
                    paramValues.Add(AccNo);
                }
            }
            else
            {
                strSql = "select MAX(TrDate) From " + sTableName;
            }

            // Notice rows are dated by NoticeDate and are not filtered by account. The query built
            // above is replaced, and its parameters are dropped because the new text has no '?' to
            // bind them to.
            if (DataType == DataBaseType.AccNoteInfo)
            {
                strSql = "select MAX(NoticeDate) From " + sTableName;
                paramValues.Clear();
            }
            try
            {
                oleConn = getConn();
                oleComm = new SqliteCommand(strSql, oleConn);
                foreach (object paramValue in paramValues)
                {
                    oleComm.Parameters.AddWithValue("?", paramValue);
                }
                oleConn.Open();
                oleReader = oleComm.ExecuteReader();
                while (oleReader.Read())
                {
                    dJrn = Convert.ToString(oleReader[0]);
                }
                oleConn.Close();
                return dJrn;
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return "";
            }
        }

        /// <summary>
        /// 查询请求的数据
        /// </summary>
        public DataTable GetSelectedData(string sSelectStr)
        {
            try
            {
                oleConn = getConn();
                // The caller's SQL runs as given, with no parameters bound.
                string sSql = sSelectStr;
                oleComm = new SqliteCommand(sSql, oleConn);
                oleConn.Open();
                oleAdapter = new SqliteDataAdapter(oleComm);
                newSet = new DataSet();

                oleAdapter.Fill(newSet);
                oleConn.Close();

                int iCounts = newSet.Tables[0].Columns.Count;

                // Captions come from a '|'-separated list in the ini file and are matched to
                // columns by position. For example, 'No|Name|Date' on a three-column result labels
                // the columns in that order. A list shorter than the column count makes caption[i]
                // throw, and the method returns null.
                string cap = getCaption();
                string[] caption = cap.Split('|');
                //设置DatGreid的有效名
                for (int i = 0; i < iCounts; i++)
                {
                    newSet.Tables[0].Columns[i].Caption = caption[i];
                }
                return newSet.Tables[0];
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return null;
            }
        }

        /// <summary>
        /// Reads the CHHEADNAME key from the ini section tied to the current sTableName. A table
        /// name outside the four cases gets an empty string.
        /// </summary>
        private string getCaption()
        {
            string sRetStr = "";
            IniFile ini = new IniFile(pubDataPath.DataPath + "s_interface.ini");
            switch (sTableName)
            {
                case "tbAccDetail":
                    sRetStr = ini.ReadValue("CQRA10", "CHHEADNAME");
                    break;
                case "tbFeeDetail":
                    sRetStr = ini.ReadValue("CQRA11", "CHHEADNAME");
                    break;
                case "tbLogAccDetail":
                    sRetStr = ini.ReadValue("CQRA14", "CHHEADNAME");
                    break;
                case "tbNoticeDetail":
                    sRetStr = ini.ReadValue("CQLC01", "CHHEADNAME");
                    break;
            }
            return sRetStr;
        }

        /// <summary>
        /// 执行传入的SQL语句
        /// </summary>
        /// <param name="sSql">传入的SQL语句</param>
        public bool ExecuteSQL(string sSql)
        {
            try
            {
                oleConn = getConn();
                string strLogSQL = sSql;
                oleComm = new SqliteCommand(strLogSQL, oleConn);
                oleConn.Open();
                // Success means at least one row changed. A statement that affects no rows, such
                // as one whose WHERE matches nothing, returns false just as an error does.
                if (oleComm.ExecuteNonQuery() > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs after either return and after the catch, so the connection opened above is
                // closed on every path.
                oleConn.Close();
            }
        }

        /// <summary>
        /// 查询数据,返回是否存在数据表中
        /// </summary>
        public bool isDbNull(string AccNo)
        {
            string sSql = "";
            string[] strAcc = new string[2];
            List<object> paramValues = new List<object>();
            // Builds the same account filter as GetLastJrn, but selects whole rows instead of a
            // maximum.
            if (AccNo.Trim() != "")
            {
                if (sTableName == "tbLogAccDetail")
                {
                    strAcc = (AccNo + "-").Split('-');
                    sSql = "select * From " + sTableName + " where AccNo=? and LogAccNo=?";
                    paramValues.Add(strAcc[0]);
                    paramValues.Add(strAcc[1]);
                }
                else
                {
                    sSql = "select * From " + sTableName + " where AccNo=?";
                    paramValues.Add(AccNo);
                }
            }
            else
            {
                sSql = "select * From " + sTableName ;
            }
            try
            {
                oleConn = getConn();

                oleComm = new SqliteCommand(sSql, oleConn);
                foreach (object paramValue in paramValues)
                {
                    oleComm.Parameters.AddWithValue("?", paramValue);
                }
                oleConn.Open();
                oleReader = oleComm.ExecuteReader();
                // Only whether any row exists matters here. True means no matching row; false
                // means at least one row, and an error also yields false.
                if (oleReader.HasRows)
                {
                    oleConn.Close();
                    return false;
                }
                oleConn.Close();
                return true;
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return false;
            }
        }
        
        /// <summary>
        /// 将新取回的数据导入
        /// </summary>
        public bool InsertReCordSet(csDataImport DataObj)
        {
            try
            {
                oleConn = getConn();
                // The select-all command chosen by init makes the adapter load the whole table,
                // and the command builder derives its insert, update and delete statements from
                // these columns.
                oleComm = new SqliteCommand(strCommand, oleConn);
                oleConn.Open();
                oleAdapter = new SqliteDataAdapter(oleComm);

                sBuild = new SqliteCommandBuilder(oleAdapter);

                // Brackets quote the names in the generated statements, so column names that are
                // reserved words or contain spaces still work.
                sBuild.QuotePrefix = "[";
                sBuild.QuoteSuffix = "]";

                // Fill adds the table's current rows into InfoObj.dtIccData and marks them
                // unchanged, so the Update below does not write them back.
                oleAdapter.Fill(InfoObj.dtIccData);
                InfoObj.iRecordCounts = InfoObj.dtIccData.Rows.Count;
                InfoObj.iFieldCounts = InfoObj.dtIccData.Columns.Count;

                if ((InfoObj == null) || (DataObj == null))
                {
                    return false;
                }

                // When Fill gave no columns, the table takes DataObj's schema so that ImportRow
                // has columns to copy into.
                if (InfoObj.dtIccData.Columns.Count == 0)
                {
                    InfoObj.dtIccData = DataObj.dtIccData.Clone();
                    InfoObj.iFieldCounts = DataObj.iFieldCounts;
                }
                // ImportRow keeps each row's state, so only rows added or modified in DataObj
                // become inserts or updates; unchanged rows are copied but not written.
                foreach (DataRow dr in DataObj.dtIccData.Rows)
                {
                    //在新的表中添加接受过来的一行
                    InfoObj.dtIccData.ImportRow(dr);
                }

                // The builder needs key columns in the select result to make the update and delete
                // commands; without them it throws, and the method returns false.
                oleAdapter.InsertCommand = sBuild.GetInsertCommand();
                oleAdapter.DeleteCommand = sBuild.GetDeleteCommand();
                oleAdapter.UpdateCommand = sBuild.GetUpdateCommand();
                // Writes every pending change of the merged table back to the database table
                // chosen by init.
                oleAdapter.Update(InfoObj.dtIccData);
                oleConn.Close();

                return true;
            }
            catch (Exception)
            {
                if (oleConn.State == ConnectionState.Open)
                {
                    oleConn.Close();
                }
                return false;
            }
        }

    }
}
