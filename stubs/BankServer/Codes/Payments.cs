// Stand-in for the bank's server: payments of 016_FundSettle (group transfer, bank draft, single
// remittance to a same-bank corporate or personal account or to another bank) with their lookups
// (payee name checks, same-day duplicate check, bank directory), and the abnormal-transaction
// queries of 036_SerialQuery. Every payment attempt is kept as a remittance record: a posted one
// moves money through Bank.Post and shows in the account detail; a refused one is what CQLT06 lists
// as abnormal and CQRT04 tells the state of.
// Seed elements (see seed.xml): <customer> accounts of other customers of this bank (payees of
// same-bank transfers, with their <ledger> sub-ledgers), <remit> earlier refused payments.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;

namespace BankServer.Codes
{
    public static class PaymentCodes
    {
        /// <summary>One payment as the bank received it.</summary>
        public class Remit
        {
            /// <summary>Serial the bank gave it (交易流水号) and the client's own request serial.</summary>
            public string Serial, CmeSeqNo, Date, Time, Code, CorpNo;
            public string DbProv, DbAccNo, DbCur, CrProv, CrAccNo, CrCur, CrName, CrBank;
            public decimal Amt;
            /// <summary>0 posted, 1 refused, 2 booked for later (预约).</summary>
            public string State = "0";
            public string RespCode = "0000", RespInfo = "交易成功";
        }

        /// <summary>A sub-ledger (账簿) of a customer account.</summary>
        public class Ledger
        {
            public string AccNo, No, Name;
        }

        private class State
        {
            public List<Account> Customers = new List<Account>();
            public List<Ledger> Ledgers = new List<Ledger>();
            public List<Remit> Remits = new List<Remit>();
        }

        private static readonly ConditionalWeakTable<Bank, State> States = new ConditionalWeakTable<Bank, State>();

        private static State Of(Bank bank)
        {
            return States.GetValue(bank, Load);
        }

        /// <summary>The area's part of the seed: &lt;customer&gt; (with &lt;ledger&gt;) and &lt;remit&gt;.</summary>
        private static State Load(Bank bank)
        {
            State s = new State();
            foreach (XmlElement c in bank.Seed.SelectNodes("customer"))
            {
                Account a = new Account
                {
                    Prov = c.GetAttribute("prov"), AccNo = c.GetAttribute("accno"), Cur = c.GetAttribute("cur"),
                    Type = c.GetAttribute("type"), Name = c.GetAttribute("name"), OpenBank = bank.Name,
                    Bal = decimal.Parse(c.GetAttribute("bal"), CultureInfo.InvariantCulture)
                };
                s.Customers.Add(a);
                foreach (XmlElement l in c.SelectNodes("ledger"))
                    s.Ledgers.Add(new Ledger { AccNo = a.AccNo, No = l.GetAttribute("no"), Name = l.GetAttribute("name") });
            }
            foreach (XmlElement r in bank.Seed.SelectNodes("remit"))
            {
                DateTime day = DateTime.Today.AddDays(-int.Parse(r.GetAttribute("daysago")));
                s.Remits.Add(new Remit
                {
                    Serial = day.ToString("yyyyMMdd") + r.GetAttribute("time") + r.GetAttribute("seq"), CmeSeqNo = r.GetAttribute("cmeseqno"),
                    Date = day.ToString("yyyyMMdd"), Time = r.GetAttribute("time"), Code = r.GetAttribute("code"), CorpNo = r.GetAttribute("corp"),
                    DbProv = r.GetAttribute("dbprov"), DbAccNo = r.GetAttribute("dbaccno"), DbCur = r.GetAttribute("dbcur"),
                    CrProv = r.GetAttribute("crprov"), CrAccNo = r.GetAttribute("craccno"), CrName = r.GetAttribute("crname"),
                    CrBank = r.GetAttribute("crbank"), Amt = decimal.Parse(r.GetAttribute("amt"), CultureInfo.InvariantCulture),
                    State = "1", RespCode = r.GetAttribute("respcode"), RespInfo = r.GetAttribute("respinfo")
                });
            }
            return s;
        }

        /// <summary>An account of this bank: of any corporation or of another customer; empty prov or cur match any.</summary>
        private static Account SameBank(Trans t, string prov, string accNo, string cur)
        {
            foreach (Corp c in t.Bank.Corps)
            {
                Account a = Bank.FindAccount(c, prov, accNo, cur);
                if (a != null)
                    return a;
            }
            return Of(t.Bank).Customers.FirstOrDefault(a => a.AccNo == accNo && (prov == "" || a.Prov == prov) && (cur == "" || a.Cur == cur));
        }

        /// <summary>户名 as the bank keeps it: full-width (the client compares it with its ToSBC of the typed name).</summary>
        private static string Sbc(string s)
        {
            char[] c = (s ?? "").Trim().ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == ' ')
                    c[i] = (char)12288;
                else if (c[i] < 127)
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }

        #region 户名校验、重复检查、联行行号
        /// <summary>
        /// CQRA06 收款方户名查询. Request: Db* = the payee account typed by the user (/ap/Cmp/DbProv,
        /// DbAccNo, DbCur), /ap/Corp/CshDraFlag. Reply: /ap/Corp/DbAccName, the holder's name; fails
        /// when this bank keeps no such account.
        /// </summary>
        [TransCode("CQRA06")]
        static void PayeeName(Trans t)
        {
            Account a = SameBank(t, t.Req["/ap/Cmp/DbProv"], t.Req.AccNo("/ap/Cmp/DbAccNo"), t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
            {
                t.Rep.Fail("E301", "收款方账户不存在", "省市 " + t.Req["/ap/Cmp/DbProv"] + " 账号 " + t.Req["/ap/Cmp/DbAccNo"] + " 币种 " + t.Req["/ap/Cmp/DbCur"]);
                return;
            }
            t.Rep.Set("/ap/Corp/DbAccName", Sbc(a.Name));
        }

        /// <summary>
        /// CQRA77 收款方账簿名称查询. Request: /ap/Cmp/DbProv, DbAccNo = account + 10 spaces + ledger
        /// number, DbCur. Reply: /ap/Corp/DbLogAccName; fails when the account or the ledger is unknown.
        /// </summary>
        [TransCode("CQRA77")]
        static void PayeeLedgerName(Trans t)
        {
            string raw = t.Req["/ap/Cmp/DbAccNo"], accNo = t.Req.AccNo("/ap/Cmp/DbAccNo");
            string logNo = raw.Substring(accNo.Length).Trim();
            if (SameBank(t, t.Req["/ap/Cmp/DbProv"], accNo, t.Req["/ap/Cmp/DbCur"]) == null)
            {
                t.Rep.Fail("E301", "收款方账户不存在", "账号 " + accNo);
                return;
            }
            Ledger l = Of(t.Bank).Ledgers.FirstOrDefault(x => x.AccNo == accNo && x.No == logNo);
            if (l == null)
            {
                t.Rep.Fail("E302", "收款方账簿不存在", "账号 " + accNo + " 账簿 " + logNo);
                return;
            }
            t.Rep.Set("/ap/Corp/DbLogAccName", Sbc(l.Name));
        }

        /// <summary>
        /// CQLT12 当日重复交易检查. Request: Db* (payer, DbAccNo may carry its ledger), /ap/Amt,
        /// /ap/Cmp/CrAccNo. Reply: /ap/Corp/AlterFlag "1" when a payment from the same payer to the
        /// same payee with the same amount was posted (or booked) today, else "0".
        /// </summary>
        [TransCode("CQLT12")]
        static void SameDayDuplicate(Trans t)
        {
            Account db = QueryCodes.DbAccount(t);
            decimal amt;
            if (db == null || !Amount(t, out amt))
                return;
            string today = DateTime.Today.ToString("yyyyMMdd"), cr = t.Req.AccNo("/ap/Cmp/CrAccNo");
            bool dup = Of(t.Bank).Remits.Any(r => r.State != "1" && r.Date == today && r.DbAccNo == db.AccNo
                && r.DbCur == db.Cur && r.CrAccNo == cr && r.Amt == amt);
            t.Rep.Set("/ap/Corp/AlterFlag", dup ? "1" : "0");
        }

        /// <summary>
        /// CQLT09 联行行号查询. Request: /ap/Corp/CrBankName (part of the name, empty for all),
        /// /ap/Corp/CrBankType (bank type, empty for all). Rows: the directory entries that match,
        /// HEAD BankNo|BankName|BankType|.
        /// </summary>
        [TransCode("CQLT09")]
        static void BankDirectory(Trans t)
        {
            string name = t.Req["/ap/Corp/CrBankName"], type = t.Req["/ap/Corp/CrBankType"];
            t.Rows(t.Bank.BankNos.Where(b => b.Name.Contains(name) && (type == "" || b.Type == type))
                .Select(b => new[] { b.No, b.Name, b.Type }).ToList());
        }
        #endregion

        #region 转账
        /// <summary>
        /// CFRT01 集团内汇兑. Request: Db* (payer, + 10 spaces + ledger), /ap/Amt, /ap/Cmp/CrProv,
        /// CrAccNo (+ 10 spaces + ledger), CrCur, /ap/Corp/CrAccName, Postscript. The payee must be
        /// another account of the same corporation in the payer's account group; the amount is posted.
        /// </summary>
        [TransCode("CFRT01")]
        static void GroupTransfer(Trans t)
        {
            Remit r;
            Account db = Begin(t, out r);
            if (db == null)
                return;
            Account cr = Bank.FindAccount(t.Corp, r.CrProv, r.CrAccNo, r.CrCur);
            if (cr == null || cr == db || cr.GroupNo != db.GroupNo)
            {
                Refuse(t, r, "E303", "收款方不是本集团同组账户");
                return;
            }
            if (cr.Cur != db.Cur)
            {
                Refuse(t, r, "E304", "收付款方币种不同");
                return;
            }
            Post(t, r, db, cr, cr.Name, "集团内汇兑");
        }

        /// <summary>
        /// CFRT02 单笔汇兑 (to a same-bank corporate account, /ap/Corp/OthBankFlag 0, or to another
        /// bank, OthBankFlag 1) and CFRT21 (to a same-bank personal account). Request: Db*, /ap/Amt,
        /// /ap/Cmp/CrProv, CrAccNo (same-bank corporate: + 10 spaces + ledger), CrCur, CrLogAccNo,
        /// /ap/Corp/CrAccName, CrBankName, CrBankNo, WhyUse, Postscript, /ap/Cmp/ConFlag (1: the
        /// payee name must match), /ap/Corp/BookingFlag, BookingDate (yyyyMMdd), BookingTime (HH).
        /// Same bank: the payee account must exist (a personal one for CFRT21, a corporate one for
        /// CFRT02); other bank: a given bank number must be in the directory. A booked payment is
        /// stored for its date and not posted now; otherwise the amount is posted.
        /// </summary>
        [TransCode("CFRT02")]
        [TransCode("CFRT21")]
        static void SingleRemit(Trans t)
        {
            Remit r;
            Account db = Begin(t, out r);
            if (db == null)
                return;
            bool personal = r.Code == "CFRT21", otherBank = !personal && t.Req["/ap/Corp/OthBankFlag"] == "1";
            Account cr = null;
            if (otherBank)
            {
                string bankNo = t.Req["/ap/Corp/CrBankNo"];
                if (r.CrBank == "")
                {
                    Refuse(t, r, "E305", "收款方开户行名称为空");
                    return;
                }
                if (bankNo != "" && !t.Bank.BankNos.Any(b => b.No == bankNo))
                {
                    Refuse(t, r, "E306", "收款方开户行行号不存在", bankNo);
                    return;
                }
            }
            else
            {
                string log = t.Req["/ap/Cmp/CrLogAccNo"];
                if (r.CrAccNo.Length == 25)
                {
                    // 25 characters typed in one: account (15) and ledger (10).
                    log = r.CrAccNo.Substring(15);
                    r.CrAccNo = r.CrAccNo.Substring(0, 15);
                }
                cr = SameBank(t, r.CrProv, r.CrAccNo, r.CrCur);
                if (cr == null || (cr.Type == "P") != personal)
                {
                    Refuse(t, r, "E301", personal ? "收款方个人账户不存在" : "收款方对公账户不存在", r.CrAccNo);
                    return;
                }
                if (cr == db)
                {
                    Refuse(t, r, "E307", "收付款方账户相同");
                    return;
                }
                r.CrBank = t.Bank.Name;
                if (log != "" && !Of(t.Bank).Ledgers.Any(l => l.AccNo == cr.AccNo && l.No == log))
                {
                    Refuse(t, r, "E302", "收款方账簿不存在", log);
                    return;
                }
                if (t.Req["/ap/Cmp/ConFlag"] == "1" && Sbc(r.CrName) != Sbc(cr.Name))
                {
                    Refuse(t, r, "E308", "收款方户名与账号不符", r.CrName);
                    return;
                }
            }
            if (t.Req["/ap/Corp/BookingFlag"] == "1")
            {
                string date = t.Req["/ap/Corp/BookingDate"];
                DateTime d;
                if (!DateTime.TryParseExact(date, "yyyyMMdd", null, DateTimeStyles.None, out d) || d < DateTime.Today)
                {
                    Refuse(t, r, "E309", "预约日期不正确", date);
                    return;
                }
                if (db.AvailBal < r.Amt)
                {
                    Refuse(t, r, "E310", "账户可用余额不足");
                    return;
                }
                r.State = "2";
                r.RespInfo = "预约交易已受理，将于 " + date + " " + t.Req["/ap/Corp/BookingTime"] + " 时执行";
                t.Rep.Set("/ap/RespInfo", r.RespInfo);
                return;
            }
            Post(t, r, db, cr, r.CrName, personal ? "转个人账户" : "汇兑");
        }

        /// <summary>
        /// CFRT17 签发汇票 (bank draft). Request: Db*, /ap/Amt, /ap/Cmp/CrAccNo, /ap/Corp/CrAccName
        /// (the payee the draft is made out to), DraftFlag (transferable), WhyUse. The amount leaves
        /// the payer's account for the draft; the reply gives the draft number in /ap/Corp/BillNo.
        /// </summary>
        [TransCode("CFRT17")]
        static void BankDraft(Trans t)
        {
            Remit r;
            Account db = Begin(t, out r);
            if (db == null)
                return;
            if (r.CrName == "")
            {
                Refuse(t, r, "E311", "收款方户名为空");
                return;
            }
            r.CrBank = "银行汇票";
            if (Post(t, r, db, null, r.CrName, "签发汇票"))
                t.Rep.Set("/ap/Corp/BillNo", r.Serial);
        }

        /// <summary>
        /// Common start of a payment: the payer (Db*, which the operator may use) and the amount are
        /// checked and the attempt is recorded; null when the request is refused.
        /// </summary>
        private static Account Begin(Trans t, out Remit r)
        {
            DateTime now = DateTime.Now;
            r = new Remit
            {
                Serial = t.Rep.Get("/ap/RespSeqNo"), Date = now.ToString("yyyyMMdd"), Time = now.ToString("HHmmss"),
                Code = t.Req.Code, CorpNo = t.Corp.No, DbProv = t.Req["/ap/Cmp/DbProv"], DbAccNo = t.Req.AccNo("/ap/Cmp/DbAccNo"),
                DbCur = t.Req["/ap/Cmp/DbCur"], CrProv = t.Req["/ap/Cmp/CrProv"], CrAccNo = t.Req.AccNo("/ap/Cmp/CrAccNo"),
                CrCur = t.Req["/ap/Cmp/CrCur"], CrName = t.Req["/ap/Corp/CrAccName"], CrBank = t.Req["/ap/Corp/CrBankName"]
            };
            r.CmeSeqNo = t.Req["/ap/ReqSeqNo"] != "" ? t.Req["/ap/ReqSeqNo"] : t.Req["/ap/Cme/ReqSeqNo"];
            if (r.CmeSeqNo == "")
                r.CmeSeqNo = r.Serial;
            Account db = QueryCodes.DbAccount(t);
            if (db == null)
                return null;
            r.DbProv = db.Prov;
            r.DbCur = db.Cur;
            Of(t.Bank).Remits.Add(r);
            decimal amt;
            if (!Amount(t, out amt))
            {
                Refuse(t, r, t.Rep.Get("/ap/RespCode"), t.Rep.Get("/ap/RespInfo"));
                return null;
            }
            r.Amt = amt;
            if (r.CrAccNo == "")
            {
                Refuse(t, r, "E312", "收款方账号为空");
                return null;
            }
            return db;
        }

        /// <summary>Posts the payment; a refusal (short balance) is recorded and replied.</summary>
        private static bool Post(Trans t, Remit r, Account db, Account cr, string crName, string abstr)
        {
            string why = t.Bank.Post(db, null, null, cr, r.CrAccNo, crName, r.CrBank, r.Amt, abstr, t.Req["/ap/Corp/Postscript"]);
            if (why != null)
            {
                Refuse(t, r, "E310", why);
                return false;
            }
            return true;
        }

        private static void Refuse(Trans t, Remit r, string code, string info, string detail = "")
        {
            r.State = "1";
            r.RespCode = code;
            r.RespInfo = info;
            t.Rep.Fail(code, info, detail);
        }

        private static bool Amount(Trans t, out decimal amt)
        {
            if (!decimal.TryParse(t.Req["/ap/Amt"], NumberStyles.Number, CultureInfo.InvariantCulture, out amt) || amt <= 0)
            {
                t.Rep.Fail("E313", "金额必须大于零", "/ap/Amt " + t.Req["/ap/Amt"]);
                return false;
            }
            return true;
        }
        #endregion

        #region 异常交易
        /// <summary>
        /// CQLT06 异常交易查询. Request: Db* (the payer account), /ap/Corp/StartDate, EndDate. Rows: the
        /// payments from that account in the range that the bank refused, oldest first,
        /// HEAD 交易流水号|TrDate|TrTime|TransCode|DbProCode|DbAccNo|DbCur|CrAccNo|CrAccName|Amt|SerialNo|RespInfo|.
        /// </summary>
        [TransCode("CQLT06")]
        static void AbnormalList(Trans t)
        {
            Account db = QueryCodes.DbAccount(t);
            string start, end;
            if (db == null || !QueryCodes.Dates(t, out start, out end))
                return;
            t.Rows(Of(t.Bank).Remits
                .Where(r => r.State == "1" && r.CorpNo == t.Corp.No && r.DbAccNo == db.AccNo && r.DbCur == db.Cur
                    && string.CompareOrdinal(r.Date, start) >= 0 && string.CompareOrdinal(r.Date, end) <= 0)
                .OrderBy(r => r.Date + r.Time)
                .Select(r => new[] { r.Serial, r.Date, r.Time, r.Code, r.DbProv, r.DbAccNo, r.DbCur, r.CrAccNo, r.CrName,
                    Reply.Money(r.Amt), r.CmeSeqNo, r.RespInfo }).ToList());
        }

        /// <summary>
        /// CQRT04 异常交易状态. Request: /ap/Cmp/CmeSeqNo (the row's SerialNo or 交易流水号), and as
        /// sent by the state query /ap/Amt, Db*. Rows: that payment's state,
        /// HEAD SerialNo|TrDate|TrTime|TransCode|Amt|TransState|RespCode|RespInfo|; RespPrvData also
        /// carries it. Fails when the corporation has no such payment or the amount or account differ.
        /// </summary>
        [TransCode("CQRT04")]
        static void AbnormalState(Trans t)
        {
            string seq = t.Req["/ap/Cmp/CmeSeqNo"], acc = t.Req.AccNo("/ap/Cmp/DbAccNo"), amtText = t.Req["/ap/Amt"];
            Remit r = Of(t.Bank).Remits.LastOrDefault(x => x.CorpNo == t.Corp.No && seq != "" && (x.CmeSeqNo == seq || x.Serial == seq));
            decimal amt;
            if (r == null || (acc != "" && acc != r.DbAccNo)
                || (amtText != "" && (!decimal.TryParse(amtText, NumberStyles.Number, CultureInfo.InvariantCulture, out amt) || amt != r.Amt)))
            {
                t.Rep.Fail("E314", "未找到该笔交易", "流水号 " + seq);
                return;
            }
            string state = r.State == "0" ? "交易成功" : r.State == "2" ? "预约待执行" : "交易失败";
            t.Rows(new List<string[]> { new[] { r.CmeSeqNo, r.Date, r.Time, r.Code, Reply.Money(r.Amt), state, r.RespCode, r.RespInfo } });
        }
        #endregion
    }
}
