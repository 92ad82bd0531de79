// Stand-in for the bank's server: wealth-management products (023_Investment2): product list and
// prices, the risk check, subscription (认购), purchase (申购), redemption (赎回), quota reservation
// (认购预约), their revocation, and the settled / unsettled trade queries.
// State: the products, each corporation's risk tolerance, the trades and reservations of the seed's
// <wealth> element, built per Bank on first use. A trade posts its money through Bank.Post when it is
// placed (a subscription or purchase takes the amount from the account, a redemption pays shares ×
// price back to it) and stays unsettled, revocable, until it settles: a subscription on the
// product's value date (InmDate), a purchase or redemption the day after it was placed (T+1). A
// revocation posts the money back. Holdings (shares per account and product) are the sum of the
// settled trades; shares under an unsettled redemption cannot be redeemed again. A reservation moves
// no money: it holds a quota that a later subscription with BookingFlag 1 uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer.Codes
{
    public static class WealthCodes
    {
        class Product
        {
            /// <summary>No: 15 characters, the first 15 of each agreement number of the product.</summary>
            public string No, Name, Cur;
            /// <summary>offering 认购期 (subscribe, reserve) or open 开放期 (purchase, redeem).</summary>
            public string Status;
            public int Risk, Term;
            public decimal Price, Min;
            /// <summary>From..To the subscription or purchase window, Inm the value date, Mat maturity.</summary>
            public DateTime From, To, Inm, Mat;
            /// <summary>The reservation window, when the product takes reservations.</summary>
            public DateTime? PreFrom, PreTo;
            /// <summary>Past unit prices (date, price).</summary>
            public List<KeyValuePair<DateTime, decimal>> Prices = new List<KeyValuePair<DateTime, decimal>>();

            public bool Offering { get { return Status == "offering"; } }
            public bool Open { get { return Status == "open"; } }
            public bool InWindow { get { return DateTime.Today >= From && DateTime.Today <= To; } }
            public bool Reserving { get { return PreFrom != null && DateTime.Today >= PreFrom && DateTime.Today <= PreTo; } }
        }

        class Trade
        {
            public string AgreementNo;
            public Account Acct;
            public Product Prod;
            /// <summary>01 认购 02 申购 03 赎回 04 紧急退出 05 派息 06 返本.</summary>
            public string Type;
            public decimal Share, Amt, Price;
            public DateTime When;
            public bool Revoked;

            public DateTime SettleDate { get { return Type == "01" ? Prod.Inm : When.Date.AddDays(1); } }
            public bool Settled { get { return !Revoked && DateTime.Today >= SettleDate; } }
            public bool Pending { get { return !Revoked && !Settled; } }
            /// <summary>The trade's effect on the holding's shares once settled.</summary>
            public decimal ShareDelta
            {
                get { return Type == "01" || Type == "02" ? Share : Type == "05" ? 0 : -Share; }
            }
        }

        class Reservation
        {
            public Account Acct;
            public Product Prod;
            public decimal Amt;
            public DateTime When;
            /// <summary>已预约, 已撤销 or 已使用.</summary>
            public string Status = Reserved;
        }

        class State
        {
            /// <summary>风险承受能力 per corporation number (1-5).</summary>
            public Dictionary<string, int> Risk = new Dictionary<string, int>();
            public List<Product> Products = new List<Product>();
            public List<Trade> Trades = new List<Trade>();
            public List<Reservation> Reservations = new List<Reservation>();
            public int Seq;

            public string NextAgreement(Product p)
            {
                return p.No + (++Seq).ToString("D6");
            }
        }

        const string Reserved = "已预约";
        static readonly Dictionary<string, string> TypeNames = new Dictionary<string, string>
        {
            { "01", "认购" }, { "02", "申购" }, { "03", "赎回" }, { "04", "紧急退出" }, { "05", "派息" }, { "06", "返本" }
        };

        private static readonly Dictionary<Bank, State> states = new Dictionary<Bank, State>();

        private static State Of(Bank bank)
        {
            State s;
            if (states.TryGetValue(bank, out s))
                return s;
            s = new State();
            List<Account> all = bank.Corps.SelectMany(c => c.Accounts).ToList();
            foreach (XmlElement w in bank.Seed.SelectNodes("wealth"))
            {
                s.Risk[w.GetAttribute("corp")] = int.Parse(w.GetAttribute("risk"));
                foreach (XmlElement e in w.SelectNodes("product"))
                {
                    Product p = new Product
                    {
                        No = e.GetAttribute("no"), Name = e.GetAttribute("name"), Cur = e.GetAttribute("cur"), Status = e.GetAttribute("status"),
                        Risk = int.Parse(e.GetAttribute("risk")), Term = int.Parse(e.GetAttribute("term")),
                        Price = Dec(e.GetAttribute("price")), Min = Dec(e.GetAttribute("min")),
                        From = Day(e.GetAttribute("from")), To = Day(e.GetAttribute("to")), Inm = Day(e.GetAttribute("inm")), Mat = Day(e.GetAttribute("mat"))
                    };
                    if (e.HasAttribute("prefrom"))
                    {
                        p.PreFrom = Day(e.GetAttribute("prefrom"));
                        p.PreTo = Day(e.GetAttribute("preto"));
                    }
                    foreach (XmlElement pr in e.SelectNodes("price"))
                        p.Prices.Add(new KeyValuePair<DateTime, decimal>(DateTime.Today.AddDays(-int.Parse(pr.GetAttribute("daysago"))), Dec(pr.GetAttribute("value"))));
                    s.Products.Add(p);
                }
                foreach (XmlElement e in w.SelectNodes("trade"))
                {
                    Product p = s.Products.First(x => x.No == e.GetAttribute("product"));
                    s.Trades.Add(new Trade
                    {
                        AgreementNo = s.NextAgreement(p), Acct = all.First(a => a.AccNo == e.GetAttribute("accno") && a.Cur == p.Cur), Prod = p,
                        Type = e.GetAttribute("type"), Share = Dec(e.GetAttribute("share")), Amt = Dec(e.GetAttribute("amt")),
                        Price = Dec(e.GetAttribute("price")), When = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago"))).AddHours(10)
                    });
                }
                foreach (XmlElement e in w.SelectNodes("reservation"))
                {
                    Product p = s.Products.First(x => x.No == e.GetAttribute("product"));
                    s.Reservations.Add(new Reservation
                    {
                        Acct = all.First(a => a.AccNo == e.GetAttribute("accno") && a.Cur == p.Cur), Prod = p, Amt = Dec(e.GetAttribute("amt")),
                        When = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago"))).AddHours(10)
                    });
                }
            }
            states[bank] = s;
            return s;
        }

        #region 产品与价格
        /// <summary>
        /// CQRA71 理财产品列表. Request: Pds/PrdTyp (1 products in their subscription window, 2 open
        /// products in their purchase window, 6 products taking reservations, 4 upcoming: offering
        /// products whose window has not closed, 13 on the market: open products); Db* (optional:
        /// only products in the account's currency). Rows, HEAD ProductNo|ProductName|UntPrice|
        /// PrdTerm|ORgAscAmt|InmDate|MatDate|SubCur|RskLvl|StartDate|EndDate|StartTime|EndTime|Subfee|
        /// CMPreStartDate|CMPreEndDate|Status| (ORgAscAmt 起点金额, Subfee 认购费, no fee is charged).
        /// </summary>
        [TransCode("CQRA71")]
        static void Products(Trans t)
        {
            string cur = "";
            if (t.Req.AccNo("/ap/Cmp/DbAccNo") != "")
            {
                Account a = QueryCodes.DbAccount(t);
                if (a == null)
                    return;
                cur = a.Cur;
            }
            Func<Product, bool> pick;
            switch (t.Req["/ap/Pds/PrdTyp"])
            {
                case "1": pick = p => p.Offering && p.InWindow; break;
                case "2": pick = p => p.Open && p.InWindow; break;
                case "6": pick = p => p.Reserving; break;
                case "4": pick = p => p.Offering && DateTime.Today <= p.To; break;
                case "13": pick = p => p.Open; break;
                default:
                    t.Rep.Fail("E401", "产品类型错误", "PrdTyp " + t.Req["/ap/Pds/PrdTyp"]);
                    return;
            }
            t.Rows(Of(t.Bank).Products.Where(p => pick(p) && (cur == "" || p.Cur == cur)).Select(p => new[]
            {
                p.No, p.Name, Price(p.Price), p.Term.ToString(), Reply.Money(p.Min), D(p.Inm), D(p.Mat), p.Cur, "R" + p.Risk,
                D(p.From), D(p.To), "000000", "235959", "0.00",
                p.PreFrom == null ? "" : D(p.PreFrom.Value), p.PreTo == null ? "" : D(p.PreTo.Value), p.Offering ? "认购期" : "开放期"
            }).ToList());
        }

        /// <summary>
        /// CQRA69 产品价格. Request: Pds/ProNo. Rows: the product's price today, then its past prices,
        /// newest first, HEAD ProductNo|ProductName|PriceDate|UntPrice|.
        /// </summary>
        [TransCode("CQRA69")]
        static void Prices(Trans t)
        {
            Product p = FindProduct(t, t.Req["/ap/Pds/ProNo"]);
            if (p == null)
                return;
            List<string[]> rows = new List<string[]> { new[] { p.No, p.Name, D(DateTime.Today), Price(p.Price) } };
            rows.AddRange(p.Prices.OrderByDescending(x => x.Key).Select(x => new[] { p.No, p.Name, D(x.Key), Price(x.Value) }));
            t.Rows(rows);
        }

        /// <summary>
        /// CFRT48 风险评估检查. Request: Db*, Pds/ProNo. Fails when the corporation has no risk
        /// assessment. Answers Pds/RskFlag: 1 when the product's risk level is above the
        /// corporation's tolerance, else 0; Pds/RskLvl the product's level.
        /// </summary>
        [TransCode("CFRT48")]
        static void RiskCheck(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            Product p = FindProduct(t, t.Req["/ap/Pds/ProNo"]);
            if (p == null)
                return;
            int tolerance;
            if (!Of(t.Bank).Risk.TryGetValue(t.Corp.No, out tolerance))
            {
                t.Rep.Fail("E402", "贵单位尚未进行风险承受能力评估，不能购买理财产品", t.Corp.No);
                return;
            }
            t.Rep.Set("/ap/Pds/RskFlag", p.Risk > tolerance ? "1" : "0");
            t.Rep.Set("/ap/Pds/RskLvl", "R" + p.Risk);
        }
        #endregion

        #region 认购 申购 预约
        /// <summary>
        /// CFRT42 认购. Request: Db*, Amt, Pds/ProNo, Channel/BookingFlag (1: uses the account's
        /// reservation of the product, the amount at most the reserved one). The product must be in
        /// its subscription window, in the account's currency; the amount at least 起点金额. Takes
        /// the amount from the account; answers Pds/AgreementNo and Share.
        /// </summary>
        [TransCode("CFRT42")]
        static void Subscribe(Trans t)
        {
            Buy(t, "01");
        }

        /// <summary>CFRT46 申购: as CFRT42 for an open product in its purchase window (no reservation).</summary>
        [TransCode("CFRT46")]
        static void Purchase(Trans t)
        {
            Buy(t, "02");
        }

        private static void Buy(Trans t, string type)
        {
            State s = Of(t.Bank);
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            Product p = FindProduct(t, t.Req["/ap/Pds/ProNo"]);
            decimal amt;
            if (p == null || !Amount(t, "/ap/Amt", "金额", out amt) || !CanBuy(t, p, a, amt, type == "01" ? p.Offering && p.InWindow : p.Open && p.InWindow))
                return;
            Reservation r = null;
            if (type == "01" && t.Req["/ap/Channel/BookingFlag"] == "1")
            {
                r = s.Reservations.FirstOrDefault(x => x.Acct == a && x.Prod == p && x.Status == Reserved);
                if (r == null)
                {
                    t.Rep.Fail("E407", "该账户没有该产品的有效预约", p.No);
                    return;
                }
                if (amt > r.Amt)
                {
                    t.Rep.Fail("E408", "认购金额超过预约金额 " + Reply.Money(r.Amt), p.No);
                    return;
                }
            }
            string why = t.Bank.Post(a, null, null, null, p.No, p.Name, t.Bank.Name, amt, type == "01" ? "理财认购" : "理财申购", p.Name);
            if (why != null)
            {
                t.Rep.Fail("E409", why, a.AccNo);
                return;
            }
            if (r != null)
                r.Status = "已使用";
            Trade tr = new Trade
            {
                AgreementNo = s.NextAgreement(p), Acct = a, Prod = p, Type = type, Amt = amt, Price = p.Price,
                Share = Math.Round(amt / p.Price, 2), When = DateTime.Now
            };
            s.Trades.Add(tr);
            t.Rep.Set("/ap/Pds/AgreementNo", tr.AgreementNo);
            t.Rep.Set("/ap/Pds/Share", Reply.Money(tr.Share));
        }

        /// <summary>The checks a subscription, purchase or reservation share; the reply fails when one does not hold.</summary>
        private static bool CanBuy(Trans t, Product p, Account a, decimal amt, bool open)
        {
            if (!open)
            {
                t.Rep.Fail("E404", "该产品当前不在" + (p.Offering ? "认购期" : "开放期") + "内，不能办理", p.No);
                return false;
            }
            if (p.Cur != a.Cur)
            {
                t.Rep.Fail("E405", "账户币种与产品币种不符", a.AccNo + " " + p.No);
                return false;
            }
            if (amt < p.Min)
            {
                t.Rep.Fail("E406", "金额低于产品起点金额 " + Reply.Money(p.Min), p.No);
                return false;
            }
            return true;
        }

        /// <summary>
        /// CFRT76 认购预约. Request: Db*, Amt, Pds/ProNo. The product must be taking reservations, the
        /// amount at least 起点金额, and the account may hold one reservation of a product at a time.
        /// Moves no money.
        /// </summary>
        [TransCode("CFRT76")]
        static void Reserve(Trans t)
        {
            State s = Of(t.Bank);
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            Product p = FindProduct(t, t.Req["/ap/Pds/ProNo"]);
            decimal amt;
            if (p == null || !Amount(t, "/ap/Amt", "金额", out amt) || !CanBuy(t, p, a, amt, p.Reserving))
                return;
            if (s.Reservations.Any(x => x.Acct == a && x.Prod == p && x.Status == Reserved))
            {
                t.Rep.Fail("E410", "该账户已预约该产品", p.No);
                return;
            }
            s.Reservations.Add(new Reservation { Acct = a, Prod = p, Amt = amt, When = DateTime.Now });
        }
        #endregion

        #region 赎回
        /// <summary>
        /// CQRA64 可赎回产品. Request: Db*. Rows: the account's holdings with shares left to redeem,
        /// HEAD AgreementNo|ProductNo|ProductName|Cur|UntPrice|Share|TopFfrShare|InmDate|MatDate|
        /// (AgreementNo that of the holding's first purchase, Share the settled shares, TopFfrShare
        /// those not under an unsettled redemption).
        /// </summary>
        [TransCode("CQRA64")]
        static void Holdings(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            State s = Of(t.Bank);
            t.Rows(s.Products.Select(p => Holding(s, a, p)).Where(h => h != null && h.Item3 > 0).Select(h => new[]
            {
                h.Item1, h.Item2.No, h.Item2.Name, h.Item2.Cur, Price(h.Item2.Price), Reply.Money(h.Item4), Reply.Money(h.Item3), D(h.Item2.Inm), D(h.Item2.Mat)
            }).ToList());
        }

        /// <summary>The account's holding of the product: (agreement no, product, redeemable shares, settled shares); null for none.</summary>
        private static Tuple<string, Product, decimal, decimal> Holding(State s, Account a, Product p)
        {
            List<Trade> trades = s.Trades.Where(x => x.Acct == a && x.Prod == p).ToList();
            Trade first = trades.FirstOrDefault(x => x.Settled && (x.Type == "01" || x.Type == "02"));
            if (first == null)
                return null;
            decimal settled = trades.Where(x => x.Settled).Sum(x => x.ShareDelta);
            decimal pending = trades.Where(x => x.Pending && x.Type == "03").Sum(x => x.Share);
            return Tuple.Create(first.AgreementNo, p, settled - pending, settled);
        }

        /// <summary>
        /// CFRT44 赎回. Request: Db*, Pds/AgreementNo (the holding's), Pds/Share, Pds/MinTredMod (0 全额:
        /// the shares must be all the redeemable ones, 1 部分). The product must be open. Pays shares
        /// × the product's price today to the account; answers Pds/AgreementNo and Amt.
        /// </summary>
        [TransCode("CFRT44")]
        static void Redeem(Trans t)
        {
            State s = Of(t.Bank);
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string agreement = t.Req["/ap/Pds/AgreementNo"];
            Tuple<string, Product, decimal, decimal> h = s.Products.Select(p => Holding(s, a, p)).FirstOrDefault(x => x != null && x.Item1 == agreement);
            if (h == null)
            {
                t.Rep.Fail("E411", "该账户没有此协议的持有份额", agreement);
                return;
            }
            Product prod = h.Item2;
            decimal share;
            if (!Amount(t, "/ap/Pds/Share", "赎回份额", out share))
                return;
            if (!prod.Open)
            {
                t.Rep.Fail("E404", "该产品当前不在开放期内，不能赎回", prod.No);
                return;
            }
            if (share > h.Item3)
            {
                t.Rep.Fail("E412", "赎回份额超过可赎回份额 " + Reply.Money(h.Item3), agreement);
                return;
            }
            if (t.Req["/ap/Pds/MinTredMod"] == "0" && share != h.Item3)
            {
                t.Rep.Fail("E413", "全额赎回须赎回全部可赎回份额 " + Reply.Money(h.Item3), agreement);
                return;
            }
            decimal amt = Math.Round(share * prod.Price, 2);
            string why = t.Bank.Post(null, prod.No, prod.Name, a, null, null, null, amt, "理财赎回", prod.Name);
            if (why != null)
            {
                t.Rep.Fail("E409", why, a.AccNo);
                return;
            }
            Trade tr = new Trade { AgreementNo = s.NextAgreement(prod), Acct = a, Prod = prod, Type = "03", Share = share, Amt = amt, Price = prod.Price, When = DateTime.Now };
            s.Trades.Add(tr);
            t.Rep.Set("/ap/Pds/AgreementNo", tr.AgreementNo);
            t.Rep.Set("/ap/Amt", Reply.Money(amt));
        }
        #endregion

        #region 撤销
        /// <summary>
        /// CQRA65 / CQRA66 / CQRA67 可撤销的认购 / 申购 / 赎回. Request: Db*, Pds/ComDat, StpDat (trade
        /// dates; none for all). Rows: the account's unsettled trades of that kind,
        /// HEAD AgreementNo|ProductNo|ProductName|TransType|UntPrice|Share|Cur|SubCcy|CashAmt|RmtAmt|
        /// Change|InmDate|MatDate|TrDate|TrTime| (CashAmt the amount of a CNY trade, RmtAmt of another
        /// currency; Change the fee).
        /// </summary>
        [TransCode("CQRA65")]
        static void RevocableSubscriptions(Trans t)
        {
            Revocable(t, "01");
        }

        [TransCode("CQRA66")]
        static void RevocablePurchases(Trans t)
        {
            Revocable(t, "02");
        }

        [TransCode("CQRA67")]
        static void RevocableRedemptions(Trans t)
        {
            Revocable(t, "03");
        }

        private static void Revocable(Trans t, string type)
        {
            Account a = QueryCodes.DbAccount(t);
            DateTime from, to;
            if (a == null || !Range(t, true, out from, out to))
                return;
            t.Rows(Of(t.Bank).Trades.Where(x => x.Acct == a && x.Type == type && x.Pending && x.When.Date >= from && x.When.Date <= to).Select(x => new[]
            {
                x.AgreementNo, x.Prod.No, x.Prod.Name, TypeNames[x.Type], Price(x.Price), Reply.Money(x.Share), x.Prod.Cur, x.Prod.Cur,
                x.Prod.Cur == "01" ? Reply.Money(x.Amt) : "", x.Prod.Cur == "01" ? "" : Reply.Money(x.Amt), "0.00",
                D(x.Prod.Inm), D(x.Prod.Mat), D(x.When), x.When.ToString("HHmmss")
            }).ToList());
        }

        /// <summary>
        /// CFRT43 / CFRT47 / CFRT45 撤销认购 / 申购 / 赎回. Request: Db*, Pds/AgreementNo (the trade's),
        /// Pds/Revoke (reason). Only an unsettled trade of that kind on the account is revoked: a
        /// subscription's or purchase's amount goes back to the account, a redemption's payment is
        /// taken back from it.
        /// </summary>
        [TransCode("CFRT43")]
        static void RevokeSubscription(Trans t)
        {
            Revoke(t, "01");
        }

        [TransCode("CFRT47")]
        static void RevokePurchase(Trans t)
        {
            Revoke(t, "02");
        }

        [TransCode("CFRT45")]
        static void RevokeRedemption(Trans t)
        {
            Revoke(t, "03");
        }

        private static void Revoke(Trans t, string type)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string agreement = t.Req["/ap/Pds/AgreementNo"];
            Trade tr = Of(t.Bank).Trades.FirstOrDefault(x => x.AgreementNo == agreement && x.Acct == a && x.Type == type);
            if (tr == null)
            {
                t.Rep.Fail("E414", "该账户没有此" + TypeNames[type] + "交易", agreement);
                return;
            }
            if (tr.Revoked)
            {
                t.Rep.Fail("E415", "该交易已撤销", agreement);
                return;
            }
            if (tr.Settled)
            {
                t.Rep.Fail("E416", "该交易已清算，不能撤销", agreement);
                return;
            }
            string why = type == "03"
                ? t.Bank.Post(a, null, null, null, tr.Prod.No, tr.Prod.Name, t.Bank.Name, tr.Amt, "理财赎回撤销", tr.Prod.Name)
                : t.Bank.Post(null, tr.Prod.No, tr.Prod.Name, a, null, null, null, tr.Amt, "理财" + TypeNames[type] + "撤销", tr.Prod.Name);
            if (why != null)
            {
                t.Rep.Fail("E409", why, a.AccNo);
                return;
            }
            tr.Revoked = true;
        }

        /// <summary>
        /// CQRA82 可撤销的预约. Request: Db*. Rows: the account's reservations still standing,
        /// HEAD ProductNo|ProductName|Amt|PreValComDat|PreValComTim|PreValStpDat|PreValStpTim|Status|
        /// (PreVal*: the product's reservation window).
        /// </summary>
        [TransCode("CQRA82")]
        static void Reservations(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            t.Rows(Of(t.Bank).Reservations.Where(r => r.Acct == a && r.Status == Reserved).Select(r => new[]
            {
                r.Prod.No, r.Prod.Name, Reply.Money(r.Amt), D(r.Prod.PreFrom.Value), "000000", D(r.Prod.PreTo.Value), "235959", r.Status
            }).ToList());
        }

        /// <summary>CFRT77 预约撤销. Request: Db*, Pds/ProNo. Revokes the account's standing reservation of the product.</summary>
        [TransCode("CFRT77")]
        static void RevokeReservation(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string no = t.Req["/ap/Pds/ProNo"];
            Reservation r = Of(t.Bank).Reservations.FirstOrDefault(x => x.Acct == a && x.Prod.No == no && x.Status == Reserved);
            if (r == null)
            {
                t.Rep.Fail("E417", "该账户没有该产品的有效预约", no);
                return;
            }
            r.Status = "已撤销";
        }
        #endregion

        #region 交易明细
        /// <summary>
        /// CQRA70 交易明细(已清算). Request: Db*, Corp/TransType (01-06, empty for all), Pds/ComDat,
        /// StpDat (trade dates). Rows: the account's settled trades,
        /// HEAD TrDate|AgreementNo|ProductNo|ProductName|TransType|UntPrice|Share|Amt|Cur|SettleDate|.
        /// </summary>
        [TransCode("CQRA70")]
        static void Settled(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            DateTime from, to;
            if (a == null || !Range(t, false, out from, out to))
                return;
            string type = t.Req["/ap/Corp/TransType"];
            t.Rows(Of(t.Bank).Trades.Where(x => x.Acct == a && x.Settled && (type == "" || x.Type == type) && x.When.Date >= from && x.When.Date <= to)
                .OrderBy(x => x.When).Select(x => new[]
            {
                D(x.When), x.AgreementNo, x.Prod.No, x.Prod.Name, TypeNames[x.Type], Price(x.Price), Reply.Money(x.Share), Reply.Money(x.Amt), x.Prod.Cur, D(x.SettleDate)
            }).ToList());
        }

        /// <summary>
        /// CQRA81 交易明细(未清算). Request: Db*, Pds/QryType (0 today's trades, 1 those of
        /// Pds/ComDat..StpDat, empty all). Rows: the account's trades not settled, revoked ones
        /// included, HEAD TrDate|TrTime|AgreementNo|ProductNo|ProductName|TransType|UntPrice|Share|Amt|
        /// Cur|Status|SettleDate| (Status 待清算 or 已撤销).
        /// </summary>
        [TransCode("CQRA81")]
        static void Unsettled(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            string q = t.Req["/ap/Pds/QryType"];
            if (q == "0")
                from = to = DateTime.Today;
            else if (q == "1" && !Range(t, false, out from, out to))
                return;
            t.Rows(Of(t.Bank).Trades.Where(x => x.Acct == a && !x.Settled && x.When.Date >= from && x.When.Date <= to).OrderBy(x => x.When).Select(x => new[]
            {
                D(x.When), x.When.ToString("HHmmss"), x.AgreementNo, x.Prod.No, x.Prod.Name, TypeNames[x.Type], Price(x.Price),
                Reply.Money(x.Share), Reply.Money(x.Amt), x.Prod.Cur, x.Revoked ? "已撤销" : "待清算", D(x.SettleDate)
            }).ToList());
        }
        #endregion

        #region 公共
        private static Product FindProduct(Trans t, string no)
        {
            if (no == "")
            {
                t.Rep.Fail("E403", "请选择理财产品", "/ap/Pds/ProNo 为空");
                return null;
            }
            Product p = Of(t.Bank).Products.FirstOrDefault(x => x.No == no);
            if (p == null)
                t.Rep.Fail("E403", "理财产品不存在", no);
            return p;
        }

        /// <summary>A positive amount or share count at path (digits, '.', grouping commas); the reply fails otherwise.</summary>
        private static bool Amount(Trans t, string path, string what, out decimal v)
        {
            if (!decimal.TryParse(t.Req[path].Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out v) || v <= 0)
            {
                t.Rep.Fail("E418", what + "必须大于零", path + " " + t.Req[path]);
                return false;
            }
            return true;
        }

        /// <summary>Pds/ComDat..StpDat (yyyyMMdd); with optional, both empty means any date. The reply fails on a wrong range.</summary>
        private static bool Range(Trans t, bool optional, out DateTime from, out DateTime to)
        {
            string f = t.Req["/ap/Pds/ComDat"], e = t.Req["/ap/Pds/StpDat"];
            from = DateTime.MinValue;
            to = DateTime.MaxValue;
            if (optional && f == "" && e == "")
                return true;
            if (!DateTime.TryParseExact(f, "yyyyMMdd", null, DateTimeStyles.None, out from)
                || !DateTime.TryParseExact(e, "yyyyMMdd", null, DateTimeStyles.None, out to))
            {
                t.Rep.Fail("E204", "起止日期格式错误", "ComDat " + f + " StpDat " + e);
                return false;
            }
            if (from > to)
            {
                t.Rep.Fail("E204", "起始日期不能大于终止日期", "ComDat " + f + " StpDat " + e);
                return false;
            }
            return true;
        }

        private static DateTime Day(string daysFromToday)
        {
            return DateTime.Today.AddDays(int.Parse(daysFromToday));
        }

        private static string D(DateTime d)
        {
            return d.ToString("yyyyMMdd");
        }

        private static string Price(decimal d)
        {
            return d.ToString("0.0000", CultureInfo.InvariantCulture);
        }

        private static decimal Dec(string s)
        {
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
