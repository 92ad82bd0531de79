/*
 * Declares shared constants: a maximum buffer length and three message codes, two of which lie
 * above WM_USER.
 */
namespace pubICT
{
    /// <summary>
    /// Test服务端给设备软件之间传送消息
    /// </summary>
    public class pubMessageSocket
    {
        #region 常量
        /// <summary>
        /// 102400 is 100 × 1024.
        /// </summary>
        public const int MAXBUFLEN = 102400;

        public const int WM_USER = 0x400;
        public const int WM_OFFSETGETMSG = 0x4c9;
        public const int WM_OFFSETPUTMSG = 0x4ca;
        #endregion
    }
}
