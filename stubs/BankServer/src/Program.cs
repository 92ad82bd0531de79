// Stand-in for the bank's server (the corporate-banking back end the client talks to), which cannot
// be had here. It speaks the client's wire protocol on two ports of 127.0.0.1 and answers every
// transaction from the state it loads from a seed file and keeps in memory while it runs.
using System;
using System.IO;
using System.Threading;

namespace BankServer
{
    /// <summary>
    /// 启动: mono BankServer.exe [--seed file] [--port N --fileport M]. The defaults are seed.xml
    /// beside the program and the ports of the client's etc/LoginSet.xml (18801, 18802).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            int port = 18801, filePort = 18802;
            for (int i = 0; i < args.Length; i++)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "--seed": seed = value; i++; break;
                    case "--port": port = int.Parse(value); i++; break;
                    case "--fileport": filePort = int.Parse(value); i++; break;
                    default:
                        Console.Error.WriteLine("用法: BankServer.exe [--seed file] [--port N --fileport M]");
                        return 2;
                }
            }

            Bank bank = Bank.Load(seed);
            FileStore files = new FileStore();
            Dispatcher dispatcher = new Dispatcher(bank, files);
            TransListener trans = new TransListener(port, dispatcher);
            FileListener file = new FileListener(filePort, files);
            trans.Start();
            file.Start();
            Log.Write("BankServer: 种子 {0}; 交易端口 127.0.0.1:{1}, 文件端口 127.0.0.1:{2}; 交易码 {3}",
                seed, port, filePort, string.Join(",", dispatcher.Codes));
            // The listeners run on their own threads; the process lives until it is killed.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }

    /// <summary>One line per event on the console, with the time.</summary>
    public static class Log
    {
        private static readonly object gate = new object();

        public static void Write(string format, params object[] args)
        {
            lock (gate)
            {
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + string.Format(format, args));
            }
        }
    }
}
