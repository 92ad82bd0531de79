// Stand-in for the bank's server: financing (013_FinancingTrans): overdraft line use, self-service
// loans and their repayment with interest trial, entrusted loans (contracts, payout, repayment).
// State: the overdraft settings, loan contracts and their loans (借据) of the seed's <overdraft> and
// <loancontract> elements, built per Bank on first use. Payouts and repayments post through Bank.Post
// and change the loan's outstanding principal.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer.Codes
{
    public static class FinancingCodes
    {
        /// <summary>透支额度设置 of an account with a credit line (the line itself is the account's crdcode/crdlmt).</summary>
        class Overdraft
        {
            public Account Acct;
            /// <summary>OccAuthFlag 可占用上级额度标志 (dict 546), LmtShiftFlag 额度转移标志 (dict 540).</summary>
            public string OccAuth, Shift;
            /// <summary>占用上级额度限额: the most of the upper account's line this one may take.</summary>
            public decimal SupCap;
        }

        /// <summary>贷款合约: self (自助贷款, the borrower repays the bank) or consign (委托贷款, a lender account of the corporation lends through the bank).</summary>
        class Contract
        {
            /// <summary>The contract is (Prov, No): No has 15 digits; the client sends it bare or as Prov + No.</summary>
            public string Prov, No, Kind, Name, Term;
            public Account Lender, Borrower;
            public decimal Amount, Rate;
            public DateTime Start, End;
            public List<Loan> Loans = new List<Loan>();

            public bool IsConsign { get { return Kind == "consign"; } }
            /// <summary>Outstanding principal of all its loans.</summary>
            public decimal Used { get { return Loans.Sum(l => l.Bal); } }
            public decimal Avail { get { return Amount - Used; } }
        }

        /// <summary>借据: one payout under a contract, kept on its own loan account.</summary>
        class Loan
        {
            public Contract Con;
            public string Voucher, Prov, AccNo, Cur;
            public decimal Amount, Bal;
            public DateTime Open, End;
            /// <summary>TrType as CQRA57 answers it: 01 self-service loan, 02 entrusted loan.</summary>
            public string TrType { get { return Con.IsConsign ? "02" : "01"; } }
        }

        class State
        {
            public List<Overdraft> Overdrafts = new List<Overdraft>();
            public List<Contract> Contracts = new List<Contract>();
            public int NextLoan = 1;
        }

        private static readonly Dictionary<Bank, State> states = new Dictionary<Bank, State>();

        private static State Of(Bank bank)
        {
            State s;
            if (states.TryGetValue(bank, out s))
                return s;
            s = new State();
            List<Account> all = bank.Corps.SelectMany(c => c.Accounts).ToList();
            Func<string, Account> acct = no => all.First(a => a.AccNo == no);
            foreach (XmlElement e in bank.Seed.SelectNodes("overdraft"))
                s.Overdrafts.Add(new Overdraft { Acct = acct(e.GetAttribute("accno")), OccAuth = e.GetAttribute("occauth"),
                    Shift = e.GetAttribute("shift"), SupCap = Dec(e.GetAttribute("supcap")) });
            foreach (XmlElement e in bank.Seed.SelectNodes("loancontract"))
            {
                DateTime start = DateTime.Today.AddDays(-int.Parse(e.GetAttribute("daysago")));
                Contract c = new Contract
                {
                    Prov = e.GetAttribute("prov"), No = e.GetAttribute("no"), Kind = e.GetAttribute("kind"), Name = e.GetAttribute("name"),
                    Term = e.GetAttribute("term"), Borrower = acct(e.GetAttribute("borrower")),
                    Lender = e.HasAttribute("lender") ? acct(e.GetAttribute("lender")) : null,
                    Amount = Dec(e.GetAttribute("amount")), Rate = Dec(e.GetAttribute("rate")),
                    Start = start, End = start.AddDays(int.Parse(e.GetAttribute("days")))
                };
                s.Contracts.Add(c);
                foreach (XmlElement l in e.SelectNodes("loan"))
                {
                    DateTime open = DateTime.Today.AddDays(-int.Parse(l.GetAttribute("daysago")));
                    c.Loans.Add(new Loan
                    {
                        Con = c, Voucher = l.GetAttribute("voucher"), Prov = c.Prov, AccNo = l.GetAttribute("loanacc"), Cur = c.Borrower.Cur,
                        Amount = Dec(l.GetAttribute("amount")), Bal = Dec(l.GetAttribute("bal")), Open = open, End = c.End
                    });
                }
            }
            states[bank] = s;
            return s;
        }

        #region 透支额度
        /// <summary>
        /// CQRA32 透支额度使用情况. Request: Db*, /ap/Corp/CrdCode (2502). Fails when the account has
        /// no such line. Answers single nodes: Cmp/DbAccNo, DbCur (the line's account), Corp/CrdCode
        /// (dict 543), OccAuthFlag (dict 546), LmtShiftFlag (dict 540), Cmp/AuthAmt (核定额度 = the
        /// line), Corp/UsedLmt (own line used = the overdrawn part of the balance), UnUsedLmt (own line
        /// left), AvaSupLmt (cap on the upper line), UsedSupLmt (upper line used: what is overdrawn
        /// beyond the own line).
        /// </summary>
        [TransCode("CQRA32")]
        static void OverdraftLine(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string code = t.Req["/ap/Corp/CrdCode"];
            Overdraft o = Of(t.Bank).Overdrafts.FirstOrDefault(x => x.Acct == a);
            if (a.CrdCode == "" || o == null || (code != "" && code != a.CrdCode))
            {
                t.Rep.Fail("E205", "该账户未开立透支额度", a.AccNo);
                return;
            }
            decimal over = a.Bal < 0 ? -a.Bal : 0;
            decimal used = Math.Min(over, a.CrdLmt);
            t.Rep.Set("/ap/Cmp/DbAccNo", a.AccNo);
            t.Rep.Set("/ap/Cmp/DbCur", a.Cur);
            t.Rep.Set("/ap/Corp/CrdCode", a.CrdCode);
            t.Rep.Set("/ap/Corp/OccAuthFlag", o.OccAuth);
            t.Rep.Set("/ap/Corp/LmtShiftFlag", o.Shift);
            t.Rep.Set("/ap/Cmp/AuthAmt", Reply.Money(a.CrdLmt));
            t.Rep.Set("/ap/Corp/UsedLmt", Reply.Money(used));
            t.Rep.Set("/ap/Corp/UnUsedLmt", Reply.Money(a.CrdLmt - used));
            t.Rep.Set("/ap/Corp/AvaSupLmt", Reply.Money(o.SupCap));
            t.Rep.Set("/ap/Corp/UsedSupLmt", Reply.Money(over - used));
        }
        #endregion

        #region 自助贷款
        /// <summary>
        /// CQRA52 合约号查询. Request: Db* (the borrower's account). Rows: its self-service loan
        /// contracts, HEAD ContractNo|ConName|ConAmt|ConBal|Rate|StartDate|EndDate| (ConBal = the
        /// outstanding principal).
        /// </summary>
        [TransCode("CQRA52")]
        static void SelfContracts(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", t.Req["/ap/Cmp/DbProv"], t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
                return;
            t.Rows(Of(t.Bank).Contracts.Where(c => !c.IsConsign && c.Borrower == a)
                .Select(c => new[] { c.No, c.Name, Reply.Money(c.Amount), Reply.Money(c.Used), Rate(c.Rate), Day(c.Start), Day(c.End) }).ToList());
        }

        /// <summary>
        /// CQRA53 贷款明细 (the open loans of a contract). Request: Cmp/CrProv, CrAccNo (the
        /// borrower's account), Corp/ContractNo, VoucherStartNo..VoucherEndNo. Rows: the loans with
        /// principal left, HEAD VoucherNo|CrProv|CrAccNo|CrCur|LoanAmt|OrgBal|Rate|OpnDate|EndDate|
        /// (CrProv/CrAccNo the loan account that a repayment credits).
        /// </summary>
        [TransCode("CQRA53")]
        static void SelfLoans(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/CrAccNo", t.Req["/ap/Cmp/CrProv"], "");
            if (a == null)
                return;
            Contract c = FindContract(t, t.Req["/ap/Corp/ContractNo"], a.Prov);
            if (c == null)
                return;
            if (c.Borrower != a)
            {
                t.Rep.Fail("E302", "该合约的借款账户与所选账户不符", c.Prov + c.No);
                return;
            }
            string from = t.Req["/ap/Corp/VoucherStartNo"], to = t.Req["/ap/Corp/VoucherEndNo"];
            t.Rows(c.Loans.Where(l => l.Bal > 0 && (from == "" || string.CompareOrdinal(l.Voucher, from) >= 0)
                    && (to == "" || string.CompareOrdinal(l.Voucher, to) <= 0))
                .Select(l => new[] { l.Voucher, l.Prov, l.AccNo, l.Cur, Reply.Money(l.Amount), Reply.Money(l.Bal), Rate(c.Rate), Day(l.Open), Day(l.End) }).ToList());
        }

        /// <summary>
        /// CFRT33 还款利息试算. Request: Db* (borrower), Amt, Corp/ProcFlg (dict 539: 1 the amount is
        /// principal, 2 the amount is principal plus interest), StartDate (repayment date),
        /// CrActCode (the loan's VoucherNo). Answers Corp/OrgBal (principal) and AllInt (its
        /// interest from the payout to the date, rate/360 a day).
        /// </summary>
        [TransCode("CFRT33")]
        static void SelfTrial(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", t.Req["/ap/Cmp/DbProv"], "");
            if (a == null)
                return;
            Loan l = FindVoucher(t, a, t.Req["/ap/Corp/CrActCode"]);
            DateTime day;
            if (l == null || !Date(t, "/ap/Corp/StartDate", out day))
                return;
            decimal p, i;
            if (Trial(t, l, t.Req["/ap/Amt"], t.Req["/ap/Corp/ProcFlg"], day, out p, out i))
            {
                t.Rep.Set("/ap/Corp/OrgBal", Reply.Money(p));
                t.Rep.Set("/ap/Corp/AllInt", Reply.Money(i));
            }
        }

        /// <summary>
        /// CFRT26 自助还款. Request: Db* (the paying account), Corp/CrActCode (VoucherNo),
        /// ContractNo, Corp/PayFlag (dict 544: 0 repays the whole loan, principal and interest
        /// worked out here; 1 repays Amt of principal with Corp/PayInt of interest, which must be
        /// the trial's interest to today). Posts principal + interest from the account to the loan
        /// account and lowers the loan's principal. Answers Corp/OrgBal (principal left) and
        /// AllInt (interest paid).
        /// </summary>
        [TransCode("CFRT26")]
        static void SelfRepay(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", t.Req["/ap/Cmp/DbProv"], t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
                return;
            Loan l = FindVoucher(t, a, t.Req["/ap/Corp/CrActCode"]);
            if (l == null)
                return;
            string con = t.Req["/ap/Corp/ContractNo"];
            if (con != "" && con != l.Con.No && con != l.Con.Prov + l.Con.No)
            {
                t.Rep.Fail("E302", "借据不属于该合约", con + " " + l.Voucher);
                return;
            }
            string flag = t.Req["/ap/Corp/PayFlag"];
            decimal p, i;
            if (flag == "0")
            {
                p = l.Bal;
                i = Interest(l, p, DateTime.Today);
            }
            else if (flag == "1")
            {
                if (!Money(t, "/ap/Amt", "还款本金", out p) || !Money(t, "/ap/Corp/PayInt", "还款利息", out i, true))
                    return;
                if (p > l.Bal)
                {
                    t.Rep.Fail("E304", "还款本金不能大于贷款余额 " + Reply.Money(l.Bal), l.Voucher);
                    return;
                }
                decimal due = Interest(l, p, DateTime.Today);
                if (i != due)
                {
                    t.Rep.Fail("E305", "还款利息与试算结果不符，应为 " + Reply.Money(due) + "，请重新试算", l.Voucher);
                    return;
                }
            }
            else
            {
                t.Rep.Fail("E306", "请选择还款方式", "PayFlag " + flag);
                return;
            }
            if (Repay(t, a, l, p, i, null, "自助贷款还款"))
            {
                t.Rep.Set("/ap/Corp/OrgBal", Reply.Money(l.Bal));
                t.Rep.Set("/ap/Corp/AllInt", Reply.Money(i));
            }
        }

        /// <summary>
        /// CQRA54 贷款账户 (every loan of a borrower's account). Request: Cmp/DbAccNo (the account,
        /// as acc, prov+acc or acc+cur, cut to its last 17 characters). Rows: its loans with
        /// principal left, HEAD CrProv|CrAccNo|CrCur|ContractNo|LoanType|LoanAmt|OrgBal|Rate|OpnDate|EndDate|.
        /// </summary>
        [TransCode("CQRA54")]
        static void LoanAccounts(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", "", "");
            if (a == null)
                return;
            t.Rows(Loans(t.Bank, a).Select(l => new[] { l.Prov, l.AccNo, l.Cur, l.Con.No, l.Con.IsConsign ? "委托贷款" : "自助贷款",
                Reply.Money(l.Amount), Reply.Money(l.Bal), Rate(l.Con.Rate), Day(l.Open), Day(l.End) }).ToList());
        }
        #endregion

        #region 委托贷款
        /// <summary>
        /// CQRA57 贷款列表 of a borrower's settlement account. Request: Cmp/DbAccNo (prov+acc, last
        /// 17 characters). Rows: all its loans with principal left, self-service (TrType 01) and
        /// entrusted (02), HEAD TrType|ContractNo|CrProv|CrAccNo|CrCur|LoanAmt|OrgBal|AllInt|Rate|OpnDate|EndDate|
        /// (AllInt = interest on the whole principal to today).
        /// </summary>
        [TransCode("CQRA57")]
        static void BorrowerLoans(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", "", "");
            if (a == null)
                return;
            t.Rows(Loans(t.Bank, a).Select(l => new[] { l.TrType, l.Con.No, l.Prov, l.AccNo, l.Cur, Reply.Money(l.Amount), Reply.Money(l.Bal),
                Reply.Money(Interest(l, l.Bal, DateTime.Today)), Rate(l.Con.Rate), Day(l.Open), Day(l.End) }).ToList());
        }

        /// <summary>
        /// CFRT28 委托贷款利息试算. Request: Cmp/CrProv, CrAccNo (the loan account), Amt, Cmp/ConFlag
        /// (dict 539 as in CFRT33), Corp/StartDate. One row, HEAD OrgBal|AllInt|.
        /// </summary>
        [TransCode("CFRT28")]
        static void ConsignTrial(Trans t)
        {
            Loan l = FindLoanAcct(t);
            DateTime day;
            if (l == null || !Date(t, "/ap/Corp/StartDate", out day))
                return;
            decimal p, i;
            if (Trial(t, l, t.Req["/ap/Amt"], t.Req["/ap/Cmp/ConFlag"], day, out p, out i))
                t.Rows(new List<string[]> { new[] { Reply.Money(p), Reply.Money(i) } });
        }

        /// <summary>
        /// CFRT36 委托贷款还款. Request: Db* (the borrower's settlement account), Cr* (the loan
        /// account), Corp/OrgBal (principal), AllInt (interest, the trial's to StartDate),
        /// StartDate. Posts principal + interest from the settlement account to the lender's
        /// account and lowers the loan's principal.
        /// </summary>
        [TransCode("CFRT36")]
        static void ConsignRepay(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", t.Req["/ap/Cmp/DbProv"], t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
                return;
            Loan l = FindLoanAcct(t);
            DateTime day;
            decimal p, i;
            if (l == null || !Date(t, "/ap/Corp/StartDate", out day)
                || !Money(t, "/ap/Corp/OrgBal", "还款本金", out p) || !Money(t, "/ap/Corp/AllInt", "还款利息", out i, true))
                return;
            if (l.Con.Borrower != a)
            {
                t.Rep.Fail("E302", "该贷款的借款账户与所选结算账户不符", l.AccNo);
                return;
            }
            if (day < l.Open)
            {
                t.Rep.Fail("E303", "还款日期不能早于放款日期 " + Day(l.Open), l.AccNo);
                return;
            }
            if (p > l.Bal)
            {
                t.Rep.Fail("E304", "还款本金不能大于贷款余额 " + Reply.Money(l.Bal), l.AccNo);
                return;
            }
            decimal due = Interest(l, p, day);
            if (i != due)
            {
                t.Rep.Fail("E305", "还款利息与试算结果不符，应为 " + Reply.Money(due) + "，请重新试算", l.AccNo);
                return;
            }
            Repay(t, a, l, p, i, l.Con.Lender, "委托贷款还款");
        }

        /// <summary>
        /// CQRA58 委托贷款合约列表. Request: Cmp/DbAccNo (prov+acc of the lending account), DbCur.
        /// Rows: the entrusted-loan contracts it lends under, HEAD
        /// ContractNo|BorrowAccNo|BorrowAccName|ConAmt|AvaAmt|Rate|StartDate|EndDate| (ContractNo the
        /// 15 digits the user types).
        /// </summary>
        [TransCode("CQRA58")]
        static void ConsignContracts(Trans t)
        {
            Account a = FindAcct(t, "/ap/Cmp/DbAccNo", "", t.Req["/ap/Cmp/DbCur"]);
            if (a == null)
                return;
            t.Rows(Of(t.Bank).Contracts.Where(c => c.IsConsign && c.Lender == a)
                .Select(c => new[] { c.No, c.Borrower.AccNo, c.Borrower.Name, Reply.Money(c.Amount), Reply.Money(c.Avail),
                    Rate(c.Rate), Day(c.Start), Day(c.End) }).ToList());
        }

        /// <summary>
        /// CQRA60 委托贷款合约全部信息. Request: Corp/ContractNo (prov + 15 digits). Answers
        /// Cmp/DbAccNo (prov + lending account), CrAccNo (the borrower's account the payout
        /// credits), Corp/DbAccName (borrower), BookingTime (term), DateChange (maturity),
        /// BasicRate, UsedSupLmt (contract amount), Cmp/AuthAmt (amount still available).
        /// </summary>
        [TransCode("CQRA60")]
        static void ConsignContract(Trans t)
        {
            Contract c = FindConsign(t, "");
            if (c == null)
                return;
            t.Rep.Set("/ap/Cmp/DbAccNo", c.Lender.Prov + c.Lender.AccNo);
            t.Rep.Set("/ap/Cmp/CrAccNo", c.Borrower.AccNo);
            t.Rep.Set("/ap/Corp/DbAccName", c.Borrower.Name);
            t.Rep.Set("/ap/Corp/BookingTime", c.Term);
            t.Rep.Set("/ap/Corp/DateChange", Day(c.End));
            t.Rep.Set("/ap/Corp/BasicRate", Rate(c.Rate));
            t.Rep.Set("/ap/Corp/UsedSupLmt", Reply.Money(c.Amount));
            t.Rep.Set("/ap/Cmp/AuthAmt", Reply.Money(c.Avail));
        }

        /// <summary>
        /// CQRA51 委托贷款合约. Request: Corp/ContractNo (prov + 15 digits). Answers Cmp/DbAccNo
        /// (the lending account), Corp/DbAccName (borrower), BookingTime (term), BasicRate,
        /// Acc/AvailBal (amount still available).
        /// </summary>
        [TransCode("CQRA51")]
        static void ConsignContractBrief(Trans t)
        {
            Contract c = FindConsign(t, "");
            if (c == null)
                return;
            t.Rep.Set("/ap/Cmp/DbAccNo", c.Lender.AccNo);
            t.Rep.Set("/ap/Corp/DbAccName", c.Borrower.Name);
            t.Rep.Set("/ap/Corp/BookingTime", c.Term);
            t.Rep.Set("/ap/Corp/BasicRate", Rate(c.Rate));
            t.Rep.Set("/ap/Acc/AvailBal", Reply.Money(c.Avail));
        }

        /// <summary>
        /// CFRT31 委托贷款发放. Request: Db* (the lending account), /ap/Prov, Corp/ContractNo (15
        /// digits), Amt, Corp/OpnDat (loan date), OrgEndDate (maturity). The amount must fit the
        /// contract's available amount and the dates its term. Posts the amount from the lending
        /// account to the borrower's account and opens a loan (借据) on a new loan account.
        /// Answers Cmp/CrProv, Corp/ContractNo, BillNo (the loan's voucher), Amt, Cmp/DbAccNo
        /// (the loan account), DbProv, Corp/DateChange (maturity), ConLoanRate, BookingTime (loan date).
        /// </summary>
        [TransCode("CFRT31")]
        static void ConsignPayout(Trans t)
        {
            Account a = QueryCodes.DbAccount(t);
            if (a == null)
                return;
            string prov = t.Req["/ap/Prov"] != "" ? t.Req["/ap/Prov"] : a.Prov;
            Contract c = FindConsign(t, prov);
            decimal amt;
            DateTime open, end;
            if (c == null || !Money(t, "/ap/Amt", "委托金额", out amt) || !Date(t, "/ap/Corp/OpnDat", out open) || !Date(t, "/ap/Corp/OrgEndDate", out end))
                return;
            if (c.Lender != a)
            {
                t.Rep.Fail("E302", "此合约的放款账号与付款账户不符", c.Prov + c.No);
                return;
            }
            if (amt > c.Avail)
            {
                t.Rep.Fail("E307", "委托金额超过合约可用额度 " + Reply.Money(c.Avail), c.Prov + c.No);
                return;
            }
            if (open < c.Start || end <= open || end > c.End)
            {
                t.Rep.Fail("E308", "借款日期、到期日期须在合约期限 " + Day(c.Start) + "-" + Day(c.End) + " 内，且到期日期晚于借款日期",
                    "OpnDat " + Day(open) + " OrgEndDate " + Day(end));
                return;
            }
            State s = Of(t.Bank);
            Loan l = new Loan
            {
                Con = c, Voucher = "W" + DateTime.Today.ToString("yyMMdd") + (s.NextLoan).ToString("D3"),
                Prov = c.Prov, AccNo = c.Prov + "0199" + DateTime.Today.ToString("yyMMdd") + s.NextLoan.ToString("D3"), Cur = c.Borrower.Cur,
                Amount = amt, Bal = amt, Open = open, End = end
            };
            string err = t.Bank.Post(a, null, null, c.Borrower, null, null, null, amt, "委托贷款发放", "合约 " + c.No + " 借据 " + l.Voucher);
            if (err != null)
            {
                t.Rep.Fail("E309", err, a.AccNo);
                return;
            }
            s.NextLoan++;
            c.Loans.Add(l);
            t.Rep.Set("/ap/Cmp/CrProv", c.Prov);
            t.Rep.Set("/ap/Corp/ContractNo", c.No);
            t.Rep.Set("/ap/Corp/BillNo", l.Voucher);
            t.Rep.Set("/ap/Amt", Reply.Money(amt));
            t.Rep.Set("/ap/Cmp/DbAccNo", l.AccNo);
            t.Rep.Set("/ap/Cmp/DbProv", l.Prov);
            t.Rep.Set("/ap/Corp/DateChange", Day(end));
            t.Rep.Set("/ap/Corp/ConLoanRate", Rate(c.Rate));
            t.Rep.Set("/ap/Corp/BookingTime", Day(open));
        }
        #endregion

        #region 共用
        /// <summary>
        /// The operator's account named at path, written as acc, prov+acc or acc+cur, whole or cut
        /// to its last 17 characters (part before the first space); prov and cur narrow it when
        /// given. Fails the reply (E201/E202/E203) and gives null otherwise.
        /// </summary>
        private static Account FindAcct(Trans t, string path, string prov, string cur)
        {
            string v = t.Req.AccNo(path);
            if (v == "")
            {
                t.Rep.Fail("E201", "请选择账户", path + " 为空");
                return null;
            }
            Func<Account, bool> match = a => (prov == "" || a.Prov == prov || v == a.Prov + a.AccNo) && (cur == "" || a.Cur == cur)
                && (v == a.AccNo || v == a.Prov + a.AccNo || v == a.AccNo + a.Cur
                    || (v.Length >= 15 && ((a.Prov + a.AccNo).EndsWith(v) || (a.AccNo + a.Cur).EndsWith(v))));
            Account found = t.Corp.Accounts.FirstOrDefault(match);
            if (found == null)
            {
                t.Rep.Fail("E202", "账户不存在", string.Format("省市 {0} 账号 {1} 币种 {2}", prov, v, cur));
                return null;
            }
            if (!t.Op.Accounts.Contains(found))
            {
                t.Rep.Fail("E203", "操作员无权使用该账户", found.AccNo);
                return null;
            }
            return found;
        }

        /// <summary>A contract by its number, bare (then in prov) or as prov + number; E301 when none.</summary>
        private static Contract FindContract(Trans t, string no, string prov)
        {
            Contract c = Of(t.Bank).Contracts.FirstOrDefault(x => x.Prov + x.No == no || (x.No == no && (prov == "" || x.Prov == prov)));
            if (c == null)
                t.Rep.Fail("E301", "合约不存在", "合约号 " + no);
            return c;
        }

        /// <summary>The entrusted-loan contract of /ap/Corp/ContractNo, which the operator's accounts lend under.</summary>
        private static Contract FindConsign(Trans t, string prov)
        {
            Contract c = FindContract(t, t.Req["/ap/Corp/ContractNo"], prov);
            if (c == null)
                return null;
            if (!c.IsConsign)
            {
                t.Rep.Fail("E301", "该合约不是委托贷款合约", c.Prov + c.No);
                return null;
            }
            if (!t.Op.Accounts.Contains(c.Lender))
            {
                t.Rep.Fail("E203", "操作员无权使用该合约的放款账户", c.Prov + c.No);
                return null;
            }
            return c;
        }

        private static IEnumerable<Loan> Loans(Bank bank, Account borrower)
        {
            return Of(bank).Contracts.Where(c => c.Borrower == borrower).SelectMany(c => c.Loans).Where(l => l.Bal > 0);
        }

        /// <summary>An open self-service loan of the borrower by its voucher number; E310 when none.</summary>
        private static Loan FindVoucher(Trans t, Account borrower, string voucher)
        {
            Loan l = Loans(t.Bank, borrower).FirstOrDefault(x => !x.Con.IsConsign && x.Voucher == voucher);
            if (l == null)
                t.Rep.Fail("E310", "请选择一笔贷款", "借据号 " + voucher + " 不存在或已结清");
            return l;
        }

        /// <summary>An open loan by its loan account (Cmp/CrProv, CrAccNo); E310 when none.</summary>
        private static Loan FindLoanAcct(Trans t)
        {
            string prov = t.Req["/ap/Cmp/CrProv"], acc = t.Req.AccNo("/ap/Cmp/CrAccNo");
            Loan l = Of(t.Bank).Contracts.SelectMany(c => c.Loans)
                .FirstOrDefault(x => x.Bal > 0 && (x.AccNo == acc || x.Prov + x.AccNo == acc) && (prov == "" || x.Prov == prov));
            if (l == null || !t.Op.Accounts.Contains(l.Con.Borrower))
            {
                t.Rep.Fail("E310", "贷款账户不存在或已结清", prov + " " + acc);
                return null;
            }
            return l;
        }

        /// <summary>利息: principal × annual rate / 360 a day from the payout to the day (利随本清), rounded to cents.</summary>
        private static decimal Interest(Loan l, decimal principal, DateTime day)
        {
            int days = Math.Max(0, (day.Date - l.Open.Date).Days);
            return Math.Round(principal * l.Con.Rate / 100m * days / 360m, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 利息试算: method 1 takes the amount as principal; 2 as principal plus its interest (the
        /// principal is the amount less the interest, the interest that principal's, so the two may
        /// miss the amount by a cent). The principal may not pass the loan's balance.
        /// </summary>
        private static bool Trial(Trans t, Loan l, string amtText, string method, DateTime day, out decimal p, out decimal i)
        {
            p = i = 0;
            decimal amt;
            if (!decimal.TryParse(amtText, NumberStyles.Number, CultureInfo.InvariantCulture, out amt) || amt <= 0)
            {
                t.Rep.Fail("E311", "试算金额必须大于零", "Amt " + amtText);
                return false;
            }
            if (day < l.Open)
            {
                t.Rep.Fail("E303", "还款日期不能早于放款日期 " + Day(l.Open), Day(day));
                return false;
            }
            if (method == "1")
                p = amt;
            else if (method == "2")
            {
                int days = Math.Max(0, (day.Date - l.Open.Date).Days);
                p = Math.Round(amt / (1 + l.Con.Rate / 100m * days / 360m), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                t.Rep.Fail("E312", "请选择利息试算方式", "试算方式 " + method);
                return false;
            }
            if (p > l.Bal)
            {
                t.Rep.Fail("E304", "还款本金不能大于贷款余额 " + Reply.Money(l.Bal), l.Voucher);
                return false;
            }
            i = Interest(l, p, day);
            return true;
        }

        /// <summary>Posts principal + interest from the payer to the lender (or the loan account when null) and lowers the loan.</summary>
        private static bool Repay(Trans t, Account payer, Loan l, decimal p, decimal i, Account lender, string abstr)
        {
            string err = t.Bank.Post(payer, null, null, lender, lender == null ? l.AccNo : null, lender == null ? l.Con.Name : null,
                lender == null ? t.Bank.Name : null, p + i, abstr, "借据 " + l.Voucher + " 本金 " + Reply.Money(p) + " 利息 " + Reply.Money(i));
            if (err != null)
            {
                t.Rep.Fail("E309", err, payer.AccNo);
                return false;
            }
            l.Bal -= p;
            return true;
        }

        private static bool Money(Trans t, string path, string what, out decimal v, bool zeroOk = false)
        {
            if (!decimal.TryParse(t.Req[path], NumberStyles.Number, CultureInfo.InvariantCulture, out v) || v < 0 || (!zeroOk && v == 0))
            {
                t.Rep.Fail("E311", what + (zeroOk ? "不能为负" : "必须大于零"), path + " " + t.Req[path]);
                return false;
            }
            return true;
        }

        private static bool Date(Trans t, string path, out DateTime d)
        {
            if (!DateTime.TryParseExact(t.Req[path], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
            {
                t.Rep.Fail("E204", "日期格式错误", path + " " + t.Req[path]);
                return false;
            }
            return true;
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
        #endregion
    }
}
