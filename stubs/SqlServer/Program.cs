// Stand-in for Microsoft SQL Server. No SQL Server can be had on this machine, so this small TDS
// server listens on 127.0.0.1 and speaks as much TDS 7.4 as Mono's System.Data.SqlClient sends:
// PRELOGIN (no encryption), LOGIN7 (any login), SQL batches and RPC sp_executesql with parameters.
// Every statement is handed to SQLite (Microsoft.Data.Sqlite); only the T-SQL forms that the
// project's SQL uses and SQLite lacks are translated. Results, row counts and errors are SQLite's.
//   dotnet SqlServer.dll --port 14330 --db person.db --schema db/person.sql
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    static void Main(string[] args)
    {
        int port = 14330;
        string db = "person.db", schema = null;
        for (int n = 0; n + 1 < args.Length; n += 2)
        {
            if (args[n] == "--port") port = int.Parse(args[n + 1]);
            else if (args[n] == "--db") db = args[n + 1];
            else if (args[n] == "--schema") schema = args[n + 1];
        }
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        string cs = new SqliteConnectionStringBuilder { DataSource = Path.GetFullPath(db) }.ToString();
        if (!File.Exists(db) && schema != null) CreateDatabase(cs, File.ReadAllText(schema));
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{port}, database {Path.GetFullPath(db)}");
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, cs).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Runs the schema script, batch by batch as GO separates them.</summary>
    static void CreateDatabase(string cs, string script)
    {
        using var conn = new SqliteConnection(cs);
        conn.Open();
        foreach (string batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            if (batch.Trim().Length == 0) continue;
            using var cmd = conn.CreateCommand();
            cmd.CommandText = Sql.Translate(batch);
            cmd.ExecuteNonQuery();
        }
    }
}

/// <summary>The T-SQL forms that SQLite lacks, turned into SQLite's.</summary>
static class Sql
{
    public static string Translate(string sql)
    {
        // delete T where ...  (no FROM)
        sql = Regex.Replace(sql, @"^(\s*delete)\s+(?!from\b)", "$1 from ", RegexOptions.IgnoreCase);
        // '%' + @x + '%': + joining strings next to a string literal
        sql = Regex.Replace(sql, @"'\s*\+", "' ||");
        sql = Regex.Replace(sql, @"\+\s*'", "|| '");
        // schema: IDENTITY(1,1) and getdate()
        sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bgetdate\s*\(\s*\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
        return sql;
    }
}

/// <summary>One client connection: TDS messages in, SQLite's answers out.</summary>
class Session
{
    // LCID 0x0804 (Chinese, PRC) with ignore-case, -kana and -width: code page 936.
    static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0 };
    static readonly Encoding Gbk = Encoding.GetEncoding(936);
    const int PacketSize = 4096;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string cs;
    SqliteConnection db;

    public Session(TcpClient client, string cs)
    {
        this.client = client;
        stream = client.GetStream();
        this.cs = cs;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                byte[] message = ReadMessage(out byte type);
                if (message == null) break;
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(); break;
                    case 0x01: Batch(message); break;
                    case 0x03: Rpc(message); break;
                    case 0x06: Send(Done(0xFD, 0x20, 0)); break;
                    default: Send(Done(0xFD, 0, 0)); break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    byte[] ReadMessage(out byte type)
    {
        var message = new MemoryStream();
        type = 0;
        while (true)
        {
            byte[] header = ReadExactly(8);
            if (header == null) return null;
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] body = ReadExactly(length - 8);
            if (body == null) return null;
            message.Write(body);
            if ((header[1] & 0x01) != 0) return message.ToArray();
        }
    }

    byte[] ReadExactly(int count)
    {
        var buffer = new byte[count];
        int done = 0;
        while (done < count)
        {
            int n = stream.Read(buffer, done, count - done);
            if (n == 0) return null;
            done += n;
        }
        return buffer;
    }

    /// <summary>Sends a tabular-result message, cut into packets.</summary>
    void Send(byte[] data, byte type = 0x04)
    {
        int offset = 0;
        byte id = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + chunk == data.Length;
            var packet = new byte[chunk + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 1 : 0);
            packet[2] = (byte)((chunk + 8) >> 8);
            packet[3] = (byte)(chunk + 8);
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, chunk);
            stream.Write(packet);
            offset += chunk;
        } while (offset < data.Length);
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var options = new (byte token, byte[] data)[]
        {
            (0, new byte[] { 16, 0, 0, 0, 0, 0 }),
            (1, new byte[] { 2 }),
            (2, new byte[] { 0 }),
            (3, new byte[4]),
            (4, new byte[] { 0 }),
        };
        var w = new MemoryStream();
        int offset = options.Length * 5 + 1;
        foreach (var (token, data) in options)
        {
            w.WriteByte(token);
            w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
            w.WriteByte((byte)(data.Length >> 8)); w.WriteByte((byte)data.Length);
            offset += data.Length;
        }
        w.WriteByte(0xFF);
        foreach (var (_, data) in options) w.Write(data);
        Send(w.ToArray());
    }

    void Login()
    {
        db = new SqliteConnection(cs);
        db.Open();
        var w = new Tds();
        // The current database is always reported as person, whatever database LOGIN7 named; SQL
        // Server switches to the requested one or fails the login.
        w.EnvChange(1, Tds.BVarChar("person"), Tds.BVarChar("master"));
        w.EnvChange(7, Tds.BVarByte(Collation), Tds.BVarByte(Array.Empty<byte>()));
        w.EnvChange(4, Tds.BVarChar(PacketSize.ToString()), Tds.BVarChar(PacketSize.ToString()));
        var ack = new Tds();
        ack.Byte(1);
        ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        ack.Bytes(Tds.BVarChar("person SqlServer stand-in"));
        ack.Bytes(new byte[] { 16, 0, 0, 0 });
        w.Byte(0xAD); w.UShort(ack.Length); w.Bytes(ack.ToArray());
        w.Bytes(Done(0xFD, 0, 0));
        Send(w.ToArray());
    }

    static int SkipAllHeaders(byte[] m) => m.Length >= 4 ? (int)BitConverter.ToUInt32(m, 0) : 0;

    void Batch(byte[] m)
    {
        int start = SkipAllHeaders(m);
        string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
        Send(Execute(sql, new List<SqliteParameter>(), false));
    }

    void Rpc(byte[] m)
    {
        var r = new Reader(m, SkipAllHeaders(m));
        ushort nameLength = r.UShort();
        string proc = nameLength == 0xFFFF ? "#" + r.UShort() : r.Unicode(nameLength);
        r.UShort(); // option flags
        var values = new List<(string name, object value)>();
        while (!r.End)
        {
            string name = r.Unicode(r.Byte());
            r.Byte(); // status flags
            values.Add((name, r.TypedValue()));
        }
        // Only sp_executesql, by name or by the numeric id compared here, is run; any other
        // procedure gets a not-found error, whereas SQL Server runs any stored procedure that
        // exists.
        if (proc != "#10" && !proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            Send(Error($"Could not find stored procedure '{proc}'.", 0xFE));
            return;
        }
        // values[1], the parameter declarations, is skipped, so declared types are not applied and
        // each value keeps the type read from the wire; SQL Server converts values to the declared
        // types.
        var parameters = values.Skip(2)
            .Select(v => new SqliteParameter(v.name, v.value ?? DBNull.Value)).ToList();
        Send(Execute((string)values[0].value, parameters, true));
    }

    /// <summary>Runs the statement and writes its result sets, row counts or error.</summary>
    byte[] Execute(string sql, List<SqliteParameter> parameters, bool rpc)
    {
        byte doneToken = rpc ? (byte)0xFF : (byte)0xFD;
        var w = new Tds();
        try
        {
            using var cmd = db.CreateCommand();
            cmd.CommandText = Sql.Translate(sql);
            foreach (var p in parameters) cmd.Parameters.Add(p);
            using var reader = cmd.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                WriteResult(w, reader, rows);
                w.Bytes(Done(doneToken, 0x11, rows.Count));
            } while (reader.NextResult());
            w.Bytes(Done(doneToken, 0x10, Math.Max(reader.RecordsAffected, 0)));
        }
        catch (Exception e) when (e is SqliteException || e is InvalidOperationException)
        {
            return Error(e.Message, rpc ? (byte)0xFE : (byte)0xFD);
        }
        if (rpc)
        {
            w.Byte(0x79); w.Int(0);
            w.Bytes(Done(0xFE, 0, 0));
        }
        return w.ToArray();
    }

    enum Kind { Null, Integer, Real, Text, Blob }

    /// <summary>COLMETADATA and ROW tokens; each column's type comes from its values.</summary>
    static void WriteResult(Tds w, SqliteDataReader reader, List<object[]> rows)
    {
        int count = reader.FieldCount;
        var kinds = new Kind[count];
        for (int c = 0; c < count; c++)
        {
            foreach (var row in rows)
            {
                Kind k = row[c] switch
                {
                    DBNull => Kind.Null,
                    long => Kind.Integer,
                    double => Kind.Real,
                    byte[] => Kind.Blob,
                    _ => Kind.Text,
                };
                if (k == Kind.Null || k == kinds[c]) continue;
                kinds[c] = kinds[c] == Kind.Null ? k
                    : (kinds[c] == Kind.Integer && k == Kind.Real) || (kinds[c] == Kind.Real && k == Kind.Integer) ? Kind.Real
                    : Kind.Text;
            }
        }
        w.Byte(0x81); w.UShort(count);
        for (int c = 0; c < count; c++)
        {
            w.Int(0); w.UShort(0x0001);
            switch (kinds[c])
            {
                // Integers always go out with length 8, so count(*), an int from SQL Server,
                // reaches the client as a long here.
                case Kind.Integer: w.Byte(0x26); w.Byte(8); break;
                case Kind.Real: w.Byte(0x6D); w.Byte(8); break;
                case Kind.Blob: w.Byte(0xA5); w.UShort(0xFFFF); break;
                // Every other column, dates included, goes out as Unicode text with the fixed
                // Collation; SQL Server sends each column's declared type.
                default: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(Collation); break;
            }
            w.Bytes(Tds.BVarChar(reader.GetName(c)));
        }
        foreach (var row in rows)
        {
            w.Byte(0xD1);
            for (int c = 0; c < count; c++)
            {
                object v = row[c];
                if (v is DBNull)
                {
                    if (kinds[c] == Kind.Integer || kinds[c] == Kind.Real) w.Byte(0);
                    else w.Long(-1);
                    continue;
                }
                switch (kinds[c])
                {
                    case Kind.Integer: w.Byte(8); w.Long((long)v); break;
                    case Kind.Real: w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                    case Kind.Blob: w.Plp((byte[])v); break;
                    default: w.Plp(Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
                }
            }
        }
    }

    static byte[] Done(byte token, ushort status, long rows)
    {
        var w = new Tds();
        w.Byte(token); w.UShort(status); w.UShort(0); w.Long(rows);
        return w.ToArray();
    }

    /// <summary>An ERROR token (class 16) and the DONE that ends the failed request.</summary>
    static byte[] Error(string message, byte doneToken)
    {
        var e = new Tds();
        // Every error carries number 50000 and SQLite's message, where SQL Server reports its own
        // error number and text.
        e.Int(50000); e.Byte(1); e.Byte(16);
        e.UShort(message.Length); e.Bytes(Encoding.Unicode.GetBytes(message));
        e.Bytes(Tds.BVarChar("person")); e.Bytes(Tds.BVarChar("")); e.Int(1);
        var w = new Tds();
        w.Byte(0xAA); w.UShort(e.Length); w.Bytes(e.ToArray());
        w.Bytes(Done(doneToken, 0x02, 0));
        return w.ToArray();
    }

    /// <summary>Reads the RPC parameters: TYPE_INFO, then the value.</summary>
    class Reader
    {
        readonly byte[] m;
        int p;
        public Reader(byte[] m, int start) { this.m = m; p = start; }
        public bool End => p >= m.Length;
        public byte Byte() => m[p++];
        public ushort UShort() { p += 2; return BitConverter.ToUInt16(m, p - 2); }
        public byte[] Take(int n) { var b = m.AsSpan(p, n).ToArray(); p += n; return b; }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

        public object TypedValue()
        {
            byte type = Byte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E:
                {
                    Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    byte[] b = Take(len);
                    return type switch
                    {
                        0x26 => len switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                        0x68 => (long)b[0],
                        0x6D => len == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6E => (len == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0,
                        _ => DateTimeValue(b).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                    };
                }
                case 0x6A: case 0x6C:
                {
                    Byte();
                    Byte();
                    int scale = Byte();
                    int len = Byte();
                    if (len == 0) return null;
                    bool positive = Byte() == 1;
                    var magnitude = new System.Numerics.BigInteger(Take(len - 1), isUnsigned: true);
                    // The decimal is turned into a double, so digits beyond double precision are
                    // lost; SQL Server keeps the exact decimal.
                    decimal d = (decimal)magnitude / (decimal)Math.Pow(10, scale);
                    return (double)(positive ? d : -d);
                }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    ushort max = UShort();
                    bool text = type != 0xA5 && type != 0xAD;
                    if (text) Take(5);
                    byte[] b = max == 0xFFFF ? Plp() : Short();
                    if (b == null) return null;
                    if (!text) return b;
                    // Text of the other two types is decoded with code page 936 whatever collation
                    // the client sent, as the five collation bytes are skipped above; SQL Server
                    // decodes by that collation.
                    return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Gbk.GetString(b);
                }
                default:
                    // An unsupported parameter type throws IOException, which Run catches and so
                    // closes the connection with no error reply; SQL Server accepts every valid
                    // parameter type.
                    throw new IOException($"parameter type 0x{type:X2} is not supported");
            }
        }

        byte[] Short()
        {
            ushort len = UShort();
            return len == 0xFFFF ? null : Take(len);
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(Take(8));
            if (total == ulong.MaxValue) return null;
            var b = new MemoryStream();
            while (true)
            {
                int chunk = BitConverter.ToInt32(Take(4));
                if (chunk == 0) return b.ToArray();
                b.Write(Take(chunk));
            }
        }

        static DateTime DateTimeValue(byte[] b) => b.Length == 4
            ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(BitConverter.ToUInt32(b, 4) * 10 / 3.0);
    }
}

/// <summary>Little-endian writer of TDS tokens.</summary>
class Tds
{
    readonly MemoryStream s = new MemoryStream();
    public int Length => (int)s.Length;
    public byte[] ToArray() => s.ToArray();
    public void Byte(int b) => s.WriteByte((byte)b);
    public void UShort(int v) => s.Write(BitConverter.GetBytes((ushort)v));
    public void Int(int v) => s.Write(BitConverter.GetBytes(v));
    public void Long(long v) => s.Write(BitConverter.GetBytes(v));
    public void Bytes(byte[] b) => s.Write(b);

    public void Plp(byte[] b)
    {
        Long(b.Length);
        if (b.Length > 0) { Int(b.Length); Bytes(b); }
        Int(0);
    }

    public void EnvChange(int type, byte[] newValue, byte[] oldValue)
    {
        Byte(0xE3); UShort(1 + newValue.Length + oldValue.Length);
        Byte(type); Bytes(newValue); Bytes(oldValue);
    }

    public static byte[] BVarChar(string v) => new[] { (byte)v.Length }.Concat(Encoding.Unicode.GetBytes(v)).ToArray();
    public static byte[] BVarByte(byte[] v) => new[] { (byte)v.Length }.Concat(v).ToArray();
}
