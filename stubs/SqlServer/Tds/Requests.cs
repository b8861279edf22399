// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): reads the requests of
// a TDS client (MS-TDS 2.2.6): LOGIN7, SQL batch, RPC (sp_executesql and its typed
// parameters) and transaction manager requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds
{
    public sealed class Login7
    {
        public string HostName, UserName, Password, AppName, ServerName, Database;
        public int PacketSize;

        /// <summary>
        /// Only the packet size and these six strings are read from LOGIN7. The TDS version, option
        /// flags, language, SSPI data and the other fields are ignored, whereas SQL Server acts on
        /// them, for example by taking an integrated login from the SSPI data.
        /// </summary>
        public static Login7 Parse(byte[] d)
        {
            var l = new Login7();
            l.PacketSize = BitConverter.ToInt32(d, 8);
            l.HostName = Str(d, 36);
            l.UserName = Str(d, 40);
            l.Password = Unscramble(d, 44);
            l.AppName = Str(d, 48);
            l.ServerName = Str(d, 52);
            l.Database = Str(d, 68);
            return l;
        }

        private static string Str(byte[] d, int at)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
            if (len == 0 || off + len * 2 > d.Length) return "";
            return Encoding.Unicode.GetString(d, off, len * 2);
        }

        // Each byte of the password has its nibbles swapped and is XORed with 0xA5.
        private static string Unscramble(byte[] d, int at)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2);
            if (len == 0 || off + len * 2 > d.Length) return "";
            var b = new byte[len * 2];
            for (int i = 0; i < b.Length; i++)
            {
                int x = d[off + i] ^ 0xA5;
                b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
            }
            return Encoding.Unicode.GetString(b);
        }
    }

    public sealed class RpcParam
    {
        public string Name;
        public object Value;
    }

    public sealed class Reader
    {
        private readonly byte[] d;
        public int Pos;

        public Reader(byte[] data, int pos = 0)
        {
            d = data;
            Pos = pos;
        }

        public bool End { get { return Pos >= d.Length; } }
        public byte U8() { return d[Pos++]; }
        public ushort U16() { var v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(d, Pos, n * 2); Pos += n * 2; return s; }
        public string BVarChar() { return Chars(U8()); }

        // ALL_HEADERS (TDS 7.2 and later) before a batch, RPC or transaction request.
        public void SkipAllHeaders()
        {
            if (d.Length - Pos < 4) return;
            int total = BitConverter.ToInt32(d, Pos);
            if (total >= 4 && Pos + total <= d.Length) Pos += total;
        }
    }

    public static class Requests
    {
        public static string Batch(byte[] data)
        {
            var r = new Reader(data);
            r.SkipAllHeaders();
            return Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
        }

        private static readonly Dictionary<int, string> ProcIds = new Dictionary<int, string>
        {
            { 1, "sp_cursor" }, { 2, "sp_cursoropen" }, { 3, "sp_cursorprepare" }, { 4, "sp_cursorexecute" },
            { 5, "sp_cursorprepexec" }, { 6, "sp_cursorunprepare" }, { 7, "sp_cursorfetch" }, { 8, "sp_cursoroption" },
            { 9, "sp_cursorclose" }, { 10, "sp_executesql" }, { 11, "sp_prepare" }, { 12, "sp_execute" },
            { 13, "sp_prepexec" }, { 14, "sp_prepexecrpc" }, { 15, "sp_unprepare" }
        };

        public static string Rpc(byte[] data, List<RpcParam> prms)
        {
            var r = new Reader(data);
            r.SkipAllHeaders();
            int len = r.U16();
            string name;
            if (len == 0xFFFF)
            {
                int id = r.U16();
                if (!ProcIds.TryGetValue(id, out name)) name = "proc#" + id;
            }
            else
                name = r.Chars(len);
            r.U16(); // option flags
            while (!r.End)
            {
                byte b = r.U8();
                if (b == 0x80 || b == 0xFF) break;  // a further RPC in the same request is not run
                r.Pos--;
                var p = new RpcParam { Name = r.BVarChar() };
                r.U8(); // status (output parameter, default value)
                p.Value = Value(r);
                prms.Add(p);
            }
            return name;
        }

        private static object Value(Reader r)
        {
            byte type = r.U8();
            switch (type)
            {
                case TdsType.Int1: return r.U8();
                case TdsType.Bit: return r.U8() != 0;
                case TdsType.Int2: return (short)r.U16();
                case TdsType.Int4: return r.I32();
                case TdsType.Int8: return r.I64();
                case TdsType.Flt4: return BitConverter.ToSingle(r.Bytes(4), 0);
                case TdsType.Flt8: return BitConverter.ToDouble(r.Bytes(8), 0);
                case TdsType.Money: return Money(r, 8);
                case TdsType.Money4: return Money(r, 4);
                case TdsType.DateTime: return DateTime8(r);
                case TdsType.DateTim4: return DateTime4(r);
                case TdsType.IntN:
                case TdsType.BitN:
                case TdsType.FltN:
                case TdsType.MoneyN:
                case TdsType.DateTimeN:
                case TdsType.Guid:
                {
                    r.U8();
                    int n = r.U8();
                    if (n == 0) return null;
                    switch (type)
                    {
                        case TdsType.IntN:
                            if (n == 1) return r.U8();
                            if (n == 2) return (short)r.U16();
                            if (n == 4) return r.I32();
                            return r.I64();
                        case TdsType.BitN: return r.U8() != 0;
                        case TdsType.FltN: return n == 4 ? (object)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                        case TdsType.MoneyN: return Money(r, n);
                        case TdsType.DateTimeN: return n == 4 ? DateTime4(r) : DateTime8(r);
                        default: return new Guid(r.Bytes(16));
                    }
                }
                case TdsType.DecimalN:
                case TdsType.NumericN:
                {
                    r.U8();
                    r.U8(); // precision
                    int scale = r.U8();
                    int n = r.U8();
                    if (n == 0) return null;
                    bool positive = r.U8() == 1;
                    var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                    decimal v = (decimal)mag;
                    for (int i = 0; i < scale; i++) v /= 10m;
                    return positive ? v : -v;
                }
                case TdsType.DateN:
                {
                    int n = r.U8();
                    if (n == 0) return null;
                    return DateTime.MinValue.AddDays(Days3(r));
                }
                case TdsType.TimeN:
                case TdsType.DateTime2N:
                case TdsType.DateTimeOffsetN:
                {
                    int scale = r.U8();
                    int n = r.U8();
                    if (n == 0) return null;
                    int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var tb = r.Bytes(timeLen);
                    long units = 0;
                    for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                    for (int i = scale; i < 7; i++) units *= 10;
                    var time = new TimeSpan(units);
                    if (type == TdsType.TimeN) return time;
                    var date = DateTime.MinValue.AddDays(Days3(r)).Add(time);
                    if (type == TdsType.DateTime2N) return date;
                    short offset = (short)r.U16();
                    return new DateTimeOffset(date.AddMinutes(offset).Ticks, TimeSpan.FromMinutes(offset));
                }
                case TdsType.NVarChar:
                case TdsType.NChar:
                case TdsType.BigVarChar:
                case TdsType.BigChar:
                case TdsType.BigVarBinary:
                case TdsType.BigBinary:
                {
                    int max = r.U16();
                    bool chars = type != TdsType.BigVarBinary && type != TdsType.BigBinary;
                    // The five collation bytes of a character parameter are skipped, so varchar
                    // and char data are decoded as Latin-1 whatever code page the collation names.
                    // SQL Server decodes them with the code page of the collation sent.
                    if (chars) r.Bytes(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = Plp(r);
                    else
                    {
                        int n = r.U16();
                        raw = n == 0xFFFF ? null : r.Bytes(n);
                    }
                    return Decode(type, raw);
                }
                case TdsType.Text:
                case TdsType.NText:
                case TdsType.Image:
                {
                    r.I32();
                    if (type != TdsType.Image) r.Bytes(5);
                    int n = r.I32();
                    return Decode(type, n < 0 ? null : r.Bytes(n));
                }
                case TdsType.Xml:
                {
                    if (r.U8() != 0) { r.BVarChar(); r.BVarChar(); r.Chars(r.U16()); }
                    return Decode(TdsType.NVarChar, Plp(r));
                }
                default:
                    // Parameter types not listed above, such as sql_variant, table-valued and CLR
                    // user-defined parameters, end the request with this exception, where SQL
                    // Server accepts them.
                    throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        private static object Decode(byte type, byte[] raw)
        {
            if (raw == null) return null;
            switch (type)
            {
                case TdsType.NVarChar:
                case TdsType.NChar:
                case TdsType.NText: return Encoding.Unicode.GetString(raw);
                case TdsType.BigVarChar:
                case TdsType.BigChar:
                case TdsType.Text: return Encoding.Latin1.GetString(raw);
                default: return raw;
            }
        }

        private static byte[] Plp(Reader r)
        {
            ulong total = r.U64();
            if (total == ulong.MaxValue) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                var chunk = r.Bytes(n);
                ms.Write(chunk, 0, n);
            }
            return ms.ToArray();
        }

        private static int Days3(Reader r)
        {
            return r.U8() | (r.U8() << 8) | (r.U8() << 16);
        }

        private static decimal Money(Reader r, int n)
        {
            if (n == 4) return r.I32() / 10000m;
            long hi = r.I32();
            long lo = r.U32();
            return ((hi << 32) | lo) / 10000m;
        }

        private static DateTime DateTime8(Reader r)
        {
            int days = r.I32();
            uint ticks = r.U32();
            return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }

        private static DateTime DateTime4(Reader r)
        {
            int days = r.U16();
            int minutes = r.U16();
            return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(minutes);
        }

        // A parameter value as a literal of the translated statement.
        public static string Literal(object v)
        {
            string lit = PlainLiteral(v);
            return lit.StartsWith("-") ? "(" + lit + ")" : lit;
        }

        private static string PlainLiteral(object v)
        {
            var inv = CultureInfo.InvariantCulture;
            switch (v)
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case byte _:
                case short _:
                case int _:
                case long _: return Convert.ToString(v, inv);
                case decimal m: return m.ToString(inv);
                case double x: return double.IsFinite(x) ? x.ToString("R", inv) : "'" + x.ToString(inv) + "'::float8";
                case float f: return float.IsFinite(f) ? f.ToString("R", inv) : "'" + f.ToString(inv) + "'::float4";
                // Dates, times and GUIDs go as untyped literals, which PostgreSQL reads as the type
                // of the column they meet, as SQL Server converts them.
                case DateTime t: return "'" + t.ToString(t.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", inv) + "'";
                case DateTimeOffset o: return "'" + o.ToString("yyyy-MM-dd HH:mm:ss.fffzzz", inv) + "'";
                case TimeSpan ts: return "'" + ts.ToString("c", inv) + "'";
                case Guid g: return "'" + g.ToString() + "'";
                case byte[] bytes: return "'\\x" + Convert.ToHexString(bytes) + "'::bytea";
                default: return "'" + Convert.ToString(v, inv).Replace("'", "''") + "'";
            }
        }
    }
}
