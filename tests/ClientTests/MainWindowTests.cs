using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using ICCFrame;
using MenuClass;
using Xunit;

namespace ClientTests
{
    /// <summary>
    /// The client's start: the main window that Program.Main runs, its ribbon built from the shipped
    /// menu files, and a click on a menu button.
    /// </summary>
    [Collection("client")]
    public class MainWindowTests
    {
        private readonly ClientFixture client;

        public MainWindowTests(ClientFixture client)
        {
            this.client = client;
        }

        [Fact]
        public void RibbonHasATabForEveryMenuFirstOfMenuXml()
        {
            FormMain main = client.Main;
            Assert.Same(main, FormMainInfo.Instance.MdiForm);
            Assert.True(main.IsMdiContainer);
            Assert.Equal("菜单加载成功！", main.StatusLabel.Text);

            XmlDocument menu = new XmlDocument();
            menu.Load(PublicClass.Globals.MenuPath + "Menu.xml");
            string[] expected = menu.SelectNodes("/menu/menufirst").Cast<XmlElement>().Select(e => e.GetAttribute("text")).ToArray();
            string[] tabs = FormMainInfo.Instance.RibbonControl.Items.OfType<RibbonTabItem>().Select(t => t.Text).ToArray();
            Assert.Equal(expected, tabs);
        }

        [Fact]
        public void ClickOnAButtonWhosePartIsMissingLeavesTheClientRunning()
        {
            // 110301's screen (FundSettle.TransferNext) is not in this code: the click opens nothing.
            int before = client.Main.MdiChildren.Length;
            client.ClickMenu("支付结算", "单笔汇兑");
            Assert.Equal("110301", FormMainInfo.Instance.MenuID);
            Assert.Equal(before, client.Main.MdiChildren.Length);
            Assert.False(client.Main.IsDisposed);
        }

        [Fact]
        public void MenuIdResolvesItsScreenTypeThroughLoadFormClassOrPlugins()
        {
            string file = PublicClass.Globals.MenuPath + "Menu.xml";
            Assert.Null(MenuPubClass.Instance.GetFormType(file, "110301"));
        }
    }
}
