using System.Drawing;

namespace MsgInfoClass.Properties
{
    /// <summary>
    /// 消息窗口的边框与按钮图片. The original images are not in the project: each one is a blank
    /// placeholder; the close and paging ones carry a mark, so their places can be seen and clicked.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(string mark = "")
        {
            Bitmap bmp = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(bmp))
                g.DrawString(mark, SystemFonts.DefaultFont, Brushes.Black, 1, 1);
            return bmp;
        }

        internal static Bitmap top { get { return Blank(); } }
        internal static Bitmap bottom { get { return Blank(); } }
        internal static Bitmap left { get { return Blank(); } }
        internal static Bitmap right { get { return Blank(); } }
        internal static Bitmap bottomL { get { return Blank(); } }
        internal static Bitmap bottomR { get { return Blank(); } }
        internal static Bitmap close { get { return Blank("×"); } }
        // The designer shows "next" on imgPrev (上一条) and "prev" on imgNext (下一条): each marks its place.
        internal static Bitmap next { get { return Blank("<"); } }
        internal static Bitmap prev { get { return Blank(">"); } }
    }
}
