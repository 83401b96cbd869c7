// Stands in for Microsoft SQL Server: a small TDS server on 127.0.0.1 that runs the T-SQL ToolManager
// sends on SQLite, one database per file in a data folder.
//   dotnet SqlServer.dll [port] [datafolder] [--password=secret] [-v]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Unlike SQL Server, whose default instance listens on port 1433, this listens on port 14330
    /// unless a port is given, so a client must name the port.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14330;
            string folder = "sqldata";
            string password = null;
            int positional = 0;
            foreach (var a in args)
            {
                if (a == "-v" || a == "--verbose") Log.Verbose = true;
                else if (a.StartsWith("--password=", StringComparison.Ordinal)) password = a.Substring("--password=".Length);
                else if (positional == 0 && int.TryParse(a, out var p)) { port = p; positional++; }
                else if (positional <= 1) { folder = a; positional = 2; }
                else
                {
                    Console.Error.WriteLine("usage: SqlServer [port] [datafolder] [--password=secret] [-v]");
                    return 2;
                }
            }
            if (Environment.GetEnvironmentVariable("SQLSTUB_VERBOSE") == "1") Log.Verbose = true;
            SQLitePCL.Batteries_V2.Init();
            var server = new Server(folder);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data folder {server.DataFolder}");
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var conn = new TdsConnection(client, server, password);
                new Thread(conn.Run) { IsBackground = true, Name = "tds" }.Start();
            }
        }
    }
}
