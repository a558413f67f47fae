// Stand-in for SQL Server, for tests and local runs only; it is not the real server.
// It listens on 127.0.0.1, speaks the part of TDS that System.Data.SqlClient uses and runs
// the statements, rewritten from T-SQL, on SQLite.
//
// Usage: dotnet SqlServer.dll PORT DBFILE SCHEMAFILE
//   PORT        TCP port on 127.0.0.1
//   DBFILE      SQLite file; deleted and created anew on every start
//   SCHEMAFILE  T-SQL script, batches separated by lines holding only GO
// Set SQLSERVER_STANDIN_TRACE=1 to print every statement before and after rewriting.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: SqlServer PORT DBFILE SCHEMAFILE");
                return 2;
            }
            Engine engine;
            try { engine = new Engine(args[1], args[2]); }
            catch (Exception ex)
            {
                Console.Error.WriteLine("schema load failed: " + ex.Message);
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var session = new TdsSession(client, engine, (ushort)Interlocked.Increment(ref spid));
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}
