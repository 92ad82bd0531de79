// Stand-in for the bank's server: the client's version check and update report (017_GetVersionFile,
// 026_MainSmartUpdate). The seed's <update version control/> gives the current client version and
// the control file; the update's files are those of the folder update/ beside the server
// (out/server/update/, from stubs/BankServer/update/), served on the file port as
// update/<path below that folder>.
using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace BankServer.Codes
{
    public static class UpdateCodes
    {
        private static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update"); }
        }

        /// <summary>
        /// CULT01 版本检查. Request: /ap/CorpNo, /ap/Version/FVerNumber (the client's version).
        /// An older client gets /ap/Version/UpdateFlag 1, FVerNumber (the current version),
        /// PathLable (the control file on the file port) and IpServer (no LAN peers: empty);
        /// an up-to-date one UpdateFlag 0. An unknown corporation fails with E101.
        /// </summary>
        [TransCode("CULT01", NeedOperator = false)]
        static void Check(Trans t)
        {
            if (t.Corp == null)
            {
                t.Rep.Fail("E101", "企业客户号不存在", "企业客户号 " + t.Req.CorpNo);
                return;
            }
            XmlElement update = t.Bank.Seed.SelectSingleNode("update") as XmlElement;
            string version = update.GetAttribute("version");
            double client;
            bool older = !double.TryParse(t.Req["/ap/Version/FVerNumber"], NumberStyles.Float, CultureInfo.InvariantCulture, out client)
                || client < double.Parse(version, CultureInfo.InvariantCulture);
            t.Rep.Set("/ap/Version/UpdateFlag", older ? "1" : "0");
            t.Rep.Set("/ap/Version/FVerNumber", version);
            if (!older)
                return;
            foreach (string file in Directory.GetFiles(Folder, "*", SearchOption.AllDirectories))
            {
                t.Files.PutDownload("update/" + file.Substring(Folder.Length + 1).Replace('\\', '/'), File.ReadAllBytes(file));
            }
            t.Rep.Set("/ap/Version/PathLable", "update/" + update.GetAttribute("control"));
            t.Rep.Set("/ap/Version/IpServer", "");
        }

        /// <summary>CULT02 升级结果: the client reports a finished update (/ap/CorpNo); success.</summary>
        [TransCode("CULT02", NeedOperator = false)]
        static void Report(Trans t)
        {
            if (t.Corp == null)
                t.Rep.Fail("E101", "企业客户号不存在", "企业客户号 " + t.Req.CorpNo);
        }
    }
}
