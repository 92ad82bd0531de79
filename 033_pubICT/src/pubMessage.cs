/*
 * Defines private Windows message numbers offset from WM_USER (0x0400): adding 101, 102 and 103
 * gives 0x0465, 0x0466 and 0x0467. Also defines a struct that pairs a message string with a
 * length.
 */
namespace pubICT
{
    public static class pubMessage
    {
        /// <summary>
        /// 自定义windows消息起始标志
        /// </summary>
        private const int WM_USER = 0x0400;

        /// <summary>
        /// 金融通模块->FrmRequest窗口发送的新请求消息
        /// </summary>
        public const int WM_REQMSG = WM_USER + 101;

        /// <summary>
        /// 金融服务组件返回应答报文
        /// </summary>
        public const int WM_ANSMSG = WM_USER + 102;

        /// <summary>
        /// 显示提示消息
        /// </summary>
        public const int WM_TRANSMSG = WM_USER + 103;
    }

    public struct pubShowMsgStruct
    {
        public int iLength;
        public string sMsgData;
    }
}
