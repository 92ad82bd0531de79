/*
 * Turns the rows a transaction returned into display tables, driven by per-transaction format
 * strings held in the pooled "DetailInfoFormat" object. The constructor finds the format record
 * for the transaction code and keeps its simple format, detail format, display style and header.
 * When the header field is empty, it uses the DISPNAME value from s_interface.ini instead.
 * GetSimepleData formats every source row into a table with one column per format segment.
 * GetDetailData formats the table again and turns one row's segments into a single-column list.
 * TransInfo splits a format on '}', and GetColumns renders each segment from 1-based column
 * numbers, optional dictionary lookups and literal text around the brackets.
 */
using System;
using System.Data;
using PublicClass;
using DalmeLia;

namespace ZenbeNor
{
    /// <summary>
    /// 获取详细单元
    /// </summary>
    public class DetailInfoQry
    {
        /// <summary>
        /// 字典获取类
        /// </summary>
        private csDictQuery DictObj = new csDictQuery();
        /// <summary>
        /// Both constructors replace the DictObj created above with the pooled "DictDataObj"
        /// instance.
        /// </summary>
        private DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
        /// <summary>
        /// Raw ShowFmt text for the transaction, exposed unchanged for callers; the methods here do
        /// not read it.
        /// </summary>
        public string StrColumnStyle;
        /// <summary>
        /// Source rows to be formatted; only the two-argument constructor sets it.
        /// </summary>
        private DataTable myDataObj;
        private string strTransCode;
        //详细单元信息表
        private csDataImport DetailInfo;
        /// <summary>
        /// Header text from the ColumnName field or, when that is empty, from the ini file.
        /// </summary>
        private string strPreHead;
        /// <summary>
        /// strSimeple holds SimpleFmt for GetSimepleData and strDetail holds DetailFmt for
        /// GetDetailData.
        /// </summary>
        private string strSimeple;
        private string strDetail;

        /// <summary>
        /// 表头信息
        /// </summary>
        public string StrPreHeader
        {
            get { return strPreHead; }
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
        /// <param name="dt">源数据</param>
        /// <param name="transCode">交易码</param>
        public DetailInfoQry( DataTable dt, string transCode)
        {
            // Any exception here is logged and not rethrown, so fields after the failing step keep
            // their defaults and later calls work on that partial state.
            try
            {
                DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
                DetailInfo = (csDataImport)DataPoolObj.GetDatabyKey("DetailInfoFormat");
                myDataObj = dt;
                strTransCode = transCode;
                
                // Row index of the format record for this transaction code, found with a filter
                // expression on its TransCode field.
                int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + strTransCode + "'");
                strSimeple = DetailInfo.GetFieldByNames("SimpleFmt", transRow);
                strDetail = DetailInfo.GetFieldByNames("DetailFmt", transRow);
                StrColumnStyle = DetailInfo.GetFieldByNames("ShowFmt", transRow);
                strPreHead = DetailInfo.GetFieldByNames("ColumnName", transRow);
                // An empty ColumnName falls back to the DISPNAME key in the section named by the
                // transaction code, in s_interface.ini under the data path.
                if (strPreHead == "")
                {
                    IniFile iniFile = new IniFile(DataPath + "\\s_interface.ini");
                    strPreHead = iniFile.ReadValue(strTransCode, "DISPNAME");
                }

            }
            catch (Exception ee)
            {
                
                Logger.LogError("DetailInfoQry", ee.ToString());
                
            }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="transCode"></param>
        public DetailInfoQry(string transCode)
        {
            // Only the header is filled here: the source table and the three format strings stay
            // unset, and unlike the other constructor nothing is caught, so lookup errors reach
            // the caller.
            DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            DetailInfo = (csDataImport)DataPoolObj.GetDatabyKey("DetailInfoFormat");
            strTransCode = transCode;
            int transRow = DetailInfo.getIndexByFilterStr("TransCode='" + strTransCode + "'");

            strPreHead = DetailInfo.GetFieldByNames("ColumnName", transRow);
            if (strPreHead == "")
            {
                IniFile iniFile = new IniFile(DataPath + "\\s_interface.ini");
                strPreHead = iniFile.ReadValue(strTransCode, "DISPNAME");
            }
        }
        /// <summary>
        /// 获取简略信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetSimepleData()
        {
            // Each source row becomes one output row: rowindex plus one string column per
            // SimpleFmt segment, or a copy of every source column when the format is empty.
            DataTable dt = TransInfo(strSimeple, myDataObj);

            return dt;
        }
        /// <summary>
        /// 获取详细信息
        /// </summary>
        /// <param name="rowNum">记录号</param>
        /// <returns></returns>
        public DataTable GetDetailData(int rowNum)
        {
            // The whole table is formatted again on each call, and then only the row whose
            // rowindex equals rowNum is kept.
            DataTable dt = TransInfo(strDetail, myDataObj);
            DataTable tempDt = new DataTable();
            tempDt.Columns.Add("detailColumn", typeof(string));

            // TransInfo numbers rowindex 0, 1, 2, ... in source order, so the matching row is the
            // one at position rowNum, which is why the cells below are read through
            // dt.Rows[rowNum]. A rowNum outside that range matches nothing and gives an empty
            // table.
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["rowindex"].ToString() == rowNum.ToString())
                {
                  //  添加一行新内容
                    for (int i = 1; i < dt.Columns.Count; i++)
                    {
                        // Column 0 is rowindex, so the loop starts at 1. Each formatted segment
                        // becomes its own row; for example, a DetailFmt of "{[1]}{[2]}" yields two
                        // rows.
                        DataRow newdr = tempDt.NewRow();
                        newdr[0] = dt.Rows[rowNum][i].ToString();
                        tempDt.Rows.Add(newdr);
                    }
                }
            }

            return tempDt;
        }
        #region 交易数据信息格式内容要求解释：
        /*
         * 交易数据信息格式示例：{[1]}字段一{[2]}字段二{[4,10001]}
         * {}区别字段，用作分割
         * [1]-[n]交易返回记录数据对应的列号
         * 逗号后面（如1,10001）为对应的字典号码
         * {[1,5416][5415]}-{}内还可以加入结合字段
         * [1-5]结合交易返回的第1-5列，并用-分割
         */
        #endregion
        /// <summary>
        /// 获取数据信息格式
        /// </summary>
        /// <param name="strFormat">数据信息格式示例：{[1]}{[2]}{[3,10001]}</param>
        /// <param name="myTable">交易数据</param>
        /// <returns>返回可展示的数据表</returns>
        private DataTable TransInfo(string strFormat, DataTable myTable)
        {
            // Output shape: an int rowindex column followed by column0..column(n-1). Here n is the
            // number of '}' characters in the format, or the source column count when the format
            // is empty.
            DataTable dt = new DataTable();
            try
            {
                dt.Columns.Add("rowindex", typeof(int));
                int arraycount = 0;
                if (!String.IsNullOrEmpty(strFormat))
                {
                    // Split('}').Length - 1 counts the '}' characters, and text after the last '}'
                    // is not a segment. For example, "{[1]}Name{[2]}" splits into "{[1]",
                    // "Name{[2]" and "", which gives two columns.
                    arraycount = strFormat.Split('}').Length - 1;
                }
                else
                {
                    arraycount = myTable.Columns.Count;
                }

                for (int i = 0; i < arraycount; i++)
                {
                    dt.Columns.Add("column" + i.ToString(), typeof(string));
                }
                int rowNum = 0;
                // An empty format copies the source cells straight across, each shifted one place
                // right past rowindex.
                if (strFormat == "")
                {
                    foreach (DataRow dr in myTable.Rows)
                    {
                        DataRow newdr = dt.NewRow();
                        newdr["rowindex"] = rowNum;
                        for (int i = 0; i < myTable.Columns.Count; i++)
                        {
                            newdr[i + 1] = dr[i];
                        }
                        dt.Rows.Add(newdr);
                        rowNum++;
                    }
                }
                else
                {
                    foreach (DataRow dr in myTable.Rows)
                    {
                        DataRow newdr = dt.NewRow();
                        newdr["rowindex"] = rowNum;

                        // Segment i fills output column i + 1. Text written between a '}' and the
                        // next '{' belongs to the following segment and is rendered as its prefix.
                        string[] strFormatArray = strFormat.Split('}');
                        string forColumn = string.Empty;
                        for (int i = 0; i < strFormatArray.Length - 1; i++)
                        {
                            forColumn = GetColumns(strFormatArray[i].ToString(), dr);
                            newdr[i + 1] = forColumn;
                        }

                        dt.Rows.Add(newdr);
                        rowNum++;
                    }
                }
            }
            catch (Exception er)
            {
                throw er;
            }

            return dt;
        }

        /// <summary>
        /// 通过数据信息格式获取要显示的数据
        /// </summary>
        /// <param name="formatInfo">数据信息格式</param>
        /// <param name="dr">交易数据行</param>
        /// <returns>要显示的数据</returns>
        private string GetColumns(string formatInfo, DataRow dr)
        {
            // Renders one segment for one row. Text before '[' becomes a prefix and text after the
            // last ']' becomes a suffix. The rest selects one of three forms: a '-' joined list of
            // columns, a single column with a dictionary number after a comma, or a single plain
            // column. Column numbers are 1-based, so [3] reads dr[2].
            try
            {
                string forColumn = string.Empty;

                #region 取[...]中信息
                //取前面信息
                int tempcharIndex = formatInfo.IndexOf('[') - 1;
                string abc = "";
                // tempcharIndex is below zero when the segment has no '[' or starts with one. Such
                // a segment is returned whole as literal text, with a leading '{' dropped; for
                // example, "{Total" gives "Total".
                if (tempcharIndex < 0)
                {
                    abc = formatInfo;
                    if (formatInfo[0] == '{')
                    {
                        abc = formatInfo.Substring(1, formatInfo.Length - 1);
                        return abc;
                    }

                    return formatInfo;
                }
                else
                {
                    // The prefix is everything before '[' with '{' removed; for example,
                    // "Name{[2]" gives "Name".
                    abc = formatInfo.Substring(0, tempcharIndex + 1).Replace("{", "");
                }


                //取后面
                tempcharIndex = formatInfo.Length - 1 - formatInfo.LastIndexOf(']');
                // tempcharIndex now counts the characters after the last ']'. For "{[2]kg" it is 6
                // - 1 - 3 = 2, so the suffix is "kg".
                string bcd = "";
                if (tempcharIndex > 0)
                {
                    bcd = formatInfo.Substring(formatInfo.LastIndexOf(']') + 1, tempcharIndex);
                }
                // Prefix and suffix are removed with Replace, which drops every occurrence, so
                // that only the bracket part is parsed below.
                if (abc != "")
                {
                    formatInfo = formatInfo.Replace(abc, "").ToString();
                }
                if (bcd != "")
                {
                    formatInfo = formatInfo.Replace(bcd, "").ToString();
                }
                #endregion


                // A '-' after the first character means several columns joined with '-'. Each
                // "[n]" adds the trimmed cell value and each "[n,d]" adds dictionary d's value for
                // that cell, each followed by '-', and the final '-' is cut off afterwards. For
                // example, "{[1]-[2]}" over cells "A" and "B" gives "A-B".
                if (formatInfo.IndexOf('-') > 0)
                {
                    string[] ColumnArray = formatInfo.Replace('{', ' ').Replace('}', ' ').Trim().Split('-');
                    for (int i = 0; i < ColumnArray.Length; i++)
                    {
                        if (ColumnArray[i].IndexOf(',') > 0)//有逗号，按规定就是字典
                        {
                            string[] column = ColumnArray[i].Replace('[', ' ').Replace(']', ' ').Trim().ToString().Split(',');
                            if (column.Length > 1)
                            {
                                int colindex = int.Parse(column[0].ToString()) - 1;
                                int dictNo = int.Parse(column[1].ToString());
                                forColumn += DictObj.GetValue(dictNo, dr[colindex].ToString());
                                forColumn += "-";
                            }
                            else
                            {
                                int colindex = int.Parse(column[0].ToString()) - 1;
                                forColumn += dr[colindex].ToString();
                            }
                        }
                        else
                        {
                            //不带逗号取数据就去到
                            int colindex = int.Parse(ColumnArray[i].Replace('[', ' ').Replace(']', ' ').Trim().ToString()) - 1;
                            forColumn += dr[colindex].ToString().Trim();
                            forColumn += "-";
                        }
                    }
                    forColumn = forColumn.Substring(0, forColumn.Length - 1);
                }
                else if (formatInfo.IndexOf(',') > 0)
                {
                    // In the "[n,d]" form, the cell in 1-based column n is looked up in dictionary
                    // d. For example, "{[4,7]}" passes 7 and the value of dr[3] to
                    // DictObj.GetValue.
                    string[] column = formatInfo.Replace('{', ' ').Replace('}', ' ').Replace('[', ' ').Replace(']', ' ').Trim().ToString().Split(',');
                    int colindex = int.Parse(column[0].ToString());
                    int dictNo = int.Parse(column[1].ToString());
                    forColumn = DictObj.GetValue(dictNo, dr[colindex - 1].ToString());
                }
                else
                {
                    // In the plain "[n]" form, brackets and braces become spaces and are trimmed
                    // away, leaving only the column number.
                    string columnNum = formatInfo.Replace('{', ' ').Replace('}', ' ').Replace('[', ' ').Replace(']', ' ').Trim().ToString();
                    int colindex = int.Parse(columnNum);
                    forColumn = dr[colindex - 1].ToString().Trim();
                }

                // Prefix and suffix are put back around the value, so "Name{[2]kg" with dr[1] =
                // "5" gives "Name5kg".
                return abc + forColumn + bcd;
            }
            catch (Exception er)
            {
                throw er;
            }
        }
    }
}
