// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): one client connection.
// PRELOGIN is answered with "encryption not supported", so the client never starts TLS; LOGIN7
// opens a Session; then SQL batches, RPCs and transaction requests are run in order. A second
// thread reads ahead so that an attention (cancel) can stop the running statement.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using SqlServerStandIn.Engine;

namespace SqlServerStandIn.Tds
{
    public sealed class TdsConnection
    {
        private static int lastSpid = 50;

        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly object sendLock = new object();
        private readonly BlockingCollection<Message> queue = new BlockingCollection<Message>();
        private readonly int spid;
        private PacketWriter packets;
        private TokenWriter w;
        private Session session;
        private int attentionPending, attentionAcked;

        public TdsConnection(TcpClient client)
        {
            this.client = client;
            client.NoDelay = true;
            stream = client.GetStream();
            spid = Interlocked.Increment(ref lastSpid);
        }

        public void Run()
        {
            string who = client.Client.RemoteEndPoint.ToString();
            try
            {
                packets = new PacketWriter(stream, sendLock, 4096) { Spid = spid };
                w = new TokenWriter(packets);
                var m = Packets.ReadMessage(stream);
                if (m == null) return;
                if (m.Type == PacketType.PreLogin)
                {
                    PreLogin();
                    m = Packets.ReadMessage(stream);
                    if (m == null) return;
                }
                if (m.Type != PacketType.Login7)
                {
                    Program.Log(who + ": expected LOGIN7, got packet type " + m.Type);
                    return;
                }
                if (!Login(Login7.Parse(m.Data), who)) return;
                var readerThread = new Thread(ReadAhead) { IsBackground = true, Name = "tds-read-" + spid };
                readerThread.Start();
                foreach (var msg in queue.GetConsumingEnumerable())
                    Handle(msg);
            }
            catch (IOException)
            {
            }
            catch (Exception e)
            {
                Program.Log(who + ": " + e);
            }
            finally
            {
                if (session != null) session.Dispose();
                try { client.Close(); } catch { }
            }
        }

        private void ReadAhead()
        {
            try
            {
                while (true)
                {
                    var m = Packets.ReadMessage(stream);
                    if (m == null) break;
                    if (m.Type == PacketType.Attention)
                    {
                        Program.Log("attention (cancel) from spid " + spid);
                        Interlocked.Exchange(ref attentionPending, 1);
                        session.Attention();
                    }
                    queue.Add(m);
                }
            }
            catch (Exception)
            {
            }
            // The client is gone: a statement still running is of no use.
            session.Attention();
            queue.CompleteAdding();
        }

        private void PreLogin()
        {
            // VERSION 13.0.1601, ENCRYPTION = NOT_SUP, INSTOPT = 0, MARS = 0.
            var options = new List<byte[]>
            {
                new byte[] { 0x00, 13, 0, 0x06, 0x41, 0, 0 },
                new byte[] { 0x01, 0x02 },
                new byte[] { 0x02, 0x00 },
                new byte[] { 0x04, 0x00 }
            };
            var ms = new MemoryStream();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                ms.WriteByte(o[0]);
                ms.WriteByte((byte)(offset >> 8));
                ms.WriteByte((byte)offset);
                ms.WriteByte(0);
                ms.WriteByte((byte)(o.Length - 1));
                offset += o.Length - 1;
            }
            ms.WriteByte(0xFF);
            foreach (var o in options) ms.Write(o, 1, o.Length - 1);
            var data = ms.ToArray();
            packets.Write(data, 0, data.Length);
            packets.EndMessage();
        }

        private bool Login(Login7 login, string who)
        {
            try
            {
                session = Session.Open(login.UserName, login.Password, login.Database);
            }
            catch (LoginException e)
            {
                Program.Log(who + ": login of '" + login.UserName + "' to '" + login.Database + "' refused: " + e.Message);
                w.Error(e.Number, 14, e.Message);
                w.StatementDone(Done.Error, 0, 0);
                w.EndReply(false);
                return false;
            }
            session.UseWriter(w);
            int size = login.PacketSize >= 512 && login.PacketSize <= 32767 ? login.PacketSize : 4096;
            w.EnvChange(1, session.Database, "master");
            w.Info(5701, "Changed database context to '" + session.Database + "'.");
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck("Microsoft SQL Server", 13, 0, 1601);
            w.EnvChange(4, size.ToString(), "4096");
            w.EndReply(false);
            packets.SetPacketSize(size);
            Program.Log(who + ": '" + login.UserName + "' logged in to '" + session.Database + "' (" + login.AppName + ")");
            return true;
        }

        private void Handle(Message m)
        {
            if (m.Type == PacketType.Attention)
            {
                if (attentionAcked > 0) { attentionAcked--; return; }
                Interlocked.Exchange(ref attentionPending, 0);
                w.AttentionAck();
                return;
            }
            session.UseWriter(w);
            if (m.ResetConnection)
            {
                session.Reset(m.ResetKeepTransaction);
                w.EnvChangeBytes(18, new byte[0], new byte[0]);
            }
            bool rpc = false;
            try
            {
                switch (m.Type)
                {
                    case PacketType.SqlBatch:
                        string sql = Requests.Batch(m.Data);
                        session.RunBatch(sql, null, w);
                        break;
                    case PacketType.Rpc:
                        rpc = true;
                        w.InProc = true;
                        Rpc(m.Data);
                        break;
                    case PacketType.TransactionManager:
                        Transaction(m.Data);
                        break;
                    default:
                        w.Error(50000, 16, "The stand-in does not take TDS packets of type " + m.Type + ".");
                        w.StatementDone(Done.Error, 0, 0);
                        break;
                }
            }
            catch (IOException)
            {
                throw;
            }
            catch (Exception e)
            {
                Program.Log("request failed: " + e);
                w.Error(50000, 16, e.Message);
                w.StatementDone(Done.Error, 0, 0);
            }
            bool attention = Interlocked.Exchange(ref attentionPending, 0) == 1;
            if (attention) attentionAcked++;
            w.EndReply(rpc, attention);
        }

        private void Rpc(byte[] data)
        {
            var prms = new List<RpcParam>();
            string proc = Requests.Rpc(data, prms);
            if (proc == "sp_executesql")
            {
                if (prms.Count == 0 || !(prms[0].Value is string))
                    throw new InvalidDataException("sp_executesql needs a statement.");
                var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                // The parameter-definition list in the second parameter is never read: each value
                // is matched only by its name and turned into a literal. SQL Server checks the
                // values against the declared types and binds them as parameters.
                for (int i = 2; i < prms.Count; i++)
                    values[prms[i].Name] = Requests.Literal(prms[i].Value);
                session.RunBatch((string)prms[0].Value, values, w);
                return;
            }
            // Every RPC other than sp_executesql gets error 2812 here, including sp_prepare,
            // sp_execute and stored procedures called by name. SQL Server runs them.
            w.Error(2812, 16, "Could not find stored procedure '" + proc + "'.");
            w.StatementDone(Done.Error, 0, 0);
        }

        // Transaction manager request (MS-TDS 2.2.6.9): begin, commit, rollback, save.
        private void Transaction(byte[] data)
        {
            var r = new Reader(data);
            r.SkipAllHeaders();
            int type = r.U16();
            switch (type)
            {
                case 5:
                    // The isolation level and transaction name that follow the request type are
                    // not read for a begin. SQL Server applies the isolation level given in the
                    // request.
                    session.BeginTransaction();
                    break;
                case 7:
                {
                    r.BVarChar();
                    byte flags = r.End ? (byte)0 : r.U8();
                    session.Commit();
                    if ((flags & 1) != 0) session.BeginTransaction();
                    break;
                }
                case 8:
                {
                    string name = r.BVarChar();
                    byte flags = r.End ? (byte)0 : r.U8();
                    session.Rollback(name);
                    if ((flags & 1) != 0) session.BeginTransaction();
                    break;
                }
                case 9:
                    session.Save(r.BVarChar());
                    break;
                default:
                    w.Error(50000, 16, "The stand-in does not take transaction requests of type " + type + ".");
                    break;
            }
            w.StatementDone(0, 0, 0);
        }
    }
}
