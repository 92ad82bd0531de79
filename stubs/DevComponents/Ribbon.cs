// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// the ribbon. RibbonControl shows a row of tab headers (its RibbonTabItem items, with the quick toolbar
// items at the left and other items at the right); selecting a tab shows that tab's RibbonPanel.
// A RibbonPanel holds RibbonBars, and a RibbonBar shows its items as buttons with its Text as a caption.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonControl : Control, IItemHost
    {
        private readonly Panel m_Header;
        private readonly FlowLayoutPanel m_HeaderLeft;
        private readonly FlowLayoutPanel m_HeaderRight;
        private readonly SubItemsCollection m_Items;
        private readonly SubItemsCollection m_QuickToolbarItems;
        private readonly ViewRebuilder m_Rebuilder;
        private RibbonTabItem m_SelectedTab;
        private eOffice2007ColorScheme m_ColorTable = eOffice2007ColorScheme.Blue;

        public RibbonControl()
        {
            m_Items = new SubItemsCollection(this);
            m_QuickToolbarItems = new SubItemsCollection(this);
            m_Rebuilder = new ViewRebuilder(this, RebuildHeader);

            m_Header = new Panel();
            m_Header.Dock = DockStyle.Top;
            m_Header.Height = 28;
            m_HeaderRight = new FlowLayoutPanel();
            m_HeaderRight.Dock = DockStyle.Right;
            m_HeaderRight.AutoSize = true;
            m_HeaderRight.WrapContents = false;
            m_HeaderLeft = new FlowLayoutPanel();
            m_HeaderLeft.Dock = DockStyle.Fill;
            m_HeaderLeft.WrapContents = false;
            m_Header.Controls.Add(m_HeaderLeft);
            m_Header.Controls.Add(m_HeaderRight);
            Controls.Add(m_Header);
        }

        /// <summary>The tab headers (RibbonTabItem) and other items shown in the tab row.</summary>
        public SubItemsCollection Items { get { return m_Items; } }

        /// <summary>Items shown at the left of the tab row (the start button).</summary>
        public SubItemsCollection QuickToolbarItems { get { return m_QuickToolbarItems; } }

        public bool CaptionVisible { get; set; }
        public Font KeyTipsFont { get; set; }
        public bool MdiSystemItemVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }
        public bool TabGroupsVisible { get; set; }

        public eOffice2007ColorScheme Office2007ColorTable
        {
            get { return m_ColorTable; }
            set { m_ColorTable = value; GlobalManager.CurrentColorTable.InitialColorScheme = value; }
        }

        /// <summary>Selects the first visible tab of Items.</summary>
        public void SelectFirstVisibleRibbonTab()
        {
            foreach (BaseItem item in m_Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null && tab.Visible)
                {
                    SelectTab(tab);
                    return;
                }
            }
        }

        private void SelectTab(RibbonTabItem tab)
        {
            m_SelectedTab = tab;
            foreach (BaseItem item in m_Items)
            {
                RibbonTabItem t = item as RibbonTabItem;
                if (t != null && t.Panel != null)
                    t.Panel.Visible = t == tab;
            }
            if (tab != null && tab.Panel != null)
                tab.Panel.BringToFront();
            m_Rebuilder.Request();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A layout put off while the designer code had layout suspended is done now.
            PerformLayout();
        }

        void IItemHost.ItemsChanged()
        {
            m_Rebuilder.Request();
        }

        public override void Refresh()
        {
            m_Rebuilder.Flush();
            base.Refresh();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == m_Header)
                return;
            // The tab row is docked before the panels (it is last in the collection), so panels fill the rest.
            m_Header.SendToBack();
            RibbonPanel panel = e.Control as RibbonPanel;
            if (panel != null)
                panel.Visible = m_SelectedTab != null && m_SelectedTab.Panel == panel;
        }

        private void RebuildHeader()
        {
            // A selected tab that has been removed is dropped; with no selection the first tab is taken.
            if (m_SelectedTab != null && !m_Items.Contains(m_SelectedTab))
                m_SelectedTab = null;
            if (m_SelectedTab == null)
            {
                foreach (BaseItem item in m_Items)
                {
                    RibbonTabItem tab = item as RibbonTabItem;
                    if (tab != null && tab.Visible)
                    {
                        m_SelectedTab = tab;
                        break;
                    }
                }
                if (m_SelectedTab != null)
                {
                    SelectTab(m_SelectedTab);
                    return;
                }
            }

            m_Header.SuspendLayout();
            ItemView.ClearControls(m_HeaderLeft.Controls);
            ItemView.ClearControls(m_HeaderRight.Controls);
            ItemView.AddControls(m_HeaderLeft.Controls, m_QuickToolbarItems);
            foreach (BaseItem item in m_Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null)
                {
                    if (!tab.Visible)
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
                        header.Font = new Font(header.Font, FontStyle.Bold);
                    RibbonTabItem clicked = tab;
                    header.Click += delegate { SelectTab(clicked); clicked.RaiseClick(); };
                    m_HeaderLeft.Controls.Add(header);
                    continue;
                }
                ButtonItem button = item as ButtonItem;
                Control c = ItemView.CreateControl(item);
                if (c == null)
                    continue;
                if (button != null && button.ItemAlignment == eItemAlignment.Far)
                    m_HeaderRight.Controls.Add(c);
                else
                    m_HeaderLeft.Controls.Add(c);
            }
            m_Header.ResumeLayout(true);
        }
    }

    /// <summary>The page of one ribbon tab; it holds RibbonBar controls.</summary>
    public class RibbonPanel : Panel
    {
    }

    /// <summary>A group of ribbon items shown as buttons, with the bar's Text as a caption under them.</summary>
    public class RibbonBar : Control, IItemHost
    {
        private readonly FlowLayoutPanel m_Flow;
        private readonly Label m_Caption;
        private readonly SubItemsCollection m_Items;
        private readonly ViewRebuilder m_Rebuilder;
        private eOrientation m_LayoutOrientation = eOrientation.Horizontal;

        public RibbonBar()
        {
            m_Items = new SubItemsCollection(this);
            m_Rebuilder = new ViewRebuilder(this, RebuildItems);
            Padding = new Padding(2);

            m_Flow = new FlowLayoutPanel();
            m_Flow.Dock = DockStyle.Fill;
            m_Flow.WrapContents = false;
            m_Caption = new Label();
            m_Caption.Dock = DockStyle.Bottom;
            m_Caption.TextAlign = ContentAlignment.MiddleCenter;
            m_Caption.Height = Font.Height + 4;
            m_Caption.ForeColor = SystemColors.GrayText;
            Controls.Add(m_Flow);
            Controls.Add(m_Caption);
            SetStyle(ControlStyles.ResizeRedraw, true);
            RebuildItems();
        }

        public SubItemsCollection Items { get { return m_Items; } }
        public bool AutoOverflowEnabled { get; set; }
        public bool DialogLauncherVisible { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return m_LayoutOrientation; }
            set { m_LayoutOrientation = value; m_Rebuilder.Request(); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // A layout put off while the designer code had layout suspended is done now.
            PerformLayout();
        }

        void IItemHost.ItemsChanged()
        {
            m_Rebuilder.Request();
        }

        public override void Refresh()
        {
            m_Rebuilder.Flush();
            base.Refresh();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            m_Caption.Text = Text;
            m_Rebuilder.Request();
            base.OnTextChanged(e);
        }

        private void RebuildItems()
        {
            m_Flow.SuspendLayout();
            ItemView.ClearControls(m_Flow.Controls);
            m_Flow.FlowDirection = m_LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            ItemView.AddControls(m_Flow.Controls, m_Items);
            m_Flow.ResumeLayout(true);

            // The bar is as wide as its items (or its caption), like a bar with AutoSize on its width.
            int width = m_Flow.Padding.Horizontal;
            int height = 0;
            foreach (Control c in m_Flow.Controls)
            {
                Size s = c.GetPreferredSize(Size.Empty);
                if (m_LayoutOrientation == eOrientation.Vertical)
                    width = Math.Max(width, s.Width + c.Margin.Horizontal + m_Flow.Padding.Horizontal);
                else
                    width += s.Width + c.Margin.Horizontal;
                height = Math.Max(height, s.Height);
            }
            int caption = TextRenderer.MeasureText(Text ?? "", Font).Width + 8;
            Width = Math.Max(Math.Max(width, caption), 40) + Padding.Horizontal + 1;
            if (Dock != DockStyle.Left && Dock != DockStyle.Right && Dock != DockStyle.Fill)
                Height = Math.Max(Height, height + m_Caption.Height + Padding.Vertical + 8);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawLine(pen, Width - 1, 2, Width - 1, Height - 3);
        }
    }
}
