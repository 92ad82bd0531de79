using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ICCFrame;
using MenuClass;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// One main window for the whole run, made and shown as Program.Main does (FormMainInfo and the
    /// menu classes are process-wide singletons, so there is one client per process).
    /// </summary>
    public class ClientFixture : IDisposable
    {
        public FormMain Main { get; private set; }

        public const string CorpNo = "8800000001";

        public ClientFixture()
        {
            // The client opens the login at start: the operator with every right logs on.
            Ui.When<Login.FrmLogin>(f => LogOn(f, CorpNo, "0001", "111111"));
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>Selects a ribbon tab and clicks the button with that text, as a user does.</summary>
        public void ClickMenu(string tab, string button)
        {
            RibbonControl ribbon = FormMainInfo.Instance.RibbonControl;
            RibbonTabItem tabItem = ribbon.Items.OfType<RibbonTabItem>().Single(t => t.Text == tab);
            Ui.Click(Ui.Find<CheckBox>(ribbon, tab));
            Ui.Click(Ui.Find<Button>(tabItem.Panel, button));
        }

        /// <summary>Fills the login dialog and presses 登录.</summary>
        public static void LogOn(Login.FrmLogin login, string corp, string op, string password)
        {
            Ui.Find<TextBox>(login, "企业客户号").Text = corp;
            Ui.Find<TextBox>(login, "操作员号").Text = op;
            Ui.Find<TextBox>(login, "密码").Text = password;
            Ui.Find<Button>(login, "登录").PerformClick();
        }

        public void Dispose()
        {
            Main.Dispose();
        }
    }

    [CollectionDefinition("client")]
    public class ClientCollection : ICollectionFixture<ClientFixture>
    {
    }
}
