/*
 * Extends the inherited account table with queries that filter its rows by transaction
 * permissions, account type, currency or group, and return display strings. Filters are built as
 * DataTable.Select expressions. MakeFilterStr turns the transaction's row in the pooled
 * "TransAttribute" table into conditions, and getFilterStr and getGroupAcctList add type, currency
 * and group terms. GetSelectedList then runs the filter and formats each hit as
 * "Prov|AccNo|AccType|Cur|AccName", translating fields through the pooled dictionary. The
 * Get*SubItem methods split such strings apart again, turning display text back into keys where
 * needed. ProductId changes which account types pass and which dictionary translates them.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using PublicClass;

namespace ZenbeNor
{
	public class csAccountQuery:csDataImport
	{
		public csAccountQuery()
		{
		}
		private DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;

		/// <summary>
		/// When this is 1, account types 10, 11 and 12 are excluded unless one of them is
		/// requested, and account types translate through dictionary 28 instead of 134.
		/// </summary>
		private int nProductID = 0;
		public int ProductId
		{
			get
			{
				return this.nProductID;
			}
			set
			{
				nProductID = value;
			}
		}
		#region 根据交易码与资金账号类型取帐户列表
		/// <summary>
		/// 根据交易码与资金账号类型取帐户列表
		/// </summary>
		/// <param name="TransCode">交易码</param>
		/// <param name="AcctType">资金账号类型</param>
		/// <returns>账号列表</returns>
		public StringCollection GetAcctDataList(ref StringCollection AcctGroupList, string TransCode, string AcctType, string Cur)
		{
			// A null list is replaced with a new one and handed back through ref, because
			// GetSelectedList adds group entries to it.
			if (AcctGroupList == null)
			{
				AcctGroupList = new StringCollection();
			}

			try
			{
				// Failures are logged and turn into a null result, so callers need to check for
				// null.
				string strFilter = getFilterStr(TransCode, AcctType, Cur);
				return GetSelectedList(ref AcctGroupList, strFilter);
				
			}
			catch (Exception ee)
			{
				
				Logger.LogError("GetAcctDataList", ee.ToString());
				return null;
				
			}
		}

		#endregion

		/// <summary>
		/// 根据交易码与资金账号类型取归集户的子账号列表
		/// </summary>
		/// <param name="TransCode">交易码</param>
		/// <param name="AcctType">资金账号类型</param>
		/// <returns>账号列表</returns>
		public StringCollection getGroupAcctList(ref StringCollection AcctGroupList, string TransCode, string AcctType, string ProCode, string AccNo, string Cur)
		{
			StringCollection ss = new StringCollection();
			StringCollection m_GroupAcctList = new StringCollection();
			string strFilter = "";
			int indexNo;
			string sGroupNo = "";
			DataTable dt;
			string tmpstr;
			DataPool.DataPool DataPoolObj;
			object objData;
			csDataImport DataImportOBJ;
            int intRecordCounts;
			
			// Prov and AccNo pick the account's row in the pooled "AcctGroupObj" table, and that
			// row's GroupNo narrows the result.
			strFilter=" Prov = '"+ProCode+"' and AccNo = '"+AccNo+"'";

			try
			{
				dt = dtIccData.Clone();
				tmpstr = "";
				if (TransCode.Trim() != "")
				{
					tmpstr = MakeFilterStr(TransCode);
				}

				DataPoolObj = DataPool.DataPool.Instance;
				objData = DataPoolObj.GetDatabyKey("AcctGroupObj");
				DataImportOBJ = (csDataImport)objData;
				// The group number comes from the first row of the "AcctGroupObj" pool object that
				// matches ProCode and AccNo, and is then used to narrow this object's rows.
				indexNo = DataImportOBJ.getIndexByFilterStr(strFilter);
				sGroupNo = DataImportOBJ.GetFieldByNames("GroupNo", indexNo);
				if (DataImportOBJ != null)
				{
					intRecordCounts = DataImportOBJ.iRecordCounts;
					if (tmpstr != "")
						tmpstr += " AND ";
					// The group condition is joined to any transaction conditions with AND.
					tmpstr = tmpstr + "GroupNo='" + sGroupNo + "'";
				}

				if (AcctType != "")
				{
					if (tmpstr != "")
						tmpstr += " AND ";
					// With both type and currency the added text is " AccType='x' AND Cur='y'";
					// with only currency it is " Cur='y'".
					if (Cur != "")
					{
						tmpstr = tmpstr + " AccType='"+ AcctType + "' AND Cur='" + Cur + "'";
					}
					else
					{
						tmpstr = tmpstr + " AccType='" + AcctType + "'";
					}
				}
				else
				{
					if (Cur != "")
					{
						if (tmpstr != "")
							tmpstr += " AND ";
						tmpstr = tmpstr + " Cur='"+ Cur + "'";
					}
					else
					{
						if (tmpstr!="")
						{
                            if(tmpstr != "")
                                tmpstr += " AND ";
                            tmpstr = tmpstr.Remove(tmpstr.Length-4,3);
						}
					}

				}
				

				// Group entries go into a fresh list that replaces the caller's list through ref;
				// on error the caller's list becomes null.
				ss = GetSelectedList(ref m_GroupAcctList, tmpstr);

				AcctGroupList = m_GroupAcctList;
				return ss;

			}
			catch (Exception ee)
			{
				
				Logger.LogError("getGroupAcctList", ee.ToString());
				AcctGroupList = null;
				return null;
				
			}
		}
		
		#region 从交易码出取交易过滤条件

		/// <summary>
		/// 从交易码出取交易过滤条件
		/// </summary>
		/// <param name="transCode">交易码</param>
		/// <param name="AcctType">账户类型</param>
		/// <returns>过滤条件字符串</returns>
		private string getFilterStr(string TransCode, string AcctType, string Cur)
		{
			// Builds "condition AND condition" from the transaction's permissions, the requested
			// type and the currency. Every part ends with " AND ", and the last one is cut at the
			// end. With all inputs empty the result is "", and Select("") returns every row.
			string tmpstr = "";
			if (TransCode.Trim() != "")
			{
				tmpstr = MakeFilterStr(TransCode);
			}

			if (tmpstr != "")
				tmpstr += " AND ";
			
			if (AcctType!="")
			{
				// When ProductId is 1 and the requested type is not 10, 11 or 12, no condition on
				// the requested type is added and those three types are excluded instead.
				// Otherwise the type must equal AcctType.
				if ( ProductId == 1
					&& (AcctType != "10" && AcctType != "11" && AcctType != "12") ) //如果非银企专用，不能查询这三种账号
				{
					tmpstr += " AccType<>'10' AND AccType<>'12'AND AccType<>'11' AND ";
				}
				else
				{
					tmpstr = tmpstr + " AccType='" + AcctType + "'  AND ";
				}
			}

			if (Cur!="")
			{
				tmpstr = tmpstr + " Cur='" + Cur + "'  AND ";
			}

			if (tmpstr.Trim() != "")
			{
				// Remove(Length - 4, 3) deletes the word AND from the trailing " AND " and leaves
				// its spaces, so "Cur='01'  AND " becomes "Cur='01'   ".
				tmpstr = tmpstr.Remove(tmpstr.Length-4,3);
			}
			return tmpstr;
		}
		#endregion
		
		#region 根据交易码组成过滤条件
		/// <summary>
		/// 根据交易码
		/// </summary>
		/// <param name="transCode">交易名</param>
		/// <returns>相应权限的子账号过滤条件串 = a and b</returns>
		private string MakeFilterStr(string transCode)
		{
			string tmpStr = "";
			// An empty code returns "" at once, which means no permission conditions.
			if (transCode == "")
			{
				tmpStr = transCode;
				return tmpStr;
			}

			try
			{
				object obj;
				// When the "TransAttribute" object is absent, or no row has this TransCode, the
				// result is "" and no restriction applies.
				obj = DataPoolObj.GetDatabyKey("TransAttribute");
				if (obj != null)
				{
					csDataImport mDataObj = (csDataImport)obj;
					// Only the first matching row is used; it is copied into a one-row clone so
					// that its cells can be read by column name.
					DataTable dt = mDataObj.dtIccData.Clone();

					DataRow[] dr = mDataObj.dtIccData.Select("TransCode='" + transCode + "'");
					//如果发现用户传进来的交易码在交易表中无法找到对应交易，返回无过滤条件
					if (dr.Length == 0) return "";

					DataRow myrow = dt.NewRow();
					myrow.ItemArray = dr[0].ItemArray;
					dt.Rows.Add(myrow);

					#region 使用权限
					//1)根据配置文件关键字来		   找到对应列名与列位置
					string optLevel = (string)dt.Rows[0][dt.Columns.IndexOf("OptLevel")];
					// "--" means no level limit; any other value keeps only accounts whose
					// OptLevel is at or above it.
					if (optLevel != "--")
						tmpStr = tmpStr + "OptLevel>='" + optLevel + "'  AND ";

					string accGathType = (string)dt.Rows[0][dt.Columns.IndexOf("GathType")];
					if (accGathType.Trim() != "" && accGathType.Trim() != "-" )
					{
					    // A comma-separated GathType list becomes an OR group. For example, "1,2"
					    // gives "(GathType='1' OR GathType='2'  ) AND ", because the Remove
					    // deletes the final "OR" but not its spaces. A blank or "-" value adds
					    // nothing.
					    string[] gathTypes = accGathType.Split(',');   //默认以逗号分隔

					    tmpStr = tmpStr + "(";
					    for (int j = 0; j < gathTypes.Length; j++)
					    {
					        tmpStr = tmpStr + "GathType='" + gathTypes[j] + "' OR ";
					    }

					    if (tmpStr.Trim()!="")
					    {
					        tmpStr = tmpStr.Remove( tmpStr.Length-3,2);
					    }
					    tmpStr +=  ") AND ";
					}

					string accType = (string)dt.Rows[0][dt.Columns.IndexOf("AccType")];
					if (accType.Trim() != "")
					{
						// AccType here is a flag string read by position: a '0' at position 0, 1
						// or 2 excludes account type '1', '2' or '3', so "101" adds only "AccType
						// <> '2'". A non-blank value shorter than three characters throws, and the
						// result becomes "".
						if (accType[0] == '0')
						{
							tmpStr = tmpStr + "AccType <> '1' AND ";
						}
						if (accType[1] == '0')
						{
							tmpStr = tmpStr + "AccType <> '2' AND ";
						}
						if (accType[2] == '0')
						{
							tmpStr = tmpStr + "AccType <> '3' AND ";
						}
					}

					//如果是归集交易 只能访问归集户，否则只能访问非归集户
					string accountGroupFlag = (string)dt.Rows[0][dt.Columns.IndexOf("GroupFlag")];
					// The value "1" limits the result to rows with GroupFlag '1'; any other value
					// adds no GroupFlag condition.
					if (accountGroupFlag == "1")
					{
						tmpStr = tmpStr + "GroupFlag = '1' AND ";
					}

					if (tmpStr.Trim() != "")
					{
						tmpStr = tmpStr.Remove(tmpStr.Length-4,3);
					}
					#endregion
				}

				return tmpStr;
			}
			catch (Exception ee)
			{
				
				Logger.LogError("取帐户权限条件发生异常", ee.ToString());
				return "";
				
			}
				
		}
		#endregion

		/// <summary>
		/// Runs FilterStr through dtIccData.Select and copies the hits into a clone held by a new
		/// csDataImport. Each hit is formatted as "Prov|AccNo|AccType|Cur|AccName", with the first,
		/// third and fourth fields turned into dictionary display text. When the table has a
		/// GroupNo column, one "GroupNo-GroupName" entry per hit is added to AcctGroupList, so
		/// several accounts of one group repeat the same entry. Every caller here passes a non-null
		/// list.
		/// </summary>
		private StringCollection GetSelectedList(ref StringCollection AcctGroupList, string FilterStr)
		{
			StringCollection m_AcctList = new StringCollection();
           
			csDataImport mCacctData = new csDataImport();
			DataTable dt = dtIccData.Clone();
			DataRow[] dr = dtIccData.Select(FilterStr);

			for (int i = 0; i < dr.Length; i++)
			{
				DataRow myrow = dt.NewRow();
				myrow.ItemArray = dr[i].ItemArray;
				dt.Rows.Add(myrow);
			}

			mCacctData.dtIccData = dt;
			mCacctData.iFieldCounts = this.iFieldCounts;
			mCacctData.iRecordCounts = dr.Length;
			mCacctData.Active = true;
           
			for (int i = 0; i < dr.Length; i++)
			{
                string strtmp = this.FromDictKeyToValue(mCacctData.GetFieldByNames("Prov", i), dataID.prov) + "|"
					+ mCacctData.GetFieldByNames("AccNo", i) + "|"
					+ this.FromDictKeyToValue(mCacctData.GetFieldByNames("AccType", i), dataID.AcctType) + "|"
					+ this.FromDictKeyToValue(mCacctData.GetFieldByNames("Cur", i), dataID.Money) + "|"
					+ mCacctData.GetFieldByNames("AccName", i);				

				if (dt.Columns.Contains("GroupNo"))
				{
                    AcctGroupList.Add(mCacctData.GetFieldByNames("GroupNo", i) + "-" + mCacctData.GetFieldByNames("GroupName", i));
				}

				m_AcctList.Add(strtmp);
			}

			return m_AcctList;
		}
		/// <summary>
		/// 将从配置文件中得到的KEY值转化成相应的值
		/// </summary>
		/// <param name="Key">关键字</param>
		/// <param name="id">哪个属性</param>
		/// <returns>对应的数值</returns>
		public string FromDictKeyToValue(string Key, dataID id)
		{
			// The dictionary object is fetched from the pool on every call. Blank keys, and ids
			// other than prov, Money and AcctType, give "". AcctType reads dictionary 28 when
			// ProductId is 1 and 134 otherwise, so the same key can show different text per
			// product.
			csDictQuery DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");

			if (Key.Trim() != "")
			{
				switch (id)
				{
					case dataID.prov:
						return DictObj.GetValue(40, Key);
					case dataID.Money:
						return DictObj.GetValue(41, Key);
					case dataID.AcctType:
						if (ProductId == 1)
						{
							return DictObj.GetValue(28, Key);
						}
						else
						{
							return DictObj.GetValue(134, Key);
						}

					default:
						return "";
				}
			}
			else
				return "";
		}

		/// <summary>
		/// 将账户信息的从配置文件中读出得油的值转换成相应关键字
		/// </summary>
		/// <param name="Value">配置文件读出的值</param>
		/// <param name="id">属性</param>
		/// <returns>相应的关键字</returns>
		public string FromDictValueToKey(string Value, dataID id)
		{
			// The reverse of FromDictKeyToValue: GetSubID finds the key for a display value in the
			// same dictionary. Blank values and other ids give "".
			csDictQuery DictObj = (csDictQuery)DataPoolObj.GetDatabyKey("DictDataObj");
            string Key = "";
            int nIndex = 0;

			if (Value.Trim()!="")
			{
				switch (id)
				{
					case dataID.prov:
                        Key = DictObj.GetSubID(40, Value);
						break;
					
					case dataID.Money:
                        Key = DictObj.GetSubID(41, Value);
						break;

					case dataID.AcctType:
						if (ProductId == 1)
						{
                            Key = DictObj.GetSubID(28, Value);
						}
						else
						{
                            Key = DictObj.GetSubID(134, Value);
						}
						break;

				}
                return Key.ToString();
			}
			else
				return "";
		}
		
		/// <summary>
		/// 取复合字符串中的子项
		/// </summary>
		/// <param name="EmunId">子项序列</param>
		/// <returns>值</returns>
		public string GetSubItem(string MultiStr, dataID EmunId)
		{
			// Parses the five-field strings from GetSelectedList: 0 province, 1 account number, 2
			// type, 3 currency, 4 name. Province, type and currency come back as dictionary keys,
			// while account and name come back as stored; for example, Acct on "P|123|T|C|N" gives
			// "123". Too few fields throw inside, which is logged and returns "".
			try
			{
				if (MultiStr.Length == 0)
					return "";
				string sMulti = MultiStr;
				string[] strArray = sMulti.Split('|');

				switch (EmunId)
				{
					case dataID.Acct:
						return strArray[1];
					case dataID.AcctType:
						return FromDictValueToKey(strArray[2], dataID.AcctType);

					case dataID.Money:
						return FromDictValueToKey(strArray[3], dataID.Money);

					case dataID.prov:
						return FromDictValueToKey(strArray[0], dataID.prov);
					case dataID.AcctName:
						return strArray[4];
					default:
						return "";
				}
			}
			catch (Exception ee)
			{
				
				Logger.LogError("GetSubItem", ee.ToString());
				return "";
				
			}

		}
		
		#region 取模糊子账号列表
		/// <summary>
		/// 模糊账号
		/// </summary>
		/// <param name="SubAcctNo">模糊账号</param>
		/// <returns>相关账号</returns>
		public StringCollection GetMohuAcctList(string SubAcctNo, string TransCode,string AccType,string CurType)
		{
			StringCollection m_BaseAcctDataList = new StringCollection();
			StringCollection m_MohuAcctList = new StringCollection();
			try
			{
				// Reads the account list with the usual type and currency filter, then removes
				// every entry that does not contain SubAcctNo.
				m_BaseAcctDataList = GetAcctDataList(ref  m_MohuAcctList, TransCode, AccType, CurType);
				for (int i = 0; i < m_BaseAcctDataList.Count; i++)
				{
					// The search covers the whole "Prov|AccNo|AccType|Cur|AccName" text, so a
					// match in the name or a dictionary label also keeps the entry. An empty
					// SubAcctNo keeps every entry, and matching is case-sensitive.
					if (!m_BaseAcctDataList[i].Contains(SubAcctNo))
					{
						m_BaseAcctDataList.RemoveAt(i);
						// Stepping i back after RemoveAt makes the next pass read the entry that
						// moved into slot i.
						i--;
					}
				}

				return m_BaseAcctDataList;
			}
			catch (Exception ee)
			{
				
				Logger.LogError("GetMohuAcctList", ee.ToString());
				return null;
				
			}
		}
		#endregion
		#region 返回过滤后的账号列表
		/// <summary>
		/// 返回过滤后的账号列表
		/// </summary>
		/// <param name="FilterStr">账号的过滤字符</param>
		/// <returns>账号列表</returns>
		public StringCollection getSpecialAcctList(string FilterStr)
		{
			// FilterStr is a DataTable.Select expression over this object's rows; any group
			// entries go into a local list that is not returned.
			try
			{
				StringCollection m_AcctList = new StringCollection();
				
				DataTable dt = dtIccData.Clone();
				return GetSelectedList(ref m_AcctList, FilterStr);
			}
			catch (Exception ee)
			{
				
				Logger.LogError("getSpecialAcctList", ee.ToString());
				return null;
				
			}

		}
		#endregion
		#region 从资金账号与户名列表中算出批量子账号类型

		/// <summary>
		/// 从资金账号与户名列表中算出批量子账号类型
		/// </summary>
		/// <param name="type">子账号类型</param>
		/// <returns>批量子账号</returns>
		public StringCollection get94AcctList(SubElledorAcctType type)
		{
			

			try
			{
				StringCollection m_AcctList = new StringCollection();
				
				csDataImport mCacctData = new csDataImport();
				DataTable dt = dtIccData.Clone();

                String sFilter = "";
                // Each SubElledorAcctType maps to an AcctFlag value from '1' to '4'. Any other
                // value leaves sFilter empty, and Select("") returns every row.
                switch (type)
                {
                    case SubElledorAcctType.SubstiMoney:
                        sFilter = "AcctFlag='1'";
                        break;
                    case SubElledorAcctType.Expense:
                        sFilter = "AcctFlag='2'";
                        break;
                    case SubElledorAcctType.SubElledorRecv:
                        sFilter = "AcctFlag='3'";
                        break;
                    case SubElledorAcctType.BussinessCard:
                        sFilter = "AcctFlag='4'";
                        break;
                }
				DataRow[] dr = dtIccData.Select(sFilter);

				for (int i = 0; i < dr.Length; i++)
				{
					DataRow myrow = dt.NewRow();
					myrow.ItemArray = dr[i].ItemArray;
					dt.Rows.Add(myrow);
				}

				mCacctData.dtIccData = dt;
				mCacctData.iFieldCounts = this.iFieldCounts;
				mCacctData.iRecordCounts = dr.Length;
				mCacctData.Active = true;

				for (int i = 0; i < dr.Length; i++)
				{
					// These strings have four fields, "Prov|AccNo|Cur|AccName", with no account
					// type; GetAccSubItem and Get94SubItem read this layout.
					string strtmp = this.FromDictKeyToValue(mCacctData.GetFieldByNames("Prov", i), dataID.prov) + "|"
						+ mCacctData.GetFieldByNames("AccNo", i) + "|"
						+ this.FromDictKeyToValue(mCacctData.GetFieldByNames("Cur", i), dataID.Money) + "|"
						+ mCacctData.GetFieldByNames("AccName", i);
					m_AcctList.Add(strtmp);
				}

				return m_AcctList;
			}
			catch (Exception ee)
			{
				
				Logger.LogError("get94AcctList", ee.ToString());
				return null;
				
			}
		}
		#endregion
		#region 取复合子账号串

		/// <summary>
		/// 取复合子账号串？
		/// </summary>
		/// <param name="EmunId">序列？</param>
		/// <returns>内容 </returns>
		public string GetAccSubItem(string AccStr, dataID EmunId)
		{
			// Reads the four-field strings from get94AcctList and returns the fields exactly as
			// stored, so province and currency stay as display text. AcctType and other ids give
			// "".
			try
			{
				if (AccStr.Length == 0)
					return "";

				string sMulti = AccStr;
				string[] strArray = sMulti.Split('|');

				switch (EmunId)
				{
					case dataID.Acct:
						return strArray[1];
					case dataID.Money:
						return strArray[2];

					case dataID.prov:
						return strArray[0];
					case dataID.AcctName:
						return strArray[3];
					default:
						return "";
				}
			}
			catch (Exception ee)
			{
				
				Logger.LogError("GetAccSubItem", ee.ToString());
				return "";
				
			}

		}
		#region 取94子项内容
		/// <summary>
		/// 取 94 子项内容
		/// </summary>
		/// <param name="EmunId">序列码</param>
		/// <returns>值</returns>
		public string Get94SubItem(string Multi94Str, dataID EmunId)
		{
			// Uses the same four-field layout as GetAccSubItem, but turns province and currency
			// back into dictionary keys.
			try
			{
				if (Multi94Str.Length == 0)
					return "";
				string sMulti = Multi94Str;
				string[] strArray = sMulti.Split('|');

				switch (EmunId)
				{
					case dataID.Acct:
						return strArray[1];

					case dataID.Money:
						return FromDictValueToKey(strArray[2], dataID.Money);

					case dataID.prov:
						return FromDictValueToKey(strArray[0], dataID.prov);
					case dataID.AcctName:
						return strArray[3];
					default:
						return "";
				}
			}
			catch (Exception ee)
			{
				
				Logger.LogError("Get94SubItem", ee.ToString());
				return "";
				
			}

		}
		#endregion
		#endregion

				#region 枚举型定义

		public enum AcctFileType 
		{
			Acct = 1,
			AcctAuth,
			substituteAcct
		}

		/// <summary>
		/// Members 1 to 4 are the AcctFlag values that get94AcctList selects.
		/// </summary>
		public enum SubElledorAcctType
		{
			SubstiMoney = 1, //批量付款-子账号
			Expense,         //费用账户-子账号
			SubElledorRecv,      //代收账户-子账号
			BussinessCard    //商务卡-子账号
		}
		/// <summary>
		/// Picks a field of the composite account strings. The field index depends on whether the
		/// string has five fields (GetSubItem) or four (GetAccSubItem, Get94SubItem).
		/// </summary>
		public enum dataID
		{
			prov = 1,
			Acct,
			AcctType,
			Money,
			AcctName
		}
			#endregion

	}
}
