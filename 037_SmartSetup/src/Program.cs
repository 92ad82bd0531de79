using System;
using System.Windows.Forms;

namespace SmartSetup
{
    static class Program
    {
        /// <summary>
        /// 安装程序入口: the upgrade program (MainSmartUpdate) starts it with the path of the parameter
        /// file it wrote (UpDate\SmarSetupTemp.ini); FrmSetup installs and then shows FrmConfirm.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmSetup(args[0]));
        }
    }
}
