// Stand-in for the bank's server: notice deposits (022_Investment, FrmPreNoticeToDem on FrmNewNoticeBase).
// State: the notice-deposit sub-accounts held under a demand account and the withdrawal notices set
// up on them (the seed's <noticedeposit> elements), built per Bank on first use. A withdrawal posts
// through Bank.Post from the sub-account to its demand account and lowers the sub-account.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer.Codes
{
    public static class DepositCodes
    {
        /// <summary>通知存款子账户: SubAccSeq under a demand account, its kind (1天/7天通知) and balance.</summary>
        class SubAcct
        {
            public Account Acct;
            public string Seq, Kind;
            public decimal Rate, Bal;
            public DateTime Open;
            public List<Notice> Notices = new List<Notice>();
        }

        /// <summary>支取通知: NTFSEQ, the amount noticed, the day it was given and the day it may be drawn.</summary>
        class Notice
        {
            public SubAcct Sub;
            public string Seq;
            public decimal Amt;
            public DateTime Date, DrawDate;
            /// <summary>0 通知中, 1 已支取.</summary>
            public string Sts = "0";
        }

        private static readonly Dictionary<Bank, List<SubAcct>> states = new Dictionary<Bank, List<SubAcct>>();

        private static List<SubAcct> Of(Bank bank)
        {
            List<SubAcct> subs;
            if (states.TryGetValue(bank, out subs))
                return subs;
            subs = new List<SubAcct>();
            List<Account> all = bank.Corps.SelectMany(c => c.Accounts).ToList();
            foreach (XmlElement e in bank.Seed.SelectNodes("noticedeposit"))
            {
                SubAcct s = new SubAcct
                {
                    Acct = all.First(a => a.AccNo == e.GetAttribute("accno") && a.Cur == e.GetAttribute("cur")),
                    Seq = e.GetAttribute("seq"), Kind = e.GetAttribute("kind"), Rate = Dec(e.GetAttribute("rate")),
                    Bal = Dec(e.GetAttribute("bal")), Open = DaysAgo(e.GetAttribute("daysago"))
                };
                foreach (XmlElement n in e.SelectNodes("ntc"))
                    s.Notices.Add(new Notice { Sub = s, Seq = n.GetAttribute("seq"), Amt = Dec(n.GetAttribute("amt")),
                        Date = DaysAgo(n.GetAttribute("daysago")), DrawDate = DaysAgo(n.GetAttribute("drawdaysago")) });
                subs.Add(s);
            }
            states[bank] = subs;
            return subs;
        }

        /// <summary>
        /// CQRA15 通知存款子账户. Request: Db* (the demand account), /ap/Acc/AccType (02). Rows: its
        /// notice-deposit sub-accounts with a balance, HEAD SubAccSeq|NoticeKind|Rate|OpenDate|Cur|AccBal|.
        /// </summary>
        [TransCode("CQRA15")]
        static void SubAccounts(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            t.Rows(Of(t.Bank).Where(s => s.Acct == a && s.Bal > 0)
                .Select(s => new[] { s.Seq, s.Kind, Rate(s.Rate), Day(s.Open), s.Acct.Cur, Reply.Money(s.Bal) }).ToList());
        }

        /// <summary>
        /// CQRA28 已建立通知. Request: Db*, /ap/Corp/StartDate, EndDate (the notice day). Rows: the
        /// notices on the account's sub-accounts given in the range, HEAD
        /// NTFSEQ|SubAccSeq|NoticeAmt|NoticeDate|DrawDate|NoticeSts| (NoticeSts 0 通知中, 1 已支取).
        /// </summary>
        [TransCode("CQRA28")]
        static void Notices(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            string start, end;
            if (a == null || !QueryCodes.Dates(t, out start, out end))
                return;
            t.Rows(Of(t.Bank).Where(s => s.Acct == a).SelectMany(s => s.Notices)
                .Where(n => string.CompareOrdinal(Day(n.Date), start) >= 0 && string.CompareOrdinal(Day(n.Date), end) <= 0)
                .Select(n => new[] { n.Seq, n.Sub.Seq, Reply.Money(n.Amt), Day(n.Date), Day(n.DrawDate), n.Sts }).ToList());
        }

        /// <summary>
        /// CFRT11 通知存款全额支取. Request: Db* (the demand account), Corp/PrdSeq (SubAccSeq), Amt
        /// (must be the whole balance), Corp/NoticeFlag (1 by the notice Corp/NtcNo, which must be
        /// open and due, and for no less than the balance). Posts the balance to the demand account;
        /// the sub-account closes.
        /// </summary>
        [TransCode("CFRT11")]
        static void WithdrawAll(Trans t)
        {
            Withdraw(t, true);
        }

        /// <summary>
        /// CFRT15 通知存款部分支取. Request as CFRT11; Amt must be less than the balance and, by a
        /// notice, no more than the notice's amount. Posts Amt to the demand account.
        /// </summary>
        [TransCode("CFRT15")]
        static void WithdrawPart(Trans t)
        {
            Withdraw(t, false);
        }

        private static void Withdraw(Trans t, bool all)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string seq = t.Req["/ap/Corp/PrdSeq"];
            SubAcct s = Of(t.Bank).FirstOrDefault(x => x.Acct == a && x.Seq == seq && x.Bal > 0);
            if (s == null)
            {
                t.Rep.Fail("E401", "通知存款子账户不存在或已销户", a.AccNo + " 子账户 " + seq);
                return;
            }
            decimal amt;
            if (!decimal.TryParse(t.Req["/ap/Amt"], NumberStyles.Number, CultureInfo.InvariantCulture, out amt) || amt <= 0)
            {
                t.Rep.Fail("E402", "支取金额必须大于零", "Amt " + t.Req["/ap/Amt"]);
                return;
            }
            if (all && amt != s.Bal)
            {
                t.Rep.Fail("E403", "全额支取金额应等于子账户余额 " + Reply.Money(s.Bal), "Amt " + Reply.Money(amt));
                return;
            }
            if (!all && amt >= s.Bal)
            {
                t.Rep.Fail("E403", "部分支取金额应小于子账户余额 " + Reply.Money(s.Bal), "Amt " + Reply.Money(amt));
                return;
            }
            Notice n = null;
            if (t.Req["/ap/Corp/NoticeFlag"] == "1")
            {
                string ntc = t.Req["/ap/Corp/NtcNo"];
                n = s.Notices.FirstOrDefault(x => x.Seq == ntc);
                if (n == null || n.Sts != "0")
                {
                    t.Rep.Fail("E404", "该子账户没有此通知或通知已支取", "子账户 " + seq + " 通知 " + ntc);
                    return;
                }
                if (n.DrawDate > DateTime.Today)
                {
                    t.Rep.Fail("E405", "未到通知支取日期 " + Day(n.DrawDate), "通知 " + ntc);
                    return;
                }
                if (amt > n.Amt)
                {
                    t.Rep.Fail("E406", "支取金额超过通知金额 " + Reply.Money(n.Amt), "通知 " + ntc);
                    return;
                }
            }
            string err = t.Bank.Post(null, a.AccNo + "-" + s.Seq, "通知存款子账户" + s.Seq, a, null, null, null, amt,
                all ? "通知存款全额支取" : "通知存款部分支取", n == null ? "" : "通知 " + n.Seq);
            if (err != null)
            {
                t.Rep.Fail("E407", err, a.AccNo);
                return;
            }
            s.Bal -= amt;
            if (n != null)
                n.Sts = "1";
        }

        private static DateTime DaysAgo(string days)
        {
            return DateTime.Today.AddDays(-int.Parse(days));
        }

        private static string Day(DateTime d)
        {
            return d.ToString("yyyyMMdd");
        }

        private static string Rate(decimal r)
        {
            return r.ToString("0.0000", CultureInfo.InvariantCulture);
        }

        private static decimal Dec(string s)
        {
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }
    }
}
