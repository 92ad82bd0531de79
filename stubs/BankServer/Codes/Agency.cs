// Stand-in for the bank's server: agency business (代理业务, 038_SubElledorTrade): payroll and
// official-card batches paid out by file, collections (single, by file, batch), centralised payment
// on behalf of member units, and the query of their per-line results. A batch file is uploaded over
// the file port before its request; the server applies it line by line, each line a posting of its
// own with a result (成功/失败 and why) that CQRT03 then shows. State is built from the seed's
// <agency> element (see seed.xml) on first use and kept per Bank.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace BankServer.Codes
{
    public static class AgencyCodes
    {
        /// <summary>代理子账号: a corporation's account signed for one agency business, booked through a 94 account.</summary>
        public class SubAcct
        {
            /// <summary>1 批量付款, 2 代发工资, 3 代收, 4 公务卡 (the client's SubElledorAcctType).</summary>
            public string CorpNo, Flag, Prov, AccNo, Cur, Acc94, Prov94;
        }

        /// <summary>One line of a batch (a single collection is a batch of one line).</summary>
        public class Item
        {
            public int Seq;
            public string AccNo, Name, Postscript;
            public decimal Amt;
            /// <summary>"" when the line was posted, else why it was not.</summary>
            public string Error = "";
        }

        public class Batch
        {
            /// <summary>Kind: "1" payroll, "3" collection, "4" official card (the query's PersonalFlag).</summary>
            public string No, Code, Kind, CorpNo, AccNo, Date, Time, Postscript;
            public List<Item> Items = new List<Item>();
        }

        public class State
        {
            public List<SubAcct> SubAccts = new List<SubAcct>();
            /// <summary>Accounts of this bank outside the seeded corporations (private cards, other companies).</summary>
            public Corp Persons = new Corp { No = "", Name = "个人及其他单位" };
            public List<Batch> Batches = new List<Batch>();
        }

        private static readonly ConditionalWeakTable<Bank, State> states = new ConditionalWeakTable<Bank, State>();

        public static State Of(Bank bank)
        {
            return states.GetValue(bank, Load);
        }

        private static State Load(Bank bank)
        {
            State s = new State();
            XmlElement root = bank.Seed == null ? null : bank.Seed.SelectSingleNode("agency") as XmlElement;
            if (root == null)
                return s;
            foreach (XmlElement e in root.SelectNodes("subacct"))
                s.SubAccts.Add(new SubAcct
                {
                    CorpNo = e.GetAttribute("corp"), Flag = e.GetAttribute("flag"), Prov = e.GetAttribute("prov"), AccNo = e.GetAttribute("accno"),
                    Cur = e.GetAttribute("cur"), Acc94 = e.GetAttribute("acc94"), Prov94 = e.GetAttribute("prov94")
                });
            foreach (XmlElement e in root.SelectNodes("person"))
                s.Persons.Accounts.Add(new Account
                {
                    Corp = s.Persons, Prov = e.GetAttribute("prov"), AccNo = e.GetAttribute("accno"), Cur = e.GetAttribute("cur"),
                    Type = e.GetAttribute("type"), Name = e.GetAttribute("name"), OpenBank = bank.Name,
                    Bal = decimal.Parse(e.GetAttribute("bal"), CultureInfo.InvariantCulture)
                });
            foreach (XmlElement e in root.SelectNodes("batch"))
            {
                DateTime day = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago")));
                Batch b = new Batch
                {
                    No = day.ToString("yyyyMMdd") + e.GetAttribute("no"), Code = e.GetAttribute("code"), Kind = KindOf(e.GetAttribute("code")),
                    CorpNo = e.GetAttribute("corp"), AccNo = e.GetAttribute("accno"), Date = day.ToString("yyyyMMdd"),
                    Time = e.GetAttribute("time"), Postscript = e.GetAttribute("postscript")
                };
                foreach (XmlElement i in e.SelectNodes("item"))
                    b.Items.Add(new Item
                    {
                        Seq = b.Items.Count + 1, AccNo = i.GetAttribute("accno"), Name = i.GetAttribute("name"),
                        Amt = decimal.Parse(i.GetAttribute("amt"), CultureInfo.InvariantCulture),
                        Postscript = i.GetAttribute("postscript"), Error = i.GetAttribute("error")
                    });
                s.Batches.Add(b);
            }
            return s;
        }

        /// <summary>The query kind (Corp/PersonalFlag) of a posting code.</summary>
        private static string KindOf(string code)
        {
            switch (code)
            {
                case "CFRT03": return "1";
                case "CFRT40": return "4";
                default: return "3";
            }
        }

        /// <summary>
        /// The operator's agency sub-accounts, the client's "substituteAcct" list (the login names
        /// it in /ap/Cmp/SubAcctFileName), HEAD of [substituteAcct] in s_interface.ini:
        /// Prov|AccNo|Cur|AccName|AcctFlag|94Account|94AccProv|.
        /// </summary>
        public static List<string[]> SubstituteAccounts(Trans t)
        {
            List<string[]> rows = new List<string[]>();
            foreach (SubAcct sa in Of(t.Bank).SubAccts.Where(x => x.CorpNo == t.Corp.No))
            {
                Account a = t.Op.Accounts.FirstOrDefault(x => x.AccNo == sa.AccNo && x.Cur == sa.Cur);
                if (a != null)
                    rows.Add(new[] { a.Prov, a.AccNo, a.Cur, a.Name, sa.Flag, sa.Acc94, sa.Prov94 });
            }
            return rows;
        }

        #region 批量代发 (payroll, official card) and batch collection by file
        /// <summary>
        /// CFRT03 工资发放. Request: Db* the corporation's payroll account, Cmp/CrAccNo (CrProv) its
        /// 94 account, Amt and Tulip/批处理/批交易总金额 the total, 批交易总笔数 the count,
        /// Corp/Postscript, FileFlag 1 and Cmp/BatchFileName: the uploaded file (GB2312), an
        /// optional header "999999"+date+date+"D99"+94 account+total+count+remark+"|", then one
        /// line per payee: name, account, amount, remark (space padded). Each line pays the payee.
        /// </summary>
        [TransCode("CFRT03")]
        static void Payroll(Trans t)
        {
            PayOut(t, "2");
        }

        /// <summary>CFRT40 公务卡报销: as CFRT03 for the official-card account (sub-account flag 4).</summary>
        [TransCode("CFRT40")]
        static void BusinessCard(Trans t)
        {
            PayOut(t, "4");
        }

        /// <summary>
        /// CFRT50 批量代理收款: as CFRT03 for the collection account (flag 3), Corp/DbAccName, and
        /// Corp/CashFlag: "1" (根据金额) collects each line's amount, "0" (账户清零) the payer's whole balance.
        /// Each line is name, account, amount, remark of a payer, debited into the collection account.
        /// </summary>
        [TransCode("CFRT50")]
        static void MultiReceive(Trans t)
        {
            PayOut(t, "3");
        }

        private static void PayOut(Trans t, string flag)
        {
            State s = Of(t.Bank);
            Account own = QueryCodes.DbAccount(t);
            if (own == null)
                return;
            SubAcct sa = s.SubAccts.FirstOrDefault(x => x.CorpNo == t.Corp.No && x.Flag == flag && x.AccNo == own.AccNo && x.Cur == own.Cur);
            if (sa == null)
            {
                t.Rep.Fail("E301", "该账户未签订代理业务协议", own.AccNo);
                return;
            }
            if (t.Req.AccNo("/ap/Cmp/CrAccNo") != sa.Acc94)
            {
                t.Rep.Fail("E302", "代理业务备付金账号不符", "报文 " + t.Req["/ap/Cmp/CrAccNo"] + " 签约 " + sa.Acc94);
                return;
            }
            string[] lines;
            if (!Upload(t, Encoding.GetEncoding("gb2312"), out lines))
                return;
            List<Item> items = new List<Item>();
            Regex row = new Regex(@"^(?<name>.*?)\s+(?<acc>\d[\d-]*)\s+(?<amt>[-\d.,]+)\s*(?<rem>.*?)\s*$");
            for (int i = 0; i < lines.Length; i++)
            {
                if (i == 0 && lines[0].StartsWith("999999"))
                    continue;
                Match m = row.Match(lines[i]);
                decimal amt;
                if (!m.Success || !Money(m.Groups["amt"].Value, out amt))
                {
                    t.Rep.Fail("E303", "批量文件格式错误", "第 " + (i + 1) + " 行: " + lines[i].Trim());
                    return;
                }
                items.Add(new Item { Seq = items.Count + 1, Name = m.Groups["name"].Value.Trim(), AccNo = m.Groups["acc"].Value, Amt = amt, Postscript = m.Groups["rem"].Value });
            }
            if (lines.Length > 0 && lines[0].StartsWith("999999") && !HeaderAgrees(lines[0], sa, items))
            {
                t.Rep.Fail("E304", "批量文件头与明细不符", lines[0].Trim());
                return;
            }
            if (!Totals(t, items, "/ap/Tulip/批处理/批交易总笔数"))
                return;

            string postscript = t.Req["/ap/Corp/Postscript"];
            bool zero = flag == "3" && t.Req["/ap/Corp/CashFlag"] == "0";
            foreach (Item it in items)
            {
                Account other = FindAny(t.Bank, s, it.AccNo, own.Cur);
                if (other == null)
                    it.Error = flag == "3" ? "付款账号不存在" : "收款账号不存在";
                else if (other.Name != it.Name)
                    it.Error = "户名与账号不符";
                else if (flag == "3")
                {
                    if (zero)
                        it.Amt = other.Bal;
                    it.Error = it.Amt <= 0 ? "付款账户余额为零" : t.Bank.Post(other, null, null, own, null, null, null, it.Amt, "批量代收", Join(postscript, it.Postscript)) ?? "";
                }
                else
                    it.Error = t.Bank.Post(own, null, null, other, null, null, null, it.Amt, flag == "2" ? "代发工资" : "公务卡报销", Join(postscript, it.Postscript)) ?? "";
            }
            Store(t, s, own, postscript, items);
        }

        /// <summary>The header line's 94 account, total and count are those of the lines.</summary>
        private static bool HeaderAgrees(string header, SubAcct sa, List<Item> items)
        {
            string rest = header.Substring(6 + 8 + 8);
            if (!rest.StartsWith("D99" + sa.Acc94))
                return false;
            rest = rest.Substring(3 + sa.Acc94.Length);
            decimal total;
            int count;
            // total right-aligned in 18, count in 6, then the remark and "|".
            return rest.Length >= 24 && Money(rest.Substring(0, 18).Trim(), out total) && total == items.Sum(i => i.Amt)
                && int.TryParse(rest.Substring(18, 6).Trim(), out count) && count == items.Count;
        }

        /// <summary>
        /// CFRT80 多笔代收（对公）. Request: Db* the collecting account (the corporation's), Amt the
        /// total, Corp/TotalNum the count, FileFlag 1, Cmp/BatchFileName: one line per payer,
        /// "CorpNo|row|&lt;CFRT74 request&gt;|", each line applied as CFRT74 into that account.
        /// </summary>
        [TransCode("CFRT80")]
        static void BatchReceivePub(Trans t)
        {
            State s = Of(t.Bank);
            Account own = QueryCodes.DbAccount(t);
            string[] lines;
            if (own == null || !Upload(t, Frames.Text, out lines))
                return;
            List<Item> items = new List<Item>();
            List<Request> reqs = new List<Request>();
            foreach (string line in lines)
            {
                string[] f = line.Split('|');
                Request r = null;
                decimal amt = 0;
                try
                {
                    if (f.Length >= 3 && f[0] == t.Corp.No)
                        r = new Request(f[2]);
                }
                catch (XmlException)
                {
                }
                if (r == null || r.Code != "CFRT74" || !Money(r["/ap/Amt"], out amt))
                {
                    t.Rep.Fail("E303", "批量文件格式错误", "第 " + (items.Count + 1) + " 行");
                    return;
                }
                reqs.Add(r);
                items.Add(new Item { Seq = items.Count + 1, AccNo = r.AccNo("/ap/Cmp/DbAccNo"), Name = r["/ap/Corp/DbAccName"], Amt = amt, Postscript = r["/ap/Corp/Postscript"] });
            }
            if (!Totals(t, items, "/ap/Corp/TotalNum"))
                return;
            for (int i = 0; i < items.Count; i++)
            {
                if (reqs[i].AccNo("/ap/Cmp/CrAccNo") != own.AccNo)
                    items[i].Error = "收款账号与批量收款账户不符";
                else
                    items[i].Error = Collect(t, s, reqs[i], own, false) ?? "";
            }
            Store(t, s, own, "", items);
        }
        #endregion

        #region 单笔代收
        /// <summary>
        /// CFRT73 单笔代收（对私）. Request: Db* the private card debited, Corp/DbAccName its holder
        /// (checked, Cmp/ConFlag 1), Cr* (CrAccNo, CrProv, CrCur) the corporation's account
        /// credited, Amt, Corp/Postscript.
        /// </summary>
        [TransCode("CFRT73")]
        static void ReceivePrivate(Trans t)
        {
            Single(t, true);
        }

        /// <summary>CFRT74 单笔代收（对公）: as CFRT73 from a corporate account.</summary>
        [TransCode("CFRT74")]
        static void ReceivePublic(Trans t)
        {
            Single(t, false);
        }

        private static void Single(Trans t, bool card)
        {
            State s = Of(t.Bank);
            Account own = Own(t, "/ap/Cmp/CrAccNo", "/ap/Cmp/CrProv", "/ap/Cmp/CrCur");
            if (own == null)
                return;
            string err = Collect(t, s, t.Req, own, card);
            if (err != null)
            {
                t.Rep.Fail("E310", err, t.Req["/ap/Cmp/DbAccNo"]);
                return;
            }
            Store(t, s, own, "", new List<Item> { new Item { Seq = 1, AccNo = t.Req.AccNo("/ap/Cmp/DbAccNo"), Name = t.Req["/ap/Corp/DbAccName"], Amt = Amount(t.Req), Postscript = t.Req["/ap/Corp/Postscript"] } });
        }

        /// <summary>One collection (a CFRT73/74 request) into own; null when posted, else why not.</summary>
        private static string Collect(Trans t, State s, Request r, Account own, bool card)
        {
            decimal amt;
            if (!Money(r["/ap/Amt"], out amt) || amt <= 0)
                return "金额必须大于零";
            Account payer = FindAny(t.Bank, s, r.AccNo("/ap/Cmp/DbAccNo"), own.Cur);
            if (payer == null || (r["/ap/Cmp/DbProv"] != "" && payer.Prov != r["/ap/Cmp/DbProv"]))
                return "付款账号不存在";
            if ((payer.Type == "card") != card)
                return card ? "对私代收的付款账号须为个人账户" : "对公代收的付款账号须为单位账户";
            if (r["/ap/Cmp/ConFlag"] == "1" && payer.Name != r["/ap/Corp/DbAccName"].Trim())
                return "付款方户名与账号不符";
            if (payer == own)
                return "付款账号与收款账号相同";
            return t.Bank.Post(payer, null, null, own, null, null, null, amt, "代理收款", r["/ap/Corp/Postscript"]);
        }
        #endregion

        #region 集中代理支付
        /// <summary>
        /// CFRT07 集中代理支付 (payment on behalf of a member unit). Request: Db* the paying account,
        /// Corp/AgtDbInd 1, AgtDbAccNo/AgtDbName the member unit (an account pooled into the paying
        /// account), Cmp/CrAccNo, CrProv, CrCur, Corp/CrAccName the payee (an account of this bank,
        /// name checked; Corp/OthBankFlag 1 another bank's, with Corp/CrBankName), Amt,
        /// Corp/WhyUse, Postscript.
        /// </summary>
        [TransCode("CFRT07")]
        static void MemberPayment(Trans t)
        {
            State s = Of(t.Bank);
            Account db = QueryCodes.DbAccount(t);
            if (db == null)
                return;
            string memNo = t.Req["/ap/Corp/AgtDbAccNo"];
            Account member = t.Corp.Accounts.FirstOrDefault(a => a.AccNo == memNo && a.UpAccNo == db.AccNo);
            if (member == null)
            {
                t.Rep.Fail("E320", "成员单位账号不是付款账户的归集成员", memNo);
                return;
            }
            if (member.Name != t.Req["/ap/Corp/AgtDbName"])
            {
                t.Rep.Fail("E321", "成员单位名称与账号不符", memNo + " " + t.Req["/ap/Corp/AgtDbName"]);
                return;
            }
            string crNo = t.Req.AccNo("/ap/Cmp/CrAccNo"), crName = t.Req["/ap/Corp/CrAccName"];
            Account cr = null;
            string bankName = t.Req["/ap/Corp/CrBankName"];
            if (t.Req["/ap/Corp/OthBankFlag"] == "1")
            {
                if (crNo == "" || bankName == "")
                {
                    t.Rep.Fail("E322", "他行收款方须有账号和开户行", crNo);
                    return;
                }
            }
            else
            {
                cr = FindAny(t.Bank, s, crNo, t.Req["/ap/Cmp/CrCur"]);
                if (cr == null || (t.Req["/ap/Cmp/CrProv"] != "" && cr.Prov != t.Req["/ap/Cmp/CrProv"]))
                {
                    t.Rep.Fail("E323", "收款方账号不存在", crNo);
                    return;
                }
                if (cr.Name != crName)
                {
                    t.Rep.Fail("E324", "收款方户名与账号不符", crNo + " " + crName);
                    return;
                }
            }
            string err = t.Bank.Post(db, null, null, cr, crNo, crName, bankName, Amount(t.Req), "集中代理支付",
                Join("代" + member.Name + "支付", Join(t.Req["/ap/Corp/WhyUse"], t.Req["/ap/Corp/Postscript"])));
            if (err != null)
                t.Rep.Fail("E325", err, db.AccNo);
        }
        #endregion

        #region 查询
        /// <summary>
        /// CQRT03 代理业务结果查询 (FrmQrySalary, FrmQryReceiv). Request: Db* the account,
        /// Corp/StartDate, EndDate, Corp/PersonalFlag (1 payroll, 3 collections, 4 official card).
        /// Rows: each line of the account's batches of that kind in the range, oldest first,
        /// HEAD TrDate|BatchNo|SeqNo|AccNo|AccName|Amt|Status|RespInfo|Postscript|.
        /// </summary>
        [TransCode("CQRT03")]
        static void Results(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            string start, end;
            if (a == null || !QueryCodes.Dates(t, out start, out end))
                return;
            string kind = t.Req["/ap/Corp/PersonalFlag"];
            if (kind != "1" && kind != "3" && kind != "4")
            {
                t.Rep.Fail("E330", "业务类型不支持", "PersonalFlag " + kind);
                return;
            }
            t.Rows(Of(t.Bank).Batches
                .Where(b => b.CorpNo == t.Corp.No && b.AccNo == a.AccNo && b.Kind == kind
                    && string.CompareOrdinal(b.Date, start) >= 0 && string.CompareOrdinal(b.Date, end) <= 0)
                .OrderBy(b => b.Date + b.Time)
                .SelectMany(b => b.Items.Select(i => new[] { b.Date, b.No, i.Seq.ToString(), i.AccNo, i.Name, Reply.Money(i.Amt),
                    i.Error == "" ? "成功" : "失败", i.Error == "" ? "交易成功" : i.Error, i.Postscript }))
                .ToList());
        }
        #endregion

        #region 公共
        /// <summary>The uploaded batch file named in the request, as lines (empty lines dropped).</summary>
        private static bool Upload(Trans t, Encoding enc, out string[] lines)
        {
            lines = null;
            string name = t.Req["/ap/Cmp/BatchFileName"];
            byte[] data = name == "" || t.Req["/ap/FileFlag"] != "1" ? null : t.Files.GetUpload(name);
            if (data == null)
            {
                t.Rep.Fail("E305", "批量文件未上传", name);
                return false;
            }
            lines = enc.GetString(data).TrimStart('\uFEFF').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                .Where(l => l.Trim() != "").ToArray();
            if (lines.Count(l => !l.StartsWith("999999")) == 0)
            {
                t.Rep.Fail("E306", "批量文件中没有明细", name);
                return false;
            }
            return true;
        }

        /// <summary>The request's total (Amt) and count (countPath) are those of the file's lines.</summary>
        private static bool Totals(Trans t, List<Item> items, string countPath)
        {
            decimal total = items.Sum(i => i.Amt);
            int count;
            if (Amount(t.Req) != total)
            {
                t.Rep.Fail("E307", "批量总金额与明细不符", "报文 " + t.Req["/ap/Amt"] + " 明细合计 " + Reply.Money(total));
                return false;
            }
            if (!int.TryParse(t.Req[countPath], out count) || count != items.Count)
            {
                t.Rep.Fail("E308", "批量总笔数与明细不符", "报文 " + t.Req[countPath] + " 明细 " + items.Count);
                return false;
            }
            return true;
        }

        private static void Store(Trans t, State s, Account own, string postscript, List<Item> items)
        {
            DateTime now = DateTime.Now;
            Batch b = new Batch
            {
                No = t.Bank.NextSerial(), Code = t.Req.Code, Kind = KindOf(t.Req.Code), CorpNo = t.Corp.No, AccNo = own.AccNo,
                Date = now.ToString("yyyyMMdd"), Time = now.ToString("HHmmss"), Postscript = postscript, Items = items
            };
            s.Batches.Add(b);
            int ok = items.Count(i => i.Error == "");
            t.Rep.Set("/ap/Cmp/BatchNo", b.No);
            t.Rep.Set("/ap/RxtInfo", string.Format("批次号 {0}：成功 {1} 笔 {2}，失败 {3} 笔", b.No, ok,
                Reply.Money(items.Where(i => i.Error == "").Sum(i => i.Amt)), items.Count - ok));
        }

        /// <summary>An account of the requesting corporation that the operator may use, given by the three paths.</summary>
        private static Account Own(Trans t, string accPath, string provPath, string curPath)
        {
            string accNo = t.Req.AccNo(accPath);
            Account a = accNo == "" ? null : Bank.FindAccount(t.Corp, t.Req[provPath], accNo, t.Req[curPath]);
            if (a == null || !t.Op.Accounts.Contains(a))
            {
                t.Rep.Fail("E202", "收款账户不存在或操作员无权使用", accNo);
                return null;
            }
            return a;
        }

        /// <summary>An account of this bank: a seeded person or company of the agency seed, or any corporation's.</summary>
        private static Account FindAny(Bank bank, State s, string accNo, string cur)
        {
            return s.Persons.Accounts.Concat(bank.Corps.SelectMany(c => c.Accounts))
                .FirstOrDefault(a => a.AccNo == accNo && (cur == "" || a.Cur == cur));
        }

        private static decimal Amount(Request r)
        {
            decimal d;
            return Money(r["/ap/Amt"], out d) ? d : -1;
        }

        private static bool Money(string s, out decimal d)
        {
            return decimal.TryParse(s.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
        }

        private static string Join(string a, string b)
        {
            return a == "" ? b : b == "" ? a : a + " " + b;
        }
        #endregion
    }
}
