// Stand-in for the bank's server: the two listening ports, the transaction port (one request and
// one reply per connection) and the file port (SIZE/GET/PUT/QUIT, one file per connection).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BankServer
{
    /// <summary>Accepts on 127.0.0.1 only and runs each connection on its own thread.</summary>
    public abstract class Listener
    {
        private readonly TcpListener listener;
        private readonly string name;

        protected Listener(string name, int port)
        {
            this.name = name;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(AcceptLoop);
            t.IsBackground = true;
            t.Start();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => Run(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        private void Run(TcpClient client)
        {
            try
            {
                using (client)
                {
                    client.ReceiveTimeout = 120000;
                    client.SendTimeout = 120000;
                    Serve(client.GetStream());
                }
            }
            catch (Exception ex)
            {
                Log.Write("{0}: 连接出错: {1}", name, ex.Message);
            }
        }

        protected abstract void Serve(NetworkStream s);
    }

    /// <summary>交易端口: one framed XML request in, one framed XML reply out, then close.</summary>
    public class TransListener : Listener
    {
        private readonly Dispatcher dispatcher;

        public TransListener(int port, Dispatcher dispatcher) : base("交易端口", port)
        {
            this.dispatcher = dispatcher;
        }

        protected override void Serve(NetworkStream s)
        {
            byte[] body = Frames.Read(s);
            if (body == null)
                return;
            Frames.Write(s, dispatcher.Handle(Frames.Text.GetString(body)));
        }
    }

    /// <summary>
    /// 文件存储: result files the server made for the client to fetch, and files the client put
    /// before the transaction that names them. Keyed by the name on the wire; kept in memory.
    /// </summary>
    public class FileStore
    {
        private readonly Dictionary<string, byte[]> downloads = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, MemoryStream> uploads = new Dictionary<string, MemoryStream>();

        public void PutDownload(string name, byte[] data)
        {
            lock (this) downloads[name] = data;
        }

        public byte[] GetDownload(string name)
        {
            byte[] data;
            lock (this) return downloads.TryGetValue(name, out data) ? data : null;
        }

        public void WriteUpload(string name, long offset, byte[] data)
        {
            lock (this)
            {
                MemoryStream m;
                // A put at offset 0 starts the file afresh (the client resends a whole file that way).
                if (offset == 0 || !uploads.TryGetValue(name, out m))
                    uploads[name] = m = new MemoryStream();
                m.Position = offset;
                m.Write(data, 0, data.Length);
            }
        }

        /// <summary>The uploaded file of that name, or null.</summary>
        public byte[] GetUpload(string name)
        {
            MemoryStream m;
            lock (this) return uploads.TryGetValue(name, out m) ? m.ToArray() : null;
        }
    }

    /// <summary>
    /// 文件端口. Commands are frames of text; replies "OK ..." or "ER reason".
    /// SIZE name → OK size; GET name offset count → OK n, then the bytes pushed in frames of at
    /// most 102400; PUT name offset len → OK, then (len > 0) one data frame → OK; QUIT → OK.
    /// </summary>
    public class FileListener : Listener
    {
        private const int Chunk = 102400;
        private readonly FileStore files;

        public FileListener(int port, FileStore files) : base("文件端口", port)
        {
            this.files = files;
        }

        protected override void Serve(NetworkStream s)
        {
            byte[] frame;
            while ((frame = Frames.Read(s)) != null)
            {
                string cmd = Frames.Text.GetString(frame).Trim();
                string verb = cmd.Split(' ')[0].ToUpperInvariant();
                string[] parts = cmd.Split(' ');
                if (verb == "QUIT")
                {
                    Frames.Write(s, "OK");
                    return;
                }
                if (verb == "SIZE")
                {
                    string name = cmd.Substring(4).Trim();
                    byte[] data = ValidName(name) ? files.GetDownload(name) : null;
                    Log.Write("文件端口: SIZE {0} -> {1}", name, data == null ? "无此文件" : data.Length.ToString());
                    Frames.Write(s, data == null ? "ER no such file " + name : "OK " + data.Length);
                }
                else if (verb == "GET" && parts.Length >= 4)
                {
                    // The name may hold spaces; the last two words are the numbers.
                    string name = string.Join(" ", parts, 1, parts.Length - 3);
                    int offset, count;
                    byte[] data = ValidName(name) ? files.GetDownload(name) : null;
                    if (data == null || !int.TryParse(parts[parts.Length - 2], out offset)
                        || !int.TryParse(parts[parts.Length - 1], out count) || offset < 0 || offset > data.Length)
                    {
                        Frames.Write(s, "ER bad GET " + name);
                        continue;
                    }
                    int n = data.Length - offset;
                    Frames.Write(s, "OK " + n);
                    for (int at = offset; at < data.Length; at += Chunk)
                    {
                        byte[] piece = new byte[Math.Min(Chunk, data.Length - at)];
                        Array.Copy(data, at, piece, 0, piece.Length);
                        Frames.Write(s, piece);
                    }
                    Log.Write("文件端口: GET {0} 自 {1} 送出 {2} 字节", name, offset, n);
                }
                else if (verb == "PUT" && parts.Length >= 4)
                {
                    string name = string.Join(" ", parts, 1, parts.Length - 3);
                    long offset;
                    int len;
                    if (!ValidName(name) || !long.TryParse(parts[parts.Length - 2], out offset)
                        || !int.TryParse(parts[parts.Length - 1], out len) || offset < 0 || len < 0)
                    {
                        Frames.Write(s, "ER bad PUT " + name);
                        continue;
                    }
                    Frames.Write(s, "OK");
                    byte[] data = new byte[0];
                    // An empty file is put as "PUT name 0 0" with no data frame after it.
                    if (len > 0)
                    {
                        data = Frames.Read(s);
                        if (data == null || data.Length != len)
                        {
                            Frames.Write(s, "ER data length");
                            continue;
                        }
                    }
                    files.WriteUpload(name, offset, data);
                    Frames.Write(s, "OK");
                    Log.Write("文件端口: PUT {0} 自 {1} 收到 {2} 字节", name, offset, len);
                }
                else
                {
                    Frames.Write(s, "ER unknown command");
                }
            }
        }

        /// <summary>A relative name that does not climb out ("..") and is not rooted.</summary>
        private static bool ValidName(string name)
        {
            if (name.Length == 0 || name.StartsWith("/") || name.StartsWith("\\") || name.Contains(":"))
                return false;
            foreach (string seg in name.Split('/', '\\'))
            {
                if (seg == "..")
                    return false;
            }
            return true;
        }
    }
}
