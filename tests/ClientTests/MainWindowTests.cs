/*
 * These tests check the client's start-up and menu wiring. They cover the ribbon built from
 * Menu.xml under Globals.MenuPath, the menu builder run on a copy of that file with comments
 * added, a menu button opening its screen as an MDI child, and MenuPubClass resolving menu ids to
 * form types. The expected tabs are read from the menu file at run time, so the check follows the
 * file's content.
 */
using System;
using System.IO;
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
            // The main form is the registered MDI host, so screens opened from the menu become its
            // children.
            Assert.Same(main, FormMainInfo.Instance.MdiForm);
            Assert.True(main.IsMdiContainer);

            XmlDocument menu = new XmlDocument();
            menu.Load(PublicClass.Globals.MenuPath + "Menu.xml");
            // The expected list is the text attribute of each top-level menufirst, in file order,
            // and it is compared in order with the tabs.
            string[] expected = menu.SelectNodes("/menu/menufirst").Cast<XmlElement>().Select(e => e.GetAttribute("text")).ToArray();
            string[] tabs = FormMainInfo.Instance.RibbonControl.Items.OfType<RibbonTabItem>().Select(t => t.Text).ToArray();
            Assert.Equal(expected, tabs);
        }

        /// <summary>A comment in a menu file, at any level, is passed over: the ribbon is built as without it.</summary>
        [Fact]
        public void CommentsInAMenuFileAreSkipped()
        {
            // Guid format "N" gives 32 hex digits with no hyphens, so each run gets a fresh
            // folder. The trailing separator lets dir + "Menu.xml" form the file path.
            string dir = Path.Combine(Path.GetTempPath(), "icc-menu-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            // An XML comment is inserted before the start of every menufirst, menusecond and
            // menubutton element, so comments appear at every level.
            File.WriteAllText(dir + "Menu.xml", File.ReadAllText(PublicClass.Globals.MenuPath + "Menu.xml")
                .Replace("<menufirst", "<!-- 一级 --><menufirst").Replace("<menusecond", "<!-- 二级 --><menusecond")
                .Replace("<menubutton", "<!-- 按钮 --><menubutton"));
            try
            {
                using (Form host = new Form())
                {
                    XmlMenuCreateClass menu = new XmlMenuCreateClass();
                    menu.RibbonControl = RibbonFactoryClass.Instance.CreateRibbonControl("ribbonComments", "", 150,
                        eOffice2007ColorScheme.Blue, eDotNetBarStyle.Office2007, false, false);
                    host.Controls.Add(menu.RibbonControl);
                    menu.MenuFilePath = dir;
                    menu.DefaultMenuFileName = "Menu.xml";
                    // The rights string "120602|" limits the built menu to that one entry, so
                    // exactly one tab with one button is expected.
                    Assert.Equal("菜单加载成功！", menu.CreateMenu("120602|"));
                    RibbonTabItem tab = menu.RibbonControl.Items.OfType<RibbonTabItem>().Single();
                    Assert.Equal("账户查询", tab.Text);
                    Assert.Equal(new[] { "账户明细" }, tab.Panel.Controls.OfType<RibbonBar>().SelectMany(b => b.Items.OfType<ButtonItem>()).Select(b => b.Text));
                }
            }
            finally
            {
                // This is a recursive delete, run even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ClickOnAMenuButtonOpensItsScreenInsideTheMainWindow()
        {
            client.ClickMenu("账户查询", "账户明细");
            // The clicked button's id becomes the current MenuID, and the same id is stored in the
            // opened screen's Tag.
            Assert.Equal("120602", FormMainInfo.Instance.MenuID);
            Form screen = client.Main.MdiChildren.Single(f => f is OtherQuery.FrmQryAcctDetail);
            Assert.Equal("120602", screen.Tag);
            screen.Close();
        }

        [Fact]
        public void MenuIdResolvesThroughLoadFormClassThenPluginsXml()
        {
            string file = PublicClass.Globals.MenuPath + "Menu.xml";
            Assert.Equal(typeof(OtherQuery.FrmQryAcctDetail), MenuPubClass.Instance.GetFormType(file, "120602"));
            Assert.Equal(typeof(OtherQuery.FrmCreditDetail), MenuPubClass.Instance.GetFormType(file, "P030001"));
            // An unknown id gives null rather than an exception.
            Assert.Null(MenuPubClass.Instance.GetFormType(file, "999999"));
        }
    }
}
