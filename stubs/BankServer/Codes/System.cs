// Stand-in for the bank's server: system codes (heartbeat, login and its parameter files, bank
// notices). Operator maintenance (CQLO01/02/03/06, CMLO01..07) belongs here too.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BankServer.Codes
{
    public static class SystemCodes
    {
        /// <summary>TEST: heartbeat; any framed reply is success.</summary>
        [TransCode("TEST", NeedOperator = false)]
        static void Test(Trans t)
        {
        }

        /// <summary>
        /// CQLO00 登录 (the client's login; the code is ours, in the C?LO operator scheme).
        /// Request: /ap/CorpNo, /ap/OpNo, /ap/Cme/OpPwd. A wrong corporation, operator or password
        /// fails with RespInfo for the user. Success answers /ap/AuthNo, /ap/Cme/OpName,
        /// /ap/Cme/CorpName, /ap/Cme/OpRights (menu ids, '|' after each), /ap/Cme/CorpRight,
        /// /ap/Cme/CtrlTY, and the names of three parameter files made now for the file port
        /// (named kind.corp_op, so each login replaces the operator's previous ones):
        /// /ap/Cmp/AcctFileName (the operator's accounts, HEAD of [AcctObj] in s_interface.ini),
        /// /ap/Cmp/DictFileName (code tables, lines "table|code|text") and /ap/Cmp/TransFileName
        /// (transaction attributes, HEAD of [TransAttribute]); one record per line.
        /// </summary>
        [TransCode("CQLO00", NeedOperator = false)]
        static void Login(Trans t)
        {
            string pwd = t.Req["/ap/Cme/OpPwd"];
            if (t.Corp == null)
            {
                t.Rep.Fail("E101", "企业客户号不存在", "企业客户号 " + t.Req.CorpNo);
                return;
            }
            if (t.Op == null || t.Op.Password != pwd)
            {
                t.Rep.Fail("E102", "操作员号或密码错误", "企业客户号 " + t.Req.CorpNo + " 操作员号 " + t.Req.OpNo);
                return;
            }
            Operator op = t.Op;
            t.Rep.Set("/ap/AuthNo", op.AuthNo);
            t.Rep.Set("/ap/Cme/OpName", op.Name);
            t.Rep.Set("/ap/Cme/CorpName", t.Corp.Name);
            t.Rep.Set("/ap/Cme/OpRights", Join(op.Rights));
            t.Rep.Set("/ap/Cme/CorpRight", Join(t.Corp.Rights));
            t.Rep.Set("/ap/Cme/CtrlTY", t.Corp.CtrlTY);

            List<string[]> accts = op.Accounts.Select(a => new[] {
                a.Prov, a.AccNo, a.Type, a.Cur, a.Name, a.GroupNo, a.GroupName, a.OptLevel, "0",
                a.IsPooling ? "1" : "0", a.OpenBank }).ToList();
            t.Rep.Set("/ap/Cmp/AcctFileName", t.PutFile("AcctObj", Reply.Mfs(accts, "\r\n"), false));
            // 代理业务子账号 (the client's substituteAcct list, HEAD of [substituteAcct]; Codes/Agency.cs).
            t.Rep.Set("/ap/Cmp/SubAcctFileName", t.PutFile("substituteAcct", Reply.Mfs(AgencyCodes.SubstituteAccounts(t), "\r\n"), false));

            StringBuilder dict = new StringBuilder();
            foreach (KeyValuePair<int, List<KeyValuePair<string, string>>> d in t.Bank.Dicts)
            {
                foreach (KeyValuePair<string, string> item in d.Value)
                    dict.Append(d.Key).Append('|').Append(item.Key).Append('|').Append(item.Value).Append("\r\n");
            }
            t.Rep.Set("/ap/Cmp/DictFileName", t.PutFile("DictDataObj", dict.ToString(), false));

            List<string[]> trans = t.Bank.TransAttrs.Select(a => new[] {
                a.Code, a.Name, a.BatchFlag, a.ReportName, a.Mask, a.OptLevel, a.GathType, a.AccType, a.GroupFlag }).ToList();
            t.Rep.Set("/ap/Cmp/TransFileName", t.PutFile("TransAttribute", Reply.Mfs(trans, "\r\n"), false));

            // Further DataPool objects (e.g. 014's "ForeignBank"): each <poolfile key=".." corp="..">
            // of the seed for this corporation as a file of its <row>s, named in
            // /ap/Cmp/PoolFileNames as "key:file|"; the client loads it with the head [key].
            StringBuilder pool = new StringBuilder();
            foreach (System.Xml.XmlElement f in t.Bank.Seed.SelectNodes("poolfile[@corp='" + t.Corp.No + "']"))
            {
                string rows = string.Concat(f.SelectNodes("row").Cast<System.Xml.XmlElement>().Select(r => r.InnerText.Trim() + "\r\n"));
                pool.Append(f.GetAttribute("key")).Append(':').Append(t.PutFile(f.GetAttribute("key"), rows, false)).Append('|');
            }
            // 操作员的账簿 "OperLogAccObj" (the ledger screens' lists, Codes/Ledgers.cs)
            pool.Append("OperLogAccObj:").Append(LedgerCodes.LoginFile(t)).Append('|');
            t.Rep.Set("/ap/Cmp/PoolFileNames", pool.ToString());
            // 操作员与账簿 (the operator screens' lists, Codes/Operators.cs)
            OperatorCodes.LoginFiles(t);
            t.Rep.Set("/ap/RespInfo", "登录成功");
        }

        /// <summary>
        /// CQLC01 银行公告 (notices). Request: /ap/Corp/StartDate, /ap/Corp/EndDate (yyyyMMdd),
        /// /ap/Cme/NoticeId (the last TimeStab the client holds, or empty). Rows: the notices to
        /// all corporations and to the requesting one dated in the range and newer than NoticeId,
        /// HEAD TimeStab|CorpNo|NoticeDate|NoticeTitle|NoticeMsg|NoticeFlag| (NoticeFlag 0 unread).
        /// </summary>
        [TransCode("CQLC01")]
        static void Notices(Trans t)
        {
            string start = t.Req["/ap/Corp/StartDate"], end = t.Req["/ap/Corp/EndDate"], last = t.Req["/ap/Cme/NoticeId"];
            if (end == "")
                end = DateTime.Today.ToString("yyyyMMdd");
            List<string[]> rows = t.Bank.Notices
                .Where(n => (n.CorpNo == "" || n.CorpNo == t.Corp.No)
                    && string.CompareOrdinal(n.Date, start) >= 0 && string.CompareOrdinal(n.Date, end) <= 0
                    && (last == "" || string.CompareOrdinal(n.TimeStab, last) > 0))
                .OrderBy(n => n.TimeStab)
                .Select(n => new[] { n.TimeStab, t.Corp.No, n.Date, n.Title, n.Msg, "0" }).ToList();
            t.Rows(rows);
        }

        private static string Join(List<string> ids)
        {
            return ids.Count == 0 ? "" : string.Join("|", ids) + "|";
        }
    }
}
