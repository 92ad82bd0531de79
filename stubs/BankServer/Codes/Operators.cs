// Stand-in for the bank's server: operator maintenance (029_OperManage): an operator's menu rights
// (CQLO01/CMLO01, the rights the login CQLO00 then gives), review settings (CQLO06/CMLO07), accounts
// (CQLO02/CMLO02), ledgers (CQLO03/CMLO03; the ledgers of Codes/Ledgers.cs) and initial password
// (CMLO04). Rights, accounts and passwords live on the Operator objects; the rest is built per Bank
// from the seed's <opmanage> elements and kept here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using Ledger = BankServer.Codes.LedgerCodes.Ledger;

namespace BankServer.Codes
{
    public static class OperatorCodes
    {
        /// <summary>复核设置: business types (dict 174) and whether to constrain by type / by account.</summary>
        class Check
        {
            public List<string> Types = new List<string>();
            public string TransCtrl = "0", AcctCtrl = "0";
        }

        class State
        {
            /// <summary>账簿权限: per operator and account the ledgers set; an account not here gives all its ledgers.</summary>
            public Dictionary<Operator, Dictionary<Account, List<Ledger>>> OpLedgers = new Dictionary<Operator, Dictionary<Account, List<Ledger>>>();
            public Dictionary<Operator, Check> Checks = new Dictionary<Operator, Check>();
            /// <summary>The initial password the bank issued (seed operator@initpwd).</summary>
            public Dictionary<Operator, string> InitPwd = new Dictionary<Operator, string>();
        }

        /// <summary>Menu ids of the two screens: the rights a requester needs.</summary>
        const string AuthMenu = "900103", PwdMenu = "900104";

        static readonly ConditionalWeakTable<Bank, State> states = new ConditionalWeakTable<Bank, State>();

        static State Of(Bank bank)
        {
            return states.GetValue(bank, Load);
        }

        static State Load(Bank bank)
        {
            State s = new State();
            foreach (Corp corp in bank.Corps)
            {
                foreach (XmlElement o in bank.Seed.SelectNodes("corp[@no='" + corp.No + "']/operator[@initpwd]"))
                    s.InitPwd[corp.FindOperator(o.GetAttribute("no"))] = o.GetAttribute("initpwd");
            }
            foreach (XmlElement m in bank.Seed.SelectNodes("opmanage"))
            {
                Corp corp = bank.FindCorp(m.GetAttribute("corp"));
                if (corp == null)
                    continue;
                foreach (XmlElement e in m.SelectNodes("oplogacct"))
                {
                    Ledger l = LedgerCodes.All(bank).First(x => x.Acct.Corp == corp && x.Acct.AccNo == e.GetAttribute("accno")
                        && x.LogAccNo == e.GetAttribute("logaccno"));
                    Dictionary<Account, List<Ledger>> set = SetOf(s, corp.FindOperator(e.GetAttribute("op")));
                    if (!set.ContainsKey(l.Acct))
                        set[l.Acct] = new List<Ledger>();
                    set[l.Acct].Add(l);
                }
                foreach (XmlElement e in m.SelectNodes("opcheck"))
                {
                    s.Checks[corp.FindOperator(e.GetAttribute("op"))] = new Check
                    {
                        Types = Ids(e.GetAttribute("types")), TransCtrl = e.GetAttribute("transctrl"), AcctCtrl = e.GetAttribute("acctctrl")
                    };
                }
            }
            return s;
        }

        /// <summary>
        /// The login's operator files (called from CQLO00, added to /ap/Cmp/PoolFileNames): the
        /// corporation's operators "CorpOperObj" (lines OpNo|OpName|) and the ledgers of its
        /// accounts "LogAcctObj" (lines Prov|AccNo|Cur|LogAccNo|LogAccName|GroupNo|GroupName|); the
        /// operator screens list from them.
        /// </summary>
        public static void LoginFiles(Trans t)
        {
            List<string[]> ops = t.Corp.Operators.Select(o => new[] { o.No, o.Name }).ToList();
            string files = "CorpOperObj:" + t.PutFile("CorpOperObj", Reply.Mfs(ops, "\r\n"), false) + "|";
            List<string[]> ledgers = LedgerCodes.All(t.Bank).Where(l => l.Acct.Corp == t.Corp).Select(l => new[] {
                l.Acct.Prov, l.Acct.AccNo, l.Acct.Cur, l.LogAccNo, l.Name, l.GroupNo, l.GroupName }).ToList();
            files += "LogAcctObj:" + t.PutFile("LogAcctObj", Reply.Mfs(ledgers, "\r\n"), false) + "|";
            t.Rep.Set("/ap/Cmp/PoolFileNames", t.Rep.Get("/ap/Cmp/PoolFileNames") + files);
        }

        #region 菜单权限
        /// <summary>CQLO01 查询操作员菜单权限. Request: /ap/Cme/OpNo. Answers /ap/Cme/OpRights (menu ids, '|' after each).</summary>
        [TransCode("CQLO01")]
        static void QueryRights(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op != null)
                t.Rep.Set("/ap/Cme/OpRights", Join(op.Rights));
        }

        /// <summary>
        /// CMLO01 设置操作员菜单权限. Request: /ap/Cme/OpNo, /ap/Cme/OpRights (the checked ids of the
        /// screen's menu tree), /ap/Cmp/ManagerFlag A. The operator's rights become the ids the
        /// corporation may grant (its rights and CtrlTY); the tree's other ids (its tab and group
        /// nodes) are not menu rights and are left out. The login (CQLO00) gives these rights.
        /// </summary>
        [TransCode("CMLO01")]
        static void SetRights(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op == null || !Manager(t))
                return;
            op.Rights = Ids(t.Req["/ap/Cme/OpRights"]).Distinct().Where(id => Grantable(t.Corp, id)).ToList();
            t.Rep.Set("/ap/RespInfo", "操作员菜单权限设置成功");
        }

        static bool Grantable(Corp corp, string id)
        {
            return corp.CtrlTY == "3" || corp.Rights.Count == 0 || (corp.CtrlTY == "2" ? !corp.Rights.Contains(id) : corp.Rights.Contains(id));
        }
        #endregion

        #region 复核设置
        /// <summary>
        /// CQLO06 查询操作员复核设置. Request: /ap/Cme/OpNo. Answers /ap/Cmp/RespPrvData
        /// ("CorpNo|OpNo|type|" per business type of dict 174), /ap/Cme/TransCtrl and AcctCtrl ("1" constrained).
        /// </summary>
        [TransCode("CQLO06")]
        static void QueryCheck(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op == null)
                return;
            Check c;
            if (!Of(t.Bank).Checks.TryGetValue(op, out c))
                c = new Check();
            t.Rep.Set("/ap/Cmp/RespPrvData", string.Concat(c.Types.Select(type => t.Corp.No + "|" + op.No + "|" + type + "|")));
            t.Rep.Set("/ap/Cme/TransCtrl", c.TransCtrl);
            t.Rep.Set("/ap/Cme/AcctCtrl", c.AcctCtrl);
        }

        /// <summary>
        /// CMLO07 设置操作员复核设置. Request: /ap/Cme/OpNo, /ap/Cmp/RespPrvData (as CQLO06 answers
        /// it), /ap/Cme/TransCtrl, AcctCtrl ("1"/"0"). Fails when neither constraint is on, on a
        /// business type not in dict 174, or on a setting for another corporation or operator.
        /// </summary>
        [TransCode("CMLO07")]
        static void SetCheck(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op == null)
                return;
            Check c = new Check { TransCtrl = t.Req["/ap/Cme/TransCtrl"] == "1" ? "1" : "0", AcctCtrl = t.Req["/ap/Cme/AcctCtrl"] == "1" ? "1" : "0" };
            if (c.TransCtrl == "0" && c.AcctCtrl == "0")
            {
                t.Rep.Fail("E407", "账号约束与业务种类约束必须至少选择一个");
                return;
            }
            List<string> f = Ids(t.Req["/ap/Cmp/RespPrvData"]);
            List<KeyValuePair<string, string>> types;
            t.Bank.Dicts.TryGetValue(174, out types);
            for (int i = 0; i + 2 < f.Count; i += 3)
            {
                if (f[i] != t.Corp.No || f[i + 1] != op.No || types == null || !types.Any(x => x.Key == f[i + 2]))
                {
                    t.Rep.Fail("E408", "复核设置不正确", string.Join("|", f.Skip(i).Take(3)));
                    return;
                }
                c.Types.Add(f[i + 2]);
            }
            Of(t.Bank).Checks[op] = c;
            t.Rep.Set("/ap/RespInfo", "操作员复核设置成功");
        }
        #endregion

        #region 账户权限
        /// <summary>
        /// CQLO02 查询操作员账户权限. Request: /ap/Cme/OpNo. Answers as a result file the accounts
        /// the operator may use, head GroupNo|BCorpNo|ACorpNo|Prov|AccNo|SeqNo|Cur|AccName|AccType|
        /// OptLevel|OpenBkName|GathFlag|Status|RegCode|BankNo|Teller|RegDate|UpCorpNo|UpProv|UpAccNo|
        /// UpCur|UpAccName|GathType|XGroupNo|XGroupName| (the screen's own head).
        /// </summary>
        [TransCode("CQLO02")]
        static void QueryAccounts(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op == null)
                return;
            t.Rows(op.Accounts.Select(a =>
            {
                Account up = t.Corp.Accounts.FirstOrDefault(x => x.AccNo == a.UpAccNo && x.Cur == a.Cur);
                return new[] { a.GroupNo, t.Corp.No, t.Corp.No, a.Prov, a.AccNo, "1", a.Cur, a.Name, a.Type, a.OptLevel, a.OpenBank,
                    a.IsPooling ? "1" : "0", "0", "", "", "", "", up == null ? "" : t.Corp.No, up == null ? "" : up.Prov, a.UpAccNo,
                    up == null ? "" : up.Cur, up == null ? "" : up.Name, "", a.GroupNo, a.GroupName };
            }).ToList(), true);
        }

        /// <summary>
        /// CMLO02 设置操作员账户权限. Upload (FileFlag 1, /ap/Cmp/BatchFileName) of lines
        /// Prov|AccNo|Cur|, with /ap/Cme/OpNo, /ap/Cmp/ManagerFlag A. The operator may then use
        /// exactly these accounts (and loses the ledgers of the others). Fails when the file is
        /// missing or names an account the corporation does not hold.
        /// </summary>
        [TransCode("CMLO02")]
        static void SetAccounts(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            List<string[]> lines;
            if (op == null || !Manager(t) || !Upload(t, out lines))
                return;
            List<string> accNos = new List<string>();
            foreach (string[] f in lines)
            {
                Account a = f.Length < 3 ? null : Bank.FindAccount(t.Corp, f[0], f[1], f[2]);
                if (a == null)
                {
                    t.Rep.Fail("E403", "账户不存在", string.Join("|", f));
                    return;
                }
                accNos.Add(a.AccNo);
            }
            op.AccNos = accNos.Distinct().ToList();
            Dictionary<Account, List<Ledger>> set = SetOf(Of(t.Bank), op);
            foreach (Account gone in set.Keys.Where(a => !op.AccNos.Contains(a.AccNo)).ToList())
                set.Remove(gone);
            t.Rep.Set("/ap/RespInfo", "操作员账户权限设置成功");
        }
        #endregion

        #region 账簿权限
        /// <summary>
        /// CQLO03 查询操作员账簿权限. Request: /ap/Cme/OpNo. Answers as a result file the ledgers the
        /// operator may use, head CorpNo|OpNo|Prov|AccNo|Cur|LogAccNo|xGroupNo|xGroupName|LogAccName|.
        /// </summary>
        [TransCode("CQLO03")]
        static void QueryLedgers(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            if (op == null)
                return;
            t.Rows(Ledgers(t.Bank, op).Select(l => new[] {
                t.Corp.No, op.No, l.Acct.Prov, l.Acct.AccNo, l.Acct.Cur, l.LogAccNo, l.GroupNo, l.GroupName, l.Name }).ToList(), true);
        }

        /// <summary>
        /// CMLO03 设置操作员账簿权限. Upload of lines CorpNo|OpNo|Prov|AccNo|Cur|LogAccNo| with
        /// /ap/Cme/OpNo and Db* = the account whose ledgers are set (ManagerFlag A). The operator's
        /// ledgers of that account become exactly these. Fails when the operator may not use the
        /// account, or a line names another operator, account or an unknown ledger.
        /// </summary>
        [TransCode("CMLO03")]
        static void SetLedgers(Trans t)
        {
            Operator op = Target(t, AuthMenu);
            List<string[]> lines;
            if (op == null || !Manager(t) || !Upload(t, out lines))
                return;
            Account a = Bank.FindAccount(t.Corp, t.Req["/ap/Cmp/DbProv"], t.Req.AccNo("/ap/Cmp/DbAccNo"), t.Req["/ap/Cmp/DbCur"]);
            if (a == null || t.Req.AccNo("/ap/Cmp/DbAccNo") == "")
            {
                t.Rep.Fail("E202", "账户不存在", t.Req["/ap/Cmp/DbAccNo"]);
                return;
            }
            if (!op.Accounts.Contains(a))
            {
                t.Rep.Fail("E405", "操作员无该账户权限，不能设置其账簿", a.AccNo);
                return;
            }
            State s = Of(t.Bank);
            List<Ledger> chosen = new List<Ledger>();
            foreach (string[] f in lines)
            {
                Ledger l = f.Length < 6 || f[0] != t.Corp.No || f[1] != op.No || f[3] != a.AccNo ? null
                    : LedgerCodes.All(t.Bank).FirstOrDefault(x => x.Acct == a && x.LogAccNo == f[5]);
                if (l == null)
                {
                    t.Rep.Fail("E404", "账簿不存在", string.Join("|", f));
                    return;
                }
                chosen.Add(l);
            }
            SetOf(s, op)[a] = chosen.Distinct().ToList();
            t.Rep.Set("/ap/RespInfo", "操作员账簿权限设置成功");
        }
        #endregion

        #region 初始密码
        /// <summary>
        /// CMLO04 查询操作员初始密码. Request: /ap/Cme/OpNo. Answers /ap/Cme/OpPwd, the initial
        /// password the bank issued. Fails when the operator has none on record or has changed it.
        /// </summary>
        [TransCode("CMLO04")]
        static void InitialPassword(Trans t)
        {
            Operator op = Target(t, PwdMenu);
            if (op == null)
                return;
            string pwd;
            if (!Of(t.Bank).InitPwd.TryGetValue(op, out pwd))
            {
                t.Rep.Fail("E409", "该操作员无初始密码记录", op.No);
                return;
            }
            if (op.Password != pwd)
            {
                t.Rep.Fail("E410", "该操作员已修改初始密码，不能查询", op.No);
                return;
            }
            t.Rep.Set("/ap/Cme/OpPwd", pwd);
        }
        #endregion

        /// <summary>
        /// The operator a maintenance request is about (/ap/Cme/OpNo) when the requester holds the
        /// screen's menu right; otherwise the reply fails and null is returned.
        /// </summary>
        static Operator Target(Trans t, string menu)
        {
            if (!t.Op.Rights.Contains(menu))
            {
                t.Rep.Fail("E400", "操作员无权进行该操作", "菜单 " + menu);
                return null;
            }
            string no = t.Req["/ap/Cme/OpNo"];
            Operator op = no == "" ? null : t.Corp.FindOperator(no);
            if (op == null)
                t.Rep.Fail("E401", "操作员不存在", "操作员号 " + no);
            return op;
        }

        static bool Manager(Trans t)
        {
            if (t.Req["/ap/Cmp/ManagerFlag"] == "A")
                return true;
            t.Rep.Fail("E402", "维护标志不正确", "ManagerFlag " + t.Req["/ap/Cmp/ManagerFlag"]);
            return false;
        }

        /// <summary>The uploaded file of the request (FileFlag 1), split into lines of '|' fields.</summary>
        static bool Upload(Trans t, out List<string[]> lines)
        {
            lines = null;
            string name = t.Req["/ap/Cmp/BatchFileName"];
            byte[] data = t.Req["/ap/FileFlag"] == "1" && name != "" ? t.Files.GetUpload(name) : null;
            if (data == null)
            {
                t.Rep.Fail("E411", "未收到上传文件", name);
                return false;
            }
            lines = Frames.Text.GetString(data).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(l => l.Trim()).Where(l => l != "").Select(l => l.TrimEnd('|').Split('|')).ToList();
            return true;
        }

        /// <summary>
        /// The ledgers an operator may use: of each of its accounts the ledgers set by CMLO03 (or
        /// the seed), all of the account's ledgers when none were set.
        /// </summary>
        public static IEnumerable<Ledger> Ledgers(Bank bank, Operator op)
        {
            Dictionary<Account, List<Ledger>> set = SetOf(Of(bank), op);
            List<Account> accts = op.Accounts.ToList();
            return LedgerCodes.All(bank).Where(l => accts.Contains(l.Acct) && (!set.ContainsKey(l.Acct) || set[l.Acct].Contains(l)));
        }

        static Dictionary<Account, List<Ledger>> SetOf(State s, Operator op)
        {
            Dictionary<Account, List<Ledger>> set;
            if (!s.OpLedgers.TryGetValue(op, out set))
                s.OpLedgers[op] = set = new Dictionary<Account, List<Ledger>>();
            return set;
        }

        static List<string> Ids(string s)
        {
            return s.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x != "").ToList();
        }

        static string Join(List<string> ids)
        {
            return ids.Count == 0 ? "" : string.Join("|", ids) + "|";
        }
    }
}
