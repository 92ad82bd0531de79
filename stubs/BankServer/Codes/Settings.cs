// Stand-in for the bank's server: account settings (012_FinanceDataManage): payment limits
// (CQRA03/CMRA00), pooling (sweep) parameters (CQRA05/CMRA04) and a payer's permitted payees
// (CMLA02). The state is built per Bank from the seed's <settings> elements and kept here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace BankServer.Codes
{
    public static class SettingsCodes
    {
        /// <summary>支付限额: one setting of an account's limits, made on SetDate (yyyyMMdd).</summary>
        class PayLimit
        {
            public string SetDate, StartDate = "", EndDate = "";
            public Dictionary<string, decimal> Amt = LimitNodes.ToDictionary(n => n, n => 0m);
        }

        /// <summary>指定收款方 of a payer account (key: type, province, account, currency).</summary>
        class Payee
        {
            public string AccType, Prov, AccNo, Cur, Name, BankNo, BankName;

            public string Key
            {
                get { return AccType + "|" + Prov + "|" + AccNo + "|" + Cur; }
            }
        }

        class State
        {
            /// <summary>Each account's limit settings, oldest first; the last is in force.</summary>
            public Dictionary<Account, List<PayLimit>> Limits = new Dictionary<Account, List<PayLimit>>();
            /// <summary>Pooling parameters of a pooled account, by /ap/Corp node name (PmtHd too).</summary>
            public Dictionary<Account, Dictionary<string, string>> Gath = new Dictionary<Account, Dictionary<string, string>>();
            public Dictionary<Account, List<Payee>> Payees = new Dictionary<Account, List<Payee>>();
        }

        /// <summary>The limit nodes under /ap/Corp, in the order of the rows of CQRA03.</summary>
        static readonly string[] LimitNodes = {
            "SglPayLmt", "SglCashLmt", "DayPayLmt", "DayCashLmt", "MonPayLmt", "MonCashLmt", "AperPayLmt", "AperCashLmt" };

        /// <summary>The pooling parameter nodes under /ap/Corp that CQRA05 answers (seed attributes: lower case).</summary>
        static readonly string[] GathNodes = {
            "SweepMode", "AgtLonInd", "IntType", "IntDisFlag", "EndDate", "ExLmt", "BatSwpTyp", "SweepCyc", "SweepWay",
            "SweepDate", "SwpPct", "SwpUnt", "TopSwpLmt", "TopSwpInd", "OvdProcPri", "NovInd", "UptLmtInd", "RevSweepFlag",
            "UpRate", "HighLimit", "LowLimit", "DownRate" };

        static readonly ConditionalWeakTable<Bank, State> states = new ConditionalWeakTable<Bank, State>();

        static State Of(Bank bank)
        {
            return states.GetValue(bank, Load);
        }

        static State Load(Bank bank)
        {
            State s = new State();
            foreach (XmlElement set in bank.Seed.SelectNodes("settings"))
            {
                Corp corp = bank.FindCorp(set.GetAttribute("corp"));
                if (corp == null)
                    continue;
                foreach (XmlElement e in set.SelectNodes("paylimit"))
                {
                    Account a = Find(corp, e);
                    PayLimit l = new PayLimit
                    {
                        SetDate = DateTime.Today.AddDays(-int.Parse(Attr(e, "daysago", "0"))).ToString("yyyyMMdd"),
                        StartDate = Attr(e, "startdate"), EndDate = Attr(e, "enddate")
                    };
                    foreach (string n in LimitNodes)
                        l.Amt[n] = decimal.Parse(Attr(e, n.ToLowerInvariant(), "0"), CultureInfo.InvariantCulture);
                    LimitsOf(s, a).Add(l);
                }
                foreach (XmlElement e in set.SelectNodes("gathset"))
                {
                    Dictionary<string, string> p = GathNodes.ToDictionary(n => n, n => Attr(e, n.ToLowerInvariant()));
                    p["PmtHd"] = Attr(e, "pmthd");
                    s.Gath[Find(corp, e)] = p;
                }
                foreach (XmlElement e in set.SelectNodes("payee"))
                {
                    PayeesOf(s, Find(corp, e)).Add(new Payee
                    {
                        AccType = Attr(e, "acctype", "1"), Prov = Attr(e, "crprov"), AccNo = Attr(e, "craccno"), Cur = Attr(e, "crcur"),
                        Name = Attr(e, "crname"), BankNo = Attr(e, "crbankno"), BankName = Attr(e, "crbankname")
                    });
                }
            }
            foreach (List<PayLimit> list in s.Limits.Values)
                list.Sort((x, y) => string.CompareOrdinal(x.SetDate, y.SetDate));
            return s;
        }

        #region 支付限额
        /// <summary>
        /// CQRA03 账户支付限额查询. Request: Db*; with /ap/Corp/StartDate and EndDate also the
        /// settings made in that range as rows (FrmQryPayLimit),
        /// HEAD SetDate|SglPayLmt|SglCashLmt|DayPayLmt|DayCashLmt|MonPayLmt|MonCashLmt|AperPayLmt|AperCashLmt|StartDate|EndDate|.
        /// Answers the limits in force under /ap/Corp (0.00 = no limit; all 0.00 when none was
        /// set) and what was used of them: DayPayOLmt/MonPayOLmt the account's payments (debits)
        /// today / this month, DayCashOLmt/MonCashOLmt its cash withdrawals (摘要 取现).
        /// </summary>
        [TransCode("CQRA03")]
        static void QueryPayLimit(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            List<PayLimit> list = LimitsOf(Of(t.Bank), a);
            string start = null, end = null;
            if ((t.Req["/ap/Corp/StartDate"] != "" || t.Req["/ap/Corp/EndDate"] != "") && !QueryCodes.Dates(t, out start, out end))
                return;
            PayLimit now = list.Count > 0 ? list[list.Count - 1] : new PayLimit();
            foreach (string n in LimitNodes)
                t.Rep.Set("/ap/Corp/" + n, Reply.Money(now.Amt[n]));
            t.Rep.Set("/ap/Corp/StartDate", now.StartDate);
            t.Rep.Set("/ap/Corp/EndDate", now.EndDate);
            string today = DateTime.Today.ToString("yyyyMMdd"), month = today.Substring(0, 6);
            Func<Entry, bool> cash = e => e.Abstract.Contains("取现");
            t.Rep.Set("/ap/Corp/DayPayOLmt", Reply.Money(Paid(a, e => e.Date == today)));
            t.Rep.Set("/ap/Corp/MonPayOLmt", Reply.Money(Paid(a, e => e.Date.StartsWith(month))));
            t.Rep.Set("/ap/Corp/DayCashOLmt", Reply.Money(Paid(a, e => e.Date == today && cash(e))));
            t.Rep.Set("/ap/Corp/MonCashOLmt", Reply.Money(Paid(a, e => e.Date.StartsWith(month) && cash(e))));
            if (start != null)
            {
                t.Rows(list.Where(l => string.CompareOrdinal(l.SetDate, start) >= 0 && string.CompareOrdinal(l.SetDate, end) <= 0)
                    .Select(l => new[] { l.SetDate }.Concat(LimitNodes.Select(n => Reply.Money(l.Amt[n])))
                        .Concat(new[] { l.StartDate, l.EndDate }).ToArray()).ToList());
            }
        }

        /// <summary>
        /// CMRA00 设置账户支付限额. Request: Db*, the limit nodes of /ap/Corp (see CQRA03) and
        /// /ap/Corp/StartDate, EndDate of the irregular period; a node not sent keeps its value in
        /// force. Fails on an amount that is not a number or is negative, on limits that do not
        /// nest (single ≤ daily ≤ monthly, daily ≤ irregular-period; 0 = no limit), and on a wrong
        /// period. Success adds a setting dated today, which is then in force.
        /// </summary>
        [TransCode("CMRA00")]
        static void SetPayLimit(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            List<PayLimit> list = LimitsOf(Of(t.Bank), a);
            PayLimit old = list.Count > 0 ? list[list.Count - 1] : new PayLimit();
            PayLimit l = new PayLimit { SetDate = DateTime.Today.ToString("yyyyMMdd"), StartDate = old.StartDate, EndDate = old.EndDate };
            foreach (string n in LimitNodes)
            {
                string v = t.Req["/ap/Corp/" + n];
                decimal d = old.Amt[n];
                if (v != "" && (!decimal.TryParse(v.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) || d < 0))
                {
                    t.Rep.Fail("E302", "限额金额不正确", n + " " + v);
                    return;
                }
                l.Amt[n] = d;
            }
            string[,] nest = {
                { "SglCashLmt", "DayCashLmt", "单笔取现限额不能大于单日取现限额" }, { "DayCashLmt", "MonCashLmt", "单日取现限额不能大于当月取现限额" },
                { "SglPayLmt", "DayPayLmt", "单笔支出限额不能大于单日支出限额" }, { "DayPayLmt", "MonPayLmt", "单日支出限额不能大于当月支出限额" },
                { "DayPayLmt", "AperPayLmt", "单日支出限额不能大于不定期支出限额" }, { "DayCashLmt", "AperCashLmt", "单日取现限额不能大于不定期取现限额" } };
            for (int i = 0; i < nest.GetLength(0); i++)
            {
                decimal small = l.Amt[nest[i, 0]], big = l.Amt[nest[i, 1]];
                if (big != 0 && small > big)
                {
                    t.Rep.Fail("E303", nest[i, 2], nest[i, 0] + " " + Reply.Money(small) + " > " + nest[i, 1] + " " + Reply.Money(big));
                    return;
                }
            }
            if (t.Req["/ap/Corp/StartDate"] != "" || t.Req["/ap/Corp/EndDate"] != "")
            {
                if (!QueryCodes.Dates(t, out l.StartDate, out l.EndDate))
                    return;
            }
            list.Add(l);
            t.Rep.Set("/ap/RespInfo", "支付限额设置成功");
        }

        static decimal Paid(Account a, Func<Entry, bool> which)
        {
            return a.Journal.Where(e => e.DrCr == "D" && which(e)).Sum(e => e.Amt);
        }
        #endregion

        #region 归集参数
        /// <summary>
        /// CQRA05 归集参数查询. Request: /ap/Corp/OpCod Q, Db* (an account pooled into another).
        /// Fails when the account is not pooled or has no parameters. Answers the pooling account
        /// in /ap/Cmp/CrProv, CrAccNo, CrCur, the parameters under /ap/Corp (SweepMode, AgtLonInd,
        /// IntType, IntDisFlag, EndDate, ExLmt, BatSwpTyp, SweepCyc, SweepWay, SweepDate, SwpPct,
        /// SwpUnt, TopSwpLmt, TopSwpInd, OvdProcPri, NovInd, UptLmtInd, RevSweepFlag, UpRate,
        /// HighLimit, LowLimit, DownRate) and /ap/Cmp/PmtHd; coded ones are codes of the dict
        /// tables the screen names.
        /// </summary>
        [TransCode("CQRA05")]
        static void QueryGath(Trans t)
        {
            Account a;
            Dictionary<string, string> p;
            if (!Gath(t, "Q", out a, out p))
                return;
            Account up = t.Corp.Accounts.First(x => x.AccNo == a.UpAccNo && x.Cur == a.Cur);
            t.Rep.Set("/ap/Cmp/CrProv", up.Prov);
            t.Rep.Set("/ap/Cmp/CrAccNo", up.AccNo);
            t.Rep.Set("/ap/Cmp/CrCur", up.Cur);
            foreach (string n in GathNodes)
                t.Rep.Set("/ap/Corp/" + n, p[n]);
            t.Rep.Set("/ap/Cmp/PmtHd", p["PmtHd"]);
        }

        /// <summary>
        /// CMRA04 修改归集参数. Request: /ap/Corp/OpCod U, Db*, /ap/Corp/AlterFlag naming the one
        /// value changed: 1 UpRate (上存利率), 2 DownRate (下拨利率), 5 LowLimit (最低限额), 6
        /// HighLimit (最高限额), taken from that /ap/Corp node (the others sent are not read).
        /// Fails on another flag, a value that is not a number or is negative, and a lowest limit
        /// above the highest (a highest limit of 0 is none).
        /// </summary>
        [TransCode("CMRA04")]
        static void SetGath(Trans t)
        {
            Account a;
            Dictionary<string, string> p;
            if (!Gath(t, "U", out a, out p))
                return;
            string flag = t.Req["/ap/Corp/AlterFlag"];
            string node = flag == "1" ? "UpRate" : flag == "2" ? "DownRate" : flag == "5" ? "LowLimit" : flag == "6" ? "HighLimit" : null;
            if (node == null)
            {
                t.Rep.Fail("E305", "修改标志不正确", "AlterFlag " + flag);
                return;
            }
            string v = t.Req["/ap/Corp/" + node];
            decimal d;
            if (!decimal.TryParse(v.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) || d < 0)
            {
                t.Rep.Fail("E306", node.EndsWith("Rate") ? "利率不正确" : "限额金额不正确", node + " " + v);
                return;
            }
            string value = node.EndsWith("Rate") ? d.ToString("0.00##", CultureInfo.InvariantCulture) : Reply.Money(d);
            decimal low = node == "LowLimit" ? d : Dec(p["LowLimit"]), high = node == "HighLimit" ? d : Dec(p["HighLimit"]);
            if (high != 0 && low > high)
            {
                t.Rep.Fail("E307", "最低限额不能大于最高限额", "LowLimit " + Reply.Money(low) + " HighLimit " + Reply.Money(high));
                return;
            }
            p[node] = value;
        }

        /// <summary>The Db* account and its pooling parameters for CQRA05/CMRA04 (OpCod must be op); else the reply fails.</summary>
        static bool Gath(Trans t, string op, out Account a, out Dictionary<string, string> p)
        {
            p = null;
            a = QueryCodes.DbAccount(t);
            if (a == null)
                return false;
            if (t.Req["/ap/Corp/OpCod"] != op)
            {
                t.Rep.Fail("E304", "操作类型不正确", "OpCod " + t.Req["/ap/Corp/OpCod"]);
                return false;
            }
            if (a.UpAccNo == "" || !Of(t.Bank).Gath.TryGetValue(a, out p))
            {
                t.Rep.Fail("E301", "该账户未设置归集参数", a.AccNo);
                return false;
            }
            return true;
        }
        #endregion

        #region 指定收款方
        /// <summary>
        /// CMLA02 设置贷方账户约束 (a payer's permitted payee). Request: /ap/Cmp/ManagerFlag A (add)
        /// or U (update), Db* = the payer, /ap/Cme/AccType 0 (this bank: /ap/Cmp/CrProv, CrAccNo,
        /// CrCur, an account of this bank other than the payer) or 1 (other bank: CrAccNo and
        /// /ap/Corp/CrAccName, CrBankNo, CrBankName). Fails on missing payee fields, an unknown
        /// payee of this bank, adding a payee already listed or updating one not listed.
        /// </summary>
        [TransCode("CMLA02")]
        static void SetPayee(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string flag = t.Req["/ap/Cmp/ManagerFlag"];
            Payee p = new Payee
            {
                AccType = t.Req["/ap/Cme/AccType"], Prov = t.Req["/ap/Cmp/CrProv"], AccNo = t.Req["/ap/Cmp/CrAccNo"], Cur = t.Req["/ap/Cmp/CrCur"],
                Name = t.Req["/ap/Corp/CrAccName"], BankNo = t.Req["/ap/Corp/CrBankNo"], BankName = t.Req["/ap/Corp/CrBankName"]
            };
            if (flag != "A" && flag != "U")
            {
                t.Rep.Fail("E310", "维护标志不正确", "ManagerFlag " + flag);
                return;
            }
            if (p.AccType == "0")
            {
                if (p.Prov == "" || p.AccNo == "" || p.Cur == "")
                {
                    t.Rep.Fail("E311", "收款方省市代码、账号、货币码不能为空");
                    return;
                }
                Account cr = t.Bank.Corps.Select(c => Bank.FindAccount(c, p.Prov, p.AccNo, p.Cur)).FirstOrDefault(x => x != null);
                if (cr == null || cr == a)
                {
                    t.Rep.Fail("E312", cr == null ? "收款账户不存在" : "收款账户不能是付款账户本身", p.Prov + " " + p.AccNo + " " + p.Cur);
                    return;
                }
                if (p.Name == "")
                    p.Name = cr.Name;
            }
            else if (p.AccType == "1")
            {
                if (p.AccNo == "" || p.Name == "")
                {
                    t.Rep.Fail("E311", "收款方账号、户名不能为空");
                    return;
                }
                p.Prov = p.Cur = "";
            }
            else
            {
                t.Rep.Fail("E310", "收款方账户类型不正确", "AccType " + p.AccType);
                return;
            }
            List<Payee> list = PayeesOf(Of(t.Bank), a);
            int i = list.FindIndex(x => x.Key == p.Key);
            if (flag == "A" && i >= 0)
            {
                t.Rep.Fail("E313", "该收款账户已是指定收款方", p.AccNo);
                return;
            }
            if (flag == "U" && i < 0)
            {
                t.Rep.Fail("E314", "该收款账户不是指定收款方", p.AccNo);
                return;
            }
            if (i >= 0)
                list[i] = p;
            else
                list.Add(p);
        }
        #endregion

        static List<PayLimit> LimitsOf(State s, Account a)
        {
            List<PayLimit> list;
            if (!s.Limits.TryGetValue(a, out list))
                s.Limits[a] = list = new List<PayLimit>();
            return list;
        }

        static List<Payee> PayeesOf(State s, Account a)
        {
            List<Payee> list;
            if (!s.Payees.TryGetValue(a, out list))
                s.Payees[a] = list = new List<Payee>();
            return list;
        }

        /// <summary>The seeded account an element names (accno, and cur when given).</summary>
        static Account Find(Corp corp, XmlElement e)
        {
            return Bank.FindAccount(corp, Attr(e, "prov"), Attr(e, "accno"), Attr(e, "cur"));
        }

        static string Attr(XmlElement e, string name, string dflt = "")
        {
            return e.HasAttribute(name) ? e.GetAttribute(name).Trim() : dflt;
        }

        static decimal Dec(string s)
        {
            decimal d;
            return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }
    }
}
