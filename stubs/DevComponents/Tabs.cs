// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// tab strips. TabStrip and TabControl show a row of tab headers; each TabItem's AttachedControl (a
// TabControlPanel added to the strip's Controls) is shown while its tab is selected. TabStrip also has a
// close button that closes the selected tab and the form shown in it (TabItemClose can cancel).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A tab header; a component, not a control. AttachedControl is the page it shows.</summary>
    [ToolboxItem(false)]
    public class TabItem : Component
    {
        private string m_Text = "";
        private Control m_AttachedControl;

        public TabItem() { }

        public TabItem(IContainer container)
        {
            if (container != null) container.Add(this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public Icon Icon { get; set; }

        internal TabStrip Owner { get; set; }

        public string Text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; if (Owner != null) Owner.TabsChanged(); }
        }

        public Control AttachedControl
        {
            get { return m_AttachedControl; }
            set { m_AttachedControl = value; if (Owner != null) Owner.TabsChanged(); }
        }
    }

    /// <summary>The tabs of a TabStrip or TabControl.</summary>
    public class TabsCollection : Collection<TabItem>
    {
        private readonly TabStrip m_Owner;

        internal TabsCollection(TabStrip owner) { m_Owner = owner; }

        protected override void InsertItem(int index, TabItem item)
        {
            base.InsertItem(index, item);
            if (item != null) item.Owner = m_Owner;
            m_Owner.TabsChanged();
        }

        protected override void SetItem(int index, TabItem item)
        {
            if (this[index] != null) this[index].Owner = null;
            base.SetItem(index, item);
            if (item != null) item.Owner = m_Owner;
            m_Owner.TabsChanged();
        }

        protected override void RemoveItem(int index)
        {
            if (this[index] != null) this[index].Owner = null;
            base.RemoveItem(index);
            m_Owner.TabsChanged();
        }

        protected override void ClearItems()
        {
            foreach (TabItem t in this) if (t != null) t.Owner = null;
            base.ClearItems();
            m_Owner.TabsChanged();
        }
    }

    public class TabStripActionEventArgs : CancelEventArgs
    {
        /// <summary>The tab being closed.</summary>
        public TabItem TabItem { get; set; }
    }

    /// <summary>The page of a tab: a Panel.</summary>
    public class TabControlPanel : Panel
    {
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public TabItem TabItem { get; set; }
    }

    /// <summary>A row of tab headers over the pages attached to its tabs.</summary>
    public class TabStrip : Control
    {
        private readonly Panel m_Header;
        private readonly FlowLayoutPanel m_HeaderTabs;
        private readonly Button m_CloseButton;
        private readonly TabsCollection m_Tabs;
        private readonly ViewRebuilder m_Rebuilder;
        private TabItem m_SelectedTab;
        private int m_PendingIndex = -1;

        public TabStrip()
        {
            // Designers give tab controls a transparent back colour.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            m_Tabs = new TabsCollection(this);
            m_Rebuilder = new ViewRebuilder(this, RebuildHeader);

            m_Header = new Panel();
            m_Header.Dock = DockStyle.Top;
            m_Header.Height = 28;
            m_HeaderTabs = new FlowLayoutPanel();
            m_HeaderTabs.Dock = DockStyle.Fill;
            m_HeaderTabs.WrapContents = false;
            m_CloseButton = new Button();
            m_CloseButton.Text = "\u00D7";
            m_CloseButton.Width = 26;
            m_CloseButton.Dock = DockStyle.Right;
            m_CloseButton.Visible = ShowsCloseButton;
            m_CloseButton.Click += delegate { CloseSelectedTab(); };
            m_Header.Controls.Add(m_HeaderTabs);
            m_Header.Controls.Add(m_CloseButton);
            Controls.Add(m_Header);
        }

        public TabsCollection Tabs { get { return m_Tabs; } }

        /// <summary>Raised before the selected tab is closed by the close button; set Cancel to keep it.</summary>
        public event EventHandler<TabStripActionEventArgs> TabItemClose;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A layout put off while the designer code had layout suspended is done now.
            PerformLayout();
        }

        internal virtual bool ShowsCloseButton { get { return true; } }

        public TabItem SelectedTab
        {
            get { return m_SelectedTab; }
            set { SelectTab(value); }
        }

        public int SelectedTabIndex
        {
            get { return m_SelectedTab == null ? -1 : m_Tabs.IndexOf(m_SelectedTab); }
            set
            {
                // An index set before the tabs are added (designer code) is applied once they are.
                m_PendingIndex = value >= m_Tabs.Count ? value : -1;
                SelectTab(value >= 0 && value < m_Tabs.Count ? m_Tabs[value] : null);
            }
        }

        public Font SelectedTabFont { get; set; }

        public override void Refresh()
        {
            m_Rebuilder.Flush();
            base.Refresh();
        }

        internal void TabsChanged()
        {
            if (m_SelectedTab != null && !m_Tabs.Contains(m_SelectedTab))
                m_SelectedTab = null;
            if (m_PendingIndex >= 0 && m_PendingIndex < m_Tabs.Count)
            {
                m_SelectedTab = m_Tabs[m_PendingIndex];
                m_PendingIndex = -1;
            }
            if (m_SelectedTab == null && m_Tabs.Count > 0)
                m_SelectedTab = m_Tabs[0];
            ShowSelectedPage();
            m_Rebuilder.Request();
        }

        private void SelectTab(TabItem tab)
        {
            m_SelectedTab = tab;
            ShowSelectedPage();
            m_Rebuilder.Request();
        }

        private void ShowSelectedPage()
        {
            foreach (Control c in Controls)
            {
                if (c == m_Header)
                    continue;
                TabItem owner = FindTab(c);
                if (owner != null)
                    c.Visible = owner == m_SelectedTab;
            }
            if (m_SelectedTab != null && m_SelectedTab.AttachedControl != null)
                m_SelectedTab.AttachedControl.BringToFront();
        }

        private TabItem FindTab(Control page)
        {
            foreach (TabItem t in m_Tabs)
                if (t != null && t.AttachedControl == page)
                    return t;
            return null;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == m_Header)
                return;
            // The header is docked before the pages (it is last in the collection), so pages fill the rest.
            m_Header.SendToBack();
            TabItem owner = FindTab(e.Control);
            if (owner != null)
                e.Control.Visible = owner == m_SelectedTab;
        }

        private void CloseSelectedTab()
        {
            TabItem tab = m_SelectedTab;
            if (tab == null)
                return;
            TabStripActionEventArgs args = new TabStripActionEventArgs();
            args.TabItem = tab;
            EventHandler<TabStripActionEventArgs> h = TabItemClose;
            if (h != null)
                h(this, args);
            if (args.Cancel)
                return;
            Control page = tab.AttachedControl;
            // A form shown in the page is closed first; if it refuses (FormClosing cancelled) the tab stays.
            if (page != null)
            {
                foreach (Control c in page.Controls)
                {
                    Form form = c as Form;
                    if (form == null)
                        continue;
                    form.Close();
                    if (!form.IsDisposed && form.Visible)
                        return;
                    break;
                }
            }
            int index = m_Tabs.IndexOf(tab);
            m_Tabs.Remove(tab);
            if (m_Tabs.Count > 0)
                SelectTab(m_Tabs[Math.Min(index, m_Tabs.Count - 1)]);
            if (page != null && Controls.Contains(page))
            {
                Controls.Remove(page);
                page.Dispose();
            }
        }

        private void RebuildHeader()
        {
            m_Header.SuspendLayout();
            ItemView.ClearControls(m_HeaderTabs.Controls);
            foreach (TabItem tab in m_Tabs)
            {
                if (tab == null)
                    continue;
                CheckBox header = new CheckBox();
                header.Appearance = Appearance.Button;
                header.AutoCheck = false;
                header.AutoSize = true;
                header.Margin = new Padding(1, 1, 1, 0);
                header.Text = tab.Text;
                header.Name = tab.Name;
                header.Checked = tab == m_SelectedTab;
                if (header.Checked)
                    header.Font = SelectedTabFont ?? new Font(header.Font, FontStyle.Bold);
                TabItem clicked = tab;
                header.Click += delegate { SelectTab(clicked); };
                m_HeaderTabs.Controls.Add(header);
            }
            m_CloseButton.Visible = ShowsCloseButton && m_Tabs.Count > 0;
            m_Header.ResumeLayout(true);
        }
    }

    /// <summary>Tabs with pages (TabControlPanel) in the designer; no close button.</summary>
    public class TabControl : TabStrip, ISupportInitialize
    {
        public bool CanReorderTabs { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public eTabStripStyle Style { get; set; }

        internal override bool ShowsCloseButton { get { return false; } }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
