// Stand-in for the bank's server: the framing of every message on both ports, as the client's
// ZenroNor.FSocket writes and reads it.
using System;
using System.IO;
using System.Text;

namespace BankServer
{
    /// <summary>
    /// 报文帧: a 7-byte ASCII header, '0' (not encrypted) and the body length in bytes left-aligned
    /// in 6 characters padded with spaces ("0123   "), then the body. The client ignores header[0]
    /// when it reads and parses the 6 length characters with spaces allowed.
    /// </summary>
    public static class Frames
    {
        public const int MaxBody = 999999;

        /// <summary>
        /// Text of bodies and commands. The client uses Encoding.Default for bodies, which is UTF-8
        /// under Mono; the server runs under Mono too and uses the same.
        /// </summary>
        public static readonly Encoding Text = Encoding.Default;

        /// <summary>The next frame's body, or null when the peer closed before a header.</summary>
        public static byte[] Read(Stream s)
        {
            byte[] head = new byte[7];
            if (!ReadExactly(s, head, 7, true))
                return null;
            string len = Encoding.ASCII.GetString(head, 1, 6).Trim();
            int n;
            if (!int.TryParse(len, out n) || n < 0)
                throw new InvalidDataException("报文头长度无效: \"" + Encoding.ASCII.GetString(head) + "\"");
            byte[] body = new byte[n];
            ReadExactly(s, body, n, false);
            return body;
        }

        public static void Write(Stream s, byte[] body)
        {
            if (body.Length > MaxBody)
                throw new InvalidDataException("报文过长: " + body.Length);
            byte[] head = Encoding.ASCII.GetBytes("0" + body.Length.ToString().PadRight(6));
            s.Write(head, 0, 7);
            s.Write(body, 0, body.Length);
            s.Flush();
        }

        public static void Write(Stream s, string body)
        {
            Write(s, Text.GetBytes(body));
        }

        /// <summary>
        /// Fills buf; false when the stream ends before the first byte and eofOk, otherwise an end
        /// before the last byte throws.
        /// </summary>
        private static bool ReadExactly(Stream s, byte[] buf, int count, bool eofOk)
        {
            int got = 0;
            while (got < count)
            {
                int r = s.Read(buf, got, count - got);
                if (r <= 0)
                {
                    if (got == 0 && eofOk)
                        return false;
                    throw new EndOfStreamException("连接在报文中途关闭 (" + got + "/" + count + ")");
                }
                got += r;
            }
            return true;
        }
    }
}
