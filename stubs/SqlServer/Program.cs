// Stands in for Microsoft SQL Server, which holds the Subiekt GT database the program works on.
// A TDS server on 127.0.0.1 that speaks to System.Data.SqlClient (as Mono has it) and hands
// each T-SQL statement, translated, to PostgreSQL. Each SQL Server database is a schema of one
// PostgreSQL database; logins are PostgreSQL roles, so PostgreSQL checks the passwords.
//
//   SqlServerStandIn [--port 1433] [--pg-host 127.0.0.1] [--pg-port 5433] [--pg-database sqlserver] [--log-sql]
//   SqlServerStandIn load --database NAME --user USER --password PASSWORD FILE.sql...
//   SqlServerStandIn translate < FILE.sql      (prints the PostgreSQL each statement becomes)
//
// The environment may give the same: SQLSERVER_PORT, PG_HOST, PG_PORT, PG_DATABASE,
// SQLSERVER_LOG_SQL=1. The load form runs T-SQL files through the same translation (the
// start script loads Subiekt GT's tables and the sample data this way) and creates the
// database (schema) if it is missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using SqlServerStandIn.Engine;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn
{
    public static class Program
    {
        private static readonly object logLock = new object();

        public static void Log(string text)
        {
            lock (logLock)
                Console.Out.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + text);
        }

        public static int Main(string[] args)
        {
            Console.Out.Flush();
            int port = EnvInt("SQLSERVER_PORT", 1433);
            Session.PgHost = Environment.GetEnvironmentVariable("PG_HOST") ?? Session.PgHost;
            Session.PgPort = EnvInt("PG_PORT", Session.PgPort);
            Session.PgDatabase = Environment.GetEnvironmentVariable("PG_DATABASE") ?? Session.PgDatabase;
            Session.LogSql = Environment.GetEnvironmentVariable("SQLSERVER_LOG_SQL") == "1";
            if (args.Length > 0 && args[0] == "translate") return Translate(Console.In.ReadToEnd());
            bool load = args.Length > 0 && args[0] == "load";
            string database = null, user = null, password = null;
            var files = new List<string>();
            for (int i = load ? 1 : 0; i < args.Length; i++)
            {
                string a = args[i];
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (a)
                {
                    case "--port": port = int.Parse(next); i++; break;
                    case "--pg-host": Session.PgHost = next; i++; break;
                    case "--pg-port": Session.PgPort = int.Parse(next); i++; break;
                    case "--pg-database": Session.PgDatabase = next; i++; break;
                    case "--log-sql": Session.LogSql = true; break;
                    case "--database": database = next; i++; break;
                    case "--user": user = next; i++; break;
                    case "--password": password = next; i++; break;
                    default:
                        if (load && !a.StartsWith("--")) { files.Add(a); break; }
                        Console.Error.WriteLine("Unknown argument " + a);
                        return 2;
                }
            }
            return load ? Load(database, user, password, files) : Serve(port);
        }

        private static int EnvInt(string name, int dflt)
        {
            int v;
            return int.TryParse(Environment.GetEnvironmentVariable(name), out v) ? v : dflt;
        }

        private static int Serve(int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Log("SQL Server stand-in listening on 127.0.0.1:" + port + ", PostgreSQL " + Session.PgHost + ":" +
                Session.PgPort + "/" + Session.PgDatabase);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var t = new Thread(() => new TdsConnection(client).Run()) { IsBackground = true, Name = "tds" };
                t.Start();
            }
        }

        private static int Translate(string sql)
        {
            try
            {
                foreach (var s in Sql.Parser.Parse(sql)) Print(s, "");
                return 0;
            }
            catch (Sql.SqlSyntaxException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        // In the translate form a variable stays as it is written.
        private sealed class AsWritten : Sql.IVariables
        {
            public string Lookup(string name) { return name; }
        }

        private static void Print(Sql.Stmt s, string indent)
        {
            var tr = new Sql.Translator(new AsWritten());
            if (s is Sql.SimpleStmt simple)
            {
                var t = tr.Translate(simple.Tokens);
                foreach (var p in t.Pre) Console.WriteLine(indent + p + ";");
                Console.WriteLine(indent + (t.Sql ?? "-- " + t.Kind + " " + t.Arg) + (t.Sql != null ? ";" : ""));
                if (t.Columns != null)
                    Console.WriteLine(indent + "-- result columns: " + string.Join(", ", t.Columns.ConvertAll(c => c.Star ? "*" : "[" + c.Name + "]")));
            }
            else if (s is Sql.BlockStmt block)
                foreach (var b in block.Body) Print(b, indent);
            else if (s is Sql.IfStmt ifs)
            {
                Console.WriteLine(indent + "-- if " + tr.Expression(ifs.Condition));
                Print(ifs.Then, indent + "  ");
                if (ifs.Else != null)
                {
                    Console.WriteLine(indent + "-- else");
                    Print(ifs.Else, indent + "  ");
                }
            }
        }

        private static int Load(string database, string user, string password, List<string> files)
        {
            if (database == null || user == null || files.Count == 0)
            {
                Console.Error.WriteLine("usage: SqlServerStandIn load --database NAME --user USER --password PASSWORD FILE.sql...");
                return 2;
            }
            Session session;
            try
            {
                session = Session.Open(user, password, database, true);
            }
            catch (LoginException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
            using (session)
            {
                foreach (var f in files)
                {
                    var writer = new TokenWriter(new PacketWriter(Stream.Null, new object(), 4096));
                    session.RunBatch(File.ReadAllText(f), null, writer);
                    writer.EndReply(false);
                    if (writer.Errors.Count > 0)
                    {
                        foreach (var e in writer.Errors) Console.Error.WriteLine(f + ": " + e);
                        return 1;
                    }
                    Console.Out.WriteLine("loaded " + f + " into " + database);
                }
            }
            return 0;
        }
    }
}
