// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): how names are written.
// PostgreSQL folds unquoted names to lower case, while SQL Server hands result columns back as
// they were declared ("adr_NazwaPelna"). Each name declared by CREATE TABLE, ALTER TABLE ADD,
// CREATE VIEW or SELECT INTO is kept with its spelling in the table tsql.names, and a column
// of a result whose name the query itself does not spell (SELECT *) gets that spelling back.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn.Sql
{
    public static class Names
    {
        private static readonly ConcurrentDictionary<string, string> spelled =
            new ConcurrentDictionary<string, string>(StringComparer.Ordinal);

        public static void Set(string lower, string name)
        {
            spelled[lower] = name;
        }

        public static string Spell(string pgName)
        {
            string s;
            return spelled.TryGetValue(pgName, out s) ? s : pgName;
        }

        // The statement that keeps the given spellings; null when none needs keeping.
        public static string UpsertSql(IEnumerable<string> names)
        {
            var sb = new StringBuilder();
            var seen = new HashSet<string>();
            foreach (var n in names)
            {
                if (string.IsNullOrEmpty(n) || n == n.ToLowerInvariant() || !seen.Add(n.ToLowerInvariant())) continue;
                sb.Append(sb.Length == 0 ? "insert into tsql.names (lower_name, name) values " : ", ");
                sb.Append("(" + Token.Quote(n.ToLowerInvariant()) + ", " + Token.Quote(n) + ")");
            }
            if (sb.Length == 0) return null;
            sb.Append(" on conflict (lower_name) do update set name = excluded.name");
            return sb.ToString();
        }

        public static void Remember(IEnumerable<string> names)
        {
            foreach (var n in names)
                if (!string.IsNullOrEmpty(n)) Set(n.ToLowerInvariant(), n);
        }

        // A name as PostgreSQL is to see it: plain ASCII names stay as written (PostgreSQL folds
        // them), any other name is quoted in lower case, which is what folding would give.
        public static string Pg(string name, bool quote = false)
        {
            bool plain = !quote && name.Length > 0 && (char.IsLetter(name[0]) || name[0] == '_');
            foreach (char c in name)
                if (c > 127 || !(char.IsLetterOrDigit(c) || c == '_')) { plain = false; break; }
            if (plain && !Reserved.Contains(name.ToUpperInvariant())) return name;
            return "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
        }

        // Words PostgreSQL reserves that SQL Server lets stand as plain names.
        private static readonly HashSet<string> Reserved = new HashSet<string>
        {
            "ANALYSE", "ANALYZE", "ARRAY", "ASYMMETRIC", "BOTH", "DO", "LEADING", "LIMIT",
            "PLACING", "RETURNING", "SYMMETRIC", "TRAILING", "VARIADIC", "WINDOW",
            "ILIKE", "ISNULL", "NOTNULL", "SIMILAR", "LATERAL", "VERBOSE", "FREEZE", "CONCURRENTLY"
        };
    }
}
