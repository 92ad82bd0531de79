// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// the explorer bar, a vertical list of groups (ExplorerBarGroupItem). A group's title toggles it open
// and closed; its ButtonItems are shown as links that raise the item's Click.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// DotNetBar's explorer bar paints its groups itself. This stub instead builds a Button for
    /// each group title and a panel of LinkLabels for each expanded group. BackStyle, GroupImages,
    /// Images, StockStyle and ThemeAware are stored here but never used to draw anything, whereas
    /// the library control uses them for its look.
    /// </summary>
    public class ExplorerBar : Control, IItemHost, ISupportInitialize
    {
        private readonly FlowLayoutPanel m_Flow;
        private readonly SubItemsCollection m_Groups;
        private readonly ViewRebuilder m_Rebuilder;

        public ExplorerBar()
        {
            m_Groups = new SubItemsCollection(this);
            m_Rebuilder = new ViewRebuilder(this, RebuildGroups);
            m_Flow = new FlowLayoutPanel();
            m_Flow.Dock = DockStyle.Fill;
            m_Flow.FlowDirection = FlowDirection.TopDown;
            m_Flow.WrapContents = false;
            m_Flow.AutoScroll = true;
            m_Flow.BackColor = Color.Transparent;
            Controls.Add(m_Flow);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>The groups (ExplorerBarGroupItem) shown from top to bottom.</summary>
        public SubItemsCollection Groups { get { return m_Groups; } }

        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        public bool ThemeAware { get; set; }

        public void BeginInit() { }

        public void EndInit() { m_Rebuilder.Request(); }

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

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            foreach (Control c in m_Flow.Controls)
                c.Width = GroupWidth;
        }

        private int GroupWidth
        {
            get { return Math.Max(40, m_Flow.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4); }
        }

        private void RebuildGroups()
        {
            m_Flow.SuspendLayout();
            ItemView.ClearControls(m_Flow.Controls);
            foreach (BaseItem item in m_Groups)
            {
                if (item == null || !item.Visible)
                    continue;
                ExplorerBarGroupItem group = item as ExplorerBarGroupItem;

                Button title = new Button();
                title.Text = item.Text;
                title.Name = item.Name;
                title.TextAlign = ContentAlignment.MiddleLeft;
                title.Image = item.Image;
                title.ImageAlign = ContentAlignment.MiddleLeft;
                title.TextImageRelation = TextImageRelation.ImageBeforeText;
                title.Font = new Font(Font, FontStyle.Bold);
                title.Width = GroupWidth;
                title.Height = Math.Max(26, item.Image != null ? item.Image.Height + 6 : 0);
                title.Margin = new Padding(2, 4, 2, 0);
                if (group != null)
                {
                    ExplorerBarGroupItem toggled = group;
                    title.Click += delegate { toggled.Expanded = !toggled.Expanded; };
                }
                m_Flow.Controls.Add(title);

                if (group != null && !group.Expanded)
                    continue;
                FlowLayoutPanel body = new FlowLayoutPanel();
                body.FlowDirection = FlowDirection.TopDown;
                body.WrapContents = false;
                body.AutoSize = true;
                body.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                body.Width = GroupWidth;
                body.MinimumSize = new Size(GroupWidth, 0);
                body.Margin = new Padding(2, 0, 2, 2);
                body.Padding = new Padding(8, 2, 2, 2);
                foreach (BaseItem sub in item.SubItems)
                {
                    if (sub == null || !sub.Visible)
                        continue;
                    LinkLabel link = new LinkLabel();
                    link.AutoSize = true;
                    link.Text = sub.Text;
                    link.Name = sub.Name;
                    link.Image = sub.Image;
                    link.LinkBehavior = LinkBehavior.HoverUnderline;
                    link.Margin = new Padding(2, 3, 2, 3);
                    BaseItem clicked = sub;
                    link.LinkClicked += delegate { clicked.RaiseClick(); };
                    body.Controls.Add(link);
                }
                m_Flow.Controls.Add(body);
            }
            m_Flow.ResumeLayout(true);
        }
    }
}
