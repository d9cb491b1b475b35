// Stand-in for Microsoft SQL Server: one client connection. Reads TDS 7.4 messages (pre-login, login,
// SQL batch, RPC, transaction manager, attention), runs the statements on its own Npgsql connection
// and writes the answers as TDS tokens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    sealed class TdsSession
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const int More = 0x01, Failed = 0x02, Count = 0x10, Attention = 0x20, SelectCmd = 0xC1;

        enum Kind { Int, Dec, Str, LongStr, Date, Guid, Bit, F8, F4, Bin }

        readonly TcpClient client;
        readonly NetworkStream net;
        readonly int pgPort;
        readonly MemoryStream output = new MemoryStream();
        readonly BinaryWriter w;
        int packetSize = 4096;
        byte packetId;
        NpgsqlConnection pg;
        NpgsqlTransaction tx;
        long txId;
        object returned;

        public TdsSession(TcpClient client, int pgPort)
        {
            this.client = client;
            this.pgPort = pgPort;
            net = client.GetStream();
            w = new BinaryWriter(output);
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte[] msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) return;
                    // The reset-connection flag only rolls back an open transaction. SQL Server
                    // also resets the rest of the session, such as SET options and temporary
                    // tables.
                    if ((status & 0x08) != 0 && tx != null) { tx.Rollback(); tx = null; }
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; continue;   // Login sends its own answer
                        case 0x01: Guarded(() => Batch(msg), DONE); break;
                        case 0x03: Guarded(() => Rpc(msg), DONEPROC); break;
                        case 0x0E: Guarded(() => TransactionManager(msg), DONE); break;
                        // Nothing is cancelled, because each request has already finished before
                        // the next message is read. SQL Server stops the batch that is running and
                        // then acknowledges.
                        case 0x06: Done(DONE, Attention, 0, 0); break;
                        // A message type not listed here ends the whole connection. SQL Server
                        // handles other types, such as bulk load.
                        default: throw new InvalidDataException("unsupported TDS message type " + type);
                    }
                    EndMessage();
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                tx?.Dispose();
                pg?.Dispose();
                client.Dispose();
            }
        }

        void Guarded(Action action, byte doneToken)
        {
            try { action(); }
            catch (Exception e) when (!(e is IOException || e is SocketException))
            {
                // Every failure is reported as error 50000 at severity 16, carrying the PostgreSQL
                // or .NET message text. SQL Server gives each error its own number and severity.
                Error(50000, 16, e is PostgresException pe ? pe.MessageText : e.Message);
                Done(doneToken, Failed, 0, 0);
            }
        }

        // ---- messages in

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = status = 0;
            bool first = true;
            while (true)
            {
                if (!ReadExact(header)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                var data = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadExact(data)) return null;
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadExact(byte[] buffer)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
                if ((n = net.Read(buffer, done, buffer.Length - done)) == 0) return false;
            return true;
        }

        static int HeadersLength(byte[] m)
        {
            int n = m.Length >= 4 ? BitConverter.ToInt32(m, 0) : 0;
            return n >= 4 && n <= m.Length && n < 1024 ? n : 0;
        }

        void PreLogin()
        {
            // The reply does not read the client's pre-login options and always refuses
            // encryption. SQL Server can negotiate TLS here.
            var options = new (byte Token, byte[] Data)[]
            {
                (0, new byte[] { 10, 0, 0x06, 0x40, 0, 0 }),   // version 10.00.1600
                (1, new byte[] { 0x02 }),                      // encryption not supported
                (2, new byte[] { 0x00 }),                      // instance ok
                (4, new byte[] { 0x00 }),                      // no MARS
            };
            int offset = options.Length * 5 + 1;
            foreach (var o in options)
            {
                U8(o.Token); U8(offset >> 8); U8(offset); U8(0); U8(o.Data.Length);
                offset += o.Data.Length;
            }
            U8(0xFF);
            foreach (var o in options) w.Write(o.Data);
        }

        bool Login(byte[] m)
        {
            int size = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
            string user = LoginText(m, 40, false), password = LoginText(m, 44, true), db = LoginText(m, 68, false);
            // An empty Initial Catalog selects the PostgreSQL database named after the login. SQL
            // Server uses the login's default database instead.
            if (db == "") db = user;
            var cs = new NpgsqlConnectionStringBuilder
            {
                Host = "127.0.0.1", Port = pgPort, Database = db, Username = user, Password = password, CommandTimeout = 600,
            };
            try
            {
                pg = new NpgsqlConnection(cs.ToString());
                pg.Open();
            }
            catch (Exception e)
            {
                Error(18456, 14, "Login failed for user '" + user + "': " + (e is PostgresException pe ? pe.MessageText : e.Message));
                Done(DONE, Failed, 0, 0);
                EndMessage();
                return false;
            }
            int at = BeginToken(0xE3); U8(1); BVarChar(db); BVarChar("master"); EndToken(at);
            // The collation is always the one in Collation, whatever the database. In SQL Server
            // the collation comes from the database.
            at = BeginToken(0xE3); U8(7); U8(5); w.Write(Collation); U8(0); EndToken(at);
            at = BeginToken(0xE3); U8(4); BVarChar(size.ToString(CultureInfo.InvariantCulture)); BVarChar("4096"); EndToken(at);
            at = BeginToken(0xAD);
            U8(1); w.Write(new byte[] { 0x74, 0, 0, 0x04 }); BVarChar("Microsoft SQL Server"); w.Write(new byte[] { 10, 0, 0x06, 0x40 });
            EndToken(at);
            Done(DONE, 0, 0, 0);
            EndMessage();
            packetSize = size;
            return true;
        }

        static string LoginText(byte[] m, int at, bool scrambled)
        {
            int offset = BitConverter.ToUInt16(m, at), chars = BitConverter.ToUInt16(m, at + 2);
            var b = new byte[chars * 2];
            Array.Copy(m, offset, b, 0, b.Length);
            if (scrambled)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(x << 4 | x >> 4); }
            return Encoding.Unicode.GetString(b);
        }

        void Batch(byte[] m)
        {
            int start = HeadersLength(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            Execute(sql, new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase), DONE);
        }

        void Rpc(byte[] m)
        {
            var b = new Buf(m, HeadersLength(m));
            while (b.Pos < m.Length)
            {
                int nameLength = b.U16();
                string proc = nameLength == 0xFFFF ? null : b.Text(nameLength * 2, Encoding.Unicode);
                int procId = nameLength == 0xFFFF ? b.U16() : 0;
                b.U16();   // option flags
                var list = new List<Param>();
                while (b.Pos < m.Length && m[b.Pos] != 0xFF && m[b.Pos] != 0x80) list.Add(ReadParam(b));
                bool last = b.Pos >= m.Length - 1;
                b.Pos++;
                RunRpc(proc, procId, list, last);
            }
        }

        void RunRpc(string proc, int procId, List<Param> list, bool last)
        {
            var byName = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            string sql;
            // Only sp_executesql is accepted by procedure id. Any other id, such as sp_prepare or
            // sp_execute, throws below, while SQL Server runs them.
            if (proc == null && procId == 10)   // sp_executesql: statement, declarations, values
            {
                sql = list.Count > 0 ? list[0].Value as string ?? "" : "";
                var declared = Translator.DeclaredNames(list.Count > 1 ? list[1].Value as string : null);
                for (int i = 2; i < list.Count; i++)
                {
                    if (list[i].Name == "") list[i].Name = i - 2 < declared.Count ? declared[i - 2] : "@" + (i - 2);
                    byName[list[i].Name] = list[i];
                }
            }
            else if (proc != null)   // a stored procedure called by name: run as a PostgreSQL function
            {
                var args = new List<string>();
                foreach (var p in list)
                {
                    // Output parameters are not passed to the call, and the only value sent back
                    // is the "EXEC @x =" result. SQL Server passes each output parameter and
                    // returns a RETURNVALUE token for each of them.
                    if (p.Output) continue;
                    if (!p.Name.StartsWith("@")) p.Name = "@" + p.Name;
                    byName[p.Name] = p;
                    args.Add(p.Name + " = " + p.Name);
                }
                sql = "EXEC " + proc + " " + string.Join(", ", args);
            }
            else throw new NotSupportedException("RPC procedure id " + procId + " is not supported");

            returned = null;
            string returnName = Execute(sql, byName, DONEINPROC);
            // The return status is sent even when no statement produced one, as 0. The returned
            // value is always typed as a 4-byte int.
            U8(0x79); w.Write(returned == null ? 0 : Convert.ToInt32(returned, CultureInfo.InvariantCulture));
            if (returnName != null)
            {
                U8(0xAC); U16(list.FindIndex(p => string.Equals(p.Name, returnName, StringComparison.OrdinalIgnoreCase)));
                BVarChar(returnName); U8(1); w.Write(0); U16(0x0001); U8(0x26); U8(4);
                if (returned == null) U8(0); else { U8(4); w.Write(Convert.ToInt32(returned, CultureInfo.InvariantCulture)); }
            }
            Done(DONEPROC, last ? 0 : More, 0, 0);
        }

        // Runs each statement of the text; returns the name of the output parameter that an
        // "EXEC @x = f ..." statement fills (its value is left in 'returned').
        string Execute(string sql, Dictionary<string, Param> byName, byte doneToken)
        {
            var statements = Translator.Translate(sql, byName);
            if (statements.Count == 0) Done(doneToken, doneToken == DONE ? 0 : More, 0, 0);
            string returnName = null;
            for (int i = 0; i < statements.Count; i++)
            {
                int more = i < statements.Count - 1 || doneToken != DONE ? More : 0;
                Statement st = statements[i];
                if (st.Sql == null) { Done(doneToken, more, 0, 0); continue; }
                if (st.ReturnName != null) returnName = st.ReturnName;
                try { Run(st, doneToken, more); }
                catch (Exception e) when (!(e is IOException || e is SocketException))
                {
                    Console.Error.WriteLine("statement failed: " + (e is PostgresException pe ? pe.SqlState + " " + pe.MessageText : e.Message) + "\n  " + st.Sql);
                    throw;
                }
            }
            return returnName;
        }

        void Run(Statement st, byte doneToken, int more)
        {
            // If the PostgreSQL connection has dropped, it is reopened silently and the open
            // transaction is forgotten. With SQL Server, a broken session does not carry on like
            // this.
            if (pg.State != ConnectionState.Open) { tx = null; pg.Close(); pg.Open(); }
            using var cmd = new NpgsqlCommand(st.Sql, pg, tx);
            foreach (var p in st.Parameters)
                cmd.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = p.Type, Value = p.Value ?? DBNull.Value });
            using var r = cmd.ExecuteReader();
            if (r.FieldCount == 0)
            {
                int n = r.RecordsAffected;
                Done(doneToken, more | (n >= 0 ? Count : 0), 0, Math.Max(n, 0));
                return;
            }
            var kinds = new Kind[r.FieldCount];
            var scales = new int[r.FieldCount];
            for (int i = 0; i < kinds.Length; i++) kinds[i] = KindOf(r, i, out scales[i]);
            bool scalar = st.ReturnName != null
                || st.CallName != null && kinds.Length == 1 && kinds[0] == Kind.Int
                   && string.Equals(r.GetName(0), st.CallName, StringComparison.OrdinalIgnoreCase);
            if (scalar)
            {
                returned = r.Read() && !r.IsDBNull(0) ? r.GetValue(0) : null;
                Done(doneToken, more, 0, 0);
                return;
            }
            U8(0x81); U16(kinds.Length);
            for (int i = 0; i < kinds.Length; i++)
            {
                w.Write(0); U16(0x0001);
                TypeInfo(kinds[i], scales[i]);
                string name = r.GetName(i);
                BVarChar(name == "?column?" ? "" : name);
            }
            long rows = 0;
            while (r.Read())
            {
                long start = output.Length;
                try
                {
                    U8(0xD1);
                    for (int i = 0; i < kinds.Length; i++) Value(r, i, kinds[i], scales[i]);
                }
                catch { output.SetLength(start); throw; }
                rows++;
                Spill();
            }
            Done(doneToken, more | Count, SelectCmd, rows);
        }

        void TransactionManager(byte[] m)
        {
            var b = new Buf(m, HeadersLength(m));
            int request = b.U16();
            if (request == 5) Begin();
            else if (request == 7 || request == 8)
            {
                // The savepoint name is read and dropped, so a rollback always ends the whole
                // transaction. SQL Server rolls back only to the named savepoint.
                b.Text(b.U8() * 2, Encoding.Unicode);
                int flags = b.Pos < m.Length ? b.U8() : 0;
                if (tx != null)
                {
                    if (request == 7) tx.Commit(); else tx.Rollback();
                    tx.Dispose();
                    tx = null;
                }
                int at = BeginToken(0xE3); U8(request == 7 ? 9 : 10); U8(0); U8(8); w.Write(txId); EndToken(at);
                if ((flags & 1) != 0) Begin();
            }
            else if (request != 9) throw new NotSupportedException("distributed transactions are not supported");
            Done(DONE, 0, 0, 0);
        }

        void Begin()
        {
            // The isolation level sent with the begin request is not read, so every transaction
            // runs at Read Committed. SQL Server uses the requested level.
            tx ??= pg.BeginTransaction(IsolationLevel.ReadCommitted);
            int at = BeginToken(0xE3); U8(8); U8(8); w.Write(++txId); U8(0); EndToken(at);
        }

        // ---- parameters in

        static Param ReadParam(Buf b)
        {
            var p = new Param { Name = b.Text(b.U8() * 2, Encoding.Unicode), Output = (b.U8() & 1) != 0 };
            byte type = (byte)b.U8();
            switch (type)
            {
                case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:   // intn, tinyint, smallint, int, bigint
                {
                    int size = type == 0x26 ? b.U8() : type == 0x30 ? 1 : type == 0x34 ? 2 : type == 0x38 ? 4 : 8;
                    int n = type == 0x26 ? b.U8() : size;
                    p.Type = size == 8 ? NpgsqlDbType.Bigint : size == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                    if (n == 0) break;
                    long v = n == 1 ? b.U8() : n == 2 ? (short)b.U16() : n == 4 ? b.I32() : BitConverter.ToInt64(b.Bytes(8));
                    p.Value = n == 8 ? v : n == 4 ? (object)(int)v : (short)v;
                    break;
                }
                case 0x68: case 0x32:   // bit
                {
                    int n = Length(b, type == 0x68, 1);
                    p.Type = NpgsqlDbType.Boolean;
                    if (n > 0) p.Value = b.U8() != 0;
                    break;
                }
                case 0x6D: case 0x3E: case 0x3B:   // float
                {
                    int n = Length(b, type == 0x6D, type == 0x3E ? 8 : 4);
                    p.Type = NpgsqlDbType.Double;
                    if (n == 8) p.Value = BitConverter.ToDouble(b.Bytes(8));
                    else if (n == 4) p.Value = (double)BitConverter.ToSingle(b.Bytes(4));
                    break;
                }
                case 0x6F: case 0x3D: case 0x3A:   // datetime, smalldatetime
                {
                    int n = Length(b, type == 0x6F, type == 0x3D ? 8 : 4);
                    p.Type = NpgsqlDbType.Timestamp;
                    if (n == 8) { int days = b.I32(); uint ticks = (uint)b.I32(); p.Value = SqlEpoch.AddDays(days).AddMilliseconds((long)(ticks / 0.3 + 0.5)); }
                    else if (n == 4) { int days = b.U16(); p.Value = SqlEpoch.AddDays(days).AddMinutes(b.U16()); }
                    break;
                }
                case 0x6A: case 0x6C:   // decimal, numeric
                {
                    b.U8(); b.U8();
                    int scale = b.U8(), n = b.U8();
                    p.Type = NpgsqlDbType.Numeric;
                    if (n == 0) break;
                    bool positive = b.U8() == 1;
                    string digits = new BigInteger(b.Bytes(n - 1), isUnsigned: true).ToString().PadLeft(scale + 1, '0');
                    if (scale > 0) digits = digits.Insert(digits.Length - scale, ".");
                    p.Value = decimal.Parse((positive ? "" : "-") + digits, CultureInfo.InvariantCulture);
                    break;
                }
                case 0x6E: case 0x3C: case 0x7A:   // money
                {
                    int n = Length(b, type == 0x6E, type == 0x3C ? 8 : 4);
                    p.Type = NpgsqlDbType.Numeric;
                    if (n == 8) { long hi = b.I32(); p.Value = (hi << 32 | (uint)b.I32()) / 10000m; }
                    else if (n == 4) p.Value = b.I32() / 10000m;
                    break;
                }
                case 0x24:   // uniqueidentifier
                {
                    b.U8();
                    int n = b.U8();
                    p.Type = NpgsqlDbType.Uuid;
                    if (n == 16) p.Value = new Guid(b.Bytes(16));
                    break;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:   // (n)(var)char, (var)binary
                {
                    int max = b.U16();
                    bool binary = type == 0xA5 || type == 0xAD;
                    if (!binary) b.Bytes(5);
                    byte[] data = max == 0xFFFF ? b.Plp() : b.Sized(b.U16(), 0xFFFF);
                    Text(p, type, data);
                    break;
                }
                case 0x63: case 0x23: case 0x22:   // ntext, text, image
                {
                    b.I32();
                    if (type != 0x22) b.Bytes(5);
                    Text(p, type, b.Sized(b.I32(), -1));
                    break;
                }
                case 0x28: case 0x29: case 0x2A: case 0x2B:   // date, time, datetime2, datetimeoffset
                {
                    int scale = type == 0x28 ? 0 : b.U8(), n = b.U8();
                    int timeLength = type == 0x28 ? 0 : scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    p.Type = type == 0x28 ? NpgsqlDbType.Date : type == 0x29 ? NpgsqlDbType.Time
                        : type == 0x2A ? NpgsqlDbType.Timestamp : NpgsqlDbType.TimestampTz;
                    if (n == 0) break;
                    var time = TimeSpan.FromTicks((long)LittleEndian(b.Bytes(timeLength)) * (long)Math.Pow(10, 7 - scale));
                    if (type == 0x29) { p.Value = time; break; }
                    var date = DateTime.MinValue.AddDays((long)LittleEndian(b.Bytes(3))) + time;
                    if (type == 0x2B) { b.U16(); date = DateTime.SpecifyKind(date, DateTimeKind.Utc); }
                    p.Value = date;
                    break;
                }
                default:
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
            }
            return p;
        }

        // Value length of a fixed-size type: a nullable one carries its size, then the value's length.
        static int Length(Buf b, bool nullable, int fixedLength)
        {
            if (!nullable) return fixedLength;
            b.U8();
            return b.U8();
        }

        static void Text(Param p, byte type, byte[] data)
        {
            bool binary = type == 0xA5 || type == 0xAD || type == 0x22;
            p.Type = binary ? NpgsqlDbType.Bytea : NpgsqlDbType.Text;
            if (data == null) return;
            bool unicode = type == 0xE7 || type == 0xEF || type == 0x63;
            p.Value = binary ? data : (unicode ? Encoding.Unicode : Encoding.Latin1).GetString(data);
        }

        static ulong LittleEndian(byte[] b)
        {
            ulong v = 0;
            for (int i = b.Length - 1; i >= 0; i--) v = v << 8 | b[i];
            return v;
        }

        // ---- results out

        static Kind KindOf(NpgsqlDataReader r, int i, out int scale)
        {
            string type = r.GetDataTypeName(i);
            int paren = type.IndexOf('(');
            string baseName = paren < 0 ? type : type.Substring(0, paren);
            var facets = paren < 0 ? Array.Empty<string>() : type.Substring(paren + 1).TrimEnd(')').Split(',');
            int length = facets.Length > 0 && int.TryParse(facets[0], out int l) ? l : int.MaxValue;
            scale = facets.Length > 1 && int.TryParse(facets[1], out int s) ? Math.Min(s, 28) : 10;
            switch (baseName)
            {
                case "smallint": case "integer": case "bigint": case "oid": return Kind.Int;
                case "numeric": return Kind.Dec;
                case "money": scale = 4; return Kind.Dec;
                case "character varying": case "character": return length <= 4000 ? Kind.Str : Kind.LongStr;
                case "name": case "\"char\"": return Kind.Str;
                case "timestamp without time zone": case "timestamp with time zone": case "date": return Kind.Date;
                case "uuid": return Kind.Guid;
                case "boolean": return Kind.Bit;
                case "double precision": return Kind.F8;
                case "real": return Kind.F4;
                case "bytea": return Kind.Bin;
                default: return Kind.LongStr;
            }
        }

        void TypeInfo(Kind kind, int scale)
        {
            switch (kind)
            {
                case Kind.Int: U8(0x26); U8(4); break;
                case Kind.Dec: U8(0x6A); U8(17); U8(38); U8(scale); break;
                case Kind.Str: U8(0xE7); U16(8000); w.Write(Collation); break;
                case Kind.LongStr: U8(0xE7); U16(0xFFFF); w.Write(Collation); break;
                case Kind.Date: U8(0x6F); U8(8); break;
                case Kind.Guid: U8(0x24); U8(16); break;
                case Kind.Bit: U8(0x68); U8(1); break;
                case Kind.F8: U8(0x6D); U8(8); break;
                case Kind.F4: U8(0x6D); U8(4); break;
                case Kind.Bin: U8(0xA5); U16(0xFFFF); break;
            }
        }

        void Value(NpgsqlDataReader r, int i, Kind kind, int scale)
        {
            if (r.IsDBNull(i))
            {
                if (kind == Kind.Str) U16(0xFFFF);
                else if (kind == Kind.LongStr || kind == Kind.Bin) w.Write(ulong.MaxValue);
                else U8(0);
                return;
            }
            switch (kind)
            {
                case Kind.Int:
                    long v = Convert.ToInt64(r.GetValue(i), CultureInfo.InvariantCulture);
                    if (v >= int.MinValue && v <= int.MaxValue) { U8(4); w.Write((int)v); } else { U8(8); w.Write(v); }
                    break;
                case Kind.Dec:
                    Decimal(r.GetDecimal(i), scale);
                    break;
                case Kind.Str:
                    string s = AsText(r, i);
                    // Text longer than 4000 characters in a column declared with a length of 4000
                    // or less is cut short. SQL Server returns the whole value.
                    if (s.Length > 4000) s = s.Substring(0, 4000);
                    U16(s.Length * 2); w.Write(Encoding.Unicode.GetBytes(s));
                    break;
                case Kind.LongStr:
                    Plp(Encoding.Unicode.GetBytes(AsText(r, i)));
                    break;
                case Kind.Date:
                    DateTime d = r.GetDateTime(i);
                    if (d.Kind == DateTimeKind.Utc) d = d.ToLocalTime();
                    int days = (int)Math.Floor((d - SqlEpoch).TotalDays);
                    long ticks = (long)Math.Round((d - SqlEpoch.AddDays(days)).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    U8(8); w.Write(days); w.Write((uint)ticks);
                    break;
                case Kind.Guid: U8(16); w.Write(r.GetGuid(i).ToByteArray()); break;
                case Kind.Bit: U8(1); U8(r.GetBoolean(i) ? 1 : 0); break;
                case Kind.F8: U8(8); w.Write(r.GetDouble(i)); break;
                case Kind.F4: U8(4); w.Write(r.GetFloat(i)); break;
                case Kind.Bin: Plp((byte[])r.GetValue(i)); break;
            }
        }

        static string AsText(NpgsqlDataReader r, int i)
        {
            object v = r.GetValue(i);
            return v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        void Decimal(decimal value, int scale)
        {
            value = Math.Round(value, scale, MidpointRounding.AwayFromZero);
            int[] bits = decimal.GetBits(value);
            int own = (bits[3] >> 16) & 0xFF;
            var mantissa = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
            byte[] magnitude = (mantissa * BigInteger.Pow(10, scale - own)).ToByteArray(isUnsigned: true);
            if (magnitude.Length > 16) throw new OverflowException("numeric value does not fit decimal(38," + scale + ")");
            U8(17); U8(value < 0 ? 0 : 1);
            w.Write(magnitude); w.Write(new byte[16 - magnitude.Length]);
        }

        void Plp(byte[] data)
        {
            w.Write((ulong)data.Length);
            if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
            w.Write(0);
        }

        // ---- tokens and packets out

        void U8(int v) => w.Write((byte)v);
        void U16(int v) => w.Write((ushort)v);

        void BVarChar(string s)
        {
            U8(s.Length);
            w.Write(Encoding.Unicode.GetBytes(s));
        }

        int BeginToken(byte token)
        {
            U8(token); U16(0);
            return (int)output.Position;
        }

        void EndToken(int start)
        {
            long end = output.Position;
            output.Position = start - 2;
            U16((int)(end - start));
            output.Position = end;
        }

        void Done(byte token, int status, int command, long rows)
        {
            U8(token); U16(status); U16(command); w.Write(rows);
        }

        void Error(int number, int severity, string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            int at = BeginToken(0xAA);
            w.Write(number); U8(1); U8(severity);
            U16(message.Length); w.Write(Encoding.Unicode.GetBytes(message));
            // The server name is fixed, the procedure name is empty and the line number is always
            // 1. SQL Server reports its real values for these fields.
            BVarChar("SQLSTANDIN"); BVarChar(""); w.Write(1);
            EndToken(at);
        }

        void Spill()
        {
            int max = packetSize - 8, length = (int)output.Length, offset = 0;
            if (length <= max) return;
            byte[] buffer = output.GetBuffer();
            for (; length - offset > max; offset += max) Packet(buffer, offset, max, false);
            Buffer.BlockCopy(buffer, offset, buffer, 0, length - offset);
            output.SetLength(length - offset);
            output.Position = length - offset;
        }

        void EndMessage()
        {
            Spill();
            Packet(output.GetBuffer(), 0, (int)output.Length, true);
            output.SetLength(0);
            packetId = 0;
        }

        void Packet(byte[] buffer, int offset, int count, bool last)
        {
            var packet = new byte[count + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((count + 8) >> 8);
            packet[3] = (byte)(count + 8);
            packet[6] = ++packetId;
            Buffer.BlockCopy(buffer, offset, packet, 8, count);
            net.Write(packet, 0, packet.Length);
        }

        sealed class Buf
        {
            readonly byte[] b;
            public int Pos;
            public Buf(byte[] bytes, int pos) { b = bytes; Pos = pos; }
            public int U8() => b[Pos++];
            public int U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
            public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
            public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(b, Pos, r, 0, n); Pos += n; return r; }
            public string Text(int bytes, Encoding e) { Pos += bytes; return e.GetString(b, Pos - bytes, bytes); }
            public byte[] Sized(int n, int nullMark) => n == nullMark ? null : Bytes(n);

            public byte[] Plp()
            {
                long total = BitConverter.ToInt64(b, Pos);
                Pos += 8;
                if (total == -1) return null;
                var data = new MemoryStream();
                for (int n; (n = I32()) > 0; ) data.Write(Bytes(n), 0, n);
                return data.ToArray();
            }
        }
    }
}
