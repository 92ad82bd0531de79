// Stand-in for the bank's server: electronic commercial drafts (电子商业汇票, 041_TradeManager):
// pledge (质押 CFRT60), the pledge register (CQRT19) and pledge release (质押解除 CFRT62), on the drafts'
// state kept in Drafts.cs. The replies (CFRT61 / CFRT63) are Drafts.cs Answer.
using System.Linq;

namespace BankServer.Codes
{
    public static partial class DraftCodes
    {
        /// <summary>
        /// The 0191 list (CQRM02): drafts pledged to the account, of the pledgor Hermes/EBQryInfo/CpsrAccNo
        /// (empty = any) and pledged within EBQryInfo/CztnDatFr..CztnDatTo.
        /// </summary>
        static bool PledgedTo(Trans t, Draft d, string me)
        {
            string cpsr = t.Req.AccNo("/ap/Hermes/EBQryInfo/CpsrAccNo");
            Hist pledged = d.History.LastOrDefault(h => h.BusCode == "0180");
            return d.Sta == Pledged && d.Pledgee != null && d.Pledgee.AccNo == me && (cpsr == "" || d.Holder.AccNo == cpsr)
                && (pledged == null || InRange(pledged.Date, t.Req["/ap/Hermes/EBQryInfo/CztnDatFr"], t.Req["/ap/Hermes/EBQryInfo/CztnDatTo"]));
        }

        /// <summary>A row of the 0191 list: BusCode = the pledge's register number (the draft's number, one pledge per draft), which CQRT19 reads.</summary>
        static string[] PledgeRow(Draft d)
        {
            string[] r = Row(d);
            r[7] = d.IdNb;
            return r;
        }

        /// <summary>
        /// CFRT60 质押申请 (0180): the holder pledges a held draft (CS04) to the pledgee Cmp/CrAccNo,
        /// Hermes/CollztnBk/{CbNam, CbOpBnk, CbOpBnkNam}; status CS07, waiting for the pledgee's CFRT61.
        /// </summary>
        [TransCode("CFRT60")]
        static void Pledge(Trans t)
        {
            Account acct;
            Draft d = Applicable(t, out acct, false, Held);
            if (d == null)
                return;
            Party to = Reg(Of(t), t.Bank, t.Req.AccNo("/ap/Cmp/CrAccNo"));
            to.Nam = t.Req["/ap/Hermes/CollztnBk/CbNam"];
            to.OpBnk = t.Req["/ap/Hermes/CollztnBk/CbOpBnk"];
            to.OpBnkNam = t.Req["/ap/Hermes/CollztnBk/CbOpBnkNam"];
            if (!Need(t, to.AccNo, "质权人账号") || !Need(t, to.Nam, "质权人名称") || !Need(t, to.OpBnk, "质权人开户行行号"))
                return;
            if (to.AccNo == d.Holder.AccNo)
            {
                t.Rep.Fail("E340", "质权人不能是出质人本人", to.AccNo);
                return;
            }
            Pend(d, "0180", d.Holder, to, d.Amt, t.Req["/ap/Hermes/Note"], PledgePending);
        }

        /// <summary>
        /// CQRT19 票据质押情况登记簿查询 (0192). Request: Db* (the pledgee or the pledgor), Hermes/BusCode or
        /// Hermes/EBInfo/BusCode (the register number of the 0191 list). Reply: Hermes/Collztn/Cb* (the
        /// pledgee) and Hermes/CollztnPropsr/Cpsr* (the pledgor).
        /// </summary>
        [TransCode("CQRT19")]
        static void PledgeRegister(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string no = Req(t, "/ap/Hermes/BusCode", "/ap/Hermes/EBInfo/BusCode");
            if (!Need(t, no, "质押登记号"))
                return;
            Draft d = Of(t).Drafts.FirstOrDefault(x => x.IdNb == no && x.Pledgee != null);
            if (d == null || !Concerns(d, acct.AccNo))
            {
                t.Rep.Fail("E341", "没有该质押登记", no);
                return;
            }
            CollztnNodes(t.Rep, "Collztn/Cb", d.Pledgee);
            CollztnNodes(t.Rep, "CollztnPropsr/Cpsr", d.Holder);
        }

        /// <summary>One party of the pledge register: /ap/Hermes/&lt;prefix&gt;{Nam, Typ, OrgCode, AccNo, OpBnk, OpBnkNam, ConBnk, ConBnkNam}.</summary>
        static void CollztnNodes(Reply r, string prefix, Party p)
        {
            string h = "/ap/Hermes/" + prefix;
            r.Set(h + "Nam", p.Nam);
            r.Set(h + "Typ", p.Typ);
            r.Set(h + "OrgCode", p.OrgCode);
            r.Set(h + "AccNo", p.AccNo);
            r.Set(h + "OpBnk", p.OpBnk);
            r.Set(h + "OpBnkNam", p.OpBnkNam);
            r.Set(h + "ConBnk", p.OpBnk);
            r.Set(h + "ConBnkNam", p.OpBnkNam);
        }

        /// <summary>
        /// CFRT62 质押解除申请 (0190): the pledgee releases a draft pledged to it (CS08); the request must
        /// name the pledgor (Hermes/CollztnPropsr/CpsrNam, from CQRT19). Status CS09, waiting for the
        /// pledgor's (the holder's) CFRT63.
        /// </summary>
        [TransCode("CFRT62")]
        static void PledgeRelease(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            Draft d = Find(t, Of(t));
            if (d == null)
                return;
            if (d.Pledgee == null || d.Pledgee.AccNo != acct.AccNo)
            {
                t.Rep.Fail("E342", "该账户不是票据的质权人", d.IdNb);
                return;
            }
            if (d.Sta != Pledged)
            {
                t.Rep.Fail("E312", "票据当前状态不能办理该业务", d.IdNb + " " + StaNames[d.Sta]);
                return;
            }
            if (!Need(t, t.Req["/ap/Hermes/CollztnPropsr/CpsrNam"], "出质人名称"))
                return;
            Pend(d, "0190", d.Pledgee, d.Holder, d.Amt, t.Req["/ap/Hermes/Note"], ReleasePending);
        }
    }
}
