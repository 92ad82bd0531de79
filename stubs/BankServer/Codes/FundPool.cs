// Stand-in for the bank's server: fund pools (资金池, 044_VirFundPool and 045_VirtualAcct). A pool
// is a pooling account and the member accounts whose funds it holds up (the seed's upaccno/upbal);
// the seed's <fundpool> elements give the pool's and each member's properties (member number,
// up/down interest rates, status, draw-down limit). State is built per Bank from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer.Codes
{
    public static class FundPoolCodes
    {
        public class Pool
        {
            public Account Acct;
            public string Name, UpRate, DownRate, Status;
            public List<Member> Members = new List<Member>();
        }

        public class Member
        {
            public Account Acct;
            /// <summary>账户序号 (the member's number in the pool), rates in % a year, status 0 normal / 1 frozen, 下拨额度.</summary>
            public string SubCode, UpRate, DownRate, Status;
            public decimal DownLmt;
        }

        private static readonly Dictionary<Bank, List<Pool>> states = new Dictionary<Bank, List<Pool>>();

        public static List<Pool> Pools(Bank bank)
        {
            List<Pool> list;
            if (!states.TryGetValue(bank, out list))
            {
                list = Load(bank);
                states[bank] = list;
            }
            return list;
        }

        /// <summary>
        /// CQLT16 资金池下级子账户. Request: Db* = the pooling account. Fails when it heads no pool.
        /// Rows: its members, HEAD Prov|AccNo|Cur|SubCode|AccName|UpAccNo|Status|.
        /// </summary>
        [TransCode("CQLT16")]
        static void Members(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            Pool p = Pools(t.Bank).FirstOrDefault(x => x.Acct == a);
            if (p == null)
            {
                t.Rep.Fail("E301", "该账户不是资金池主账户", a.AccNo);
                return;
            }
            t.Rows(p.Members.Select(m => new[] { m.Acct.Prov, m.Acct.AccNo, m.Acct.Cur, m.SubCode, m.Acct.Name, p.Acct.AccNo, StatusText(m.Status) }).ToList());
        }

        /// <summary>
        /// CQRA12 资金池账户属性. Request: Db*, /ap/Corp/ActSeq (the member number; empty: by the
        /// account alone). Fails when the account is in no pool or ActSeq is not its number. One row,
        /// HEAD DbProv|DbAccNo|DbCur|DbAccName|ActSeq|AcctRole|PoolAccNo|AccName|UpRate|DownRate|DownLmt|SelfStatus|RespCode|
        /// (AcctRole 主账户 or 成员账户, AccName the pool's name; RespCode is filled in by the client).
        /// </summary>
        [TransCode("CQRA12")]
        static void Properties(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string seq = t.Req["/ap/Corp/ActSeq"];
            Pool p = Pools(t.Bank).FirstOrDefault(x => x.Acct == a);
            if (p != null && seq == "")
            {
                t.Rows(new List<string[]> { new[] { a.Prov, a.AccNo, a.Cur, a.Name, "", "主账户", a.AccNo, p.Name,
                    p.UpRate, p.DownRate, "", StatusText(p.Status), "" } });
                return;
            }
            Member m;
            p = FindMember(t, a, out m);
            if (p == null)
                return;
            if (seq != "" && seq != m.SubCode)
            {
                t.Rep.Fail("E303", "账户序号与账户不符", string.Format("账号 {0} 序号 {1}", a.AccNo, seq));
                return;
            }
            t.Rows(new List<string[]> { new[] { a.Prov, a.AccNo, a.Cur, a.Name, m.SubCode, "成员账户", p.Acct.AccNo, p.Name,
                m.UpRate, m.DownRate, Reply.Money(m.DownLmt), StatusText(m.Status), "" } });
        }

        /// <summary>
        /// CQRAC2 资金池账户信息. Request: Db*. Rows: for a pooling account the account, then each
        /// member; for a member its own row; fails for an account in no pool.
        /// HEAD PoolAccNo|SubCode|Prov|AccNo|Cur|AccName|AcctRole|Bal|UpBal|AvailBal|Status|
        /// (Bal its own balance; UpBal a member's funds held up in the pool, for the pooling account
        /// the sum of its members'; AvailBal what it may pay: balance and credit line, for a member
        /// plus its funds held up).
        /// </summary>
        [TransCode("CQRAC2")]
        static void Info(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            Pool p = Pools(t.Bank).FirstOrDefault(x => x.Acct == a);
            List<string[]> rows = new List<string[]>();
            if (p != null)
            {
                rows.Add(new[] { a.AccNo, "", a.Prov, a.AccNo, a.Cur, a.Name, "主账户", Reply.Money(a.Bal),
                    Reply.Money(p.Members.Sum(x => x.Acct.UpBal)), Reply.Money(a.AvailBal), StatusText(p.Status) });
                rows.AddRange(p.Members.Select(x => MemberInfo(p, x)));
            }
            else
            {
                Member m;
                p = FindMember(t, a, out m);
                if (p == null)
                    return;
                rows.Add(MemberInfo(p, m));
            }
            t.Rows(rows);
        }

        private static string[] MemberInfo(Pool p, Member m)
        {
            Account a = m.Acct;
            return new[] { p.Acct.AccNo, m.SubCode, a.Prov, a.AccNo, a.Cur, a.Name, "成员账户", Reply.Money(a.Bal),
                Reply.Money(a.UpBal), Reply.Money(a.AvailBal + a.UpBal), StatusText(m.Status) };
        }

        /// <summary>The pool the account is a member of; otherwise the reply fails and null is returned.</summary>
        private static Pool FindMember(Trans t, Account a, out Member m)
        {
            m = null;
            foreach (Pool p in Pools(t.Bank))
            {
                m = p.Members.FirstOrDefault(x => x.Acct == a);
                if (m != null)
                    return p;
            }
            t.Rep.Fail("E302", "该账户不是资金池账户", a.AccNo);
            return null;
        }

        private static string StatusText(string status)
        {
            return status == "1" ? "冻结" : "正常";
        }

        /// <summary>
        /// Reads &lt;fundpool corp accno name uprate downrate status&gt;&lt;member accno subcode
        /// uprate downrate status downlmt/&gt; (see seed.xml); a member's missing rates are the pool's.
        /// </summary>
        private static List<Pool> Load(Bank bank)
        {
            List<Pool> list = new List<Pool>();
            foreach (XmlElement e in bank.Seed.SelectNodes("fundpool"))
            {
                Corp corp = bank.FindCorp(e.GetAttribute("corp"));
                Account a = corp == null ? null : corp.Accounts.FirstOrDefault(x => x.AccNo == e.GetAttribute("accno"));
                if (a == null)
                    continue;
                Pool p = new Pool
                {
                    Acct = a, Name = e.GetAttribute("name"),
                    UpRate = e.GetAttribute("uprate"), DownRate = e.GetAttribute("downrate"), Status = Attr(e, "status", "0")
                };
                foreach (XmlElement me in e.SelectNodes("member"))
                {
                    Account ma = corp.Accounts.FirstOrDefault(x => x.AccNo == me.GetAttribute("accno"));
                    if (ma == null)
                        continue;
                    p.Members.Add(new Member
                    {
                        Acct = ma, SubCode = me.GetAttribute("subcode"), UpRate = Attr(me, "uprate", p.UpRate),
                        DownRate = Attr(me, "downrate", p.DownRate), Status = Attr(me, "status", "0"),
                        DownLmt = decimal.Parse(Attr(me, "downlmt", "0"), CultureInfo.InvariantCulture)
                    });
                }
                list.Add(p);
            }
            return list;
        }

        private static string Attr(XmlElement e, string name, string dflt)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name).Trim() : dflt;
        }
    }
}
