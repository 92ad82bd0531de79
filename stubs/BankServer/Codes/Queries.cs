// Stand-in for the bank's server: balance and detail queries on accounts (030_OtherQuery and the
// query screens built on FrmQryAcctInherit). Each answers rows computed from the accounts and their
// journals; the column order is the code's HEAD in the client's data/s_interface.ini.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BankServer.Codes
{
    public static class QueryCodes
    {
        /// <summary>
        /// CQRA11 账户交易明细. Request: Db* (/ap/Cmp/DbProv, DbAccNo, DbCur), /ap/Corp/StartDate,
        /// EndDate, /ap/Corp/LastJrnNo (only entries after it; empty from the start). Rows: the
        /// account's entries in the range, oldest first,
        /// HEAD TrDate|TrTime|JrnNo|DrCrFlag|Amt|Bal|CpAccNo|CpAccName|CpBankName|Abstract|Postscript|.
        /// </summary>
        [TransCode("CQRA11")]
        static void AccountDetail(Trans t)
        {
            Account a = DbAccount(t);
            string start, end;
            if (a == null || !Dates(t, out start, out end))
                return;
            string last = t.Req["/ap/Corp/LastJrnNo"];
            t.Rows(a.Journal
                .Where(e => InRange(e, start, end) && (last == "" || string.CompareOrdinal(e.JrnNo, last) > 0))
                .Select(e => new[] { e.Date, e.Time, e.JrnNo, DrCr(e), Reply.Money(e.Amt), Reply.Money(e.Bal),
                    e.CpAccNo, e.CpName, e.CpBank, e.Abstract, e.Postscript }).ToList());
        }

        /// <summary>
        /// CQRA29 归集账户余额 (pooled balances). Request: Db*. Rows: the account itself, then each
        /// account pooled into it, HEAD Prov|AccNo|AccName|Cur|SelfBal|SelfUpBal|UpAccNo|
        /// (SelfBal its own balance, SelfUpBal the part held up in the pooling account).
        /// </summary>
        [TransCode("CQRA29")]
        static void PooledBalances(Trans t)
        {
            Account a = DbAccount(t);
            if (a == null)
                return;
            List<Account> list = new List<Account> { a };
            list.AddRange(a.Corp.Accounts.Where(m => m.UpAccNo == a.AccNo && m.Cur == a.Cur));
            t.Rows(list.Select(m => new[] { m.Prov, m.AccNo, m.Name, m.Cur, Reply.Money(m.Bal), Reply.Money(m.UpBal), m.UpAccNo }).ToList());
        }

        /// <summary>
        /// CQRA30 往来账户明细 (unit payment-account detail: the account's dealings within its
        /// pooling group). Request: Db*, /ap/Corp/StartDate, EndDate, /ap/Cmp/StartTime (number of
        /// rows to skip, "0" from the start). Rows: the account's entries in the range whose
        /// counterparty is its pooling account or an account pooled into it,
        /// HEAD TrDate|JrnNo|DrCrFlag|Amt|Bal|CpAccNo|CpAccName|Abstract|.
        /// </summary>
        [TransCode("CQRA30")]
        static void GroupDetail(Trans t)
        {
            Account a = DbAccount(t);
            string start, end;
            if (a == null || !Dates(t, out start, out end))
                return;
            int skip;
            int.TryParse(t.Req["/ap/Cmp/StartTime"], out skip);
            HashSet<string> group = new HashSet<string>(a.Corp.Accounts
                .Where(m => m.UpAccNo == a.AccNo || m.AccNo == a.UpAccNo).Select(m => m.AccNo));
            t.Rows(a.Journal
                .Where(e => InRange(e, start, end) && group.Contains(e.CpAccNo))
                .Skip(Math.Max(skip, 0))
                .Select(e => new[] { e.Date, e.JrnNo, DrCr(e), Reply.Money(e.Amt), Reply.Money(e.Bal), e.CpAccNo, e.CpName, e.Abstract }).ToList());
        }

        /// <summary>
        /// CQRA33 授信额度使用明细 (credit-line usage). Request: Db*, /ap/Corp/StartDate, EndDate,
        /// /ap/Corp/CrdCode (empty for any). Fails when the account has no credit line. Rows: per
        /// entry in the range the line and its use after it,
        /// HEAD TrDate|JrnNo|CrdCode|CrdLmt|DrCrFlag|Amt|Bal|UsedLmt|AvaLmt|Abstract|
        /// (UsedLmt = the overdrawn part of Bal, AvaLmt = CrdLmt - UsedLmt).
        /// </summary>
        [TransCode("CQRA33")]
        static void CreditDetail(Trans t)
        {
            Account a = DbAccount(t);
            string start, end;
            if (a == null || !Dates(t, out start, out end))
                return;
            string code = t.Req["/ap/Corp/CrdCode"];
            if (a.CrdCode == "")
            {
                t.Rep.Fail("E205", "该账户未开立授信额度", a.AccNo);
                return;
            }
            if (code != "" && code != a.CrdCode)
            {
                t.Rows(new List<string[]>());
                return;
            }
            t.Rows(a.Journal.Where(e => InRange(e, start, end)).Select(e =>
            {
                decimal used = e.Bal < 0 ? -e.Bal : 0;
                return new[] { e.Date, e.JrnNo, a.CrdCode, Reply.Money(a.CrdLmt), DrCr(e), Reply.Money(e.Amt),
                    Reply.Money(e.Bal), Reply.Money(used), Reply.Money(a.CrdLmt - used), e.Abstract };
            }).ToList());
        }

        /// <summary>
        /// The queried account (Db*) of the requesting corporation, which the operator may use;
        /// otherwise the reply fails and null is returned.
        /// </summary>
        public static Account DbAccount(Trans t)
        {
            string accNo = t.Req.AccNo("/ap/Cmp/DbAccNo");
            if (accNo == "")
            {
                t.Rep.Fail("E201", "请选择账户", "/ap/Cmp/DbAccNo 为空");
                return null;
            }
            Account a = Bank.FindAccount(t.Corp, t.Req["/ap/Cmp/DbProv"], accNo, t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
            {
                t.Rep.Fail("E202", "账户不存在", string.Format("省市 {0} 账号 {1} 币种 {2}", t.Req["/ap/Cmp/DbProv"], accNo, t.Req["/ap/Cmp/DbCur"]));
                return null;
            }
            if (!t.Op.Accounts.Contains(a))
            {
                t.Rep.Fail("E203", "操作员无权使用该账户", accNo);
                return null;
            }
            return a;
        }

        /// <summary>/ap/Corp/StartDate and EndDate (yyyyMMdd); the reply fails when the range is wrong.</summary>
        public static bool Dates(Trans t, out string start, out string end)
        {
            start = t.Req["/ap/Corp/StartDate"];
            end = t.Req["/ap/Corp/EndDate"];
            DateTime d;
            if (!DateTime.TryParseExact(start, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d)
                || !DateTime.TryParseExact(end, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d))
            {
                t.Rep.Fail("E204", "起止日期格式错误", "StartDate " + start + " EndDate " + end);
                return false;
            }
            if (string.CompareOrdinal(start, end) > 0)
            {
                t.Rep.Fail("E204", "起始日期不能大于终止日期", "StartDate " + start + " EndDate " + end);
                return false;
            }
            return true;
        }

        private static bool InRange(Entry e, string start, string end)
        {
            return string.CompareOrdinal(e.Date, start) >= 0 && string.CompareOrdinal(e.Date, end) <= 0;
        }

        private static string DrCr(Entry e)
        {
            return e.DrCr == "D" ? "借" : "贷";
        }
    }
}
