// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// the plain controls used by the forms' designer code, each one the matching Windows Forms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>A Button; Style, ColorTable and ShowFocusRectangle only change the look and are stored.
    /// Mono's Button draws no caption where a line of it does not fit inside its 4-pixel margins; the caption is then
    /// drawn here across the whole button, as these buttons show it at the sizes the designers give.</summary>
    public class ButtonX : Button
    {
        public eDotNetBarStyle Style { get; set; }
        public eButtonColor ColorTable { get; set; }
        public bool ShowFocusRectangle { get; set; } = true;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Text.Length == 0 || TextRenderer.MeasureText(Text, Font).Height <= ClientSize.Height - 8)
                return;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A Label that shows its text; TextAlignment/TextLineAlignment map onto TextAlign.</summary>
    public class LabelX : Label
    {
        private StringAlignment m_TextAlignment = StringAlignment.Near;
        private StringAlignment m_TextLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public bool WordWrap { get; set; }

        public StringAlignment TextAlignment
        {
            get { return m_TextAlignment; }
            set { m_TextAlignment = value; UpdateTextAlign(); }
        }

        public StringAlignment TextLineAlignment
        {
            get { return m_TextLineAlignment; }
            set { m_TextLineAlignment = value; UpdateTextAlign(); }
        }

        private void UpdateTextAlign()
        {
            int col = m_TextAlignment == StringAlignment.Near ? 0 : (m_TextAlignment == StringAlignment.Center ? 1 : 2);
            int row = m_TextLineAlignment == StringAlignment.Near ? 0 : (m_TextLineAlignment == StringAlignment.Center ? 1 : 2);
            ContentAlignment[,] map =
            {
                { ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
                { ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
                { ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight }
            };
            TextAlign = map[row, col];
        }
    }

    /// <summary>A Panel; its Style (gradient colours) is stored and ignored.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A TextBox with a stored Border style.</summary>
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>
    /// A ComboBox. With an owner-draw DrawMode it draws each item's text itself (ComboItem shows its Text).
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public Color WatermarkColor { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font ?? Font, e.Bounds,
                    selected ? SystemColors.HighlightText : ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>
    /// A CheckBox. With CheckBoxStyle RadioButton it behaves as a radio button: checking it unchecks the
    /// other radio-style CheckBoxX controls with the same parent, and clicking a checked one keeps it checked.
    /// </summary>
    public class CheckBoxX : CheckBox
    {
        private eCheckBoxStyle m_CheckBoxStyle = eCheckBoxStyle.CheckBox;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }

        public eCheckBoxStyle CheckBoxStyle
        {
            get { return m_CheckBoxStyle; }
            set { m_CheckBoxStyle = value; AutoCheck = value != eCheckBoxStyle.RadioButton; }
        }

        /// <summary>"Y" when checked, "N" when not; setting "Y" checks the box.</summary>
        public object CheckValue
        {
            get { return Checked ? "Y" : "N"; }
            set { Checked = "Y".Equals(value as string); }
        }

        protected override void OnClick(EventArgs e)
        {
            if (m_CheckBoxStyle == eCheckBoxStyle.RadioButton && !Checked)
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (m_CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    CheckBoxX other = c as CheckBoxX;
                    if (other != null && other != this && other.m_CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    /// <summary>A ListView with a stored Border style.</summary>
    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A ProgressBar with a stored BackgroundStyle.</summary>
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>
    /// A Panel that paints its Text as a caption line at the top. Child controls are placed below the caption:
    /// docked ones through Padding; the others are moved down by the caption height when the panel is first
    /// created (designer locations are relative to the area under the caption), and so are those added later.
    /// </summary>
    public class GroupPanel : Panel
    {
        private bool m_Placed;
        private int m_Shift;

        public GroupPanel()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool IsShadowEnabled { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        /// <summary>Height of the caption line; 0 when there is no Text.</summary>
        internal int CaptionHeight
        {
            get { return string.IsNullOrEmpty(Text) ? 0 : Font.Height + 6; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            int now = CaptionHeight;
            if (Padding.Top != now)
                Padding = new Padding(Padding.Left, now, Padding.Right, Padding.Bottom);
            if (m_Placed && now != m_Shift)
            {
                ShiftChildren(now - m_Shift);
                m_Shift = now;
            }
            Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnCreateControl()
        {
            if (!m_Placed)
            {
                m_Placed = true;
                m_Shift = CaptionHeight;
                ShiftChildren(m_Shift);
            }
            base.OnCreateControl();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (m_Placed && m_Shift != 0 && e.Control.Dock == DockStyle.None)
                e.Control.Top += m_Shift;
        }

        private void ShiftChildren(int dy)
        {
            if (dy == 0) return;
            SuspendLayout();
            foreach (Control c in Controls)
                if (c.Dock == DockStyle.None)
                    c.Top += dy;
            ResumeLayout(false);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(SystemColors.ControlDark))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            int h = CaptionHeight;
            if (h > 0)
            {
                Rectangle cap = new Rectangle(1, 1, Width - 2, h - 1);
                using (Brush b = new SolidBrush(SystemColors.ControlLight))
                    e.Graphics.FillRectangle(b, cap);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Ribbon
{
    /// <summary>A Panel (the client area under the ribbon); its styles are stored and ignored.</summary>
    public class RibbonClientPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool IsShadowEnabled { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }
}

namespace DevComponents.Editors
{
    /// <summary>An entry for ComboBoxEx.Items; it shows its Text.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";
        public object Tag { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    // Imported by 029 frmOpAuth.cs without using any of its types; this keeps the namespace present.
    internal static class NamespaceMarker { }
}
