using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using PublicClass;
using pubField;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// The client's other programs and services against the bank-server stand-in, which holds client
    /// version 2.0 (seed &lt;update&gt;): the updater (026 MainSmartUpdate with 017 GetVersionFile), the
    /// installer (037 SmartSetup) and the ERP gateway (033 pubICT, started by the login).
    /// </summary>
    [Collection("client")]
    public class UpdateTests
    {
        private readonly ClientFixture client;

        public UpdateTests(ClientFixture client)
        {
            this.client = client;
        }

        private static string UpDate { get { return pubDataPath.UpdatePath; } }

        /// <summary>The updater's config.xml as a fresh install of version 1.0 has it.</summary>
        private static void WriteConfig(string appVersion)
        {
            File.WriteAllText(UpDate + "config.xml", "<config><DownFilePath>../UpDate/temp/</DownFilePath><AppPath>..</AppPath>"
                + "<CurUpDateNo>" + appVersion + "</CurUpDateNo><CurUnKeyUpDateNo>" + appVersion + "</CurUnKeyUpDateNo>"
                + "<AppVersionID>" + appVersion + "</AppVersionID></config>");
            File.WriteAllText(UpDate + "Cli_Uversion.xml", "<version><iplist /><filelist /></version>");
        }

        private static string Config(string node)
        {
            // The installer may be rewriting the file at that moment: read it again until it parses.
            for (int i = 0; ; i++)
            {
                try
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(UpDate + "config.xml");
                    return doc.SelectSingleNode("/config/" + node).InnerText;
                }
                catch (Exception) when (i < 50)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>Runs code with LoginSet /ap/UseInfo/CorpID set (the updater's corporation), then restores the file.</summary>
        private static void WithCorpId(Action action)
        {
            string loginSet = Globals.EtcPath + "LoginSet.xml";
            string saved = File.ReadAllText(loginSet);
            File.WriteAllText(loginSet, saved.Replace("<CorpID></CorpID>", "<CorpID>" + ClientFixture.CorpNo + "</CorpID>"));
            try
            {
                action();
            }
            finally
            {
                File.WriteAllText(loginSet, saved);
            }
        }

        private static void RunUpdater()
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "MainSmartUpdate.exe");
            start.WorkingDirectory = Globals.StartupDirectory;
            start.UseShellExecute = false;
            using (Process updater = Process.Start(start))
            {
                Assert.True(updater.WaitForExit(90000), "the updater did not end");
            }
        }

        /// <summary>
        /// Runs the updater until the installer it starts has copied <paramref name="installed"/> and removed its
        /// parameter file, then ends that installer, whose last dialog (FrmConfirm) waits for a click.
        /// </summary>
        private static void RunUpdaterAndInstaller(string installed)
        {
            int[] setupsBefore = Process.GetProcessesByName("SmartSetup").Select(p => p.Id).ToArray();
            RunUpdater();
            // The updater ends itself once it has started the installer.
            WaitFor(() => File.Exists(installed) && !File.Exists(UpDate + "SmarSetupTemp.ini"));
            foreach (Process setup in Process.GetProcessesByName("SmartSetup").Where(p => !setupsBefore.Contains(p.Id)))
                setup.Kill();
        }

        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
                Thread.Sleep(100);
        }

        [Fact]
        public void VersionCheck_OffersTheServersVersionOnlyToAnOlderClient()
        {
            WithCorpId(() =>
            {
                WriteConfig("2.0");
                GetVersionFile.GetVersionFile check = new GetVersionFile.GetVersionFile();
                Assert.Equal("", check.GetVersionFileFunc(UpDate));

                WriteConfig("1.0");
                File.Delete(UpDate + "Cli_Sversion.xml");
                check = new GetVersionFile.GetVersionFile();
                Assert.Equal("Cli_Sversion.xml", check.GetVersionFileFunc(UpDate));
                Assert.Equal("2.0", check.sNewVersionNo);
                XmlDocument control = new XmlDocument();
                control.Load(UpDate + "Cli_Sversion.xml");
                Assert.Equal("Version.txt", control.SelectSingleNode("/version/filelist/file0/filename").InnerText);
            });
        }

        /// <summary>
        /// As the README runs it: the first run downloads the newer version's file, checks its MD5 and
        /// hands it to the installer, which copies it into etc/; the second run records version 2.0.
        /// </summary>
        [Fact]
        public void Updater_DownloadsInstallsAndRecordsTheNewerVersion()
        {
            string installed = Globals.EtcPath + "Version.txt";
            File.Delete(installed);
            Directory.CreateDirectory(UpDate + "temp");
            WithCorpId(() =>
            {
                WriteConfig("1.0");
                RunUpdaterAndInstaller(installed);
                Assert.Equal("2.0\n", File.ReadAllText(installed));
                Assert.Equal("2.0", Config("CurUpDateNo"));
                Assert.Equal("1.0", Config("AppVersionID"));
                Assert.Empty(Directory.GetFiles(UpDate + "temp"));

                RunUpdater();
                Assert.Equal("2.0", Config("AppVersionID"));
                Assert.Equal("2.0", Config("CurUnKeyUpDateNo"));
            });
        }

        /// <summary>
        /// A run that finds the file already whole (an earlier run fetched its last byte and then
        /// failed) resumes at its end, keeps it and installs it.
        /// </summary>
        [Fact]
        public void Updater_ResumesAFileFetchedWholeBefore()
        {
            string installed = Globals.EtcPath + "Version.txt";
            File.Delete(installed);
            Directory.CreateDirectory(UpDate + "temp");
            WithCorpId(() =>
            {
                WriteConfig("1.0");
                File.WriteAllText(UpDate + "temp/Version.txt", "2.0\n");
                File.WriteAllText(UpDate + "Cli_Uversion.xml", "<version><iplist /><filelist><file0><filename>Version.txt</filename>"
                    + "<label>etc</label><path>update</path><pri>install</pri><state>false</state><hash /><offset>4</offset></file0></filelist></version>");
                RunUpdaterAndInstaller(installed);
                Assert.Equal("2.0\n", File.ReadAllText(installed));
                Assert.Equal("2.0", Config("CurUpDateNo"));
            });
        }

        [Fact]
        public void Installer_CopiesTheFilesAndRecordsTheVersion()
        {
            string dir = Path.Combine(Path.GetTempPath(), "icc-setup-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "src"));
            Directory.CreateDirectory(Path.Combine(dir, "app"));
            Directory.CreateDirectory(UpDate + "temp");
            File.WriteAllText(Path.Combine(dir, "src", "a.txt"), "A");
            File.WriteAllText(Path.Combine(dir, "src", "b.txt"), "B");
            File.WriteAllText(Path.Combine(dir, "config.xml"),
                "<config><CurUpDateNo>3.0</CurUpDateNo><CurUnKeyUpDateNo>3.0</CurUnKeyUpDateNo><AppVersionID>2.0</AppVersionID></config>");
            // The updater's parameter file: destination#source|label\file|…| (Windows separators).
            string ini = dir + "\\SmarSetupTemp.ini";
            File.WriteAllText(ini, Path.Combine(dir, "app") + "#" + Path.Combine(dir, "src") + "|a.txt|lib\\b.txt|");
            try
            {
                bool confirmed = false;
                Ui.When<SmartSetup.FrmConfirm>(f => { confirmed = true; f.Close(); });
                using (SmartSetup.FrmSetup setup = new SmartSetup.FrmSetup(ini))
                {
                    setup.Show();
                    for (int i = 0; i < 100 && !confirmed; i++)
                    {
                        Application.DoEvents();
                        Thread.Sleep(50);
                    }
                }
                Assert.True(confirmed);
                Assert.Equal("A", File.ReadAllText(Path.Combine(dir, "app", "a.txt")));
                Assert.Equal("B", File.ReadAllText(Path.Combine(dir, "app", "lib", "b.txt")));
                Assert.False(File.Exists(Path.Combine(dir, "SmarSetupTemp.ini")));
                XmlDocument config = new XmlDocument();
                config.Load(Path.Combine(dir, "config.xml"));
                Assert.Equal("3.0", config.SelectSingleNode("/config/AppVersionID").InnerText);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>One framed request to the ERP gateway's port and its answer.</summary>
        private static XmlDocument AskGateway(string request)
        {
            XmlDocument loginSet = new XmlDocument();
            loginSet.Load(Globals.EtcPath + "LoginSet.xml");
            int port = int.Parse(loginSet.SelectSingleNode("/ap/ICT/TransPort").InnerText);
            using (TcpClient tcp = new TcpClient("127.0.0.1", port))
            {
                NetworkStream s = tcp.GetStream();
                byte[] body = Encoding.Default.GetBytes(request);
                byte[] head = Encoding.ASCII.GetBytes("0" + body.Length.ToString().PadRight(6));
                s.Write(head, 0, 7);
                s.Write(body, 0, body.Length);
                byte[] answerHead = Read(s, 7);
                byte[] answer = Read(s, int.Parse(Encoding.ASCII.GetString(answerHead, 1, 6).Trim()));
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(Encoding.Default.GetString(answer));
                return doc;
            }
        }

        private static byte[] Read(NetworkStream s, int n)
        {
            byte[] b = new byte[n];
            for (int got = 0, r; got < n; got += r)
                Assert.True((r = s.Read(b, got, n - got)) > 0, "the gateway closed the connection");
            return b;
        }

        /// <summary>
        /// An ERP system's request (its own, empty identity) goes to the bank with the logged-on
        /// operator's and comes back with the bank's rows; one without the Sign node is refused by the
        /// gateway itself.
        /// </summary>
        [Fact]
        public void Gateway_ForwardsAnErpRequestAndReturnsTheBanksAnswer()
        {
            XmlDocument answer = AskGateway("<ap><CCTransCode>CQRA29</CCTransCode><CorpNo></CorpNo><OpNo></OpNo><AuthNo></AuthNo><Sign></Sign>"
                + "<Cmp><DbAccNo>110101040000018</DbAccNo></Cmp></ap>");
            Assert.Equal("0000", answer.SelectSingleNode("/ap/RespCode").InnerText);
            Assert.Contains("110101040000018", answer.SelectSingleNode("/ap/Cmp/RespPrvData").InnerText);

            answer = AskGateway("<ap><CCTransCode>CQRA29</CCTransCode><CorpNo></CorpNo><OpNo></OpNo><AuthNo></AuthNo>"
                + "<Cmp><DbAccNo>110101040000018</DbAccNo></Cmp></ap>");
            Assert.Equal("9999", answer.SelectSingleNode("/ap/RespCode").InnerText);
            Assert.Equal("关键节点Sign不存在", answer.SelectSingleNode("/ap/RespInfo").InnerText);
        }
    }
}
