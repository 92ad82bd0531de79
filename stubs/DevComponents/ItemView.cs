// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// turns items into plain Windows Forms controls (buttons, labels, rows) and drop-down menus.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// DotNetBar paints its items itself. This stub shows them with ordinary Windows Forms controls
    /// and a ContextMenuStrip instead, so item properties such as Tooltip and HotTrackingStyle have
    /// no visible effect here.
    /// </summary>
    internal static class ItemView
    {
        /// <summary>Builds the control that shows one item in a bar or row; null for a hidden item.</summary>
        internal static Control CreateControl(BaseItem item)
        {
            if (item == null || !item.Visible)
                return null;

            ItemContainer container = item as ItemContainer;
            if (container != null)
            {
                FlowLayoutPanel flow = new FlowLayoutPanel();
                flow.AutoSize = true;
                flow.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                flow.WrapContents = false;
                flow.Margin = new Padding(0);
                flow.Padding = new Padding(0);
                flow.FlowDirection = container.LayoutOrientation == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                AddControls(flow.Controls, container.SubItems);
                return flow;
            }

            if (item is LabelItem)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Text = item.Text;
                label.TextAlign = ContentAlignment.MiddleLeft;
                label.Margin = new Padding(3, 6, 3, 3);
                return label;
            }

            ProgressBarItem progress = item as ProgressBarItem;
            if (progress != null)
            {
                ProgressBar bar = new ProgressBar();
                bar.Minimum = progress.Minimum;
                bar.Maximum = progress.Maximum;
                bar.Value = progress.Value;
                bar.Size = new Size(120, 16);
                return bar;
            }

            Button button = new Button();
            button.AutoSize = true;
            button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button.UseVisualStyleBackColor = true;
            button.Margin = new Padding(1);
            button.Text = item.Text;
            button.Name = item.Name;
            if (item.Cursor != null)
                button.Cursor = item.Cursor;
            if (item.Image != null)
            {
                button.Image = item.Image;
                button.TextImageRelation = TextImageRelation.ImageAboveText;
            }
            ButtonItem buttonItem = item as ButtonItem;
            if (buttonItem != null)
            {
                if (buttonItem.Image != null)
                {
                    switch (buttonItem.ImagePosition)
                    {
                        case eImagePosition.Left: button.TextImageRelation = TextImageRelation.ImageBeforeText; break;
                        case eImagePosition.Right: button.TextImageRelation = TextImageRelation.TextBeforeImage; break;
                        case eImagePosition.Bottom: button.TextImageRelation = TextImageRelation.TextAboveImage; break;
                        default: button.TextImageRelation = TextImageRelation.ImageAboveText; break;
                    }
                }
                if (buttonItem.Checked)
                    button.Font = new Font(button.Font, FontStyle.Bold);
            }

            // A button with sub items always opens them here and never raises its own Click,
            // whatever AutoExpandOnClick says. In DotNetBar, that property decides whether a click
            // on the button body opens the popup.
            if (HasDropDown(item))
            {
                button.Text = item.Text + " \u25BE";
                button.Click += delegate { ShowDropDown(item, button); };
            }
            else
            {
                button.Click += delegate { item.RaiseClick(); };
            }
            return button;
        }

        /// <summary>Adds the controls of the given items to a control collection.</summary>
        internal static void AddControls(Control.ControlCollection target, SubItemsCollection items)
        {
            foreach (BaseItem sub in items)
            {
                Control c = CreateControl(sub);
                if (c != null)
                    target.Add(c);
            }
        }

        /// <summary>True when clicking the item opens its SubItems rather than raising Click.</summary>
        internal static bool HasDropDown(BaseItem item)
        {
            return !(item is ColorPickerDropDown) && !(item is ItemContainer) && item.SubItems.Count > 0;
        }

        /// <summary>Opens the SubItems of an item as a menu under the given control.</summary>
        internal static void ShowDropDown(BaseItem item, Control anchor)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            AddMenuItems(menu.Items, item.SubItems);
            menu.Closed += delegate
            {
                // Disposed after the click that closed it has been handled.
                if (anchor.IsHandleCreated && !anchor.IsDisposed)
                    anchor.BeginInvoke(new MethodInvoker(menu.Dispose));
            };
            menu.Show(anchor, new Point(0, anchor.Height));
        }

        /// <summary>Adds menu entries for items; containers are flattened into the same menu.</summary>
        internal static void AddMenuItems(ToolStripItemCollection target, SubItemsCollection items)
        {
            foreach (BaseItem sub in items)
            {
                if (!sub.Visible)
                    continue;
                if (sub.BeginGroup && target.Count > 0 && !(target[target.Count - 1] is ToolStripSeparator))
                    target.Add(new ToolStripSeparator());

                if (sub is ItemContainer)
                {
                    AddMenuItems(target, sub.SubItems);
                    continue;
                }
                if (sub is LabelItem)
                {
                    target.Add(new ToolStripLabel(sub.Text));
                    continue;
                }

                ToolStripMenuItem mi = new ToolStripMenuItem(sub.Text, sub.Image);
                mi.Name = sub.Name;
                ButtonItem buttonItem = sub as ButtonItem;
                if (buttonItem != null)
                    mi.Checked = buttonItem.Checked;
                if (HasDropDown(sub))
                {
                    AddMenuItems(mi.DropDownItems, sub.SubItems);
                }
                else
                {
                    BaseItem clicked = sub;
                    mi.Click += delegate { clicked.RaiseClick(); };
                }
                target.Add(mi);
            }
        }

        /// <summary>Disposes every child control of a collection and empties it.</summary>
        internal static void ClearControls(Control.ControlCollection controls)
        {
            while (controls.Count > 0)
            {
                Control c = controls[controls.Count - 1];
                controls.RemoveAt(controls.Count - 1);
                c.Dispose();
            }
        }
    }

    /// <summary>
    /// Rebuilds a control's view of its items when they change: at once while the control has no handle,
    /// otherwise once per burst of changes through the message loop (or at the next Refresh).
    /// </summary>
    internal sealed class ViewRebuilder
    {
        private readonly Control m_Control;
        private readonly MethodInvoker m_Rebuild;
        private bool m_Pending;

        internal ViewRebuilder(Control control, MethodInvoker rebuild)
        {
            m_Control = control;
            m_Rebuild = rebuild;
        }

        internal void Request()
        {
            if (m_Control.IsDisposed || m_Control.Disposing)
                return;
            if (!m_Control.IsHandleCreated)
            {
                m_Pending = false;
                m_Rebuild();
                return;
            }
            if (m_Pending)
                return;
            m_Pending = true;
            m_Control.BeginInvoke(new MethodInvoker(Flush));
        }

        internal void Flush()
        {
            if (!m_Pending)
                return;
            m_Pending = false;
            if (!m_Control.IsDisposed)
                m_Rebuild();
        }
    }
}
