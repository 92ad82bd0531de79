using System;
using System.IO;
using System.Threading;
using System.Xml;
using System.Diagnostics;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Reflection;
using System.Runtime.InteropServices;
using OperClass;
using GetVersionFile;
using ZenroNor;
using DalmeLia;
using pubField;



namespace MainSmartUpdate
{
    /// <summary>
    /// Holds all updater state between the top-level Update call and the download threads it
    /// starts. Only one download thread reference is kept, in myDownRemotedThread, and each new
    /// download overwrites it. The fields that thread writes (counters, flags, XML documents) are
    /// the same ones Update, UpdateForm and the public properties read.
    /// </summary>
    public class MainOperImplement
    {

       


        //是否继续执行当前线程
        private bool State = false;

        /// <summary>
        /// 当前是否在运行
        /// </summary>
        public bool IsRunning
        {
            // Reports State, which the constructor sets to true and nothing in this class clears,
            // so it is true for the whole life of an instance.
            get
            {
                return State;
            }
        }

        /// <summary>
        /// 表明下载状态
        /// </summary>
        private bool bDownState = false;

        /// <summary>
        /// 下载状态
        /// </summary>
        public bool IsDownLoad
        {
            // bDownState is cleared at the start of every download thread. The remote threads set
            // it again in their finally blocks. The local threads set it only after a run that
            // throws no exception, so after a local failure it stays false.
            get
            {
                return bDownState;
            }            
        }

        /// <summary>
        /// 远程下载状态
        /// </summary>
        public bool IsRemotingDown
        {
            get
            {
                return isRemoting;
            }
         
        }

        /// <summary>
        /// 远程下载状态
        /// </summary>
        public bool IsRemotedDown
        {
            get
            {
                return isRemoted;
            }
            
        }

        //远程ip地址
        private string sRemoteIpAddr = "";
        public string remotedIpAddress
        {
            set
            {
                sRemoteIpAddr = value;
            }
        }

        //远程端口号
        private int iRemotePort = 0;
        /// <summary>
        /// Write-only port passed to StaticSocket.RecvFile on the socket download path; the
        /// remoting path uses the fixed port 10001 instead.
        /// </summary>
        public int remotedPorts
        {
            set
            {
                iRemotePort = value;
            }
        }

        //获取的异常信息
        private string strErrMessage;
        /// <summary>
        /// Last failure text written by the list-building, hashing, download and install steps.
        /// Each writer overwrites it, so only the most recent error survives, and successful steps
        /// do not clear it.
        /// </summary>
        public string errMessage
        {
            get
            {
                return strErrMessage;
            }
        }
      

        //获取基础升级档
        private string BaseVersionFileName = "";
        /// <summary>
        /// Full path of the base version XML that lists every file with its label, path, pri, state
        /// and expected hash. getVersionFile replaces it with the update folder plus the name from
        /// GetVersionFileFunc whenever that file exists, so a value set before Update is
        /// overwritten.
        /// </summary>
        public string BaseVerFileName
        {
            get
            {
                return BaseVersionFileName;                
            }
            set
            {
                BaseVersionFileName = value;
            }
        }

        //获取应用升级档
        private string AppVersionFileName = "";
        /// <summary>
        /// Path of the application's own version XML. After getVersionFile it is always
        /// Cli_Uversion.xml in the update folder. myUnKeyXml is exported back to this path to
        /// persist download offsets, hashes and entries added during comparison.
        /// </summary>
        public string AppVerFileName
        {
            get               
            {
                return AppVersionFileName;
            }
            set
            {
                AppVersionFileName = value;
            }
        }
        //下载文件夹
        private string DownLoadFoldName = string.Empty;
        /// <summary>
        /// Prefix that is concatenated directly with a file name or remote path, with no separator
        /// added, so it must end in a directory separator. getVersionFile overwrites it with
        /// /config/DownFilePath from config.xml.
        /// </summary>
        public string DownloadFold
        {           
            set
            {
                DownLoadFoldName = value;
            }
        }
        //获取应用程序路径
        private string ApplicationFoldName = string.Empty;
        /// <summary>
        /// Root under which installed files are looked for as root\label\filename when comparing
        /// hashes. getVersionFile overwrites it with /config/AppPath.
        /// </summary>
        public string AppLocatedFold
        {            
            set
            {
                ApplicationFoldName = value;
            }
        }

        /// <summary>
        /// Locates the version file name, supplies sNewVersionNo (the target update number compared
        /// and recorded throughout), and records the outcome in sendUpDateInfo.
        /// </summary>
        GetVersionFile.GetVersionFile getfile = new GetVersionFile.GetVersionFile();
        //关键文件队列
        private ArrayList ImportantFileList = null;        
        /// <summary>
        /// Remote paths of files whose pri is "install". The list is null until the first
        /// CompareAndCreateFileList call, then cleared and refilled by each later call.
        /// </summary>
        public ArrayList KeyFileList
        {
            get
            {
                return ImportantFileList;//被引用的DLL文件
            }
        }
        //非关键文件队列
        private ArrayList UnImportantFileList = null;
        /// <summary>
        /// Remote paths of every listed file whose pri is not "install", with the same life cycle
        /// as KeyFileList.
        /// </summary>
        public ArrayList UnKeyFileList
        {
            get
            {
                return UnImportantFileList;//非动态链接库文件
            }
        }

        
        //远程下载通讯模块
        private RemotingClientClass rmtClient = null;
        //本机作为服务器通讯模块
        private RemotingServerClass rmtServer = null;
        //Socket下载类
        private FSocket SocketDown = null;
               
        /// <summary>
        /// Progress and status form. CallProcess calls it before anything else in Update, and the
        /// download threads call it from their own threads, so it must be assigned before Update
        /// runs.
        /// </summary>
        public frmSmartUpForm myformKK = null;

        //获取xml操作类
        public IPubXml myOperxml = new OperXml();
        //获取升级软件版本文件操作类
        public IPubXml myUnKeyXml = new OperXml();
        //配置文件
        private IPubXml configXml = new OperXml();


        //接收的文件数
        private int numFile = 0;
        //接收的数据包数
        private int NumData = 0;
        //当前下载文件长度
        private int fileLength = 0;
        /// <summary>
        /// Name of the file in transfer. UpdateForm uses it both as the label shown on the form and
        /// as the filename value in the XPath of the offset node it updates.
        /// </summary>
        private string currentFileName = "";
        //开始下载文件个数
        private int accumulateFileNum = 0;
        //当前文件的断点
        private int offset = 0;
        private bool isRemoting = false;
        private bool isRemoted = false;
        /// <summary>
        /// Set by any failed file or exception during a download. While it is set, a finished list
        /// does not advance the update number in config.xml. Only Update clears it.
        /// </summary>
        private bool isDownErr = false;
        //远程下载的线程
        private Thread myDownRemotedThread = null;
        /// <summary>
        /// Path of config.xml, set by getVersionFile. Every configXml export writes here.
        /// </summary>
        private string ConfigPath = "";
        /// <summary>
        /// Delegate bound to stopCurThread so a caller holding only this delegate can abort the
        /// running download.
        /// </summary>
        public StopThread thred = null;
        /// <summary>
        /// Supplies the key-file decryption, the older proxy launch and the library initialisation
        /// used by CallProcess.
        /// </summary>
        private CSPubFuntion PubFunction = new CSPubFuntion();

        /// <summary>
        /// Marks the instance as running and wires the stop delegate. Paths, folders and XML
        /// documents stay empty until Update calls getVersionFile.
        /// </summary>
        public MainOperImplement()
        {
            this.State = true;
            thred = new StopThread(stopCurThread);
        }

        /// <summary>
        /// Aborts only the most recently started download thread. In the remote threads the abort
        /// exception passes through their catch and finally, so bDownState is set and the
        /// application XML is exported. In the local threads the catch returns early, so bDownState
        /// stays false.
        /// </summary>
        public void stopCurThread()
        {
            if (myDownRemotedThread != null)
            {
                myDownRemotedThread.Abort();
            }
        }

        /// <summary>
        /// 动态调用下载组件
        /// </summary>
        /// <returns></returns>
        public bool IsLoadDownDll()
        {
            // Compares the AssemblyProduct attribute of the assembly that defines FSocket with
            // "RemotingSockDown". The empty string passed to GetAssemblyName is not used by that
            // method.
            if (GetAssemblyName("") == "RemotingSockDown")
            {
                return true;
            }
            else
            {
                return false;
            }

        }

        public bool loadDownDll(string dllName)
        {
            // Loads the named assembly with Assembly.LoadFrom, discards the result, and returns
            // false in every case.
            System.Reflection.Assembly downdll = System.Reflection.Assembly.LoadFrom(dllName);

            return false;
        }

        /// <summary>
        /// 【【顶层方法】】 更新知道更新完成
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            try
            {
                // Clearing this flag makes CallProcess attempt the native SSL start again instead
                // of returning early because a start earlier in this process set it.
                isBootNewSafe = false;
                // The proxy must be available before any version or file traffic. If it is not,
                // the user sees a message and Update returns false without touching any files.
                bool bCallPro = CallProcess();
                if (!bCallPro)
                {
                    MessageBox.Show("SSL代理启动失败!");
                    return false;
                }                

                // Clears failures left over from an earlier run; the download threads only ever
                // set this flag.
                isDownErr = false;
                // getVersionFile loads configXml and fills ConfigPath, both version-file paths and
                // both folders. Every step below reads those values, so this must come first.
                if (getVersionFile())
                {
                    
                    // isNewest is true only when both the key and non-key update numbers already
                    // reach the new number; anything else, including unparsable numbers, leads
                    // into the update path.
                    if (isNewest() == false)
                    {
                        string strLocal = getLocalVersion();
                        string strNew = getVersion();
                        // The server object is initialised on port 10001, the same port the
                        // remoting client probes and connects to below.
                        rmtServer = new RemotingServerClass();
                        rmtServer.initialServer(10001);
                        // Returns the first address in /version/iplist/ip that answers a ping and
                        // accepts a remoting connection on 10001, or "" if none does. A non-empty
                        // result selects the remoting download, and "" selects the socket
                        // download.
                        string IpAddr = getUsefulIp();
                        // Parent of the current directory. For example, a current directory of
                        // C:\App\bin gives C:\App, so tempPath becomes C:\App\UpDate\temp, the
                        // folder CopyFile installs from and CompareAndCreateFileList checks for
                        // files already fetched.
                        string parentDir = Directory.GetCurrentDirectory().Remove(Directory.GetCurrentDirectory().LastIndexOf(Path.DirectorySeparatorChar));
                        string tempPath = parentDir + "\\UpDate\\temp";
                        if (IpAddr != "")
                        {
                            // A fresh client replaces the one IslocalIp left connected to the same
                            // address.
                            rmtClient = new RemotingClientClass();
                            rmtClient.ServerIpAddr = IpAddr;
                            rmtClient.ServerPorts = 10001;
                            rmtClient.ConnectServ();
                            // Builds both queues. False means the comparison threw, and errMessage
                            // holds the reason.
                            if (GetKeyAndUnkeyDownFileList())
                            {
                                // When any key file is queued, only the key list is downloaded in
                                // this call, and the main application processes are killed first.
                                // Non-key files are picked up by a later run.
                                if (ImportantFileList.Count > 0)
                                {
                                    if (killAppMain())
                                    {
                                        GC.Collect();
                                        downLocalFileList(true);
                                    }
                                }
                                else
                                {
                                    // With no key files queued, differing key and non-key update
                                    // numbers mean a key update was downloaded but possibly not
                                    // installed. Files still waiting in temp are offered for
                                    // installation before the non-key files are handled.
                                    if (configXml.getXmlNodeText("/config/CurUnKeyUpDateNo") != configXml.getXmlNodeText("/config/CurUpDateNo"))
                                    {
                                        if (Directory.GetFiles(tempPath).Length > 0)
                                        {
                                            // The message box has only an OK button. When temp
                                            // holds files, CopyFile ends this process, so the code
                                            // after it runs only if CopyFile throws.
                                            if (MessageBox.Show("还有部分更新文件没有安装完成，需要继续安装") == DialogResult.OK)
                                            {
                                                if (killAppMain())
                                                {
                                                    GC.Collect();
                                                    CopyFile();
                                                }
                                                else
                                                {
                                                    // The retry path kills the main application again
                                                    // and copies without checking whether the kill
                                                    // worked.
                                                    if (MessageBox.Show("主程序没有退出，请退出客户端重试，若有问题，请单独运行升级程序", "", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                                    {
                                                        killAppMain();
                                                        GC.Collect();
                                                        CopyFile();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Non-key files are downloaded on a background thread, and
                                    // Update returns while that thread runs.
                                    if (UnImportantFileList.Count > 0)
                                    {
                                        downLocalFileList(false);
                                    }
                                    else
                                    {
                                        // Nothing is left to download, so any files waiting in
                                        // temp are installed first. If the process survives, the
                                        // non-key number is then brought up to the new number.
                                        if (UnImportantFileList.Count == 0)
                                        {
                                            if (Directory.GetFiles(tempPath).Length > 0)
                                            {
                                                if (MessageBox.Show("还有部分更新文件没有安装完成，需要继续安装") == DialogResult.OK)
                                                {
                                                    if (killAppMain())
                                                    {
                                                        GC.Collect();
                                                        CopyFile();
                                                    }
                                                    else
                                                    {
                                                        if (MessageBox.Show("主程序没有退出，请退出客户端重试，若有问题，请单独运行升级程序", "", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                                        {
                                                            killAppMain();
                                                            GC.Collect();
                                                            CopyFile();
                                                        }
                                                    }
                                                }
                                            }
                                            // Advances CurUnKeyUpDateNo and AppVersionID together
                                            // and saves config.xml, then reports success and
                                            // records the result through getfile. When the numbers
                                            // already match, none of this happens.
                                            if (configXml.getXmlNodeText("/config/CurUnKeyUpDateNo") != getfile.sNewVersionNo)                                       
                                            {
                                                configXml.updateXmlNode("/config/CurUnKeyUpDateNo", getfile.sNewVersionNo);
                                                configXml.updateXmlNode("/config/AppVersionID", getfile.sNewVersionNo);
                                                configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                                                notifyFormSucceed();
                                                sendUpDateInfo(true);
                                            }
                                        }
                                    }
                                }
                            }
                            else { strErrMessage = "获取下载列表失败"; return false; }

                        }
                        else
                        {
                            //启动远程下载
                            if (!System.IO.Directory.Exists(DownLoadFoldName))
                            {
                                // The socket download writes straight into this folder, so it is
                                // created here; the remoting branch does not create it.
                                System.IO.Directory.CreateDirectory(DownLoadFoldName);
                            }

                            // Uses the same queue selection as the remoting branch, but the files
                            // are then fetched through StaticSocket from sRemoteIpAddr and
                            // iRemotePort.
                            if (GetKeyAndUnkeyDownFileList())
                            {
                                //通讯启动下载
                                if (ImportantFileList.Count > 0)
                                {
                                    if (killAppMain())
                                    {
                                        GC.Collect();
                                        // CallProcess returns early while a main application
                                        // process is running. With those processes killed, this
                                        // second call reaches the real proxy start, and the
                                        // download is skipped if that start fails.
                                        bool bCallPro1 = CallProcess();
                                        if (!bCallPro1) return false;

                                        downRemotedFileList(true);
                                    }
                                }
                                else
                                {
                                    // Same pending-install handling as the remoting branch: temp
                                    // is checked only when the key and non-key update numbers
                                    // differ.
                                    if (configXml.getXmlNodeText("/config/CurUnKeyUpDateNo") != configXml.getXmlNodeText("/config/CurUpDateNo"))
                                    {
                                        if (Directory.GetFiles(tempPath).Length > 0)
                                        {
                                            if (MessageBox.Show("还有部分更新文件没有安装完成，需要继续安装") == DialogResult.OK)
                                            {
                                                if (killAppMain())
                                                {
                                                    GC.Collect();
                                                    CopyFile();
                                                }
                                                else
                                                {
                                                    if (MessageBox.Show("主程序没有退出，请退出客户端重试，若有问题，请单独运行升级程序", "", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                                    {
                                                        killAppMain();
                                                        GC.Collect();
                                                        CopyFile();
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    if (UnImportantFileList.Count > 0)
                                    {
                                        downRemotedFileList(false);
                                    }
                                    else
                                    {
                                        // No non-key files are queued, so leftover temp files are
                                        // offered for installation and the non-key update number
                                        // is then recorded as current.
                                        if (UnImportantFileList.Count == 0)
                                        {
                                            if (Directory.GetFiles(tempPath).Length > 0)
                                            {
                                                if (MessageBox.Show("还有部分更新文件没有安装完成，需要继续安装") == DialogResult.OK)
                                                {
                                                    if (killAppMain())
                                                    {
                                                        GC.Collect();
                                                        CopyFile();
                                                    }
                                                    else
                                                    {
                                                        if (MessageBox.Show("主程序没有退出，请退出客户端重试，若有问题，请单独运行升级程序", "", MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                                                        {
                                                            killAppMain();
                                                            GC.Collect();
                                                            CopyFile();
                                                        }
                                                    }
                                                }
                                            }
                                            // Advances CurUnKeyUpDateNo and AppVersionID only when
                                            // they lag the new number, then saves config.xml,
                                            // notifies the form and records success.
                                            if (configXml.getXmlNodeText("/config/CurUnKeyUpDateNo") != getfile.sNewVersionNo)
                                            {
                                                configXml.updateXmlNode("/config/CurUnKeyUpDateNo", getfile.sNewVersionNo);
                                                configXml.updateXmlNode("/config/AppVersionID", getfile.sNewVersionNo);
                                                configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                                                notifyFormSucceed();
                                                sendUpDateInfo(true);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else//成功
                    {
                        // Already on the newest numbers: success is reported without any file
                        // work.
                        notifyFormSucceed();
                    }
                }
                else//获取版本文件失败
                {
                    // Reached when getVersionFile fails for any reason, including the case where
                    // it already told the user no update is needed. The form is notified and the
                    // native SSL client is shut down.
                    myformKK.NotifyGetVerErr();

                    ABC_SSLAppQuit();
                }
            }
            catch (System.Exception e)
            {

                // Any exception ends Update with a prefixed message shown to the user and a false
                // result.
                strErrMessage = "update函数内部调用方法错误" + e.Message;
                System.Windows.Forms.MessageBox.Show(strErrMessage);
                return false;
            }
            finally
            {
                // Runs on every exit and saves myUnKeyXml, including entries added by
                // CompareAndCreateFileList. A download thread started above may still be running
                // and will export the same document again later.
                myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
            }
            // True means the flow completed or a download thread was started; it does not mean
            // files were downloaded or installed.
            return true;
        }


        private void notifyFormSucceed()
        {
            myformKK.NotifySucceed();
        }

        /// <summary>
        /// 判断是不是最新的版本
        /// </summary>
        /// <returns></returns>
        private bool isNewest()
        {
            // Both installed numbers and the new number are parsed as doubles with the current
            // culture. For example, CurUpDateNo "3.1", CurUnKeyUpDateNo "3.0" and a new number of
            // "3.1" give 3.0 < 3.1, so the result is false and an update runs. Numbers compare as
            // decimals, so "3.10" equals "3.1".
            string sMainUpdateVerNo = configXml.getXmlNodeText("/config/CurUpDateNo");
            string sAppUpdateVerNo = configXml.getXmlNodeText("/config/CurUnKeyUpDateNo");

            try
            {
                double doubleMainUpdate = double.Parse(sMainUpdateVerNo);
                double doubAppUpdate = double.Parse(sAppUpdateVerNo);
                double doubleNew = double.Parse(getfile.sNewVersionNo);


                if (doubleMainUpdate >= doubleNew && doubAppUpdate >= doubleNew)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exp)
            {
                // A missing node or non-numeric text lands here, and false sends Update into the
                // update path.
                return false;
            }
        }


        /// <summary>
        /// 关闭主程序
        /// </summary>
        /// <returns></returns>
        private bool killAppMain()
        {


            // Scans every running process and force-kills those whose trimmed name matches either
            // of the two checked names, using taskkill on name plus ".exe". It returns true
            // without checking whether any kill succeeded or any process matched.
            Process[] thisProc = Process.GetProcesses();


            foreach (Process curProceess in thisProc)
            {
                if (curProceess.ProcessName.Trim() == "ICCFrame" || curProceess.ProcessName.Trim() == "ICCFrame.vshost")
                {
                    // RunCmd blocks until taskkill's output stream closes, so each kill finishes
                    // before the scan moves on.
                    RunCmd("taskkill /im " + curProceess.ProcessName + ".exe /f ");
                }
            }
            return true;
        }



        /// <summary>
        /// Runs the command through a hidden cmd /c and returns its standard output. Standard error
        /// is redirected but never read, so error text is not part of the result.
        /// </summary>
        public static string RunCmd(string command)
        {
            Process process = new Process();
            process.StartInfo.FileName = "cmd.exe";

            process.StartInfo.Arguments = "/c " + command;

            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardInput = true;
            process.StartInfo.RedirectStandardOutput = true;
            process.StartInfo.RedirectStandardError = true;
            process.StartInfo.CreateNoWindow = true;
            process.Start();
            // ReadToEnd returns only once the child process has closed its output, which makes
            // this call wait for the command to finish.
            return process.StandardOutput.ReadToEnd();

        }

        /// <summary>
        /// 启动主程序
        /// </summary>
        private void StartAppMain()
        {
            // Starts the main executable by relative name, so the current directory decides which
            // file runs.
            Process.Start("ICCFrame.exe");
        }

        /// <summary>
        /// 判断是不是未安装
        /// </summary>
        /// <returns></returns>
        private bool isNosetup()
        {
            // Plain string comparison, unlike isNewest. It is true when either stored update
            // number equals the new one while CurUpDateNo differs from AppVersionID. For example,
            // CurUpDateNo "5", new number "5" and AppVersionID "4" give true: the download is
            // recorded but the version ID was not advanced.
            if (((configXml.getXmlNodeText("/config/CurUpDateNo") == getfile.sNewVersionNo)
                && (configXml.getXmlNodeText("/config/CurUpDateNo")
                != configXml.getXmlNodeText("/config/AppVersionID")))
                ||
                (((configXml.getXmlNodeText("/config/CurUnKeyUpDateNo") == getfile.sNewVersionNo)
                && (configXml.getXmlNodeText("/config/CurUpDateNo") !=
                configXml.getXmlNodeText("/config/AppVersionID")))))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 读取基础版本文件
        /// </summary>
        /// <returns></returns>
        private string getVersion()
        {
            // Returns the base version file path, not a version number.
            return BaseVersionFileName;
        }

        /// <summary>
        /// 读取应用程序的版本文件
        /// </summary>
        /// <returns></returns>
        private string getLocalVersion()
        {
            // Returns the application version file path, not a version number.
            return AppVersionFileName;
        }

        /// <summary>
        /// 获取ip地址
        /// </summary>
        /// <returns></returns>
        private string getUsefulIp()
        {

            try
            {
                // Loads the base version file again and tries the addresses in document order,
                // skipping empty entries. Only XmlException is caught here, so socket errors from
                // PingHost reach Update's handler.
                myOperxml.ImportXml(BaseVersionFileName);
                string strIpEnch;
                XmlNodeList myList = myOperxml.GetNodeList("/version/iplist/ip");
                foreach (XmlNode iplist in myList)
                {
                    strIpEnch = iplist.InnerText;

                    if (strIpEnch != "")
                    {
                        // Each candidate is probed with a ping followed by a remoting connection
                        // on port 10001.
                        if (IslocalIp(strIpEnch, 10001))
                        {
                            return strIpEnch;
                        }

                    }
                }
                return "";
            }
            catch (System.Xml.XmlException e)
            {

                strErrMessage = e.Message + "xml类问题:" + myOperxml.errMessage;
                return "";
            }
        }

        /// <summary>
        /// 验证是不是本机ip
        /// </summary>
        /// <param name="IPAddr"></param>
        /// <param name="Port"></param>
        /// <returns></returns>
        private bool IslocalIp(string IPAddr, int Port)
        {
            // Replaces rmtClient on every call. After a successful probe that client stays
            // connected. A failed connect is disconnected, and a failed ping leaves the client
            // unconnected.
            rmtClient = new RemotingClientClass();

            rmtClient.ServerIpAddr = IPAddr;
            rmtClient.ServerPorts = Port;
            if (PingHost(IPAddr))
            {
                if (rmtClient.ConnectServ())
                {
                    return true;
                }
                else
                {

                    rmtClient.DisConnect();
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        private bool setIPConfig()
        {
            return false;
        }

        /// <summary>
        /// 记录需要更新的文件队列
        /// </summary>
        /// <returns></returns>
        private bool GetKeyAndUnkeyDownFileList()
        {
            // Both documents are loaded here, and CompareAndCreateFileList calls ImportXml on the
            // same files again before using them. The base list's length bounds the comparison.
            myOperxml.ImportXml(BaseVersionFileName);
            myUnKeyXml.ImportXml(AppVersionFileName);

            XmlNodeList mainList = myOperxml.GetNodeList("/version/filelist/*");
            XmlNodeList appList = myUnKeyXml.GetNodeList("/version/filelist/*");

            try
            {
                if (!CompareAndCreateFileList(mainList, appList, mainList.Count)) return false;
            }
            catch (System.Exception e) { strErrMessage = e.Message; return false; }

            // Key count used as the progress total; the download threads set it again when they
            // start.
            numFile = ImportantFileList.Count;

            return true;
        }

        #region 通过本地下载
        /// <summary>
        /// 线程启动，开始对指定的队列内容进行获取
        /// </summary>
        /// <param name="isKey"></param>
        private void downLocalFileList(bool isKey)
        {
            // Either thread is stored in the same field, so stopCurThread can only reach the
            // latest one.
            if (isKey)
            {
                myDownRemotedThread = new Thread(new ThreadStart(downlocalKeyFileList));
                myDownRemotedThread.Start();
            }
            else
            {
                myDownRemotedThread = new Thread(new ThreadStart(downlocalUnkeyFileList));
                myDownRemotedThread.Start();
            }

        }

        /// <summary>
        /// 下载RemotingClientClass获取的队列内容
        /// </summary>
        private void downlocalKeyFileList()
        {
            //初始化各个 变量
            numFile = ImportantFileList.Count;
            // Progress state is reset before the loop because it is shared with any earlier
            // download.
            currentFileName = "";
            accumulateFileNum = 0;
            bDownState = false;

            try
            {
                // Each entry is a remote path such as /upd/bin/a.dll, fetched through the remoting
                // client into DownLoadFoldName plus that whole path. The socket path instead uses
                // only the last segment as the local name.
                foreach (object str in ImportantFileList)
                {

                    accumulateFileNum++;//表明开始下载文件个数
                    string download = DownLoadFoldName + (string)str;
                    currentFileName = download;
                    rmtClient.getFileFromServ((string)str, download);

                    // A zero-length result counts as a failure but leaves the file on disk, while
                    // a hash mismatch deletes it. If the file was never created, FileInfo.Length
                    // throws and the catch below ends the whole loop.
                    if (new FileInfo(download).Length == 0)
                    {
                        MessageBox.Show("download error");
                        isDownErr = true;
                    }
                    else if (!IsHashMatched(download, (string)str))
                    {
                        File.Delete(download);
                        isDownErr = true;
                    }
                    else
                    {
                        //添加通知进度条代码
                        this.myformKK.RenewForm(numFile, accumulateFileNum, fileLength, fileLength, download);

                        // Marks the file complete in the application document: offset 0 and the
                        // expected hash copied from the base document.
                        myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + (string)str + "']/offset", "0");
                        string HashStr = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + (string)str + "']/hash");
                        myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + (string)str + "']/hash", HashStr);
                    }
                }
                // Only a run with no failed file advances CurUpDateNo, so a failure makes the next
                // Update rebuild the key queue.
                if (!isDownErr)
                {
                    configXml.updateXmlNode("/config/CurUpDateNo", getfile.sNewVersionNo);
                    configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                }
                // When isNosetup reports a recorded but uninstalled update, the application
                // document is saved first, because CopyFile ends this process whenever temp holds
                // files.
                if (isNosetup())
                {//没有安装更新档时
                    myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                    if (CopyFile())
                    {
                    }
                }
            }
            catch (System.Exception e)
            {
                // On an exception bDownState stays false and the version numbers are not advanced.
                strErrMessage = e.Message;
                isDownErr = true;
                return;
            }
            bDownState = true;
        }

        /// <summary>
        /// 下载本地非关键模块
        /// </summary>
        private void downlocalUnkeyFileList()
        {

            // Non-key counterpart of downlocalKeyFileList. It has no zero-length check, skips
            // failed files and continues, advances CurUnKeyUpDateNo instead of CurUpDateNo, and
            // never calls CopyFile.
            numFile = UnImportantFileList.Count;
            currentFileName = "";
            accumulateFileNum = 0;
            bDownState = false;

            string myAppDir = System.IO.Directory.GetCurrentDirectory();
            try
            {
                foreach (object str in UnImportantFileList)
                {
                    accumulateFileNum++;
                    string download = DownLoadFoldName + (string)str;
                    currentFileName = download;
                    rmtClient.getFileFromServ((string)str, download);

                    // A mismatched or missing file is deleted and the loop moves on, so the rest
                    // of the list is still fetched even though the update number will not advance.
                    if (!IsHashMatched(download, (string)str))
                    {
                        File.Delete(download);
                        isDownErr = true;
                        continue;
                    }

                    myformKK.RenewForm(numFile, accumulateFileNum, fileLength, fileLength, download);


                    myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + (string)str + "']/offset",
                     "0");
                    string HashStr = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + (string)str + "']/hash");
                    myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + (string)str + "']/hash", HashStr);

                }
                if (!isDownErr)
                {
                    configXml.updateXmlNode("/config/CurUnKeyUpDateNo", getfile.sNewVersionNo);
                    configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                }
                if (isNosetup())
                {//没有安装更新档时
                    myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                }
            }
            catch (System.Exception e)
            {
                strErrMessage = e.Message;
                isDownErr = true;
                return;
            }
            bDownState = true;
        }
        #endregion

        /// <summary>
        /// 通过远程下载所有的文件
        /// </summary>
        /// <param name="isKey"></param>
        private void downRemotedFileList(bool isKey)
        {
            if (isKey)
            {
                myDownRemotedThread = new Thread(new ThreadStart(downRemotedKeyFileList));
                myDownRemotedThread.Start();
            }
            else
            {
                myDownRemotedThread = new Thread(new ThreadStart(downRemotedUnkeyFileList));
                myDownRemotedThread.Start();
            }

        }

        /// <summary>
        /// 通过服务器下载
        /// </summary>
        private void downRemotedKeyFileList()
        {
            // Socket download of the key queue. Each file resumes from the offset stored in the
            // application document, and the first failed file stops the whole list.
            bDownState = false;
            string filename = "";
            accumulateFileNum = 0;

            try
            {
                //要下载的值
                numFile = ImportantFileList.Count;
                foreach (string str in ImportantFileList)
                {
                    fileLength = 0;
                    currentFileName = "";

                    // Only the last path segment is kept. For example, "/upd/bin/a.dll" gives
                    // "a.dll", which becomes both the local name under DownLoadFoldName and the
                    // key for offset and hash lookups.
                    filename = str.Substring(str.LastIndexOf('/') + 1);
                    string path = "/version/filelist/*[filename='" + filename + "']/offset";
                    string Off = myUnKeyXml.getXmlNodeText(path);
                    // Resume point stored by an earlier run. "<error>" is the value the code
                    // treats as a missing node. Text that is not an integer makes Convert.ToInt32
                    // throw, which ends the loop in the catch.
                    if (Off != "" && Off != "<error>")
                    {
                        offset = System.Convert.ToInt32(Off);
                    }

                    currentFileName = str;
                    accumulateFileNum++;
                    string download = DownLoadFoldName + filename;

                        // The encoding is set on shared static state before every transfer,
                        // because StaticSocket keeps it across calls.
                        StaticSocket.SocketEnCodeType = Encoding.Default;
                        // A negative return means the transfer stopped early, and
                        // StaticSocket.iOffSet then holds the position reached. UpdateForm is
                        // called back during the transfer to move the progress bar and the
                        // in-memory offset.
                        int RecvLen = StaticSocket.RecvFile(str, download, sRemoteIpAddr,
                            iRemotePort, offset, 60, UpdateForm);
                        // The file arrived but its MD5 does not match. It is deleted and its
                        // offset reset to 0 so the next run starts over. The error is saved, the
                        // SSL client is shut down, the form is told, and the rest of the list is
                        // abandoned.
                        if (RecvLen >= 0 && !IsHashMatched(download, filename))
                        {
                            File.Delete(download);
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                                "0");
                            myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                            isDownErr = true;
                            ABC_SSLAppQuit();

                            myformKK.NotifyErr();
                            return ;
                        }
                        // On a complete, matching file, the offset returns to 0 and the expected
                        // hash is recorded for this entry.
                        if (RecvLen >= 0)
                        {
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                        "0");
                            string HashStr = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + filename + "']/hash");
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/hash", HashStr);
                        }
                        else
                        {
                            // A partial transfer stores the position reached and saves the
                            // document at once, so the next Update resumes this file from that
                            // byte.
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                                StaticSocket.iOffSet.ToString());
                            myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                            isDownErr = true;
                            ABC_SSLAppQuit();
                            
                            myformKK.NotifyErr();
                            return ;
                        }
                   
                }

                if (!isDownErr)
                {
                    configXml.updateXmlNode("/config/CurUpDateNo", getfile.sNewVersionNo);
                    configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                }
                if (isNosetup())
                {//没有安装更新档时
                    myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                    if (CopyFile())
                    {
                    }
                }
            }
            catch (System.Exception e)
            {
                // The current iOffSet is stored under the last filename assigned. If the exception
                // came before the first file, that name is still "".
                strErrMessage = "下载文件异常" + e.Message;
                myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                    StaticSocket.iOffSet.ToString());
                myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                isDownErr = true;
                myformKK.NotifyErr();
            }
            finally
            {
                // Runs after every early return as well. It does not run when CopyFile ends the
                // process, which is why the isNosetup branch exports before calling it.
                bDownState = true;
                myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
            }
        }

        /// <summary>
        /// 通知窗体进程
        /// </summary>
        /// <param name="Curlen"></param>
        /// <param name="iNeedLen"></param>
        private void UpdateForm(int Curlen, int iNeedLen)
        {
            // Callback from RecvFile. Curlen and iNeedLen count from where this transfer started,
            // so offset is added to make them whole-file figures. For example, offset 4096 and
            // Curlen 1000 store "5096" as the resume point.
            this.myformKK.RenewForm(numFile, accumulateFileNum, offset + iNeedLen, offset + Curlen, currentFileName);
            string offsetStr = Convert.ToString(offset + Curlen);

            string path = "/version/filelist/*[filename='" + currentFileName + "']/offset";

            // Only the in-memory document changes here; the value reaches disk when one of the
            // download paths exports the document.
            this.myUnKeyXml.updateXmlNode(path, offsetStr);
        }

        /// <summary>
        /// 指定的下载完成
        /// </summary>
        private void downRemotedUnkeyFileList()
        {
            // Non-key counterpart of downRemotedKeyFileList. It passes 90 instead of 60 to
            // RecvFile, advances CurUnKeyUpDateNo, and never calls CopyFile.
            bDownState = false;

            accumulateFileNum = 0;
            try
            {
                //初始化各个 变量
                //要下载的值
                numFile = UnImportantFileList.Count;
                foreach (string str in UnImportantFileList)
                {
                    fileLength = 0;
                    currentFileName = "";

                    // Same last-segment naming as the key loop, for example "/upd/res/b.png" gives
                    // "b.png".
                    string filename = str.Substring(str.LastIndexOf('/') + 1);
                    string path = "/version/filelist/*[filename='" + filename + "']/offset";
                    string Off = myUnKeyXml.getXmlNodeText(path);
                    // Resume point from the application document. Empty text or "<error>" leaves
                    // offset untouched.
                    if (Off != "" && Off != "<error>")
                    {
                        offset = System.Convert.ToInt32(Off);
                    }

                    currentFileName = str;
                    accumulateFileNum++;
                    string download = DownLoadFoldName + filename;

                        StaticSocket.SocketEnCodeType = Encoding.Default;
                        int RecvLen = StaticSocket.RecvFile(str, download, sRemoteIpAddr, iRemotePort, offset,
                            90, UpdateForm);
                        // A completed file with a wrong MD5 is deleted and reset to offset 0, and
                        // the list is abandoned after saving and notifying.
                        if (RecvLen >= 0 && !IsHashMatched(download, filename))
                        {
                            File.Delete(download);
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                                "0");
                            myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                            isDownErr = true;
                            ABC_SSLAppQuit();
                            myformKK.NotifyErr();
                            return;
                        }
                        if (RecvLen >= 0)
                        {
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                            "0");
                            string HashStr = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + filename + "']/hash");
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/hash", HashStr);
                        }
                        else
                        {
                            // A partial transfer keeps its reached position for the next run, and
                            // that position is saved immediately.
                            myUnKeyXml.updateXmlNode("/version/filelist/*[filename='" + filename + "']/offset",
                                StaticSocket.iOffSet.ToString());
                            myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                            isDownErr = true;
                            ABC_SSLAppQuit();
                            myformKK.NotifyErr();
                            return;
                        }
                    
                }
                if (!isDownErr)
                {
                    configXml.updateXmlNode("/config/CurUnKeyUpDateNo", getfile.sNewVersionNo);
                    configXml.ExportXml(configXml.pubXmlDoc, ConfigPath);
                }
                if (isNosetup())
                {//没有安装更新档时

                    myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
                }
            }
            catch (System.Exception e)
            {
                // Unlike the key loop, an exception here records no message or offset and does not
                // notify the form; the finally block still exports the document.
                isDownErr = true;
                return;
            }
            finally
            {
                // Marks the download finished and saves offsets on every exit path.
                bDownState = true;
                myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);
            }
        }

        /// <summary>
        /// 安装文件
        /// </summary>
        public bool CopyFile()
        {

            #region
            // Builds an ini for the setup program. It starts with "parent#temp|" and then adds
            // "label\filename|" for each file in temp. For example, a parent of C:\App with a.dll
            // labelled bin gives "C:\App#C:\App\UpDate\temp|bin\a.dll|".
            string filename = string.Empty;
            string filepath = string.Empty;
            string iniFilePath = string.Empty;
            string tempPath = string.Empty;
            string newIP = string.Empty;
            string configFilePath = string.Empty;
            try
            {
                configFilePath = Directory.GetCurrentDirectory();
                // Cuts the last directory off the current directory, giving the same parent folder
                // Update and CompareAndCreateFileList use.
                configFilePath = configFilePath.Remove(configFilePath.LastIndexOf(Path.DirectorySeparatorChar));
                tempPath = configFilePath + "\\UpDate\\temp";
                myOperxml.ImportXml(BaseVersionFileName);
                XmlNodeList mainList = myOperxml.GetNodeList("/version/filelist/*");
                string aa = "";
                aa = aa + configFilePath + "#" + tempPath + "|";
                string[] fl = Directory.GetFiles(tempPath);
                string localFileName = "";
                foreach (string s in fl)
                {
                    localFileName = Path.GetFileName(s);
                    filename = localFileName;
                    // The label comes from the base document entry whose filename matches the temp
                    // file's name; the value is used as returned, even when no entry matches.
                    filepath = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + localFileName + "']/label");
                    aa = aa + filepath + "\\" + filename + "|";
                }
                
                // An empty temp folder writes no ini and starts nothing, and true is returned.
                if (fl.Length > 0)
                {
                    File.WriteAllText(configFilePath + "\\UpDate\\SmarSetupTemp.ini", aa);
                    // The ini path is quoted because the parent folder may contain spaces.
                    Process.Start("SmartSetup.exe", "\"" + configFilePath + "\\UpDate\\SmarSetupTemp.ini\"");
                    
                    //关闭SSL客户端
                    ABC_SSLAppQuit();
                    // Kill ends this process at once, so no later code, finally block or form
                    // closing runs. True is therefore returned only when temp was empty.
                    Process.GetCurrentProcess().Kill();


                }

                return true;
            }
            catch (System.Exception e)
            {
                // Any failure, including a missing temp folder, returns false with the reason in
                // errMessage.
                strErrMessage = "安装文件过程出现问题！" + e.Message;
                return false;
            }
            #endregion
        }

        /// <summary>
        /// 获得dll文件相关信息
        /// </summary>
        /// <param name="typeName"></param>
        /// <returns></returns>
        private string GetAssemblyName(string typeName)
        {
            Assembly assembly = Assembly.GetAssembly(typeof(FSocket));

            Version version = assembly.GetName().Version;
            object[] attributes =
                assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);

            AssemblyProductAttribute productAttribute = (AssemblyProductAttribute)attributes[0];

            attributes =
               assembly.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);

            AssemblyCopyrightAttribute AssemblyCopyrightAttribute = (AssemblyCopyrightAttribute)attributes[0];
            string strOutput = version.ToString(3);
            string strOutput2 = AssemblyCopyrightAttribute.Copyright;
            string strOutput1 = productAttribute.Product;

            return strOutput1;
        }

        /// <summary>
        /// 获取文件的md5
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetFileHashVal(string fileName)
        {
            // Returns the file's MD5 as 32 uppercase hex characters without dashes. For example,
            // bytes 0A FF become "0A-FF" and then "0AFF". It returns "" when the file is missing
            // (also setting errMessage) or cannot be read.
            if (File.Exists(fileName))
            {
                try
                {
                    FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                    byte[] retVal = md5.ComputeHash(file);

                    string hash = BitConverter.ToString(retVal);
                    hash = hash.Replace("-", "");
                    file.Close();
                    return hash;
                }
                catch
                {
                    return "";
                }
            }
            else
            {
                strErrMessage = "文件不存在";
                return "";
            }
        }



        /// <summary>
        /// 校验下载文件的md5与基础版本文件中记录的hash是否一致
        /// </summary>
        /// <param name="download"></param>
        /// <param name="remoteName"></param>
        /// <returns></returns>
        private bool IsHashMatched(string download, string remoteName)
        {
            // The remote path is cut to its last segment to find the expected hash. The comparison
            // ignores case, so a lowercase hash in the XML still matches. An empty computed hash
            // never matches, even against an empty expected value.
            string name = remoteName.Substring(remoteName.LastIndexOf('/') + 1);
            string expected = myOperxml.getXmlNodeText("/version/filelist/*[filename='" + name + "']/hash");
            string actual = GetFileHashVal(download);
            return actual != "" && string.Equals(actual, expected, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 比较主程序的xml文件和基础档里的xml文件信息
        /// 比较应用程序版本文件应用程序列表与主程序列表，添加缺少的部分
        /// 并对两个列表进行数量统计，根据对比结果添加相应的文件到传输队列中
        /// </summary>
        /// <param name="mainList"></param>
        /// <param name="appList"></param>
        /// <param name="compareCount"></param>
        /// <returns></returns>
        private bool CompareAndCreateFileList(XmlNodeList mainList, XmlNodeList appList, int compareCount)
        {
            // appList is used only for its count. The entries themselves come from mainList
            // (passed in) and mainFileList (loaded here) under the same index, so both must
            // describe the same base file in the same order.
            myOperxml.ImportXml(BaseVersionFileName);
            myUnKeyXml.ImportXml(AppVersionFileName);

            XmlNodeList mainFileList = myOperxml.GetNodeList("/version/filelist/*");
            XmlNodeList appFileList = myUnKeyXml.GetNodeList("/version/filelist/*");


            int appCount = appList.Count;
            string exeAppPath = string.Empty;
            string appFileHash = string.Empty;
            string updateFileHash = "";
            string parentPath = Directory.GetCurrentDirectory();
            parentPath = parentPath.Remove(parentPath.LastIndexOf(Path.DirectorySeparatorChar));
            // Files already waiting in this folder are not queued again when their offset is 0.
            string tempPath = parentPath + "\\UpDate\\temp";

            int i;
            string file;
            if (ImportantFileList == null || UnImportantFileList == null)
            {
                ImportantFileList = new ArrayList();
                UnImportantFileList = new ArrayList();
            }
            // Both queues are emptied before every build, so they never carry entries from an
            // earlier comparison.
            ImportantFileList.Clear();
            UnImportantFileList.Clear();
            try
            {
                // Each entry yields the installed path AppPath\label\filename and the remote path
                // path/label/filename, with backslashes in the label turned into slashes. For
                // example, path "/upd", label "bin\x" and filename "a.dll" give
                // "/upd/bin/x/a.dll".
                exeAppPath = ApplicationFoldName;
                //比较基本文件列表与应用程序列表差异，长度为基本文件内容
                for (i = 0; i < compareCount; i++)
                {
                    updateFileHash = mainList.Item(i).SelectSingleNode("filename").InnerText;
                    //应用程序文件存放路径，本地目录+路径+档案名称
                    exeAppPath = ApplicationFoldName + "\\" + mainList.Item(i).SelectSingleNode("label").InnerText + "\\" + updateFileHash;
                    // A missing installed file hashes to "", which never equals a non-empty
                    // expected hash, so the file is treated as changed.
                    appFileHash = GetFileHashVal(exeAppPath);
                    //获取xml对应部分的名字标签并进行转换
                    file = mainList.Item(i).SelectSingleNode("label").InnerText;
                    file = file.Replace("\\", "/");
                    /* 远程服务器上文件路径 文件路径+档案名字格式为
                     * / path/label/filename
                     */
                    string str = mainList.Item(i).SelectSingleNode("path").InnerText + "/" + file + "/" +
                        mainList.Item(i).SelectSingleNode("filename").InnerText;

                    //关键文件(install)与非关键文件分别处理
                    if (mainFileList.Item(i).SelectSingleNode("pri").InnerText == "install")
                    {
                        // An entry is considered when its state is "false", or when it is "true"
                        // and the installed file is missing. A "true" entry whose file exists is
                        // skipped entirely: it is not queued and not added to the application
                        // document.
                        if ((mainFileList.Item(i).SelectSingleNode("state").InnerText == "false")
                        || ((mainFileList.Item(i).SelectSingleNode("state").InnerText == "true")
                        && (!File.Exists(exeAppPath))))
                        {
                            // Plain == here, so hash case matters, unlike IsHashMatched. An
                            // installed copy that already matches is not downloaded but still gets
                            // an entry in the application document.
                            if (mainFileList.Item(i).SelectSingleNode("hash").InnerText == appFileHash)
                            {
                                // New entries are written as file plus appCount, which starts at
                                // the number of existing entries. With three entries, the next
                                // goes under file3 and the one after under file4. Each starts with
                                // offset 0 and state false.
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/filename") == "<error>")
                                {
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/offset", "0");
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/filename",
                                        mainList.Item(i).SelectSingleNode("filename").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/label",
                                        mainList.Item(i).SelectSingleNode("label").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/path",
                                        mainList.Item(i).SelectSingleNode("path").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/pri",
                                        mainFileList.Item(i).SelectSingleNode("pri").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/hash",
                                        mainFileList.Item(i).SelectSingleNode("hash").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/state", "false");
                                    appCount++;
                                }

                            }
                            else
                            {
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/filename") == "<error>")
                                {
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/offset", "0");
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/filename",
                                        mainList.Item(i).SelectSingleNode("filename").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/label",
                                        mainList.Item(i).SelectSingleNode("label").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/path",
                                        mainList.Item(i).SelectSingleNode("path").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/pri",
                                        mainFileList.Item(i).SelectSingleNode("pri").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/hash",
                                        mainFileList.Item(i).SelectSingleNode("hash").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/state", "false");
                                    appCount++;
                                }
                                // Offset "0" means no partial download, so the file is queued only
                                // if temp does not already hold it. Any other offset means a
                                // partial transfer, which is always queued so it can resume.
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/offset") == "0")
                                {
                                    if (!File.Exists(tempPath + "\\" + updateFileHash))//判断文件是否已经下载过，如果已经下载过 不再重新下载           
                                    {
                                        ImportantFileList.Add(str);
                                    }
                                }
                                else
                                {
                                    ImportantFileList.Add(str);
                                }

                            }
                        }
                    }
                    else
                    {

                        // Same selection rules for entries whose pri is not "install"; matching
                        // files go to the non-key queue.
                        if ((mainFileList.Item(i).SelectSingleNode("state").InnerText == "false")
                        || ((mainFileList.Item(i).SelectSingleNode("state").InnerText == "true")
                        && (!File.Exists(exeAppPath))))
                        {
                            if (mainFileList.Item(i).SelectSingleNode("hash").InnerText == appFileHash)
                            {
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/filename") == "<error>")
                                {
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/offset", "0");
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/filename",
                                        mainList.Item(i).SelectSingleNode("filename").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/label",
                                        mainList.Item(i).SelectSingleNode("label").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/path",
                                        mainList.Item(i).SelectSingleNode("path").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/pri",
                                        mainFileList.Item(i).SelectSingleNode("pri").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/hash",
                                        mainFileList.Item(i).SelectSingleNode("hash").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/state", "false");
                                    appCount++;
                                }

                            }
                            else
                            {
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/filename") == "<error>")
                                {
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/offset", "0");
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/filename",
                                        mainList.Item(i).SelectSingleNode("filename").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/label",
                                        mainList.Item(i).SelectSingleNode("label").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/path",
                                        mainList.Item(i).SelectSingleNode("path").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/pri",
                                        mainFileList.Item(i).SelectSingleNode("pri").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/hash",
                                        mainFileList.Item(i).SelectSingleNode("hash").InnerText);
                                    myUnKeyXml.updateXmlNode("/version/filelist/file" + appCount.ToString() + "/state", "false");
                                    appCount++;


                                }
                                // Same resume rule as for key files: offset "0" with the file
                                // already in temp means it is not fetched again.
                                if (myUnKeyXml.getXmlNodeText("/version/filelist/*[filename='" + updateFileHash + "']/offset") == "0")
                                {
                                    if (!File.Exists(tempPath + "\\" + updateFileHash))//判断文件是否已经下载过，如果已经下载过 不再重新下载           
                                    {
                                        UnImportantFileList.Add(str);
                                    }
                                }
                                else
                                {
                                    UnImportantFileList.Add(str);
                                }
                            }
                        }
                    }

                }
                // Saves any entries added above even when nothing was queued.
                myUnKeyXml.ExportXml(myUnKeyXml.pubXmlDoc, AppVersionFileName);

            }
            catch (System.Exception e)
            {
                // On any exception both queues are emptied, so callers never act on a half-built
                // list.
                strErrMessage = e.Message;
                ImportantFileList.Clear();
                UnImportantFileList.Clear();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 获得版本文件
        /// </summary>
        /// <returns></returns>
        private bool getVersionFile()
        {
            string file = "";
            string currentPath = Directory.GetCurrentDirectory();
            // The update folder is the parent of the current directory plus "\UpDate\". For
            // example, C:\App\bin gives C:\App\UpDate\.
            string Dir = Directory.GetParent(currentPath) + "\\UpDate\\";
            file = getfile.GetVersionFileFunc(Dir);

            // An empty name from GetVersionFileFunc is taken as "no update". The user is told so,
            // and Update then also runs its version-error handling.
            if (file == "")
            {
                MessageBox.Show("产品是最新的，不需要升级");
                return false;
            }

            if (Directory.Exists(Dir))
            {

                // config.xml sets ConfigPath and overrides the download and application folders,
                // so values assigned through the public setters before Update are replaced.
                configXml.ImportXml(Dir + @"config.xml");
                ConfigPath = Dir + @"config.xml";

                DownLoadFoldName = configXml.getXmlNodeText("/config/DownFilePath");
                ApplicationFoldName = configXml.getXmlNodeText("/config/AppPath");

                FileInfo fileInf = new FileInfo(Dir + file);
                if (fileInf.Exists)
                {
                    BaseVersionFileName = Dir + file;
                }
                else
                {
                    MessageBox.Show("总控版本文件不存在");
                    return false;
                }
                // The application version file has a fixed name in the update folder; if it is
                // missing, Update goes no further.
                FileInfo fileInf1 = new FileInfo(Dir + "Cli_Uversion.xml");
                if (fileInf1.Exists)
                {
                    AppVersionFileName = Dir + "Cli_Uversion.xml";
                }
                else
                {
                    MessageBox.Show("应用程序配置文件不存在");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("配置文件夹不存在");
                return false;
            }
            return true;
        }


        /// <summary>
        /// 保存升级结果
        /// </summary>
        /// <param name="isSuceed"></param>
        /// <returns></returns>
        private bool sendUpDateInfo(bool isSuceed)
        {
            // Records the result through getfile and passes its success straight through.
            if (getfile.SaveVersionNo(isSuceed))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 启动进程
        /// </summary>
        /// <returns></returns>
        private bool CallProcess()
        {
            bool flag = false;
            this.myformKK.NotifyStarttongdao();
            Process[] processlist = Process.GetProcesses();
            foreach (Process theprocess in processlist)
            {
                if (theprocess.ProcessName.Contains("netsafe"))
                {
                    flag = true;
                    break;
                }
            }
            if (flag)
            {
                return true;
            }
            else
            {
                try
                {
                    OperXml loginSetXml = new OperXml();
                    loginSetXml.ImportXml(pubDataPath.EtcPath + "LoginSet.xml");
                    string UseSafe = loginSetXml.getXmlNodeText("/ap/SafeServer/UseSafeDll");
                    string strIniKey = PubFunction.DesDeEncrpt(pubDataPath.EtcPath + "keyEnc");
                    bool iResult;
                    Thread.Sleep(2000);

                    //用来判断是不是需要启动ICCFrame
                    Process[] p = Process.GetProcesses();
                    foreach (Process process in p)
                    {
                        if (process.ProcessName.Trim() == "ICCFrame")
                        {
                            return true;
                        }
                    }
                    if (sRemoteIpAddr.Trim() != "127.0.0.1") return true;
                    // Trailing NUL characters left by decryption are removed before the key is
                    // used.
                    strIniKey = strIniKey.TrimEnd('\0');
                    if (UseSafe == "1")
                    {
                        // A native start earlier in this Update has already succeeded, so it is
                        // not repeated.
                        if (isBootNewSafe)
                        {
                            return true;
                        }
                        uint ii = 0;
                        // Sets the PIN from the decrypted key, then starts the native SSL client;
                        // only the start result decides the outcome.
                        iResult = ABC_SetPin(strIniKey, ref ii);
                        if (iResult = ABC_SSLAppStart())
                        {
                            // Waits one second after a successful start before traffic begins.
                            Thread.Sleep(1000);//启动稍微慢一下
                            isBootNewSafe = true;
                            return true;
                        }
                        else
                        {
                            // Native start failed: the form shows the channel error and false
                            // stops Update.
                            this.myformKK.NotifyErrtongdao();
                        }
                        return false;
                    }
                    // Setting "0" launches the proxy as a command with the key as its argument.
                    if (UseSafe == "0")
                    {
                        //以原方式启动安全SOCKET代理
                        if (!PubFunction.CallProcess("netsafe -start " + strIniKey))
                        {
                            this.myformKK.NotifyErrtongdao();
                            if (!PubFunction.K_InitLib())//初始化动态链接库
                            {
                                return false;
                            }
                            return false;
                        }
                        else
                        {
                            // Waits twenty seconds after a successful launch before returning
                            // true.
                            Thread.Sleep(20000);//启动稍微慢一下
                        }
                    }
                    return true;
                }
                catch (System.Exception e)
                {
                    // Any exception, for example from reading LoginSet.xml, is shown to the user
                    // and treated as a proxy failure.
                    System.Windows.Forms.MessageBox.Show(e.Message);
                    return false;
                }
            }
        }
        /// <summary>
        /// 设置PIN令牌值
        /// </summary>		
        [DllImport("SSLClient.dll")]
        public static extern bool ABC_SetPin(string PinCode, ref uint ii);


        /// <summary>
        /// 启动SSL客户端
        /// </summary>
        /// <returns></returns>		
        [DllImport("SSLClient.dll")]
        public static extern bool ABC_SSLAppStart();

        /// <summary>
        /// 关闭SSL客户端
        /// </summary>
        /// <returns></returns>		
        [DllImport("SSLClient.dll")]
        public static extern bool ABC_SSLAppQuit();

        /// <summary>
        /// Set after a successful native SSL start so later CallProcess calls do not start it
        /// again; Update clears it at the start of each run.
        /// </summary>
        private bool isBootNewSafe = false;

        /// <summary>
        /// Value compared with the byte counts returned by SendTo and ReceiveFrom.
        /// </summary>
        private const int SOCKET_ERROR = -1;
        /// <summary>
        /// ICMP type 8 is an echo request.
        /// </summary>
        const int ICMP_ECHO = 8;

        /// <summary>
        /// 检查目标主机是否可以ping通
        /// </summary>
        /// <param name="host">目标IP地址或域名</param>
        /// <returns>true：可以ping通;false：ping不通</returns>
        public static bool PingHost(string host)
        {
            // Sends one ICMP echo on a raw socket and waits up to one second for any reply. On
            // Windows, creating a raw socket generally needs administrator rights; otherwise the
            // constructor throws, and the exception leaves this method.
            IPHostEntry iphostentry1;
            int ret, ticks_start;

            //创建原始套接字
            Socket icmpsock = new Socket(AddressFamily.InterNetwork, SocketType.Raw, ProtocolType.Icmp);

            //初始化为阻塞方式	
            icmpsock.ReceiveTimeout = 1000;

            //转换远端的IP
            IPAddress[] ipremotehost = null;
            try
            {
                // A name that cannot be resolved returns false; otherwise the first resolved
                // address is the target.
                ipremotehost = Dns.GetHostAddresses(host);
            }
            catch
            {
                return false;
            }

            EndPoint endpntremote = new IPEndPoint(ipremotehost[0], 0);//ok

            // The local endpoint is only a placeholder for ReceiveFrom, which overwrites it with
            // the sender's address.
            iphostentry1 = Dns.GetHostEntry(Dns.GetHostName());
            IPEndPoint iplocalhost = new IPEndPoint(iphostentry1.AddressList[0], 0);
            EndPoint endpntlocal = iplocalhost;

            //申明数据报头长度
            int PacketSize = 0;

            //定义ICMP的包类对象
            IcmpPacket Packet = new IcmpPacket();

            //定义icmp报头数据
            Packet.Type = ICMP_ECHO;//message type
            // Header fields are filled with the checksum still 0, because the checksum must be
            // computed over the header with that field zeroed.
            Packet.SubCode = 0;
            Packet.CheckSum = UInt16.Parse("0");
            Packet.Identifier = UInt16.Parse("45");
            Packet.SequenceNumber = UInt16.Parse("0");

            int PingData = 32;

            Packet.Data = new byte[PingData];
            //初始化Packet.data				
            for (int i = 0; i < PingData; i++)
            {
                // A 32-byte payload of '#' plus the 8-byte header gives a 40-byte packet.
                Packet.Data[i] = (byte)'#';
            }

            PacketSize = PingData + 8;
            byte[] icmp_pkt_buffer = new byte[PacketSize];
            int Index = 0;

            //序列化ICMP包分组结构
            Index = Serialize(Packet, icmp_pkt_buffer, PacketSize, PingData);

            // -1 means the serialized length did not equal PacketSize.
            if (Index == -1)
            {
                return false;
            }

            ushort[] icmp_buffer;
            // The packet is read as 16-bit words, rounding up: 40 bytes give 20 words.
            // BitConverter reads in machine byte order, the same order Serialize writes, so the
            // resulting checksum lands in the correct byte order on the wire.
            double buffsize = Convert.ToDouble(Index);
            double int_buffsize = Math.Ceiling(buffsize / 2);
            int int_bs = Convert.ToInt32(int_buffsize);
            icmp_buffer = new ushort[int_bs];
            int icmp_buffer_index = 0;
            for (int i = 0; i < (int_bs); i++)
            {
                icmp_buffer[i] = BitConverter.ToUInt16(icmp_pkt_buffer, icmp_buffer_index);
                icmp_buffer_index += 2;
            }

            // The header is written a second time with the computed checksum in place.
            UInt16 u_cksum = checksum(icmp_buffer, int_bs);

            Packet.CheckSum = u_cksum;

            //序列化ICMP包分组结构
            byte[] sendbuf = new byte[PacketSize];
            Index = Serialize(Packet, sendbuf, PacketSize, PingData);

            if (Index == -1)
            {
                return false;
            }

            // Start time for the one-second wait on a reply.
            ticks_start = Environment.TickCount;

            // Sends the full 40-byte packet to the resolved address.
            if ((ret = icmpsock.SendTo(sendbuf, PacketSize, SocketFlags.None, endpntremote)) == SOCKET_ERROR)
            {
                return false;
            }

            //接受reply
            byte[] ReceiveBuffer = new byte[256];
            ret = 0;
            bool OutOfTime = false;
            int Read;
            try
            {
                // ReceiveTimeout of 1000 ms makes ReceiveFrom throw when nothing arrives, which
                // returns false through the catch. The first receive with any bytes returns true.
                do
                {
                    ret = icmpsock.ReceiveFrom(ReceiveBuffer, 256, SocketFlags.None, ref endpntlocal);
                    if (ret == SOCKET_ERROR)
                    {
                        return false;
                    }
                    else if (ret > 0)
                    {
                        return true;
                    }
                    else
                    {
                        // Zero-byte receives keep looping until more than 1000 ms have passed
                        // since the send.
                        Read = Environment.TickCount - ticks_start;

                        if (Read > 1000)
                        {
                            OutOfTime = true;
                        }
                    }
                } while (!OutOfTime);
            }
            catch (SocketException)
            {
                return false;
            }
            icmpsock.Close();
            return true;
        }
        /// <summary>
        /// 序列化ICMP结构大小
        /// </summary>
        /// <param name="packet">定义ICMP的包类</param>
        /// <param name="Buffer">定义ICMP包的字节类型缓冲区长度</param>
        /// <param name="PacketSize">定义要发送的数据包的大小</param>
        /// <param name="PingData">定义要下一个ping数据文件大小和能够容纳</param>
        /// <returns>数据包的全部大小，如果出现错误则返回－1</returns>
        public static int Serialize(IcmpPacket packet, byte[] Buffer, int PacketSize, int PingData)
        {
            // Writes type (1 byte), code (1), checksum (2), identifier (2) and sequence (2), then
            // PingData payload bytes. It returns the total, 8 + 32 = 40 in PingHost, or -1 when
            // that total differs from PacketSize. A buffer too small for the data makes Array.Copy
            // throw instead.
            int cbReturn = 0;
            int index = 0;

            byte[] Type = new byte[1] { packet.Type };
            byte[] SubCode = new byte[1] { packet.SubCode };
            // BitConverter writes each 16-bit field in machine byte order.
            byte[] CheckSum = BitConverter.GetBytes((ushort)packet.CheckSum);
            byte[] Identifier = BitConverter.GetBytes((ushort)packet.Identifier);
            byte[] SequenceNumber = BitConverter.GetBytes((ushort)packet.SequenceNumber);

            Array.Copy(Type, 0, Buffer, index, Type.Length);
            index += Type.Length;
            Array.Copy(SubCode, 0, Buffer, index, SubCode.Length);
            index += SubCode.Length;
            Array.Copy(CheckSum, 0, Buffer, index, CheckSum.Length);
            index += CheckSum.Length;
            Array.Copy(Identifier, 0, Buffer, index, Identifier.Length);
            index += Identifier.Length;
            Array.Copy(SequenceNumber, 0, Buffer, index, SequenceNumber.Length);
            index += SequenceNumber.Length;


            Array.Copy(packet.Data, 0, Buffer, index, PingData);
            index += PingData;

            if (index != PacketSize)
            {
                cbReturn = -1;
                return cbReturn;
            }
            cbReturn = index;
            return cbReturn;
        }

        /// <summary>
        /// 计算校验和
        /// </summary>
        /// <param name="buffer">计算校验和的ushort[]类型的缓存</param>
        /// <param name="size">缓存大小</param>
        /// <returns>经过校验的校验和</returns>
        public static UInt16 checksum(UInt16[] buffer, int size)
        {
            // Sums the words into an int, folds the carries back into 16 bits twice, and returns
            // the one's complement. For example, 0x0800 + 0xFFFF = 0x107FF, which folds to 0x0800
            // and complements to 0xF7FF. The int holds the sum of up to 32768 words of 0xFFFF
            // without overflow.
            int cksum = 0;
            int counter = 0;
            while (size > 0)
            {
                UInt16 val = buffer[counter];
                cksum += Convert.ToInt32(buffer[counter]);
                counter += 1;
                size -= 1;
            }
            // Adds the high 16 bits (the carries) back into the low 16 bits.
            cksum = (cksum >> 16) + (cksum & 0xffff);
            // The first fold can itself produce a carry, so it is added in once more.
            cksum += (cksum >> 16);
            return (UInt16)(~cksum);
        }

        private delegate void processThread();
    }
}
