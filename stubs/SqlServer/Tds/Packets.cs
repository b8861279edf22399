// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): TDS packet framing
// (MS-TDS 2.2.3). A message is one or more packets of an 8-byte header and data; the last
// packet has the end-of-message bit. Replies go out in packets of at most the agreed size.
using System;
using System.Collections.Generic;
using System.IO;

namespace SqlServerStandIn.Tds
{
    public static class PacketType
    {
        public const byte SqlBatch = 0x01;
        public const byte Rpc = 0x03;
        public const byte Reply = 0x04;
        public const byte Attention = 0x06;
        public const byte TransactionManager = 0x0E;
        public const byte Login7 = 0x10;
        public const byte PreLogin = 0x12;
    }

    public sealed class Message
    {
        public byte Type;
        public byte Status;     // status of the first packet (carries the reset-connection bits)
        public byte[] Data;

        public bool ResetConnection { get { return (Status & 0x08) != 0 || (Status & 0x10) != 0; } }
        public bool ResetKeepTransaction { get { return (Status & 0x10) != 0; } }
    }

    public static class Packets
    {
        // Reads one whole message; null at the end of the stream.
        public static Message ReadMessage(Stream s)
        {
            var header = new byte[8];
            var body = new MemoryStream();
            Message m = null;
            while (true)
            {
                if (!ReadExactly(s, header, 8)) return null;
                int length = (header[2] << 8) | header[3];
                if (length < 8) throw new IOException("Bad TDS packet length " + length + ".");
                if (m == null) m = new Message { Type = header[0], Status = header[1] };
                var data = new byte[length - 8];
                if (!ReadExactly(s, data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            m.Data = body.ToArray();
            return m;
        }

        private static bool ReadExactly(Stream s, byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }
    }

    // Collects reply bytes and sends them as packets of the agreed size.
    public sealed class PacketWriter
    {
        private readonly Stream stream;
        private readonly object sendLock;
        private byte[] buffer;
        private int used = 8;
        private byte packetId = 1;
        public int Spid = 51;

        public PacketWriter(Stream stream, object sendLock, int packetSize)
        {
            this.stream = stream;
            this.sendLock = sendLock;
            buffer = new byte[packetSize];
        }

        public void SetPacketSize(int size)
        {
            if (used == 8) buffer = new byte[size];
        }

        public void Write(byte[] data, int offset, int count)
        {
            while (count > 0)
            {
                int room = buffer.Length - used;
                if (room == 0)
                {
                    Send(false);
                    continue;
                }
                int n = Math.Min(room, count);
                Buffer.BlockCopy(data, offset, buffer, used, n);
                used += n;
                offset += n;
                count -= n;
            }
        }

        public void EndMessage()
        {
            Send(true);
            packetId = 1;
        }

        private void Send(bool last)
        {
            buffer[0] = PacketType.Reply;
            buffer[1] = (byte)(last ? 0x01 : 0x00);
            buffer[2] = (byte)(used >> 8);
            buffer[3] = (byte)used;
            buffer[4] = (byte)(Spid >> 8);
            buffer[5] = (byte)Spid;
            buffer[6] = packetId++;
            buffer[7] = 0;
            lock (sendLock)
            {
                stream.Write(buffer, 0, used);
                stream.Flush();
            }
            used = 8;
        }
    }
}
