using System.Drawing;

namespace MsgInfoClass.Properties
{
    /// <summary>
    /// 消息窗口的边框与按钮图片. The original images are not in the project: each one is a blank
    /// placeholder.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap top { get { return Blank(); } }
        internal static Bitmap bottom { get { return Blank(); } }
        internal static Bitmap left { get { return Blank(); } }
        internal static Bitmap right { get { return Blank(); } }
        internal static Bitmap bottomL { get { return Blank(); } }
        internal static Bitmap bottomR { get { return Blank(); } }
        internal static Bitmap close { get { return Blank(); } }
        internal static Bitmap next { get { return Blank(); } }
        internal static Bitmap prev { get { return Blank(); } }
    }
}
