/*
 * Stand-in server: starts the proxy that answers for the vendor's API and the web chat service.
 * Usage: mono ChatServer.exe <port> <data.json> <version> [server.pfx]
 */
using System;
using System.IO;
using System.Threading;

namespace ChatServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: ChatServer.exe <port> <data.json> <version> [server.pfx]");
                return 2;
            }
            string pfx = args.Length > 3 ? args[3] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server.pfx");
            ProxyServer server = new ProxyServer(new WebChat(File.ReadAllText(args[1])), new VendorApi(args[2]), pfx);
            int port = server.Start(int.Parse(args[0]));
            Console.WriteLine("listening on 127.0.0.1:" + port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
