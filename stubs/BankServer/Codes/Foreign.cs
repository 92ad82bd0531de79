// Stand-in for the bank's server: foreign-exchange business (014_ForeignCur): outward and inward
// remittances and clean-bill collections with their queries, the spot rate, FX purchase and the
// import L/C application. The area state is built from the seed's <poolfile key="ForeignBank">,
// <fxrate> and <fxbiz> elements (see seed.xml) once per Bank and kept here; postings go through Bank.Post.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace BankServer.Codes
{
    public static class ForeignCodes
    {
        /// <summary>外汇交易网点: a branch handling FX business and the corporation's client code there.</summary>
        class Branch
        {
            public string CorpNo, BankNo, BankName, ClientCode;
        }

        /// <summary>外汇牌价: CNY for Unit units of the currency (Buy 汇买价, Sell 卖出价).</summary>
        class Rate
        {
            public decimal Unit, Buy, Sell;
        }

        /// <summary>
        /// 外汇业务: Kind "out" outward remittance (汇出汇款), "in" inward remittance (汇入汇款),
        /// "bill" clean-bill collection (光票托收). AccNo is the corporation's own account; Cp* the
        /// other side (payee of an outward remittance, remitter of an inward one, drawer of a bill).
        /// </summary>
        class Biz
        {
            public string Kind, OpCod, CorpNo, AccNo, BankNo, Date, Cur, Stat;
            public decimal Amt;
            public string CpAccNo = "", CpName = "", CpAddr = "", CpBank = "", CpSwift = "", Nation = "", Fee = "", Postscript = "", BillNo = "";
        }

        /// <summary>进口信用证开证申请, stored with its status (Stat).</summary>
        class LcApp
        {
            public string OpCod, CorpNo, BankNo, ClientCode, Cur, Applicant, Beneficiary, ExpiryDate, Stat, Form;
            public decimal Amt;
        }

        class State
        {
            public List<Branch> Branches = new List<Branch>();
            public Dictionary<string, Rate> Rates = new Dictionary<string, Rate>();
            public List<Biz> Bizs = new List<Biz>();
            public List<LcApp> LCs = new List<LcApp>();
        }

        private static readonly ConditionalWeakTable<Bank, State> states = new ConditionalWeakTable<Bank, State>();

        private static State Of(Bank bank)
        {
            return states.GetValue(bank, Load);
        }

        private static State Load(Bank bank)
        {
            State s = new State();
            if (bank.Seed == null)
                return s;
            // The branches are the rows BankNo|BankName|CorpNo| of the client's DataPool "ForeignBank" (CorpNo = client code).
            foreach (XmlElement e in bank.Seed.SelectNodes("poolfile[@key='ForeignBank']/row"))
            {
                string[] f = e.InnerText.Trim().Split('|');
                s.Branches.Add(new Branch { CorpNo = ((XmlElement)e.ParentNode).GetAttribute("corp"), BankNo = f[0], BankName = f[1], ClientCode = f[2] });
            }
            foreach (XmlElement e in bank.Seed.SelectNodes("fxrate"))
                s.Rates[e.GetAttribute("cur")] = new Rate { Unit = Dec(e.GetAttribute("unit")), Buy = Dec(e.GetAttribute("buy")), Sell = Dec(e.GetAttribute("sell")) };
            foreach (XmlElement e in bank.Seed.SelectNodes("fxbiz"))
            {
                s.Bizs.Add(new Biz
                {
                    Kind = e.GetAttribute("kind"), OpCod = e.GetAttribute("opcod"), CorpNo = e.GetAttribute("corp"), AccNo = e.GetAttribute("accno"),
                    BankNo = e.GetAttribute("bankno"), Cur = e.GetAttribute("cur"), Amt = Dec(e.GetAttribute("amt")), Stat = e.GetAttribute("stat"),
                    Date = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago") == "" ? "0" : e.GetAttribute("daysago"))).ToString("yyyyMMdd"),
                    CpAccNo = e.GetAttribute("cpaccno"), CpName = e.GetAttribute("cpname"), CpAddr = e.GetAttribute("cpaddr"), CpBank = e.GetAttribute("cpbank"),
                    CpSwift = e.GetAttribute("swift"), Nation = e.GetAttribute("nation"), Fee = e.GetAttribute("fee"),
                    Postscript = e.GetAttribute("postscript"), BillNo = e.GetAttribute("billno")
                });
            }
            return s;
        }

        #region 查询
        /// <summary>
        /// CARF16 汇出汇款查询 (list). Request: Db*, /ap/Corp/StartDate, EndDate, /ap/Cmp/CrCur (the
        /// remittance currency), /ap/Cmp/BankNo (trading branch), /ap/Corp/CorpNo (client code
        /// there). Rows: the account's outward remittances at that branch dated in the range,
        /// HEAD OpCod|TrDate|Cur|Amt|CrAccNo|CrAccName|CrBankName|Stat|.
        /// </summary>
        [TransCode("CARF16")]
        static void OutwardList(Trans t)
        {
            List<Biz> list = Find(t, "out");
            if (list != null)
                t.Rows(list.Select(b => new[] { b.OpCod, b.Date, b.Cur, Reply.Money(b.Amt), b.CpAccNo, b.CpName, b.CpBank, b.Stat }).ToList());
        }

        /// <summary>
        /// CARF00 汇出汇款详细信息. Request: /ap/Corp/OpCod, BankNo, Db*. One row,
        /// HEAD OpCod|TrDate|Cur|Amt|DbAccNo|CrAccNo|CrAccName|CrAddress|CrBankName|CrSwift|NationCod|InOutFee|Postscript|Stat|.
        /// </summary>
        [TransCode("CARF00")]
        static void OutwardDetail(Trans t)
        {
            Biz b = FindOne(t, "out");
            if (b != null)
                t.Rows(new List<string[]> { new[] { b.OpCod, b.Date, b.Cur, Reply.Money(b.Amt), b.AccNo, b.CpAccNo, b.CpName, b.CpAddr,
                    b.CpBank, b.CpSwift, b.Nation, b.Fee, b.Postscript, b.Stat } });
        }

        /// <summary>
        /// CARF17 汇入汇款查询 (list). Request as CARF16; /ap/Cmp/CrCur empty for every currency.
        /// Rows HEAD OpCod|TrDate|Cur|Amt|DbAccNo|DbAccName|DbBankName|Stat| (Db* = the remitter).
        /// </summary>
        [TransCode("CARF17")]
        static void InwardList(Trans t)
        {
            List<Biz> list = Find(t, "in");
            if (list != null)
                t.Rows(list.Select(b => new[] { b.OpCod, b.Date, b.Cur, Reply.Money(b.Amt), b.CpAccNo, b.CpName, b.CpBank, b.Stat }).ToList());
        }

        /// <summary>
        /// CARF01 汇入汇款详细信息. One row,
        /// HEAD OpCod|TrDate|Cur|Amt|CrAccNo|DbAccNo|DbAccName|DbBankName|DbSwift|Postscript|Stat|.
        /// </summary>
        [TransCode("CARF01")]
        static void InwardDetail(Trans t)
        {
            Biz b = FindOne(t, "in");
            if (b != null)
                t.Rows(new List<string[]> { new[] { b.OpCod, b.Date, b.Cur, Reply.Money(b.Amt), b.AccNo, b.CpAccNo, b.CpName, b.CpBank, b.CpSwift, b.Postscript, b.Stat } });
        }

        /// <summary>
        /// CARF23 光票托收查询 (list). Request as CARF16. Rows HEAD TrDate|OpCod|Cur|Amt|BillNo|Drawer|Stat|.
        /// </summary>
        [TransCode("CARF23")]
        static void CleanBillList(Trans t)
        {
            List<Biz> list = Find(t, "bill");
            if (list != null)
                t.Rows(list.Select(b => new[] { b.Date, b.OpCod, b.Cur, Reply.Money(b.Amt), b.BillNo, b.CpName, b.Stat }).ToList());
        }

        /// <summary>
        /// CARF07 光票托收详细信息. One row,
        /// HEAD OpCod|TrDate|Cur|Amt|AccNo|BillNo|Drawer|DraweeBank|Postscript|Stat|.
        /// </summary>
        [TransCode("CARF07")]
        static void CleanBillDetail(Trans t)
        {
            Biz b = FindOne(t, "bill");
            if (b != null)
                t.Rows(new List<string[]> { new[] { b.OpCod, b.Date, b.Cur, Reply.Money(b.Amt), b.AccNo, b.BillNo, b.CpName, b.CpBank, b.Postscript, b.Stat } });
        }

        /// <summary>
        /// The list of a query: the operator's account (Db*), the corporation's trading branch
        /// (/ap/Cmp/BankNo) and its client code (/ap/Corp/CorpNo, empty for any), the date range and
        /// the currency /ap/Cmp/CrCur (empty for any). Null (the reply failed) on a wrong request.
        /// </summary>
        private static List<Biz> Find(Trans t, string kind)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null || TradeBranch(t) == null)
                return null;
            string start, end;
            if (!QueryCodes.Dates(t, out start, out end))
                return null;
            string cur = t.Req["/ap/Cmp/CrCur"], bankNo = t.Req["/ap/Cmp/BankNo"];
            return Of(t.Bank).Bizs.Where(b => b.Kind == kind && b.CorpNo == t.Corp.No && b.AccNo == a.AccNo && b.BankNo == bankNo
                && (cur == "" || b.Cur == cur) && string.CompareOrdinal(b.Date, start) >= 0 && string.CompareOrdinal(b.Date, end) <= 0)
                .OrderBy(b => b.Date).ThenBy(b => b.OpCod).ToList();
        }

        /// <summary>The business of /ap/Corp/OpCod on the account (Db*) at the branch; null (failed) when there is none.</summary>
        private static Biz FindOne(Trans t, string kind)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null || TradeBranch(t) == null)
                return null;
            string opCod = t.Req["/ap/Corp/OpCod"];
            Biz biz = Of(t.Bank).Bizs.FirstOrDefault(b => b.Kind == kind && b.CorpNo == t.Corp.No && b.OpCod == opCod);
            if (opCod == "" || biz == null || biz.AccNo != a.AccNo)
            {
                t.Rep.Fail("E305", "业务编码不存在", "业务编码 " + opCod + " 账号 " + a.AccNo);
                return null;
            }
            return biz;
        }

        /// <summary>
        /// The corporation's trading branch /ap/Cmp/BankNo; /ap/Corp/CorpNo, when given, must be its
        /// client code there. Null (failed) otherwise.
        /// </summary>
        private static Branch TradeBranch(Trans t)
        {
            string bankNo = t.Req["/ap/Cmp/BankNo"], code = t.Req["/ap/Corp/CorpNo"];
            Branch br = Of(t.Bank).Branches.FirstOrDefault(b => b.CorpNo == t.Corp.No && b.BankNo == bankNo);
            if (br == null)
            {
                t.Rep.Fail("E301", "交易网点不存在", "交易网点 " + bankNo);
                return null;
            }
            if (code != "" && code != br.ClientCode)
            {
                t.Rep.Fail("E302", "客户代码与交易网点不符", "交易网点 " + bankNo + " 客户代码 " + code);
                return null;
            }
            return br;
        }
        #endregion

        #region 汇率与购汇
        /// <summary>
        /// CARF15 外汇牌价查询 (the rate dialog of the FX purchase). Request: /ap/Cmp/DbCur. Reply:
        /// /ap/Corp/CcyUnit, RemitBuy, RemitSale (CNY per CcyUnit units), QuotepriceDate (today).
        /// </summary>
        [TransCode("CARF15")]
        static void SpotRate(Trans t)
        {
            string cur = t.Req["/ap/Cmp/DbCur"];
            Rate r;
            if (!Of(t.Bank).Rates.TryGetValue(cur, out r))
            {
                t.Rep.Fail("E310", "无该币种牌价", "币种 " + cur);
                return;
            }
            t.Rep.Set("/ap/Corp/CcyUnit", r.Unit.ToString("0", CultureInfo.InvariantCulture));
            t.Rep.Set("/ap/Corp/RemitBuy", Reply.Money(r.Buy));
            t.Rep.Set("/ap/Corp/RemitSale", Reply.Money(r.Sell));
            t.Rep.Set("/ap/Corp/QuotepriceDate", DateTime.Today.ToString("yyyyMMdd"));
        }

        /// <summary>
        /// CARF13 购汇. Request: Db* (the CNY account paying), /ap/Cmp/CrProv, CrAccNo, CrCur (the
        /// foreign-currency account receiving), /ap/OrgAmt (foreign amount bought), /ap/Amt (CNY
        /// paid), /ap/Corp/StatCod, TrDate. The CNY amount must be OrgAmt at the stored selling
        /// rate (to the cent); then Amt is posted out of the CNY account and OrgAmt into the
        /// foreign one. Reply: /ap/Corp/OpCod.
        /// </summary>
        [TransCode("CARF13")]
        static void Purchase(Trans t)
        {
            Account db = QueryCodes.DbAccount(t);
            if (db == null)
                return;
            string crAccNo = t.Req.AccNo("/ap/Cmp/CrAccNo"), crCur = t.Req["/ap/Cmp/CrCur"];
            Account cr = crAccNo == "" ? null : Bank.FindAccount(t.Corp, t.Req["/ap/Cmp/CrProv"], crAccNo, crCur);
            if (cr == null || !t.Op.Accounts.Contains(cr))
            {
                t.Rep.Fail("E311", "收款方外币账户不存在", "账号 " + crAccNo + " 币种 " + crCur);
                return;
            }
            Rate r;
            if (db.Cur != "01" || cr.Cur == "01" || !Of(t.Bank).Rates.TryGetValue(cr.Cur, out r))
            {
                t.Rep.Fail("E310", "无该币种牌价", "付款币种 " + db.Cur + " 购汇币种 " + cr.Cur);
                return;
            }
            decimal org = Money(t.Req["/ap/OrgAmt"]), amt = Money(t.Req["/ap/Amt"]);
            decimal due = Math.Round(org * r.Sell / r.Unit, 2, MidpointRounding.AwayFromZero);
            if (org <= 0 || Math.Abs(amt - due) > 0.01m)
            {
                t.Rep.Fail("E312", "购汇金额与牌价不符", string.Format("买入 {0} 按卖出价 {1}/{2} 应付人民币 {3}，提交 {4}",
                    Reply.Money(org), Reply.Money(r.Sell), r.Unit, Reply.Money(due), Reply.Money(amt)));
                return;
            }
            string rateText = "牌价 " + Reply.Money(r.Sell) + "/" + r.Unit;
            string refused = t.Bank.Post(db, null, null, null, "", "结售汇", t.Bank.Name, amt, "购汇", rateText);
            if (refused != null)
            {
                t.Rep.Fail("E313", refused, "账号 " + db.AccNo);
                return;
            }
            t.Bank.Post(null, "", "结售汇", cr, null, null, null, org, "购汇", rateText);
            t.Rep.Set("/ap/Corp/OpCod", "FX" + t.Bank.NextSerial());
            t.Rep.Set("/ap/RespInfo", "购汇成功");
        }
        #endregion

        #region 汇出汇款
        /// <summary>
        /// CARF10 外汇汇出汇款. Request: /ap/Cmp/DbProv, DbAccNo (the spot-FX account), DbCur (the
        /// remittance currency, which must be the account's), /ap/Amt, the payee (/ap/Cmp/CrAccNo,
        /// /ap/Corp/CrAccName, CrBankName, CrSwift, NationCod, CrAddress, Postscript, InOutFee ...).
        /// Amt is posted out of the account to the payee; the remittance is stored (status
        /// 已汇出) at the account's trading branch, where CARF16 lists it. Reply: /ap/Corp/OpCod.
        /// </summary>
        [TransCode("CARF10")]
        static void Remit(Trans t)
        {
            string accNo = t.Req.AccNo("/ap/Cmp/DbAccNo"), cur = t.Req["/ap/Cmp/DbCur"];
            Account a = accNo == "" ? null : Bank.FindAccount(t.Corp, t.Req["/ap/Cmp/DbProv"], accNo, "");
            if (a == null || !t.Op.Accounts.Contains(a))
            {
                t.Rep.Fail("E202", "账户不存在", "账号 " + accNo);
                return;
            }
            if (a.Cur != cur)
            {
                t.Rep.Fail("E315", "汇款币种与现汇账户币种不符", "账户币种 " + a.Cur + " 汇款币种 " + cur);
                return;
            }
            string name = t.Req["/ap/Corp/CrAccName"], bank = t.Req["/ap/Corp/CrBankName"];
            if (name == "" || bank == "")
            {
                t.Rep.Fail("E316", "收款人名称和收款人开户行不能为空", "");
                return;
            }
            decimal amt = Money(t.Req["/ap/Amt"]);
            string refused = t.Bank.Post(a, null, null, null, t.Req["/ap/Cmp/CrAccNo"], name, bank, amt, "汇出汇款", t.Req["/ap/Corp/Postscript"]);
            if (refused != null)
            {
                t.Rep.Fail("E317", refused, "账号 " + a.AccNo + " 金额 " + t.Req["/ap/Amt"]);
                return;
            }
            State s = Of(t.Bank);
            Branch br = s.Branches.FirstOrDefault(b => b.CorpNo == t.Corp.No && b.BankName == a.OpenBank)
                ?? s.Branches.FirstOrDefault(b => b.CorpNo == t.Corp.No);
            Biz biz = new Biz
            {
                Kind = "out", OpCod = "OR" + t.Bank.NextSerial(), CorpNo = t.Corp.No, AccNo = a.AccNo, BankNo = br == null ? "" : br.BankNo,
                Date = DateTime.Today.ToString("yyyyMMdd"), Cur = cur, Amt = amt, Stat = "已汇出",
                CpAccNo = t.Req["/ap/Cmp/CrAccNo"], CpName = name, CpAddr = t.Req["/ap/Corp/CrAddress"], CpBank = bank, CpSwift = t.Req["/ap/Corp/CrSwift"],
                Nation = t.Req["/ap/Corp/NationCod"], Fee = t.Req["/ap/Corp/InOutFee"], Postscript = t.Req["/ap/Corp/Postscript"]
            };
            s.Bizs.Add(biz);
            t.Rep.Set("/ap/Corp/OpCod", biz.OpCod);
        }
        #endregion

        #region 进口信用证
        /// <summary>
        /// CARF14 进口信用证开证申请 (with the application text uploaded first: FileFlag 1,
        /// /ap/Cmp/BatchFileName). Request: /ap/Cmp/BankNo (trading branch), /ap/Corp/CorpNo
        /// (client code there), /ap/Cmp/DbCur, /ap/Amt, /ap/Corp/{riqi, xingshi, shenqingren
        /// (applicant), xiangxidizhi (beneficiary), youxiaoshijian (expiry) ...}. The application
        /// is stored with status 待审核 (awaiting the bank's review). Reply: /ap/Corp/OpCod and
        /// /ap/Corp/Stat.
        /// </summary>
        [TransCode("CARF14")]
        static void ImportLC(Trans t)
        {
            Branch br = TradeBranch(t);
            if (br == null)
                return;
            string file = t.Req["/ap/Cmp/BatchFileName"];
            if (t.Req["/ap/FileFlag"] != "1" || file == "" || t.Files.GetUpload(file) == null)
            {
                t.Rep.Fail("E320", "未收到开证申请书文件", "文件 " + file);
                return;
            }
            string cur = t.Req["/ap/Cmp/DbCur"];
            decimal amt = Money(t.Req["/ap/Amt"]);
            if (cur == "" || amt <= 0)
            {
                t.Rep.Fail("E321", "请输入信用证币种和金额", "币种 " + cur + " 金额 " + t.Req["/ap/Amt"]);
                return;
            }
            string applicant = t.Req["/ap/Corp/shenqingren"], beneficiary = t.Req["/ap/Corp/xiangxidizhi"];
            if (applicant == "" || beneficiary == "")
            {
                t.Rep.Fail("E322", "开证申请人和受益人不能为空", "");
                return;
            }
            LcApp lc = new LcApp
            {
                OpCod = "LC" + t.Bank.NextSerial(), CorpNo = t.Corp.No, BankNo = br.BankNo, ClientCode = br.ClientCode, Cur = cur, Amt = amt,
                Applicant = applicant, Beneficiary = beneficiary, ExpiryDate = t.Req["/ap/Corp/youxiaoshijian"], Form = t.Req["/ap/Corp/xingshi"],
                Stat = "待审核"
            };
            Of(t.Bank).LCs.Add(lc);
            t.Rep.Set("/ap/Corp/OpCod", lc.OpCod);
            t.Rep.Set("/ap/Corp/Stat", lc.Stat);
            t.Rep.Set("/ap/RespInfo", "开证申请已受理");
        }
        #endregion

        /// <summary>An amount as the client sends it ("1,234.50" or "1234.5"); 0 when it is not a number.</summary>
        private static decimal Money(string s)
        {
            decimal d;
            return decimal.TryParse(s.Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static decimal Dec(string s)
        {
            return Money(s);
        }
    }
}
