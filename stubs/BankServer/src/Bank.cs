// Stand-in for the bank's server: its state (corporations, operators, accounts and their journals,
// the bank-number directory, notices, code tables), loaded from the seed file and kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace BankServer
{
    public class Corp
    {
        public string No, Name;
        /// <summary>企业菜单权限 (menu ids the corporation may grant) and how they apply (CtrlTY: 1 allow list, 2 deny list, 3 all).</summary>
        public List<string> Rights = new List<string>();
        public string CtrlTY = "1";
        public List<Operator> Operators = new List<Operator>();
        public List<Account> Accounts = new List<Account>();

        public Operator FindOperator(string opNo)
        {
            return Operators.FirstOrDefault(o => o.No == opNo);
        }
    }

    public class Operator
    {
        public Corp Corp;
        public string No, Name, Password, AuthNo;
        /// <summary>菜单权限: the menu ids of the client's menu files this operator may use.</summary>
        public List<string> Rights = new List<string>();
        /// <summary>Account numbers this operator may use; null for all the corporation's accounts.</summary>
        public List<string> AccNos;

        public IEnumerable<Account> Accounts
        {
            get { return Corp.Accounts.Where(a => AccNos == null || AccNos.Contains(a.AccNo)); }
        }
    }

    public class Account
    {
        public Corp Corp;
        /// <summary>An account is (Prov, AccNo, Cur): province code, number, currency code.</summary>
        public string Prov, AccNo, Cur;
        /// <summary>账户类型 (code table 134), 户名, 开户行.</summary>
        public string Type, Name, OpenBank;
        /// <summary>账户组 (the operator's grouping of accounts in the client's pickers).</summary>
        public string GroupNo, GroupName;
        /// <summary>Level of the account compared with a transaction's OptLevel.</summary>
        public string OptLevel = "1";
        /// <summary>归集: UpAccNo is the pooling account above this one; UpBal the part of this
        /// account's funds held up there (上存余额). A pooling account has members below it.</summary>
        public string UpAccNo = "";
        public decimal UpBal;
        /// <summary>授信: credit code (2502 overdraft) and line; empty code for none.</summary>
        public string CrdCode = "";
        public decimal CrdLmt;
        public decimal Bal;
        public List<Entry> Journal = new List<Entry>();

        public bool IsPooling
        {
            get { return Corp.Accounts.Any(a => a.UpAccNo == AccNo); }
        }

        /// <summary>Balance that may be paid out: the balance plus the unused credit line.</summary>
        public decimal AvailBal
        {
            get { return Bal + CrdLmt; }
        }
    }

    /// <summary>交易明细: one posting on one account.</summary>
    public class Entry
    {
        public string JrnNo, Date, Time;
        /// <summary>"D" debit (money out) or "C" credit (money in); Amt is positive.</summary>
        public string DrCr;
        public decimal Amt, Bal;
        public string CpAccNo, CpName, CpBank, Abstract, Postscript;
    }

    public class Notice
    {
        /// <summary>TimeStab: the notice's unique stamp (yyyyMMddHHmmss + seq), in date order.</summary>
        public string TimeStab, CorpNo, Date, Title, Msg;
    }

    public class BankNo
    {
        public string No, Name, Type, Addr;
    }

    /// <summary>交易属性: per transaction code, the name and the account filters of the client's account pickers.</summary>
    public class TransAttr
    {
        public string Code, Name, BatchFlag = "0", ReportName = "", Mask = "", OptLevel = "--", GathType = "", AccType = "", GroupFlag = "0";
    }

    public class Bank
    {
        public string Name = "";
        /// <summary>The seed's root element: a business area reads its own elements from it (e.g. in a static constructor of its Codes file).</summary>
        public XmlElement Seed;
        public List<Corp> Corps = new List<Corp>();
        public List<Notice> Notices = new List<Notice>();
        public List<BankNo> BankNos = new List<BankNo>();
        public List<TransAttr> TransAttrs = new List<TransAttr>();
        /// <summary>代码表: table id → (code, text) in seed order (40 province, 41 currency, 134 account type ...).</summary>
        public SortedDictionary<int, List<KeyValuePair<string, string>>> Dicts = new SortedDictionary<int, List<KeyValuePair<string, string>>>();

        private long serial;

        /// <summary>A new serial number: yyyyMMddHHmmss + 6 digits, rising.</summary>
        public string NextSerial()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss") + (++serial % 1000000).ToString("D6");
        }

        public Corp FindCorp(string no)
        {
            return Corps.FirstOrDefault(c => c.No == no);
        }

        /// <summary>The corporation's account (Prov, AccNo, Cur); an empty Prov or Cur matches any.</summary>
        public static Account FindAccount(Corp corp, string prov, string accNo, string cur)
        {
            return corp.Accounts.FirstOrDefault(a => a.AccNo == accNo && (prov == "" || a.Prov == prov) && (cur == "" || a.Cur == cur));
        }

        /// <summary>
        /// 记账: moves amt from one account to another (either may be outside this bank, given as
        /// null with its number and name) and adds a journal entry on each inside account. Refuses
        /// (returns the reason) when the payer's available balance is short.
        /// </summary>
        public string Post(Account db, string dbAccNo, string dbName, Account cr, string crAccNo, string crName,
            string crBank, decimal amt, string abstr, string postscript)
        {
            if (amt <= 0)
                return "金额必须大于零";
            if (db != null && db.AvailBal < amt)
                return "账户可用余额不足";
            DateTime now = DateTime.Now;
            if (db != null)
            {
                db.Bal -= amt;
                AddEntry(db, now, "D", amt, cr != null ? cr.AccNo : crAccNo, cr != null ? cr.Name : crName, crBank, abstr, postscript);
            }
            if (cr != null)
            {
                cr.Bal += amt;
                AddEntry(cr, now, "C", amt, db != null ? db.AccNo : dbAccNo, db != null ? db.Name : dbName, Name, abstr, postscript);
            }
            return null;
        }

        private void AddEntry(Account a, DateTime when, string drCr, decimal amt, string cpAcc, string cpName, string cpBank, string abstr, string postscript)
        {
            a.Journal.Add(new Entry
            {
                JrnNo = NextSerial(), Date = when.ToString("yyyyMMdd"), Time = when.ToString("HHmmss"), DrCr = drCr,
                Amt = amt, Bal = a.Bal, CpAccNo = cpAcc ?? "", CpName = cpName ?? "", CpBank = cpBank ?? "",
                Abstract = abstr ?? "", Postscript = postscript ?? ""
            });
        }

        #region 种子文件
        /// <summary>
        /// Reads the seed (see seed.xml): dates are given as daysago (days before today) so the data
        /// stays recent; an account's bal is today's balance and the balance after each seeded
        /// entry is worked back from it. An entry whose counterparty is an account of this bank
        /// also posts the other leg there.
        /// </summary>
        public static Bank Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            Bank bank = new Bank { Name = Attr(root, "name"), Seed = root };

            foreach (XmlElement d in root.SelectNodes("dict"))
            {
                List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
                foreach (XmlElement i in d.SelectNodes("item"))
                    items.Add(new KeyValuePair<string, string>(Attr(i, "key"), i.InnerText.Trim()));
                bank.Dicts[int.Parse(Attr(d, "id"))] = items;
            }
            foreach (XmlElement e in root.SelectNodes("trans"))
            {
                bank.TransAttrs.Add(new TransAttr
                {
                    Code = Attr(e, "code"), Name = Attr(e, "name"), BatchFlag = Attr(e, "batchflag", "0"),
                    ReportName = Attr(e, "report"), Mask = Attr(e, "mask"), OptLevel = Attr(e, "optlevel", "--"),
                    GathType = Attr(e, "gathtype"), AccType = Attr(e, "acctype"), GroupFlag = Attr(e, "groupflag", "0")
                });
            }
            foreach (XmlElement e in root.SelectNodes("bankno"))
                bank.BankNos.Add(new BankNo { No = Attr(e, "no"), Name = Attr(e, "name"), Type = Attr(e, "type"), Addr = Attr(e, "addr") });

            // Seeded entries: (account, day offset, entry); their balances are filled in below.
            List<Tuple<Account, Entry>> seeded = new List<Tuple<Account, Entry>>();
            foreach (XmlElement c in root.SelectNodes("corp"))
            {
                Corp corp = new Corp { No = Attr(c, "no"), Name = Attr(c, "name"), CtrlTY = Attr(c, "ctrlty", "1"), Rights = Ids(Attr(c, "rights")) };
                bank.Corps.Add(corp);
                foreach (XmlElement o in c.SelectNodes("operator"))
                {
                    string accs = Attr(o, "accounts");
                    corp.Operators.Add(new Operator
                    {
                        Corp = corp, No = Attr(o, "no"), Name = Attr(o, "name"), Password = Attr(o, "password"),
                        AuthNo = Attr(o, "authno"), Rights = Ids(Attr(o, "rights")), AccNos = accs == "" ? null : Ids(accs)
                    });
                }
                foreach (XmlElement a in c.SelectNodes("account"))
                {
                    corp.Accounts.Add(new Account
                    {
                        Corp = corp, Prov = Attr(a, "prov"), AccNo = Attr(a, "accno"), Cur = Attr(a, "cur"), Type = Attr(a, "type"),
                        Name = Attr(a, "name"), OpenBank = Attr(a, "openbank"), GroupNo = Attr(a, "groupno"), GroupName = Attr(a, "groupname"),
                        OptLevel = Attr(a, "optlevel", "1"), UpAccNo = Attr(a, "upaccno"), UpBal = Dec(Attr(a, "upbal", "0")),
                        CrdCode = Attr(a, "crdcode"), CrdLmt = Dec(Attr(a, "crdlmt", "0")), Bal = Dec(Attr(a, "bal", "0"))
                    });
                }
                foreach (XmlElement n in c.SelectNodes("notice"))
                    bank.AddNotice(corp.No, n);
            }
            foreach (XmlElement n in root.SelectNodes("notice"))
                bank.AddNotice("", n);

            foreach (Corp corp in bank.Corps)
            {
                foreach (XmlElement a in root.SelectNodes("corp[@no='" + corp.No + "']/account"))
                {
                    Account acct = corp.Accounts.First(x => x.AccNo == Attr(a, "accno") && x.Cur == Attr(a, "cur"));
                    foreach (XmlElement e in a.SelectNodes("entry"))
                    {
                        DateTime day = DateTime.Today.AddDays(-int.Parse(Attr(e, "daysago", "0")));
                        Entry en = new Entry
                        {
                            Date = day.ToString("yyyyMMdd"), Time = Attr(e, "time", "100000"), DrCr = Attr(e, "drcr"),
                            Amt = Dec(Attr(e, "amt")), CpAccNo = Attr(e, "cpaccno"), CpName = Attr(e, "cpname"),
                            CpBank = Attr(e, "cpbank"), Abstract = Attr(e, "abstract"), Postscript = Attr(e, "postscript")
                        };
                        seeded.Add(Tuple.Create(acct, en));
                        Account other = bank.Corps.SelectMany(x => x.Accounts).FirstOrDefault(x => x.AccNo == en.CpAccNo && x.Cur == acct.Cur);
                        if (other != null)
                        {
                            if (en.CpName == "")
                                en.CpName = other.Name;
                            if (en.CpBank == "")
                                en.CpBank = bank.Name;
                            seeded.Add(Tuple.Create(other, new Entry
                            {
                                Date = en.Date, Time = en.Time, DrCr = en.DrCr == "D" ? "C" : "D", Amt = en.Amt,
                                CpAccNo = acct.AccNo, CpName = acct.Name, CpBank = bank.Name, Abstract = en.Abstract, Postscript = en.Postscript
                            }));
                        }
                    }
                }
            }
            // Journal numbers in time order; balances worked back from today's balance.
            foreach (Tuple<Account, Entry> s in seeded.OrderBy(s => s.Item2.Date + s.Item2.Time))
            {
                s.Item2.JrnNo = s.Item2.Date + s.Item2.Time + (++bank.serial % 1000000).ToString("D6");
                s.Item1.Journal.Add(s.Item2);
            }
            foreach (Account acct in bank.Corps.SelectMany(x => x.Accounts))
            {
                decimal bal = acct.Bal;
                for (int i = acct.Journal.Count - 1; i >= 0; i--)
                {
                    Entry en = acct.Journal[i];
                    en.Bal = bal;
                    bal += en.DrCr == "D" ? en.Amt : -en.Amt;
                }
            }
            return bank;
        }

        private void AddNotice(string corpNo, XmlElement n)
        {
            DateTime day = DateTime.Today.AddDays(-int.Parse(Attr(n, "daysago", "0")));
            string date = day.ToString("yyyyMMdd");
            Notices.Add(new Notice
            {
                TimeStab = date + Attr(n, "time", "090000") + (++serial % 1000000).ToString("D6"),
                CorpNo = corpNo, Date = date, Title = Attr(n, "title"), Msg = n.InnerText.Trim()
            });
        }

        private static string Attr(XmlElement e, string name, string dflt = "")
        {
            return e.HasAttribute(name) ? e.GetAttribute(name).Trim() : dflt;
        }

        private static decimal Dec(string s)
        {
            return decimal.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>A list written "a|b|c" (or with spaces, commas or line breaks between).</summary>
        private static List<string> Ids(string s)
        {
            return s.Split(new[] { '|', ',', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
        #endregion
    }
}
