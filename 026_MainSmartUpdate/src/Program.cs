/*
 * Starts the upgrade client by collecting the server IP, port, the type to call and a display
 * flag, then running a hideFormContext message loop with them. The values come from the command
 * line or, when none are given, from the login settings file.
 */
using System;
using System.Windows.Forms;
using OperClass;

///客户端智能升级程序，由于被调用的DLL直接调用的话界面会假死，故以进程方式直接调用的
///参数1：服务器IP
///参数2：服务器端口
///参数3：调用的方法中指定的程序集中的程序类
///第四个参数：升级过程中是够显示用户界面
namespace MainSmartUpdate
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        /// <param name="args">传入服务器IP，端口号，程序集，显示标志</param>
        [STAThread]
        static void Main(string[] args)
        {
            // With no arguments, it reads the server IP and file port from LoginSet.xml and fills
            // in the version-file type with display flag "0".
            if (args.Length == 0)
            {
                OperXml operXml = new OperXml();
                operXml.ImportXml(pubField.pubDataPath.EtcPath + "LoginSet.xml");
                string ftpIp = operXml.getXmlNodeText("/ap/Server/IP");
                string ftpPort = operXml.getXmlNodeText("/ap/Server/FilePort");
                args = new string[] { ftpIp, ftpPort, "GetVersionFile.GetVersionFile","0" };
                operXml.Destructor();
                
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool isDelayShow = false;
            // When arguments are passed, there must be at least four, or args[3] throws; flag "0"
            // sets isDelayShow.
            if (args[3] == "0")
            {
                isDelayShow = true;
            }

            
            hideFormContext obj = new hideFormContext( args[2] , args[0], args[1],isDelayShow);
            Application.Run(obj);

        }
    }

}
