// Stand-in for Microsoft SQL Server: the TDS wire format the listener speaks (packets, tokens, data types).
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace SqlServer;

// A data type as TDS sends it: Id is the TDS type byte, Len its length (0xFFFF for a PLP string).
sealed record TdsType(byte Id, int Len, byte Prec = 0, byte Scale = 0)
{
    public static readonly TdsType Bit = new(0x68, 1), Text = new(0xE7, 8000), Max = new(0xE7, 0xFFFF);
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

    // The type a returned value of this (client-declared) type is sent back as.
    public TdsType ForReturn(object v) => Id switch
    {
        0x68 or 0x26 or 0x6D => this,
        0x6A or 0x6C => new TdsType(0x6A, 17, Math.Clamp(Prec, (byte)1, (byte)38), Scale),
        0x6F => new TdsType(0x6F, 8),
        _ => v is string s && s.Length > 4000 ? Max : Text
    };
}

static class Tds
{
    // Reads one message (all its packets); null at the end of the stream.
    public static byte[] Read(Stream s, out byte type, out byte status)
    {
        type = status = 0;
        var body = new MemoryStream();
        var h = new byte[8];
        for (bool first = true; ; first = false)
        {
            if (!Fill(s, h)) return null;
            if (first) { type = h[0]; status = h[1]; }
            var data = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(s, data)) return null;
            body.Write(data);
            if ((h[1] & 1) != 0) return body.ToArray();
        }
    }

    static bool Fill(Stream s, byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = s.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    public static void Write(Stream s, byte type, byte[] data, int packetSize)
    {
        int max = packetSize - 8, off = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var h = new byte[] { type, (byte)(off + n == data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 };
            s.Write(h);
            s.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }

    public static string BVarChar(BinaryReader r) => Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));

    public static void SkipHeaders(BinaryReader r) => r.ReadBytes((int)r.ReadUInt32() - 4);

    /// <summary>
    /// Only the integer, bit, float, datetime, decimal/numeric and character types are accepted.
    /// Other types that SQL Server takes, such as uniqueidentifier, datetime2 or varbinary, throw
    /// here.
    /// </summary>
    public static TdsType ReadType(BinaryReader r)
    {
        byte id = r.ReadByte();
        switch (id)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: return new TdsType(id, r.ReadByte());
            case 0x6A: case 0x6C: return new TdsType(id, r.ReadByte(), r.ReadByte(), r.ReadByte());
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                var t = new TdsType(id, r.ReadUInt16());
                r.ReadBytes(5);
                return t;
            default: throw new NotSupportedException($"TDS type 0x{id:X2} is not supported");
        }
    }

    public static object ReadValue(BinaryReader r, TdsType t)
    {
        if (t.Id is 0xE7 or 0xEF or 0xA7 or 0xAF)
        {
            // Non-Unicode text is decoded as Latin-1 whatever collation the client sent, where SQL
            // Server uses that collation's code page.
            var enc = t.Id is 0xE7 or 0xEF ? Encoding.Unicode : Encoding.Latin1;
            if (t.Len != 0xFFFF)
            {
                int n = r.ReadUInt16();
                return n == 0xFFFF ? DBNull.Value : enc.GetString(r.ReadBytes(n));
            }
            if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
            var b = new MemoryStream();
            for (uint n; (n = r.ReadUInt32()) != 0;) b.Write(r.ReadBytes((int)n));
            return enc.GetString(b.ToArray());
        }
        int len = r.ReadByte();
        if (len == 0) return DBNull.Value;
        switch (t.Id)
        {
            case 0x68: return r.ReadByte() != 0;
            case 0x26: return len switch { 1 => r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => (object)r.ReadInt64() };
            case 0x6D: return len == 4 ? r.ReadSingle() : r.ReadDouble();
            case 0x6F:
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                return new SqlDateTime(r.ReadInt32(), r.ReadInt32()).Value;
            default:
                bool positive = r.ReadByte() == 1;
                var data = new int[4];
                for (int i = 0; i < (len - 1) / 4; i++) data[i] = r.ReadInt32();
                return new SqlDecimal(t.Prec, t.Scale, positive, data).Value;
        }
    }
}

// Builds the tokens of one reply; Mark/Rewind keep it at the last complete token when a request fails halfway.
sealed class TdsWriter : BinaryWriter
{
    long mark;
    public TdsWriter() : base(new MemoryStream()) { }
    public byte[] ToArray() { Flush(); return ((MemoryStream)BaseStream).ToArray(); }
    public void Mark() { Flush(); mark = BaseStream.Position; }
    public void Rewind() { Flush(); BaseStream.SetLength(mark); BaseStream.Position = mark; }

    public void BVarChar(string s) { Write((byte)s.Length); Write(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, ushort status, ushort cmd, long count)
    {
        Write(token); Write(status); Write(cmd); Write(count);
        Mark();
    }

    public void EnvChange(byte type, string nv, string ov)
    {
        Write((byte)0xE3); Write((ushort)(3 + 2 * (nv.Length + ov.Length))); Write(type);
        BVarChar(nv); BVarChar(ov);
    }

    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        Write((byte)0xE3); Write((ushort)(3 + nv.Length + ov.Length)); Write(type);
        Write((byte)nv.Length); Write(nv); Write((byte)ov.Length); Write(ov);
    }

    public void Error(int number, string msg, byte cls)
    {
        // The server and procedure names are sent empty and the line number is always 1, where SQL
        // Server reports its own name and the failing line.
        Write((byte)0xAA); Write((ushort)(14 + 2 * msg.Length)); Write(number); Write((byte)1); Write(cls);
        Write((ushort)msg.Length); Write(Encoding.Unicode.GetBytes(msg)); Write((byte)0); Write((byte)0); Write(1);
        Mark();
    }

    public void TypeInfo(TdsType t)
    {
        Write(t.Id);
        if (t.Id == 0xE7) { Write((ushort)t.Len); Write(TdsType.Collation); return; }
        Write((byte)t.Len);
        if (t.Id == 0x6A) { Write(t.Prec); Write(t.Scale); }
    }

    public void Value(TdsType t, object v)
    {
        var inv = CultureInfo.InvariantCulture;
        if (t.Id == 0xE7)
        {
            bool plp = t.Len == 0xFFFF;
            if (v == null || v is DBNull) { if (plp) Write(ulong.MaxValue); else Write((ushort)0xFFFF); return; }
            var b = Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, inv));
            if (!plp) { Write((ushort)b.Length); Write(b); return; }
            Write((ulong)b.Length);
            if (b.Length > 0) { Write(b.Length); Write(b); }
            Write(0);
            return;
        }
        if (v == null || v is DBNull) { Write((byte)0); return; }
        Write((byte)t.Len);
        switch (t.Id)
        {
            case 0x68: Write((byte)(Convert.ToBoolean(v, inv) ? 1 : 0)); break;
            case 0x26:
                if (t.Len == 1) Write(Convert.ToByte(v, inv));
                else if (t.Len == 2) Write(Convert.ToInt16(v, inv));
                else if (t.Len == 4) Write(Convert.ToInt32(v, inv));
                else Write(Convert.ToInt64(v, inv));
                break;
            case 0x6D: if (t.Len == 4) Write(Convert.ToSingle(v, inv)); else Write(Convert.ToDouble(v, inv)); break;
            case 0x6F:
                var d = new SqlDateTime(Convert.ToDateTime(v, inv));
                Write(d.DayTicks); Write(d.TimeTicks);
                break;
            default:
                var m = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Convert.ToDecimal(v, inv)), t.Prec, t.Scale);
                Write((byte)(m.IsPositive ? 1 : 0));
                foreach (var i in m.Data) Write(i);
                break;
        }
    }
}
