/*
 * Starts the WinForms application on its main form and sends unhandled exceptions, from both the
 * UI thread and the app domain, to that form's ProcessUnhandledException.
 */
using System;
using System.Windows.Forms;

namespace ICCFrame
{
  static class Program
  {
    static FormMain frmMain;
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main()
    {
      AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Setting this handler makes UI-thread exceptions reach Application_ThreadException instead
      // of the default error dialog.
      Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

      frmMain = new FormMain();
      frmMain.Visible = false;

      Application.Run(frmMain);
    }

    private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      // ThreadAbortException is ignored rather than reported.
      if (e.ExceptionObject is System.Threading.ThreadAbortException)
        return;
      // Exceptions raised before frmMain is assigned are dropped.
      if (frmMain != null)
        frmMain.ProcessUnhandledException((Exception)e.ExceptionObject);
    }

    private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
    {
      if (frmMain != null)
        frmMain.ProcessUnhandledException(e.Exception);
    }
  }
}
