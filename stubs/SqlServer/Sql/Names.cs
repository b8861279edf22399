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

        // The spelling of a result column: as a column of table when that is known, else as
        // any name declared so.
        public static string Spell(string table, string pgName)
        {
            string s;
            if (table != null && spelled.TryGetValue(table.ToLowerInvariant() + "." + pgName, out s)) return s;
            return spelled.TryGetValue(pgName, out s) ? s : pgName;
        }

        // The statement that keeps the spellings of names, each as a column of table (when given)
        // and as a name; the table's own name too. Null when there is nothing to keep.
        public static string UpsertSql(IEnumerable<string> names, string table)
        {
            var rows = Entries(names, table);
            if (rows.Count == 0) return null;
            var sb = new StringBuilder("insert into tsql.names (lower_name, name) values ");
            sb.Append(string.Join(", ", rows.ConvertAll(r => "(" + Token.Quote(r.Key) + ", " + Token.Quote(r.Value) + ")")));
            sb.Append(" on conflict (lower_name) do update set name = excluded.name");
            return sb.ToString();
        }

        public static void Remember(IEnumerable<string> names, string table)
        {
            foreach (var r in Entries(names, table)) Set(r.Key, r.Value);
        }

        private static List<KeyValuePair<string, string>> Entries(IEnumerable<string> names, string table)
        {
            var rows = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(table) && table != table.ToLowerInvariant()) rows[table.ToLowerInvariant()] = table;
            foreach (var n in names)
            {
                if (string.IsNullOrEmpty(n)) continue;
                if (n != n.ToLowerInvariant()) rows[n.ToLowerInvariant()] = n;
                if (!string.IsNullOrEmpty(table)) rows[table.ToLowerInvariant() + "." + n.ToLowerInvariant()] = n;
            }
            return new List<KeyValuePair<string, string>>(rows);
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
