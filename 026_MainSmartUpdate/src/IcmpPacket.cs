using System;

namespace MainSmartUpdate
{
    /// <summary>
    /// ICMP 回显请求包 (the echo request PingHost sends to a LAN peer before it asks it for files):
    /// the 8-byte header fields and the data, laid out by MainOperImplement.Serialize.
    /// </summary>
    public class IcmpPacket
    {
        public byte Type;               // 类型 (8 = echo)
        public byte SubCode;            // 代码
        public UInt16 CheckSum;         // 校验和
        public UInt16 Identifier;       // 标识符
        public UInt16 SequenceNumber;   // 序列号
        public byte[] Data;             // 数据
    }
}
