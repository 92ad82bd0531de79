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

        public ClientFixture()
        {
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
        }

        /// <summary>Selects a ribbon tab and clicks the button with that text, as a user does.</summary>
        public void ClickMenu(string tab, string button)
        {
            RibbonControl ribbon = FormMainInfo.Instance.RibbonControl;
            RibbonTabItem tabItem = ribbon.Items.OfType<RibbonTabItem>().Single(t => t.Text == tab);
            Click(Find<CheckBox>(ribbon, tab));
            Click(Find<Button>(tabItem.Panel, button));
        }

        /// <summary>Raises a control's Click as a mouse click does.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T && c.Text == text && c.Visible)
                    return (T)c;
                T inner = Find<T>(c, text);
                if (inner != null)
                    return inner;
            }
            return null;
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
