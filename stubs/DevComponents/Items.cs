// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// the item model of the ribbon, menus and explorer bar. Items are not controls; the control that holds
// them (RibbonControl, RibbonBar, ExplorerBar) builds Windows Forms controls and menus from them.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A control that shows items and rebuilds its view when they change.</summary>
    internal interface IItemHost
    {
        void ItemsChanged();
    }

    /// <summary>
    /// A list of items. Adding an item makes the owner its Parent; any change tells the owner (an item, which
    /// passes it up, or a control, which rebuilds its view).
    /// </summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly BaseItem m_OwnerItem;
        private readonly IItemHost m_OwnerHost;

        internal SubItemsCollection(BaseItem owner) { m_OwnerItem = owner; }
        internal SubItemsCollection(IItemHost owner) { m_OwnerHost = owner; }

        public void AddRange(BaseItem[] items)
        {
            if (items == null) return;
            foreach (BaseItem item in items)
                Items.Add(Attach(item));
            Changed();
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, Attach(item));
            Changed();
        }

        protected override void SetItem(int index, BaseItem item)
        {
            Detach(this[index]);
            base.SetItem(index, Attach(item));
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            Detach(this[index]);
            base.RemoveItem(index);
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (BaseItem item in this)
                Detach(item);
            base.ClearItems();
            Changed();
        }

        private BaseItem Attach(BaseItem item)
        {
            if (item != null)
            {
                item.Parent = m_OwnerItem;
                item.Host = m_OwnerHost;
            }
            return item;
        }

        private void Detach(BaseItem item)
        {
            if (item != null && (item.Parent == m_OwnerItem && item.Host == m_OwnerHost))
            {
                item.Parent = null;
                item.Host = null;
            }
        }

        private void Changed()
        {
            if (m_OwnerItem != null) m_OwnerItem.NotifyChanged();
            if (m_OwnerHost != null) m_OwnerHost.ItemsChanged();
        }
    }

    /// <summary>The base of every item: name, text, sub items and a Click event.</summary>
    public class BaseItem : Component
    {
        private string m_Text = "";
        private bool m_Visible = true;
        private Image m_Image;
        private bool m_BeginGroup;
        private SubItemsCollection m_SubItems;

        public BaseItem()
        {
            m_SubItems = new SubItemsCollection(this);
        }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string Tooltip { get; set; } = "";
        public Cursor Cursor { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }

        /// <summary>The item whose SubItems hold this one (null at the top level).</summary>
        [Browsable(false)]
        public BaseItem Parent { get; internal set; }

        /// <summary>The control whose collection holds this item directly.</summary>
        internal IItemHost Host { get; set; }

        public virtual string Text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; NotifyChanged(); }
        }

        public virtual bool Visible
        {
            get { return m_Visible; }
            set { if (m_Visible != value) { m_Visible = value; NotifyChanged(); } }
        }

        public Image Image
        {
            get { return m_Image; }
            set { m_Image = value; NotifyChanged(); }
        }

        /// <summary>Draws a separator before this item.</summary>
        public bool BeginGroup
        {
            get { return m_BeginGroup; }
            set { m_BeginGroup = value; NotifyChanged(); }
        }

        public SubItemsCollection SubItems
        {
            get { return m_SubItems; }
        }

        public event EventHandler Click;

        /// <summary>Raises Click with this item as the sender.</summary>
        internal virtual void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            EventHandler h = Click;
            if (h != null) h(this, e);
        }

        /// <summary>Brings the view of this item up to date.</summary>
        public virtual void Refresh()
        {
            NotifyChanged();
            IItemHost host = FindHost();
            Control c = host as Control;
            if (c != null) c.Refresh();
        }

        internal IItemHost FindHost()
        {
            BaseItem item = this;
            while (item.Parent != null) item = item.Parent;
            return item.Host;
        }

        /// <summary>Tells the control showing this item that its view is out of date.</summary>
        internal void NotifyChanged()
        {
            IItemHost host = FindHost();
            if (host != null) host.ItemsChanged();
        }
    }

    /// <summary>An item that can show an image.</summary>
    public class ImageItem : BaseItem
    {
    }

    /// <summary>A button; with SubItems it opens them as a drop-down.</summary>
    public class ButtonItem : ImageItem
    {
        private bool m_Checked;

        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public bool HotFontUnderline { get; set; }
        public int SubItemsExpandWidth { get; set; }

        /// <summary>Buttons with the same OptionGroup under one parent work as radio buttons.</summary>
        public string OptionGroup { get; set; } = "";

        public bool Checked
        {
            get { return m_Checked; }
            set { m_Checked = value; NotifyChanged(); }
        }

        internal override void RaiseClick()
        {
            if (!string.IsNullOrEmpty(OptionGroup))
            {
                if (Parent != null)
                {
                    foreach (BaseItem sibling in Parent.SubItems)
                    {
                        ButtonItem b = sibling as ButtonItem;
                        if (b != null && b != this && b.OptionGroup == OptionGroup)
                            b.m_Checked = false;
                    }
                }
                Checked = true;
            }
            base.RaiseClick();
        }
    }

    /// <summary>The application button at the left of the ribbon; its SubItems form the start menu.</summary>
    public class Office2007StartButton : ButtonItem
    {
        public bool CanCustomize { get; set; }
        public bool ShowSubItems { get; set; } = true;
    }

    /// <summary>A tab header of the ribbon; selecting it shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        public RibbonPanel Panel { get; set; }
    }

    /// <summary>A group of items laid out in a row or a column.</summary>
    public class ItemContainer : ImageItem
    {
        private eOrientation m_LayoutOrientation = eOrientation.Horizontal;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public int ItemSpacing { get; set; }
        public Size MinimumSize { get; set; }

        public eOrientation LayoutOrientation
        {
            get { return m_LayoutOrientation; }
            set { m_LayoutOrientation = value; NotifyChanged(); }
        }
    }

    /// <summary>A gallery: shown like an item container.</summary>
    public class GalleryContainer : ItemContainer
    {
        public bool StretchGallery { get; set; }
    }

    /// <summary>A text label item.</summary>
    public class LabelItem : BaseItem
    {
    }

    /// <summary>A progress bar item.</summary>
    public class ProgressBarItem : BaseItem
    {
        private int m_Minimum;
        private int m_Maximum = 100;
        private int m_Value;

        public int Minimum
        {
            get { return m_Minimum; }
            set { m_Minimum = value; if (m_Maximum < value) m_Maximum = value; ClampValue(); NotifyChanged(); }
        }

        public int Maximum
        {
            get { return m_Maximum; }
            set { m_Maximum = value; if (m_Minimum > value) m_Minimum = value; ClampValue(); NotifyChanged(); }
        }

        public int Value
        {
            get { return m_Value; }
            set
            {
                if (value < m_Minimum || value > m_Maximum)
                    throw new ArgumentOutOfRangeException("value");
                m_Value = value;
                NotifyChanged();
            }
        }

        private void ClampValue()
        {
            if (m_Value < m_Minimum) m_Value = m_Minimum;
            if (m_Value > m_Maximum) m_Value = m_Maximum;
        }
    }

    public class ColorPreviewEventArgs : EventArgs
    {
        public ColorPreviewEventArgs(Color color) { Color = color; }
        public Color Color { get; private set; }
    }

    public delegate void ColorPreviewEventHandler(object sender, ColorPreviewEventArgs e);

    /// <summary>A button that opens a colour dialog; the chosen colour becomes SelectedColor.</summary>
    public class ColorPickerDropDown : ButtonItem
    {
        public Color SelectedColor { get; set; } = Color.Empty;
        public bool Expanded { get; private set; }

        public event EventHandler ExpandChange;
        public event EventHandler SelectedColorChanged;
        public event ColorPreviewEventHandler ColorPreview;

        /// <summary>Opens the colour dialog: raises ExpandChange, and SelectedColorChanged when a colour is chosen.</summary>
        internal override void RaiseClick()
        {
            base.RaiseClick();
            SetExpanded(true);
            try
            {
                using (ColorDialog dlg = new ColorDialog())
                {
                    if (SelectedColor != Color.Empty) dlg.Color = SelectedColor;
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        ColorPreviewEventHandler preview = ColorPreview;
                        if (preview != null) preview(this, new ColorPreviewEventArgs(dlg.Color));
                        SelectedColor = dlg.Color;
                        EventHandler changed = SelectedColorChanged;
                        if (changed != null) changed(this, EventArgs.Empty);
                    }
                }
            }
            finally
            {
                SetExpanded(false);
            }
        }

        private void SetExpanded(bool value)
        {
            Expanded = value;
            EventHandler h = ExpandChange;
            if (h != null) h(this, EventArgs.Empty);
        }
    }

    /// <summary>A collapsible group of the ExplorerBar; its SubItems are the group's buttons.</summary>
    public class ExplorerBarGroupItem : BaseItem
    {
        private bool m_Expanded = true;

        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public Color ExpandBackColor { get; set; }
        public Color ExpandBorderColor { get; set; }
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBackColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public Color ExpandHotForeColor { get; set; }
        public bool XPSpecialGroup { get; set; }

        public bool Expanded
        {
            get { return m_Expanded; }
            set { if (m_Expanded != value) { m_Expanded = value; NotifyChanged(); } }
        }
    }
}
