using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MenuClass;
using PublicClass;

namespace ICCFrame
{
  /// <summary>
  /// 主窗体: the MDI main window of the client. It holds the ribbon and the status label, fills
  /// FormMainInfo and builds the menus when it loads, and is the place every unhandled error is
  /// reported.
  /// </summary>
  public class FormMain : Form, IFormShowNotifier
  {
    private RibbonControl ribbon;
    private Label lblStatus;

    public FormMain()
    {
      IsMdiContainer = true;
      Size = new Size(1024, 720);
      StartPosition = FormStartPosition.CenterScreen;
      ribbon = RibbonFactoryClass.Instance.CreateRibbonControl("ribbonMain", "", 150,
          eOffice2007ColorScheme.Blue, eDotNetBarStyle.Office2007, false, false);
      lblStatus = new Label();
      lblStatus.Dock = DockStyle.Bottom;
      lblStatus.Height = 20;
      // The ribbon must sit in Controls before CreateMenu runs (its style code reads ribbon.Parent).
      Controls.Add(lblStatus);
      Controls.Add(ribbon);
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // The start work runs here, not in the constructor, so an error in it reaches
      // ProcessUnhandledException and the window stays up.
      new LoadDefaultDll.LoadDefaultDll().LoadDll();
      FormMainInfo info = FormMainInfo.Instance;
      info.MdiForm = this;
      info.RibbonControl = ribbon;
      info.linkLabelObj = lblStatus;
      info.MenuFilePath = Globals.MenuPath;
      info.DefaultMenuFileName = "Menu.xml";
      info.MenuStyleFileName = Globals.EtcPath + "MenuStyle.xml";
      XmlMenuAbsClass menu = XMLMenuClass.Instance.GetMenuClass();
      if (menu == null)
        throw new InvalidOperationException("菜单风格文件无效: " + info.MenuStyleFileName);
      lblStatus.Text = menu.CreateSystemMenu("");
      // 帮助: screens show their help (etc/Help.xml) through DataPool "help"; its two labels sit in
      // the ribbon's quick toolbar, two containers deep as XmlHelpClass redraws them.
      HelpClass.XmlHelpClass help = HelpClass.XmlHelpClass.Instance;
      help.FormHelp = new LabelItem();
      help.CtrlHelp = new LabelItem();
      ItemContainer helpRow = new ItemContainer();
      helpRow.SubItems.Add(help.FormHelp);
      helpRow.SubItems.Add(help.CtrlHelp);
      ItemContainer helpBox = new ItemContainer();
      helpBox.SubItems.Add(helpRow);
      ribbon.QuickToolbarItems.Add(helpBox);
      DataPool.DataPool.Instance.SetDatabyKey("help", help);
      // The menus show what the operator's rights allow: nothing until the login (OnShown).
      lblStatus.Text = menu.CreateMenu("");
    }

    protected override void OnShown(EventArgs e)
    {
      base.OnShown(e);
      // 登录: the operator logs on before any screen opens; the login rebuilds the menus with the
      // operator's rights.
      Login.LoginSession.LoggedOn += delegate { new OtherQuery.CsQryNoticeInfo().StartInfoSevice(); };   // 银行公告: notices pop up after every login
      Login.FrmLogin.ShowLogin();
    }

    /// <summary>
    /// 处理未捕获的异常: logs it and tells the user; the client keeps running. Called from any thread.
    /// </summary>
    public void ProcessUnhandledException(Exception ex)
    {
      while (ex is TargetInvocationException && ex.InnerException != null)
        ex = ex.InnerException;
      try
      {
        Logger.LogError("未处理的异常", ex.ToString());
      }
      catch (Exception)
      {
      }
      if (IsHandleCreated && InvokeRequired)
      {
        BeginInvoke(new Action<Exception>(ShowError), ex);
      }
      else
      {
        ShowError(ex);
      }
    }

    private void ShowError(Exception ex)
    {
      lblStatus.Text = ex.Message;
      MessageBox.Show(IsDisposed ? null : this, ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }

    public void BeforeShowForm(Form frm, string showMode)
    {
    }

    public bool OnShowNotify(Form frm, string showMode)
    {
      return true;
    }

    /// <summary>
    /// 菜单点击: the menu id of the clicked button goes to FormMainInfo.MenuID (FormShow puts it in
    /// the form's Tag); a button whose Tag holds no menu id (the menu-style button) opens nothing.
    /// </summary>
    public void OnMenuItemClicked(object sender, MenuClickEventArgs e)
    {
      BaseItem item = sender as BaseItem;
      string tag = item == null ? null : item.Tag as string;
      if (tag == null)
      {
        e.Handled = true;
        return;
      }
      string[] parts = tag.Split(',');
      if (parts.Length > 1)
        FormMainInfo.Instance.MenuID = parts[1];
    }
  }
}
