using System;
using DalmeLia;
using MenuClass;
using OperClass;
using PublicClass;
using TransStrategy;
using ZenbeNor;
using pubField;

namespace Login
{
    /// <summary>
    /// 登录会话: the login transaction and what it leaves for every screen. A successful login fills
    /// DataPool "ClientInfo" (operator, corporation and server address), "AcctObj", "AcctAuthObj",
    /// "AcctGroupObj" (the operator's accounts), "DictDataObj"/"dict", "DictProvObj", "DictCurObj"
    /// (code tables), "TransAttribute" (transaction attributes), the objects the reply names in
    /// /ap/Cmp/PoolFileNames (e.g. "ForeignBank") and pubICT.ClientData, then rebuilds
    /// the menus with the operator's rights. The three parameter files come from the server over the
    /// file port and are loaded with the heads [AcctObj] and [TransAttribute] of s_interface.ini.
    /// </summary>
    public static class LoginSession
    {
        /// <summary>登录交易码 (answered by the bank server's Codes/System.cs)</summary>
        public const string LoginCode = "CQLO00";

        /// <summary>未登录时的菜单权限: only the login button.</summary>
        public const string LoginOnlyRights = "100101|";

        /// <summary>通讯超时(秒): LoginSet.xml holds no timeout.</summary>
        private const int OutTime = 60;

        private static readonly CSPubDialog PubDialog = new CSPubDialog();

        /// <summary>ERP 网关 (033 pubICT), once started.</summary>
        private static pubICT.procTransServerClass ictServer;

        /// <summary>每次登录成功后 (the first and each later one): the main window starts the bank's notices on it.</summary>
        public static event EventHandler LoggedOn;

        public static bool IsLoggedOn
        {
            get { return DataPool.DataPool.Instance.GetDatabyKey("ClientInfo") != null; }
        }

        /// <summary>
        /// 登录: sends CQLO00 to the server of etc/LoginSet.xml. A refusal or a failed download has
        /// already been shown to the user by the transaction path; false then and the current session
        /// stays as it was. On success the open screens of the previous session are closed.
        /// </summary>
        public static bool Logon(string corpNo, string opNo, string password)
        {
            OperXml loginSet = new OperXml();
            if (!loginSet.ImportXml(Globals.EtcPath + "LoginSet.xml"))
            {
                PubDialog.ShowDlgForm("无法读取登录配置文件", pubDlgInfo.mt_Error, Globals.EtcPath + "LoginSet.xml", 0);
                return false;
            }
            string serverIP = loginSet.getXmlNodeText("/ap/Server/IP");
            string transPort = loginSet.getXmlNodeText("/ap/Server/TranPort");
            string filePort = loginSet.getXmlNodeText("/ap/Server/FilePort");

            TransStrategyClass trans = new TransStrategyClass(LoginCode);
            trans.IpAddr = serverIP;
            trans.IpPort = Convert.ToInt32(transPort);
            trans.FilePort = Convert.ToInt32(filePort);
            trans.OutTime = OutTime;
            trans.CorpNo = corpNo;
            trans.OpNo = opNo;
            trans.AuthNo = "";
            trans.DegMakePackage = delegate
            {
                trans.MakePackage();
                trans.OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, LoginCode);
                trans.OperXmlObj.updateXmlNode(pubGlobDef._CME_OPPWD, password);
                return true;
            };
            if (!trans.Submit())
            {
                return false;
            }
            OperXml reply = trans.OperXmlObj;

            // 参数文件: downloaded before the old session is dropped, so a failure keeps it.
            string acctFile = Fetch(trans, reply.getXmlNodeText("/ap/Cmp/AcctFileName"));
            string dictFile = acctFile == null ? null : Fetch(trans, reply.getXmlNodeText("/ap/Cmp/DictFileName"));
            string transFile = dictFile == null ? null : Fetch(trans, reply.getXmlNodeText("/ap/Cmp/TransFileName"));
            if (transFile == null)
            {
                return false;
            }
            // 代理业务子账号 (the agency screens' "substituteAcct"), when the reply names the file.
            string subName = Text(reply, "/ap/Cmp/SubAcctFileName");
            string subFile = subName == "" ? null : Fetch(trans, subName);
            if (subName != "" && subFile == null)
            {
                return false;
            }
            // Further DataPool objects ("key:file|" each, e.g. "ForeignBank"), loaded with the head [key].
            System.Collections.Generic.List<string[]> poolFiles = new System.Collections.Generic.List<string[]>();
            foreach (string item in Text(reply, "/ap/Cmp/PoolFileNames").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] keyFile = item.Split(new[] { ':' }, 2);
                string local = Fetch(trans, keyFile[1]);
                if (local == null)
                {
                    return false;
                }
                poolFiles.Add(new[] { keyFile[0], local });
            }

            Clear();
            DataPool.DataPool pool = DataPool.DataPool.Instance;
            string authNo = Text(reply, "/ap/AuthNo");
            string[,] client = {
                { "AuthNO", authNo }, { "OpNo", opNo }, { "CorpNo", corpNo }, { "ServerIP", serverIP },
                { "TransPorts", transPort }, { "FilePorts", filePort }, { "OutTime", OutTime.ToString() },
                { "CorpRight", Text(reply, "/ap/Cme/CorpRight") }, { "CtrlTY", Text(reply, "/ap/Cme/CtrlTY") },
                { "CurrentFold", Globals.StartupDirectory }, { "OpName", Text(reply, "/ap/Cme/OpName") },
                { "CorpName", Text(reply, pubGlobDef._CME_CORPNAME) } };
            csDataImport clientInfo = new csDataImport();
            for (int i = 0; i < client.GetLength(0); i++)
            {
                clientInfo.InsertFeild(client[i, 0], "", i);
            }
            clientInfo.Insert();
            for (int i = 0; i < client.GetLength(0); i++)
            {
                clientInfo.SetFieldByName(client[i, 0], client[i, 1]);
            }
            pool.SetDatabyKey("ClientInfo", clientInfo);

            FileToDataPool loader = new FileToDataPool();
            loader.AddAcctFileObj(acctFile, "AcctObj", "AcctObj");
            loader.AddAcctFileObj(acctFile, "AcctAuthObj", "AcctObj");
            loader.AddAcctFileObj(acctFile, "AcctGroupObj", "AcctObj");
            if (subFile != null)
            {
                loader.AddAcctFileObj(subFile, "substituteAcct", "substituteAcct");
            }
            loader.AddFileObj(transFile, "TransAttribute", "TransAttribute");
            // 本地维护的收款方与资金用途列表 (payee list "AccountFriend", payment purposes "FundPurpose"):
            // the operator's own files in DataPath, made empty the first time; the payment screens add to them.
            loader.AddFileObj(Globals.DataPath + "\\AccountFriend." + corpNo + "_" + opNo, "AccountFriend", "AccountFriend", true);
            loader.AddFileObj(Globals.DataPath + "\\FundPurpose." + corpNo + "_" + opNo, "FundPurpose", "FundPurpose", true);
            foreach (string[] keyFile in poolFiles)
            {
                loader.AddFileObj(keyFile[1], keyFile[0], keyFile[0]);
            }
            csDictQuery dict = new csDictQuery();
            dict.initialDict(dictFile, 3);
            pool.SetDatabyKey("DictDataObj", dict);
            pool.SetDatabyKey("dict", dict);
            csProvDict provDict = new csProvDict();
            provDict.initialDict(dictFile);
            pool.SetDatabyKey("DictProvObj", provDict);
            csCurDict curDict = new csCurDict();
            curDict.initialDict(dictFile);
            pool.SetDatabyKey("DictCurObj", curDict);

            pubICT.ClientData ict = pubICT.ClientData.Instance;
            ict.CORPNO = corpNo;
            ict.OPNO = opNo;
            ict.AUTHNO = authNo;
            ict.BIPADDRESS = serverIP;
            ict.BTRANSPORT = trans.IpPort;
            ict.BFILEPORT = trans.FilePort;
            ict.BTIMEOUT = OutTime;
            // ICT: the ERP gateway takes ERP requests on LoginSet /ap/ICT/TransPort and forwards
            // them to the bank with this session's identity; started at the first login, it serves later ones.
            ict.ETRANSPORT = Convert.ToInt32(loginSet.getXmlNodeText("/ap/ICT/TransPort"));
            ict.EINSOCKET = ict.EOUTSOCKET = loginSet.getXmlNodeText("/ap/ICT/SocketType");
            ict.EINXML = ict.EOUTXML = loginSet.getXmlNodeText("/ap/ICT/XMLType");
            if (ictServer == null)
            {
                ictServer = new pubICT.procTransServerClass();
                ictServer.TCPServerListen(ict.ETRANSPORT);
            }

            ShowMenu(Text(reply, pubGlobDef._CME_OPRIGHTS));
            if (LoggedOn != null)
                LoggedOn(null, EventArgs.Empty);
            return true;
        }

        /// <summary>注销: closes every screen and empties the DataPool; the menus keep only the login.</summary>
        public static void Logout()
        {
            Clear();
            ShowMenu(LoginOnlyRights);
        }

        /// <summary>Rebuilds the ribbon menus with a list of menu ids ('|' between them).</summary>
        public static void ShowMenu(string rights)
        {
            XmlMenuAbsClass menu = XMLMenuClass.Instance.GetMenuClass();
            if (menu != null)
            {
                menu.CreateMenu(rights);
            }
        }

        private static void Clear()
        {
            FormMainInfo.Instance.CloseAllForm(new string[0]);
            // The frame's own entries (the loader "Pub", the help "help") outlive a session.
            DataPool.DataPool pool = DataPool.DataPool.Instance;
            object pub = pool.GetDatabyKey("Pub"), help = pool.GetDatabyKey("help");
            pool.ClearDataPool();
            pool.SetDatabyKey("Pub", pub);
            pool.SetDatabyKey("help", help);
            pubICT.ClientData ict = pubICT.ClientData.Instance;
            ict.CORPNO = ict.OPNO = ict.AUTHNO = null;
        }

        /// <summary>
        /// Downloads a parameter file named in the reply into DataPath; its local path, or null when
        /// the reply names none or the download failed (RecvFile has shown why).
        /// </summary>
        private static string Fetch(TransStrategyClass trans, string name)
        {
            if (name == "" || name == OperXml.ErrorText)
            {
                PubDialog.ShowDlgForm("登录应答中缺少参数文件名", pubDlgInfo.mt_Error, 0);
                return null;
            }
            // DataPath + "\\" + name, as the other DataPath files are named (run with MONO_IOMAP=all on Mono).
            string local = Globals.DataPath + "\\" + name;
            return trans.RecvFile(name, local) ? local : null;
        }

        private static string Text(OperXml xml, string path)
        {
            string s = xml.getXmlNodeText(path);
            return s == OperXml.ErrorText ? "" : s;
        }
    }
}
