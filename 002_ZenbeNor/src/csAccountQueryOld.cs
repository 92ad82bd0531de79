/*
 * Builds pipe-separated account lists for display from the inherited account table dtIccData, and
 * turns a chosen list entry back into field codes. Each public list method composes a DataTable
 * filter expression from an optional transaction code, an account type, a currency and clauses of
 * its own, then hands it to a private selector. The selector copies the matching rows into a
 * temporary csDataImport and formats each row, translating province, account type and currency
 * through the dictionary object held in the shared DataPool. GetSubItem and Get94SubItem split
 * such text and translate the fields back into codes. ProductId, set by the caller, switches both
 * the dictionary table for account types and the type filter in getFilterStr, and the pool must
 * hold DictDataObj and, where used, TransAttribute, GroupObj or TransferObj before calls. Most
 * public methods catch every exception and return null for lists or "" for single fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;

namespace ZenbeNor
{
    /// <summary>
    /// Account rows, the field count and the row cursor (MoveFirst, IsEof, MoveNext,
    /// GetFieldByName) all come from the csDataImport base; every list is filtered from the
    /// inherited dtIccData.
    /// </summary>
    public class csAccountQueryOld:csDataImport
    {
        /// <summary>
        /// Picks one field of a formatted entry. In the five-field text built by the selectors,
        /// prov, Acct, AcctType, Money and AcctName sit at indices 0 to 4 in this same order, which
        /// GetSubItem relies on.
        /// </summary>
        public enum dataID
        {
            prov=1,
            Acct=2,
            AcctType=3,
            Money=4,
            AcctName=5
        }

        /// <summary>
        /// Used only by get94AcctList, where each value maps to the AcctFlag with the same digit,
        /// so SubstiMoney selects AcctFlag='1' and BussinessCard selects AcctFlag='4'.
        /// </summary>
        public enum SubElledorAcctType
        {
            /// <summary>
            /// 代发工资专用帐户
            /// </summary>
            SubstiMoney = 1,
            /// <summary>
            /// 结算帐户
            /// </summary>
            Expense=2,
            /// <summary>
            /// 代收专用帐户
            /// </summary>
            SubElledorRecv=3,
            /// <summary>
            /// 银企公务卡账户
            /// </summary>
            BussinessCard=4
        };
        
        /// <summary>
        /// Not kept between calls: both dictionary methods fetch it again from the pool on each
        /// call, so a dictionary replaced in the pool is picked up at once. A pool entry of another
        /// type makes the cast throw.
        /// </summary>
        private csDictQuery DictObj = null;
        /// <summary>
        /// Shared singleton instance; the filter builders also read it again through local
        /// variables.
        /// </summary>
        private DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
        //1表示银企直联，2表示银企直通
        public int ProductId = 0;

        //公共函数
        public string FromDictKeyToValue(string Key, dataID id)
        {
            // Translates a stored code into its display text. The dictionary table is chosen by
            // id, and for account types also by ProductId: 1 uses one table, any other value,
            // including the default 0, uses the other. A null Key throws here, which the list
            // methods' catch blocks turn into a null list.
            DictObj = (csDictQuery)myDataObj.GetDatabyKey("DictDataObj");
            // A blank or whitespace key gives "" without touching the dictionary, so rows with an
            // empty Prov, AccType or Cur still format, with an empty field.
            if (Key.Trim() != "")
            {
                switch (id)
                {
                    case dataID.prov:
                        return DictObj.GetValue(40, Key);
                    case dataID.Money:
                        return DictObj.GetValue(41, Key);
                    // The table chosen here has to match the ProductId used when the list was
                    // built, or the text shown and the text translated back come from different
                    // tables.
                    case dataID.AcctType:
                        //直联
                        if (ProductId == 1)
                        {
                            return DictObj.GetValue(28, Key);
                        }
                        //直通
                        else
                        {
                            return DictObj.GetValue(134, Key);
                        }
                        
                    // Acct and AcctName are not dictionary fields and fall through to "".
                    default:
                        return "";
                }
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Reverse of FromDictKeyToValue: turns display text back into a code. All three handled
        /// ids make the same getSubID call without a table number, so id decides only whether a
        /// lookup happens; any other id, or a blank Value, returns "". The numeric result i is
        /// thrown away.
        /// </summary>
        public string FromDictValueToKey(string Value, dataID id)
        {
            DictObj = (csDictQuery)myDataObj.GetDatabyKey("DictDataObj");
            string Key = "";
            int i = 0;
            // A null Value throws here; GetSubItem and Get94SubItem catch that and return "".
            if (Value.Trim() != "")
            {
                switch (id)
                {
                    case dataID.prov:
                        DictObj.getSubID(out i, out Key ,Value);
                        break;
                    case dataID.Money:
                        DictObj.getSubID(out i, out Key ,Value);
                        break;
                    case dataID.AcctType:
                        DictObj.getSubID(out i, out Key, Value);
                        break;
                }
                
            }
            return Key;
        }
        
        /// <summary>
        /// Builds the common filter. Trace with ProductId 2, a transaction whose OptLevel is '3',
        /// AcctType "01" and Cur "X": MakeFilterStr gives "OptLevel&gt;='3'", the joiner makes it
        /// "OptLevel&gt;='3' AND ", and the type branch ends it as "OptLevel&gt;='3' AND
        /// AccType='01' AND Cur='X'". With all three arguments empty the result is "", which Select
        /// treats as no filter.
        /// </summary>
        private string getFilterStr(string TransCode, string AcctType, string Cur)
        {
            string FilterStr = "";
            if (TransCode.Trim() != "")
            {
                FilterStr = MakeFilterStr(TransCode);
            }
            // " AND " is added only when MakeFilterStr produced a clause, so an unknown
            // transaction code or an OptLevel of "--" leaves the filter open to the type and
            // currency tests alone.
            if (FilterStr != "")
            {
                FilterStr += (" AND ");
            }
            if (AcctType != "")
            {
                if (Cur != "")
                {
                    //直联特殊处理
                    if (ProductId == 1)
                    {
                        // With ProductId 1, any type outside 10, 11 and 12 widens the filter to
                        // every row not of those three types. AcctType "01" and Cur "X" thus give
                        // " AccType<>'10' AND AccType<>'12'AND AccType<>'11' AND Cur='X'", not a
                        // match on '01'.
                        if (AcctType != "10" && AcctType != "11" && AcctType != "12")
                        {
                            FilterStr += (" AccType<>'10' AND AccType<>'12'AND AccType<>'11' AND Cur='" + Cur + "'");
                        }
                        else
                        {
                            FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                        }
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    
                }
                else
                {
                    //直联
                    if (ProductId == 1)
                    {
                        if (AcctType != "10" && AcctType != "11" && AcctType != "12")
                        {
                            FilterStr += (" AccType<>'10' AND AccType<>'12'AND AccType<>'11'");
                        }
                        else
                        {
                            FilterStr += (" AccType='" + AcctType + "'");
                        }
                    }
                    //直通
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
            }
            else
            {
                // Without a type, the currency alone limits the rows; Cur "X" appends " Cur='X'".
                if (Cur != "")
                {
                    FilterStr += (" Cur='" + Cur + "'");
                }
                else
                {
                    // Only the level clause can be present here, ending in " AND ".
                    // Remove(Length-4, 3) cuts the word AND, so "OptLevel>='3' AND " becomes
                    // "OptLevel>='3'  " with harmless trailing spaces.
                    if (FilterStr.Trim() != "")
                    {
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                    }
                }
            }
           
            return FilterStr;
        }
        
        //普通的列表
        private StringCollection GetSelectedList(out StringCollection GroupList, string FilterStr)
        {
            // Shared by most list methods. It returns one "prov|AccNo|type|cur|AccName" line per
            // row matching FilterStr, with province, type and currency translated by
            // FromDictKeyToValue, and it fills GroupList from the XGroupNo column.
            StringCollection AnalyList = new StringCollection();
            StringCollection AcctGroupList = new StringCollection();
            csDataImport tempObj = new csDataImport();
            DataTable newtable;
            newtable = dtIccData.Clone();
            // Select with an empty filter returns every row. A filter with bad syntax throws here,
            // and the public callers turn that into a null result.
            DataRow[] selectRows = dtIccData.Select(FilterStr);
            for (int i = 0; i < selectRows.Length; i++)
            {
                DataRow newrow = newtable.NewRow();
                newrow.ItemArray = selectRows[i].ItemArray;
                newtable.Rows.Add(newrow);
            }
            // The copied rows are wrapped in a fresh csDataImport so GetFieldByNames can read them
            // by row index. The record count equals the number of selected rows, and Active is set
            // before any read.
            tempObj.dtIccData = newtable;
            tempObj.iFieldCounts = iFieldCounts;
            tempObj.iRecordCounts = selectRows.Length;
            tempObj.Active = true;
            for (int i = 0; i < selectRows.Length; i++)
            {
                // An AccName holding '|' would add fields to the line, and GetSubItem would then
                // return only its first part for AcctName.
                string TempStr = FromDictKeyToValue(tempObj.GetFieldByNames("Prov", i), dataID.prov) + "|" +
                tempObj.GetFieldByNames("AccNo", i) + "|" +
                FromDictKeyToValue(tempObj.GetFieldByNames("AccType", i), dataID.AcctType) + "|" +
                FromDictKeyToValue(tempObj.GetFieldByNames("Cur", i), dataID.Money) + "|" +
                tempObj.GetFieldByNames("AccName", i);
                // Without an XGroupNo column GroupList stays empty. With it, GroupList gets one
                // entry per row, so GroupList[i] belongs to the i-th returned line.
                if (newtable.Columns.Contains("XGroupNo"))
                {
                    AcctGroupList.Add(tempObj.GetFieldByNames("XGroupNo",i));
                }
                AnalyList.Add(TempStr);
            }
            // The out list is assigned only on success; if a row read throws first, the caller's
            // catch sets it to null.
            GroupList = AcctGroupList;
            return AnalyList;
        }
        
        //企业公司专用的列表
        private StringCollection GetCSSelectedList(out StringCollection GroupList, string FilterStr)
        {
            // Same flow and text format as GetSelectedList; only the group numbers come from a
            // column named GroupNo instead of XGroupNo.
            StringCollection AnalyList = new StringCollection();
            StringCollection AcctGroupList = new StringCollection();
            csDataImport tempObj = new csDataImport();
            DataTable newtable;
            newtable = dtIccData.Clone();
            DataRow[] selectRows = dtIccData.Select(FilterStr);
            for (int i = 0; i < selectRows.Length; i++)
            {
                DataRow newrow = newtable.NewRow();
                newrow.ItemArray = selectRows[i].ItemArray;
                newtable.Rows.Add(newrow);
            }
            tempObj.dtIccData = newtable;
            tempObj.iFieldCounts = iFieldCounts;
            tempObj.iRecordCounts = selectRows.Length;
            tempObj.Active = true;
            for (int i = 0; i < selectRows.Length; i++)
            {
                string TempStr = FromDictKeyToValue(tempObj.GetFieldByNames("Prov", i), dataID.prov) + "|" +
                tempObj.GetFieldByNames("AccNo", i) + "|" +
                FromDictKeyToValue(tempObj.GetFieldByNames("AccType", i), dataID.AcctType) + "|" +
                FromDictKeyToValue(tempObj.GetFieldByNames("Cur", i), dataID.Money) + "|" +
                tempObj.GetFieldByNames("AccName", i);
                // Without a GroupNo column the group list stays empty while the account list is
                // still filled.
                if (newtable.Columns.Contains("GroupNo"))
                {
                    AcctGroupList.Add(tempObj.GetFieldByNames("GroupNo", i));
                }
                AnalyList.Add(TempStr);
            }
            GroupList = AcctGroupList;
            return AnalyList;
        }


        /// <summary>
        /// 企业公共账户
        /// </summary>
        public StringCollection GetCSAcctDataList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Company list: the shared filter from getFilterStr, with group numbers read from
            // GroupNo. On any exception both the result and AcctGroupList are null, so callers
            // must test for null as well as for an empty list.
            StringCollection AnalyList = new StringCollection() ;
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                // getFilterStr throws on a null TransCode, since it trims it before any test.
                string FilterStr = getFilterStr(TransCode, AcctType, Cur);
                AnalyList = GetCSSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }


        /// <summary>
        /// 返回子户列表
        /// </summary>
        private StringCollection GetSelectedSubAcctList(out StringCollection GroupList, string FilterStr)
        {
            // Like GetSelectedList, but a row with a non-blank SubTypeNo shows its account as
            // AccNo, a hyphen and SubTypeNo. AccNo "123" with SubTypeNo "01" appears as "123-01",
            // which GetSubItem then returns as the account.
            StringCollection AnalyList = new StringCollection();
            StringCollection AcctGroupList = new StringCollection();
            csDataImport tempObj = new csDataImport();
            DataTable newtable;
            newtable = dtIccData.Clone();
            DataRow[] selectRows = dtIccData.Select(FilterStr);
            for (int i = 0; i < selectRows.Length; i++)
            {
                DataRow newrow = newtable.NewRow();
                newrow.ItemArray = selectRows[i].ItemArray;
                newtable.Rows.Add(newrow);
            }
            tempObj.dtIccData = newtable;
            tempObj.iFieldCounts = iFieldCounts;
            tempObj.iRecordCounts = selectRows.Length;
            tempObj.Active = true;
            for (int i = 0; i < selectRows.Length; i++)
            {
                string TempStr;
                // Reading SubTypeNo assumes the table has that column; the rows are still read
                // with GetFieldByNames as in the other selectors.
                if (tempObj.GetFieldByNames("SubTypeNo", i).Trim() != "")
                {
                    TempStr = FromDictKeyToValue(tempObj.GetFieldByNames("Prov", i), dataID.prov) + "|" +
                        tempObj.GetFieldByNames("AccNo", i) + "-" + tempObj.GetFieldByNames("SubTypeNo", i) + "|" +
                        FromDictKeyToValue(tempObj.GetFieldByNames("AccType", i), dataID.AcctType) + "|" +
                        FromDictKeyToValue(tempObj.GetFieldByNames("Cur", i), dataID.Money) + "|" +
                        tempObj.GetFieldByNames("AccName", i);
                }
                else
                {
                    TempStr = FromDictKeyToValue(tempObj.GetFieldByNames("Prov", i), dataID.prov) + "|" +
                    tempObj.GetFieldByNames("AccNo", i) + "|" +
                    FromDictKeyToValue(tempObj.GetFieldByNames("AccType", i), dataID.AcctType) + "|" +
                    FromDictKeyToValue(tempObj.GetFieldByNames("Cur", i), dataID.Money) + "|" +
                    tempObj.GetFieldByNames("AccName", i);
                }
                // Group numbers come from XGroupNo, as in GetSelectedList, and follow the row
                // order of the account list.
                if (newtable.Columns.Contains("XGroupNo"))
                {
                    AcctGroupList.Add(tempObj.GetFieldByNames("XGroupNo", i));
                }
                AnalyList.Add(TempStr);
            }
            GroupList = AcctGroupList;
            return AnalyList;
        }

        /// <summary>
        /// 账户列表函数 => 一般用函数
        /// </summary>
        public StringCollection GetAcctDataList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // The general list: getFilterStr's filter plus GetSelectedList. The other
            // GetAcctDataList overload calls this one for the regular part of its result.
            StringCollection AnalyList = new StringCollection() ;
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr = getFilterStr(TransCode, AcctType, Cur);
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                // Both outputs become null together, so the group list never comes back without
                // its account list.
                AcctGroupList = null;
                return null;
            }
        }
       
        /// <summary>
        /// 返回子户列表
        /// </summary>
        public StringCollection GetSubAcctDataList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Same filter as GetAcctDataList, formatted through GetSelectedSubAcctList so
            // sub-account numbers keep their SubTypeNo suffix.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr = getFilterStr(TransCode, AcctType, Cur);
                AnalyList = GetSelectedSubAcctList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }


        /// <summary>
        /// 账户列表函数 => 自己账户在列表的头顶上
        /// </summary>
        public StringCollection GetAcctDataList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur,bool IsGetSelfAcct)
        {
            // With IsGetSelfAcct the result is the company's own accounts followed by the regular
            // list, and AcctGroupList is the own group numbers followed by the regular ones. No
            // duplicates are removed between the two parts.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            StringCollection stringcollist = new StringCollection();
            StringCollection tempselfAcctGroupList = new StringCollection();
            csDataImport vobj = new csDataImport();
            try
            {
                if (IsGetSelfAcct == true)
                {
                    // Own accounts are the OptLevel='9' rows from getCorpSelfAcctList, whose type
                    // filter always uses type "01".
                    stringcollist = getCorpSelfAcctList(AcctType, Cur);
                    //查找所有的虚拟账号
                    string str = "OptLevel='9' AND AccType='" + AcctType + "' AND Cur='" + Cur + "'";
                    // Group numbers for own accounts come from a separate select over OptLevel='9'
                    // rows with the given AcctType and Cur. The first column of each returned row
                    // is read as a string.
                    select(out vobj, true, str, "", new string[] { "XGroupNo" });
                    for (int index = 0; index < vobj.dtIccData.Rows.Count; index++)
                    {
                        tempselfAcctGroupList.Add((string)vobj.dtIccData.Rows[index][0]);
                    }
                    // Regular accounts and their group numbers come from the four-argument
                    // overload.
                    AnalyList = GetAcctDataList(out tempAcctGroupList, TransCode, AcctType, Cur);
                    // One array carries both appends. It has the regular group list's length, so
                    // the account list must be just as long. That holds when the table has an
                    // XGroupNo column, since GetSelectedList then adds one group entry per row;
                    // otherwise CopyTo throws and the catch returns null.
                    string[] tempstr = new string[tempAcctGroupList.Count];
                    tempAcctGroupList.CopyTo(tempstr, 0);
                    tempselfAcctGroupList.AddRange(tempstr);
                    // This overwrites the group numbers copied above, after they have already been
                    // added to the own group list.
                    AnalyList.CopyTo(tempstr, 0);
                    stringcollist.AddRange(tempstr);
                    AcctGroupList = tempselfAcctGroupList;
                    return stringcollist;

                }
                else
                {
                    // Without the flag this is the same as the four-argument overload.
                    stringcollist = GetAcctDataList(out tempselfAcctGroupList, TransCode, AcctType, Cur);
                    AcctGroupList = tempselfAcctGroupList;
                    return stringcollist;

                }
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 选中某行之后，获取该行指定列显示出来
        /// </summary>
        public string GetSubItem(string MultiStr, dataID EmunId)
        {
            // Reverses a selector line: Acct and AcctName come back as written, while prov,
            // AcctType and Money are translated back into codes through FromDictValueToKey. For
            // "P|123|T|C|Name" and AcctType, the code found for "T" is returned.
            try
            {
                // A null MultiStr throws on Length and is caught below, giving "" as an empty one
                // does.
                if (MultiStr.Length == 0) return "";
                // The index used for each id assumes the five-field layout. Lines from
                // get94AcctList have four fields and need Get94SubItem instead.
                string[] strarr = MultiStr.Split('|');
                switch (EmunId)
                {
                    case dataID.Acct:
                        return strarr[1];
                    case dataID.AcctType:
                        return FromDictValueToKey(strarr[2], dataID.AcctType);
                    case dataID.Money:
                        return FromDictValueToKey(strarr[3], dataID.Money);
                    case dataID.prov:
                        return FromDictValueToKey(strarr[0], dataID.prov);
                    case dataID.AcctName:
                        return strarr[4];
                    default:
                        return "";
                }
            }
            catch (System.Exception)
            {
                // An index past the last field, from a line with too few '|' separators, ends here
                // as "".
                return "";
            }
        }

        /// <summary>
        /// Turns a transaction code into a minimum-level clause. It looks the code up in the pooled
        /// TransAttribute table and reads OptLevel from the first matching row; "--" means no level
        /// limit. For OptLevel '3' it returns "OptLevel&gt;='3'", a comparison of strings, so '9'
        /// passes while '10' does not.
        /// </summary>
        private string MakeFilterStr(string transCode)
        {
            string FilterStr = "";
            // Only the exact empty string is caught here. The callers pass blank codes through
            // Trim first and skip this method for them.
            if (transCode == "")
	        {
                FilterStr = transCode;
                return FilterStr;
	        }
            try
            {
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                Object myTransData = myDataObj.GetDatabyKey("TransAttribute");
                // Without a TransAttribute entry in the pool the filter is "", so no level limit
                // is applied.
                if (myTransData != null)
                {
                    csDataImport impObj = (csDataImport)myTransData;
                    DataTable newtable = impObj.dtIccData.Clone();
                    // Only the first matching row counts if the code appears more than once.
                    DataRow[] selectRows = impObj.dtIccData.Select("TransCode='" + transCode + "'");
                    // An unknown code gives "" and no level limit.
                    if (selectRows.Length == 0) return ""; 
                    DataRow newrow = newtable.NewRow();
                    newrow.ItemArray = selectRows[0].ItemArray;
                    newtable.Rows.Add(newrow);
                    //最好通过列名取，
                    string OptLevel = (string)newtable.Rows[0][newtable.Columns.IndexOf("OptLevel")];  
                    // A null OptLevel fails the cast above and is caught, which also gives "".
                    if (OptLevel !="--")
                    {
                        FilterStr += "OptLevel>='" + OptLevel + "'";
                    }
                }
                return FilterStr;
            }
            catch (Exception)
            {
                // Any failure, including a pool entry of another type, gives an empty clause
                // instead of an exception.
                return "";
            }
        }


        /// <summary>
        /// 集团
        /// </summary>
        public StringCollection getGroupAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Lists the accounts named in the pooled GroupObj table. Trace with accounts a and b,
            // AcctType "01" and Cur "": "(AccNo='a'  OR AccNo='b') AND  AccType='01'". Unlike
            // getFilterStr, the type test here is always a plain equality, whatever ProductId is.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";

                // A null TransCode throws on Trim and the method returns null.
                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                Object myGroupData = myDataObj.GetDatabyKey("GroupObj");
                csDataImport impObj = (csDataImport)myGroupData;
                // A missing GroupObj, or one with no rows, adds no account clause, so only the
                // level, type and currency limits apply.
                if (impObj != null)
                {
                    impObj.MoveFirst();
                    string AccFilter = "";
                    while (!impObj.IsEof())
                    {
                        AccFilter += ("AccNo='" + impObj.GetFieldByName("AccNo") + "'");
                        // The OR joining the accounts is written after every account; the last
                        // one is cut off and the accounts are grouped in parentheses below.
                        AccFilter += "  OR ";
                        impObj.MoveNext();
                    }
                    // The parentheses keep the ORs between accounts from mixing with the ANDs that
                    // follow.
                    if (AccFilter != "")
                    {
                        FilterStr += "(" + AccFilter.Remove(AccFilter.Length - 5, 5) + ") AND ";
                    }
                }
                // Same type and currency tail as getFilterStr, without the ProductId 1 exclusion
                // of types 10 to 12.
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else
                    {
                        if (FilterStr != "")
                        {

                            // The tail here is " AND " (5 chars); Remove(Length-4, 3) cuts "AND"
                            // and leaves the spaces.
                            FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                        }
                    }
                }
                // Formatted and grouped by GetSelectedList, with group numbers taken from
                // XGroupNo.
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 集团下属账户
        /// </summary>
        public StringCollection getTransferAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Lists subordinate accounts: rows whose AccNo differs from their UpAccNo, plus the
            // level, type and currency limits.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";

                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                // No space follows this AND; every branch below appends text that starts with a
                // space, or cuts the word off.
                FilterStr += ("AccNo<>UpAccNo AND");
               
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {     
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else
                    {
                        // Always true here, since the fixed clause is present.
                        if (FilterStr.Trim() != "")
                        {
                            // Cuts the last three characters, the word AND. "AccNo<>UpAccNo AND"
                            // becomes "AccNo<>UpAccNo ", which lists every subordinate account.
                            FilterStr = FilterStr.Remove(FilterStr.Length - 3, 3);
                        }
                    }
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 集团 ->顶级账户
        /// </summary>
        public StringCollection getTopAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Lists top accounts taken from the pooled TransferObj table. Each account that passes
            // the test in the loop adds "AccNo='x'  OR " to the filter, and the type and currency
            // text follows directly after that OR.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";
                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                // There is no null check, so without TransferObj in the pool MoveFirst throws and
                // the method returns null.
                Object myTopAcctData = myDataObj.GetDatabyKey("TransferObj");
                csDataImport impObj = (csDataImport)myTopAcctData;
                // The loop walks TransferObj's own cursor, leaving it at the end when the loop
                // finishes.
                impObj.MoveFirst();
                while (!impObj.IsEof())
                {
                    if (impObj.GetFieldByName("") == "1")
                    {
                        FilterStr += ("AccNo='" +impObj.GetFieldByName("AccNo") + "'");
                        FilterStr += "  OR ";
                    }
                    impObj.MoveNext();
                }
                // Given account a and AcctType "01", the filter reads "AccNo='a'  OR
                // AccType='01'".
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else if (FilterStr.Trim() != "")
                    {
                        // One cut serves both possible tails. On "  OR " it removes " OR", so
                        // "AccNo='a'  OR " becomes "AccNo='a'  ". On " AND " it removes "AND".
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                    }
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 集团管控 --》顶级
        /// </summary>
        public StringCollection getUpAndDownAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur, string AcctStr)
        {
            // Like getTopAcctList, with an extra clause for AcctStr that keeps only AcctStr itself
            // and the accounts whose UpAccNo is AcctStr.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";
                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                Object myTopAcctData = myDataObj.GetDatabyKey("TransferObj");
                csDataImport impObj = (csDataImport)myTopAcctData;
                // Here a missing TransferObj skips the account clause instead of throwing.
                if (impObj != null)
                {
                    impObj.MoveFirst();
                    while (!impObj.IsEof())
                    {
                        if (impObj.GetFieldByName("") == "1")
                        {
                            FilterStr += ("AccNo='" + impObj.GetFieldByName("AccNo") + "'");
                            FilterStr += "  OR ";
                        }
                        impObj.MoveNext();
                    }
                }
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else if (AcctStr == "" && FilterStr.Trim() != "")
                    {
                        // The trailing joiner is kept when AcctStr is set, because the
                        // parenthesised clause below fills its place.
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                    }
                }
                // For AcctStr "s" with nothing else set, the filter is "  (UpAccNo='s' OR
                // AccNo='s')". With a level clause it becomes "OptLevel>='3' AND   (UpAccNo='s' OR
                // AccNo='s')".
                if (AcctStr != "")
                {
                    // A type or currency clause ends without a joiner, so " AND" is added before
                    // the parentheses only in that case.
                    if (AcctType != "" || Cur != "")
                    {
                        FilterStr += " AND";
                    }
                    FilterStr += ("  (UpAccNo='" + AcctStr + "' OR AccNo='" + AcctStr + "')");
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 虚拟账户归集
        /// </summary>
        public StringCollection getVirturlAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Lists level-9 rows with GathType 'C', narrowed by the optional level, type and
            // currency.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";
                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                // The fixed clause ends in " AND" with no trailing space, matching the
                // four-character cut below.
                FilterStr += ("OptLevel='9' AND GathType='C' AND");
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else
                    {
                        // With neither type nor currency, " AND" (4 characters) is removed:
                        // "OptLevel='9' AND GathType='C' AND" becomes "OptLevel='9' AND
                        // GathType='C'".
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 4);
                    }
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 资金池归集账户
        /// </summary>
        public StringCollection getFundPoolAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Lists level-9 rows with GathType 'A', on top of getFilterStr's filter, so
            // ProductId's type handling applies here too.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";
                FilterStr= getFilterStr(TransCode,AcctType,Cur);
                // Trim is used because getFilterStr can return a level clause with trailing
                // spaces. "OptLevel>='3'  " still counts as present, and gets " AND OptLevel='9'
                // AND GathType='A'" appended.
                if (FilterStr.Trim().Length == 0)
                    FilterStr = ("OptLevel='9' AND GathType='A'");
                else
                    FilterStr += (" AND OptLevel='9' AND GathType='A'");

                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 资金池跟账户
        /// </summary>
        public StringCollection getFundPoolTopAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
        {
            // Builds its filter exactly as getTopAcctList does, from TransferObj and the level,
            // type and currency values.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr="";
                if (TransCode.Trim() != "")
                {
                    FilterStr= MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                Object myTopAcctData = myDataObj.GetDatabyKey("TransferObj");
                csDataImport impObj = (csDataImport)myTopAcctData;
                // No null check: without TransferObj in the pool this throws and the method
                // returns null.
                impObj.MoveFirst();
                while (!impObj.IsEof())
                {
                    if (impObj.GetFieldByName("") == "1")
                    {
                        FilterStr += ("AccNo='" + impObj.GetFieldByName("AccNo") + "'");
                        FilterStr += "  OR ";
                    }
                    impObj.MoveNext();
                }
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    } 
                    else if (FilterStr.Trim() != "")
                    {
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                    }
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

        /// <summary>
        /// 资金池--》上级下级
        /// </summary>
        public StringCollection getFundPoolUpAndDownAcctList(out StringCollection AcctGroupList, string TransCode, string AcctType, string Cur, string AcctStr)
        {
            // Same as getUpAndDownAcctList, except that a missing TransferObj throws and the
            // method returns null instead of skipping the account clause.
            StringCollection AnalyList = new StringCollection();
            StringCollection tempAcctGroupList = new StringCollection();
            try
            {
                string FilterStr = "";
                if (TransCode.Trim() != "")
                {
                    FilterStr = MakeFilterStr(TransCode);
                }
                if (FilterStr != "")
                {
                    FilterStr += (" AND ");
                }
                DataPool.DataPool myDataObj = DataPool.DataPool.Instance;
                Object myTopAcctData = myDataObj.GetDatabyKey("TransferObj");
                csDataImport impObj = (csDataImport)myTopAcctData;
                impObj.MoveFirst();
                while (!impObj.IsEof())
                {
                    if (impObj.GetFieldByName("") == "1")
                    {
                        FilterStr += ("AccNo='" + impObj.GetFieldByName("AccNo") + "'");
                        FilterStr += "  OR ";
                    }
                    impObj.MoveNext();
                }
                if (AcctType != "")
                {
                    if (Cur != "")
                    {
                        FilterStr += (" AccType='" + AcctType + "' AND Cur='" + Cur + "'");
                    }
                    else
                    {
                        FilterStr += (" AccType='" + AcctType + "'");
                    }
                }
                else
                {
                    if (Cur != "")
                    {
                        FilterStr += (" Cur='" + Cur + "'");
                    }
                    else if (AcctStr == "" && FilterStr.Trim() != "")
                    {
                        FilterStr = FilterStr.Remove(FilterStr.Length - 4, 3);
                    }
                }
                // Keeps only AcctStr and the rows whose UpAccNo is AcctStr, joined as in
                // getUpAndDownAcctList.
                if (AcctStr != "")
                {
                    if (AcctType != "" || Cur != "")
                    {
                        FilterStr += " AND";
                    }
                    FilterStr += ("  (UpAccNo='" + AcctStr + "' OR AccNo='" + AcctStr + "')");
                }
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                AcctGroupList = tempAcctGroupList;
                return AnalyList;
            }
            catch (Exception)
            {
                AcctGroupList = null;
                return null;
            }
        }

       /// <summary>
       ///特殊的函数
       /// </summary>
        public StringCollection getSpecialAcctList(string FilterStr)
        {
            // Runs a caller-built filter through GetSelectedList and drops the group numbers. A
            // filter Select cannot parse gives null.
            try
            {
                StringCollection AnalyList = new StringCollection();
                StringCollection tempAcctGroupList = new StringCollection();
                // The group list is filled but never returned.
                AnalyList = GetSelectedList(out tempAcctGroupList, FilterStr);
                return AnalyList;
            }
            catch (Exception)
            {
                return null;
            }
        }

        //子户管理下列出某行子账户公共账户
        public StringCollection getCorpSelfSubAcctList(string AcctType, string CurType)
        {
            // Builds "OptLevel='9' " and adds an AccType and a Cur test for each non-empty
            // argument, each on its own. AcctType "01" with CurType "" gives "OptLevel='9'  AND
            // AccType='01'". ProductId is not consulted.
            string FilterStr = "OptLevel='9' ";
            if (AcctType != "")
            {
                FilterStr += " AND AccType='" + AcctType + "'";
                if (CurType != "")
                {
                    FilterStr += " AND Cur='" + CurType + "'";
                }
            }
            else
            {
                if (CurType != "")
                {
                    FilterStr += " AND Cur='" + CurType + "'";
                }
            }
            StringCollection selfAcctGroupList = new StringCollection();
            StringCollection AcctGroupList = new StringCollection();
            try
            {
                // Formatted as sub-accounts, so SubTypeNo suffixes appear; the group list is
                // dropped.
                selfAcctGroupList = GetSelectedSubAcctList(out AcctGroupList, FilterStr);
                return selfAcctGroupList;
            }
            catch (Exception)
            {
                return null;
            }
        }
        //返回自己账户(账户列表自己账户头顶上的函数)
        public StringCollection getCorpSelfAcctList(string AcctType, string CurType)
        {
            // Own accounts: level-9 rows combined with getFilterStr's clause for type "01" and
            // CurType.
            string FilterStr = "OptLevel='9' ";
            // With an empty transaction code and the non-empty type "01" this clause is never
            // empty. With ProductId 1 it excludes types 10 to 12 rather than matching "01", as
            // traced in getFilterStr.
            string F = getFilterStr("", "01", CurType);
            if (F != "")
            {
                FilterStr = FilterStr + " AND " + F;
            }
            // Any filter failure comes back as null from getSpecialAcctList.
            return getSpecialAcctList(FilterStr);
        }

        //94指令中返回特殊的账号列表
        public StringCollection get94AcctList( SubElledorAcctType type)
        {
            try
            {
                // Builds four-field lines "prov|AccNo|cur|AccName", without the account type, from
                // the rows whose AcctFlag matches the requested type. No group list is produced.
                StringCollection AnalyList = new StringCollection();
                csDataImport tempObj = new csDataImport();
                DataTable newtable = dtIccData.Clone();
                string _filterStr = "";
                // A value outside the four enum members leaves the filter "", and Select then
                // returns every row.
                switch (type)
                {
                    case SubElledorAcctType.SubstiMoney:
                        _filterStr = "AcctFlag='1'";
                        break;
                    case SubElledorAcctType.Expense:
                        _filterStr = "AcctFlag='2'";
                        break;
                    case SubElledorAcctType.SubElledorRecv:
                        _filterStr = "AcctFlag='3'";
                        break;
                    case SubElledorAcctType.BussinessCard:
                        _filterStr = "AcctFlag='4'";
                        break;
                }
                // AcctFlag is compared as text, so the column must hold '1' to '4' as strings for
                // rows to match.
                DataRow[] selectRows = dtIccData.Select(_filterStr);
                for (int i = 0; i < selectRows.Length; i++)
                {
                    DataRow newrow = newtable.NewRow();
                    newrow.ItemArray = selectRows[i].ItemArray;
                    newtable.Rows.Add(newrow);
                }
                tempObj.dtIccData = newtable;
                tempObj.iFieldCounts = iFieldCounts;
                tempObj.iRecordCounts = selectRows.Length;
                tempObj.Active = true;
                for (int i = 0; i < selectRows.Length; i++)
                {
                    // Only Prov and Cur go through the dictionary; AccNo and AccName are shown as
                    // stored.
                    string TempStr = FromDictKeyToValue(tempObj.GetFieldByNames("Prov", i), dataID.prov) + "|" +
                    tempObj.GetFieldByNames("AccNo", i) + "|" +
                    FromDictKeyToValue(tempObj.GetFieldByNames("Cur", i), dataID.Money) + "|" +
                    tempObj.GetFieldByNames("AccName", i) ;
                    AnalyList.Add(TempStr);
                }
                return AnalyList;
            }
            catch(Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 选中某行之94账户之后，获取该行指定列显示出来
        /// </summary>
        public string Get94SubItem(string Multi94Str, dataID EmunId)
        {
            // Reads the four-field lines of get94AcctList: index 0 province, 1 account, 2
            // currency, 3 name. AcctType is not handled and gives "".
            try
            {
                if (Multi94Str.Length == 0) return "";
                // Missing fields or a null string end in the catch below, which returns "".
                string[] strarr = Multi94Str.Split('|');
                switch (EmunId)
                {
                    case dataID.Acct:
                        return strarr[1];
                    case dataID.Money:
                        return FromDictValueToKey(strarr[2], dataID.Money);
                    case dataID.prov:
                        return  FromDictValueToKey(strarr[0], dataID.prov);
                    case dataID.AcctName:
                        return strarr[3];
                    default:
                        return "";
                }
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 120 => 模糊匹配
        /// </summary>
        public StringCollection GetMohuAcctList(string SubAcctNo)
        {
            // Matches a fragment of an account number against every row of this object, in cursor
            // order, and formats each match as GetSelectedList does. It ignores any filter and
            // returns no group numbers.
            StringCollection AnalyList=new StringCollection();
            try
            {
                // The scan uses this object's own cursor, so after the call the current position
                // is at the end of the rows.
                this.MoveFirst();
                while (!this.IsEof())
                {
                    // Contains is ordinal and case-sensitive. An empty SubAcctNo matches every
                    // row; a null one throws and the method returns null.
                    if (this.GetFieldByName("AccNo").Contains(SubAcctNo))
                    {
                        string TempStr = FromDictKeyToValue(this.GetFieldByName("Prov"), dataID.prov) + "|" +
                        this.GetFieldByName("AccNo") + "|" +
                        FromDictKeyToValue(this.GetFieldByName("AccType"), dataID.AcctType) + "|" +
                        FromDictKeyToValue(this.GetFieldByName("Cur"), dataID.Money) + "|" +
                        this.GetFieldByName("AccName");
                        AnalyList.Add(TempStr);
                    }
                    this.MoveNext();
                }
                return AnalyList;
            }
            catch (System.Exception)
            {
               
                // A failure part-way through returns null, and the cursor is left where the
                // failure happened.
                return null;
            }
        }
       
    }
}
