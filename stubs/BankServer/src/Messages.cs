// Stand-in for the bank's server: the <ap> request as the client builds it and the <ap> reply as
// TransStrategyClass reads it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml;

namespace BankServer
{
    /// <summary>
    /// 请求报文. Values are element text, trimmed; a node that stands twice is read at its first
    /// occurrence, as the client itself reads.
    /// </summary>
    public class Request
    {
        private readonly XmlDocument doc = new XmlDocument();

        public Request(string xml)
        {
            doc.LoadXml(xml);
        }

        /// <summary>The text of the node at an /ap/... path, "" when it is missing.</summary>
        public string this[string path]
        {
            get
            {
                XmlNode n = doc.SelectSingleNode(path);
                return n == null ? "" : n.InnerText.Trim();
            }
        }

        /// <summary>The texts of every node at an /ap/... path (a node some forms send twice), trimmed, in order.</summary>
        public List<string> All(string path)
        {
            List<string> list = new List<string>();
            foreach (XmlNode n in doc.SelectNodes(path))
                list.Add(n.InnerText.Trim());
            return list;
        }

        /// <summary>交易码: /ap/CCTransCode, else /ap/TransCode.</summary>
        public string Code
        {
            get
            {
                string code = this["/ap/CCTransCode"];
                return code != "" ? code : this["/ap/TransCode"];
            }
        }

        public string CorpNo { get { return this["/ap/CorpNo"]; } }
        public string OpNo { get { return this["/ap/OpNo"]; } }

        /// <summary>
        /// An account number as sent: some forms append 10 spaces and a ledger number
        /// (acc + "          " + logAcc); the account is the part before the first run of spaces.
        /// </summary>
        public string AccNo(string path)
        {
            string v = this[path];
            int i = v.IndexOf(' ');
            return i < 0 ? v : v.Substring(0, i);
        }
    }

    /// <summary>
    /// 响应报文. Starts as a success skeleton (RespSource 0, RespCode 0000, RespInfo 交易成功,
    /// FileFlag 0, RecordNum 0); a handler adds its nodes, its rows, or calls Fail.
    /// </summary>
    public class Reply
    {
        /// <summary>Inline rows longer than this go to a result file instead (the client's ICT relay
        /// refuses replies over 100 KiB).</summary>
        public const int MaxInline = 90000;

        private readonly XmlDocument doc = new XmlDocument();
        public bool Failed { get; private set; }

        public Reply(Request req, string serialNo)
        {
            doc.AppendChild(doc.CreateElement("ap"));
            DateTime now = DateTime.Now;
            Set("/ap/TransCode", req == null ? "" : req["/ap/TransCode"]);
            Set("/ap/CCTransCode", req == null ? "" : req.Code);
            Set("/ap/CorpNo", req == null ? "" : req.CorpNo);
            Set("/ap/OpNo", req == null ? "" : req.OpNo);
            Set("/ap/ReqSeqNo", req == null ? "" : req["/ap/ReqSeqNo"]);
            Set("/ap/Cme/ReqSeqNo", req == null ? "" : req["/ap/Cme/ReqSeqNo"]);
            Set("/ap/RespSource", "0");
            Set("/ap/RespSeqNo", serialNo);
            Set("/ap/RespCode", "0000");
            Set("/ap/RespInfo", "交易成功");
            Set("/ap/RxtInfo", "");
            Set("/ap/RespDate", now.ToString("yyyyMMdd"));
            Set("/ap/RespTime", now.ToString("HHmmss"));
            Set("/ap/FileFlag", "0");
            Set("/ap/Cme/RecordNum", "0");
        }

        /// <summary>Sets the text of the node at an /ap/... path, creating the elements on the way.</summary>
        public void Set(string path, string value)
        {
            XmlNode node = doc;
            foreach (string name in path.Trim('/').Split('/'))
            {
                XmlNode child = node.SelectSingleNode(name);
                if (child == null)
                    child = node.AppendChild(doc.CreateElement(name));
                node = child;
            }
            node.InnerText = value ?? "";
        }

        public string Get(string path)
        {
            XmlNode n = doc.SelectSingleNode(path);
            return n == null ? "" : n.InnerText;
        }

        /// <summary>
        /// 失败: RespSource 1 (never "0", and RespCode never "0004", the two values the client takes
        /// as success), RespInfo shown to the user, RxtInfo as the detail.
        /// </summary>
        public void Fail(string code, string info, string detail = "")
        {
            Failed = true;
            Set("/ap/RespSource", "1");
            Set("/ap/RespCode", code);
            Set("/ap/RespInfo", info);
            Set("/ap/RxtInfo", detail);
            Set("/ap/FileFlag", "0");
            Set("/ap/Cme/RecordNum", "0");
        }

        public override string ToString()
        {
            return doc.OuterXml;
        }

        /// <summary>A number as the client shows and parses it: two decimals, no grouping.</summary>
        public static string Money(decimal d)
        {
            return d.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The multi-field string of the rows: every value followed by '|', records one after
        /// another. A value cannot hold '|' or a line break, so those become spaces.
        /// </summary>
        public static string Mfs(IEnumerable<string[]> rows, string lineEnd)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string[] row in rows)
            {
                foreach (string v in row)
                    sb.Append((v ?? "").Replace('|', ' ').Replace('\r', ' ').Replace('\n', ' ')).Append('|');
                sb.Append(lineEnd);
            }
            return sb.ToString();
        }
    }
}
