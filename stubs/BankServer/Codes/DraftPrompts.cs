// Stand-in for the bank's server: electronic commercial drafts (电子商业汇票, 041_TradeManager):
// business prompts (信息提示, FrmMSGNotice: CQRM13 list, CQRT28 detail), read from the drafts' state
// kept in Drafts.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace BankServer.Codes
{
    public static partial class DraftCodes
    {
        /// <summary>Prompt kinds (Hermes/RemTyp, code table 234): 01 due within PromptDays days, 02 past due.</summary>
        const int PromptDays = 10;

        static readonly string[] Live = { Held, EndorsePending, PledgePending, Pledged, ReleasePending };

        /// <summary>
        /// The prompt a draft gives the account of that kind, or null: a draft the account holds, not
        /// yet paid (held, pledged, or with an endorsement or pledge waiting), due within the next
        /// PromptDays days (01) or past its due date (02).
        /// </summary>
        static string Prompt(Draft d, string accNo, string kind)
        {
            DateTime due;
            if (d.Holder.AccNo != accNo || !Live.Contains(d.Sta) || !ParseDate(d.DueDat, out due))
                return null;
            int days = (due - DateTime.Today).Days;
            if (kind == "01" && days >= 0 && days <= PromptDays)
                return "票据将于" + d.DueDat + "到期，请及时提示付款";
            if (kind == "02" && days < 0)
                return "票据已于" + d.DueDat + "到期，尚未提示付款";
            return null;
        }

        static bool PromptKind(Trans t, string kind)
        {
            return kind == "01" || kind == "02" || Fail(t, "E340", "业务提示种类错误", kind);
        }

        /// <summary>
        /// CQRM13 信息提示 (1009). Request: Db*, Hermes/RemTyp (table 234). Rows (HEAD [CQRM13])
        /// IdNb|BillAmt|BillTyp|BillTypNam|IssDat|DueDat|BillSta|BillStaNam|FrNam|AcepNam|ToNam|RemInfoNam|:
        /// the account's drafts that give a prompt of that kind.
        /// </summary>
        [TransCode("CQRM13")]
        static void Prompts(Trans t)
        {
            Account acct = QueryCodes.DbAccount(t);
            if (acct == null)
                return;
            string kind = t.Req["/ap/Hermes/RemTyp"];
            if (!Need(t, kind, "业务提示种类") || !PromptKind(t, kind))
                return;
            List<string[]> rows = new List<string[]>();
            foreach (Draft d in Of(t).Drafts)
            {
                string text = Prompt(d, acct.AccNo, kind);
                string sta;
                StaNames.TryGetValue(d.Sta, out sta);
                if (text != null)
                    rows.Add(new[] { d.IdNb, Reply.Money(d.Amt), d.BillTyp, BillTypNam(d.BillTyp), d.IssDat, d.DueDat, d.Sta, sta ?? d.Sta, d.Fr.Nam, d.Acep.Nam, d.To.Nam, text });
            }
            t.Rows(rows);
        }

        /// <summary>
        /// CQRT28 信息提示详情 (1011). Request: Db*, Hermes/IdNb, RemTyp; the draft must give the
        /// account a prompt of that kind. Reply: the CQRT27 nodes and Hermes/{RemInfoNam (the
        /// prompt), PayFlg (table 236: 1 paid, 0 not, as CQRM12)}.
        /// </summary>
        [TransCode("CQRT28")]
        static void PromptDetail(Trans t)
        {
            Account acct;
            Draft d = PartyDraft(t, out acct);
            if (d == null)
                return;
            string kind = t.Req["/ap/Hermes/RemTyp"];
            if (!Need(t, kind, "业务提示种类") || !PromptKind(t, kind))
                return;
            string text = Prompt(d, acct.AccNo, kind);
            if (text == null)
            {
                t.Rep.Fail("E341", "该票据没有此类业务提示", d.IdNb);
                return;
            }
            const string h = "/ap/Hermes/";
            CustodyNodes(t, d);
            t.Rep.Set(h + "RemInfoNam", text);
            t.Rep.Set(h + "PayFlg", d.Sta == Settled ? "1" : "0");
        }
    }
}
