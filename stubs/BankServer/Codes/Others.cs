// Stand-in for the bank's server: the railway-bureau balance query of 035_RailWay (7226) and the
// same-city settlement balance reconciliation of 039_TCClient (DQLT02, DQLT07, DFDT04).
// Seed elements (see seed.xml): <tcstatement> reconciliation statements with their <line> accounts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Xml;

namespace BankServer.Codes
{
    public static class OtherCodes
    {
        /// <summary>
        /// 7226 铁路局查询余额. Request: Db* (one account per request), /ap/Cmp/BankNo = province +
        /// characters 2 to 5 of the account number (the account's bank). Rows: the account's balance
        /// and available balance (balance plus unused credit line),
        /// HEAD Prov|AccNo|AccName|Cur|Bal|AvailBal|. Fails when BankNo does not fit the account.
        /// </summary>
        [TransCode("7226")]
        static void RailwayBalance(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string bankNo = t.Req["/ap/Cmp/BankNo"];
            if (a.AccNo.Length < 5 || bankNo != a.Prov + a.AccNo.Substring(1, 4))
            {
                t.Rep.Fail("E401", "开户行号与账户不符", "BankNo " + bankNo + " 账号 " + a.AccNo);
                return;
            }
            t.Rows(new List<string[]> { new[] { a.Prov, a.AccNo, a.Name, a.Cur, Reply.Money(a.Bal), Reply.Money(a.AvailBal) } });
        }

        #region 同城对账
        /// <summary>A reconciliation statement (对账单): the corporation's accounts as of BillDate.</summary>
        private class Statement
        {
            public string Serial, Date, CorpNo;
            /// <summary>N not yet reconciled, C reconciled with some balance not confirmed, Y all confirmed.</summary>
            public string Status = "N";
            public List<StatementLine> Lines = new List<StatementLine>();
        }

        private class StatementLine
        {
            public Account Account;
            public decimal Bal;
            /// <summary>Y the customer confirmed the balance, N not, "" not answered yet.</summary>
            public string Result = "";
        }

        private static readonly ConditionalWeakTable<Bank, List<Statement>> States = new ConditionalWeakTable<Bank, List<Statement>>();

        /// <summary>
        /// The statements of the seed (&lt;tcstatement serial daysago corp status&gt; with &lt;line
        /// accno cur result&gt;); each line's balance is the account's balance at the end of the
        /// statement date, worked out from its journal.
        /// </summary>
        private static List<Statement> Statements(Bank bank)
        {
            return States.GetValue(bank, b =>
            {
                List<Statement> list = new List<Statement>();
                foreach (XmlElement e in b.Seed.SelectNodes("tcstatement"))
                {
                    Statement s = new Statement
                    {
                        Serial = e.GetAttribute("serial"), CorpNo = e.GetAttribute("corp"),
                        Date = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago"))).ToString("yyyyMMdd")
                    };
                    if (e.HasAttribute("status"))
                        s.Status = e.GetAttribute("status");
                    Corp corp = b.FindCorp(s.CorpNo);
                    foreach (XmlElement l in e.SelectNodes("line"))
                    {
                        Account a = Bank.FindAccount(corp, "", l.GetAttribute("accno"), l.GetAttribute("cur"));
                        s.Lines.Add(new StatementLine { Account = a, Bal = BalanceAt(a, s.Date), Result = l.GetAttribute("result") });
                    }
                    list.Add(s);
                }
                return list;
            });
        }

        /// <summary>The account's balance at the end of a day: after its last entry on or before it.</summary>
        private static decimal BalanceAt(Account a, string date)
        {
            Entry last = a.Journal.LastOrDefault(e => string.CompareOrdinal(e.Date, date) <= 0);
            if (last != null)
                return last.Bal;
            Entry first = a.Journal.FirstOrDefault();
            return first == null ? a.Bal : first.Bal + (first.DrCr == "D" ? first.Amt : -first.Amt);
        }

        /// <summary>
        /// DQLT02 对账单列表. Request: /ap/CorpNo. Rows: the corporation's statements still to be
        /// reconciled (status N or C), HEAD BillSerial|BillDate|Status|AccCount|.
        /// </summary>
        [TransCode("DQLT02")]
        static void StatementList(Trans t)
        {
            t.Rows(Statements(t.Bank).Where(s => s.CorpNo == t.Corp.No && s.Status != "Y")
                .Select(s => new[] { s.Serial, s.Date, s.Status, s.Lines.Count.ToString() }).ToList());
        }

        /// <summary>
        /// DQLT07 对账单余额. Request: /ap/TCAS/BillSerial. Rows: one per account of the statement,
        /// HEAD Prov|AccNo|Cur|AccName|AccType|Bal|ResultFlag|Status| (Bal the balance at the
        /// statement date, ResultFlag the answer given before, Status the statement's status).
        /// </summary>
        [TransCode("DQLT07")]
        static void StatementLines(Trans t)
        {
            Statement s = FindStatement(t);
            if (s == null)
                return;
            t.Rows(s.Lines.Select(l => new[] { l.Account.Prov, l.Account.AccNo, l.Account.Cur, l.Account.Name, l.Account.Type,
                Reply.Money(l.Bal), l.Result, s.Status }).ToList());
        }

        /// <summary>
        /// DFDT04 提交对账结果. Request: /ap/TCAS/BillSerial, /ap/Corp/StartDate (the statement date),
        /// /ap/TCAS/AllTrue, AllFalse (Y/N), FileFlag 1 with the uploaded /ap/Cmp/BatchFileName: one
        /// line per account, fixed widths right-aligned: BillSerial 18, Prov 2, AccNo 15, Cur 2,
        /// AccType 1, Bal 18, Right 1 (Y balance confirmed, N not). Every account of the statement
        /// must be answered once with its balance; the statement becomes Y when all are confirmed,
        /// else C. Fails on a file that does not fit the statement.
        /// </summary>
        [TransCode("DFDT04")]
        static void SubmitResults(Trans t)
        {
            Statement s = FindStatement(t);
            if (s == null)
                return;
            if (s.Status == "Y")
            {
                t.Rep.Fail("E404", "该对账单已对账完毕", s.Serial);
                return;
            }
            if (t.Req["/ap/Corp/StartDate"] != s.Date)
            {
                t.Rep.Fail("E405", "对账日期与对账单不符", t.Req["/ap/Corp/StartDate"]);
                return;
            }
            byte[] data = t.Files.GetUpload(t.Req["/ap/Cmp/BatchFileName"]);
            if (data == null)
            {
                t.Rep.Fail("E406", "未收到对账结果文件", t.Req["/ap/Cmp/BatchFileName"]);
                return;
            }
            Dictionary<StatementLine, string> answers = new Dictionary<StatementLine, string>();
            foreach (string raw in Encoding.ASCII.GetString(data).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string line = raw.TrimEnd('\r');
                if (line.Trim() == "")
                    continue;
                if (line.Length != 57)
                {
                    t.Rep.Fail("E407", "对账结果文件格式错误", line);
                    return;
                }
                string serial = line.Substring(0, 18).Trim(), prov = line.Substring(18, 2).Trim(), accNo = line.Substring(20, 15).Trim(),
                    cur = line.Substring(35, 2).Trim(), bal = line.Substring(38, 18).Trim(), right = line.Substring(56, 1);
                StatementLine l = s.Lines.FirstOrDefault(x => x.Account.AccNo == accNo && x.Account.Prov == prov && x.Account.Cur == cur);
                decimal b;
                if (serial != s.Serial || l == null || answers.ContainsKey(l) || (right != "Y" && right != "N")
                    || !decimal.TryParse(bal, NumberStyles.Number, CultureInfo.InvariantCulture, out b) || b != l.Bal)
                {
                    t.Rep.Fail("E407", "对账结果与对账单不符", line);
                    return;
                }
                answers[l] = right;
            }
            if (answers.Count != s.Lines.Count)
            {
                t.Rep.Fail("E408", "对账单中有账户未勾对", answers.Count + "/" + s.Lines.Count);
                return;
            }
            bool allY = answers.Values.All(v => v == "Y"), allN = answers.Values.All(v => v == "N");
            if ((t.Req["/ap/TCAS/AllTrue"] == "Y") != allY || (t.Req["/ap/TCAS/AllFalse"] == "Y") != allN)
            {
                t.Rep.Fail("E409", "全部相符/全部不符标志与明细不符", "AllTrue " + t.Req["/ap/TCAS/AllTrue"] + " AllFalse " + t.Req["/ap/TCAS/AllFalse"]);
                return;
            }
            foreach (KeyValuePair<StatementLine, string> a in answers)
                a.Key.Result = a.Value;
            s.Status = allY ? "Y" : "C";
        }

        private static Statement FindStatement(Trans t)
        {
            string serial = t.Req["/ap/TCAS/BillSerial"];
            Statement s = Statements(t.Bank).FirstOrDefault(x => x.CorpNo == t.Corp.No && x.Serial == serial);
            if (s == null)
                t.Rep.Fail("E403", "对账单不存在", "BillSerial " + serial);
            return s;
        }
        #endregion
    }
}
