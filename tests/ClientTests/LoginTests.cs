/*
 * These tests check login and logout through the main window's 系统 menu. Each test registers
 * handlers for the login or logout form with Ui.When before clicking the menu item that opens it.
 * The tests then read the logged-on operator from the ClientInfo entry of DataPool and the
 * ribbon's tab texts.
 */
using System.Linq;
using System.Windows.Forms;
using DalmeLia;
using DevComponents.DotNetBar;
using Login;
using MenuClass;
using Xunit;
using ZenbeNor;

namespace ClientTests
{
    /// <summary>The login and logout (047_Login) against the bank-server stand-in's operators.</summary>
    [Collection("client")]
    public class LoginTests
    {
        private readonly ClientFixture client;

        public LoginTests(ClientFixture client)
        {
            this.client = client;
        }

        private static string LoggedOnOperator()
        {
            csDataImport info = DataPool.DataPool.Instance.GetDatabyKey("ClientInfo") as csDataImport;
            // Returns null when ClientInfo is missing or is not a csDataImport, which is the case
            // once logged out.
            return info == null ? null : info.GetFieldByName("OpNo");
        }

        private static string[] Tabs()
        {
            // The tab texts are returned in ribbon order, so comparisons also check the order.
            return FormMainInfo.Instance.RibbonControl.Items.OfType<RibbonTabItem>().Select(t => t.Text).ToArray();
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithTheServersMessageAndTheSessionStays()
        {
            string refused = null;
            Ui.When<FrmLogin>(login =>
            {
                // This handler is registered inside the login handler so that it catches the
                // refusal message raised by LogOn.
                Ui.When<FrmDialog>(d => { refused = d.DlgText; d.Close(); });
                ClientFixture.LogOn(login, ClientFixture.CorpNo, "0001", "000000");
                // The login form is closed after the refusal so that the menu click returns.
                login.Close();
            });
            client.ClickMenu("系统", "登录");
            Assert.Equal("操作员号或密码错误", refused);
            // The refused attempt leaves 0001's session in place.
            Assert.Equal("0001", LoggedOnOperator());
        }

        [Fact]
        public void LogoutClearsTheSessionAndTheNextOperatorGetsOnlyTheirMenus()
        {
            string between = "";
            Ui.When<FrmLogout>(logout =>
            {
                Ui.When<FrmLogin>(login =>
                {
                    // This is captured when the login form appears after logout. With no operator
                    // and only the 系统 tab, it reads "|系统", whether OpNo is null or empty.
                    between = LoggedOnOperator() + "|" + string.Join(",", Tabs());
                    ClientFixture.LogOn(login, ClientFixture.CorpNo, "0002", "222222");
                });
                Ui.Find<Button>(logout, "注销").PerformClick();
            });
            client.ClickMenu("系统", "注销");
            // Polls up to 100 times, 20 ms each (about 2 s), pumping messages, until 0002 is
            // logged on.
            for (int i = 0; i < 100 && LoggedOnOperator() != "0002"; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            try
            {
                Assert.Equal("|系统", between);
                Assert.Equal("0002", LoggedOnOperator());
                // Operator 0002's rights give only two tabs and two accounts.
                Assert.Equal(new[] { "系统", "账户查询" }, Tabs());
                Assert.Equal(2, ((csAccountQuery)DataPool.DataPool.Instance.GetDatabyKey("AcctObj")).iRecordCounts);
            }
            finally
            {
                // The other tests run as 0001: log 0001 on again.
                Ui.When<FrmLogin>(login => ClientFixture.LogOn(login, ClientFixture.CorpNo, "0001", "111111"));
                // The login handler is registered before this click opens the form.
                client.ClickMenu("系统", "登录");
            }
            Assert.Equal("0001", LoggedOnOperator());
        }
    }
}
