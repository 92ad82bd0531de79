/*
 * Fetches the corporate client's notices on a background thread, stores them in a local table and
 * shows the unread ones in a message window. StartInfoSevice starts a thread that runs Submit.
 * Submit reads the connection and operator settings from the shared DataPool, wires CheckData,
 * MakePackage and showRecvMsg into the transaction object as callbacks, and submits transaction
 * CQLC01. The request asks for notices from the last stored date and journal number up to today.
 * Received records are saved with NoticeFlag '0', the unread rows for this corporate number are
 * reloaded and listed, and RetMessageIsRead sets NoticeFlag to '1' when the window reports a
 * notice as read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using ZenbeNor;
using CLReadDetailDatabase;
using DalmeLia;
using DataPool;
using TransStrategy;
using MsgInfoClass;
using pubField;
using OperClass;
namespace OtherQuery
{
	public class CsQryNoticeInfo
	{
		/// <summary>
		/// Transaction object created in init, which Submit calls before anything else; it carries
		/// the packaging, sending and callback wiring and holds the received records in
		/// CsDataImportObj.
		/// </summary>
		private TransStrategyClass TQry=null;
		private CSPubFuntion PubFunObj=null;
		private DataPool.DataPool DatapoolObj=null;
		private csDataImport ClientInfo=null;
		private CSReadDetailDatabase DataBaseObj = null;
		private FrmMsgInfo ShowForm=null;
		/// <summary>
		/// Linked list of notices that FillMsgInfo fills and the message window reads; init
		/// replaces it on every Submit.
		/// </summary>
		private LinkMsgInfo MsgInfoLink = null;
		private csDictQuery DictObj = null;
		/// <summary>
		/// Worker thread that runs Submit; StartInfoSevice creates a new one on each call.
		/// </summary>
		private Thread ee = null;
		public CsQryNoticeInfo()
		{
		}
		~CsQryNoticeInfo()
		{
			PubFunObj = null;
			DatapoolObj = null;
			ClientInfo = null;
			DataBaseObj=null;
			ShowForm=null;
			MsgInfoLink=null;
			DictObj = null;
		}
        /// <summary>
        /// Must run before the package is built, because it sets the server address, ports, timeout
        /// and operator fields that TQry sends from the client record under the "ClientInfo" key.
        /// </summary>
        private void init() 
		{		
			TQry=new TransStrategyClass("CQLC01");
            PubFunObj = new CSPubFuntion();
			DatapoolObj = DataPool.DataPool.Instance;
			// Both this cast and the "dict" lookup depend on StartInfoSevice being called after
			// the pool has been filled; a missing key leaves the field null and the GetFieldByName
			// calls below would fail.
			ClientInfo = (csDataImport)DatapoolObj.GetDatabyKey("ClientInfo");
			
			DataBaseObj = new CSReadDetailDatabase();
			// Opens the local notice table, whose table name is later used in the select and
			// update SQL.
			DataBaseObj.init(CSReadDetailDatabase.DataBaseType.AccNoteInfo);
			DictObj = (csDictQuery)DatapoolObj.GetDatabyKey("dict");
			MsgInfoLink = new LinkMsgInfo();
			TQry.AuthNo=ClientInfo.GetFieldByName("AuthNO");
			TQry.OpNo=ClientInfo.GetFieldByName("OpNo");
			TQry.CorpNo=ClientInfo.GetFieldByName("CorpNo");
			TQry.IpAddr=ClientInfo.GetFieldByName("ServerIP");
			// Convert.ToInt32 turns a null setting into 0 and throws FormatException on
			// non-numeric text, which would end the worker thread before anything is sent.
			TQry.IpPort=Convert.ToInt32(ClientInfo.GetFieldByName("TransPorts"));
            TQry.FilePort = Convert.ToInt32(ClientInfo.GetFieldByName("FilePorts"));
			TQry.OutTime = Convert.ToInt32(ClientInfo.GetFieldByName("OutTime"));
			TQry.RESPPRVDATA=pubGlobDef._CMP_RESPPRVDATA1;
		}
		/// <summary>
		/// 检查数据合法性
		/// </summary>
		/// <returns></returns>
		private bool CheckData()
		{
			return true;
		}
		/// <summary>
		/// 打包
		/// </summary>
		/// <returns></returns>
		private bool MakePackage()
		{
			TQry.MakePackage();
			TQry.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE,"CQLC01");
			// When isDbNull reports true, the request starts from the fixed date 19000000 with an
			// empty notice id. Otherwise it starts from the last stored date and journal number,
			// so only newer notices are asked for.
			if(DataBaseObj.isDbNull("")==true)
            {
				TQry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE, "19000000", InsertModeType.EnableDouble);
				TQry.OperXmlObj.insertXmlNode(pubGlobDef._CME_NOTICEID,"",InsertModeType.EnableDouble);
            }
			else
            {
                string tt = DataBaseObj.GetLastDate("");
				TQry.OperXmlObj.updateXmlNode(pubGlobDef._CORP_STARTDATE,tt);
				TQry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_STARTDATE,DataBaseObj.GetLastDate(""),InsertModeType.EnableDouble);
				TQry.OperXmlObj.insertXmlNode(pubGlobDef._CME_NOTICEID,DataBaseObj.GetLastJrn(""),InsertModeType.EnableDouble);
				
            }
			// The end date is always today, formatted as eight digits in yyyyMMdd order.
			TQry.OperXmlObj.insertXmlNode(pubGlobDef._CORP_ENDDATE,System.DateTime.Now.ToString("yyyyMMdd"),InsertModeType.EnableDouble);
			return true;
		}
		/// <summary>
		/// 显示数据
		/// </summary>
		/// <returns></returns>
		private bool showRecvMsg()
		{        
			string sql;
			// Only rows for the current corporate number whose NoticeFlag is '0' are selected.
			// Single quotes in that number are doubled, as SQL string literals require.
			sql="select * from "+DataBaseObj.sTableName;
			sql = sql + " where CorpNo='" + (ClientInfo.GetFieldByName("CorpNo") ?? "").Replace("'", "''") + "' and NoticeFlag='0'";
            // With no received records, nothing new is stored and the unread rows already in the
            // table are shown. An empty or null result returns false, and no window opens.
            if (TQry.CsDataImportObj == null || TQry.CsDataImportObj.iRecordCounts == 0)
            {
                TQry.CsDataImportObj=new csDataImport();
                TQry.CsDataImportObj.dtIccData = DataBaseObj.GetSelectedData(sql);
                if (TQry.CsDataImportObj.dtIccData == null)
                {
                    return false;
                }
                if (TQry.CsDataImportObj.dtIccData.Rows.Count == 0)
                {
                    return false;
                }
                TQry.CsDataImportObj.iRecordCounts = TQry.CsDataImportObj.dtIccData.Rows.Count;
                TQry.CsDataImportObj.iFieldCounts = TQry.CsDataImportObj.dtIccData.Columns.Count;
                TQry.CsDataImportObj.Active = true;
            }
            else
            {
                // Every received record is marked '0' before InsertReCordSet, so new notices are
                // stored as unread and are picked up by the select below.
                TQry.CsDataImportObj.MoveFirst();
                while (!TQry.CsDataImportObj.IsEof())
                {
                    TQry.CsDataImportObj.SetFieldByName("NoticeFlag", "0");
                    TQry.CsDataImportObj.MoveNext();
                }
                DataBaseObj.InsertReCordSet(TQry.CsDataImportObj);
                

                // Reloads from the table rather than showing the received set, so notices stored
                // earlier and still unread are shown as well.
                TQry.CsDataImportObj.dtIccData = DataBaseObj.GetSelectedData(sql);
                TQry.CsDataImportObj.iRecordCounts = TQry.CsDataImportObj.dtIccData.Rows.Count;
                TQry.CsDataImportObj.iFieldCounts = TQry.CsDataImportObj.dtIccData.Columns.Count;
                TQry.CsDataImportObj.Active = true;
            }
            if (FillMsgInfo())
            {
                if (showMsg())
                {
                    // The window is made and shown by the main window's thread (Mono's X11 driver
                    // keeps one UI thread), unless the main window has closed meanwhile. The callback
                    // lets the window report each notice as read; the window only shows when
                    // showMsgInfo returns zero or more.
                    Form main = MenuClass.FormMainInfo.Instance.MdiForm;
                    // Invoke needs a created window handle. Without one the method returns false
                    // and shows nothing.
                    if (main == null || !main.IsHandleCreated)
                    {
                        return false;
                    }
                    // Invoke blocks this worker thread until the delegate has run on the main
                    // window's thread, so the return below comes after the window has been built.
                    main.Invoke(new MethodInvoker(delegate
                    {
                        ShowForm = new FrmMsgInfo();
                        // The record count is passed together with the list; RetMessageIsRead is
                        // the callback the window uses to report reads.
                        int ret = ShowForm.showMsgInfo(Color.Empty, TQry.CsDataImportObj.iRecordCounts, "", MsgInfoLink, this.RetMessageIsRead);
                        if (ret >= 0)
                        {
                            ShowForm.Show();
                        }
                    }));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
		}
		/// <summary>
		/// 发送数据
		/// </summary>
		private void Submit()
		{
			// init must run first, because the delegates below and TQry.Submit use the objects it
			// creates.
			init();
			TQry.DegCheckData =new TransStrategyClass.DegTransMethod(CheckData);
			TQry.DegMakePackage =new TransStrategyClass.DegTransMethod(MakePackage);
			TQry.DegShowRecvMsg =new TransStrategyClass.DegTransMethod(showRecvMsg);
			TQry.Submit();
			// Ends the worker thread once the whole transaction, including the display step, has
			// finished.
			Thread.CurrentThread.Abort();
		}
        /// <summary>
        /// 给链表TQry.CsDataImportObj.LinkMsgInfo赋值
        /// </summary>
        private bool FillMsgInfo()
        {
            int index = TQry.CsDataImportObj.iRecordCounts;
            structMsgInfo[] MsgInfoData = new structMsgInfo[index]; 
            TQry.CsDataImportObj.MoveFirst();   
            try
            {
                while (!TQry.CsDataImportObj.IsEof())
                {
                    // The array slot is the cursor's current record number, so a number outside 0
                    // to iRecordCounts−1 throws an exception and leads to false.
                    MsgInfoData[TQry.CsDataImportObj.iCurRecordNo] = new structMsgInfo();
                    // int.Parse throws on an empty or non-numeric flag, and the catch returns
                    // false. Items already added stay in MsgInfoLink.
                    MsgInfoData[TQry.CsDataImportObj.iCurRecordNo].iMsgRead =int.Parse(TQry.CsDataImportObj.GetFieldByName("NoticeFlag"));
                    MsgInfoData[TQry.CsDataImportObj.iCurRecordNo].sMsgInfoCaption= TQry.CsDataImportObj.GetFieldByName("NoticeMsg");
                    // TimeStab serves as the notice id, and RetMessageIsRead uses the same value
                    // to find the row to update.
                    MsgInfoData[TQry.CsDataImportObj.iCurRecordNo].sMsgInfoId = TQry.CsDataImportObj.GetFieldByName("TimeStab");
                    MsgInfoData[TQry.CsDataImportObj.iCurRecordNo].sMsgInfoTitle = TQry.CsDataImportObj.GetFieldByName("NoticeTitle");
                    if (TQry.CsDataImportObj.GetFieldByName("NoticeFlag") == "1")
                    {
                        MsgInfoLink.LinkMessage.AddLast(MsgInfoData[TQry.CsDataImportObj.iCurRecordNo]);
                    }
                    else
                    {
                        MsgInfoLink.LinkMessage.AddFirst(MsgInfoData[TQry.CsDataImportObj.iCurRecordNo]);
                    }
                    TQry.CsDataImportObj.MoveNext();
                }                
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }   
        }
        private bool showMsg()
        {
            //不处理
            return true;
        }
        /// <summary>
        /// 已阅标识
        /// </summary>
        /// <param name="CurMsgId">标题名</param>
        /// <param name="IsRead">读取状态</param>
        public int RetMessageIsRead(string CurMsgId, bool IsRead)
        {
            if (IsRead)
            {
                string sql = "update " + DataBaseObj.sTableName + " set NoticeFlag = '1' where TimeStab='" + (CurMsgId ?? "").Replace("'", "''") + "'";
                bool Ret = DataBaseObj.ExecuteSQL(sql);
                if (Ret == false)
                {
                    return -1;
                }
            }
            return 0;
        }
        /// <summary>
        /// Returns at once; the query, storing and display all run on the new thread.
        /// </summary>
        public void StartInfoSevice()
        {
            ee = new Thread(new ThreadStart(Submit));
            ee.Start(); 
        }
	}
}
