// Stand-in for the bank's server: electronic commercial drafts (电子商业汇票, 041_TradeManager).
// A draft lives here with its parties, its holder, its status (code table 233) and at most one
// application waiting for the other party's reply; each application code sets that pending step,
// each reply code (ResFlag SU00 sign / SU01 refuse) completes or undoes it, and the queries read it.
// Area state is built per Bank from the seed's <ecds> element (see seed.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace BankServer.Codes
{
    public static partial class DraftCodes
    {
        /// <summary>One party of a draft: account, name, type (table 214), org code, bank.</summary>
        public class Party
        {
            public string AccNo = "", Nam = "", Typ = "RC01", OrgCode = "", OpBnk = "", OpBnkNam = "", TrdAttr = "TA01", Phone = "", Addr = "";
            public Party Copy() { return (Party)MemberwiseClone(); }
        }

        /// <summary>
        /// An application waiting for a reply: App is the application's message type (0010 issue /
        /// acceptance, 0030 receipt, 0100 endorsement, 0180 pledge, 0190 pledge release, 0200
        /// payment, 0230 agree-to-pay); To is the party that must reply; From the applicant.
        /// PrevSta is the status a refusal or a revocation puts back.
        /// </summary>
        public class Pending
        {
            public string App, PrevSta, Note = "", Date;
            public Party From, To;
            public decimal Amt;
        }

        public class Hist
        {
            public string Date, BusCode, BusNam, FromNam, ToNam, Result;
        }

        public class Draft
        {
            public string IdNb, BillTyp, TransFlg = "EM00", IssDat, DueDat, DuePayTyp = "CC00", ContNo = "", InvoiceNo = "", Object = "", Note = "";
            public decimal Amt;
            public Party Fr, Acep, To;
            /// <summary>The current holder (持票人) and, for a pledged draft, the pledgee.</summary>
            public Party Holder, Pledgee;
            public string Sta;
            public Pending Pend;
            /// <summary>Recourse: the party pursued and the amount asked (追索).</summary>
            public Party Rcvg;
            public decimal RcrsAmt;
            public string RcrsTyp = "";
            public List<Hist> History = new List<Hist>();
        }

        class Area
        {
            public List<Draft> Drafts = new List<Draft>();
            public Dictionary<string, Party> Regs = new Dictionary<string, Party>();
            public int Seq;
        }

        static readonly ConditionalWeakTable<Bank, Area> areas = new ConditionalWeakTable<Bank, Area>();

        // 状态 (code table 233)
        const string Issued = "CS01", Accepted = "CS02", RecvPending = "CS03", Held = "CS04", EndorsePending = "CS05",
            PledgePending = "CS07", Pledged = "CS08", ReleasePending = "CS09", Settled = "CS11", Dishonoured = "CS12",
            Recourse = "CS13", AgreePending = "CS14", Discounted = "CS15", Withdrawn = "CS16", Refused = "CS17";

        static readonly Dictionary<string, string> StaNames = new Dictionary<string, string>
        {
            { Issued, "出票已登记待承兑" }, { Accepted, "已承兑待提示收票" }, { RecvPending, "提示收票待签收" }, { Held, "已收票" },
            { EndorsePending, "背书待签收" }, { PledgePending, "质押待签收" }, { Pledged, "已质押" }, { ReleasePending, "质押解除待签收" },
            { Settled, "已结清" }, { Dishonoured, "已拒付" }, { Recourse, "追索中" }, { AgreePending, "同意清偿待签收" },
            { Discounted, "已贴现" }, { Withdrawn, "已撤票" }, { Refused, "拒绝承兑" }
        };

        static readonly Dictionary<string, string> AppNames = new Dictionary<string, string>
        {
            { "0010", "出票承兑" }, { "0030", "提示收票" }, { "0040", "撤票" }, { "0100", "背书转让" }, { "0110", "贴现" },
            { "0170", "保证" }, { "0180", "质押" }, { "0190", "质押解除" }, { "0200", "提示付款" }, { "0220", "追索通知" }, { "0230", "同意清偿" },
            { "0320", "撤销" }
        };

        /// <summary>The reply message types of the reply dialogs and the application each answers.</summary>
        static readonly Dictionary<string, string> ReplyOf = new Dictionary<string, string>
        {
            { "0029", "0010" }, { "0039", "0030" }, { "0109", "0100" }, { "0189", "0180" }, { "0199", "0190" }, { "0179", "0170" }, { "0239", "0230" }
        };

        static Area Of(Trans t)
        {
            return areas.GetValue(t.Bank, b => Load(b));
        }

        #region 种子
        static Area Load(Bank bank)
        {
            Area a = new Area();
            XmlElement root = bank.Seed == null ? null : (XmlElement)bank.Seed.SelectSingleNode("ecds");
            if (root == null)
                return a;
            foreach (XmlElement e in root.SelectNodes("party"))
            {
                Party p = PartyOf(bank, e.GetAttribute("accno"));
                p.Typ = Attr(e, "typ", p.Typ);
                p.OrgCode = Attr(e, "orgcode", p.OrgCode);
                p.OpBnk = Attr(e, "opbnk", p.OpBnk);
                p.OpBnkNam = BankName(bank, p.OpBnk) ?? p.OpBnkNam;
                p.Phone = Attr(e, "phone", "");
                p.Addr = Attr(e, "addr", "");
                if (p.Nam == "")
                    p.Nam = Attr(e, "name", "");
                a.Regs[p.AccNo] = p;
            }
            foreach (XmlElement e in root.SelectNodes("draft"))
            {
                DateTime iss = DateTime.Today.AddDays(-int.Parse(Attr(e, "issdaysago", "0")));
                Draft d = new Draft
                {
                    IdNb = Attr(e, "idnb", ""), BillTyp = Attr(e, "billtyp", "AC02"), TransFlg = Attr(e, "transflg", "EM00"),
                    Amt = decimal.Parse(Attr(e, "amt", "0"), CultureInfo.InvariantCulture),
                    IssDat = iss.ToString("yyyy-MM-dd"), DueDat = iss.AddDays(int.Parse(Attr(e, "term", "180"))).ToString("yyyy-MM-dd"),
                    ContNo = Attr(e, "contno", ""), InvoiceNo = Attr(e, "invoiceno", ""), Object = Attr(e, "object", ""),
                    Fr = Reg(a, bank, Attr(e, "fr", "")), Acep = Reg(a, bank, Attr(e, "acep", "")), To = Reg(a, bank, Attr(e, "to", "")),
                    Sta = Attr(e, "sta", Held)
                };
                d.Holder = Reg(a, bank, Attr(e, "holder", d.To.AccNo));
                if (e.HasAttribute("rcvg"))
                {
                    d.Rcvg = Reg(a, bank, Attr(e, "rcvg", ""));
                    d.RcrsAmt = decimal.Parse(Attr(e, "rcrsamt", "0"), CultureInfo.InvariantCulture);
                    d.RcrsTyp = "RT00";
                }
                d.History.Add(new Hist { Date = d.IssDat, BusCode = "0010", BusNam = "出票", FromNam = d.Fr.Nam, ToNam = d.Acep.Nam, Result = "签收" });
                if (d.Holder.AccNo != d.To.AccNo || !new[] { Issued, Accepted, RecvPending, Refused, Withdrawn }.Contains(d.Sta))
                    d.History.Add(new Hist { Date = d.IssDat, BusCode = "0030", BusNam = "提示收票", FromNam = d.Fr.Nam, ToNam = d.To.Nam, Result = "签收" });
                if (e.HasAttribute("pendapp"))
                    Pend(d, Attr(e, "pendapp", ""), Reg(a, bank, Attr(e, "pendfrom", d.Holder.AccNo)), Reg(a, bank, Attr(e, "pendto", "")), d.Amt, Attr(e, "pendnote", ""), d.Sta);
                a.Drafts.Add(d);
            }
            return a;
        }

        /// <summary>A party from an account of this bank (name and bank filled), or one named only by number.</summary>
        static Party PartyOf(Bank bank, string accNo)
        {
            Account acct = AccountOf(bank, accNo);
            Party p = new Party { AccNo = accNo };
            if (acct != null)
            {
                p.Nam = acct.Name;
                p.OpBnkNam = acct.OpenBank;
                BankNo no = bank.BankNos.FirstOrDefault(b => b.Name == acct.OpenBank);
                p.OpBnk = no == null ? "" : no.No;
            }
            return p;
        }

        static Party Reg(Area a, Bank bank, string accNo)
        {
            Party p;
            return a.Regs.TryGetValue(accNo, out p) ? p.Copy() : PartyOf(bank, accNo);
        }

        /// <summary>An account of this bank's corporations by its number (null if none).</summary>
        static Account AccountOf(Bank bank, string accNo)
        {
            return bank.Corps.SelectMany(c => c.Accounts).FirstOrDefault(x => x.AccNo == accNo);
        }

        /// <summary>The bank-number directory's entry of a bank number (null if none).</summary>
        static BankNo BankOf(Bank bank, string no)
        {
            return bank.BankNos.FirstOrDefault(x => x.No == no);
        }

        static string BankName(Bank bank, string no)
        {
            BankNo b = BankOf(bank, no);
            return b == null ? null : b.Name;
        }

        static string Attr(XmlElement e, string name, string dflt)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name).Trim() : dflt;
        }
        #endregion

        #region 辅助
        static string Req(Trans t, params string[] paths)
        {
            foreach (string p in paths)
            {
                string v = t.Req[p];
                if (v != "")
                    return v;
            }
            return "";
        }

        static string Today { get { return DateTime.Today.ToString("yyyy-MM-dd"); } }

        static Draft Find(Trans t, Area a)
        {
            string id = Req(t, "/ap/Hermes/EBInfo/IdNb", "/ap/Hermes/IdNb", "/ap/Hermes/PBInfo/IdNb", "/ap/EBList/EBInfo/IdNb");
            if (id == "")
            {
                t.Rep.Fail("E301", "请选择票据", "票据号码为空");
                return null;
            }
            Draft d = a.Drafts.FirstOrDefault(x => x.IdNb == id);
            if (d == null)
                t.Rep.Fail("E302", "票据不存在", id);
            return d;
        }

        /// <summary>Whether the account is a party of the draft (drawer, acceptor, payee, holder, pledgee or the one asked to reply).</summary>
        static bool Concerns(Draft d, string accNo)
        {
            return d.Fr.AccNo == accNo || d.Acep.AccNo == accNo || d.To.AccNo == accNo || d.Holder.AccNo == accNo
                || (d.Pledgee != null && d.Pledgee.AccNo == accNo) || (d.Pend != null && d.Pend.To.AccNo == accNo)
                || (d.Rcvg != null && d.Rcvg.AccNo == accNo);
        }

        static bool Fail(Trans t, string code, string info, string detail = "")
        {
            t.Rep.Fail(code, info, detail);
            return false;
        }

        static bool Need(Trans t, string value, string what)
        {
            return value != "" || Fail(t, "E303", what + "不能为空");
        }

        static decimal Money(Trans t, string path)
        {
            decimal v;
            return decimal.TryParse(t.Req[path], NumberStyles.Number, CultureInfo.InvariantCulture, out v) ? v : 0;
        }

        static bool ParseDate(string s, out DateTime d)
        {
            return DateTime.TryParseExact(s, "yyyy-MM-dd", null, DateTimeStyles.None, out d)
                || DateTime.TryParseExact(s, "yyyyMMdd", null, DateTimeStyles.None, out d);
        }

        static bool InRange(string date, string fr, string to)
        {
            DateTime d, f, e;
            if (!ParseDate(date, out d))
                return true;
            if (ParseDate(fr, out f) && d < f)
                return false;
            if (ParseDate(to, out e) && d > e)
                return false;
            return true;
        }

        static void Log(Draft d, string bus, Party from, Party to, string result)
        {
            string nam;
            AppNames.TryGetValue(bus, out nam);
            d.History.Add(new Hist { Date = Today, BusCode = bus, BusNam = nam ?? bus, FromNam = from == null ? "" : from.Nam, ToNam = to == null ? "" : to.Nam, Result = result });
        }

        static string BillTypNam(string typ)
        {
            return typ == "AC01" ? "银行承兑汇票" : typ == "AC02" ? "商业承兑汇票" : typ;
        }

        /// <summary>The party of the request's own account (Db*), from its registration.</summary>
        static Party Own(Trans t, Area a, Account acct)
        {
            return Reg(a, t.Bank, acct.AccNo);
        }

        static void Pend(Draft d, string app, Party from, Party to, decimal amt, string note, string newSta)
        {
            d.Pend = new Pending { App = app, PrevSta = d.Sta, From = from, To = to, Amt = amt, Note = note, Date = Today };
            Log(d, app, from, to, "待签收");
            d.Sta = newSta;
        }
        #endregion

        #region 客户信息与行名
        /// <summary>
        /// CQRT05 电票客户信息 (MsgTyp 2002). Request: Db*. Reply: /ap/Hermes/{Typ, Nam, OrgCode,
        /// OpBnk, OpBnkNam, ConBnk, ConBnkNam, Phone, Addr}; fails when the account has no e-bill
        /// registration.
        /// </summary>
        [TransCode("CQRT05")]
        static void Customer(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            Party p;
            if (!Of(t).Regs.TryGetValue(acct.AccNo, out p))
            {
                t.Rep.Fail("E304", "该账户未开通电子商业汇票业务", acct.AccNo);
                return;
            }
            t.Rep.Set("/ap/Hermes/Typ", p.Typ);
            t.Rep.Set("/ap/Hermes/Nam", p.Nam);
            t.Rep.Set("/ap/Hermes/OrgCode", p.OrgCode);
            t.Rep.Set("/ap/Hermes/OpBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/OpBnkNam", p.OpBnkNam);
            t.Rep.Set("/ap/Hermes/ConBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/ConBnkNam", p.OpBnkNam);
            t.Rep.Set("/ap/Hermes/Phone", p.Phone);
            t.Rep.Set("/ap/Hermes/Addr", p.Addr);
        }

        /// <summary>CQRT06 行名查询 (MsgTyp 2004). Request: /ap/Hermes/Bnk. Reply: /ap/Hermes/BnkNam; fails for an unknown number.</summary>
        [TransCode("CQRT06")]
        static void BankNameOf(Trans t)
        {
            string no = t.Req["/ap/Hermes/Bnk"];
            string name = BankName(t.Bank, no);
            if (name == null)
                t.Rep.Fail("E305", "行号不存在", no);
            else
                t.Rep.Set("/ap/Hermes/BnkNam", name);
        }
        #endregion

        #region 出票
        /// <summary>
        /// CFRT51 出票申请 (MsgTyp 0010). Request: Db* (drawer), /ap/Amt, Hermes/EBInfo/{BillTyp,
        /// IssDat, DueDat, TransFlg}, BillInfo/*, DrawerInfo/*, AccepterInfo/{AcepAccNo, AcepNam,
        /// AcepOpBnk, AcepOpBnkNam}, Cmp/CrAccNo + PayeeInfo/{ToNam, ToOpBnk, ToOpBnkNam}. Stores
        /// the draft: a bank acceptance (AC01) whose acceptor bank is this bank is accepted at once
        /// (status CS02); otherwise it waits for the acceptor's reply (CS01, CFRT52). Reply:
        /// /ap/Hermes/EBInfo/IdNb.
        /// </summary>
        [TransCode("CFRT51")]
        static void Issue(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            IssueDraft(t, acct, new Draft
            {
                BillTyp = t.Req["/ap/Hermes/EBInfo/BillTyp"], TransFlg = t.Req["/ap/Hermes/EBInfo/TransFlg"],
                IssDat = t.Req["/ap/Hermes/EBInfo/IssDat"], DueDat = t.Req["/ap/Hermes/EBInfo/DueDat"], Amt = Money(t, "/ap/Amt"),
                DuePayTyp = t.Req["/ap/Hermes/BillInfo/DuePayTyp"], ContNo = t.Req["/ap/Hermes/BillInfo/ContNo"],
                InvoiceNo = t.Req["/ap/Hermes/BillInfo/InvoiceNo"], Object = t.Req["/ap/Hermes/BillInfo/Object"], Note = t.Req["/ap/Hermes/Note"],
                Acep = new Party
                {
                    AccNo = t.Req["/ap/Hermes/AccepterInfo/AcepAccNo"], Nam = t.Req["/ap/Hermes/AccepterInfo/AcepNam"],
                    OpBnk = t.Req["/ap/Hermes/AccepterInfo/AcepOpBnk"], OpBnkNam = t.Req["/ap/Hermes/AccepterInfo/AcepOpBnkNam"]
                },
                To = new Party
                {
                    AccNo = t.Req.AccNo("/ap/Cmp/CrAccNo"), Nam = t.Req["/ap/Hermes/PayeeInfo/ToNam"],
                    OpBnk = t.Req["/ap/Hermes/PayeeInfo/ToOpBnk"], OpBnkNam = t.Req["/ap/Hermes/PayeeInfo/ToOpBnkNam"]
                }
            });
        }

        /// <summary>
        /// CFRT70 出票申请(简) (PB variant). Request: Db*, /ap/Amt, Hermes/PBInfo/{BillTyp, IssDat,
        /// DueDat, BanFlg, Object, AcepOpBnk, AcepOpBnkNam, ToNam, ToAccNo, ToOpBnk, ToOpBnkNam}.
        /// The acceptor is the bank named by its number (a bank acceptance). Same rules as CFRT51.
        /// </summary>
        [TransCode("CFRT70")]
        static void IssueSimple(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string acepBnk = t.Req["/ap/Hermes/PBInfo/AcepOpBnk"];
            IssueDraft(t, acct, new Draft
            {
                BillTyp = t.Req["/ap/Hermes/PBInfo/BillTyp"], TransFlg = t.Req["/ap/Hermes/PBInfo/BanFlg"],
                IssDat = t.Req["/ap/Hermes/PBInfo/IssDat"], DueDat = t.Req["/ap/Hermes/PBInfo/DueDat"], Amt = Money(t, "/ap/Amt"),
                Object = t.Req["/ap/Hermes/PBInfo/Object"],
                Acep = new Party { AccNo = "0", Nam = t.Req["/ap/Hermes/PBInfo/AcepOpBnkNam"], OpBnk = acepBnk, OpBnkNam = t.Req["/ap/Hermes/PBInfo/AcepOpBnkNam"], Typ = "RC00" },
                To = new Party
                {
                    AccNo = Req(t, "/ap/Hermes/PBInfo/ToAccNo", "/ap/Cmp/CrAccNo"), Nam = t.Req["/ap/Hermes/PBInfo/ToNam"],
                    OpBnk = t.Req["/ap/Hermes/PBInfo/ToOpBnk"], OpBnkNam = t.Req["/ap/Hermes/PBInfo/ToOpBnkNam"]
                }
            });
        }

        static void IssueDraft(Trans t, Account acct, Draft d)
        {
            Area a = Of(t);
            DateTime iss, due;
            if (d.BillTyp != "AC01" && d.BillTyp != "AC02")
            {
                t.Rep.Fail("E306", "票据种类错误", d.BillTyp);
                return;
            }
            if (d.Amt <= 0)
            {
                t.Rep.Fail("E307", "票据金额必须大于零", t.Req["/ap/Amt"]);
                return;
            }
            if (!ParseDate(d.IssDat, out iss) || !ParseDate(d.DueDat, out due) || due <= iss)
            {
                t.Rep.Fail("E308", "出票日期不能大于或等于到期日", d.IssDat + " / " + d.DueDat);
                return;
            }
            if ((due - iss).Days > 365)
            {
                t.Rep.Fail("E308", "电子票据期限不能大于一年", d.IssDat + " / " + d.DueDat);
                return;
            }
            if (!Need(t, d.Acep.AccNo, "承兑人账号") || !Need(t, d.Acep.Nam, "承兑人名称") || !Need(t, d.Acep.OpBnk, "承兑人开户行行号")
                || !Need(t, d.To.AccNo, "收款人账号") || !Need(t, d.To.Nam, "收款人名称") || !Need(t, d.To.OpBnk, "收款人开户行行号"))
                return;
            if (d.TransFlg == "")
                d.TransFlg = "EM00";
            d.Fr = Own(t, a, acct);
            d.IssDat = iss.ToString("yyyy-MM-dd");
            d.DueDat = due.ToString("yyyy-MM-dd");
            Party acep;
            if (a.Regs.TryGetValue(d.Acep.AccNo, out acep))
                d.Acep.Typ = acep.Typ;
            d.Holder = d.Fr;
            d.IdNb = (d.BillTyp == "AC01" ? "1" : "2") + (d.Fr.OpBnk == "" ? "000000000000" : d.Fr.OpBnk) + DateTime.Today.ToString("yyyyMMdd") + (++a.Seq).ToString("D9");
            d.Sta = Issued;
            Log(d, "0010", d.Fr, d.Acep, "已登记");
            if (d.BillTyp == "AC01" && (BankName(t.Bank, d.Acep.OpBnk) ?? "").StartsWith(t.Bank.Name))
            {
                d.Sta = Accepted;
                Log(d, "0010", d.Acep, d.Fr, "承兑签收");
            }
            else
                Pend(d, "0010", d.Fr, d.Acep, d.Amt, d.Note, Issued);
            a.Drafts.Add(d);
            t.Rep.Set("/ap/Hermes/EBInfo/IdNb", d.IdNb);
            t.Rep.Set("/ap/RespInfo", "交易成功，票据号码 " + d.IdNb);
        }
        #endregion

        #region 列表
        /// <summary>
        /// CQRM02 可办理业务的票据列表. Request: Db*, /ap/Hermes/Head/MsgTyp (which step),
        /// Hermes/EBQryInfo/{BillTyp, IdNb, IssDatFr/To, DueDatFr/To, IssAmtFr/To, FrNam, AcepNam,
        /// ToNam}. MsgTyp 0031 accepted drafts the account drew (to present for receipt), 0041 drawn
        /// and not yet received (to withdraw), 0101 held and transferable (endorse), 0111/0181/0201
        /// held (discount, pledge, payment), 0191 pledged to the account (DraftPledges.cs PledgedTo), 0221 dishonoured drafts
        /// held, 0231 drafts whose recourse asks the account; a reply type (0029, 0039, 0109, 0189,
        /// 0199, 0179, 0239) lists drafts whose pending application waits for the account's reply.
        /// Rows: HEAD of [CQRM02] in s_interface.ini (Cpd* = the pending counterparty).
        /// </summary>
        [TransCode("CQRM02")]
        static void List(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string msg = t.Req["/ap/Hermes/Head/MsgTyp"];
            string me = acct.AccNo;
            Func<Draft, bool> step;
            string app;
            if (ReplyOf.TryGetValue(msg, out app))
                step = d => d.Pend != null && d.Pend.App == app && d.Pend.To.AccNo == me;
            else
            {
                switch (msg)
                {
                    case "0031": step = d => d.Fr.AccNo == me && d.Sta == Accepted; break;
                    case "0041": step = d => d.Fr.AccNo == me && (d.Sta == Issued || d.Sta == Accepted); break;
                    case "0101": step = d => d.Holder.AccNo == me && d.Sta == Held && d.TransFlg != "EM01"; break;
                    case "0111":
                    case "0181":
                    case "0201": step = d => d.Holder.AccNo == me && d.Sta == Held; break;
                    case "0191": step = d => PledgedTo(t, d, me); break;
                    case "0221": step = d => d.Holder.AccNo == me && (d.Sta == Dishonoured || d.Sta == Recourse); break;
                    case "0231": step = d => d.Rcvg != null && d.Rcvg.AccNo == me && d.Sta == Recourse; break;
                    default:
                        t.Rep.Fail("E309", "报文类型错误", "CQRM02 MsgTyp " + msg);
                        return;
                }
            }
            t.Rows(Filter(t, Of(t).Drafts.Where(step)).Select(d => msg == "0191" ? PledgeRow(d) : Row(d)).ToList());
        }

        static IEnumerable<Draft> Filter(Trans t, IEnumerable<Draft> drafts)
        {
            string typ = Req(t, "/ap/Hermes/EBQryInfo/BillTyp", "/ap/Hermes/BillTyp");
            string id = Req(t, "/ap/Hermes/EBQryInfo/IdNb", "/ap/Hermes/IdNb");
            string issFr = Req(t, "/ap/Hermes/EBQryInfo/IssDatFr", "/ap/Hermes/IssDatFr"), issTo = Req(t, "/ap/Hermes/EBQryInfo/IssDatTo", "/ap/Hermes/IssDatTo");
            string dueFr = Req(t, "/ap/Hermes/EBQryInfo/DueDatFr", "/ap/Hermes/DueDatFr"), dueTo = Req(t, "/ap/Hermes/EBQryInfo/DueDatTo", "/ap/Hermes/DueDatTo");
            decimal amtFr = Money(t, t.Req["/ap/Hermes/EBQryInfo/IssAmtFr"] != "" ? "/ap/Hermes/EBQryInfo/IssAmtFr" : t.Req["/ap/Hermes/IssAmtFr"] != "" ? "/ap/Hermes/IssAmtFr" : "/ap/Hermes/BillAmtFr");
            decimal amtTo = Money(t, t.Req["/ap/Hermes/EBQryInfo/IssAmtTo"] != "" ? "/ap/Hermes/EBQryInfo/IssAmtTo" : t.Req["/ap/Hermes/IssAmtTo"] != "" ? "/ap/Hermes/IssAmtTo" : "/ap/Hermes/BillAmtTo");
            string fr = Req(t, "/ap/Hermes/EBQryInfo/FrNam", "/ap/Hermes/FrNam"), acep = Req(t, "/ap/Hermes/EBQryInfo/AcepNam", "/ap/Hermes/AcepNam");
            string to = Req(t, "/ap/Hermes/EBQryInfo/ToNam", "/ap/Hermes/ToNam");
            return drafts.Where(d => (typ == "" || d.BillTyp == typ) && (id == "" || d.IdNb == id)
                && InRange(d.IssDat, issFr, issTo) && InRange(d.DueDat, dueFr, dueTo)
                && d.Amt >= amtFr && (amtTo == 0 || d.Amt <= amtTo)
                && d.Fr.Nam.Contains(fr) && d.Acep.Nam.Contains(acep) && d.To.Nam.Contains(to));
        }

        /// <summary>HEAD IdNb|BillAmt|BillTyp|BillTypNam|TransFlg|IssDat|DueDat|BusCode|BillSta|BillStaNam|FrAccNo|FrNam|FrOrgCode|FrOpBnk|FrOpBnkNam|AcepAccNo|AcepNam|AcepOpBnk|AcepOpBnkNam|ToAccNo|ToNam|ToOpBnk|ToOpBnkNam|DuePayTyp|ContNo|InvoiceNo|Object|CpdNam|CpdAccNo|CpdOpBnk|CpdOpBnkNam|Note|CpsrNam|CpdOrgCode|CpdDat|RcrsAmt| (CpsrNam = the pledgor of a pledged draft; CpdDat = the application's date; RcrsAmt = the amount agreed in a 同意清偿 (0230) application)</summary>
        static string[] Row(Draft d)
        {
            Party cp = d.Pend == null ? new Party() : d.Pend.From;
            string sta;
            StaNames.TryGetValue(d.Sta, out sta);
            return new[]
            {
                d.IdNb, Reply.Money(d.Amt), d.BillTyp, BillTypNam(d.BillTyp), d.TransFlg, d.IssDat, d.DueDat, d.Pend == null ? "" : d.Pend.App,
                d.Sta, sta ?? d.Sta, d.Fr.AccNo, d.Fr.Nam, d.Fr.OrgCode, d.Fr.OpBnk, d.Fr.OpBnkNam, d.Acep.AccNo, d.Acep.Nam, d.Acep.OpBnk, d.Acep.OpBnkNam,
                d.To.AccNo, d.To.Nam, d.To.OpBnk, d.To.OpBnkNam, d.DuePayTyp, d.ContNo, d.InvoiceNo, d.Object,
                cp.Nam, cp.AccNo, cp.OpBnk, cp.OpBnkNam, d.Pend == null ? "" : d.Pend.Note, d.Pledgee == null ? "" : d.Holder.Nam,
                cp.OrgCode, d.Pend == null ? "" : d.Pend.Date, d.Pend != null && d.Pend.App == "0230" ? Reply.Money(d.Pend.Amt) : ""
            };
        }
        #endregion

        /// <summary>
        /// CQRM05 票据信息查询 (1034). Request: Db*, Hermes/{IdNb, BillTyp, BillAmtFr/To, BillSta}
        /// and the EBQryInfo criteria of the list screens. Rows (HEAD [CQRM05] = [CQRM02]): the
        /// drafts the account is a party of.
        /// </summary>
        [TransCode("CQRM05")]
        static void Search(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string sta = t.Req["/ap/Hermes/BillSta"];
            t.Rows(Filter(t, Of(t).Drafts.Where(d => Concerns(d, acct.AccNo) && (sta == "" || d.Sta == sta))).Select(Row).ToList());
        }

        /// <summary>
        /// CQRM06 票据流转信息 (1019). Request: Db*, Hermes/IdNb. Rows (HEAD [CQRM06]): each step of
        /// the draft, HEAD BusDat|BusCode|BusNam|FromNam|ToNam|Result|.
        /// </summary>
        [TransCode("CQRM06")]
        static void History(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            t.Rows(d.History.Select(h => new[] { h.Date, h.BusCode, h.BusNam, h.FromNam, h.ToNam, h.Result }).ToList());
        }

        #region 票据详情
        /// <summary>
        /// CQRT08 / CQRT10 / CQRT13 / CQRT23 / CQRT25 / CQRT14 the detail of one draft for an
        /// application screen. Request: Db*, /ap/Hermes/IdNb. Fails unless the account is a party
        /// of the draft. Reply: EBInfo/*, BillInfo/*, DrawerInfo/*, AccepterInfo/* (and
        /// AccepteInfor/*; for CQRT23 同意清偿 the party pursued), PayeeInfo/*, Endrsr/* and DrgtHldr/*
        /// (the holder), RemindInfo/*, RcrsInfo/*, Rcrsr/* (recourse), Cmp/CrAccNo (payee), and the
        /// screen's own party in Cmp/{DbProv, DbAccNo} and Corp/CorpNo: the endorser (the holder) for
        /// CQRT10, the party pursued for CQRT23, else the drawer.
        /// </summary>
        [TransCode("CQRT08"), TransCode("CQRT10"), TransCode("CQRT13"), TransCode("CQRT23"), TransCode("CQRT25"), TransCode("CQRT14")]
        static void Detail(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            DetailNodes(t, d);
        }

        static void DetailNodes(Trans t, Draft d)
        {
            Reply r = t.Rep;
            r.Set("/ap/Hermes/EBInfo/IdNb", d.IdNb);
            r.Set("/ap/Hermes/EBInfo/BillAmt", Reply.Money(d.Amt));
            r.Set("/ap/Hermes/EBInfo/BillTyp", d.BillTyp);
            r.Set("/ap/Hermes/EBInfo/TransFlg", d.TransFlg);
            r.Set("/ap/Hermes/EBInfo/IssDat", d.IssDat);
            r.Set("/ap/Hermes/EBInfo/DueDat", d.DueDat);
            r.Set("/ap/Hermes/EBInfo/BillSta", d.Sta);
            r.Set("/ap/Hermes/EBInfo/BusCode", d.Pend == null ? "" : d.Pend.App);
            r.Set("/ap/Hermes/BillInfo/DuePayTyp", d.DuePayTyp);
            r.Set("/ap/Hermes/BillInfo/ContNo", d.ContNo);
            r.Set("/ap/Hermes/BillInfo/InvoiceNo", d.InvoiceNo);
            r.Set("/ap/Hermes/BillInfo/Object", d.Object);
            r.Set("/ap/Hermes/DrawerInfo/FrNam", d.Fr.Nam);
            r.Set("/ap/Hermes/DrawerInfo/FrTyp", d.Fr.Typ);
            r.Set("/ap/Hermes/DrawerInfo/FrOrgCode", d.Fr.OrgCode);
            r.Set("/ap/Hermes/DrawerInfo/FrAccNo", d.Fr.AccNo);
            r.Set("/ap/Hermes/DrawerInfo/FrOpBnk", d.Fr.OpBnk);
            r.Set("/ap/Hermes/DrawerInfo/FrOpBnkNam", d.Fr.OpBnkNam);
            r.Set("/ap/Hermes/DrawerInfo/FrTrdAttr", d.Fr.TrdAttr);
            string code = t.Req.Code;
            Party a = code == "CQRT23" && d.Rcvg != null ? d.Rcvg : d.Acep;
            foreach (string block in new[] { "AccepterInfo", "AccepteInfor" })
            {
                r.Set("/ap/Hermes/" + block + "/AcepAccNo", a.AccNo);
                r.Set("/ap/Hermes/" + block + "/AcepNam", a.Nam);
                r.Set("/ap/Hermes/" + block + "/AcepTyp", a.Typ);
                r.Set("/ap/Hermes/" + block + "/AcepOpBnk", a.OpBnk);
                r.Set("/ap/Hermes/" + block + "/AcepOpBnkNam", a.OpBnkNam);
                r.Set("/ap/Hermes/" + block + "/AcepConBnk", a.OpBnk);
                r.Set("/ap/Hermes/" + block + "/AcepConBnkNam", a.OpBnkNam);
            }
            r.Set("/ap/Hermes/PayeeInfo/ToAccNo", d.To.AccNo);
            r.Set("/ap/Hermes/PayeeInfo/ToNam", d.To.Nam);
            r.Set("/ap/Hermes/PayeeInfo/ToOpBnk", d.To.OpBnk);
            r.Set("/ap/Hermes/PayeeInfo/ToOpBnkNam", d.To.OpBnkNam);
            r.Set("/ap/Hermes/PayeeInfo/ToTrdAttr", d.To.TrdAttr);
            Party h = d.Holder;
            r.Set("/ap/Hermes/Endrsr/EsrNam", h.Nam);
            r.Set("/ap/Hermes/Endrsr/EsrTyp", h.Typ);
            r.Set("/ap/Hermes/Endrsr/EsrOrgCode", h.OrgCode);
            r.Set("/ap/Hermes/Endrsr/EsrAccNo", h.AccNo);
            r.Set("/ap/Hermes/Endrsr/EsrOpBnk", h.OpBnk);
            r.Set("/ap/Hermes/Endrsr/EsrOpBnkNam", h.OpBnkNam);
            r.Set("/ap/Hermes/Endrsr/EsrConBnk", h.OpBnk);
            r.Set("/ap/Hermes/Endrsr/EsrConBnkNam", h.OpBnkNam);
            r.Set("/ap/Hermes/DrgtHldr/DrgNam", h.Nam);
            r.Set("/ap/Hermes/DrgtHldr/DrgTyp", h.Typ);
            r.Set("/ap/Hermes/DrgtHldr/DrgOrgCode", h.OrgCode);
            r.Set("/ap/Hermes/DrgtHldr/DrgAccNo", h.AccNo);
            r.Set("/ap/Hermes/DrgtHldr/DrgOpBnk", h.OpBnk);
            r.Set("/ap/Hermes/DrgtHldr/DrgOpBnkNam", h.OpBnkNam);
            r.Set("/ap/Hermes/DrgtHldr/DrgConBnk", h.OpBnk);
            r.Set("/ap/Hermes/DrgtHldr/DrgConBnkNam", h.OpBnkNam);
            DateTime due;
            r.Set("/ap/Hermes/RemindInfo/Amt", Reply.Money(d.Amt));
            r.Set("/ap/Hermes/RemindInfo/IsExpire", ParseDate(d.DueDat, out due) && due < DateTime.Today ? "EX01" : "EX00");
            if (d.Rcvg != null)
            {
                r.Set("/ap/Hermes/RcrsInfo/Amt", Reply.Money(d.RcrsAmt));
                r.Set("/ap/Hermes/RcrsInfo/RcrsAmt", Reply.Money(d.RcrsAmt));
                r.Set("/ap/Hermes/RcrsInfo/RcrsTyp", d.RcrsTyp);
                r.Set("/ap/Hermes/Rcrsr/RcrsrNam", h.Nam);
                r.Set("/ap/Hermes/Rcrsr/RcrsrTyp", h.Typ);
                r.Set("/ap/Hermes/Rcrsr/RcrsrOrgCode", h.OrgCode);
                r.Set("/ap/Hermes/Rcrsr/RcrsrAccNo", h.AccNo);
                r.Set("/ap/Hermes/Rcrsr/RcrsrOpBnk", h.OpBnk);
                r.Set("/ap/Hermes/Rcrsr/RcrsrOpBnkNam", h.OpBnkNam);
                r.Set("/ap/Hermes/Rcrsr/RcrsrConBnk", h.OpBnk);
                r.Set("/ap/Hermes/Rcrsr/RcrsrConBnkNam", h.OpBnkNam);
            }
            Party own = code == "CQRT10" ? h : code == "CQRT23" ? a : d.Fr;
            Account acct = AccountOf(t.Bank, own.AccNo);
            r.Set("/ap/Cmp/DbProv", acct == null ? "" : acct.Prov);
            r.Set("/ap/Cmp/DbAccNo", own.AccNo);
            r.Set("/ap/Cmp/CrAccNo", d.To.AccNo);
            r.Set("/ap/Corp/CorpNo", own.OrgCode);
        }
        #endregion

        #region 申请
        /// <summary>
        /// The draft an application names, when the requesting account (Db*) may apply on it in
        /// the given statuses as drawer (asDrawer) or holder.
        /// </summary>
        static Draft Applicable(Trans t, out Account acct, bool asDrawer, params string[] stas)
        {
            acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return null;
            Draft d = Find(t, Of(t));
            if (d == null)
                return null;
            if ((asDrawer ? d.Fr.AccNo : d.Holder.AccNo) != acct.AccNo)
            {
                t.Rep.Fail("E311", asDrawer ? "该账户不是票据的出票人" : "该账户不是票据的持票人", d.IdNb);
                return null;
            }
            if (!stas.Contains(d.Sta))
            {
                string sta;
                StaNames.TryGetValue(d.Sta, out sta);
                t.Rep.Fail("E312", "票据当前状态不能办理该业务", d.IdNb + " " + (sta ?? d.Sta));
                return null;
            }
            return d;
        }

        /// <summary>CFRT53 提示收票 (0030): the drawer presents an accepted draft to the payee; waits for the payee's CFRT54.</summary>
        [TransCode("CFRT53")]
        static void PresentForReceipt(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, true, Accepted);
            if (d == null)
                return;
            Pend(d, "0030", d.Fr, d.To, d.Amt, t.Req["/ap/Hermes/Note"], RecvPending);
        }

        /// <summary>
        /// CFRT55 背书转让 (0100): the holder transfers a transferable draft to the endorsee
        /// (Cmp/CrAccNo, Endrsee/{EseNam, EseOpBnk, EseOpBnkNam}); waits for the endorsee's CFRT71.
        /// </summary>
        [TransCode("CFRT55")]
        static void Endorse(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Held);
            if (d == null)
                return;
            if (d.TransFlg == "EM01")
            {
                t.Rep.Fail("E313", "该票据不得转让", d.IdNb);
                return;
            }
            Party to = Reg(Of(t), t.Bank, t.Req.AccNo("/ap/Cmp/CrAccNo"));
            to.Nam = Req(t, "/ap/Hermes/Endrsee/EseNam");
            to.OpBnk = t.Req["/ap/Hermes/Endrsee/EseOpBnk"];
            to.OpBnkNam = t.Req["/ap/Hermes/Endrsee/EseOpBnkNam"];
            if (!Need(t, to.AccNo, "被背书人账号") || !Need(t, to.Nam, "被背书人名称") || !Need(t, to.OpBnk, "被背书人开户行行号"))
                return;
            if (to.AccNo == d.Holder.AccNo)
            {
                t.Rep.Fail("E314", "被背书人不能是持票人本人", to.AccNo);
                return;
            }
            Pend(d, "0100", d.Holder, to, d.Amt, t.Req["/ap/Hermes/Note"], EndorsePending);
        }

        /// <summary>
        /// CQRT12 贴现试算 (0112). Request: Hermes/Dscnt/{AppDat, Rate (annual rate as a fraction, at most 1.00)},
        /// EBList/EBInfo/{IdNb, DueDat, BillAmt}. Reply: EBList/EBInfo/PayAmt = amount less
        /// interest for the days from AppDat to DueDat (actual/360).
        /// </summary>
        [TransCode("CQRT12")]
        static void DiscountTrial(Trans t)
        {
            decimal pay;
            if (DiscountPay(t, t.Req["/ap/EBList/EBInfo/DueDat"], Money(t, "/ap/EBList/EBInfo/BillAmt"), out pay))
                t.Rep.Set("/ap/EBList/EBInfo/PayAmt", Reply.Money(pay));
        }

        static bool DiscountPay(Trans t, string dueDat, decimal amt, out decimal pay)
        {
            pay = 0;
            DateTime app, due;
            decimal rate = Money(t, "/ap/Hermes/Dscnt/Rate");
            if (!ParseDate(t.Req["/ap/Hermes/Dscnt/AppDat"], out app) || !ParseDate(dueDat, out due))
                return Fail(t, "E315", "贴现申请日或到期日格式错误", t.Req["/ap/Hermes/Dscnt/AppDat"] + " / " + dueDat);
            if (rate <= 0 || rate > 1)
                return Fail(t, "E316", "贴现率错误", t.Req["/ap/Hermes/Dscnt/Rate"]);
            if (due <= app)
                return Fail(t, "E317", "票据已到期，不能贴现", dueDat);
            pay = Math.Round(amt - amt * rate * (due - app).Days / 360m, 2);
            return true;
        }

        /// <summary>
        /// CFRT56 贴现申请 (0110), one request per ticked draft: the holder sells the draft to this
        /// bank; the payout (as CQRT12) is credited to Cmp/CrAccNo (an account of the holder's
        /// corporation) through Bank.Post, the bank becomes the holder (status CS15).
        /// </summary>
        [TransCode("CFRT56")]
        static void Discount(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Held);
            if (d == null)
                return;
            decimal pay;
            if (!DiscountPay(t, d.DueDat, d.Amt, out pay))
                return;
            Account cr = Bank.FindAccount(acct.Corp, "", t.Req.AccNo("/ap/Cmp/CrAccNo"), "");
            if (cr == null)
            {
                t.Rep.Fail("E318", "入账账号必须是本单位账户", t.Req["/ap/Cmp/CrAccNo"]);
                return;
            }
            string err = t.Bank.Post(null, "", t.Bank.Name, cr, "", "", "", pay, "票据贴现", d.IdNb);
            if (err != null)
            {
                t.Rep.Fail("E319", err);
                return;
            }
            Party bank = new Party { Nam = t.Bank.Name, Typ = "RC00", AccNo = "0", OpBnk = d.Holder.OpBnk, OpBnkNam = d.Holder.OpBnkNam };
            Log(d, "0110", d.Holder, bank, "已贴现 实付 " + Reply.Money(pay));
            d.Holder = bank;
            d.Sta = Discounted;
            t.Rep.Set("/ap/Hermes/Dscnt/TotalPayAmt", Reply.Money(pay));
        }

        /// <summary>
        /// CFRT58 提示付款 (0200): the holder asks the acceptor to pay. An acceptor account of
        /// this bank pays at once through Bank.Post (status CS11 settled); when its balance is
        /// short the draft is dishonoured (CS12, recourse may follow) and the reply fails with
        /// the reason. An acceptor outside this bank cannot be reached: refused.
        /// </summary>
        [TransCode("CFRT58")]
        static void PresentForPayment(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Held);
            if (d == null)
                return;
            if (t.Req["/ap/Hermes/Prsnttn/OnlineFlg"] == "")
            {
                t.Rep.Fail("E303", "线上清算标志不能为空");
                return;
            }
            Account payer = AccountOf(t.Bank, d.Acep.AccNo);
            if (payer == null)
            {
                t.Rep.Fail("E320", "承兑人不在本行开户，无法提示付款", d.Acep.AccNo + " " + d.Acep.Nam);
                return;
            }
            string err = t.Bank.Post(payer, "", "", acct, "", "", "", d.Amt, "票据付款", d.IdNb);
            if (err != null)
            {
                Log(d, "0200", d.Holder, d.Acep, "拒付: " + err);
                d.Sta = Dishonoured;
                t.Rep.Fail("E321", "承兑人拒付: " + err, d.IdNb);
                return;
            }
            Log(d, "0200", d.Holder, d.Acep, "已付款");
            d.Sta = Settled;
        }

        /// <summary>CFRT69 撤票 (0040): the drawer withdraws a draft not yet received by the payee (status CS16).</summary>
        [TransCode("CFRT69")]
        static void Withdraw(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, true, Issued, Accepted);
            if (d == null)
                return;
            d.Pend = null;
            Log(d, "0040", d.Fr, null, "已撤票");
            d.Sta = Withdrawn;
        }

        /// <summary>
        /// CQRM03 可撤销的申请 (0321). Request: Db*, Hermes/AppTyp (the application's message
        /// type, table 223), Hermes/{BillTyp, IdNb, IssDatFr/To, DueDatFr/To, IssAmtFr/To, FrNam,
        /// AcepNam, ToNam}. Rows (HEAD [CQRM03]): drafts with a pending application of that type
        /// made by the account; Cpd* = the party still to reply.
        /// </summary>
        [TransCode("CQRM03")]
        static void Revocable(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string app = t.Req["/ap/Hermes/AppTyp"];
            if (app == "")
            {
                t.Rep.Fail("E303", "申请类型不能为空");
                return;
            }
            t.Rows(Filter(t, Of(t).Drafts.Where(d => d.Pend != null && d.Pend.App == app && d.Pend.From.AccNo == acct.AccNo))
                .Select(d => new[]
                {
                    d.IdNb, Reply.Money(d.Amt), d.BillTyp, BillTypNam(d.BillTyp), d.TransFlg, d.IssDat, d.DueDat, d.Pend.App,
                    d.Acep.Nam, d.Pend.To.Nam, d.Pend.To.AccNo, d.Pend.To.OpBnk, d.Pend.To.OpBnkNam
                }).ToList());
        }

        /// <summary>CFRT57 撤销申请 (0320): the applicant revokes its pending application of type Hermes/AppTyp; the draft goes back to its former status.</summary>
        [TransCode("CFRT57")]
        static void Revoke(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            Draft d = Find(t, Of(t));
            if (d == null)
                return;
            string app = t.Req["/ap/Hermes/AppTyp"];
            if (d.Pend == null || d.Pend.From.AccNo != acct.AccNo || (app != "" && d.Pend.App != app))
            {
                t.Rep.Fail("E322", "该票据没有本账户可撤销的申请", d.IdNb);
                return;
            }
            Log(d, "0320", d.Pend.From, d.Pend.To, "已撤销" + (AppNames.ContainsKey(d.Pend.App) ? AppNames[d.Pend.App] : d.Pend.App));
            d.Sta = d.Pend.PrevSta;
            d.Pend = null;
        }
        #endregion

        #region 回复
        /// <summary>
        /// CFRT52 承兑 (0029) / CFRT54 收票 (0039) / CFRT71 背书 (0109) / CFRT61 质押 (0189) /
        /// CFRT63 质押解除 (0199) / CFRT65 保证 (0179) / CFRT68 同意清偿 (0239) 回复. Request: Db*
        /// (the replying account), Hermes/EBInfo/IdNb, Hermes/ResInfo/{ResFlag (SU00 sign, SU01
        /// refuse), Note}. The draft's pending application must be of the matching type and wait
        /// for this account. Signing completes the step (acceptance → CS02; receipt and endorsement
        /// → the replier holds it, CS04; pledge → CS08, pledgee recorded; release → CS04; agree
        /// to pay → the recourser (the replier) is paid the agreed amount from the applicant's
        /// account through Bank.Post, CS11); refusing puts the former status back (acceptance
        /// refused → CS17).
        /// </summary>
        [TransCode("CFRT52"), TransCode("CFRT54"), TransCode("CFRT71"), TransCode("CFRT61"), TransCode("CFRT63"), TransCode("CFRT65"), TransCode("CFRT68")]
        static void Answer(Trans t)
        {
            string app;
            if (!ReplyOf.TryGetValue(t.Req["/ap/Hermes/Head/MsgTyp"], out app))
            {
                t.Rep.Fail("E309", "报文类型错误", t.Req.Code + " MsgTyp " + t.Req["/ap/Hermes/Head/MsgTyp"]);
                return;
            }
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            Draft d = Find(t, Of(t));
            if (d == null)
                return;
            Pending p = d.Pend;
            if (p == null || p.App != app || p.To.AccNo != acct.AccNo)
            {
                t.Rep.Fail("E323", "该票据没有等待本账户回复的申请", d.IdNb);
                return;
            }
            string flag = t.Req["/ap/Hermes/ResInfo/ResFlag"];
            if (flag != "SU00" && flag != "SU01")
            {
                t.Rep.Fail("E324", "请选择回复标记", flag);
                return;
            }
            d.Pend = null;
            if (flag == "SU01")
            {
                d.Sta = app == "0010" ? Refused : p.PrevSta;
                Log(d, app, p.To, p.From, "拒绝签收 " + t.Req["/ap/Hermes/ResInfo/Note"]);
                return;
            }
            switch (app)
            {
                case "0010": d.Sta = Accepted; break;
                case "0030":
                case "0100": d.Holder = p.To; d.Sta = Held; break;
                case "0180": d.Pledgee = p.To; d.Sta = Pledged; break;
                case "0190": d.Pledgee = null; d.Sta = Held; break;
                case "0230":
                    {
                        Account payer = AccountOf(t.Bank, p.From.AccNo);
                        string err = t.Bank.Post(payer, p.From.AccNo, p.From.Nam, acct, "", "", "", p.Amt, "追索清偿", d.IdNb);
                        if (err != null)
                        {
                            d.Pend = p;
                            t.Rep.Fail("E319", err, d.IdNb);
                            return;
                        }
                        d.Sta = Settled;
                        break;
                    }
                default: d.Sta = p.PrevSta; break;
            }
            Log(d, app, p.To, p.From, "签收");
        }
        #endregion
    }
}
