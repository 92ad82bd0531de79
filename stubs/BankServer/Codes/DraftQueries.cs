// Stand-in for the bank's server: electronic commercial drafts (电子商业汇票, 041_TradeManager):
// the queries read from the drafts' state kept in Drafts.cs (business types, business notices).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BankServer.Codes
{
    public static partial class DraftCodes
    {
        /// <summary>Notices (ids "IdNb-step") the bank's customers marked as handled through CFRT59, per Bank.</summary>
        static readonly ConditionalWeakTable<Bank, HashSet<string>> handled = new ConditionalWeakTable<Bank, HashSet<string>>();

        /// <summary>The name the account stands under on the drafts (its registration, else its account name).</summary>
        static string NameOf(Trans t, Account acct)
        {
            return Own(t, Of(t), acct).Nam;
        }

        static bool Refusal(Hist h)
        {
            return h.Result.Contains("拒");
        }

        /// <summary>
        /// CQRM04 业务种类查询 (1033). Request: Db*, Hermes/EBQryInfo/{BillTyp, Typ (table 220: QT00
        /// the account applied, QT01 the account replied), BusTyp (table 221, a step's message type),
        /// BusDatFr/To, IssDatFr/To, DueDatFr/To, BillAmtFr/To, FrNam, AcepNam, AppNam, ResNam, ResTyp
        /// (table 213: SU00 signed, SU01 refused; empty = either)}. Rows (HEAD [CQRM04]): each step of
        /// that type in the drafts' histories where the account is the applicant (QT00) or the other
        /// party (QT01).
        /// </summary>
        [TransCode("CQRM04")]
        static void BusinessSteps(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            const string q = "/ap/Hermes/EBQryInfo/";
            string typ = t.Req[q + "Typ"], bus = t.Req[q + "BusTyp"], billTyp = t.Req[q + "BillTyp"], resTyp = t.Req[q + "ResTyp"];
            if (!Need(t, billTyp, "票据种类") || !Need(t, typ, "申请回复类型") || !Need(t, bus, "业务种类"))
                return;
            if (typ != "QT00" && typ != "QT01")
            {
                t.Rep.Fail("E330", "申请回复类型错误", typ);
                return;
            }
            string me = NameOf(t, acct);
            decimal amtFr = Money(t, q + "BillAmtFr"), amtTo = Money(t, q + "BillAmtTo");
            string frNam = t.Req[q + "FrNam"], acepNam = t.Req[q + "AcepNam"], appNam = t.Req[q + "AppNam"], resNam = t.Req[q + "ResNam"];
            List<string[]> rows = new List<string[]>();
            foreach (Draft d in Of(t).Drafts.Where(d => d.BillTyp == billTyp && InRange(d.IssDat, t.Req[q + "IssDatFr"], t.Req[q + "IssDatTo"])
                && InRange(d.DueDat, t.Req[q + "DueDatFr"], t.Req[q + "DueDatTo"]) && d.Amt >= amtFr && (amtTo == 0 || d.Amt <= amtTo)
                && d.Fr.Nam.Contains(frNam) && d.Acep.Nam.Contains(acepNam)))
                foreach (Hist h in d.History.Where(h => h.BusCode == bus && InRange(h.Date, t.Req[q + "BusDatFr"], t.Req[q + "BusDatTo"])
                    && (typ == "QT00" ? h.FromNam == me : h.ToNam == me) && h.FromNam.Contains(appNam) && h.ToNam.Contains(resNam)
                    && (resTyp == "" || (resTyp == "SU01") == Refusal(h))))
                    rows.Add(new[] { d.IdNb, Reply.Money(d.Amt), d.BillTyp, BillTypNam(d.BillTyp), d.IssDat, d.DueDat, h.Date, h.BusCode, h.BusNam, h.FromNam, h.ToNam, h.Result });
            t.Rows(rows);
        }

        /// <summary>
        /// The notices of an account: each step of a draft's history that names the account (as
        /// acting party or counterparty), kind BNQT01 an application waiting for a reply (result
        /// 待签收), BNQT02 a reply (签收 / 拒绝签收), BNQT03 any other result (paid, discounted,
        /// withdrawn, revoked ...). Id = IdNb + "-" + the step's index.
        /// </summary>
        static IEnumerable<string[]> Notices(Trans t, Account acct, string kind, string idNb, string dealFlg)
        {
            string me = NameOf(t, acct);
            HashSet<string> done = handled.GetOrCreateValue(t.Bank);
            foreach (Draft d in Of(t).Drafts.Where(d => idNb == "" || d.IdNb == idNb))
                for (int i = 0; i < d.History.Count; i++)
                {
                    Hist h = d.History[i];
                    string k = h.Result == "待签收" ? "BNQT01" : h.Result.EndsWith("签收") || h.Result.StartsWith("拒绝签收") ? "BNQT02" : "BNQT03";
                    string id = d.IdNb + "-" + i, flag = done.Contains(id) ? "1" : "0";
                    if (k == kind && (h.FromNam == me || h.ToNam == me) && (dealFlg == "" || dealFlg == flag))
                        yield return new[] { id, d.IdNb, Reply.Money(d.Amt), h.Date, h.BusCode, h.BusNam, h.FromNam, h.ToNam, h.Result, flag };
                }
        }

        /// <summary>
        /// CQRM07 申请类 (1027) / CQRM08 回复类 / CQRM09 结果类 业务通知 (1032). Request: Db*,
        /// Hermes/{QryTyp (table 226), IdNb (CQRM07: required), DealFlg (table 227, 0 未处理 1 已处理;
        /// empty = both)}. Rows (HEAD [CQRM07] = [CQRM08] = [CQRM09]) id|IdNb|BillAmt|BusDat|BusCode|BusNam|FromNam|ToNam|Result|DealFlg|.
        /// </summary>
        [TransCode("CQRM07"), TransCode("CQRM08"), TransCode("CQRM09")]
        static void NoticeList(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string kind = t.Req.Code == "CQRM07" ? "BNQT01" : t.Req.Code == "CQRM08" ? "BNQT02" : "BNQT03";
            string idNb = t.Req["/ap/Hermes/IdNb"];
            if (kind == "BNQT01" && !Need(t, idNb, "票据号码"))
                return;
            if (idNb != "" && !Of(t).Drafts.Any(d => d.IdNb == idNb))
            {
                t.Rep.Fail("E302", "票据不存在", idNb);
                return;
            }
            t.Rows(Notices(t, acct, kind, idNb, kind == "BNQT01" ? "" : t.Req["/ap/Hermes/DealFlg"]).ToList());
        }

        /// <summary>
        /// CFRT59 业务通知回复 (1031): the account marks one of its notices (Hermes/Id, of kind
        /// Hermes/QryTyp) as handled; later lists show DealFlg 1. Fails for an id not among its notices.
        /// </summary>
        [TransCode("CFRT59")]
        static void NoticeHandled(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string id = t.Req["/ap/Hermes/Id"], kind = t.Req["/ap/Hermes/QryTyp"];
            if (!Need(t, id, "通知编号"))
                return;
            if (!Notices(t, acct, kind, "", "").Any(r => r[0] == id))
            {
                t.Rep.Fail("E331", "该通知不存在或不属于本账户", id);
                return;
            }
            handled.GetOrCreateValue(t.Bank).Add(id);
        }

        /// <summary>Query instructions (CQRT16) sent: the account and the draft it asked about, per Bank.</summary>
        static readonly ConditionalWeakTable<Bank, HashSet<string>> creditQueries = new ConditionalWeakTable<Bank, HashSet<string>>();

        /// <summary>
        /// CQRT15 支付信用查询人信息 (1021). Request: Db*, Hermes/IdNb. Fails unless the account is a
        /// party of the draft. Reply: Hermes/EBInfo/BillAmt and EQryResInfo/{Typ, Nam, OrgCode, AccNo,
        /// OpBnk, OpBnkNam, ConBnk, ConBnkNam}: the account's own registration as the querier.
        /// </summary>
        [TransCode("CQRT15")]
        static void CreditQuerier(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            Party p = Own(t, Of(t), acct);
            t.Rep.Set("/ap/Hermes/EBInfo/BillAmt", Reply.Money(d.Amt));
            t.Rep.Set("/ap/Hermes/EQryResInfo/Typ", p.Typ);
            t.Rep.Set("/ap/Hermes/EQryResInfo/Nam", p.Nam);
            t.Rep.Set("/ap/Hermes/EQryResInfo/OrgCode", p.OrgCode);
            t.Rep.Set("/ap/Hermes/EQryResInfo/AccNo", p.AccNo);
            t.Rep.Set("/ap/Hermes/EQryResInfo/OpBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/EQryResInfo/OpBnkNam", p.OpBnkNam);
            t.Rep.Set("/ap/Hermes/EQryResInfo/ConBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/EQryResInfo/ConBnkNam", p.OpBnkNam);
        }

        static Draft PartyDraft(Trans t, out Account acct)
        {
            acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return null;
            Draft d = Find(t, Of(t));
            if (d != null && !Concerns(d, acct.AccNo))
            {
                t.Rep.Fail("E310", "该账户不是票据当事人", d.IdNb);
                return null;
            }
            return d;
        }

        /// <summary>
        /// CQRT16 支付信用查询指令 (1023). Request: Db*, Hermes/EBInfo/{IdNb, BillAmt}, Querier/{Typ,
        /// Nam, OrgCode, AccNo, ...}. The querier must be the requesting account and the amount the
        /// draft's; the instruction is recorded.
        /// </summary>
        [TransCode("CQRT16")]
        static void CreditQueryOrder(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            if (t.Req["/ap/Hermes/Querier/AccNo"] != acct.AccNo || t.Req["/ap/Hermes/Querier/Nam"] == "")
            {
                t.Rep.Fail("E332", "查询人信息与账户不符，请重新输入票据号码", t.Req["/ap/Hermes/Querier/AccNo"]);
                return;
            }
            if (Money(t, "/ap/Hermes/EBInfo/BillAmt") != d.Amt)
            {
                t.Rep.Fail("E333", "票据金额与票据不符", t.Req["/ap/Hermes/EBInfo/BillAmt"]);
                return;
            }
            creditQueries.GetOrCreateValue(t.Bank).Add(acct.AccNo + " " + d.IdNb);
        }

        /// <summary>
        /// CQRT17 支付信用信息 (1025). Request: Db*, Hermes/QriedOrgCode, QriedNam (a registered party).
        /// Reply: Hermes/CreditInfo/{AceptQty, AceptAmt (drafts it accepted), PydQty, PydAmt (of those,
        /// settled), PdgQty, PdgAmt (accepted, not settled and not dishonoured), DsrQty, DsrAmt
        /// (dishonoured or in recourse), DsrQtyTY/DsrAmtTY and DsrQtyLY/DsrAmtLY (of those, due this
        /// year / last year)}.
        /// </summary>
        [TransCode("CQRT17")]
        static void CreditInfo(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string org = t.Req["/ap/Hermes/QriedOrgCode"], nam = t.Req["/ap/Hermes/QriedNam"];
            Area a = Of(t);
            Party p = a.Regs.Values.FirstOrDefault(x => x.OrgCode == org);
            if (p == null || p.Nam != nam)
            {
                t.Rep.Fail("E334", "被查询人不存在或名称与组织机构代码不符", org + " " + nam);
                return;
            }
            List<Draft> acepd = a.Drafts.Where(d => d.Acep.AccNo == p.AccNo && d.Sta != Issued && d.Sta != Refused && d.Sta != Withdrawn).ToList();
            Func<Draft, bool> dsr = d => d.Sta == Dishonoured || d.Sta == Recourse || d.Sta == AgreePending;
            Func<Draft, int, bool> dueIn = (d, y) => d.DueDat.StartsWith(y.ToString());
            Action<string, IEnumerable<Draft>> put = (name, ds) =>
            {
                t.Rep.Set("/ap/Hermes/CreditInfo/" + name.Replace("#", "Qty"), ds.Count().ToString());
                t.Rep.Set("/ap/Hermes/CreditInfo/" + name.Replace("#", "Amt"), Reply.Money(ds.Sum(d => d.Amt)));
            };
            put("Acept#", acepd);
            put("Pyd#", acepd.Where(d => d.Sta == Settled));
            put("Pdg#", acepd.Where(d => d.Sta != Settled && !dsr(d)));
            put("Dsr#", acepd.Where(dsr));
            put("Dsr#TY", acepd.Where(d => dsr(d) && dueIn(d, DateTime.Today.Year)));
            put("Dsr#LY", acepd.Where(d => dsr(d) && dueIn(d, DateTime.Today.Year - 1)));
        }

        #region 追索
        /// <summary>The parties the holder may pursue: drawer, acceptor and payee, each once, the holder left out.</summary>
        static List<Party> Pursuable(Draft d)
        {
            List<Party> ps = new List<Party>();
            foreach (Party p in new[] { d.Fr, d.Acep, d.To })
                if (p.AccNo != d.Holder.AccNo && !ps.Any(x => x.AccNo == p.AccNo))
                    ps.Add(p);
            return ps;
        }

        /// <summary>
        /// CQRM10 追索通知的票据与被追索人 (0222). Request: Db* (the holder), Hermes/IdNb; the draft must
        /// be dishonoured or in recourse. Reply: EBInfo/*, Rcrsr/* (the holder as recourser),
        /// Corp/CorpNo (its org code), Cmp/DbProv, Cmp/DbAccNo; rows (HEAD [CQRM10]) the parties it may
        /// pursue: Id|RprNam|RprAccNo|RprTyp|RprRole|.
        /// </summary>
        [TransCode("CQRM10")]
        static void RecourseParties(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Dishonoured, Recourse);
            if (d == null)
                return;
            Party h = d.Holder;
            Reply r = t.Rep;
            r.Set("/ap/Hermes/EBInfo/IdNb", d.IdNb);
            r.Set("/ap/Hermes/EBInfo/BillAmt", Reply.Money(d.Amt));
            r.Set("/ap/Hermes/EBInfo/BillTyp", d.BillTyp);
            r.Set("/ap/Hermes/EBInfo/TransFlg", d.TransFlg);
            r.Set("/ap/Hermes/EBInfo/IssDat", d.IssDat);
            r.Set("/ap/Hermes/EBInfo/DueDat", d.DueDat);
            r.Set("/ap/Hermes/Rcrsr/RcrsrNam", h.Nam);
            r.Set("/ap/Hermes/Rcrsr/RcrsrTyp", h.Typ);
            r.Set("/ap/Hermes/Rcrsr/RcrsrOpBnk", h.OpBnk);
            r.Set("/ap/Hermes/Rcrsr/RcrsrOpBnkNam", h.OpBnkNam);
            r.Set("/ap/Hermes/Rcrsr/RcrsrConBnk", h.OpBnk);
            r.Set("/ap/Hermes/Rcrsr/RcrsrConBnkNam", h.OpBnkNam);
            r.Set("/ap/Corp/CorpNo", h.OrgCode);
            r.Set("/ap/Cmp/DbProv", acct.Prov);
            r.Set("/ap/Cmp/DbAccNo", acct.AccNo);
            t.Rows(Pursuable(d).Select(p => new[] { p.AccNo, p.Nam, p.AccNo, p.Typ, p == d.Fr ? "出票人" : p == d.Acep ? "承兑人" : "收款人" }).ToList());
        }

        /// <summary>A party named by its account on any draft (or its registration).</summary>
        static Party AnyParty(Area a, string accNo)
        {
            Party p;
            if (a.Regs.TryGetValue(accNo, out p))
                return p;
            return a.Drafts.SelectMany(d => new[] { d.Fr, d.Acep, d.To }).FirstOrDefault(x => x.AccNo == accNo);
        }

        /// <summary>
        /// CQRT22 被追索人信息 (0224). Request: Db*, Hermes/Id (a CQRM10 row's Id). Reply:
        /// Hermes/RcvgPrsnOfRcrs/{RprOrgCode, RprOpBnk, RprOpBnkNam, RprConBnk, RprConBnkNam}.
        /// </summary>
        [TransCode("CQRT22")]
        static void RecoursePartyDetail(Trans t)
        {
            if (QueryCodes.DbAccount(t) == null)
                return;
            string id = t.Req["/ap/Hermes/Id"];
            Party p = id == "" ? null : AnyParty(Of(t), id);
            if (p == null)
            {
                t.Rep.Fail("E335", "被追索人不存在", id);
                return;
            }
            t.Rep.Set("/ap/Hermes/RcvgPrsnOfRcrs/RprOrgCode", p.OrgCode);
            t.Rep.Set("/ap/Hermes/RcvgPrsnOfRcrs/RprOpBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/RcvgPrsnOfRcrs/RprOpBnkNam", p.OpBnkNam);
            t.Rep.Set("/ap/Hermes/RcvgPrsnOfRcrs/RprConBnk", p.OpBnk);
            t.Rep.Set("/ap/Hermes/RcvgPrsnOfRcrs/RprConBnkNam", p.OpBnkNam);
        }

        /// <summary>
        /// CFRT66 追索通知 (/ap/MsgType 0220). Request: Db* (the holder), Hermes/EBInfo/IdNb,
        /// Cmp/CrAccNo (the party pursued, one of the CQRM10 rows), Hermes/Rcrs/{RcrsTyp (table
        /// 216), RcrsAmt, RcrsRsonCode, Note}. The draft (dishonoured or already in recourse) goes
        /// to CS13 with that party and amount; the party may then agree to pay (CFRT67).
        /// </summary>
        [TransCode("CFRT66")]
        static void RecourseNotice(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Dishonoured, Recourse);
            if (d == null)
                return;
            string typ = t.Req["/ap/Hermes/Rcrs/RcrsTyp"];
            decimal amt = Money(t, "/ap/Hermes/Rcrs/RcrsAmt");
            if (!Need(t, typ, "追索类型"))
                return;
            Party p = Pursuable(d).FirstOrDefault(x => x.AccNo == t.Req.AccNo("/ap/Cmp/CrAccNo"));
            if (p == null)
            {
                t.Rep.Fail("E336", "被追索人不是该票据的前手", t.Req["/ap/Cmp/CrAccNo"]);
                return;
            }
            if (amt <= 0)
            {
                t.Rep.Fail("E337", "追索金额必须大于零", t.Req["/ap/Hermes/Rcrs/RcrsAmt"]);
                return;
            }
            d.Rcvg = p;
            d.RcrsAmt = amt;
            d.RcrsTyp = typ;
            d.Sta = Recourse;
            Log(d, "0220", d.Holder, p, "已通知 " + Reply.Money(amt));
        }

        /// <summary>
        /// CFRT67 同意清偿 (0230): the party pursued (Db*, the draft's recourse party) offers to pay
        /// Hermes/RcrsInfo/Amt; the draft waits (CS14) for the holder's reply (CFRT68), which pays it
        /// through Bank.Post.
        /// </summary>
        [TransCode("CFRT67")]
        static void AgreeToPay(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            Draft d = Find(t, Of(t));
            if (d == null)
                return;
            if (d.Sta != Recourse || d.Rcvg == null || d.Rcvg.AccNo != acct.AccNo)
            {
                t.Rep.Fail("E338", "该票据没有向本账户的追索", d.IdNb);
                return;
            }
            decimal amt = Money(t, "/ap/Hermes/RcrsInfo/Amt");
            if (amt <= 0)
            {
                t.Rep.Fail("E337", "同意清偿金额必须大于零", t.Req["/ap/Hermes/RcrsInfo/Amt"]);
                return;
            }
            Pend(d, "0230", d.Rcvg, d.Holder, amt, t.Req["/ap/Hermes/Note"], AgreePending);
        }
        #endregion

        #region 承兑、托管与提示查询
        /// <summary>
        /// CQRM11 承兑查询 (1001). Request: Db*, Hermes/PBInfo/{DueDatFr/To, IssAmtFr/To, EndStat
        /// (table 225: ES00 not settled, ES01 settled; empty = both)}. Rows (HEAD [CQRM11] =
        /// [CQRM02]): the accepted drafts (not waiting for acceptance, refused or withdrawn) the
        /// account drew or accepted, also filtered by the list screens' EBQryInfo criteria (bill type ...).
        /// </summary>
        [TransCode("CQRM11")]
        static void Acceptances(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            const string q = "/ap/Hermes/PBInfo/";
            string end = t.Req[q + "EndStat"];
            if (end != "" && end != "ES00" && end != "ES01")
            {
                t.Rep.Fail("E339", "结清状态错误", end);
                return;
            }
            decimal amtFr = Money(t, q + "IssAmtFr"), amtTo = Money(t, q + "IssAmtTo");
            t.Rows(Filter(t, Of(t).Drafts).Where(d => (d.Fr.AccNo == acct.AccNo || d.Acep.AccNo == acct.AccNo)
                && d.Sta != Issued && d.Sta != Refused && d.Sta != Withdrawn
                && (end == "" || (end == "ES01") == (d.Sta == Settled))
                && InRange(d.DueDat, t.Req[q + "DueDatFr"], t.Req[q + "DueDatTo"]) && d.Amt >= amtFr && (amtTo == 0 || d.Amt <= amtTo))
                .Select(Row).ToList());
        }

        /// <summary>
        /// CQRT26 承兑票据详情 (1003). Request: Db*, Hermes/IdNb (a party's draft). Reply:
        /// Hermes/PBInfo/{IdNb, BillAmt, BillTyp, IssDat, DueDat, FrAccNo, FrNam, FrOpBnk, FrOpBnkNam,
        /// ToAccNo, ToNam, ToOpBnk, ToOpBnkNam}.
        /// </summary>
        [TransCode("CQRT26")]
        static void AcceptanceDetail(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            const string b = "/ap/Hermes/PBInfo/";
            t.Rep.Set(b + "IdNb", d.IdNb);
            t.Rep.Set(b + "BillAmt", Reply.Money(d.Amt));
            t.Rep.Set(b + "BillTyp", d.BillTyp);
            t.Rep.Set(b + "IssDat", d.IssDat);
            t.Rep.Set(b + "DueDat", d.DueDat);
            t.Rep.Set(b + "FrAccNo", d.Fr.AccNo);
            t.Rep.Set(b + "FrNam", d.Fr.Nam);
            t.Rep.Set(b + "FrOpBnk", d.Fr.OpBnk);
            t.Rep.Set(b + "FrOpBnkNam", d.Fr.OpBnkNam);
            t.Rep.Set(b + "ToAccNo", d.To.AccNo);
            t.Rep.Set(b + "ToNam", d.To.Nam);
            t.Rep.Set(b + "ToOpBnk", d.To.OpBnk);
            t.Rep.Set(b + "ToOpBnkNam", d.To.OpBnkNam);
        }

        /// <summary>
        /// CQRM12 托管查询 (1005). Request: Db*, Hermes/{BillTyp, TruDatFr/To (the date the draft came
        /// into the account's keeping: its last receipt or endorsement signed by the account, else the
        /// issue date), PayFlg (table 236: 1 paid, 0 not; empty = both)}. Rows (HEAD [CQRM12] =
        /// [CQRM02]): the drafts the account holds (paid ones included).
        /// </summary>
        [TransCode("CQRM12")]
        static void Custody(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string typ = t.Req["/ap/Hermes/BillTyp"], paid = t.Req["/ap/Hermes/PayFlg"];
            string me = NameOf(t, acct);
            t.Rows(Of(t).Drafts.Where(d => d.Holder.AccNo == acct.AccNo && d.Sta != Issued && d.Sta != Withdrawn && d.Sta != Refused
                && (typ == "" || d.BillTyp == typ) && (paid == "" || (paid == "1") == (d.Sta == Settled))
                && InRange(CustodyDate(d, me), t.Req["/ap/Hermes/TruDatFr"], t.Req["/ap/Hermes/TruDatTo"]))
                .Select(Row).ToList());
        }

        static string CustodyDate(Draft d, string me)
        {
            Hist h = d.History.LastOrDefault(x => (x.BusCode == "0030" || x.BusCode == "0100") && x.Result == "签收" && (x.ToNam == me || x.FromNam == me));
            return h == null ? d.IssDat : h.Date;
        }

        /// <summary>
        /// CQRT27 托管票据详情 (1007). Request: Db*, Hermes/IdNb (a party's draft). Reply:
        /// Hermes/{IdNb, BillTyp, BillAmt, IssDat, DueDat, FrAccNo, FrNam, FrOpBnk, FrOpBnkNam, FrOpBnkAddr
        /// (the address of the drawer's bank in the bank-number directory), ToAccNo, ToNam, ToOpBnk, ToOpBnkNam}.
        /// </summary>
        [TransCode("CQRT27")]
        static void CustodyDetail(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d != null)
                CustodyNodes(t, d);
        }

        /// <summary>The CQRT27 reply nodes of a draft (CQRT28 sends them too).</summary>
        static void CustodyNodes(Trans t, Draft d)
        {
            t.Rep.Set("/ap/Hermes/IdNb", d.IdNb);
            t.Rep.Set("/ap/Hermes/BillTyp", d.BillTyp);
            t.Rep.Set("/ap/Hermes/BillAmt", Reply.Money(d.Amt));
            t.Rep.Set("/ap/Hermes/IssDat", d.IssDat);
            t.Rep.Set("/ap/Hermes/DueDat", d.DueDat);
            t.Rep.Set("/ap/Hermes/FrAccNo", d.Fr.AccNo);
            t.Rep.Set("/ap/Hermes/FrNam", d.Fr.Nam);
            t.Rep.Set("/ap/Hermes/FrOpBnk", d.Fr.OpBnk);
            t.Rep.Set("/ap/Hermes/FrOpBnkNam", d.Fr.OpBnkNam);
            BankNo bnk = BankOf(t.Bank, d.Fr.OpBnk);
            t.Rep.Set("/ap/Hermes/FrOpBnkAddr", bnk == null ? "" : bnk.Addr);
            t.Rep.Set("/ap/Hermes/ToAccNo", d.To.AccNo);
            t.Rep.Set("/ap/Hermes/ToNam", d.To.Nam);
            t.Rep.Set("/ap/Hermes/ToOpBnk", d.To.OpBnk);
            t.Rep.Set("/ap/Hermes/ToOpBnkNam", d.To.OpBnkNam);
        }
        #endregion
    }
}
