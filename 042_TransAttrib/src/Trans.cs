/*
 * Describes one transaction code: its name, batch flag and report name come from the shared
 * "TransAttribute" dataset held in the DataPool singleton, found by filtering on the code, while
 * its field lists come from s_interface.ini entries keyed by the code with HEAD, CHHEADNAME,
 * DISPNAME or ExportName. Each dataset-backed property fetches the dataset again on every read.
 * GetNewExportData uses the ExportName entry to cut a DataTable down to the export columns and to
 * translate dictionary-coded columns through the shared "DictDataObj" query.
 */
using ZenbeNor;
using DalmeLia;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace TransAttrib
{
    public class Trans
    {
        #region 定义变量
        private string pvTransCode = "";
        private DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;
        /// <summary>
        /// Only a placeholder, because every getter replaces it with the pooled dataset before
        /// using it.
        /// </summary>
        private ZenbeNor.csDataImport TransAttribObj = new csDataImport();
        private DalmeLia.IniFile IniFile;
        private bool pvReportFlag = false;
        private string pvReportName = "";
        #endregion
        public Trans(string sTransCode)
        {
            pvTransCode = sTransCode;
            // The ini path is fixed here from Globals.DataPath, so DataPath must already be set,
            // and later changes to TransCode still read this same file.
            IniFile = new IniFile(DataPath + @"\s_interface.ini");
        }
        /// <summary>
        /// 功能标示
        /// </summary>
        public string TransCode
        {
            get { return pvTransCode; }
            set { pvTransCode = value; }
        }
        /// <summary>
        /// 功能名称
        /// </summary>
        public string TransName
        {
            get
            {
                TransAttribObj = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("TransAttribute");
                // Apostrophes are doubled so the code stays one literal in the filter, e.g. O'K
                // becomes 'O''K'; a null code filters for an empty code.
                string sFilter = "TransCode = '" + (pvTransCode ?? "").Replace("'", "''") + "'";
                int n = TransAttribObj.getIndexByFilterStr(sFilter);
                if (n == -1)
                    return "";
                else
                    return TransAttribObj.GetFieldByNames("TransName",n);
            }
        }
        /// <summary>
        /// 字段F_format.ini中的字段个数
        /// </summary>
        public int FieldCount
        {
            get { return GetFieldCount(); }
        }
        /// <summary>
        /// 文件存放路径 
        /// </summary>
        public string DataPath
        {
            get { return PublicClass.Globals.DataPath; }
        }
        /// <summary>
        /// 是否需要批输入的标识
        /// </summary>
        public bool BatchFlag
        {
            get 
            {
                TransAttribObj = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("TransAttribute");
                string sFilter = "TransCode = '" + (pvTransCode ?? "").Replace("'", "''") + "'";
                int n = TransAttribObj.getIndexByFilterStr(sFilter);
                // Only the exact text "1" gives true; "0", an empty value or any other text gives
                // false.
                if (TransAttribObj.GetFieldByNames("BatchFlag",n) == "1")
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// 制表方法的标志
        /// </summary>
        public bool ReportFlag
        {
            get 
            {
                // Depends on ReportName, so each read queries the dataset again; a name of only
                // spaces counts as no report.
                if (ReportName.Trim().Length == 0)
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// 制表方法
        /// </summary>
        public string ReportName
        {
            get 
            {
                TransAttribObj = (ZenbeNor.csDataImport)DataPoolObj.GetDatabyKey("TransAttribute");
                string sFilter = "TransCode = '" + (pvTransCode ?? "").Replace("'", "''") + "'";
                int n = TransAttribObj.getIndexByFilterStr(sFilter);
                // An unknown code has no report (GetFieldByNames would read the first row for -1).
                if (n == -1)
                    return "";
                return TransAttribObj.GetFieldByNames("ReportName",n);
            }
        }
        /// <summary>
        /// 获取字段个数
        /// </summary>
        /// <returns></returns>
        private int GetFieldCount()
        {
          
            string[] sArray;
            string s1 = this.IniFile.ReadValue(pvTransCode, "HEAD");
            sArray = s1.Split('|');
            // Split always returns at least one element, so "A|B|C" counts 3 and an empty entry
            // counts 1; this matches the number of items GetFieldName returns.
            return sArray.Length;
        }
        /// <summary>
        /// 读取英文字段名
        /// </summary>
        /// <returns></returns>
        public StringCollection GetFieldName()
        {
            StringCollection List = new StringCollection();
            string[] sArray;
            string s1 = this.IniFile.ReadValue(pvTransCode, "HEAD");
            
            sArray = s1.Split('|');
         

            List.AddRange(sArray);
            return List;
        }
        /// <summary>
        /// 读取字段中文名称
        /// </summary>
        /// <returns></returns>
        public StringCollection GetFieldCaption()
        {
            StringCollection List = new StringCollection();
            string[] sArray;
            string s1 = this.IniFile.ReadValue(pvTransCode, "CHHEADNAME");
            sArray = s1.Split('|');
            List.AddRange(sArray);
            return List;
          
        }
        public StringCollection GetSimpleFieldCaption()
        {
            StringCollection List = new StringCollection();
            string[] sArray;
            string s1 = this.IniFile.ReadValue(pvTransCode, "DISPNAME");
            sArray = s1.Split('|');
            List.AddRange(sArray);
            return List;
        }
        /// <summary>
        /// 读取导出字段
        /// </summary>
        /// <returns></returns>
        private StringCollection GetExportFeildName(out StringCollection dictNo)
        {
            StringCollection feildname = new StringCollection();
            dictNo = new StringCollection();
            string[] sArray;
            string s1 = this.IniFile.ReadValue(pvTransCode, "ExportName");//读取需要翻译的字典位置
            sArray = s1.Split('|');

            // The last piece after splitting is skipped, so the entry is expected to end with '|':
            // for example "NAME|SEX,3|" yields NAME and SEX,3, and the final empty piece is
            // dropped.
            for (int i = 0; i < sArray.Length - 1; i++)
            {
                if (sArray[i].Contains(","))
                {
                    // A "field,dictionary" pair such as SEX,3 splits into field SEX and dictionary
                    // number 3.
                    feildname.Add(sArray[i].Split(',')[0]);
                    dictNo.Add(sArray[i].Split(',')[1]);
                }
                else
                {
                    feildname.Add(sArray[i]);
                    // An empty dictionary number keeps both collections the same length, so index
                    // i refers to the same export field in both.
                    dictNo.Add("");
                }
            }

            return feildname;         

        }
        /// <summary>
        /// 获得导出数据集
        /// </summary>
        /// <returns></returns>
        public csDataImport GetNewExportData(System.Data.DataTable sourceTable)
        {
            ZenbeNor.csDictQuery DictDataObj = (ZenbeNor.csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            ZenbeNor.csDataImport sourceTableData = new csDataImport();
            ZenbeNor.csDataImport sourceTablerows = new csDataImport();
            sourceTablerows.dtIccData = sourceTable;

            StringCollection dictNo;
            StringCollection feildnames = GetExportFeildName(out dictNo);
            string[] feildname = new string[feildnames.Count];
            // With no export fields the source table is returned unchanged, wrapped in a
            // csDataImport.
            if (feildnames.Count == 0)
            {
                return sourceTablerows;
            }

            feildnames.CopyTo(feildname, 0);
            int i;
            // The projection keeps the columns in feildname order, so column i of sourceTableData
            // lines up with dictNo[i]; when select fails the method returns null.
            if (sourceTablerows.select(out sourceTableData, true, "", "", feildname))
            {
                
                for (i = 0; i < dictNo.Count; i++)
                {
                    if (dictNo[i] != "")
                    {
                        // The cursor is rewound for each translated column, because the pass over
                        // the previous column left it at the end.
                        sourceTableData.MoveFirst();
                        while (!sourceTableData.IsEof())
                        {
                            
                            // Each row's raw value in column i is replaced by its dictionary
                            // value, e.g. with dictionary 3 a stored code becomes the text that
                            // DictDataObj gives for it; a dictionary number that is not integer
                            // text makes int.Parse throw a FormatException.
                            sourceTableData.SetFields(i, sourceTableData.iCurRecordNo, DictDataObj.GetValue(int.Parse(dictNo[i]), sourceTableData.GetFields(i, sourceTableData.iCurRecordNo)));
                            sourceTableData.MoveNext();
                        }
                    }
                }
                return sourceTableData;
            }
            else
                return null;

        }
        
    }
}
