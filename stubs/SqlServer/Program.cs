// Stand-in for Microsoft SQL Server: a TDS 7.4 listener that speaks the part of the protocol the
// service's SqlClient and LINQ to SQL use, rewrites their T-SQL (Translator.cs) and runs it on
// PostgreSQL through Npgsql, one PostgreSQL database per Initial Catalog, with the login's user.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = Setting(args, "--port", "SQLSTUB_PORT", 1433);
            int pgPort = Setting(args, "--pg-port", "SQLSTUB_PGPORT", 55432);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0}, PostgreSQL at 127.0.0.1:{1}", port, pgPort);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, pgPort);
                Task.Factory.StartNew(session.Run, TaskCreationOptions.LongRunning);
            }
        }

        static int Setting(string[] args, string option, string env, int fallback)
        {
            int i = Array.IndexOf(args, option);
            string text = i >= 0 && i + 1 < args.Length ? args[i + 1] : Environment.GetEnvironmentVariable(env);
            return int.TryParse(text, out int value) ? value : fallback;
        }
    }
}
