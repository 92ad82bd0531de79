/*
 * Builds display tables for a list of mixed transaction records. Column 1 of each source row holds
 * that row's own transaction code, which selects its formats from the pooled "DetailInfoFormat"
 * object. GetSimepleData lays out the leading columns with the query's SimpleFmt and then appends
 * each row's own SimpleFmt segments into two extra columns, alternating between them.
 * GetDetailData renders one row with that row's own DetailFmt as a single-column list. Headers
 * come from the DISPNAME key in s_interface.ini first, and from the ColumnName field only when
 * that is empty.
 */
using System;
using System.Data;
using PublicClass;
using DalmeLia;

namespace ZenbeNor
{
    /// <summary>
    /// 获取交易查询界面显示内容
    /// </summary>
    public class GetCheckData
    {
        /// <summary>
        /// 字典获取类
        /// </summary>
        private csDictQuery DictObj = new csDictQuery();
        private DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
        /// <summary>
        /// ShowFmt of the query's own transaction code; only the two-argument constructor sets it.
        /// </summary>
        public string StrColumnStyle;
        /// <summary>
        /// 针对查询的特殊处置
        /// </summary>
        private DataTable multiColumnsTable;
        private string strTransCode;
        //详细单元信息表
        private csDataImport DetailInfo;
        //交易码所在列
        private int transcodeColumnNo;

        private string strPreHeader;
        /// <summary>
        /// 表头信息
        /// </summary>
        public string StrPreHeader
        {
            get { return strPreHeader; }
            // A value set here is replaced whenever GetSimepleData runs, because that method reads
            // the header again.
            set { strPreHeader = value; }
        }
        /// <summary>
        /// 配置文件路径
        /// </summary>
        public string DataPath
        {
            get
            {
                return Globals.DataPath;
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pDt">源数据</param>
        /// <param name="pTransCode">交易码</param>
        public GetCheckData(DataTable pDt, string pTransCode)
        {
            // Index 1, the second column of every source row, carries that row's transaction code.
            transcodeColumnNo = 1;
            DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            DetailInfo = (csDataImport)DataPoolObj.GetDatabyKey("DetailInfoFormat");
            // The header is not set here; it is filled in when GetSimepleData runs.
            int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + pTransCode + "'");
            StrColumnStyle = DetailInfo.GetFieldByNames("ShowFmt", transRow);
            multiColumnsTable = pDt;
            strTransCode = pTransCode;
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pTransCode">交易码</param>
        public GetCheckData(string pTransCode)
        {
            transcodeColumnNo = 1;
            DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            DetailInfo = (csDataImport)DataPoolObj.GetDatabyKey("DetailInfoFormat");
            strTransCode = pTransCode;
            int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + strTransCode + "'");                       
            // The header order here is the reverse of DetailInfoQry: the ini DISPNAME value wins,
            // and ColumnName is used only when it is empty.
            IniFile iniFile = new IniFile(DataPath + "\\s_interface.ini");
            strPreHeader = iniFile.ReadValue(strTransCode, "DISPNAME");
            if (strPreHeader == "")
            {
                strPreHeader = DetailInfo.GetFieldByNames("ColumnName", transRow);
            }
        }
        /// <summary>
        /// 获取交易查询界面表头显示信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetSimepleData()
        {
            // Header and SimpleFmt are looked up again on every call, for the query's own
            // transaction code.
            int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + strTransCode + "'");            
            IniFile iniFile = new IniFile(DataPath + "\\s_interface.ini");
            strPreHeader = iniFile.ReadValue(strTransCode, "DISPNAME");

            string strSimeple = DetailInfo.GetFieldByNames("SimpleFmt", transRow);
            if (strPreHeader == "")
            {
                strPreHeader = DetailInfo.GetFieldByNames("ColumnName", transRow);
            }
            DataTable dtMycheckData = TransInfotoSimeple(multiColumnsTable, strSimeple);

            return dtMycheckData;
        }
        /// <summary>
        /// 获取详细信息
        /// </summary>
        /// <param name="pRowNum"></param>
        /// <returns></returns>
        public DataTable GetDetailData(int pRowNum)
        {
            // Each row may belong to a different transaction, so its DetailFmt comes from the code
            // in that row's column 1 rather than from strTransCode.
            string keyNo = multiColumnsTable.Rows[pRowNum][transcodeColumnNo].ToString();
            int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + keyNo + "'");
            string strDetail = DetailInfo.GetFieldByNames("DetailFmt", transRow);
            DataTable dtMycheckData = TransInfotoDetail(multiColumnsTable, strDetail,pRowNum);
            return dtMycheckData;
        }
        /// <summary>
        /// 获取简要信息结果集
        /// </summary>
        /// <param name="pTable">源数据</param>
        /// <param name="pStrMain">信息格式</param>
        /// <returns></returns>
        private DataTable TransInfotoSimeple(DataTable pTable, string pStrMain)
        {
            DataTable dtMycheckData = new DataTable();
            // With k segments in the query's SimpleFmt, Split gives k + 1 pieces and the loop adds
            // column1..column(k+2). Indexes 1..k take the query format, and indexes k + 1 and k +
            // 2 collect each row's own segments. For example, "{[1]}{[2]}" fills indexes 1-2 from
            // the format and leaves 3-4 for the row's own text.
            dtMycheckData.Columns.Add("rowindex", typeof(int));
            string[] strSimepleArray = pStrMain.Split('}');
            for (int i = 1; i < (strSimepleArray.Length + 2); i++)
            {
                dtMycheckData.Columns.Add("column" + i.ToString(), typeof(string));
            }

            int rowNum = 0;
            foreach (DataRow dr in pTable.Rows)
            {
                string transCode = dr[transcodeColumnNo].ToString();
                // The row's own segments come from the SimpleFmt field of the record for that
                // row's transaction code.
                int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + transCode + "'");
                string strDetail = DetailInfo.GetFieldByNames("SimpleFmt", transRow);
                string strOpenTip = DetailInfo.GetFieldByNames("DetailFmt", transRow);
                DataRow newdr = dtMycheckData.NewRow();
                newdr["rowindex"] = rowNum;
                for (int i = 0; i < strSimepleArray.Length - 1; i++)
                {
                    newdr[i + 1] = GetColumns(strSimepleArray[i].ToString(), dr);
                }

                string[] strFormatArray = strDetail.Split('}');
                // columnStartpos equals k + 1, the first of the two extra columns.
                int columnStartpos = strSimepleArray.Length;
                for (int i = 0; i < strFormatArray.Length - 1; i++)
                {
                    string forColumn = GetColumns(strFormatArray[i].ToString(), dr);
                    if (forColumn != string.Empty)
                    {
                        // Even-numbered segments append to the first extra column and odd-numbered
                        // ones to the second, so segments A, B, C give "AC" and "B". A new cell
                        // starts as DBNull, whose string form is empty, so the first += yields
                        // just the text. Empty results are skipped.
                        int j = i % 2;

                        newdr[columnStartpos + j] += forColumn;
                    }
                }

                dtMycheckData.Rows.Add(newdr);
                rowNum++;
            }

            return dtMycheckData;
        }
        /// <summary>
        /// 获取详细信息结果集
        /// </summary>
        /// <param name="myTable">源数据</param>
        /// <param name="strFormat">信息格式</param>
        /// <returns></returns>
        private DataTable TransInfotoDetail(DataTable myTable, string strFormat,int pRowNum)
        {
            // Adds one "content" row per '}' segment of strFormat, all rendered from source row
            // pRowNum. An empty format gives an empty table, and a pRowNum outside the table makes
            // Rows[] throw.
            DataTable dtMycheckData = new DataTable();
            dtMycheckData.Columns.Add("content", typeof(string));
            int arraycount = 0;
            arraycount = strFormat.Split('}').Length - 1;

            if (strFormat != "")
            {
                DataRow dr = myTable.Rows[pRowNum];
                string[] strFormatArray = strFormat.Split('}');
                string forColumn = string.Empty;
                for (int i = 0; i < strFormatArray.Length - 1; i++)
                {
                    forColumn = GetColumns(strFormatArray[i].ToString(), dr);
                    dtMycheckData.Rows.Add(new object[] { forColumn });
                }
            } return dtMycheckData;
        }
        /// <summary>
        /// 获取数据信息格式
        /// </summary>
        /// <param name="pStrFormat">获取交易查询显示格式
        ///  * 交易数据信息格式示例：{[1]}字段一{[2]}字段二{[4,10001]}
        /// * {}区别字段，用作分割
        /// * [1]-[n]交易返回记录数据对应的列号
        /// * 逗号后面（如1,10001）为对应的字典号码
        /// * {[1,5416][5415]}-{}内还可以加入结合字段
        /// * [1-5]结合交易返回的第1-5列，并用-分割</param>
        /// <param name="pDr">交易数据行</param>
        /// <returns></returns>
        private string GetColumns(string pStrFormat, DataRow pDr)
        {
            // Renders one segment for one row. The prefix is the text before '[' without '{', and
            // the suffix is the text after the last ']'. Between them is a '-' joined column list,
            // a "[n,d]" dictionary lookup or a plain "[n]" column, all 1-based. Unlike the
            // DetailInfoQry version, cell values are not trimmed.
            string forColumn = string.Empty;
            #region 取[...]中信息
            //取前面信息
            int tempcharIndex = pStrFormat.IndexOf('[') - 1;
            // There is no literal-text shortcut here: with no '[', tempcharIndex is -2 and
            // Substring gets a negative length and throws, so every segment needs a bracket.
            string strHead = pStrFormat.Substring(0, tempcharIndex + 1).Replace("{", "");
            //取后面
            tempcharIndex = pStrFormat.Length - 1 - pStrFormat.LastIndexOf(']');
            string strTail = "";
            // Only a positive count means text follows the last ']'; for example, "{[3]%" yields
            // the suffix "%".
            if (tempcharIndex > 0)
            {
                strTail = pStrFormat.Substring(pStrFormat.LastIndexOf(']') + 1, tempcharIndex);
            }
            if (strHead != "")
            {
                pStrFormat = pStrFormat.Replace(strHead, "").ToString();
            }
            if (strTail != "")
            {
                pStrFormat = pStrFormat.Replace(strTail, "").ToString();
            }
            #endregion

            // In the combined form, "{[2,5]-[3]}" gives GetValue(5, pDr[1]) + "-" + pDr[2], with
            // each part followed by '-' until the cut below.
            if (pStrFormat.IndexOf('-') > 0)
            {
                string[] ColumnArray = pStrFormat.Replace('{', ' ').Replace('}', ' ').Trim().Split('-');
                for (int i = 0; i < ColumnArray.Length; i++)
                {
                    if (ColumnArray[i].IndexOf(',') > 0)//有逗号，按规定就是字典
                    {
                        string[] column = ColumnArray[i].Replace('[', ' ').Replace(']', ' ').Trim().ToString().Split(',');
                        if (column.Length > 1)
                        {
                            int colindex = int.Parse(column[0].ToString()) - 1;
                            int dictNo = int.Parse(column[1].ToString());
                            forColumn += DictObj.GetValue(dictNo, pDr[colindex].ToString());
                            forColumn += "-";
                        }
                        else
                        {
                            int colindex = int.Parse(column[0].ToString()) - 1;
                            forColumn += pDr[colindex].ToString();
                        }
                    }
                    else
                    {
                        //不带逗号取数据就去到
                        int colindex = int.Parse(ColumnArray[i].Replace('[', ' ').Replace(']', ' ').Trim().ToString()) - 1;
                        forColumn += pDr[colindex].ToString();
                        forColumn += "-";
                    }
                }
                // Drops the '-' added after the last part.
                forColumn = forColumn.Substring(0, forColumn.Length - 1);
            }
            else if (pStrFormat.IndexOf(',') > 0)
            {
                string[] column = pStrFormat.Replace('{', ' ').Replace('}', ' ').Replace('[', ' ').Replace(']', ' ').Trim().ToString().Split(',');
                int colindex = int.Parse(column[0].ToString());
                int dictNo = int.Parse(column[1].ToString());

                // colindex is reduced by one because format column numbers are 1-based.
                forColumn = DictObj.GetValue(dictNo, pDr[colindex - 1].ToString());
            }
            else
            {
                string columnNum = pStrFormat.Replace('{', ' ').Replace('}', ' ').Replace('[', ' ').Replace(']', ' ').Trim().ToString();
                int colindex = int.Parse(columnNum);
                forColumn = pDr[colindex - 1].ToString();
            }

            // For example, segment "Amount:{[2]" returns "Amount:" followed by pDr[1].
            return strHead + forColumn + strTail;
        }
    }
}
