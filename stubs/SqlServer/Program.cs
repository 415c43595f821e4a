// Stand-in for Microsoft SQL Server: a TDS listener on 127.0.0.1 that hands every request on to MariaDB.
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Net;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServer;

static class Program
{
    static string[] argv;

    // --name value on the command line, else the environment variable, else the default.
    static string Setting(string name, string env, string def)
    {
        int i = Array.IndexOf(argv, "--" + name);
        return i >= 0 && i + 1 < argv.Length ? argv[i + 1] : Environment.GetEnvironmentVariable(env) ?? def;
    }

    static void Main(string[] args)
    {
        argv = args;
        int port = int.Parse(Setting("port", "SQLSERVER_PORT", "14330"));
        var cs = new MySqlConnectionStringBuilder
        {
            Server = Setting("db-host", "MARIADB_HOST", "127.0.0.1"),
            Port = uint.Parse(Setting("db-port", "MARIADB_PORT", "3307")),
            UserID = Setting("db-user", "MARIADB_USER", "root"),
            Password = Setting("db-password", "MARIADB_PASSWORD", ""),
            Database = Setting("db-name", "MARIADB_DATABASE", "solbeto"),
            AllowUserVariables = true,
            Pooling = false,
        };
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} -> MariaDB {cs.Server}:{cs.Port}/{cs.Database}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, cs.ConnectionString).Run()) { IsBackground = true }.Start();
        }
    }
}

// One TDS connection, served on its own MariaDB connection.
sealed class Session(TcpClient client, string connectionString)
{
    static readonly ConcurrentDictionary<string, (string Name, string Mode)[]> declared = new(StringComparer.OrdinalIgnoreCase);
    readonly MySqlConnection db = new(connectionString);
    int packetSize = 4096;
    long transaction, lastTransaction;

    public void Run()
    {
        using (client)
        using (db)
        {
            try
            {
                var s = client.GetStream();
                while (Tds.Read(s, out byte type, out byte status) is byte[] msg)
                {
                    var w = new TdsWriter();
                    Handle(type, status, new BinaryReader(new MemoryStream(msg)), w);
                    Tds.Write(s, 0x04, w.ToArray(), packetSize);
                }
            }
            catch (Exception e) when (e is IOException or SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("TDS connection ended: " + e); }
        }
    }

    void Handle(byte type, byte status, BinaryReader r, TdsWriter w)
    {
        byte done = type == 0x03 ? (byte)0xFE : (byte)0xFD;
        try
        {
            // When the skip-transaction flag is set and a transaction is open, nothing at all is
            // reset, whereas SQL Server still resets the rest of the session state and keeps only
            // the transaction.
            if ((status & 0x08) != 0 && ((status & 0x10) == 0 || transaction == 0)) Reset();
            switch (type)
            {
                case 0x12: PreLogin(w); break;
                case 0x10: Login(r, w); break;
                case 0x01: Batch(r, w); break;
                case 0x03: Rpc(r, w); break;
                case 0x0E: TransactionManager(r, w); break;
                case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                default: throw new NotSupportedException($"TDS message type 0x{type:X2} is not supported");
            }
        }
        catch (Exception e)
        {
            w.Rewind();
            // MariaDB's own error numbers are passed through, so they do not match the numbers SQL
            // Server gives for the same failure.
            w.Error(e is MySqlException m ? m.Number : 50000, e.Message, (byte)(type == 0x10 ? 14 : 16));
            w.Done(done, 0x02, 0, 0);
        }
    }

    // A pooled connection taken again: drop the MariaDB session's state, its open transaction included.
    void Reset()
    {
        if (db.State == ConnectionState.Open) db.ResetConnectionAsync().GetAwaiter().GetResult();
        transaction = 0;
    }

    static void PreLogin(TdsWriter w)
    {
        // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, MARS; then the terminator and the data.
        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF });
        w.Write(new byte[] { 11, 0, 0x08, 0x34, 0, 0, 2, 0, 0 });
    }

    /// <summary>
    /// The login's user name, password and requested database are never read. The MariaDB
    /// credentials from the connection string are always used, where SQL Server would authenticate
    /// the login.
    /// </summary>
    void Login(BinaryReader r, TdsWriter w)
    {
        var b = ((MemoryStream)r.BaseStream).ToArray();
        packetSize = Math.Clamp((int)BitConverter.ToUInt32(b, 8), 512, 32767);
        db.Open();
        w.EnvChange(1, db.Database, "master");
        w.EnvChange(7, TdsType.Collation, []);
        w.EnvChange(4, packetSize.ToString(), "4096");
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(10 + 2 * prog.Length)); w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0, 0, 4 }); w.BVarChar(prog); w.Write(new byte[] { 11, 0, 0x08, 0x34 });
        w.Done(0xFD, 0, 0, 0);
    }

    /// <summary>
    /// The SQL text goes to MariaDB unchanged. Unlike SQL Server, nothing parses or translates
    /// T-SQL, so only statements MariaDB accepts will run.
    /// </summary>
    void Batch(BinaryReader r, TdsWriter w)
    {
        Tds.SkipHeaders(r);
        var sql = Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)));
        using var cmd = new MySqlCommand(sql, db);
        long affected = Results(cmd, w, 0xFD);
        w.Done(0xFD, (ushort)(affected >= 0 ? 0x10 : 0), 0, Math.Max(affected, 0));
    }

    void Rpc(BinaryReader r, TdsWriter w)
    {
        Tds.SkipHeaders(r);
        int len = r.ReadUInt16();
        // Calls to system procedures by number, such as the sp_executesql that SqlClient uses for
        // parameterized text, are refused here, whereas SQL Server runs them.
        if (len == 0xFFFF) throw new NotSupportedException($"RPC of system procedure {r.ReadUInt16()} is not supported");
        var name = Clean(Encoding.Unicode.GetString(r.ReadBytes(len * 2)));
        name = name[(name.LastIndexOf('.') + 1)..];
        r.ReadUInt16();
        var sent = new List<(string Name, byte Status, TdsType Type, object Value)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            var pn = Tds.BVarChar(r);
            byte st = r.ReadByte();
            var t = Tds.ReadType(r);
            sent.Add((pn, st, t, Tds.ReadValue(r, t)));
        }
        using var cmd = new MySqlCommand(name, db) { CommandType = CommandType.StoredProcedure };
        var outs = new List<(int Ordinal, MySqlParameter Param)>();
        foreach (var (pn, mode) in Parameters(name))
        {
            int i = sent.FindIndex(p => string.Equals(Clean(p.Name), pn, StringComparison.OrdinalIgnoreCase));
            // A parameter the procedure does not declare is silently dropped, and a declared
            // parameter that was not sent becomes NULL. SQL Server raises an error in both cases
            // unless the parameter has a default.
            var mp = cmd.Parameters.AddWithValue(pn, i >= 0 && (sent[i].Status & 2) == 0 ? sent[i].Value : DBNull.Value);
            mp.Direction = mode == "OUT" ? ParameterDirection.Output : mode == "INOUT" ? ParameterDirection.InputOutput : ParameterDirection.Input;
            if (i >= 0 && (sent[i].Status & 1) != 0 && mode != "IN") outs.Add((i, mp));
        }
        long affected = Results(cmd, w, 0xFF);
        if (affected > 0) w.Done(0xFF, 0x11, 0, affected);
        // The return status is always sent as 0, where SQL Server sends the procedure's RETURN
        // value.
        w.Write((byte)0x79); w.Write(0);
        foreach (var (i, mp) in outs)
        {
            var t = sent[i].Type.ForReturn(mp.Value);
            w.Write((byte)0xAC); w.Write((ushort)i); w.BVarChar(sent[i].Name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
            w.TypeInfo(t); w.Value(t, mp.Value);
        }
        w.Done(0xFE, 0, 0, 0);
    }

    static string Clean(string name) => name.Replace("[", "").Replace("]", "").TrimStart('@');

    // The procedure's declared parameters in order, read once from information_schema.
    (string Name, string Mode)[] Parameters(string proc)
    {
        if (declared.TryGetValue(proc, out var ps)) return ps;
        using var cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @p AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", db);
        cmd.Parameters.AddWithValue("@p", proc);
        var list = new List<(string, string)>();
        using (var rd = cmd.ExecuteReader())
            while (rd.Read()) list.Add((rd.GetString(0), rd.GetString(1)));
        ps = list.ToArray();
        if (ps.Length > 0) declared[proc] = ps;
        return ps;
    }

    // Sends each result set (COLMETADATA, ROWs, a DONE token); returns the rows the statements changed.
    static long Results(MySqlCommand cmd, TdsWriter w, byte done)
    {
        using var rd = cmd.ExecuteReader();
        do
        {
            if (rd.FieldCount == 0) continue;
            var cols = rd.GetColumnSchema();
            var types = cols.Select(ColumnType).ToArray();
            w.Write((byte)0x81); w.Write((ushort)cols.Count);
            for (int i = 0; i < cols.Count; i++)
            {
                w.Write(0); w.Write((ushort)1); w.TypeInfo(types[i]); w.BVarChar(cols[i].ColumnName);
            }
            w.Mark();
            long n = 0;
            var values = new object[cols.Count];
            for (; rd.Read(); n++)
            {
                rd.GetValues(values);
                w.Write((byte)0xD1);
                for (int i = 0; i < values.Length; i++) w.Value(types[i], values[i]);
                w.Mark();
            }
            w.Done(done, 0x11, 0xC1, n);
        } while (rd.NextResult());
        return rd.RecordsAffected;
    }

    static TdsType ColumnType(DbColumn c)
    {
        var t = c.DataType;
        if (t == typeof(bool) || t == typeof(ulong) && c.ColumnSize == 1 && ((MySqlDbColumn)c).ProviderType == MySqlDbType.Bit) return TdsType.Bit;
        if (t == typeof(byte)) return new TdsType(0x26, 1);
        if (t == typeof(sbyte) || t == typeof(short)) return new TdsType(0x26, 2);
        if (t == typeof(ushort) || t == typeof(int)) return new TdsType(0x26, 4);
        if (t == typeof(uint) || t == typeof(long)) return new TdsType(0x26, 8);
        if (t == typeof(ulong)) return new TdsType(0x6A, 17, 20, 0);
        if (t == typeof(decimal))
        {
            byte p = (byte)Math.Clamp(c.NumericPrecision ?? 38, 1, 38);
            return new TdsType(0x6A, 17, p, (byte)Math.Min(c.NumericScale ?? 0, p));
        }
        if (t == typeof(double)) return new TdsType(0x6D, 8);
        if (t == typeof(float)) return new TdsType(0x6D, 4);
        if (t == typeof(DateTime)) return new TdsType(0x6F, 8);
        return t == typeof(string) && c.ColumnSize is > 0 and <= 4000 ? new TdsType(0xE7, 2 * c.ColumnSize.Value) : TdsType.Max;
    }

    void TransactionManager(BinaryReader r, TdsWriter w)
    {
        Tds.SkipHeaders(r);
        int request = r.ReadUInt16();
        if (request == 5) { Begin(r.ReadByte(), w); Tds.BVarChar(r); }
        else if (request is 7 or 8)
        {
            if (Tds.BVarChar(r) != "") throw new NotSupportedException("Savepoints are not supported");
            Execute(request == 7 ? "COMMIT" : "ROLLBACK");
            w.EnvChange((byte)(request == 7 ? 9 : 10), [], BitConverter.GetBytes(transaction));
            transaction = 0;
            if (r.BaseStream.Position < r.BaseStream.Length && (r.ReadByte() & 1) != 0) Begin(r.ReadByte(), w);
        }
        else throw new NotSupportedException($"Transaction manager request {request} is not supported");
        w.Done(0xFD, 0, 0, 0);
    }

    void Begin(byte isolation, TdsWriter w)
    {
        string level = isolation switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => null };
        if (level != null) Execute("SET TRANSACTION ISOLATION LEVEL " + level);
        Execute("START TRANSACTION");
        transaction = ++lastTransaction;
        w.EnvChange(8, BitConverter.GetBytes(transaction), []);
    }

    void Execute(string sql)
    {
        using var cmd = new MySqlCommand(sql, db);
        cmd.ExecuteNonQuery();
    }
}
