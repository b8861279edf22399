// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): writes the tokens of a
// TDS reply (MS-TDS 2.2.7): COLMETADATA, ROW, DONE, ERROR, INFO, ENVCHANGE, LOGINACK and
// RETURNSTATUS. The DONE of a statement is held back until the next token shows whether
// more results follow, so the last DONE of a reply goes out without the "more" bit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn.Tds
{
    public static class TdsType
    {
        public const byte IntN = 0x26;
        public const byte BitN = 0x68;
        public const byte DecimalN = 0x6A;
        public const byte NumericN = 0x6C;
        public const byte FltN = 0x6D;
        public const byte MoneyN = 0x6E;
        public const byte DateTimeN = 0x6F;
        public const byte DateN = 0x28;
        public const byte TimeN = 0x29;
        public const byte DateTime2N = 0x2A;
        public const byte DateTimeOffsetN = 0x2B;
        public const byte Guid = 0x24;
        public const byte NVarChar = 0xE7;
        public const byte NChar = 0xEF;
        public const byte BigVarChar = 0xA7;
        public const byte BigChar = 0xAF;
        public const byte BigVarBinary = 0xA5;
        public const byte BigBinary = 0xAD;
        public const byte Text = 0x23;
        public const byte NText = 0x63;
        public const byte Image = 0x22;
        public const byte Int1 = 0x30;
        public const byte Bit = 0x32;
        public const byte Int2 = 0x34;
        public const byte Int4 = 0x38;
        public const byte DateTim4 = 0x3A;
        public const byte Flt4 = 0x3B;
        public const byte Money = 0x3C;
        public const byte DateTime = 0x3D;
        public const byte Flt8 = 0x3E;
        public const byte Money4 = 0x7A;
        public const byte Int8 = 0x7F;
        public const byte Xml = 0xF1;
    }

    public sealed class ColumnMeta
    {
        public string Name = "";
        public byte Type;
        public int Length;      // IntN/FltN: bytes; NVarChar: characters, -1 for max; BigVarBinary: bytes, -1 for max
        public byte Precision;
        public byte Scale;
    }

    public static class Done
    {
        public const ushort Final = 0x00;
        public const ushort More = 0x01;
        public const ushort Error = 0x02;
        public const ushort Count = 0x10;
        public const ushort Attention = 0x20;

        public const ushort CmdSelect = 0xC1;
        public const ushort CmdInsert = 0xC3;
        public const ushort CmdDelete = 0xC4;
        public const ushort CmdUpdate = 0xC5;
    }

    public sealed class TokenWriter
    {
        // Latin1_General_CI_AS: LCID 0x0409, ignore case/kana/width, sort id 0x34.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1);

        private readonly PacketWriter output;
        private readonly MemoryStream buf = new MemoryStream();
        private bool hasPending;
        private ushort pendingStatus, pendingCmd;
        private long pendingCount;
        private bool anyError;

        // The errors of the current reply, for callers that are not a TDS client (the loader).
        public readonly List<string> Errors = new List<string>();
        public bool InProc;     // statements of an RPC end with DONEINPROC

        public TokenWriter(PacketWriter output)
        {
            this.output = output;
        }

        // ---- primitives ----
        private void B(byte b) { buf.WriteByte(b); }
        private void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        private void U32(uint v) { for (int i = 0; i < 4; i++) B((byte)(v >> (8 * i))); }
        private void I32(int v) { U32((uint)v); }
        private void U64(ulong v) { for (int i = 0; i < 8; i++) B((byte)(v >> (8 * i))); }
        private void Bytes(byte[] b) { buf.Write(b, 0, b.Length); }
        private void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        private void UsVarChar(string s) { s = s ?? ""; if (s.Length > 65535) s = s.Substring(0, 65535); U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        private void FlushBuffer()
        {
            if (buf.Length > 0)
            {
                output.Write(buf.GetBuffer(), 0, (int)buf.Length);
                buf.SetLength(0);
            }
        }

        private void BeforeToken()
        {
            if (hasPending)
            {
                hasPending = false;
                WriteDone(InProc ? (byte)0xFF : (byte)0xFD, (ushort)(pendingStatus | Done.More), pendingCmd, pendingCount);
            }
        }

        private void WriteDone(byte token, ushort status, ushort cmd, long count)
        {
            B(token);
            U16(status);
            U16(cmd);
            U64((ulong)count);
            if (buf.Length > 4096) FlushBuffer();
        }

        // ---- statement results ----
        public void StatementDone(ushort status, ushort cmd, long count)
        {
            BeforeToken();
            hasPending = true;
            pendingStatus = status;
            pendingCmd = cmd;
            pendingCount = count;
            if ((status & Done.Error) != 0) anyError = true;
        }

        // Ends a reply: the held DONE goes out as the final one (or, for an RPC, as DONEINPROC
        // followed by RETURNSTATUS and DONEPROC).
        public void EndReply(bool rpc, bool attention = false)
        {
            if (rpc)
            {
                BeforeToken();
                B(0x79);
                I32(0);
                WriteDone(0xFE, (ushort)(anyError ? Done.Error : 0), 0, 0);
            }
            else if (hasPending)
            {
                hasPending = false;
                WriteDone(0xFD, (ushort)(pendingStatus & ~Done.More), pendingCmd, pendingCount);
            }
            else
                WriteDone(0xFD, (ushort)(anyError ? Done.Error : 0), 0, 0);
            if (attention)
                WriteDone(0xFD, Done.Attention, 0, 0);
            FlushBuffer();
            output.EndMessage();
            anyError = false;
            InProc = false;
        }

        public void AttentionAck()
        {
            hasPending = false;
            WriteDone(0xFD, Done.Attention, 0, 0);
            FlushBuffer();
            output.EndMessage();
        }

        public void Error(int number, byte cls, string message, int line = 1)
        {
            BeforeToken();
            Errors.Add(message);
            anyError = true;
            MessageToken(0xAA, number, 1, cls, message, line);
        }

        public void Info(int number, string message)
        {
            BeforeToken();
            MessageToken(0xAB, number, 1, 0, message, 1);
        }

        private void MessageToken(byte token, int number, byte state, byte cls, string message, int line)
        {
            // Every ERROR and INFO carries the same fixed server name, an empty procedure name and
            // state 1. SQL Server sends its own instance name, the procedure that raised the
            // message and the message's real state.
            var body = new TokenWriter(null);
            body.I32(number);
            body.B(state);
            body.B(cls);
            body.UsVarChar(message);
            body.BVarChar("SQLSTANDIN");
            body.BVarChar("");
            body.I32(line);
            B(token);
            U16((int)body.buf.Length);
            Bytes(body.buf.ToArray());
        }

        // ---- environment changes ----
        public void EnvChange(byte type, string newValue, string oldValue)
        {
            BeforeToken();
            var body = new TokenWriter(null);
            body.B(type);
            body.BVarChar(newValue);
            body.BVarChar(oldValue);
            B(0xE3);
            U16((int)body.buf.Length);
            Bytes(body.buf.ToArray());
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            BeforeToken();
            B(0xE3);
            U16(1 + 1 + newValue.Length + 1 + oldValue.Length);
            B(type);
            B((byte)newValue.Length);
            Bytes(newValue);
            B((byte)oldValue.Length);
            Bytes(oldValue);
        }

        public void LoginAck(string progName, byte major, byte minor, ushort build)
        {
            BeforeToken();
            // The TDS version sent is 7.4 whatever version the client's LOGIN7 asked for. SQL
            // Server answers with the version it agrees on with the client, which is lower for an
            // older client.
            var body = new TokenWriter(null);
            body.B(1);                                          // SQL_TSQL
            body.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
            body.BVarChar(progName);
            body.B(major);
            body.B(minor);
            body.B((byte)(build >> 8));
            body.B((byte)build);
            B(0xAD);
            U16((int)body.buf.Length);
            Bytes(body.buf.ToArray());
        }

        // ---- result sets ----
        public void Columns(IList<ColumnMeta> cols)
        {
            BeforeToken();
            B(0x81);
            U16(cols.Count);
            foreach (var c in cols)
            {
                U32(0);         // user type
                // Every column is marked nullable whatever its definition, unlike SQL Server,
                // which reports each column's real nullability.
                U16(0x0009);    // nullable, updatability unknown
                B(c.Type);
                switch (c.Type)
                {
                    case TdsType.IntN:
                    case TdsType.FltN:
                        B((byte)c.Length);
                        break;
                    case TdsType.BitN:
                        B(1);
                        break;
                    case TdsType.NumericN:
                        B(NumericBytes(c.Precision));
                        B(c.Precision);
                        B(c.Scale);
                        break;
                    case TdsType.DateTimeN:
                        B(8);
                        break;
                    case TdsType.DateN:
                        break;
                    case TdsType.TimeN:
                        // Time columns are always declared with scale 7, whatever scale the column
                        // has. SQL Server sends the column's own scale, which also changes how
                        // many bytes each value takes.
                        B(7);
                        break;
                    case TdsType.Guid:
                        B(16);
                        break;
                    case TdsType.NVarChar:
                        U16(c.Length < 0 ? 0xFFFF : c.Length * 2);
                        Bytes(Collation);
                        break;
                    case TdsType.BigVarBinary:
                        U16(c.Length < 0 ? 0xFFFF : c.Length);
                        break;
                    default:
                        // Only the column types above can be described. SQL Server also returns
                        // types such as money, datetime2, datetimeoffset, xml and varchar, which
                        // end the reply with this exception here.
                        throw new InvalidOperationException("Unsupported column type " + c.Type);
                }
                BVarChar(c.Name);
            }
        }

        private static byte NumericBytes(byte precision)
        {
            if (precision <= 9) return 5;
            if (precision <= 19) return 9;
            if (precision <= 28) return 13;
            return 17;
        }

        public void Row(IList<ColumnMeta> cols, object[] values)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++)
                Value(cols[i], values[i]);
            if (buf.Length > 8192) FlushBuffer();
        }

        private void Value(ColumnMeta c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Type)
            {
                case TdsType.IntN:
                    if (isNull) { B(0); return; }
                    B((byte)c.Length);
                    long l = Convert.ToInt64(v);
                    for (int i = 0; i < c.Length; i++) B((byte)(l >> (8 * i)));
                    return;
                case TdsType.BitN:
                    if (isNull) { B(0); return; }
                    B(1);
                    B((byte)(Convert.ToBoolean(v) ? 1 : 0));
                    return;
                case TdsType.FltN:
                    if (isNull) { B(0); return; }
                    B((byte)c.Length);
                    if (c.Length == 4) Bytes(BitConverter.GetBytes(Convert.ToSingle(v)));
                    else Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                    return;
                case TdsType.NumericN:
                    if (isNull) { B(0); return; }
                    WriteNumeric(c, Convert.ToDecimal(v));
                    return;
                case TdsType.DateTimeN:
                    if (isNull) { B(0); return; }
                    WriteDateTime(ToDateTime(v));
                    return;
                case TdsType.DateN:
                    if (isNull) { B(0); return; }
                    B(3);
                    int days = (int)(ToDateTime(v).Date - DateTime.MinValue).TotalDays;
                    B((byte)days); B((byte)(days >> 8)); B((byte)(days >> 16));
                    return;
                case TdsType.TimeN:
                    if (isNull) { B(0); return; }
                    B(5);
                    ulong ticks = (ulong)((TimeSpan)v).Ticks;   // 100 ns units = scale 7
                    for (int i = 0; i < 5; i++) B((byte)(ticks >> (8 * i)));
                    return;
                case TdsType.Guid:
                    if (isNull) { B(0); return; }
                    B(16);
                    Bytes(((Guid)v).ToByteArray());
                    return;
                case TdsType.NVarChar:
                    if (c.Length < 0) { Plp(isNull ? null : Encoding.Unicode.GetBytes(ToText(v))); return; }
                    if (isNull) { U16(0xFFFF); return; }
                    var sb = Encoding.Unicode.GetBytes(ToText(v));
                    U16(sb.Length);
                    Bytes(sb);
                    return;
                case TdsType.BigVarBinary:
                    if (c.Length < 0) { Plp(isNull ? null : (byte[])v); return; }
                    if (isNull) { U16(0xFFFF); return; }
                    U16(((byte[])v).Length);
                    Bytes((byte[])v);
                    return;
            }
        }

        private void Plp(byte[] data)
        {
            if (data == null) { U64(ulong.MaxValue); return; }
            U64((ulong)data.Length);
            int off = 0;
            while (off < data.Length)
            {
                int n = Math.Min(8000, data.Length - off);
                I32(n);
                buf.Write(data, off, n);
                off += n;
                if (buf.Length > 8192) FlushBuffer();
            }
            I32(0);
        }

        private void WriteNumeric(ColumnMeta c, decimal d)
        {
            d = Math.Round(d, c.Scale, MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(d);
            int scale = (bits[3] >> 16) & 0xFF;
            var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
            mag *= BigInteger.Pow(10, c.Scale - scale);
            int len = NumericBytes(c.Precision) - 1;
            B((byte)(len + 1));
            B((byte)(d < 0 ? 0 : 1));
            var raw = mag.ToByteArray();
            for (int i = 0; i < len; i++) B(i < raw.Length ? raw[i] : (byte)0);
        }

        private void WriteDateTime(DateTime t)
        {
            int days = (int)Math.Floor((t.Date - Epoch1900).TotalDays);
            long ticks300 = (long)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks300 >= 300L * 86400) { days++; ticks300 = 0; }
            B(8);
            I32(days);
            U32((uint)ticks300);
        }

        private static DateTime ToDateTime(object v)
        {
            if (v is DateOnly d) return d.ToDateTime(TimeOnly.MinValue);
            if (v is DateTimeOffset o) return o.LocalDateTime;
            var t = (DateTime)v;
            return t.Kind == DateTimeKind.Utc ? t.ToLocalTime() : t;
        }

        private static string ToText(object v)
        {
            if (v is string s) return s;
            if (v is IFormattable f) return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            if (v is Array a)
            {
                var parts = new List<string>();
                foreach (var x in a) parts.Add(x == null ? "NULL" : ToText(x));
                return "{" + string.Join(",", parts) + "}";
            }
            return v.ToString();
        }
    }
}
