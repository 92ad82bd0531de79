// Stand-in for DevComponents DotNetBar (a stand-in written from the project's callers):
// Balloon, a small borderless popup form that shows CaptionText over Text next to a control and closes
// itself after AutoCloseTimeOut seconds when AutoClose is set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Balloon : Form
    {
        private readonly Label m_Caption;
        private readonly Label m_Body;
        private readonly Timer m_Timer;
        private bool m_Constructed;
        private bool m_HeightSet;

        public Balloon()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = SystemColors.Info;
            ForeColor = SystemColors.InfoText;
            Padding = new Padding(6);
            Size = new Size(200, 80);

            m_Body = new Label();
            m_Body.Dock = DockStyle.Top;
            m_Body.AutoSize = false;
            m_Caption = new Label();
            m_Caption.Dock = DockStyle.Top;
            m_Caption.Font = new Font(Font, FontStyle.Bold);
            m_Caption.Height = m_Caption.Font.Height + 6;
            Controls.Add(m_Body);
            Controls.Add(m_Caption);

            m_Timer = new Timer();
            m_Timer.Tick += delegate { m_Timer.Stop(); Close(); };
            m_Constructed = true;
        }

        public string CaptionText
        {
            get { return m_Caption.Text; }
            set { m_Caption.Text = value; }
        }

        public bool AutoClose { get; set; }

        /// <summary>Seconds before an AutoClose balloon closes.</summary>
        public int AutoCloseTimeOut { get; set; } = 3;

        /// <summary>
        /// Style and AlertAnimation are only stored and never read, so every balloon looks and
        /// opens alike; in DotNetBar they choose between the balloon and alert look and set how an
        /// alert animates in.
        /// </summary>
        public eBallonStyle Style { get; set; }
        public eAlertAnimation AlertAnimation { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            m_Body.Text = Text;
            base.OnTextChanged(e);
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (m_Constructed && (specified & BoundsSpecified.Height) != 0)
                m_HeightSet = true;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// Paints a plain rectangular frame with no tip pointing at the target, unlike the
        /// DotNetBar Balloon, which draws a rounded balloon shape with a tip.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(SystemColors.WindowFrame))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        /// <summary>Shows the balloon just under the target control; autoFocus gives it the focus.</summary>
        public void Show(Control target, bool autoFocus)
        {
            int textWidth = Math.Max(20, ClientSize.Width - Padding.Horizontal);
            int bodyHeight = TextRenderer.MeasureText(Text ?? "", Font, new Size(textWidth, int.MaxValue), TextFormatFlags.WordBreak).Height + 4;
            m_Body.Height = bodyHeight;
            if (!m_HeightSet)
            {
                bool keep = m_Constructed;
                m_Constructed = false;
                Height = m_Caption.Height + bodyHeight + Padding.Vertical;
                m_Constructed = keep;
            }

            if (target != null)
            {
                Point p = target.PointToScreen(new Point(0, target.Height));
                Rectangle screen = Screen.FromControl(target).WorkingArea;
                if (p.X + Width > screen.Right) p.X = Math.Max(screen.Left, screen.Right - Width);
                if (p.Y + Height > screen.Bottom) p.Y = Math.Max(screen.Top, target.PointToScreen(Point.Empty).Y - Height);
                Location = p;
            }

            Form owner = Owner;
            Show();
            if (!autoFocus && owner != null)
                owner.Activate();

            if (AutoClose && AutoCloseTimeOut > 0)
            {
                m_Timer.Interval = AutoCloseTimeOut * 1000;
                m_Timer.Start();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                m_Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
