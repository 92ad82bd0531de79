// Stand-in for the bank's server: finds the handler of each transaction code and runs it against
// the state. Handlers sit in Codes/*.cs, one file per business area.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace BankServer
{
    /// <summary>
    /// Marks a static method void M(Trans t) as the handler of a transaction code. A handler runs
    /// only for a known operator of the request's corporation (/ap/CorpNo, /ap/OpNo), unless
    /// NeedOperator is false (TEST, the login).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class TransCodeAttribute : Attribute
    {
        public string Code { get; private set; }
        public bool NeedOperator { get; set; }

        public TransCodeAttribute(string code)
        {
            Code = code;
            NeedOperator = true;
        }
    }

    /// <summary>One transaction being answered: the request, the reply, the state.</summary>
    public class Trans
    {
        public Bank Bank { get; internal set; }
        public Request Req { get; internal set; }
        public Reply Rep { get; internal set; }
        public FileStore Files { get; internal set; }
        /// <summary>The requesting corporation and operator (null for handlers that do not need one).</summary>
        public Corp Corp { get; internal set; }
        public Operator Op { get; internal set; }

        /// <summary>
        /// The result set: inline in /ap/Cmp/RespPrvData and /ap/Cmp/RespPrvData1 with
        /// /ap/Cme/RecordNum, or, when asFile or too long for inline, as a result file on the file
        /// port (FileFlag 1, /ap/Cmp/BatchFileName, one record per line). The column order is the
        /// code's HEAD in the client's data/s_interface.ini.
        /// </summary>
        public void Rows(List<string[]> rows, bool asFile = false)
        {
            Rep.Set("/ap/Cme/RecordNum", rows.Count.ToString());
            Rep.Set("/ap/Cmp/ContFlag", "0");
            if (rows.Count == 0)
                return;
            string inline = Reply.Mfs(rows, "");
            if (!asFile && Frames.Text.GetByteCount(inline) <= Reply.MaxInline)
            {
                Rep.Set("/ap/Cmp/RespPrvData", inline);
                Rep.Set("/ap/Cmp/RespPrvData1", inline);
                return;
            }
            string name = PutFile(Req.Code, Reply.Mfs(rows, "\r\n"));
            Rep.Set("/ap/FileFlag", "1");
            Rep.Set("/ap/FileCompress", "0");
            Rep.Set("/ap/Cmp/BatchFileName", name);
        }

        /// <summary>
        /// Stores a file for the client to fetch over the file port and gives its name, a bare
        /// name like the client's own: kind.corp_op.timestamp, or kind.corp_op when not stamped
        /// (one file per operator, replaced each time).
        /// </summary>
        public string PutFile(string kind, string text, bool stamped = true)
        {
            string name = string.Format("{0}.{1}_{2}", kind, Req.CorpNo, Req.OpNo);
            if (stamped)
                name += "." + Bank.NextSerial();
            Files.PutDownload(name, Frames.Text.GetBytes(text));
            return name;
        }
    }

    public class Dispatcher
    {
        private readonly Bank bank;
        private readonly FileStore files;
        private readonly Dictionary<string, KeyValuePair<TransCodeAttribute, MethodInfo>> handlers =
            new Dictionary<string, KeyValuePair<TransCodeAttribute, MethodInfo>>();

        public Dispatcher(Bank bank, FileStore files)
        {
            this.bank = bank;
            this.files = files;
            foreach (Type type in typeof(Dispatcher).Assembly.GetTypes())
            {
                foreach (MethodInfo m in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    foreach (TransCodeAttribute a in m.GetCustomAttributes(typeof(TransCodeAttribute), false))
                        handlers.Add(a.Code, new KeyValuePair<TransCodeAttribute, MethodInfo>(a, m));
                }
            }
        }

        public IEnumerable<string> Codes
        {
            get { return handlers.Keys.OrderBy(k => k); }
        }

        /// <summary>One request text in, one reply text out; never throws.</summary>
        public string Handle(string xml)
        {
            Request req;
            try
            {
                req = new Request(xml);
            }
            catch (Exception ex)
            {
                Reply bad = new Reply(null, "");
                bad.Fail("9998", "请求报文格式错误", ex.Message);
                Log.Write("交易端口: 报文无法解析: {0}", ex.Message);
                return bad.ToString();
            }
            lock (bank)
            {
                Reply rep = new Reply(req, bank.NextSerial());
                Trans t = new Trans { Bank = bank, Req = req, Rep = rep, Files = files };
                KeyValuePair<TransCodeAttribute, MethodInfo> h;
                if (!handlers.TryGetValue(req.Code, out h))
                {
                    rep.Fail("9999", "交易码 " + req.Code + " 暂不支持", "本服务器尚未实现该交易");
                }
                else
                {
                    t.Corp = bank.FindCorp(req.CorpNo);
                    t.Op = t.Corp == null ? null : t.Corp.FindOperator(req.OpNo);
                    if (h.Key.NeedOperator && t.Op == null)
                    {
                        rep.Fail("E001", "操作员未登录或不存在", "企业 " + req.CorpNo + " 操作员 " + req.OpNo);
                    }
                    else
                    {
                        try
                        {
                            h.Value.Invoke(null, new object[] { t });
                        }
                        catch (TargetInvocationException ex)
                        {
                            rep.Fail("E999", "服务器处理出错", ex.InnerException.Message);
                            Log.Write("{0}: {1}", req.Code, ex.InnerException);
                        }
                    }
                }
                Log.Write("交易 {0} 企业 {1} 操作员 {2}: {3} {4} 记录数 {5}{6}", req.Code, req.CorpNo, req.OpNo,
                    rep.Get("/ap/RespSource"), rep.Get("/ap/RespInfo"), rep.Get("/ap/Cme/RecordNum"),
                    rep.Get("/ap/FileFlag") == "1" ? " 文件 " + rep.Get("/ap/Cmp/BatchFileName") : "");
                return rep.ToString();
            }
        }
    }
}
