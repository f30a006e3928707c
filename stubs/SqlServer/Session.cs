// Part of the stand-in for Microsoft SQL Server (see Program.cs): one client connection, its login and requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Npgsql;

partial class Session
{
    readonly TcpClient tcp; readonly Stream s;
    int packetSize = 4096;
    string loginDb;
    long txId;
    W o;

    public Session(TcpClient c) { tcp = c; s = c?.GetStream(); }

    (byte type, byte status, byte[] data) Read()
    {
        var ms = new MemoryStream(); byte type = 0, first = 0; bool firstPacket = true;
        var h = new byte[8];
        while (true)
        {
            Fill(h, 8);
            if (firstPacket) { type = h[0]; first = h[1]; firstPacket = false; }
            int len = (h[2] << 8) | h[3];
            var b = new byte[len - 8]; Fill(b, b.Length); ms.Write(b, 0, b.Length);
            if ((h[1] & 1) != 0) break;
        }
        return (type, first, ms.ToArray());
    }

    void Fill(byte[] b, int n)
    {
        for (int got = 0; got < n;) { int r = s.Read(b, got, n - got); if (r <= 0) throw new EndOfStreamException(); got += r; }
    }

    void Send(byte type, byte[] data)
    {
        int max = packetSize - 8, id = 1, off = 0;
        do
        {
            int n = Math.Min(max, data.Length - off);
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(off + n >= data.Length ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[6] = (byte)id++;
            Array.Copy(data, off, p, 8, n);
            s.Write(p, 0, p.Length);
            off += n;
        } while (off < data.Length);
        s.Flush();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = Read();
                o = new W();
                if ((status & 0x08) != 0 && type != 0x12 && type != 0x10) Reset();
                if (db != null && gen != Pg.Gen.GetValueOrDefault(db.ToLowerInvariant()) && Pg.Find(db) is string again) { tx = null; txCount = 0; Open(again); }
                switch (type)
                {
                    case 0x12:
                        // The prelogin reply is one fixed byte string, sent whatever options the
                        // client offers.
                        Send(4, new byte[] { 0x00, 0x00, 0x1a, 0x00, 0x06, 0x01, 0x00, 0x20, 0x00, 0x01, 0x02, 0x00, 0x21, 0x00, 0x01, 0x03, 0x00, 0x22, 0x00, 0x00, 0x04, 0x00, 0x22, 0x00, 0x01, 0xff, 0x0f, 0x00, 0x07, 0xd0, 0x00, 0x00, 0x02, 0x00, 0x00 });
                        continue;
                    case 0x10: Login(data); break;
                    case 0x01: Request(() => Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data))), false); break;
                    case 0x03: Request(() => Rpc(new R(data, Headers(data))), true); break;
                    case 0x0E: Request(() => Tm(new R(data, Headers(data))), false); break;
                    // An attention is acknowledged at once and cancels nothing, because each
                    // request has already run to its end before the next packet is read.
                    case 0x06: o.Done(0xFD, 0x20, 0, 0); break;
                    default: o.Error(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect."); o.Done(0xFD, 2, 0, 0); break;
                }
                Send(4, o.M.ToArray());
            }
        }
        catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { try { pg?.Dispose(); } catch { } tcp.Close(); }
    }

    static int Headers(byte[] d) => d.Length >= 4 && d[0] + (d[1] << 8) + (d[2] << 16) + (d[3] << 24) <= d.Length && d[1] == 0 && d[2] == 0 && d[3] == 0 && d[0] >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    /// <summary>
    /// The password is never read or checked, so any user name may log in to any database that
    /// exists or can be made, unlike SQL Server.
    /// </summary>
    void Login(byte[] d)
    {
        string At(int pos) { int off = d[pos] | (d[pos + 1] << 8), len = d[pos + 2] | (d[pos + 3] << 8); return Encoding.Unicode.GetString(d, off, len * 2); }
        string db = At(68);
        if (db == "") db = "master";
        string real = Pg.Find(db);
        if (real == null && OtherProgram(db) is string script) lock (OtherPrograms) { if ((real = Pg.Find(db)) == null) { Load(db, script); real = Pg.Find(db); } }
        if (real == null)
        {
            o.Error(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11);
            o.Error(18456, "Login failed for user '" + At(40) + "'.", 14);
            o.Done(0xFD, 2, 0, 0);
            return;
        }
        loginDb = real;
        Open(real);
        o.EnvDb(real, "master");
        o.B(0xE3); o.U16(8); o.B(7); o.B(5); o.Bytes(W.Collation); o.B(0);
        var a = new W(); a.B(1); a.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); a.BVar("Microsoft SQL Server"); a.Bytes(new byte[] { 0x0f, 0x00, 0x07, 0xd0 });
        o.B(0xAD); o.U16((int)a.M.Length); o.Bytes(a.M.ToArray());
        // The packet size the client asks for in its login is ignored, and the reply always
        // confirms 4096.
        o.EnvChange(4, Encoding.Unicode.GetBytes(packetSize.ToString()), Encoding.Unicode.GetBytes(packetSize.ToString()));
        o.Done(0xFD, 0, 0, 0);
    }

    // Another program's database that some of the program's jobs read on a connection of their own: made from its
    // script in stubs/OtherPrograms (named as the database) when a connection first asks for it.
    static readonly string OtherPrograms = Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "OtherPrograms");
    static string OtherProgram(string db) => Directory.Exists(OtherPrograms)
        ? Array.Find(Directory.GetFiles(OtherPrograms, "*.sql"), f => Path.GetFileNameWithoutExtension(f).Equals(db, StringComparison.OrdinalIgnoreCase)) : null;

    void Request(Action a, bool rpc)
    {
        try { a(); }
        catch (Exception e)
        {
            var (n, m) = Error(e);
            o.Error(n, m);
            if (rpc) { o.B(0x79); o.I32(0); }
            o.Done(rpc ? (byte)0xFE : (byte)0xFD, 2, 0, 0);
            if (!(e is TsqlError || e is PostgresException)) Console.Error.WriteLine(e);
        }
    }

    // PostgreSQL's error as SQL Server would number and word it.
    static (int, string) Error(Exception e)
    {
        if (e is TsqlError t) return (t.Number, t.Message);
        if (e is PostgresException p)
        {
            switch (p.SqlState)
            {
                case "23505": return (2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint '" + p.ConstraintName + "'. Cannot insert duplicate key in object 'dbo." + p.TableName + "'. " + p.Detail);
                case "23503": return (547, "The statement conflicted with the REFERENCE constraint \"" + p.ConstraintName + "\". The conflict occurred in table \"dbo." + p.TableName + "\". " + p.Detail);
                case "23502": return (515, "Cannot insert the value NULL into column '" + p.ColumnName + "', table '" + p.TableName + "'; column does not allow nulls. INSERT fails.");
                case "22001": return (8152, "String or binary data would be truncated.");
                case "22012": return (8134, "Divide by zero error encountered.");
                case "42P01": return (208, "Invalid object name " + p.MessageText.Replace("relation ", "").Replace(" does not exist", "") + ".");
                case "42703": return (207, "Invalid column name " + p.MessageText.Replace("column ", "").Replace(" does not exist", "") + ".");
                case "42P07": return (2714, "There is already an object named " + p.MessageText.Replace("relation ", "").Replace(" already exists", "") + " in the database.");
                case "25P02": return (3930, "The current transaction cannot be committed and cannot support operations that write to the log file. Roll back the transaction.");
                case "22P02": case "22007": case "22008": return (245, "Conversion failed: " + p.MessageText);
            }
            // Any other PostgreSQL error comes back as number 50000, the number SQL Server keeps
            // for messages raised by user code, with PostgreSQL's own text.
            return (50000, p.MessageText);
        }
        return (50000, e.Message);
    }

    // TM requests: begin, commit and roll back a transaction.
    void Tm(R r)
    {
        // Only begin (5), commit (7) and roll back (8) are acted on. Any other request kind, such
        // as a savepoint, gets a plain DONE, and nothing after the kind is read, so an isolation
        // level sent with begin has no effect.
        int kind = r.U16();
        if (kind == 5) { Begin(); var id = BitConverter.GetBytes(++txId); o.EnvChange(8, id, new byte[0]); }
        else if (kind == 7) { Commit(true); o.EnvChange(9, new byte[0], BitConverter.GetBytes(txId)); }
        else if (kind == 8) { Rollback(); o.EnvChange(10, new byte[0], BitConverter.GetBytes(txId)); }
        o.Done(0xFD, 0, 0, 0);
    }

    void Batch(string text)
    {
        Log(text);
        var c = new Ctx();
        Run(Sql.Parse(Sql.Lex(text)), c);
        o.Done(0xFD, 0, 0, 0);
    }

    static readonly bool trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") == "1";
    static void Log(string s) { if (trace) Console.WriteLine("T-SQL> " + s); }

    void Rpc(R r)
    {
        int nl = r.U16(); string name;
        // Of the built-in procedure ids only 10 gets its name. Any other id goes on as a name such
        // as "#1".
        if (nl == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : "#" + id; }
        else name = r.Str(nl);
        r.U16();
        var args = new List<Arg>();
        while (r.P < r.D.Length && r.D[r.P] != 0x80 && r.D[r.P] != 0xFF)
        {
            var a = new Arg { Name = r.BVar() }; int st = r.B(); a.Output = (st & 1) != 0;
            a.Value = r.Param(out a.Wire, out a.Type);
            args.Add(a);
        }
        Log("RPC " + name + " " + string.Join(", ", args.ConvertAll(a => a.Name + "=" + a.Value)));
        depth++;
        int ret;
        try
        {
            if (name == "sp_executesql")
            {
                var c = new Ctx();
                // SQL Server ignores trailing blanks in a parameter's name (the code sends "@UserSaveTaeedId ").
                for (int i = 2; i < args.Count; i++) c.V[args[i].Name.TrimEnd()] = new Var { Type = args[i].Type, Value = args[i].Value };
                Run(Sql.Parse(Sql.Lex((string)args[0].Value)), c);
                for (int i = 2; i < args.Count; i++) args[i].Value = c.V[args[i].Name.TrimEnd()].Value;
                ret = 0;
            }
            else ret = Call(name, args);
        }
        finally { depth--; }
        o.B(0x79); o.I32(ret);
        for (int i = 0; i < args.Count; i++)
            if (args[i].Output)
            {
                o.B(0xAC); o.U16(i); o.BVar(args[i].Name); o.B(1); o.I32(0); o.U16(0x0009);
                o.TypeInfo(args[i].Wire); o.Value(args[i].Wire, args[i].Value);
            }
        o.Done(0xFE, 0, 0, 0);
    }

    void Reset()
    {
        Rollback();
        identityInsert.Clear(); noCount = false;
        if (loginDb != null && !string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) Open(loginDb);
    }
}

class Arg { public string Name; public bool Output; public object Value; public Col Wire; public string Type; }
