// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): one client session.
// It holds the PostgreSQL connection opened with the client's login, runs the statements of a
// batch one by one (each translated by Sql.Translator), and writes their results as TDS
// tokens. Like SQL Server, an error ends only its own statement: inside a transaction each
// statement runs under a savepoint, so the transaction survives it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Npgsql;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Engine
{
    public sealed class LoginException : Exception
    {
        public readonly int Number;
        public LoginException(int number, string message) : base(message) { Number = number; }
    }

    public sealed class Session : IVariables, IDisposable
    {
        public static string PgHost = "127.0.0.1";
        public static int PgPort = 5433;
        public static string PgDatabase = "sqlserver";
        public static bool LogSql;

        private static long lastTransaction;

        private readonly NpgsqlConnection pg;
        private readonly object cmdLock = new object();
        private NpgsqlCommand current;
        private TokenWriter w;
        private Dictionary<string, string> prms;
        private bool noCount, inTran;
        private int tranCount;
        private long tranId, rowCount;
        private int lastError;
        private volatile bool attention;

        public readonly string User;
        public readonly string LoginDatabase;
        public string Database { get; private set; }

        private Session(NpgsqlConnection pg, string user, string database)
        {
            this.pg = pg;
            User = user;
            LoginDatabase = database;
            Database = database;
        }

        // Opens the PostgreSQL connection of a login: PostgreSQL checks the user and password,
        // the database must be one of its schemas.
        public static Session Open(string user, string password, string database, bool createDatabase = false)
        {
            var csb = new NpgsqlConnectionStringBuilder
            {
                Host = PgHost,
                Port = PgPort,
                Database = PgDatabase,
                Username = (user ?? "").ToLowerInvariant(),
                Password = password ?? "",
                SslMode = SslMode.Disable,
                Pooling = true,
                Timeout = 15,
                ApplicationName = "sqlserver-standin"
            };
            var pg = new NpgsqlConnection(csb.ConnectionString);
            try
            {
                pg.Open();
            }
            catch (PostgresException e)
            {
                pg.Dispose();
                // The client gets PostgreSQL's reason for the failure added to message 18456; SQL
                // Server sends only "Login failed for user" and the login name, and keeps the
                // reason out of the client's message.
                throw new LoginException(18456, "Login failed for user '" + user + "'. " + e.MessageText);
            }
            catch (Exception e)
            {
                pg.Dispose();
                throw new LoginException(18456, "Login failed for user '" + user + "': the stand-in cannot reach PostgreSQL (" + e.Message + ").");
            }
            string db = string.IsNullOrEmpty(database) ? "master" : database.ToLowerInvariant();
            var s = new Session(pg, user, db);
            if (createDatabase)
                s.NonQuery("create schema if not exists " + Names.Pg(db, true));
            if (!s.SchemaExists(db))
            {
                s.Dispose();
                throw new LoginException(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
            }
            s.NonQuery("set search_path = " + Names.Pg(db, true) + ", tsql, pg_catalog");
            using (var cmd = new NpgsqlCommand("select lower_name, name from tsql.names", pg))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) Names.Set(r.GetString(0), r.GetString(1));
            return s;
        }

        private bool SchemaExists(string db)
        {
            return Scalar("select count(*) from pg_namespace where nspname = " + Token.Quote(db)).ToString() != "0";
        }

        public void Dispose()
        {
            try { pg.Dispose(); } catch { }
        }

        // ---- the requests of a client ----
        public void RunBatch(string sql, Dictionary<string, string> parameters, TokenWriter writer)
        {
            w = writer;
            prms = parameters;
            attention = false;
            if (LogSql)
                Log("batch: " + sql + (parameters == null ? "" : "\n  parameters: " +
                    string.Join(", ", parameters.Select(p => p.Key + " = " + p.Value))));
            List<Stmt> stmts;
            try
            {
                stmts = Parser.Parse(sql);
            }
            catch (SqlSyntaxException e)
            {
                Program.Log("syntax error: " + e.Message + "\n  in: " + sql);
                Fail(102, e.Message);
                return;
            }
            RunList(stmts);
        }

        public void Attention()
        {
            attention = true;
            lock (cmdLock)
            {
                try { if (current != null) current.Cancel(); } catch { }
            }
        }

        // A pooled SqlConnection is reused: back to the state after login.
        public void Reset(bool keepTransaction)
        {
            if (inTran && !keepTransaction)
            {
                try { NonQuery("rollback"); } catch { }
                inTran = false;
                tranCount = 0;
            }
            noCount = false;
            if (Database != LoginDatabase)
            {
                NonQuery("set search_path = " + Names.Pg(LoginDatabase, true) + ", tsql, pg_catalog");
                Database = LoginDatabase;
            }
        }

        // ---- running statements ----
        private void RunList(List<Stmt> stmts)
        {
            foreach (var s in stmts)
            {
                if (attention) return;
                Run(s);
            }
        }

        private void Run(Stmt s)
        {
            var simple = s as SimpleStmt;
            if (simple != null) { RunSimple(simple); return; }
            var block = s as BlockStmt;
            if (block != null) { RunList(block.Body); return; }
            var ifs = (IfStmt)s;
            string sql;
            try
            {
                sql = "select case when " + new Translator(this).Expression(ifs.Condition) + " then 1 else 0 end";
            }
            catch (SqlSyntaxException e)
            {
                Fail(102, e.Message);
                return;
            }
            object v;
            try
            {
                Log(sql);
                v = Scalar(sql);
            }
            catch (PostgresException e)
            {
                PgFail(e, sql);
                return;
            }
            catch (OperationCanceledException)
            {
                return;
            }
            if (Convert.ToInt32(v) == 1) Run(ifs.Then);
            else if (ifs.Else != null) Run(ifs.Else);
        }

        private void RunSimple(SimpleStmt s)
        {
            Translation tr;
            try
            {
                tr = new Translator(this).Translate(s.Tokens);
            }
            catch (SqlSyntaxException e)
            {
                Program.Log("not translated: " + e.Message + "\n  in: " + s);
                Fail(102, e.Message);
                return;
            }
            try
            {
                switch (tr.Kind)
                {
                    case Kind.Use: Use(tr.Arg); return;
                    case Kind.BeginTran: BeginTransaction(); w.StatementDone(0, 0, 0); return;
                    case Kind.CommitTran: Commit(); w.StatementDone(0, 0, 0); return;
                    case Kind.RollbackTran: Rollback(tr.Arg); w.StatementDone(0, 0, 0); return;
                    case Kind.SaveTran: Save(tr.Arg); w.StatementDone(0, 0, 0); return;
                    case Kind.NoCount: noCount = tr.Arg == "ON"; return;
                    case Kind.Noop: return;
                    case Kind.Exec:
                        var saved = prms;
                        if (tr.ExecParams != null) prms = tr.ExecParams;
                        try
                        {
                            RunList(Parser.Parse(tr.Arg));
                        }
                        catch (SqlSyntaxException e)
                        {
                            Fail(102, e.Message);
                        }
                        prms = saved;
                        return;
                }
            }
            catch (PostgresException e)
            {
                PgFail(e, s.ToString());
                return;
            }
            Execute(tr, s);
        }

        private void Execute(Translation tr, SimpleStmt original)
        {
            Log(tr.Sql);
            bool savepoint = inTran;
            try
            {
                if (savepoint) NonQuery("savepoint tds_stmt");
                foreach (var p in tr.Pre) NonQuery(p);
                long count = -1;
                List<ColumnMeta> meta = null;
                List<object[]> rows = null;
                using (var cmd = new NpgsqlCommand(tr.Sql, pg))
                {
                    lock (cmdLock) current = cmd;
                    try
                    {
                        using (var r = cmd.ExecuteReader())
                        {
                            if (r.FieldCount > 0)
                            {
                                rows = new List<object[]>();
                                while (r.Read())
                                {
                                    var vals = new object[r.FieldCount];
                                    for (int i = 0; i < vals.Length; i++) vals[i] = TypeMap.Value(r, i);
                                    rows.Add(vals);
                                }
                                meta = TypeMap.Columns(r, rows, tr.Columns, tr.StarTable);
                            }
                            else
                                count = r.RecordsAffected;
                        }
                    }
                    finally
                    {
                        lock (cmdLock) current = null;
                    }
                }
                foreach (var p in tr.Post) NonQuery(p);
                string upsert = Names.UpsertSql(tr.Spelled, tr.SpelledIn);
                if (upsert != null)
                {
                    NonQuery(upsert);
                    Names.Remember(tr.Spelled, tr.SpelledIn);
                }
                if (savepoint) NonQuery("release savepoint tds_stmt");
                lastError = 0;
                if (meta != null)
                {
                    w.Columns(meta);
                    foreach (var row in rows) w.Row(meta, row);
                    rowCount = rows.Count;
                    w.StatementDone(noCount ? (ushort)0 : Done.Count, Done.CmdSelect, rows.Count);
                    return;
                }
                rowCount = Math.Max(count, 0);
                ushort cmdCode = tr.Kind == Kind.Insert ? Done.CmdInsert : tr.Kind == Kind.Update ? Done.CmdUpdate
                    : tr.Kind == Kind.Delete ? Done.CmdDelete : (ushort)0;
                bool counted = !noCount && count >= 0 && cmdCode != 0;
                w.StatementDone(counted ? Done.Count : (ushort)0, cmdCode, counted ? count : 0);
            }
            catch (Exception e) when (e is PostgresException || e is OperationCanceledException)
            {
                if (savepoint)
                {
                    try
                    {
                        NonQuery("rollback to savepoint tds_stmt");
                        NonQuery("release savepoint tds_stmt");
                    }
                    catch { }
                }
                var pe = e as PostgresException ?? e.InnerException as PostgresException;
                if (pe == null)
                {
                    if (!attention) Fail(50000, e.Message);
                    return;
                }
                // A view that PostgreSQL dropped with a table it read (tsql.note_views): SQL Server
                // still has it, so DROP VIEW of it succeeds.
                if (pe.SqlState == "42P01" && tr.DropWhat == "view" && tr.DropNames.Count == 1)
                {
                    if ((long)Scalar("with d as (delete from tsql.dropped_views where name = " + Token.Quote(Qualified(tr.DropNames[0])) +
                                     " returning 1) select count(*) from d") > 0)
                    {
                        w.StatementDone(0, 0, 0);
                        return;
                    }
                }
                PgFail(pe, original.ToString() + "\n  as: " + tr.Sql);
            }
        }

        private string Qualified(string name)
        {
            return name.Contains(".") ? name : Database + "." + name;
        }

        // ---- USE and transactions ----
        private void Use(string database)
        {
            string db = database.ToLowerInvariant();
            if (!SchemaExists(db))
            {
                Fail(911, "Database '" + database + "' does not exist. Make sure that the name is entered correctly.");
                return;
            }
            NonQuery("set search_path = " + Names.Pg(db, true) + ", tsql, pg_catalog");
            string old = Database;
            Database = db;
            w.EnvChange(1, db, old);
            w.Info(5701, "Changed database context to '" + db + "'.");
            w.StatementDone(0, 0, 0);
        }

        public void BeginTransaction()
        {
            if (inTran) { tranCount++; return; }
            NonQuery("begin");
            inTran = true;
            tranCount = 1;
            tranId = System.Threading.Interlocked.Increment(ref lastTransaction);
            w.EnvChangeBytes(8, BitConverter.GetBytes(tranId), new byte[0]);
        }

        public void Commit()
        {
            if (!inTran)
            {
                Fail(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", false);
                return;
            }
            if (--tranCount > 0) return;
            inTran = false;
            NonQuery("commit");
            w.EnvChangeBytes(9, new byte[0], BitConverter.GetBytes(tranId));
        }

        public void Rollback(string savepoint)
        {
            if (!inTran)
            {
                Fail(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", false);
                return;
            }
            if (!string.IsNullOrEmpty(savepoint))
            {
                try
                {
                    // A name that is not a PostgreSQL savepoint falls through to a full rollback
                    // of the transaction; SQL Server rolls back everything only for the outermost
                    // transaction's name, and for an unknown name raises error 6401 and leaves the
                    // transaction open.
                    NonQuery("rollback to savepoint " + Names.Pg(savepoint, true));
                    return;
                }
                catch (PostgresException)
                {
                }
            }
            inTran = false;
            tranCount = 0;
            NonQuery("rollback");
            w.EnvChangeBytes(10, new byte[0], BitConverter.GetBytes(tranId));
        }

        public void Save(string name)
        {
            if (!inTran)
            {
                Fail(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.", false);
                return;
            }
            NonQuery("savepoint " + Names.Pg(name, true));
        }

        public void UseWriter(TokenWriter writer)
        {
            w = writer;
        }

        // ---- variables: parameters of the command, @@ROWCOUNT and the like ----
        public string Lookup(string name)
        {
            string v;
            if (prms != null && prms.TryGetValue(name, out v)) return v;
            switch (name.ToUpperInvariant())
            {
                case "@@ROWCOUNT": return rowCount.ToString(CultureInfo.InvariantCulture);
                case "@@TRANCOUNT": return tranCount.ToString(CultureInfo.InvariantCulture);
                case "@@ERROR": return lastError.ToString(CultureInfo.InvariantCulture);
                case "@@VERSION": return Token.Quote("Microsoft SQL Server stand-in on PostgreSQL " + pg.ServerVersion);
                // A fixed name is returned here, while SQL Server returns the name of the server
                // instance it runs as.
                case "@@SERVERNAME": return "'SQLSTANDIN'";
                case "@@LANGUAGE": return "'us_english'";
                case "@@MAX_PRECISION": return "38";
            }
            return null;
        }

        // ---- helpers ----
        private void NonQuery(string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, pg)) cmd.ExecuteNonQuery();
        }

        private object Scalar(string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, pg)) return cmd.ExecuteScalar();
        }

        private void Fail(int number, string message, bool done = true)
        {
            lastError = number;
            // Every error goes out with severity 16; SQL Server sends each message with its own
            // severity, which is not always 16.
            w.Error(number, 16, message);
            if (done) w.StatementDone(Done.Error, 0, 0);
        }

        private void PgFail(PostgresException e, string sql)
        {
            if (e.SqlState == "57014" && attention) return;
            Program.Log("error " + e.SqlState + ": " + e.MessageText + "\n  in: " + sql);
            Fail(ErrorNumber(e.SqlState), e.MessageText);
        }

        private static int ErrorNumber(string sqlState)
        {
            switch (sqlState)
            {
                case "23505": return 2627;
                case "23502": return 515;
                case "23503": return 547;
                case "42P01": return 208;
                case "42703": return 207;
                case "42P07": return 2714;
                case "42701": return 2705;
                case "42601": return 102;
                case "22P02":
                case "22007":
                case "22008": return 241;
                case "22012": return 8134;
                case "22001": return 8152;
                case "2BP01": return 3729;
                // Any SQLSTATE not listed becomes the generic 50000, where SQL Server would raise
                // its own specific error number for the condition.
                default: return 50000;
            }
        }

        private static void Log(string text)
        {
            if (LogSql) Program.Log(text);
        }
    }
}
