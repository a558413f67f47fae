// Stand-in for SQL Server, for tests and local runs only; it is not the real server.
// One TDS (MS-TDS 7.x) connection: PRELOGIN without encryption, LOGIN7, SQL batches,
// RPC sp_executesql and attention. Results are built whole in memory, then sent in packets
// of the negotiated size.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        const byte DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
        const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF;
        // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags 0xD0 (case/accent/kana/width), sort id 52 (code page 1252).
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly Encoding Ansi;
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

        static TdsSession()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Ansi = Encoding.GetEncoding(1252);
        }

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly Engine engine;
        readonly ushort spid;
        int packetSize = 4096;
        uint tdsVersion = 0x74000004;
        byte packetId;

        public TdsSession(TcpClient client, Engine engine, ushort spid)
        {
            this.client = client; net = client.GetStream(); this.engine = engine; this.spid = spid;
        }

        public void Run()
        {
            try
            {
                while (ReadMessage(out byte type, out byte[] data))
                {
                    switch (type)
                    {
                        case 0x12: Send(PreLoginReply()); break;
                        // LOGIN7's user name and password are never read, and any database name is
                        // accepted as the current one, so every login succeeds. SQL Server checks
                        // both and answers a bad login with an error instead of LOGINACK.
                        case 0x10: Send(LoginReply(data)); break;
                        case 0x01: Send(BatchReply(data)); break;
                        case 0x03: Send(RpcReply(data)); break;
                        case 0x06: var w = new TokenWriter(); w.Done(TokDone, DoneAttn, 0, 0); Send(w.ToArray()); break;
                        default:
                            var e = new TokenWriter();
                            e.Error("Unsupported TDS packet type 0x" + type.ToString("X2") + " in the SQL Server stand-in");
                            e.Done(TokDone, DoneError, 0, 0); Send(e.ToArray()); break;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex) { Console.Error.WriteLine("session " + spid + ": " + ex); }
            finally { client.Close(); }
        }

        // ---- packets ----

        bool ReadMessage(out byte type, out byte[] data)
        {
            type = 0; data = null;
            var body = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExact(header, 8)) return false;
                type = header[0];
                int len = (header[2] << 8) | header[3];
                if (len < 8) throw new IOException("bad packet length");
                var part = new byte[len - 8];
                if (!ReadExact(part, part.Length)) return false;
                body.Write(part, 0, part.Length);
                if ((header[1] & 0x01) != 0) break;      // EOM: last packet of the message
            }
            data = body.ToArray();
            return true;
        }

        bool ReadExact(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = net.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        void Send(byte[] payload)
        {
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var pkt = new byte[n + 8];
                pkt[0] = 0x04; pkt[1] = (byte)(last ? 0x01 : 0x00);
                pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                pkt[4] = (byte)(spid >> 8); pkt[5] = (byte)spid;
                pkt[6] = ++packetId; pkt[7] = 0;
                Buffer.BlockCopy(payload, off, pkt, 8, n);
                net.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < payload.Length);
            net.Flush();
        }

        // ---- login ----

        static byte[] PreLoginReply()
        {
            // Options VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, MARS (off); 4 entries of 5 bytes + terminator.
            byte[][] values = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 4 };
            var ms = new MemoryStream();
            int offset = ids.Length * 5 + 1;
            for (int i = 0; i < ids.Length; i++)
            {
                ms.WriteByte(ids[i]);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte(0); ms.WriteByte((byte)values[i].Length);
                offset += values[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (var v in values) ms.Write(v, 0, v.Length);
            return ms.ToArray();
        }

        byte[] LoginReply(byte[] d)
        {
            tdsVersion = BitConverter.ToUInt32(d, 4);
            int requested = BitConverter.ToInt32(d, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            int dbOff = BitConverter.ToUInt16(d, 68), dbLen = BitConverter.ToUInt16(d, 70);
            string database = dbLen > 0 ? Encoding.Unicode.GetString(d, dbOff, dbLen * 2) : "master";

            var w = new TokenWriter();
            w.EnvChange(1, database, "master");
            w.Byte(0xE3); w.UShort(1 + 1 + 5 + 1); w.Byte(7); w.Byte(5); w.Bytes(Collation); w.Byte(0);
            const string prog = "Microsoft SQL Server";
            w.Byte(0xAD); w.UShort((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            w.Byte(1);
            uint v = tdsVersion >= 0x74000004 ? 0x74000004u : tdsVersion >= 0x730B0003 ? 0x730B0003u : 0x72090002u;
            w.Byte((byte)(v >> 24)); w.Byte((byte)(v >> 16)); w.Byte((byte)(v >> 8)); w.Byte((byte)v);
            w.BVarChar(prog); w.Bytes(new byte[] { 11, 0, 0x0C, 0x38 });
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(TokDone, 0, 0, 0);
            if (Trace) Console.Error.WriteLine($"[{spid}] login tds=0x{tdsVersion:X8} packet={packetSize} db={database}");
            return w.ToArray();
        }

        // ---- requests ----

        int SkipAllHeaders(byte[] d) => tdsVersion >= 0x72000000 && d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

        byte[] BatchReply(byte[] d)
        {
            int start = SkipAllHeaders(d);
            string sql = Encoding.Unicode.GetString(d, start, d.Length - start);
            return Reply(engine.Execute(sql, new List<Param>()), false);
        }

        byte[] RpcReply(byte[] d)
        {
            var r = new Reader(d, SkipAllHeaders(d));
            string proc;
            ushort nameLen = r.UShort();
            if (nameLen == 0xFFFF) { ushort id = r.UShort(); proc = id == 10 ? "sp_executesql" : "proc id " + id; }
            else proc = r.Unicode(nameLen);
            r.UShort();                                          // option flags
            var ps = new List<Param>();
            try
            {
                while (!r.End && r.Peek() != 0xFF && r.Peek() != 0x80)
                {
                    string name = r.Unicode(r.Byte());
                    r.Byte();                                    // status flags (output parameters are not used)
                    ps.Add(ReadValue(r, name));
                }
            }
            catch (Exception ex) when (ex is InvalidDataException || ex is OverflowException || ex is ArgumentException)
            {
                return Reply(new List<Result> { new Result { Error = "Parameter not understood by the SQL Server stand-in: " + ex.Message } }, true);
            }
            // Only sp_executesql is run, matched by name or by procedure id 10. SQL Server would
            // run whatever stored procedure the RPC names.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && !proc.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
                return Reply(new List<Result> { new Result { Error = "The SQL Server stand-in only runs sp_executesql, not " + proc } }, true);
            if (ps.Count == 0 || !(ps[0].Value is string sql))
                return Reply(new List<Result> { new Result { Error = "sp_executesql without a statement" } }, true);
            // The second argument, the parameter definition string, is dropped and never compared
            // with the values that follow. SQL Server parses it and raises an error when the
            // declared and passed parameters disagree.
            return Reply(engine.Execute(sql, ps.GetRange(Math.Min(2, ps.Count), ps.Count - Math.Min(2, ps.Count))), true);
        }

        static Param ReadValue(Reader r, string name)
        {
            byte t = r.Byte();
            var p = new Param { Name = name };
            int len;
            switch (t)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F:   // INT1 BIT INT2 INT4 INT8
                case 0x3B: case 0x3E: case 0x3D: case 0x3A: case 0x3C: case 0x7A: // FLT4 FLT8 DATETIME DATETIM4 MONEY MONEY4
                    len = t switch { 0x30 => 1, 0x32 => 1, 0x34 => 2, 0x38 => 4, 0x3B => 4, 0x3A => 4, 0x7A => 4, _ => 8 };
                    byte kind = t switch { 0x32 => 0x68, 0x3B or 0x3E => 0x6D, 0x3D or 0x3A => 0x6F, 0x3C or 0x7A => 0x6E, _ => 0x26 };
                    p.Value = Fixed(kind, r.Take(len)); break;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // INTN BITN FLTN MONEYN DATETIMN GUID
                    r.Byte(); len = r.Byte();
                    p.Value = len == 0 ? null : Fixed(t, r.Take(len)); break;
                case 0x6A: case 0x6C:                                  // DECIMALN NUMERICN
                {
                    r.Byte(); r.Byte(); int scale = r.Byte(); len = r.Byte();
                    if (len == 0) break;
                    bool positive = r.Byte() == 1;
                    var mag = new BigInteger(r.Take(len - 1), isUnsigned: true);
                    decimal dv = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    p.Value = positive ? dv : -dv; break;
                }
                case 0x28:                                             // DATEN
                    len = r.Byte();
                    if (len > 0) p.Value = new DateTime(1, 1, 1).AddDays(UInt(r.Take(3))); break;
                case 0x29: case 0x2A: case 0x2B:                       // TIMEN DATETIME2N DATETIMEOFFSETN
                {
                    int scale = r.Byte(); len = r.Byte();
                    if (len == 0) break;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long ticks = (long)UInt(r.Take(tl)) * (long)Math.Pow(10, 7 - scale);
                    DateTime dt = new DateTime(1, 1, 1);
                    if (t != 0x29) dt = dt.AddDays(UInt(r.Take(3)));
                    dt = dt.AddTicks(ticks);
                    if (t == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(r.Take(2), 0));
                    p.Value = dt; break;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:            // NVARCHAR NCHAR VARCHAR CHAR
                case 0xA5: case 0xAD:                                  // VARBINARY BINARY
                {
                    bool text = t != 0xA5 && t != 0xAD, wide = t == 0xE7 || t == 0xEF;
                    ushort max = r.UShort();
                    if (text) r.Take(5);
                    byte[] raw;
                    if (max == 0xFFFF) raw = r.Plp();
                    else { ushort l = r.UShort(); raw = l == 0xFFFF ? null : r.Take(l); }
                    p.IsString = text;
                    if (raw != null) p.Value = !text ? raw : wide ? Encoding.Unicode.GetString(raw) : Ansi.GetString(raw);
                    break;
                }
                case 0x63: case 0x23: case 0x22:                       // NTEXT TEXT IMAGE
                {
                    r.Take(4);
                    if (t != 0x22) r.Take(5);
                    int l = BitConverter.ToInt32(r.Take(4), 0);
                    p.IsString = t != 0x22;
                    if (l >= 0) { byte[] raw = r.Take(l); p.Value = t == 0x63 ? Encoding.Unicode.GetString(raw) : t == 0x23 ? Ansi.GetString(raw) : raw; }
                    break;
                }
                default: throw new InvalidDataException("unsupported parameter type 0x" + t.ToString("X2"));
            }
            return p;
        }

        static ulong UInt(byte[] b) { ulong v = 0; for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }

        static object Fixed(byte kind, byte[] b)
        {
            switch (kind)
            {
                case 0x26: return b.Length switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b, 0), 4 => BitConverter.ToInt32(b, 0), _ => BitConverter.ToInt64(b, 0) };
                case 0x68: return b[0] != 0;
                case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E: return b.Length == 4 ? BitConverter.ToInt32(b, 0) / 10000m
                                               : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6F: return b.Length == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                default: return new Guid(b);
            }
        }

        // ---- replies ----

        byte[] Reply(List<Result> results, bool rpc)
        {
            var w = new TokenWriter();
            byte doneTok = rpc ? TokDoneInProc : TokDone;
            bool failed = false;
            for (int i = 0; i < results.Count; i++)
            {
                Result res = results[i];
                bool more = rpc || i < results.Count - 1;
                if (res.Error != null)
                {
                    w.Error(res.Error);
                    if (!rpc) w.Done(TokDone, DoneError, 0, 0);
                    failed = true;
                    break;
                }
                if (res.Columns != null) WriteRows(w, res);
                ushort status = (ushort)((more ? DoneMore : 0) | (res.Command != 0 ? DoneCount : 0));
                w.Done(doneTok, status, res.Command, res.Command == 0xC1 ? (ulong)res.Rows.Count : (ulong)Math.Max(0, res.Affected));
            }
            if (rpc)
            {
                w.Byte(0x79); w.Int(failed ? -6 : 0);
                w.Done(TokDoneProc, failed ? DoneError : (ushort)0, 0, 0);
            }
            else if (results.Count == 0) w.Done(TokDone, 0, 0, 0);
            return w.ToArray();
        }

        static void WriteRows(TokenWriter w, Result res)
        {
            int n = res.Columns.Length;
            w.Byte(0x81); w.UShort((ushort)n);
            for (int c = 0; c < n; c++)
            {
                w.Int(0); w.UShort(0x0001);                      // user type, flags: nullable
                // Every column goes out as nullable and as bigint, float or nvarchar only,
                // whatever the statement selected. SQL Server describes each column with its own
                // type, length and nullability.
                switch (res.Types[c])
                {
                    case ColType.Int: w.Byte(0x26); w.Byte(8); break;
                    case ColType.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColType.Text: w.Byte(0xE7); w.UShort(8000); w.Bytes(Collation); break;
                    default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;   // nvarchar(max), sent as PLP
                }
                w.BVarChar(res.Columns[c]);
            }
            foreach (object[] row in res.Rows)
            {
                w.Byte(0xD1);
                for (int c = 0; c < n; c++)
                {
                    object v = row[c];
                    switch (res.Types[c])
                    {
                        case ColType.Int:
                            if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes((long)v)); }
                            break;
                        case ColType.Float:
                            if (v == null) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); }
                            break;
                        case ColType.Text:
                            if (v == null) w.UShort(0xFFFF);
                            else { byte[] b = Encoding.Unicode.GetBytes((string)v); w.UShort((ushort)b.Length); w.Bytes(b); }
                            break;
                        default:
                            if (v == null) { w.Bytes(BitConverter.GetBytes(ulong.MaxValue)); break; }
                            byte[] t = Encoding.Unicode.GetBytes((string)v);
                            w.Bytes(BitConverter.GetBytes((ulong)t.Length));
                            if (t.Length > 0) { w.Int(t.Length); w.Bytes(t); }
                            w.Int(0);
                            break;
                    }
                }
            }
        }

        sealed class Reader
        {
            readonly byte[] d; int p;
            public Reader(byte[] d, int p) { this.d = d; this.p = p; }
            public bool End => p >= d.Length;
            public byte Peek() => d[p];
            public byte Byte() => d[p++];
            public ushort UShort() { ushort v = BitConverter.ToUInt16(d, p); p += 2; return v; }
            public byte[] Take(int n) { var b = new byte[n]; Buffer.BlockCopy(d, p, b, 0, n); p += n; return b; }
            public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
            public byte[] Plp()
            {
                ulong total = BitConverter.ToUInt64(Take(8), 0);
                if (total == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (int n; (n = BitConverter.ToInt32(Take(4), 0)) > 0;) ms.Write(Take(n), 0, n);
                return ms.ToArray();
            }
        }
    }

    sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() => ms.ToArray();
        public void Byte(byte b) => ms.WriteByte(b);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
        public void Int(int v) => Bytes(BitConverter.GetBytes(v));
        public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChange(byte type, string now, string before)
        {
            Byte(0xE3); UShort((ushort)(1 + 1 + now.Length * 2 + 1 + before.Length * 2));
            Byte(type); BVarChar(now); BVarChar(before);
        }

        public void Done(byte token, ushort status, ushort command, ulong count)
        {
            Byte(token); UShort(status); UShort(command); Bytes(BitConverter.GetBytes(count));
        }

        public void Error(string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            const string server = "RENLATO-STANDIN";
            Byte(0xAA);
            UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            Int(50000); Byte(1); Byte(16);
            UShort((ushort)message.Length); Bytes(Encoding.Unicode.GetBytes(message));
            BVarChar(server); BVarChar("");
            Int(1);
        }
    }
}
