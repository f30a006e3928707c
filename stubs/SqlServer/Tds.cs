// Part of the stand-in for Microsoft SQL Server (see Program.cs): the TDS framing, tokens and value encodings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

// A column or parameter type on the wire.
class Col
{
    public string Name = "";
    public byte Type;          // 0x26 INTN, 0x68 BITN, 0x6D FLTN, 0x6A DECIMALN, 0x6F DATETIMN, 0xE7 NVARCHAR, 0xA5 VARBINARY, 0x24 GUIDN, 0x29 TIMEN, 0xAD BINARY
    public int Len;            // INTN/FLTN byte size; string/binary max bytes; 0xFFFF = PLP (max)
    public byte Prec = 38, Scale;

    public static Col For(Type t)
    {
        if (t == typeof(int)) return new Col { Type = 0x26, Len = 4 };
        if (t == typeof(long)) return new Col { Type = 0x26, Len = 8 };
        if (t == typeof(short)) return new Col { Type = 0x26, Len = 2 };
        if (t == typeof(byte)) return new Col { Type = 0x26, Len = 1 };
        // Decimal columns are always declared with length 17 and with precision 38 from the Prec
        // default, so a column's own precision is never reported. SQL Server reports the declared
        // precision and sizes the value from it as 5, 9, 13 or 17 bytes.
        if (t == typeof(decimal)) return new Col { Type = 0x6A, Len = 17 };
        if (t == typeof(double)) return new Col { Type = 0x6D, Len = 8 };
        if (t == typeof(float)) return new Col { Type = 0x6D, Len = 4 };
        if (t == typeof(bool)) return new Col { Type = 0x68, Len = 1 };
        // A DateTimeOffset is declared as datetime, and Norm keeps only its local time, so the
        // offset is lost. SQL Server has a datetimeoffset type that keeps it.
        if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) return new Col { Type = 0x6F, Len = 8 };
        if (t == typeof(byte[])) return new Col { Type = 0xA5, Len = 8000 };
        if (t == typeof(Guid)) return new Col { Type = 0x24, Len = 16 };
        if (t == typeof(TimeSpan)) return new Col { Type = 0x29, Scale = 7 };
        return new Col { Type = 0xE7, Len = 8000 };
    }

    public static object Norm(object v)
    {
        if (v is DateTimeOffset o) return o.LocalDateTime;
        if (v is DateOnly d) return d.ToDateTime(TimeOnly.MinValue);
        if (v is TimeOnly tm) return tm.ToTimeSpan();
        if (v is char c) return c.ToString();
        return v;
    }

    // A .NET value made to fit this type (for output parameters and variables).
    public object Fit(object v)
    {
        if (v == null || v is DBNull) return DBNull.Value;
        v = Norm(v);
        switch (Type)
        {
            case 0x26: return Len == 8 ? Convert.ToInt64(v) : Len == 2 ? Convert.ToInt16(v) : Len == 1 ? (object)Convert.ToByte(v) : Convert.ToInt32(v);
            case 0x6A: return Convert.ToDecimal(v);
            case 0x6D: return Len == 4 ? (object)Convert.ToSingle(v) : Convert.ToDouble(v);
            case 0x68: return v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(v);
            case 0x6F: return Convert.ToDateTime(v);
            case 0xA5: case 0xAD: return v as byte[] ?? Encoding.Unicode.GetBytes(v.ToString());
            case 0x24: return v is Guid ? v : Guid.Parse(v.ToString());
            case 0x29: return v is TimeSpan ? v : TimeSpan.Parse(v.ToString());
            default: return v is byte[] b ? Encoding.Unicode.GetString(b) : v is bool bb ? (bb ? "1" : "0") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

class W
{
    public MemoryStream M = new MemoryStream();
    public void B(byte b) => M.WriteByte(b);
    public void Bytes(byte[] b) => M.Write(b, 0, b.Length);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) => Bytes(BitConverter.GetBytes(v));
    public void I64(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public static readonly byte[] Collation = { 0x29, 0x04, 0xD0, 0x00, 0x00 };

    public void EnvChange(byte type, byte[] nv, byte[] ov)
    {
        B(0xE3); U16(3 + nv.Length + ov.Length); B(type);
        B((byte)(type == 8 || type == 9 || type == 10 || type == 7 ? nv.Length : nv.Length / 2)); Bytes(nv);
        B((byte)(type == 8 || type == 9 || type == 10 || type == 7 ? ov.Length : ov.Length / 2)); Bytes(ov);
    }
    public void EnvDb(string nv, string ov) => EnvChange(1, Encoding.Unicode.GetBytes(nv), Encoding.Unicode.GetBytes(ov));

    public void Done(byte token, int status, int cmd, long count)
    {
        B(token); U16(status); U16(cmd); I64(count);
    }

    public void Error(int number, string msg, byte cls = 16, string proc = "")
    {
        var w = new W();
        // Every error carries the fixed server name SQLEXPRESS, state 1 and line number 1. SQL
        // Server reports its own instance name and the actual state and line.
        w.I32(number); w.B(1); w.B(cls); w.UsVar(msg); w.BVar("SQLEXPRESS"); w.BVar(proc); w.I32(1);
        B(0xAA); U16((int)w.M.Length); Bytes(w.M.ToArray());
    }

    public void TypeInfo(Col c)
    {
        B(c.Type);
        switch (c.Type)
        {
            case 0x26: case 0x6D: case 0x68: case 0x6F: case 0x24: B((byte)c.Len); break;
            case 0x6A: B(17); B(c.Prec); B(c.Scale); break;
            case 0x29: B(c.Scale); break;
            case 0xE7: U16(c.Len); Bytes(Collation); break;
            case 0xA5: case 0xAD: U16(c.Len); break;
        }
    }

    public void ColMeta(List<Col> cols)
    {
        B(0x81); U16(cols.Count);
        foreach (var c in cols) { I32(0); U16(c.Type == 0xAD ? 0x0 : 0x0009); TypeInfo(c); BVar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name); }
    }

    public void Value(Col c, object v)
    {
        bool nul = v == null || v is DBNull;
        if (!nul) v = c.Fit(v);
        switch (c.Type)
        {
            case 0x26:
                if (nul) { B(0); break; }
                B((byte)c.Len);
                if (c.Len == 8) I64((long)v); else if (c.Len == 4) I32((int)v); else if (c.Len == 2) U16((short)v); else B((byte)v);
                break;
            case 0x6D:
                if (nul) { B(0); break; }
                B((byte)c.Len);
                if (c.Len == 8) Bytes(BitConverter.GetBytes((double)v)); else Bytes(BitConverter.GetBytes((float)v));
                break;
            case 0x68: if (nul) B(0); else { B(1); B((bool)v ? (byte)1 : (byte)0); } break;
            case 0x6A:
                {
                    if (nul) { B(0); break; }
                    decimal d = Math.Round((decimal)v, Math.Min((int)c.Scale, 28));
                    int[] bits = decimal.GetBits(d);
                    int sc = (bits[3] >> 16) & 0xFF;
                    var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    mag *= BigInteger.Pow(10, c.Scale - sc);
                    var raw = mag.ToByteArray();
                    B(17); B(d < 0 ? (byte)0 : (byte)1);
                    for (int i = 0; i < 16; i++) B(i < raw.Length ? raw[i] : (byte)0);
                    break;
                }
            case 0x6F:
                {
                    if (nul) { B(0); break; }
                    var t = (DateTime)v;
                    var b = new DateTime(1900, 1, 1);
                    int days = (int)(t.Date - b).TotalDays;
                    long ticks = (long)Math.Round((t - t.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    B(8); I32(days); I32((int)ticks);
                    break;
                }
            case 0x24: if (nul) B(0); else { B(16); Bytes(((Guid)v).ToByteArray()); } break;
            case 0x29:
                {
                    if (nul) { B(0); break; }
                    long t = ((TimeSpan)v).Ticks;
                    B(5); for (int i = 0; i < 5; i++) B((byte)(t >> (8 * i)));
                    break;
                }
            default:
                {
                    byte[] data = nul ? null : c.Type == 0xE7 ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                    if (c.Len == 0xFFFF)
                    {
                        if (nul) { I64(-1); break; }
                        I64(data.Length);
                        if (data.Length > 0) { I32(data.Length); Bytes(data); }
                        I32(0);
                    }
                    else if (nul) U16(0xFFFF);
                    else { U16(data.Length); Bytes(data); }
                    break;
                }
        }
    }
}

class R
{
    public byte[] D; public int P;
    public R(byte[] d, int p = 0) { D = d; P = p; }
    public byte B() => D[P++];
    public int U16() { int v = D[P] | (D[P + 1] << 8); P += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(D, P); P += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(D, P); P += 8; return v; }
    public byte[] Take(int n) { var b = new byte[n]; Array.Copy(D, P, b, 0, n); P += n; return b; }
    public string Str(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
    public string BVar() => Str(B());

    /// <summary>
    /// Non-Unicode text is always decoded with this one fixed code page, and Param skips the five
    /// collation bytes with Take(5). SQL Server decodes varchar data with the code page of the
    /// collation that was sent.
    /// </summary>
    static Encoding Ansi => Encoding.GetEncoding(1256);

    // Reads a parameter's TYPE_INFO and value; gives the value and its T-SQL type name.
    public object Param(out Col c, out string tsql)
    {
        byte t = B();
        c = new Col { Type = t };
        switch (t)
        {
            case 0x26: { int l = B(); c.Len = l; tsql = l == 8 ? "bigint" : l == 2 ? "smallint" : l == 1 ? "tinyint" : "int"; int n = B(); if (n == 0) return DBNull.Value; return n == 8 ? I64() : n == 4 ? I32() : n == 2 ? (short)U16() : (object)B(); }
            case 0x68: { B(); c.Len = 1; tsql = "bit"; int n = B(); return n == 0 ? DBNull.Value : (object)(B() != 0); }
            case 0x6D: { int l = B(); c.Len = l; tsql = l == 4 ? "real" : "float"; int n = B(); if (n == 0) return DBNull.Value; var v = n == 8 ? BitConverter.ToDouble(D, P) : BitConverter.ToSingle(D, P); P += n; return n == 4 ? (object)(float)v : v; }
            case 0x6A: case 0x6C:
                {
                    B(); c.Type = 0x6A; c.Prec = B(); c.Scale = B(); c.Len = 17; tsql = "decimal(" + c.Prec + "," + c.Scale + ")";
                    int n = B(); if (n == 0) return DBNull.Value;
                    bool pos = B() == 1; var mag = new BigInteger(Take(n - 1), true);
                    return (pos ? 1 : -1) * (decimal)mag / (decimal)BigInteger.Pow(10, c.Scale);
                }
            case 0x6E:
                {
                    int l = B(); c.Type = 0x6A; c.Prec = 19; c.Scale = 4; c.Len = 17; tsql = "money"; int n = B(); if (n == 0) return DBNull.Value;
                    long m = n == 8 ? ((long)I32() << 32) | (uint)I32() : I32();
                    return m / 10000m;
                }
            case 0x6F:
                {
                    B(); c.Len = 8; tsql = "datetime"; int n = B(); if (n == 0) return DBNull.Value;
                    if (n == 4) { int d = U16(); int mi = U16(); return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(mi); }
                    int days = I32(); uint ticks = (uint)I32();
                    return new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (double)TimeSpan.TicksPerSecond / 300));
                }
            case 0x28: case 0x29: case 0x2A:
                {
                    int scale = t == 0x28 ? 0 : B(); c.Type = t == 0x29 ? (byte)0x29 : (byte)0x6F; c.Len = 8; c.Scale = 7;
                    tsql = t == 0x28 ? "date" : t == 0x29 ? "time" : "datetime2";
                    int n = B(); if (n == 0) return DBNull.Value;
                    long time = 0; int tl = t == 0x28 ? 0 : n - (t == 0x2A ? 3 : 0);
                    for (int i = 0; i < tl; i++) time |= (long)B() << (8 * i);
                    var span = new TimeSpan(time * (long)Math.Pow(10, 7 - scale));
                    if (t == 0x29) return span;
                    int dd = B() | (B() << 8) | (B() << 16);
                    return new DateTime(1, 1, 1).AddDays(dd) + span;
                }
            case 0x24: { B(); c.Len = 16; tsql = "uniqueidentifier"; int n = B(); return n == 0 ? DBNull.Value : (object)new Guid(Take(16)); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = U16(); bool str = t != 0xA5 && t != 0xAD; if (str) Take(5);
                    bool uni = t == 0xE7 || t == 0xEF;
                    c.Type = str ? (byte)0xE7 : (byte)0xA5; c.Len = max == 0xFFFF ? 0xFFFF : 8000;
                    tsql = (str ? (uni ? "nvarchar" : "varchar") : "varbinary") + (max == 0xFFFF ? "(max)" : "(" + (uni ? max / 2 : max) + ")");
                    byte[] data;
                    if (max == 0xFFFF)
                    {
                        long total = I64(); if (total == -1) return DBNull.Value;
                        var ms = new MemoryStream();
                        for (int l; (l = I32()) != 0;) ms.Write(Take(l), 0, l);
                        data = ms.ToArray();
                    }
                    else { int l = U16(); if (l == 0xFFFF) return DBNull.Value; data = Take(l); }
                    if (!str) return data;
                    return uni ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                }
            case 0x22: case 0x23: case 0x63:
                {
                    I32(); if (t != 0x22) Take(5);
                    c.Type = t == 0x22 ? (byte)0xA5 : (byte)0xE7; c.Len = 0xFFFF; tsql = t == 0x22 ? "image" : t == 0x23 ? "text" : "ntext";
                    int l = I32(); if (l == -1) return DBNull.Value;
                    var data = Take(l);
                    return t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : (object)Ansi.GetString(data);
                }
            // Any type not listed here, such as datetimeoffset, sql_variant or a table-valued
            // parameter, is refused, though SQL Server accepts these as RPC parameters.
            default: throw new NotSupportedException("parameter type 0x" + t.ToString("x2"));
        }
    }
}
