// SQL Server stand-in for GarneVo, which can't have a real SQL Server here.
// A TDS 7.4 listener on 127.0.0.1 that accepts any login and runs every statement in SQLite
// (Mono.Data.Sqlite): SQL batches, RPC calls of stored procedures and of sp_executesql, and
// transactions. T-SQL is turned into SQLite's dialect by TSql.cs. Stored procedures come from the
// database script (CREATE PROCEDURE ... GO) and are kept in the database file.
// Usage: mono SqlServerStandIn.exe PORT DATABASE-FILE SCRIPT  (the script is run when the file does not exist)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static string connectionString;

        static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            connectionString = "Data Source=" + args[1] + ";Journal Mode=WAL;Default Timeout=30";
            TSql.RegisterFunctions();
            if (!File.Exists(args[1])) CreateDatabase(File.ReadAllText(args[2]));
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:{0}, database {1}", port, args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }

        public static SqliteConnection Open()
        {
            var db = new SqliteConnection(connectionString);
            db.Open();
            return db;
        }

        /// <summary>Runs the database script: batches separated by GO; procedures are stored, not run.</summary>
        static void CreateDatabase(string script)
        {
            using (SqliteConnection db = Open())
            {
                var engine = new Engine(db);
                engine.Run("CREATE TABLE __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)", null);
                foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    List<string> tokens = TSql.Tokenize(batch);
                    if (tokens.Count == 0) continue;
                    if (TSql.Is(tokens[0], "CREATE") && tokens[1].StartsWith("PROC", StringComparison.OrdinalIgnoreCase))
                    {
                        Procedure p = Procedure.Parse(batch);
                        engine.Run("INSERT INTO __procedures VALUES (@name, @definition)",
                            new Dictionary<string, object> { { "@name", p.Name }, { "@definition", batch } });
                    }
                    else engine.Run(batch, null);
                }
            }
        }
    }

    /// <summary>Runs T-SQL on one SQLite connection.</summary>
    class Engine
    {
        readonly SqliteConnection db;

        public Engine(SqliteConnection db)
        {
            this.db = db;
        }

        public List<Result> Run(string sql, Dictionary<string, object> parameters)
        {
            return TSql.Statements(TSql.Tokenize(sql)).Select(s => Execute(s, parameters)).ToList();
        }

        public List<Result> Call(string name, Dictionary<string, object> parameters)
        {
            name = name.Replace("[", "").Replace("]", "");
            if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
            List<Result> found = Run("SELECT definition FROM __procedures WHERE name = @name", new Dictionary<string, object> { { "@name", name } });
            if (found[0].Rows.Count == 0) throw new SqlError(2812, string.Format("Could not find stored procedure '{0}'.", name));
            Procedure p = Procedure.Parse((string)found[0].Rows[0][0]);
            Dictionary<string, object> values = p.Bind(parameters);
            return p.Body.Select(s => Execute(s, values)).ToList();
        }

        Result Execute(List<string> statement, Dictionary<string, object> parameters)
        {
            using (SqliteCommand cmd = db.CreateCommand())
            {
                cmd.CommandText = TSql.ToSqlite(statement);
                if (parameters != null)
                    foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, ToSqlite(p.Value));
                try
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.FieldCount == 0) return new Result { Count = Math.Max(reader.RecordsAffected, 0) };
                        var result = new Result { Names = new string[reader.FieldCount], DeclaredTypes = new string[reader.FieldCount], Rows = new List<object[]>() };
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            result.Names[i] = reader.GetName(i).Trim('[', ']');
                            result.DeclaredTypes[i] = reader.GetDataTypeName(i) ?? "";
                        }
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                try { row[i] = reader.GetValue(i); }
                                catch (Exception) { row[i] = DBNull.Value; }
                                // a computed date (CONVERT, GETDATE) is datetime, as SQL Server types it
                                if (result.DeclaredTypes[i] == "" && row[i] is string && Regex.IsMatch((string)row[i], @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$"))
                                    row[i] = DateTime.ParseExact((string)row[i], "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                            }
                            result.Rows.Add(row);
                        }
                        result.Count = result.Rows.Count;
                        return result;
                    }
                }
                catch (SqliteException e)
                {
                    throw Translate(e, cmd.CommandText);
                }
                catch (FormatException e)
                {
                    throw new SqlError(245, e.Message);
                }
            }
        }

        static object ToSqlite(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return TSql.Canonical((DateTime)value);
            if (value is bool) return (bool)value ? 1L : 0L;
            return value;
        }

        /// <summary>SQLite's messages in SQL Server's words, for the errors the callers can meet.</summary>
        static SqlError Translate(SqliteException e, string sql)
        {
            string m = e.Message;
            Match x;
            if ((x = Regex.Match(m, @"no such table: (\S+)")).Success) return new SqlError(208, string.Format("Invalid object name '{0}'.", x.Groups[1].Value));
            if ((x = Regex.Match(m, @"no such column: (\S+)")).Success) return new SqlError(207, string.Format("Invalid column name '{0}'.", x.Groups[1].Value));
            if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\S+)")).Success) return new SqlError(2627, string.Format("Violation of PRIMARY KEY constraint. Cannot insert duplicate key in object '{0}'.", x.Groups[1].Value));
            if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\S+)")).Success) return new SqlError(515, string.Format("Cannot insert the value NULL into column '{0}'; column does not allow nulls. INSERT fails.", x.Groups[1].Value));
            // Any other SQLite error becomes number 102 carrying SQLite's text and the translated
            // statement, where SQL Server would give a distinct number and its own message.
            return new SqlError(102, m.Replace("\r", " ").Replace("\n", " ") + " (in: " + sql + ")");
        }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    class Session
    {
        const byte Tabular = 0x04;
        readonly TcpClient client;
        readonly Stream stream;
        SqliteConnection db;
        Engine engine;
        long transaction;

        public Session(TcpClient client)
        {
            this.client = client;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                db = Program.Open();
                engine = new Engine(db);
                byte type;
                byte[] message;
                while (Read(out type, out message)) Answer(type, message);
            }
            catch (IOException) { }
            catch (Exception e) { Console.WriteLine(e); }
            finally
            {
                if (db != null) db.Dispose(); // an open transaction is rolled back
                client.Close();
            }
        }

        bool Read(out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            type = 0;
            while (true)
            {
                byte[] header = ReadExactly(8);
                if (header == null) { message = null; return false; }
                type = header[0];
                int length = (header[2] << 8) | header[3];
                byte[] data = ReadExactly(length - 8);
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            message = body.ToArray();
            return true;
        }

        byte[] ReadExactly(int n)
        {
            var buffer = new byte[n];
            for (int read = 0; read < n;)
            {
                int got = stream.Read(buffer, read, n - read);
                if (got == 0) return null;
                read += got;
            }
            return buffer;
        }

        void Send(Writer w)
        {
            byte[] data = w.ToArray();
            int offset = 0;
            do
            {
                // Responses go out in packets of at most 4096 bytes, header included, whatever
                // packet size the client asked for at login, while SQL Server sends packets of the
                // negotiated size.
                int size = Math.Min(4088, data.Length - offset);
                bool last = offset + size == data.Length;
                var packet = new byte[size + 8];
                packet[0] = Tabular;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((size + 8) >> 8);
                packet[3] = (byte)(size + 8);
                packet[6] = 1;
                Array.Copy(data, offset, packet, 8, size);
                stream.Write(packet, 0, packet.Length);
                offset += size;
            } while (offset < data.Length);
        }

        void Answer(byte type, byte[] m)
        {
            var w = new Writer();
            switch (type)
            {
                // The client's PRELOGIN options are not read, and every client gets this same
                // fixed answer.
                case 0x12: // PRELOGIN: version, no encryption, no MARS
                    w.Bytes(0x00, 0x00, 0x10, 0x00, 0x06, 0x01, 0x00, 0x16, 0x00, 0x01, 0x04, 0x00, 0x17, 0x00, 0x01, 0xFF);
                    w.Bytes(0x0A, 0x00, 0x06, 0x40, 0x00, 0x00, 0x02, 0x00);
                    break;
                // Nothing in the login packet is read: user, password, database and packet size
                // are all ignored, and every client gets the same acknowledgement.
                case 0x10: // LOGIN7: any login is accepted
                    w.Bytes(0xE3, 0x08, 0x00, 0x07, 0x05, 0x09, 0x04, 0xD0, 0x00, 0x34, 0x00);
                    var ack = new Writer();
                    ack.Bytes(0x01, 0x74, 0x00, 0x00, 0x04);
                    ack.BVarChar("Microsoft SQL Server");
                    ack.Bytes(0x0A, 0x00, 0x06, 0x40);
                    byte[] a = ack.ToArray();
                    w.Byte(0xAD); w.UShort(a.Length); w.Bytes(a);
                    w.Done(0xFD, 0, 0, 0);
                    break;
                case 0x01: // SQL batch
                {
                    int skip = BitConverter.ToInt32(m, 0);
                    string sql = Encoding.Unicode.GetString(m, skip, m.Length - skip);
                    Respond(w, () => engine.Run(sql, null), false);
                    break;
                }
                case 0x03: // RPC
                    Rpc(w, m);
                    break;
                case 0x0E: // transaction manager request
                    Transaction(w, m);
                    break;
                // Statements run to completion before the next message is read, so an attention
                // cancels nothing here and is only acknowledged with a DONE that carries the
                // attention flag.
                case 0x06: // attention
                    w.Done(0xFD, 0x20, 0, 0);
                    break;
                default:
                    Console.WriteLine("Unknown TDS message type {0}", type);
                    return;
            }
            Send(w);
        }

        void Rpc(Writer w, byte[] m)
        {
            var r = new Reader(m, BitConverter.ToInt32(m, 0));
            int nameLength = r.UShort();
            string name = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength);
            r.UShort(); // option flags
            var parameters = new List<KeyValuePair<string, object>>();
            while (!r.End)
            {
                string pname = r.Unicode(r.Byte()).ToLowerInvariant();
                byte status = r.Byte();
                object value = r.TypedValue();
                if ((status & 0x02) == 0) // 0x02: the caller asks for the parameter's default
                    parameters.Add(new KeyValuePair<string, object>(pname, value));
            }
            // The declarations in the second parameter are skipped, so values are bound by name
            // without their declared types being applied, unlike SQL Server, which types each
            // parameter by its declaration.
            if (name == "#10") // sp_executesql: statement, declarations, then the values
            {
                string sql = (string)parameters[0].Value;
                var values = parameters.Skip(2).ToDictionary(p => p.Key, p => p.Value);
                Respond(w, () => engine.Run(sql, values), true);
            }
            else
                Respond(w, () => engine.Call(name, parameters.ToDictionary(p => p.Key, p => p.Value)), true);
        }

        void Respond(Writer w, Func<List<Result>> work, bool rpc)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            List<Result> results;
            try
            {
                results = work();
            }
            catch (SqlError e)
            {
                Console.WriteLine("{0:HH:mm:ss.fff} error {1}: {2}", DateTime.Now, e.Number, e.Message);
                w.Error(e.Number, e.Message);
                if (rpc) { w.Bytes(0x79, 0x01, 0x00, 0x00, 0x00); w.Done(0xFE, 0x02, 0xE0, 0); }
                else w.Done(0xFD, 0x02, 0xC1, 0);
                return;
            }
            foreach (Result result in results)
            {
                if (result.Names != null)
                {
                    var columns = Enumerable.Range(0, result.Names.Length).Select(i => Column.For(result, i)).ToList();
                    w.Byte(0x81); w.UShort(columns.Count);
                    foreach (Column c in columns) c.WriteMetadata(w);
                    foreach (object[] row in result.Rows)
                    {
                        w.Byte(0xD1);
                        for (int i = 0; i < columns.Count; i++) columns[i].WriteValue(w, row[i]);
                    }
                    w.Done(done, 0x11, 0xC1, result.Count);
                }
                else w.Done(done, 0x11, 0xC5, result.Count);
            }
            // The return status is always 0 and no output parameter values are sent back, whereas
            // SQL Server returns the procedure's RETURN value and the values of its OUTPUT
            // parameters.
            if (rpc) { w.Bytes(0x79, 0, 0, 0, 0); w.Done(0xFE, 0, 0xE0, 0); }
            else w.Done(0xFD, 0, 0xC1, 0);
        }

        void Transaction(Writer w, byte[] m)
        {
            // Only the request type is read, and the isolation level and transaction name that
            // follow it are ignored. Any request other than begin (5) or commit (7) is run as a
            // rollback.
            int request = BitConverter.ToUInt16(m, BitConverter.ToInt32(m, 0));
            byte[] id;
            try
            {
                // IMMEDIATE takes the write lock first, so writers queue as on SQL Server; a deferred
                // transaction that read first could not write once another writer had committed.
                // A rollback after SQLite has ended the transaction itself (on an error) has nothing to do.
                if (request == 5) engine.Run("BEGIN IMMEDIATE", null);
                else engine.Run(request == 7 ? "COMMIT" : "ROLLBACK", null);
            }
            catch (SqlError e) when (request != 7 && e.Message.Contains("no transaction is active")) { }
            catch (SqlError e)
            {
                w.Error(e.Number, e.Message);
                w.Done(0xFD, 0x02, 0, 0);
                return;
            }
            if (request == 5)
            {
                // The transaction descriptor is taken from the clock's ticks rather than issued by
                // a server.
                transaction = DateTime.Now.Ticks;
                id = BitConverter.GetBytes(transaction);
                w.Bytes(0xE3, 0x0B, 0x00, 0x08, 0x08); w.Bytes(id); w.Byte(0x00);
            }
            else
            {
                id = BitConverter.GetBytes(transaction);
                transaction = 0;
                w.Bytes(0xE3, 0x0B, 0x00, (byte)(request == 7 ? 0x09 : 0x0A), 0x00, 0x08); w.Bytes(id);
            }
            w.Done(0xFD, 0, 0, 0);
        }
    }

    /// <summary>A result column's TDS type, chosen from its declared type and its values.</summary>
    class Column
    {
        string name;
        char kind; // i int, l bigint, b bit, f float, d datetime, x varbinary(max), s nvarchar(max)

        /// <summary>
        /// The TDS type comes from the values returned and falls back to the declared type name
        /// only when there is no non-null value. So a decimal result is sent as float and all text
        /// as nvarchar(max), while SQL Server sends each column's own type.
        /// </summary>
        public static Column For(Result result, int index)
        {
            var values = result.Rows.Select(r => r[index]).Where(v => v != null && !(v is DBNull)).ToList();
            string declared = result.DeclaredTypes[index].ToLowerInvariant();
            char kind;
            if (values.Count == 0)
                kind = declared.Contains("bigint") ? 'l' : declared.Contains("int") ? 'i' : declared == "bit" ? 'b'
                    : declared.Contains("date") ? 'd' : declared.Contains("float") || declared.Contains("real") ? 'f'
                    : declared.Contains("binary") || declared.Contains("image") || declared.Contains("blob") ? 'x' : 's';
            else if (values.All(v => v is int || v is long || v is short || v is byte))
                kind = !declared.Contains("bigint") && values.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? 'i' : 'l';
            else if (values.All(v => v is bool)) kind = 'b';
            else if (values.All(v => v is DateTime)) kind = 'd';
            else if (values.All(v => v is double || v is float || v is decimal || v is int || v is long)) kind = 'f';
            else if (values.All(v => v is byte[])) kind = 'x';
            else kind = 's';
            return new Column { name = result.Names[index], kind = kind };
        }

        public void WriteMetadata(Writer w)
        {
            // Every column is flagged nullable whatever its declaration, whereas SQL Server
            // reports each column's own nullability.
            w.Bytes(0, 0, 0, 0, 0x01, 0x00); // user type, flags: nullable
            switch (kind)
            {
                case 'i': w.Bytes(0x26, 4); break;
                case 'l': w.Bytes(0x26, 8); break;
                case 'b': w.Bytes(0x68, 1); break;
                case 'f': w.Bytes(0x6D, 8); break;
                case 'd': w.Bytes(0x6F, 8); break;
                case 'x': w.Bytes(0xA5, 0xFF, 0xFF); break;
                default: w.Bytes(0xE7, 0xFF, 0xFF, 0x09, 0x04, 0xD0, 0x00, 0x34); break;
            }
            w.BVarChar(name);
        }

        public void WriteValue(Writer w, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (kind)
            {
                case 'i': if (isNull) w.Byte(0); else { w.Byte(4); w.Bytes(BitConverter.GetBytes(Convert.ToInt32(v))); } break;
                case 'l': if (isNull) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToInt64(v))); } break;
                case 'b': if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((byte)((bool)v ? 1 : 0)); } break;
                case 'f': if (isNull) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
                case 'd':
                    if (isNull) { w.Byte(0); break; }
                    var d = (DateTime)v;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                    if (ticks >= 25920000) { days++; ticks = 0; }
                    w.Byte(8); w.Bytes(BitConverter.GetBytes(days)); w.Bytes(BitConverter.GetBytes((uint)ticks));
                    break;
                default:
                    if (isNull) { w.Bytes(BitConverter.GetBytes(ulong.MaxValue)); break; }
                    byte[] data = kind == 'x' ? (byte[])v : Encoding.Unicode.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
                    w.Bytes(BitConverter.GetBytes((ulong)data.Length));
                    if (data.Length > 0) { w.Bytes(BitConverter.GetBytes(data.Length)); w.Bytes(data); }
                    w.Bytes(0, 0, 0, 0);
                    break;
            }
        }
    }

    class Writer
    {
        readonly MemoryStream s = new MemoryStream();
        public void Byte(byte b) { s.WriteByte(b); }
        public void Bytes(params byte[] b) { s.Write(b, 0, b.Length); }
        public void UShort(int v) { Bytes((byte)v, (byte)(v >> 8)); }
        public void BVarChar(string text) { Byte((byte)text.Length); Bytes(Encoding.Unicode.GetBytes(text)); }
        public byte[] ToArray() { return s.ToArray(); }

        public void Done(byte token, int status, int command, long count)
        {
            Byte(token); UShort(status); UShort(command); Bytes(BitConverter.GetBytes(count));
        }

        public void Error(int number, string message)
        {
            if (message.Length > 2000) message = message.Substring(0, 2000);
            var e = new Writer();
            // State is always 1, severity always 16, the server name fixed, the procedure name
            // empty and the line number 1, where SQL Server reports the actual values for each
            // error.
            e.Bytes(BitConverter.GetBytes(number)); e.Byte(1); e.Byte(16);
            e.UShort(message.Length); e.Bytes(Encoding.Unicode.GetBytes(message));
            e.BVarChar("GarneVo"); e.BVarChar(""); e.Bytes(BitConverter.GetBytes(1));
            byte[] body = e.ToArray();
            Byte(0xAA); UShort(body.Length); Bytes(body);
        }
    }

    /// <summary>Reads RPC parameters: TYPE_INFO and the value that follows it.</summary>
    class Reader
    {
        readonly byte[] m;
        int p;
        public Reader(byte[] m, int position) { this.m = m; p = position; }
        public bool End { get { return p >= m.Length || m[p] == 0xFF || m[p] == 0x80; } }
        public byte Byte() { return m[p++]; }
        public int UShort() { p += 2; return BitConverter.ToUInt16(m, p - 2); }
        public int Int() { p += 4; return BitConverter.ToInt32(m, p - 4); }
        public byte[] Take(int n) { var b = new byte[n]; Array.Copy(m, p, b, 0, n); p += n; return b; }
        public string Unicode(int chars) { return Encoding.Unicode.GetString(Take(chars * 2)); }

        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: // INTN BITN FLTN DATETIMN
                {
                    Byte();
                    int n = Byte();
                    if (n == 0) return null;
                    byte[] b = Take(n);
                    if (type == 0x26) return n == 1 ? b[0] : n == 2 ? BitConverter.ToInt16(b, 0) : n == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                    if (type == 0x68) return b[0] != 0;
                    if (type == 0x6D) return n == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                }
                case 0x28: // DATEN
                {
                    int n = Byte();
                    if (n == 0) return null;
                    byte[] b = Take(3);
                    return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                }
                case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF: // (N)(VAR)CHAR, (VAR)BINARY
                {
                    int max = UShort();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Take(5);
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        ulong total = BitConverter.ToUInt64(Take(8), 0);
                        if (total == ulong.MaxValue) return null;
                        var all = new MemoryStream();
                        for (int chunk = Int(); chunk != 0; chunk = Int()) all.Write(Take(chunk), 0, chunk);
                        data = all.ToArray();
                    }
                    else
                    {
                        int n = UShort();
                        if (n == 0xFFFF) return null;
                        data = Take(n);
                    }
                    if (!text) return data;
                    // Non-Unicode text is decoded with code page 1252 whatever the collation
                    // skipped above says, while SQL Server decodes it by the parameter's
                    // collation.
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                }
                default:
                    // Parameter types not listed above, such as decimal, uniqueidentifier or
                    // datetime2, are refused with this error, where SQL Server accepts them.
                    throw new SqlError(8009, "The stand-in does not read parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }
    }
}
