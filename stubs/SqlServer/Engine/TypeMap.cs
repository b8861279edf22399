// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): gives each column of a
// PostgreSQL result the TDS type of the SQL Server type it was declared with (boolean is bit,
// integer is int, timestamp is datetime, numeric is decimal, text is nvarchar ...), and the
// name SQL Server would give it.
using System;
using System.Collections.Generic;
using System.Globalization;
using Npgsql;
using SqlServerStandIn.Sql;
using SqlServerStandIn.Tds;

namespace SqlServerStandIn.Engine
{
    public static class TypeMap
    {
        public static object Value(NpgsqlDataReader r, int i)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            object v;
            try
            {
                v = r.GetValue(i);
            }
            catch (Exception)
            {
                v = r.GetFieldValue<string>(i);
            }
            if (v is DateOnly d) return d.ToDateTime(TimeOnly.MinValue);
            if (v is TimeOnly t) return t.ToTimeSpan();
            return v;
        }

        public static List<ColumnMeta> Columns(NpgsqlDataReader r, List<object[]> rows, List<OutName> names, string starTable)
        {
            int n = r.FieldCount;
            var cols = new List<ColumnMeta>(n);
            for (int i = 0; i < n; i++)
            {
                var c = Column(r.GetDataTypeName(i), rows, i);
                string pgName = r.GetName(i);
                c.Name = pgName == "?column?" ? "" : Names.Spell(starTable, pgName);
                cols.Add(c);
            }
            if (names != null)
            {
                int first = names.FindIndex(x => x.Star), last = names.FindLastIndex(x => x.Star);
                if (first < 0)
                {
                    if (names.Count == n)
                        for (int i = 0; i < n; i++) cols[i].Name = names[i].Name;
                }
                else
                {
                    for (int i = 0; i < first && i < n; i++) cols[i].Name = names[i].Name;
                    for (int j = last + 1; j < names.Count; j++)
                    {
                        int i = n - (names.Count - j);
                        if (i >= first) cols[i].Name = names[j].Name;
                    }
                }
            }
            return cols;
        }

        private static ColumnMeta Column(string typeName, List<object[]> rows, int i)
        {
            string baseName = typeName;
            var facets = new List<int>();
            int p = typeName.IndexOf('(');
            if (p >= 0)
            {
                int q = typeName.IndexOf(')', p);
                foreach (var f in typeName.Substring(p + 1, q - p - 1).Split(','))
                {
                    int v;
                    if (int.TryParse(f.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out v)) facets.Add(v);
                }
                baseName = (typeName.Substring(0, p) + typeName.Substring(q + 1)).Trim();
            }
            switch (baseName)
            {
                case "boolean": return new ColumnMeta { Type = TdsType.BitN };
                case "smallint": return new ColumnMeta { Type = TdsType.IntN, Length = 2 };
                case "integer": return new ColumnMeta { Type = TdsType.IntN, Length = 4 };
                case "bigint":
                case "oid": return new ColumnMeta { Type = TdsType.IntN, Length = 8 };
                case "real": return new ColumnMeta { Type = TdsType.FltN, Length = 4 };
                case "double precision": return new ColumnMeta { Type = TdsType.FltN, Length = 8 };
                // money leaves as decimal(19,4) here, while SQL Server sends a money column with
                // its own money type, so a client reading it sees decimal metadata instead of
                // money.
                case "money": return new ColumnMeta { Type = TdsType.NumericN, Precision = 19, Scale = 4 };
                case "numeric":
                    if (facets.Count == 2)
                        return new ColumnMeta { Type = TdsType.NumericN, Precision = (byte)Math.Min(38, facets[0]), Scale = (byte)Math.Min(facets[1], 28) };
                    int scale = 0;
                    foreach (var row in rows)
                        if (row[i] is decimal dv) scale = Math.Max(scale, (decimal.GetBits(dv)[3] >> 16) & 0xFF);
                    return new ColumnMeta { Type = TdsType.NumericN, Precision = 38, Scale = (byte)Math.Min(scale, 20) };
                case "timestamp without time zone":
                case "timestamp with time zone": return new ColumnMeta { Type = TdsType.DateTimeN };
                case "date": return new ColumnMeta { Type = TdsType.DateN };
                case "time without time zone": return new ColumnMeta { Type = TdsType.TimeN };
                case "uuid": return new ColumnMeta { Type = TdsType.Guid };
                case "bytea": return new ColumnMeta { Type = TdsType.BigVarBinary, Length = -1 };
                case "character varying":
                case "character":
                    if (facets.Count == 1 && facets[0] <= 4000) return new ColumnMeta { Type = TdsType.NVarChar, Length = facets[0] };
                    return new ColumnMeta { Type = TdsType.NVarChar, Length = -1 };
                default:
                    return new ColumnMeta { Type = TdsType.NVarChar, Length = -1 };
            }
        }
    }
}
