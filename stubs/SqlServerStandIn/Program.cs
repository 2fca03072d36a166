// SQL Server stand-in: a test tool, not a SQL Server. It answers the TDS 7.4 protocol of
// System.Data.SqlClient (as Mono runs it) on 127.0.0.1 and keeps each database in a SQLite file,
// so the project's SQL Server code runs unchanged where no SQL Server can be had. It knows only the
// T-SQL the project sends (SqlRewriter.cs, Functions.cs, Catalog.cs).
//
//   dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll --port 14330 --data <folder>
//
// Any SQL login is accepted; encryption and integrated security are not supported.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 14330;
            string data = "standin-data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--data") data = args[i + 1];
            }
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Directory.CreateDirectory(data);
            Databases.Folder = Path.GetFullPath(data);
            Databases.Create("master");

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + ", data in " + Databases.Folder);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() =>
                {
                    using (client)
                    {
                        new Session(client.GetStream()).Run();
                    }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
