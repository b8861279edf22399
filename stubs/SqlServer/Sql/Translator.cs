// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): turns one T-SQL
// statement into PostgreSQL. It works on tokens, so string literals pass untouched. What
// PostgreSQL can do by a function or operator of the same name is left to the schema tsql
// (sql/tsql.sql: getdate, datediff, charindex, '+' between strings, bit compared with 1 ...);
// this class rewrites only what needs other syntax: [names], N'..', three-part names,
// CONVERT, CAST types, ISNULL, COUNT (int like SQL Server's), TOP, quoted column aliases,
// table hints, and the DDL (CREATE TABLE types and IDENTITY, ALTER TABLE ADD, ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn.Sql
{
    /// <summary>
    /// Translate copies the tokens, picks a case by the first keyword and fills a Translation. Kind
    /// tells the caller what the statement is, Sql holds the PostgreSQL text, Pre and Post hold
    /// extra statements, and Spelled with SpelledIn names the columns whose spelling is kept.
    /// SELECT, INSERT, UPDATE and DELETE first go through SelectPass, which edits SELECT lists
    /// inside the token list itself. They then go through Rewrite, which maps names by Chain and
    /// MapName, functions by Call and variables by IVariables.Lookup, before Text joins the tokens.
    /// DDL cases build their text by hand, with SqlType giving each column type.
    /// </summary>
    public enum Kind
    {
        Query, Insert, Update, Delete, SelectInto, Ddl, Use, BeginTran, CommitTran, RollbackTran,
        SaveTran, NoCount, Exec, Noop
    }

    public sealed class OutName
    {
        public string Name = "";
        public bool Star;
    }

    public sealed class Translation
    {
        public Kind Kind;
        public List<string> Pre = new List<string>();
        public string Sql;
        public List<string> Post = new List<string>();      // run after Sql, when it succeeded
        public List<string> Spelled = new List<string>();   // names whose spelling is to be kept
        public string SpelledIn;                             // the table or view they are columns of
        public List<OutName> Columns;
        public string StarTable;                             // SELECT * FROM this one table
        public string Arg;
        public Dictionary<string, string> ExecParams;
        public string DropWhat;                              // "table" or "view" for DROP TABLE/VIEW
        public List<string> DropNames = new List<string>();  // their names, as schema.name or name
    }

    // Gives the SQL literal for a variable (@p of a parameterised command, @@ROWCOUNT, ...).
    public interface IVariables
    {
        string Lookup(string name);
    }

    public sealed class Translator
    {
        private readonly IVariables vars;

        public Translator(IVariables vars)
        {
            this.vars = vars;
        }

        private static SqlSyntaxException Fail(string msg)
        {
            return new SqlSyntaxException(msg);
        }

        // ================================================================ dispatch
        public Translation Translate(List<Token> src)
        {
            var t = new List<Token>(src);
            var tr = new Translation();
            string first = t[0].Upper;
            switch (first)
            {
                case "SELECT":
                case "WITH":
                    tr.Columns = SelectPass(t);
                    tr.Kind = HasInto(t) ? Kind.SelectInto : Kind.Query;
                    tr.StarTable = SingleTable(t, "FROM");
                    if (tr.Kind == Kind.SelectInto)
                    {
                        tr.Spelled.AddRange(tr.Columns.Where(c => !c.Star).Select(c => c.Name));
                        tr.SpelledIn = SingleTable(t, "INTO");
                        tr.Columns = null;
                        string from = PgTable(t, "FROM"), into = PgTable(t, "INTO");
                        if (from != null && into != null)
                            tr.Post.Add("select tsql.copy_identity(to_regclass(" + Token.Quote(from) + "), to_regclass(" + Token.Quote(into) + "))");
                        tr.Post.Add("select tsql.restore_views()");
                    }
                    tr.Sql = Text(Rewrite(t));
                    return tr;
                case "INSERT": return Insert(t);
                case "UPDATE":
                    SelectPass(t);
                    tr.Kind = Kind.Update;
                    tr.Sql = Text(Rewrite(t));
                    return tr;
                case "DELETE":
                    if (t.Count > 1 && t[1].Is("TOP")) throw Fail("The stand-in does not run DELETE TOP.");
                    if (t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, Token.Word("from"));
                    SelectPass(t);
                    tr.Kind = Kind.Delete;
                    tr.Sql = Text(Rewrite(t));
                    return tr;
                case "CREATE": return Create(t);
                case "ALTER": return Alter(t);
                case "DROP": return Drop(t);
                case "TRUNCATE":
                    tr.Kind = Kind.Ddl;
                    tr.Sql = Text(Rewrite(t)) + " restart identity";
                    return tr;
                case "EXEC":
                case "EXECUTE": return Exec(t);
                case "SET": return Set(t);
                case "USE":
                    if (t.Count != 2 || !t[1].IsName) throw Fail("Incorrect syntax near 'USE'.");
                    tr.Kind = Kind.Use;
                    tr.Arg = t[1].Value;
                    return tr;
                case "BEGIN":
                    tr.Kind = Kind.BeginTran;
                    return tr;
                case "COMMIT":
                    tr.Kind = Kind.CommitTran;
                    return tr;
                case "ROLLBACK":
                    tr.Kind = Kind.RollbackTran;
                    tr.Arg = t.Count > 2 && t[2].IsName ? t[2].Value : null;
                    return tr;
                case "SAVE":
                    tr.Kind = Kind.SaveTran;
                    // SQL Server requires a savepoint name after SAVE TRANSACTION; here a missing
                    // one becomes the savepoint s.
                    tr.Arg = t.Count > 2 && t[2].IsName ? t[2].Value : "s";
                    return tr;
                // These run as nothing: PRINT sends no message, and GRANT, REVOKE and DENY change
                // no permissions, where SQL Server does both.
                case "PRINT":
                case "GRANT":
                case "REVOKE":
                case "DENY":
                    tr.Kind = Kind.Noop;
                    return tr;
                default:
                    if (t[0].IsSym("("))
                    {
                        tr.Columns = SelectPass(t);
                        tr.Kind = Kind.Query;
                        tr.Sql = Text(Rewrite(t));
                        return tr;
                    }
                    throw Fail("The stand-in does not run '" + t[0].Text + "' statements.");
            }
        }

        // Translates an expression (the condition of IF).
        public string Expression(List<Token> src)
        {
            var t = new List<Token>(src);
            SelectPass(t);
            return Text(Rewrite(t));
        }

        private static string Text(List<Token> t)
        {
            return Lexer.Join(t).Trim();
        }

        // ================================================================ helpers on token lists
        private static int Match(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")") && --depth == 0) return i;
            }
            throw Fail("Incorrect syntax: missing ')'.");
        }

        // Ranges [start, end) of the parts of t[s..e) split at commas outside parentheses.
        private static List<int[]> Split(List<Token> t, int s, int e)
        {
            var list = new List<int[]>();
            int depth = 0, from = s;
            for (int i = s; i < e; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].IsSym(","))
                {
                    list.Add(new[] { from, i });
                    from = i + 1;
                }
            }
            if (e > from) list.Add(new[] { from, e });
            return list;
        }

        private static List<Token> Slice(List<Token> t, int s, int e)
        {
            return t.GetRange(s, Math.Max(0, e - s));
        }

        private static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "HOLDLOCK",
            "READPAST", "XLOCK", "SERIALIZABLE", "READCOMMITTED", "REPEATABLEREAD", "NOWAIT", "INDEX", "FORCESEEK"
        };

        private static bool IsHintList(List<Token> t, int open)
        {
            return open + 1 < t.Count && t[open + 1].Kind == TokKind.Word && Hints.Contains(t[open + 1].Value);
        }

        // ================================================================ SELECT: TOP, aliases, result names
        private static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "END", "NULL", "AND", "OR", "NOT", "IS", "IN", "LIKE", "THEN", "ELSE", "WHEN", "CASE", "BETWEEN",
            "EXISTS", "AS", "FROM", "SELECT", "DISTINCT", "ALL", "TOP", "ASC", "DESC", "ESCAPE"
        };

        private static readonly HashSet<string> ListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR"
        };

        // Handles every SELECT of t (inner ones first) and gives the result names of the first
        // SELECT outside parentheses.
        private List<OutName> SelectPass(List<Token> t)
        {
            int top = -1, depth = 0;
            var selects = new List<int>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (t[i].Is("SELECT"))
                {
                    selects.Add(i);
                    if (depth == 0 && top < 0) top = i;
                }
            }
            List<OutName> names = null;
            for (int k = selects.Count - 1; k >= 0; k--)
            {
                var n = OneSelect(t, selects[k]);
                if (selects[k] == top) names = n;
            }
            return names;
        }

        private List<OutName> OneSelect(List<Token> t, int s)
        {
            int p = s + 1;
            if (p < t.Count && (t[p].Is("DISTINCT") || t[p].Is("ALL"))) p++;
            List<Token> limit = null;
            if (p < t.Count && t[p].Is("TOP"))
            {
                int q = p + 1;
                if (q < t.Count && t[q].IsSym("("))
                {
                    int c = Match(t, q);
                    limit = Slice(t, q, c + 1);
                    q = c + 1;
                }
                else if (q < t.Count)
                {
                    limit = new List<Token> { t[q] };
                    q++;
                }
                if (q < t.Count && t[q].Is("PERCENT"))
                {
                    // Only TOP 100 PERCENT passes, and then it is dropped as no limit at all; SQL
                    // Server takes any percentage.
                    if (limit.Count < 1 || Text(limit).Trim('(', ')', ' ') != "100") throw Fail("The stand-in does not run TOP ... PERCENT.");
                    limit = null;
                    q++;
                }
                // WITH TIES is dropped, so the limit stops at exactly n rows; SQL Server also
                // returns the further rows that tie with the last one in ORDER BY.
                if (q + 1 < t.Count && t[q].Is("WITH") && t[q + 1].Is("TIES")) q += 2;
                t.RemoveRange(p, q - p);
            }
            int end = p, depth = 0;
            while (end < t.Count)
            {
                var x = t[end];
                if (x.IsSym("(")) depth++;
                else if (x.IsSym(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && (x.IsSym(";") || (x.Kind == TokKind.Word && ListEnd.Contains(x.Value)))) break;
                end++;
            }
            var items = Split(t, p, end);
            var names = new List<OutName>();
            for (int k = items.Count - 1; k >= 0; k--)
                names.Add(Item(t, items[k][0], items[k][1]));
            names.Reverse();
            ForXmlPath(t, p, end);
            if (limit != null)
            {
                int qe = s;
                depth = 0;
                while (qe < t.Count)
                {
                    var x = t[qe];
                    if (x.IsSym("(")) depth++;
                    else if (x.IsSym(")")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && (x.IsSym(";") || x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT"))) break;
                    qe++;
                }
                limit[0] = limit[0].With(limit[0].Text);
                limit[0].Lead = " ";
                limit.Insert(0, Token.Word("limit"));
                t.InsertRange(qe, limit);
            }
            return names;
        }

        // SELECT expr FROM ... [ORDER BY ...] FOR XML PATH(''), SQL Server's way of joining
        // strings, becomes SELECT string_agg(expr, '' ORDER BY ...) FROM ...
        private static void ForXmlPath(List<Token> t, int listStart, int listEnd)
        {
            // Unlike SQL Server, the element name in PATH('row') and a column alias are dropped
            // instead of becoming tags, ', TYPE' yields text rather than xml, and characters such
            // as & and < are joined as they are instead of being entitized.
            int f = -1, order = -1, depth = 0, i = listEnd;
            for (; i < t.Count; i++)
            {
                var x = t[i];
                if (x.IsSym("(")) depth++;
                else if (x.IsSym(")")) { if (depth == 0) break; depth--; }
                else if (depth == 0 && (x.IsSym(";") || x.Is("UNION") || x.Is("EXCEPT") || x.Is("INTERSECT"))) break;
                else if (depth == 0 && x.Is("ORDER") && f < 0) order = i;
                else if (depth == 0 && x.Is("FOR") && i + 2 < t.Count && t[i + 1].Is("XML") && t[i + 2].Is("PATH")) { f = i; break; }
            }
            if (f < 0) return;
            int clauseEnd = f + 3;
            if (clauseEnd < t.Count && t[clauseEnd].IsSym("(")) clauseEnd = Match(t, clauseEnd) + 1;
            if (clauseEnd + 1 < t.Count && t[clauseEnd].IsSym(",") && t[clauseEnd + 1].Is("TYPE")) clauseEnd += 2;
            t.RemoveRange(f, clauseEnd - f);
            List<Token> orderBy = new List<Token>();
            if (order >= 0)
            {
                orderBy = Slice(t, order, f);
                t.RemoveRange(order, f - order);
            }
            int exprEnd = listEnd;
            depth = 0;
            for (int k = listStart; k < listEnd; k++)
            {
                if (t[k].IsSym("(")) depth++;
                else if (t[k].IsSym(")")) depth--;
                else if (depth == 0 && t[k].Is("AS")) { exprEnd = k; break; }
            }
            t.RemoveRange(exprEnd, listEnd - exprEnd);
            // Each parenthesis its own token, so that later scans of t see them balanced.
            var tail = new List<Token> { Token.Raw(")", ""), Token.Raw("::text", ""), Token.Raw(",", ""), Token.Str("") };
            tail.AddRange(orderBy);
            tail.Add(Token.Raw(")", ""));
            t.InsertRange(exprEnd, tail);
            t.InsertRange(listStart, new[] { Token.Raw("string_agg"), Token.Raw("(", ""), Token.Raw("(", "") });
        }

        private static bool IsValueEnd(Token x)
        {
            if (x.IsSym(")")) return true;
            if (x.Kind == TokKind.QuotedName || x.Kind == TokKind.Number || x.Kind == TokKind.String) return true;
            if (x.Kind == TokKind.Word) return !NotAlias.Contains(x.Value) || x.Is("END") || x.Is("NULL");
            return false;
        }

        private static Token AsName(Token x)
        {
            return new Token(TokKind.QuotedName, "[" + x.Value + "]", x.Value) { Lead = x.Lead };
        }

        // One item of a select list: turns 'alias' and alias = expr into AS alias, and gives
        // the name SQL Server would give the column.
        private static OutName Item(List<Token> t, int a, int b)
        {
            int n = b - a;
            if (n <= 0) return new OutName();
            var last = t[b - 1];
            if (last.IsSym("*")) return new OutName { Star = true };
            if (n >= 3 && (t[a].IsName || t[a].Kind == TokKind.String) && t[a + 1].IsSym("=") && !NotAlias.Contains(t[a].Value))
            {
                var alias = t[a].Kind == TokKind.String ? AsName(t[a]) : t[a];
                alias.Lead = " ";
                t[a + 2].Lead = t[a].Lead;
                t.RemoveRange(a, 2);
                t.Insert(b - 2, alias);
                t.Insert(b - 2, Token.Word("as"));
                return new OutName { Name = alias.Value };
            }
            var prev = n >= 2 ? t[b - 2] : null;
            if (prev != null && last.Kind == TokKind.String && (prev.Is("AS") || IsValueEnd(prev)))
            {
                t[b - 1] = AsName(last);
                return new OutName { Name = last.Value };
            }
            if (prev != null && last.IsName && !NotAlias.Contains(last.Value) && (prev.Is("AS") || IsValueEnd(prev)))
                return new OutName { Name = last.Value };
            // a column reference: name(.name)*
            bool chain = true;
            for (int i = a; i < b; i++)
            {
                bool want = (i - a) % 2 == 0;
                if (want ? !t[i].IsName : !t[i].IsSym(".")) { chain = false; break; }
            }
            if (chain && n % 2 == 1) return new OutName { Name = last.Value };
            return new OutName();
        }

        // The table after FROM (or INTO) outside parentheses when it is the only one there: no
        // join, no comma. Its name as written, without database and schema.
        private static string SingleTable(List<Token> t, string word)
        {
            int depth = 0, i = 0;
            for (; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].Is(word)) break;
            }
            if (++i >= t.Count || !t[i].IsName) return null;
            string name = t[i].Value;
            for (i++; i < t.Count && (t[i].IsSym(".") || t[i].IsName && i > 0 && t[i - 1].IsSym(".")); i++)
                if (t[i].IsName) name = t[i].Value;
            if (i < t.Count && t[i].Is("AS")) i++;
            if (i < t.Count && t[i].Kind == TokKind.Word && !ListEndOrClause(t[i])) i++;
            if (i < t.Count && t[i].Is("WITH") && i + 1 < t.Count && t[i + 1].IsSym("(")) i = Match(t, i + 1) + 1;
            if (i < t.Count && t[i].IsSym("(") && IsHintList(t, i)) i = Match(t, i) + 1;
            return i >= t.Count || t[i].IsSym(";") || t[i].IsSym(")") || ListEndOrClause(t[i]) ? name : null;
        }

        // That one table as PostgreSQL names it (schema.table); null when there is none.
        private static string PgTable(List<Token> t, string word)
        {
            if (SingleTable(t, word) == null) return null;
            int depth = 0, i = 0;
            for (; depth != 0 || !t[i].Is(word); i++) depth += t[i].IsSym("(") ? 1 : t[i].IsSym(")") ? -1 : 0;
            var o = new List<Token>();
            Chain(t, i + 1, t.Count, o);
            return Text(o).Trim();
        }

        private static bool ListEndOrClause(Token x)
        {
            return x.Is("WHERE") || x.Is("GROUP") || x.Is("HAVING") || x.Is("ORDER") || x.Is("UNION") || x.Is("EXCEPT") ||
                   x.Is("INTERSECT") || x.Is("OPTION") || x.Is("FROM") || x.Is("FOR");
        }

        private static bool HasInto(List<Token> t)
        {
            int depth = 0;
            foreach (var x in t)
            {
                if (x.IsSym("(")) depth++;
                else if (x.IsSym(")")) depth--;
                else if (depth == 0 && x.Is("INTO")) return true;
                else if (depth == 0 && x.Is("FROM")) return false;
            }
            return false;
        }

        // ================================================================ generic rewrite
        public List<Token> Rewrite(List<Token> src)
        {
            return Rewrite(src, 0, src.Count);
        }

        private List<Token> Rewrite(List<Token> src, int s, int e)
        {
            var o = new List<Token>();
            int i = s;
            while (i < e)
            {
                var t = src[i];
                switch (t.Kind)
                {
                    case TokKind.Word:
                    case TokKind.QuotedName:
                        if (t.Kind == TokKind.Word)
                        {
                            // A COLLATE clause is dropped, so the collation it names is not
                            // applied to the comparison or sort, as it would be in SQL Server.
                            if (t.Is("COLLATE") && i + 1 < e) { i += 2; continue; }
                            // Table hints are dropped here and in the Symbol case below, so
                            // NOLOCK, UPDLOCK, HOLDLOCK and the like change no locking, as they
                            // would in SQL Server.
                            if (t.Is("WITH") && i + 1 < e && src[i + 1].IsSym("(") && IsHintList(src, i + 1))
                            {
                                i = Match(src, i + 1) + 1;
                                continue;
                            }
                            if (i + 1 < e && src[i + 1].IsSym("(") && (i == s || !src[i - 1].IsSym(".")))
                            {
                                int next = Call(src, i, e, o);
                                if (next > 0) { i = next; continue; }
                            }
                        }
                        i = Chain(src, i, e, o);
                        continue;
                    case TokKind.Variable:
                        o.AddRange(Variable(t));
                        break;
                    case TokKind.Binary:
                        o.Add(Token.Raw("'\\x" + t.Value + "'::bytea", t.Lead));
                        break;
                    case TokKind.Symbol:
                        if (t.IsSym("(") && IsHintList(src, i) && i > s && src[i - 1].IsName)
                        {
                            i = Match(src, i) + 1;
                            continue;
                        }
                        if (t.IsSym("!<")) o.Add(t.With(">="));
                        else if (t.IsSym("!>")) o.Add(t.With("<="));
                        else o.Add(t);
                        break;
                    default:
                        o.Add(t);
                        break;
                }
                i++;
            }
            return o;
        }

        private IEnumerable<Token> Variable(Token t)
        {
            string name = t.Value.ToUpperInvariant();
            // @@IDENTITY is sent as the same scope_identity() call that SCOPE_IDENTITY() reaches
            // through Chain, so the two are not told apart; in SQL Server they differ when a
            // trigger inserts into another table with an identity column.
            if (name == "@@IDENTITY") return new[] { Token.Raw("scope_identity()", t.Lead) };
            if (name == "@@SPID") return new[] { Token.Raw("pg_backend_pid()", t.Lead) };
            string lit = vars == null ? null : vars.Lookup(t.Value);
            if (lit == null) throw Fail("Must declare the scalar variable \"" + t.Value + "\".");
            return new[] { Token.Raw(lit, t.Lead) };
        }

        // A name, maybe of several parts: db.dbo.table, alias.column, table.* ...
        private static int Chain(List<Token> src, int i, int e, List<Token> o)
        {
            var parts = new List<Token> { src[i] };
            int j = i + 1;
            while (j < e && src[j].IsSym("."))
            {
                if (j + 1 < e && src[j + 1].IsSym(".")) { parts.Add(null); j++; continue; }
                if (j + 1 < e && (src[j + 1].IsName || src[j + 1].IsSym("*"))) { parts.Add(src[j + 1]); j += 2; if (parts[parts.Count - 1].IsSym("*")) break; continue; }
                break;
            }
            o.Add(Token.Raw(MapName(parts), src[i].Lead));
            return j;
        }

        public static string MapName(List<Token> parts)
        {
            // #temp tables are PostgreSQL's temporary tables, which are found first anyway.
            var names = parts.Select(p => p == null ? "" : p.Value.TrimStart('#')).ToList();
            var quote = parts.Select(p => p != null && p.Kind == TokKind.QuotedName).ToList();
            if (names.Count >= 2 && names[0].Equals("dbo", StringComparison.OrdinalIgnoreCase))
            {
                names.RemoveAt(0);
                quote.RemoveAt(0);
            }
            if (names.Count >= 3)
            {
                string sch = names[1];
                names.RemoveAt(1);
                quote.RemoveAt(1);
                if (sch.Equals("sys", StringComparison.OrdinalIgnoreCase))
                {
                    names[0] = "sys";
                    quote[0] = false;
                }
                else if (sch.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
                {
                    names[0] = "sys";
                    names[1] = "information_schema_" + names[1];
                    quote[0] = false;
                }
                else if (names[0] == "")
                {
                    names.RemoveAt(0);
                    quote.RemoveAt(0);
                }
            }
            else if (names.Count == 2 && names[0] == "")
            {
                names.RemoveAt(0);
                quote.RemoveAt(0);
            }
            else if (names.Count == 2 && names[0].Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase))
            {
                names[0] = "sys";
                names[1] = "information_schema_" + names[1];
            }
            var sb = new StringBuilder();
            for (int k = 0; k < names.Count; k++)
            {
                if (k > 0) sb.Append('.');
                sb.Append(names[k] == "*" && !quote[k] ? "*" : Names.Pg(names[k], quote[k]));
            }
            return sb.ToString();
        }

        // A function call at src[i]: the functions that need other syntax; 0 for the rest.
        private int Call(List<Token> src, int i, int e, List<Token> o)
        {
            int open = i + 1, close = Match(src, open);
            string name = src[i].Upper;
            string lead = src[i].Lead;
            var args = Split(src, open + 1, close);
            switch (name)
            {
                // SQL Server's ISNULL takes the type of its first argument and cuts the second to
                // fit; coalesce resolves a common type instead, so a longer second value is not
                // cut.
                case "ISNULL":
                    o.Add(Token.Raw("coalesce(", lead));
                    o.AddRange(Rewrite(src, open + 1, close));
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                case "COUNT":
                    // A windowed COUNT is left to Chain without the integer cast given to the
                    // plain COUNT below, though SQL Server's COUNT ... OVER is int as well.
                    if (close + 1 < e && src[close + 1].Is("OVER")) return 0;
                    o.Add(Token.Raw("cast(count(", lead));
                    o.AddRange(Rewrite(src, open + 1, close));
                    o.Add(Token.Raw(") as integer)", ""));
                    return close + 1;
                case "COUNT_BIG":
                    o.Add(Token.Raw("count(", lead));
                    o.AddRange(Rewrite(src, open + 1, close));
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                case "CHAR":
                case "NCHAR":
                    o.Add(Token.Raw("chr(", lead));
                    o.AddRange(Rewrite(src, open + 1, close));
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                case "DATALENGTH":
                    o.Add(Token.Raw("octet_length(", lead));
                    o.AddRange(Rewrite(src, open + 1, close));
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                case "IIF":
                    if (args.Count != 3) throw Fail("The iif function requires 3 arguments.");
                    o.Add(Token.Raw("(case when ", lead));
                    o.AddRange(Rewrite(src, args[0][0], args[0][1]));
                    o.Add(Token.Raw("then"));
                    o.AddRange(Rewrite(src, args[1][0], args[1][1]));
                    o.Add(Token.Raw("else"));
                    o.AddRange(Rewrite(src, args[2][0], args[2][1]));
                    o.Add(Token.Raw("end)"));
                    return close + 1;
                case "DATEDIFF":
                case "DATEDIFF_BIG":
                case "DATEADD":
                case "DATEPART":
                case "DATENAME":
                    if (args.Count < 2 || args[0][1] - args[0][0] != 1) throw Fail("Incorrect syntax in " + name + ".");
                    o.Add(Token.Raw(name.ToLowerInvariant().Replace("_big", "") + "(", lead));
                    o.Add(Token.Str(src[args[0][0]].Value.ToLowerInvariant(), ""));
                    for (int k = 1; k < args.Count; k++)
                    {
                        o.Add(Token.Raw(",", ""));
                        o.AddRange(Rewrite(src, args[k][0], args[k][1]));
                    }
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                // TRY_CAST is sent as a plain cast, so a value that does not convert raises an
                // error, where SQL Server gives NULL.
                case "CAST":
                case "TRY_CAST":
                {
                    int asAt = -1, depth = 0;
                    for (int k = open + 1; k < close; k++)
                    {
                        if (src[k].IsSym("(")) depth++;
                        else if (src[k].IsSym(")")) depth--;
                        else if (depth == 0 && src[k].Is("AS")) asAt = k;
                    }
                    if (asAt < 0) throw Fail("Incorrect syntax near 'CAST'.");
                    var type = SqlType.Parse(src, asAt + 1, close);
                    o.Add(Token.Raw("cast(", lead));
                    o.AddRange(Rewrite(src, open + 1, asAt));
                    o.Add(Token.Raw("as " + type.Pg));
                    o.Add(Token.Raw(")", ""));
                    return close + 1;
                }
                // TRY_CONVERT is translated exactly as CONVERT, with no step of its own for values
                // that do not convert, which SQL Server turns into NULL.
                case "CONVERT":
                case "TRY_CONVERT":
                    Convert(src, args, lead, o);
                    return close + 1;
                default:
                    return 0;
            }
        }

        // CONVERT(type, expr [, style]).
        private void Convert(List<Token> src, List<int[]> args, string lead, List<Token> o)
        {
            if (args.Count < 2) throw Fail("Incorrect syntax near 'CONVERT'.");
            var type = SqlType.Parse(src, args[0][0], args[0][1]);
            var expr = Slice(src, args[1][0], args[1][1]);
            string style = args.Count > 2 ? Text(Rewrite(src, args[2][0], args[2][1])) : "0";
            if (type.IsString)
            {
                int length = type.Max ? -1 : (type.Length ?? 30);
                if (expr.Count == 1 && expr[0].Kind == TokKind.String)
                {
                    string v = expr[0].Value;
                    if (length >= 0 && v.Length > length) v = v.Substring(0, length);
                    o.Add(Token.Str(v, lead));
                    return;
                }
                if (length >= 0) o.Add(Token.Raw("left(", lead));
                o.Add(Token.Raw("to_varchar(", length >= 0 ? "" : lead));
                o.AddRange(Rewrite(expr));
                o.Add(Token.Raw(", " + style + ")", ""));
                if (length >= 0) o.Add(Token.Raw(", " + length + ")", ""));
                return;
            }
            if (type.IsDate)
            {
                o.Add(Token.Raw("cast(to_datetime(", lead));
                o.AddRange(Rewrite(expr));
                o.Add(Token.Raw(", " + style + ") as " + type.Pg + ")", ""));
                return;
            }
            o.Add(Token.Raw("cast(", lead));
            o.AddRange(Rewrite(expr));
            o.Add(Token.Raw(" as " + type.Pg + ")", ""));
        }

        // ================================================================ INSERT
        private Translation Insert(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Insert };
            if (t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, Token.Word("into"));
            int depth = 0, outAt = -1, outEnd = -1;
            for (int i = 2; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) depth++;
                else if (t[i].IsSym(")")) depth--;
                else if (depth == 0 && t[i].Is("OUTPUT")) outAt = i;
                else if (depth == 0 && outAt >= 0 && outEnd < 0 && (t[i].Is("VALUES") || t[i].Is("SELECT") || t[i].Is("DEFAULT")))
                    outEnd = i;
                else if (depth == 0 && (t[i].Is("EXEC") || t[i].Is("EXECUTE")))
                    throw Fail("The stand-in does not run INSERT ... EXEC.");
            }
            List<Token> returning = null;
            if (outAt >= 0 && outEnd > outAt)
            {
                returning = Slice(t, outAt + 1, outEnd);
                t.RemoveRange(outAt, outEnd - outAt);
                var cols = new List<OutName>();
                foreach (var r in Split(returning, 0, returning.Count))
                    cols.Add(Item(returning, r[0], r[1]));
                for (int i = 0; i + 1 < returning.Count; i++)
                    if (returning[i].Is("INSERTED") && returning[i + 1].IsSym("."))
                    {
                        returning[i + 2].Lead = returning[i].Lead;
                        returning.RemoveRange(i, 2);
                    }
                tr.Columns = cols;
                tr.Kind = Kind.Query;
            }
            SelectPass(t);
            var o = Rewrite(t);
            if (returning != null)
            {
                o.Add(Token.Word("returning"));
                o.AddRange(Rewrite(returning));
            }
            tr.Sql = Text(o);
            return tr;
        }

        // ================================================================ CREATE
        private Translation Create(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            int i = 1;
            bool orAlter = false;
            if (i + 1 < t.Count && t[i].Is("OR") && t[i + 1].Is("ALTER")) { orAlter = true; i += 2; }
            if (i >= t.Count) throw Fail("Incorrect syntax near 'CREATE'.");
            var w = t[i].Upper;
            if (w == "TABLE") return CreateTable(t, i + 1);
            if (w == "VIEW") return CreateView(t, i + 1, orAlter);
            if (w == "DATABASE")
            {
                tr.Sql = "create schema " + Names.Pg(t[i + 1].Value, true);
                return tr;
            }
            if (w == "SCHEMA")
            {
                // CREATE SCHEMA creates nothing here, while SQL Server creates the schema.
                tr.Kind = Kind.Noop;
                return tr;
            }
            bool unique = false;
            while (i < t.Count && (t[i].Is("UNIQUE") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED")))
            {
                if (t[i].Is("UNIQUE")) unique = true;
                i++;
            }
            if (i < t.Count && t[i].Is("INDEX")) return CreateIndex(t, i + 1, unique);
            throw Fail("The stand-in does not run CREATE " + t[i].Text + ".");
        }

        private Translation CreateTable(List<Token> t, int i)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            int open = i;
            while (open < t.Count && !t[open].IsSym("(")) open++;
            if (open >= t.Count) throw Fail("Incorrect syntax in CREATE TABLE.");
            var nameToks = Slice(t, i, open);
            // Both # and ## names become a session temp table, so a ## table is not seen by other
            // connections, as SQL Server's global temp tables are.
            bool temp = nameToks.Count > 0 && nameToks[0].Value.StartsWith("#");
            if (temp) nameToks[0] = new Token(TokKind.Word, nameToks[0].Value.TrimStart('#'), nameToks[0].Value.TrimStart('#'));
            string table = Text(Rewrite(nameToks));
            int close = Match(t, open);
            var spelled = new List<string>();
            tr.SpelledIn = nameToks[nameToks.Count - 1].Value;
            var defs = new List<string>();
            foreach (var r in Split(t, open + 1, close))
            {
                var d = Slice(t, r[0], r[1]);
                if (d.Count == 0) continue;
                if (IsConstraintStart(d[0]))
                {
                    // An index declared inside CREATE TABLE is skipped, so no index is made,
                    // unlike SQL Server.
                    if (d[0].Is("INDEX")) continue;
                    defs.Add(Constraint(d));
                }
                else
                {
                    defs.Add(ColumnDef(d));
                    spelled.Add(d[0].Value);
                }
            }
            tr.Sql = "create " + (temp ? "temp " : "") + "table " + table + " (\n  " + string.Join(",\n  ", defs) + "\n)";
            if (!temp) tr.Post.Add("select tsql.restore_views()");
            tr.Spelled = spelled;
            return tr;
        }

        private static bool IsConstraintStart(Token x)
        {
            return x.Is("CONSTRAINT") || x.Is("PRIMARY") || x.Is("UNIQUE") || x.Is("FOREIGN") || x.Is("CHECK") || x.Is("INDEX");
        }

        // A table constraint without CLUSTERED, ASC/DESC, WITH (...) and ON [filegroup].
        private string Constraint(List<Token> d)
        {
            var o = new List<Token>();
            for (int i = 0; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ASC") || x.Is("DESC")) continue;
                if (x.Is("WITH") && i + 1 < d.Count && d[i + 1].IsSym("(")) { i = Match(d, i + 1); continue; }
                if ((x.Is("WITH") || x.Is("NOT")) && i + 1 < d.Count && d[i + 1].Is("FOR")) { i += 2; continue; }
                if (x.Is("ON") && i + 1 < d.Count && !d[i + 1].Is("DELETE") && !d[i + 1].Is("UPDATE")) { i++; continue; }
                o.Add(x);
            }
            return Text(Rewrite(o));
        }

        private string ColumnDef(List<Token> d)
        {
            string name = Names.Pg(d[0].Value, d[0].Kind == TokKind.QuotedName);
            if (d.Count > 1 && d[1].Is("AS"))
                return name + " generated always as (" + Text(Rewrite(d, 2, d.Count)) + ") stored";
            if (d.Count < 2) throw Fail("Column '" + d[0].Value + "' has no type.");
            int typeEnd = 2;
            if (typeEnd < d.Count && d[typeEnd].IsSym("(")) typeEnd = Match(d, typeEnd) + 1;
            var type = SqlType.Parse(d, 1, typeEnd);
            var sb = new StringBuilder(name + " " + type.Pg);
            var rest = new List<Token>();
            bool identity = false;
            for (int i = typeEnd; i < d.Count; i++)
            {
                var x = d[i];
                if (x.Is("IDENTITY"))
                {
                    identity = true;
                    string seed = "1", step = "1";
                    if (i + 1 < d.Count && d[i + 1].IsSym("("))
                    {
                        int c = Match(d, i + 1);
                        var a = Split(d, i + 2, c);
                        if (a.Count == 2)
                        {
                            seed = Text(Slice(d, a[0][0], a[0][1]));
                            step = Text(Slice(d, a[1][0], a[1][1]));
                        }
                        i = c;
                    }
                    // Generated by default, the column takes an explicit value in any INSERT,
                    // while SQL Server refuses one unless IDENTITY_INSERT is ON for the table.
                    sb.Append(" generated by default as identity (start with " + seed + " increment by " + step + ")");
                    continue;
                }
                if (x.Is("NOT") && i + 2 < d.Count && d[i + 1].Is("FOR") && d[i + 2].Is("REPLICATION")) { i += 2; continue; }
                if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ASC") || x.Is("DESC")) continue;
                if (x.Is("WITH") && i + 1 < d.Count && d[i + 1].Is("VALUES")) { i++; continue; }
                if (x.Is("COLLATE")) { i++; continue; }
                if (identity && x.Is("NULL") && (i == 0 || !d[i - 1].Is("NOT"))) continue;
                rest.Add(x);
            }
            if (rest.Count > 0) sb.Append(" " + Text(Rewrite(rest)));
            return sb.ToString();
        }

        private Translation CreateView(List<Token> t, int i, bool orAlter)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            int asAt = i;
            while (asAt < t.Count && !t[asAt].Is("AS")) asAt++;
            if (asAt >= t.Count) throw Fail("Incorrect syntax in CREATE VIEW.");
            var head = Slice(t, i, asAt).Where(x => !x.Is("WITH") && !x.Is("SCHEMABINDING")).ToList();
            var body = Slice(t, asAt + 1, t.Count);
            var cols = SelectPass(body);
            tr.Sql = (orAlter ? "create or replace view " : "create view ") + Text(Rewrite(head)) + " as " + Text(Rewrite(body));
            var spelled = new List<string>();
            int paren = head.FindIndex(x => x.IsSym("("));
            if (paren >= 0)
                spelled.AddRange(head.Where(x => x.IsName).Skip(1).Select(x => x.Value));
            else if (cols != null)
                spelled.AddRange(cols.Where(c => !c.Star).Select(c => c.Name));
            int nameEnd = paren >= 0 ? paren : head.Count;
            tr.SpelledIn = head.Take(nameEnd).Where(x => x.IsName).Select(x => x.Value).LastOrDefault();
            tr.Spelled = spelled;
            return tr;
        }

        private static string IndexName(string table, Token ix)
        {
            return Names.Pg(table.ToLowerInvariant() + "_" + ix.Value.ToLowerInvariant(), true);
        }

        private Translation CreateIndex(List<Token> t, int i, bool unique)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            var ix = t[i];
            if (i + 1 >= t.Count || !t[i + 1].Is("ON")) throw Fail("Incorrect syntax in CREATE INDEX.");
            int open = i + 2;
            while (open < t.Count && !t[open].IsSym("(")) open++;
            var tableToks = Slice(t, i + 2, open);
            string table = Text(Rewrite(tableToks));
            int close = Match(t, open);
            var o = new List<Token>();
            for (int k = close + 1; k < t.Count; k++)
            {
                if (t[k].Is("WITH") && k + 1 < t.Count && t[k + 1].IsSym("(")) { k = Match(t, k + 1); continue; }
                if (t[k].Is("ON")) break;
                o.Add(t[k]);
            }
            tr.Sql = "create " + (unique ? "unique " : "") + "index " + IndexName(tableToks.Last(x => x.IsName).Value, ix) + " on " + table +
                " " + Text(Rewrite(t, open, close + 1)) + " " + Text(Rewrite(o));
            return tr;
        }

        // ================================================================ ALTER
        private Translation Alter(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            if (t.Count > 1 && t[1].Is("VIEW"))
            {
                var v = CreateView(t, 2, false);
                int asAt = t.FindIndex(x => x.Is("AS"));
                v.Pre.Add("drop view if exists " + Text(Rewrite(t, 2, asAt)));
                return v;
            }
            if (t.Count < 4 || !t[1].Is("TABLE")) throw Fail("The stand-in does not run this ALTER statement.");
            int i = 2;
            while (i < t.Count && !(t[i].Kind == TokKind.Word && (t[i].Is("ADD") || t[i].Is("ALTER") || t[i].Is("DROP") ||
                   t[i].Is("WITH") || t[i].Is("NOCHECK") || t[i].Is("CHECK"))))
                i++;
            string table = Text(Rewrite(t, 2, i));
            tr.SpelledIn = Slice(t, 2, i).Where(x => x.IsName).Select(x => x.Value).LastOrDefault();
            // WITH NOCHECK is skipped, so PostgreSQL checks existing rows against an added
            // constraint, which SQL Server does not do under NOCHECK.
            if (i + 1 < t.Count && t[i].Is("WITH") && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK"))) i += 2;
            if (i >= t.Count) throw Fail("Incorrect syntax in ALTER TABLE.");
            var actions = new List<string>();
            var spelled = new List<string>();
            // NOCHECK CONSTRAINT and CHECK CONSTRAINT do nothing here; in SQL Server they switch
            // the constraint off and on.
            if (t[i].Is("NOCHECK") || t[i].Is("CHECK"))
            {
                tr.Kind = Kind.Noop;
                return tr;
            }
            if (t[i].Is("ADD"))
            {
                foreach (var r in Split(t, i + 1, t.Count))
                {
                    var d = Slice(t, r[0], r[1]);
                    int dflt = d.FindIndex(x => x.Is("DEFAULT"));
                    int forAt = d.FindIndex(x => x.Is("FOR"));
                    if (d[0].Is("CONSTRAINT") && dflt > 0 && forAt > dflt)
                        actions.Add("alter column " + Names.Pg(d[forAt + 1].Value, d[forAt + 1].Kind == TokKind.QuotedName) +
                            " set default " + Text(Rewrite(d, dflt + 1, forAt)));
                    else if (IsConstraintStart(d[0]))
                        actions.Add("add " + Constraint(d));
                    else
                    {
                        actions.Add("add column " + ColumnDef(d));
                        spelled.Add(d[0].Value);
                    }
                }
            }
            else if (t[i].Is("ALTER") && i + 1 < t.Count && t[i + 1].Is("COLUMN"))
            {
                var d = Slice(t, i + 2, t.Count);
                string col = Names.Pg(d[0].Value, d[0].Kind == TokKind.QuotedName);
                int typeEnd = 2;
                if (typeEnd < d.Count && d[typeEnd].IsSym("(")) typeEnd = Match(d, typeEnd) + 1;
                var type = SqlType.Parse(d, 1, typeEnd);
                actions.Add("alter column " + col + " type " + type.Pg + " using " + col + "::" + type.Pg);
                for (int k = typeEnd; k < d.Count; k++)
                {
                    // Leaving out NULL or NOT NULL keeps the column's nullability; SQL Server's
                    // ALTER COLUMN instead sets it from the session's null default, which usually
                    // makes the column nullable.
                    if (d[k].Is("NOT") && k + 1 < d.Count && d[k + 1].Is("NULL")) { actions.Add("alter column " + col + " set not null"); k++; }
                    else if (d[k].Is("NULL")) actions.Add("alter column " + col + " drop not null");
                }
            }
            else if (t[i].Is("DROP"))
            {
                int k = i + 1;
                string what = "constraint";
                if (k < t.Count && (t[k].Is("COLUMN") || t[k].Is("CONSTRAINT"))) { what = t[k].Value.ToLowerInvariant(); k++; }
                bool ifExists = k + 1 < t.Count && t[k].Is("IF") && t[k + 1].Is("EXISTS");
                if (ifExists) k += 2;
                foreach (var r in Split(t, k, t.Count))
                    actions.Add("drop " + what + (ifExists ? " if exists " : " ") + Text(Rewrite(t, r[0], r[1])));
            }
            else
                throw Fail("The stand-in does not run this ALTER TABLE statement.");
            tr.Sql = "alter table " + table + " " + string.Join(", ", actions);
            tr.Spelled = spelled;
            return tr;
        }

        // ================================================================ DROP
        private Translation Drop(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Ddl };
            if (t.Count < 3) throw Fail("Incorrect syntax near 'DROP'.");
            string what = t[1].Upper;
            int i = 2;
            bool ifExists = i + 1 < t.Count && t[i].Is("IF") && t[i + 1].Is("EXISTS");
            if (ifExists) i += 2;
            string ie = ifExists ? "if exists " : "";
            switch (what)
            {
                case "TABLE":
                case "VIEW":
                    // cascade drops any foreign key that references the table, and goes on, where
                    // SQL Server refuses the DROP.
                    tr.Sql = "drop " + what.ToLowerInvariant() + " " + ie + Text(Rewrite(t, i, t.Count)) + " cascade";
                    tr.DropWhat = what.ToLowerInvariant();
                    foreach (var r in Split(t, i, t.Count))
                        tr.DropNames.Add(Text(Rewrite(t, r[0], r[1])).Replace("\"", "").ToLowerInvariant());
                    if (what == "TABLE")
                        tr.Pre.AddRange(tr.DropNames.Select(n => "select tsql.note_views(to_regclass(" + Token.Quote(n) + "))"));
                    return tr;
                case "DATABASE":
                    tr.Sql = "drop schema " + ie + Names.Pg(t[i].Value, true) + " cascade";
                    return tr;
                case "INDEX":
                {
                    var names = new List<string>();
                    foreach (var r in Split(t, i, t.Count))
                    {
                        var d = Slice(t, r[0], r[1]);
                        int on = d.FindIndex(x => x.Is("ON"));
                        if (on > 0) names.Add(IndexName(d.Last(x => x.IsName).Value, d[0]));
                        else if (d.Count >= 3) names.Add(IndexName(d[d.Count - 3].Value, d[d.Count - 1]));
                        else throw Fail("Incorrect syntax in DROP INDEX.");
                    }
                    tr.Sql = "drop index " + ie + string.Join(", ", names);
                    return tr;
                }
                default:
                    throw Fail("The stand-in does not run DROP " + t[1].Text + ".");
            }
        }

        // ================================================================ EXEC
        private Translation Exec(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Exec };
            if (t.Count > 1 && t[1].IsSym("("))
            {
                int close = Match(t, 1);
                tr.Arg = Concat(t, 2, close);
                return tr;
            }
            if (t.Count < 2 || !t[1].IsName) throw Fail("Incorrect syntax near 'EXEC'.");
            var procParts = new List<Token>();
            int i = 1;
            while (i < t.Count && (t[i].IsName || t[i].IsSym("."))) { if (t[i].IsName) procParts.Add(t[i]); i++; }
            string proc = procParts[procParts.Count - 1].Value.ToLowerInvariant();
            var args = Split(t, i, t.Count);
            if (proc == "sp_executesql")
            {
                if (args.Count == 0) throw Fail("sp_executesql needs a statement.");
                tr.Arg = Concat(t, args[0][0], args[0][1]);
                tr.ExecParams = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var declared = new List<string>();
                if (args.Count > 1)
                {
                    string decl = Concat(t, args[1][0], args[1][1]);
                    foreach (var x in Lexer.Tokenize(decl))
                        if (x.Kind == TokKind.Variable) declared.Add(x.Value);
                }
                for (int k = 2; k < args.Count; k++)
                {
                    var a = Slice(t, args[k][0], args[k][1]);
                    string pname = declared.Count > k - 2 ? declared[k - 2] : null;
                    if (a.Count >= 3 && a[0].Kind == TokKind.Variable && a[1].IsSym("="))
                    {
                        pname = a[0].Value;
                        a = a.GetRange(2, a.Count - 2);
                    }
                    if (pname != null) tr.ExecParams[pname] = Text(Rewrite(a.Where(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList()));
                }
                return tr;
            }
            if (proc == "sp_rename" && args.Count >= 2)
            {
                string from = Concat(t, args[0][0], args[0][1]);
                string to = Concat(t, args[1][0], args[1][1]);
                bool column = args.Count > 2 && Concat(t, args[2][0], args[2][1]).Equals("COLUMN", StringComparison.OrdinalIgnoreCase);
                var parts = Lexer.Tokenize(from).Where(x => x.IsName).ToList();
                tr.Kind = Kind.Ddl;
                if (column)
                {
                    tr.Sql = "alter table " + MapName(parts.Take(parts.Count - 1).ToList()) + " rename column " +
                             Names.Pg(parts.Last().Value, true) + " to " + Names.Pg(to);
                    tr.SpelledIn = parts[parts.Count - 2].Value;
                }
                else
                    tr.Sql = "alter table " + MapName(parts) + " rename to " + Names.Pg(to);
                tr.Spelled.Add(to);
                return tr;
            }
            throw Fail("Could not find stored procedure '" + proc + "'.");
        }

        // Strings (and variables) joined by '+', as EXEC('...' + '...') takes them.
        private string Concat(List<Token> t, int s, int e)
        {
            var sb = new StringBuilder();
            for (int i = s; i < e; i++)
            {
                var x = t[i];
                if (x.Kind == TokKind.String) sb.Append(x.Value);
                else if (x.Kind == TokKind.Variable)
                {
                    string lit = vars == null ? null : vars.Lookup(x.Value);
                    if (lit == null) throw Fail("Must declare the scalar variable \"" + x.Value + "\".");
                    var lt = Lexer.Tokenize(lit);
                    if (lt.Count == 1 && lt[0].Kind == TokKind.String) sb.Append(lt[0].Value);
                    else if (!lit.Equals("NULL", StringComparison.OrdinalIgnoreCase)) sb.Append(lit);
                }
                else if (x.Kind == TokKind.Word) sb.Append(x.Value);
                else if (!x.IsSym("+") && !x.IsSym("(") && !x.IsSym(")"))
                    throw Fail("Incorrect syntax near '" + x.Text + "'.");
            }
            return sb.ToString();
        }

        // ================================================================ SET
        private Translation Set(List<Token> t)
        {
            var tr = new Translation { Kind = Kind.Noop };
            if (t.Count < 2) throw Fail("Incorrect syntax near 'SET'.");
            if (t[1].Kind == TokKind.Variable) throw Fail("The stand-in does not keep variables (SET " + t[1].Text + ").");
            string opt = t[1].Upper;
            string val = t.Count > 2 ? t[t.Count - 1].Value.ToUpperInvariant() : "";
            if ((opt == "NOCOUNT" || opt == "DATEFORMAT") && t.Count != 3)
                throw Fail("Incorrect syntax near '" + t[t.Count - 1].Text + "'.");
            if (opt == "IDENTITY_INSERT" && val != "ON" && val != "OFF")
                throw Fail("Incorrect syntax near '" + t[t.Count - 1].Text + "'.");
            switch (opt)
            {
                case "NOCOUNT":
                    tr.Kind = Kind.NoCount;
                    tr.Arg = val;
                    return tr;
                case "DATEFORMAT":
                    // SQL Server knows six orders; here YDM is taken as YMD, and DMY, MYD and DYM
                    // all become DMY.
                    string order = val == "MDY" ? "MDY" : val == "YMD" || val == "YDM" ? "YMD" : "DMY";
                    tr.Kind = Kind.Ddl;
                    tr.Sql = "set datestyle = 'ISO, " + order + "'";
                    return tr;
                // IDENTITY_INSERT ON does nothing, since identity columns here take explicit
                // values anyway; OFF only runs the sync call.
                case "IDENTITY_INSERT":
                    if (val == "OFF")
                    {
                        tr.Kind = Kind.Ddl;
                        tr.Sql = "select tsql.identity_sync(" + Token.Quote(Text(Rewrite(t, 2, t.Count - 1))) + ")";
                    }
                    return tr;
                // Every other option, such as XACT_ABORT or ANSI_NULLS, is accepted and has no
                // effect, unlike SQL Server.
                default:
                    return tr;
            }
        }
    }

    // A T-SQL type and its PostgreSQL counterpart.
    public sealed class SqlType
    {
        public string Pg;
        public bool IsString, IsDate, Max;
        public int? Length;

        public static SqlType Parse(List<Token> t, int s, int e)
        {
            if (s >= e || !t[s].IsName) throw new SqlSyntaxException("A type is missing.");
            string b = t[s].Value.ToLowerInvariant();
            var args = new List<string>();
            for (int i = s + 1; i < e; i++)
                if (t[i].Kind == TokKind.Number || t[i].Is("MAX")) args.Add(t[i].Value.ToLowerInvariant());
            var r = new SqlType();
            int n;
            if (args.Count > 0 && int.TryParse(args[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) r.Length = n;
            r.Max = args.Count > 0 && args[0] == "max";
            switch (b)
            {
                case "int":
                case "integer": r.Pg = "integer"; break;
                case "bigint": r.Pg = "bigint"; break;
                case "smallint":
                // tinyint becomes smallint, so negative values and values above 255 are stored
                // instead of failing as in SQL Server.
                case "tinyint": r.Pg = "smallint"; break;
                case "bit": r.Pg = "boolean"; break;
                case "decimal":
                case "dec":
                case "numeric": r.Pg = "numeric(" + (args.Count > 0 ? args[0] : "18") + "," + (args.Count > 1 ? args[1] : "0") + ")"; break;
                case "money": r.Pg = "numeric(19,4)"; break;
                case "smallmoney": r.Pg = "numeric(10,4)"; break;
                case "float": r.Pg = r.Length.HasValue && r.Length <= 24 ? "real" : "double precision"; break;
                case "real": r.Pg = "real"; break;
                // SQL Server's datetime rounds to steps of .000, .003 and .007 seconds;
                // timestamp(3) keeps whole milliseconds.
                case "datetime": r.Pg = "timestamp(3)"; r.IsDate = true; break;
                // SQL Server's smalldatetime rounds to the minute; timestamp(0) keeps seconds.
                case "smalldatetime": r.Pg = "timestamp(0)"; r.IsDate = true; break;
                // A precision of 7, SQL Server's default for datetime2, is capped at 6, so the
                // last digit of 100-nanosecond values is lost.
                case "datetime2": r.Pg = "timestamp(" + Math.Min(r.Length ?? 6, 6) + ")"; r.IsDate = true; break;
                case "date": r.Pg = "date"; r.IsDate = true; break;
                case "time": r.Pg = "time(" + Math.Min(r.Length ?? 6, 6) + ")"; break;
                // timestamptz does not keep the offset that SQL Server's datetimeoffset stores
                // with each value.
                case "datetimeoffset": r.Pg = "timestamptz"; break;
                case "char":
                case "nchar": r.Pg = "char(" + (r.Length ?? 1) + ")"; r.IsString = true; break;
                case "varchar":
                case "nvarchar":
                case "sysname":
                    r.IsString = true;
                    // SQL Server gives varchar without a length a length of 1 in a declaration and
                    // 30 in CAST; here it becomes varchar of no limit.
                    r.Pg = r.Max ? "text" : r.Length.HasValue ? "varchar(" + r.Length + ")" : b == "sysname" ? "varchar(128)" : "varchar";
                    break;
                case "text":
                case "ntext": r.Pg = "text"; r.IsString = true; r.Max = true; break;
                case "binary":
                case "varbinary":
                case "image":
                // timestamp and rowversion become plain bytea columns, which are not filled in and
                // changed on each write as in SQL Server.
                case "timestamp":
                case "rowversion": r.Pg = "bytea"; break;
                case "uniqueidentifier": r.Pg = "uuid"; break;
                case "xml":
                case "sql_variant": r.Pg = "text"; break;
                default:
                    r.Pg = Names.Pg(t[s].Value, t[s].Kind == TokKind.QuotedName);
                    break;
            }
            return r;
        }
    }
}
