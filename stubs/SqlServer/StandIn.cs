// Stand-in for SQL Server, for running and testing NTier where no SQL Server can be had. It
// listens on 127.0.0.1:<port> and speaks the part of TDS that System.Data.SqlClient uses for
// stored procedures: pre-login without encryption, login, remote procedure calls with their
// parameters, result sets (int, smallint, bit, decimal, datetime, nvarchar, float, varbinary and
// NULLs), scalars, rows affected, and BeginTransaction/Commit/Rollback. At start it loads the
// schema file (CREATE TABLE and CREATE PROCEDURE batches split by GO) and then runs each called
// procedure's body on SQLite (see Database.cs). It holds no answers of its own.
// Usage: SqlServer.exe <port> <schema.sql>
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;
using Mono.Unix;
using Mono.Unix.Native;

namespace SqlServerStandIn
{
    public sealed class StandIn : IDisposable
    {
        readonly TcpListener listener;
        Database database;
        readonly List<TcpClient> clients = new List<TcpClient>();

        StandIn(int port, string schemaPath)
        {
            // SQLite connections are opened on the stand-in's own threads only: Mono.Data.Sqlite
            // reads the ambient Transaction.Current on Open, which the caller's thread may have left
            // completed.
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Exception error = null;
            var load = new Thread(() => { try { database = new Database(schemaPath); } catch (Exception e) { error = e; } });
            load.Start();
            load.Join();
            if (error != null) { listener.Stop(); throw error; }
            new Thread(Accept) { IsBackground = true }.Start();
        }

        /// <summary>Loads the schema and listens on 127.0.0.1:port until disposed.</summary>
        public static StandIn Start(int port, string schemaPath) => new StandIn(port, schemaPath);

        static void Main(string[] args)
        {
            // Runs until Ctrl+C or kill; then Dispose removes the database file.
            var stop = new[] { new UnixSignal(Signum.SIGINT), new UnixSignal(Signum.SIGTERM) };
            using (Start(int.Parse(args[0]), args[1]))
            {
                Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + args[0]);
                UnixSignal.WaitAny(stop);
            }
        }

        void Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                lock (clients) clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (SqliteConnection conn = database.Open())
                    new Session(client.GetStream(), conn, database).Run();
            }
            catch (Exception) { } // a broken or closed connection ends its own session only
            finally { lock (clients) clients.Remove(client); }
        }

        public void Dispose()
        {
            listener.Stop();
            lock (clients) foreach (TcpClient client in clients) client.Close();
            database.Dispose();
        }
    }

    /// <summary>One client connection: reads its TDS messages and writes the answers.</summary>
    sealed class Session
    {
        /// <summary>
        /// Packets are always at most 4096 bytes; the packet size a client asks for at login is
        /// neither read nor confirmed with an ENVCHANGE, as SQL Server does.
        /// </summary>
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        readonly Stream stream;
        readonly SqliteConnection conn;
        readonly Database database;
        readonly MemoryStream output = new MemoryStream();
        byte[] message;
        int pos;
        long transaction;

        public Session(Stream stream, SqliteConnection conn, Database database)
        {
            this.stream = stream;
            this.conn = conn;
            this.database = database;
        }

        public void Run()
        {
            for (int type; (type = ReadMessage()) >= 0; Send())
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(); break;
                    case 0x03: Call(); break;
                    case 0x0E: Transaction(); break;
                    case 0x06: Done(0xFD, 0x20, 0, 0); break; // attention: nothing runs in the background
                    default: Error(new SqlError(50000, "The stand-in takes only procedure calls and transaction requests.")); Done(0xFD, 0x02, 0, 0); break;
                }
        }

        // Reading: a message is one or more packets of an 8-byte header and data, the last with status bit 1.
        int ReadMessage()
        {
            var data = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadFully(header)) return -1;
                var packet = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(packet)) return -1;
                data.Write(packet, 0, packet.Length);
                if ((header[1] & 1) == 0) continue;
                message = data.ToArray();
                pos = 0;
                return header[0];
            }
        }

        bool ReadFully(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            return true;
        }

        byte Byte() => message[pos++];
        ushort UShort() { pos += 2; return BitConverter.ToUInt16(message, pos - 2); }
        uint UInt() { pos += 4; return BitConverter.ToUInt32(message, pos - 4); }
        byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(message, pos, b, 0, n); pos += n; return b; }
        string Chars(int n) => Encoding.Unicode.GetString(Bytes(2 * n));
        void SkipAllHeaders() => pos += (int)BitConverter.ToUInt32(message, pos);

        // Writing: tokens go to output, and Send splits them into packets of type 4 (tabular result).
        void Send()
        {
            byte[] data = output.ToArray();
            output.SetLength(0);
            for (int offset = 0, id = 1; offset < data.Length; offset += PacketSize - 8, id++)
            {
                int length = Math.Min(PacketSize - 8, data.Length - offset);
                bool last = offset + length == data.Length;
                stream.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, (byte)id, 0 }, 0, 8);
                stream.Write(data, offset, length);
            }
        }

        void Put(params byte[] bytes) => output.Write(bytes, 0, bytes.Length);
        void PutUShort(ushort value) => Put(BitConverter.GetBytes(value));
        void PutInt(int value) => Put(BitConverter.GetBytes(value));
        void PutLong(long value) => Put(BitConverter.GetBytes(value));
        void BVarChar(string s) { Put((byte)s.Length); Put(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { PutUShort((ushort)s.Length); Put(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token of type, length and body; the length is filled in once the body is written.</summary>
        void Token(byte type, Action body)
        {
            Put(type);
            long at = output.Position;
            PutUShort(0);
            body();
            long end = output.Position;
            output.Position = at;
            PutUShort((ushort)(end - at - 2));
            output.Position = end;
        }

        void Done(byte token, ushort status, ushort command, long count)
        {
            Put(token);
            PutUShort(status);
            PutUShort(command);
            PutLong(count);
        }

        void Error(SqlError error) => Token(0xAA, () =>
        {
            PutInt(error.Number);
            // State is always 1 and severity 16, the line number is always 1 and the server name
            // fixed, where SQL Server reports the real ones.
            Put(1, 16);
            UsVarChar(error.Message);
            BVarChar("SqlServerStandIn");
            BVarChar("");
            PutInt(1);
        });

        void EnvChange(byte type, byte[] newValue, byte[] oldValue) => Token(0xE3, () =>
        {
            Put(type);
            Put((byte)newValue.Length);
            Put(newValue);
            Put((byte)oldValue.Length);
            Put(oldValue);
        });

        void PreLogin()
        {
            // VERSION at offset 11 (6 bytes), ENCRYPTION at 17 (1 byte): 2 = not supported.
            Put(0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF);
            Put(16, 0, 0, 0, 0, 0, 2);
        }

        /// <summary>
        /// The login record is not read: any user name and password are accepted and the database
        /// is always reported as NTier, where SQL Server checks the login and uses the database it
        /// names.
        /// </summary>
        void Login()
        {
            Token(0xE3, () => { Put((byte)1); BVarChar("NTier"); BVarChar("master"); }); // database
            EnvChange(7, Collation, new byte[0]);
            Token(0xAD, () =>
            {
                Put(1, 0x74, 0, 0, 4); // T-SQL, TDS 7.4
                BVarChar("Microsoft SQL Server");
                Put(16, 0, 0, 0);
            });
            Done(0xFD, 0, 0, 0);
        }

        void Transaction()
        {
            // The transaction descriptor in the headers is not checked, the isolation level of a
            // begin request is ignored, and a commit or rollback that asks to begin a new
            // transaction does not begin one, unlike SQL Server.
            SkipAllHeaders();
            ushort request = UShort();
            byte[] id = BitConverter.GetBytes(transaction);
            try
            {
                switch (request)
                {
                    case 5:
                        Execute("BEGIN");
                        EnvChange(8, BitConverter.GetBytes(++transaction), new byte[0]);
                        break;
                    case 7:
                        Execute("COMMIT");
                        EnvChange(9, new byte[0], id);
                        break;
                    case 8:
                        Execute("ROLLBACK");
                        EnvChange(10, new byte[0], id);
                        break;
                    // Save-point requests, which SQL Server accepts, land here and fail.
                    default: throw new SqlError(50000, "The stand-in takes only begin, commit and rollback transaction requests.");
                }
                Done(0xFD, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(e as SqlError ?? new SqlError(50000, e.Message));
                Done(0xFD, 0x02, 0, 0);
            }
        }

        void Execute(string sql)
        {
            using (var cmd = new SqliteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }

        void Call()
        {
            SkipAllHeaders();
            var arguments = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                ushort nameLength = UShort();
                // SQL Server also takes some system procedures by number in place of a name.
                if (nameLength == 0xFFFF) throw new NotSupportedException("The stand-in takes procedures by name only.");
                string name = Chars(nameLength);
                UShort(); // option flags
                while (pos < message.Length)
                {
                    string parameter = Chars(Byte()).TrimStart('@');
                    // Only the default-value flag is read; the by-reference flag of OUTPUT
                    // parameters is ignored, and no RETURNVALUE or RETURNSTATUS tokens are sent
                    // back, unlike SQL Server.
                    bool isDefault = (Byte() & 2) != 0;
                    object value = ReadValue();
                    if (!isDefault) arguments[parameter] = value;
                }
                foreach (Result result in database.Run(conn, name, arguments))
                {
                    if (result.Rows != null) ResultSet(result);
                    Done(0xFF, 0x11, Command(result.Verb), result.Count);
                }
                Done(0xFE, 0, 0, 0);
            }
            catch (Exception e)
            {
                // Result sets of statements that already ran in this call are dropped as well,
                // where SQL Server would have sent them before the error.
                output.SetLength(0); // no half-written result set before the error
                Error(e as SqlError ?? new SqlError(50000, e.Message));
                Done(0xFE, 0x02, 0, 0);
            }
        }

        static ushort Command(string verb) => verb == "SELECT" ? (ushort)0xC1 : verb == "INSERT" ? (ushort)0xC3 : verb == "DELETE" ? (ushort)0xC4 : verb == "UPDATE" ? (ushort)0xC5 : (ushort)0;

        /// <summary>Reads one RPC parameter's TYPE_INFO and value; null for NULL.</summary>
        object ReadValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                case 0x6F: // DATETIMN
                {
                    Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    byte[] b = Bytes(length);
                    if (type == 0x68) return b[0] != 0;
                    if (type == 0x6D) return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                    if (type == 0x6F) return length == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
                    return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                }
                case 0x6A: // DECIMALN
                case 0x6C: // NUMERICN
                {
                    Byte();
                    Byte();
                    byte scale = Byte();
                    int length = Byte();
                    if (length == 0) return null;
                    bool negative = Byte() == 0;
                    var bits = new int[4];
                    for (int i = 0; i < (length - 1) / 4; i++) bits[i] = (int)UInt();
                    return new decimal(bits[0], bits[1], bits[2], negative, scale);
                }
                case 0xE7: // NVARCHAR
                case 0xA5: // VARBINARY
                {
                    ushort maxLength = UShort();
                    if (type == 0xE7) Bytes(5); // collation
                    byte[] b = maxLength == 0xFFFF ? ReadPlp() : ReadUShortBytes();
                    return b == null ? null : type == 0xE7 ? Encoding.Unicode.GetString(b) : (object)b;
                }
                default: throw new NotSupportedException("The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
            }
        }

        byte[] ReadUShortBytes()
        {
            ushort length = UShort();
            return length == 0xFFFF ? null : Bytes(length);
        }

        byte[] ReadPlp()
        {
            if (BitConverter.ToUInt64(message, pos) == ulong.MaxValue) { pos += 8; return null; }
            pos += 8;
            var data = new MemoryStream();
            for (uint chunk; (chunk = UInt()) != 0;) data.Write(Bytes((int)chunk), 0, (int)chunk);
            return data.ToArray();
        }

        enum Kind { SmallInt, Int, Bit, Float, DateTime, Decimal, NVarChar, NVarCharMax, VarBinaryMax }

        /// <summary>COLMETADATA and ROW tokens, each column typed by its declared SQLite type or else by its values.</summary>
        void ResultSet(Result result)
        {
            int count = result.Names.Length;
            var kinds = new Kind[count];
            var scales = new int[count];
            Put(0x81);
            PutUShort((ushort)count);
            for (int i = 0; i < count; i++)
            {
                string type = result.Types[i].ToLowerInvariant();
                if (type == "")
                {
                    // Columns without a declared SQLite type, such as expressions, take their type
                    // from the first non-NULL value, and a column of only NULLs is sent as int,
                    // where SQL Server reports the expression's own type.
                    object sample = result.Rows.Find(r => !(r[i] is DBNull))?[i];
                    type = sample is double ? "float" : sample is string ? "nvarchar" : sample is byte[] ? "varbinary" : "int";
                }
                // Declared sizes are used for decimal and nvarchar only; a varbinary column is
                // always announced as varbinary(max), whatever length SQL Server would report.
                Match size = Regex.Match(type, @"\((\d+)(?:\s*,\s*(\d+))?\)");
                PutInt(0);           // user type
                PutUShort(1);   // nullable
                if (type.StartsWith("smallint")) { kinds[i] = Kind.SmallInt; Put(0x26, 2); }
                else if (type.StartsWith("int")) { kinds[i] = Kind.Int; Put(0x26, 4); }
                else if (type.StartsWith("bit")) { kinds[i] = Kind.Bit; Put(0x68, 1); }
                else if (type.StartsWith("float") || type.StartsWith("real")) { kinds[i] = Kind.Float; Put(0x6D, 8); }
                else if (type.StartsWith("datetime")) { kinds[i] = Kind.DateTime; Put(0x6F, 8); }
                else if (type.StartsWith("decimal") || type.StartsWith("numeric"))
                {
                    kinds[i] = Kind.Decimal;
                    scales[i] = size.Groups[2].Success ? int.Parse(size.Groups[2].Value) : 0;
                    Put(0x6A, 17, size.Success ? byte.Parse(size.Groups[1].Value) : (byte)18, (byte)scales[i]);
                }
                else if (type.StartsWith("varbinary")) { kinds[i] = Kind.VarBinaryMax; Put(0xA5); PutUShort(0xFFFF); }
                else
                {
                    kinds[i] = size.Success ? Kind.NVarChar : Kind.NVarCharMax;
                    Put(0xE7);
                    PutUShort(size.Success ? (ushort)(2 * int.Parse(size.Groups[1].Value)) : (ushort)0xFFFF);
                    Put(Collation);
                }
                BVarChar(result.Names[i]);
            }
            foreach (object[] row in result.Rows)
            {
                Put(0xD1);
                for (int i = 0; i < count; i++) WriteValue(kinds[i], scales[i], row[i]);
            }
        }

        void WriteValue(Kind kind, int scale, object value)
        {
            if (value == null || value is DBNull)
            {
                if (kind == Kind.NVarCharMax || kind == Kind.VarBinaryMax) PutLong(-1);
                else if (kind == Kind.NVarChar) PutUShort(0xFFFF);
                else Put(0);
                return;
            }
            switch (kind)
            {
                case Kind.SmallInt: Put(2); Put(BitConverter.GetBytes(Convert.ToInt16(value))); break;
                case Kind.Int: Put(4); PutInt(Convert.ToInt32(value)); break;
                case Kind.Bit: Put(1, Convert.ToBoolean(value) ? (byte)1 : (byte)0); break;
                case Kind.Float: Put(8); Put(BitConverter.GetBytes(Convert.ToDouble(value))); break;
                case Kind.DateTime:
                    DateTime t = Convert.ToDateTime(value);
                    Put(8);
                    PutInt((t.Date - new DateTime(1900, 1, 1)).Days);
                    PutInt((int)Math.Round(t.TimeOfDay.Ticks / (TimeSpan.TicksPerSecond / 300.0)));
                    break;
                case Kind.Decimal:
                    decimal d = Math.Round(Convert.ToDecimal(value), scale);
                    int[] bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * (decimal)Math.Pow(10, scale)));
                    Put(17, d < 0 ? (byte)0 : (byte)1);
                    PutInt(bits[0]); PutInt(bits[1]); PutInt(bits[2]); PutInt(0);
                    break;
                default:
                    byte[] b = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value));
                    if (kind == Kind.NVarChar) { PutUShort((ushort)b.Length); Put(b); break; }
                    PutLong(b.Length);
                    if (b.Length > 0) { PutInt(b.Length); Put(b); }
                    PutInt(0);
                    break;
            }
        }
    }
}
