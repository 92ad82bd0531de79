// Stand-in for the bank's server: multi-level ledgers (多级账簿, "logical accounts", 025_LogicAcct).
// A ledger is a logical sub-account of an account with its own balance, journal and payment
// limits; the ledgers of an account share its money, so moving funds between them changes no
// account balance. State is built per Bank from the seed's <ledgers> elements.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer.Codes
{
    public static class LedgerCodes
    {
        public class Ledger
        {
            public Account Acct;
            public string LogAccNo, Name, GroupNo, GroupName;
            public decimal Bal;
            /// <summary>支付限额: control flag, extra-payment flag (1 allowed), single, day, month and
            /// irregular-period limits (0 none), the period from StrDat to EndDat (00000000 none).</summary>
            public string WdcInd = "2", AddInd = "0", StrDat = "00000000", EndDat = "00000000";
            public decimal CshLmt, DayLmt, MthLmt, NonLmt;
            public List<LedgerEntry> Journal = new List<LedgerEntry>();
        }

        /// <summary>账簿明细: one posting on one ledger; CpLogAccNo is the other ledger of a transfer.</summary>
        public class LedgerEntry
        {
            public string JrnNo, Date, Time, DrCr, CpLogAccNo, CpLogAccName, Abstract, Postscript;
            public decimal Amt, Bal;
        }

        private static readonly Dictionary<Bank, List<Ledger>> states = new Dictionary<Bank, List<Ledger>>();

        /// <summary>The bank's ledgers, read from the seed on first use.</summary>
        public static List<Ledger> All(Bank bank)
        {
            List<Ledger> list;
            if (!states.TryGetValue(bank, out list))
            {
                list = Load(bank);
                states[bank] = list;
            }
            return list;
        }

        /// <summary>
        /// The operator's ledgers for the login (CQLO00): a file for the client's DataPool
        /// "OperLogAccObj", HEAD of [OperLogAccObj] Prov|AccNo|Cur|LogAccNo|LogAccName|GroupNo|GroupName|.
        /// </summary>
        public static string LoginFile(Trans t)
        {
            List<Account> accts = t.Op.Accounts.ToList();
            List<string[]> rows = All(t.Bank).Where(l => accts.Contains(l.Acct)).Select(l => new[] {
                l.Acct.Prov, l.Acct.AccNo, l.Acct.Cur, l.LogAccNo, l.Name, l.GroupNo, l.GroupName }).ToList();
            return t.PutFile("OperLogAccObj", Reply.Mfs(rows, "\r\n"), false);
        }

        /// <summary>
        /// CFRA01 调整多级账簿余额 (move funds from one ledger of an account to another). Request:
        /// Db*, /ap/Cmp/DbLogAccNo, /ap/Cmp/CrProv, CrAccNo, CrCur (the same account), CrLogAccNo,
        /// /ap/Amt, /ap/Corp/Postscript, /ap/Channel/OrgDate (yyyyMMdd, not after today). Fails when a
        /// ledger is unknown, both are the same, the amount is not positive or the debit ledger's
        /// balance is short; else both ledgers are posted (abstract 账簿调整) and the reply carries
        /// /ap/Cmp/DbLogAccBal, CrLogAccBal (the balances after).
        /// </summary>
        [TransCode("CFRA01")]
        static void Adjust(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            if (t.Req.AccNo("/ap/Cmp/CrAccNo") != a.AccNo)
            {
                t.Rep.Fail("E402", "借贷方账簿必须属于同一账户", "DbAccNo " + a.AccNo + " CrAccNo " + t.Req["/ap/Cmp/CrAccNo"]);
                return;
            }
            Ledger db = Find(t, a, t.Req["/ap/Cmp/DbLogAccNo"]);
            Ledger cr = db == null ? null : Find(t, a, t.Req["/ap/Cmp/CrLogAccNo"]);
            if (cr == null)
                return;
            if (db == cr)
            {
                t.Rep.Fail("E403", "借方账簿不能与贷方账簿相同", db.LogAccNo);
                return;
            }
            decimal amt;
            if (!decimal.TryParse(t.Req["/ap/Amt"], NumberStyles.Number, CultureInfo.InvariantCulture, out amt) || amt <= 0)
            {
                t.Rep.Fail("E404", "金额必须大于零", "Amt " + t.Req["/ap/Amt"]);
                return;
            }
            string orgDate = t.Req["/ap/Channel/OrgDate"];
            DateTime d;
            if (orgDate != "" && (!DateTime.TryParseExact(orgDate, "yyyyMMdd", null, DateTimeStyles.None, out d) || d > DateTime.Today))
            {
                t.Rep.Fail("E405", "交易日期不允许比当前日期大", "OrgDate " + orgDate);
                return;
            }
            if (db.Bal < amt)
            {
                t.Rep.Fail("E406", "借方账簿余额不足", string.Format("账簿 {0} 余额 {1} 金额 {2}", db.LogAccNo, Reply.Money(db.Bal), Reply.Money(amt)));
                return;
            }
            DateTime now = DateTime.Now;
            string note = t.Req["/ap/Corp/Postscript"];
            db.Bal -= amt;
            AddEntry(t.Bank.NextSerial(), db, now.ToString("yyyyMMdd"), now.ToString("HHmmss"), "D", amt, cr, "账簿调整", note);
            cr.Bal += amt;
            AddEntry(t.Bank.NextSerial(), cr, now.ToString("yyyyMMdd"), now.ToString("HHmmss"), "C", amt, db, "账簿调整", note);
            t.Rep.Set("/ap/Cmp/DbLogAccBal", Reply.Money(db.Bal));
            t.Rep.Set("/ap/Cmp/CrLogAccBal", Reply.Money(cr.Bal));
        }

        /// <summary>
        /// CQRA14 账簿明细. Request: Db*, /ap/Corp/StartDate, EndDate, /ap/Cmp/DbLogAccNo and
        /// EndLogAccNo (the ledger range; empty EndLogAccNo = DbLogAccNo). Rows, always as a result
        /// file (the client reads only the file): the postings in the date range on the account's
        /// ledgers in the range, by ledger then date,
        /// HEAD LogAccNo|LogAccName|TrDate|TrTime|JrnNo|DrCrFlag|Amt|Bal|CpLogAccNo|CpLogAccName|Abstract|Postscript|.
        /// </summary>
        [TransCode("CQRA14")]
        static void Detail(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            string start, end;
            if (a == null || !QueryCodes.Dates(t, out start, out end))
                return;
            string from = t.Req["/ap/Cmp/DbLogAccNo"], to = t.Req["/ap/Cmp/EndLogAccNo"];
            if (from == "")
            {
                t.Rep.Fail("E401", "请选择账簿", "/ap/Cmp/DbLogAccNo 为空");
                return;
            }
            if (to == "")
                to = from;
            List<Ledger> range = All(t.Bank).Where(l => l.Acct == a
                && string.CompareOrdinal(l.LogAccNo, from) >= 0 && string.CompareOrdinal(l.LogAccNo, to) <= 0).ToList();
            if (range.Count == 0)
            {
                t.Rep.Fail("E401", "账簿不存在", string.Format("账号 {0} 账簿 {1}-{2}", a.AccNo, from, to));
                return;
            }
            t.Rows(range.OrderBy(l => l.LogAccNo, StringComparer.Ordinal).SelectMany(l => l.Journal
                .Where(e => string.CompareOrdinal(e.Date, start) >= 0 && string.CompareOrdinal(e.Date, end) <= 0)
                .Select(e => new[] { l.LogAccNo, l.Name, e.Date, e.Time, e.JrnNo, e.DrCr == "D" ? "借" : "贷",
                    Reply.Money(e.Amt), Reply.Money(e.Bal), e.CpLogAccNo, e.CpLogAccName, e.Abstract, e.Postscript })).ToList(), true);
        }

        /// <summary>
        /// CQRA20 账簿余额. Request: Db* where a /ap/Cmp/DbAccNo holds the account, 10 spaces and
        /// the ledger number (the form sends DbAccNo twice: the account alone, then with the
        /// ledger). One row, HEAD DbLogAccNo|DbLogAccName|Bal|AvailBal|AbisRespCode|
        /// (AvailBal = Bal: a ledger has no overdraft; AbisRespCode is filled in by the client).
        /// </summary>
        [TransCode("CQRA20")]
        static void Balance(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            Ledger l = a == null ? null : Find(t, a, LogAccNo(t));
            if (l == null)
                return;
            t.Rows(new List<string[]> { new[] { l.LogAccNo, l.Name, Reply.Money(l.Bal), Reply.Money(l.Bal), "" } });
        }

        /// <summary>
        /// CQRA34 账簿支付限额 (query). Request as CQRA20. One row,
        /// HEAD DbLogAccNo|DbLogAccName|WDCIND|ADDIND|CSHLMT|DAYLMT|MTHLMT|NONLMT|STRDAT|ENDDAT|AbisRespCode|
        /// (limits 0 = none; dates yyyyMMdd or 00000000).
        /// </summary>
        [TransCode("CQRA34")]
        static void Limits(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            Ledger l = a == null ? null : Find(t, a, LogAccNo(t));
            if (l == null)
                return;
            t.Rows(new List<string[]> { new[] { l.LogAccNo, l.Name, l.WdcInd, l.AddInd, Reply.Money(l.CshLmt), Reply.Money(l.DayLmt),
                Reply.Money(l.MthLmt), Reply.Money(l.NonLmt), l.StrDat, l.EndDat, "" } });
        }

        /// <summary>
        /// CFRA02 修改账簿支付限额. Request: the ledger as in CQRA20, /ap/Corp/LmtInd1, SglPayLmt,
        /// /ap/Acc/ValDayLmt, ValMonthLmt, ValUDLmt (irregular-period limit), /ap/Cmp/JunPayInd
        /// (1 extra payment allowed), /ap/Corp/StartDate, EndDate (the period, 00000000 none).
        /// Fails on a negative or unreadable limit, a day limit under the single one, a month limit
        /// under the day one (a 0 limit is none and skips the comparison) or a period that ends
        /// before it starts; else the ledger's limits are replaced.
        /// </summary>
        [TransCode("CFRA02")]
        static void SetLimits(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            Ledger l = a == null ? null : Find(t, a, LogAccNo(t));
            if (l == null)
                return;
            decimal sgl, day, month, period;
            if (!Amount(t, "/ap/Corp/SglPayLmt", out sgl) || !Amount(t, "/ap/Acc/ValDayLmt", out day)
                || !Amount(t, "/ap/Acc/ValMonthLmt", out month) || !Amount(t, "/ap/Acc/ValUDLmt", out period))
                return;
            if (day != 0 && day < sgl)
            {
                t.Rep.Fail("E408", "单日限额必须大于单笔限额", "SglPayLmt " + sgl + " ValDayLmt " + day);
                return;
            }
            if (month != 0 && month < day)
            {
                t.Rep.Fail("E408", "月限额必须大于单日限额", "ValDayLmt " + day + " ValMonthLmt " + month);
                return;
            }
            string start = Date(t.Req["/ap/Corp/StartDate"]), end = Date(t.Req["/ap/Corp/EndDate"]);
            if (start == null || end == null || (start != "00000000" && end != "00000000" && string.CompareOrdinal(start, end) > 0))
            {
                t.Rep.Fail("E409", "不定期限额的起止日期错误", "StartDate " + t.Req["/ap/Corp/StartDate"] + " EndDate " + t.Req["/ap/Corp/EndDate"]);
                return;
            }
            l.CshLmt = sgl;
            l.DayLmt = day;
            l.MthLmt = month;
            l.NonLmt = period;
            l.StrDat = start;
            l.EndDat = end;
            l.AddInd = t.Req["/ap/Cmp/JunPayInd"] == "1" ? "1" : "0";
        }

        /// <summary>The ledger number: the part after the spaces of a /ap/Cmp/DbAccNo that holds one.</summary>
        private static string LogAccNo(Trans t)
        {
            foreach (string v in t.Req.All("/ap/Cmp/DbAccNo"))
            {
                int i = v.IndexOf(' ');
                if (i > 0)
                    return v.Substring(i).Trim();
            }
            return "";
        }

        /// <summary>The account's ledger logAccNo; otherwise the reply fails and null is returned.</summary>
        private static Ledger Find(Trans t, Account a, string logAccNo)
        {
            if (logAccNo == "")
            {
                t.Rep.Fail("E401", "请选择账簿", "账号 " + a.AccNo);
                return null;
            }
            Ledger l = All(t.Bank).FirstOrDefault(x => x.Acct == a && x.LogAccNo == logAccNo);
            if (l == null)
                t.Rep.Fail("E401", "账簿不存在", "账号 " + a.AccNo + " 账簿 " + logAccNo);
            return l;
        }

        private static bool Amount(Trans t, string path, out decimal v)
        {
            if (decimal.TryParse(t.Req[path], NumberStyles.Number, CultureInfo.InvariantCulture, out v) && v >= 0)
                return true;
            t.Rep.Fail("E407", "限额金额错误", path + " " + t.Req[path]);
            return false;
        }

        /// <summary>A date yyyyMMdd, or 00000000 for none (also for empty); null when unreadable.</summary>
        private static string Date(string s)
        {
            DateTime d;
            if (s == "" || s == "00000000")
                return "00000000";
            return DateTime.TryParseExact(s, "yyyyMMdd", null, DateTimeStyles.None, out d) ? s : null;
        }

        private static void AddEntry(string jrnNo, Ledger l, string date, string time, string drCr, decimal amt, Ledger cp, string abstr, string note)
        {
            l.Journal.Add(new LedgerEntry
            {
                JrnNo = jrnNo, Date = date, Time = time, DrCr = drCr, Amt = amt, Bal = l.Bal,
                CpLogAccNo = cp == null ? "" : cp.LogAccNo, CpLogAccName = cp == null ? "" : cp.Name, Abstract = abstr, Postscript = note ?? ""
            });
        }

        #region 种子
        /// <summary>
        /// Reads &lt;ledgers corp=".."&gt;&lt;ledger accno logaccno name groupno groupname bal (limits)&gt;&lt;entry/&gt;
        /// (see seed.xml). An entry whose cplogaccno is another ledger of the same account posts the
        /// other leg there too; balances after each entry are worked back from bal.
        /// </summary>
        private static List<Ledger> Load(Bank bank)
        {
            List<Ledger> list = new List<Ledger>();
            List<Tuple<Ledger, LedgerEntry>> seeded = new List<Tuple<Ledger, LedgerEntry>>();
            foreach (XmlElement g in bank.Seed.SelectNodes("ledgers"))
            {
                Corp corp = bank.FindCorp(g.GetAttribute("corp"));
                if (corp == null)
                    continue;
                foreach (XmlElement e in g.SelectNodes("ledger"))
                {
                    Account a = corp.Accounts.FirstOrDefault(x => x.AccNo == e.GetAttribute("accno"));
                    if (a == null)
                        continue;
                    list.Add(new Ledger
                    {
                        Acct = a, LogAccNo = e.GetAttribute("logaccno"), Name = e.GetAttribute("name"),
                        GroupNo = e.GetAttribute("groupno"), GroupName = e.GetAttribute("groupname"), Bal = Dec(e, "bal"),
                        WdcInd = Attr(e, "wdcind", "2"), AddInd = Attr(e, "addind", "0"), CshLmt = Dec(e, "cshlmt"),
                        DayLmt = Dec(e, "daylmt"), MthLmt = Dec(e, "mthlmt"), NonLmt = Dec(e, "nonlmt"),
                        StrDat = Attr(e, "strdat", "00000000"), EndDat = Attr(e, "enddat", "00000000")
                    });
                }
                foreach (XmlElement e in g.SelectNodes("ledger"))
                {
                    Ledger l = list.FirstOrDefault(x => x.Acct.AccNo == e.GetAttribute("accno") && x.LogAccNo == e.GetAttribute("logaccno"));
                    if (l == null)
                        continue;
                    foreach (XmlElement n in e.SelectNodes("entry"))
                    {
                        string date = DateTime.Today.AddDays(-int.Parse(Attr(n, "daysago", "0"))).ToString("yyyyMMdd");
                        Ledger cp = list.FirstOrDefault(x => x.Acct == l.Acct && x.LogAccNo == n.GetAttribute("cplogaccno"));
                        LedgerEntry en = new LedgerEntry
                        {
                            Date = date, Time = Attr(n, "time", "100000"), DrCr = n.GetAttribute("drcr"), Amt = Dec(n, "amt"),
                            CpLogAccNo = cp == null ? "" : cp.LogAccNo, CpLogAccName = cp == null ? "" : cp.Name,
                            Abstract = n.GetAttribute("abstract"), Postscript = n.GetAttribute("postscript")
                        };
                        seeded.Add(Tuple.Create(l, en));
                        if (cp != null)
                            seeded.Add(Tuple.Create(cp, new LedgerEntry
                            {
                                Date = en.Date, Time = en.Time, DrCr = en.DrCr == "D" ? "C" : "D", Amt = en.Amt,
                                CpLogAccNo = l.LogAccNo, CpLogAccName = l.Name, Abstract = en.Abstract, Postscript = en.Postscript
                            }));
                    }
                }
            }
            foreach (Tuple<Ledger, LedgerEntry> s in seeded.OrderBy(s => s.Item2.Date + s.Item2.Time, StringComparer.Ordinal))
            {
                s.Item2.JrnNo = bank.NextSerial();
                s.Item1.Journal.Add(s.Item2);
            }
            foreach (Ledger l in list)
            {
                decimal bal = l.Bal;
                for (int i = l.Journal.Count - 1; i >= 0; i--)
                {
                    l.Journal[i].Bal = bal;
                    bal += l.Journal[i].DrCr == "D" ? l.Journal[i].Amt : -l.Journal[i].Amt;
                }
            }
            return list;
        }

        private static string Attr(XmlElement e, string name, string dflt)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name).Trim() : dflt;
        }

        private static decimal Dec(XmlElement e, string name)
        {
            return decimal.Parse(Attr(e, name, "0"), CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
