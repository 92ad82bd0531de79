using System;
using System.Windows.Forms;

namespace MainSmartUpdate
{
    /// <summary>
    /// 停止下载线程 (the upgrade form calls it when the user quits during a download).
    /// </summary>
    public delegate void StopThread();

    /// <summary>
    /// 升级程序的运行环境: makes the upgrade form and MainOperImplement, points the downloads at the
    /// server's address and file port, and runs the update. With delayShow the form stays hidden and
    /// the program ends by itself once the update has nothing (more) to download; otherwise the form
    /// is shown and the program ends when the user closes it. An install ends the program from
    /// MainOperImplement.CopyFile, which starts SmartSetup.
    /// </summary>
    public class hideFormContext : ApplicationContext
    {
        private MainOperImplement mainOper = new MainOperImplement();
        private Timer waitTimer = new Timer();

        /// <param name="assemblyName">调用的程序类 (GetVersionFile.GetVersionFile, the one MainOperImplement uses)</param>
        /// <param name="ip">服务器IP</param>
        /// <param name="port">服务器文件端口</param>
        /// <param name="delayShow">不显示升级界面</param>
        public hideFormContext(string assemblyName, string ip, string port, bool delayShow)
        {
            frmSmartUpForm upForm = new frmSmartUpForm(!delayShow, mainOper.thred);
            // The download threads report through upForm.Invoke, which needs the window handle.
            IntPtr handle = upForm.Handle;
            mainOper.myformKK = upForm;
            mainOper.remotedIpAddress = ip;
            mainOper.remotedPorts = Int32.Parse(port);
            if (!delayShow)
            {
                MainForm = upForm;
            }
            mainOper.Update();
            if (delayShow)
            {
                waitTimer.Interval = 500;
                waitTimer.Tick += new EventHandler(waitTimer_Tick);
                waitTimer.Start();
            }
        }

        /// <summary>
        /// 下载结束 (or nothing to download): the hidden upgrade ends.
        /// </summary>
        private void waitTimer_Tick(object sender, EventArgs e)
        {
            bool isDownloading = mainOper.KeyFileList != null
                && mainOper.KeyFileList.Count + mainOper.UnKeyFileList.Count > 0;
            if (!isDownloading || mainOper.IsDownLoad)
            {
                waitTimer.Stop();
                ExitThread();
            }
        }
    }
}
