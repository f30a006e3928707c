// Part of the stand-in for Microsoft SQL Server (see Program.cs): runs T-SQL statements on PostgreSQL.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

class Var { public string Type; public object Value; }

class Ctx
{
    public Dictionary<string, Var> V = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
    public int Ret; public bool Returned, Break, Continue;
}

static class Engine
{
    // Per database: the original spelling of names (PostgreSQL folds them), identity columns, stored procedures.
    public static readonly ConcurrentDictionary<string, ConcurrentDictionary<string, string>> Names = new ConcurrentDictionary<string, ConcurrentDictionary<string, string>>();
    public static readonly ConcurrentDictionary<string, string> Identity = new ConcurrentDictionary<string, string>();
    public static readonly ConcurrentDictionary<string, List<Tok>> Procs = new ConcurrentDictionary<string, List<Tok>>();
    public static void Forget(string db)
    {
        string k = db.ToLowerInvariant() + "|";
        Names.TryRemove(db.ToLowerInvariant(), out _);
        foreach (var x in Identity.Keys.Where(x => x.StartsWith(k))) Identity.TryRemove(x, out _);
        foreach (var x in Procs.Keys.Where(x => x.StartsWith(k))) Procs.TryRemove(x, out _);
    }
}

partial class Session
{
    NpgsqlConnection pg; NpgsqlTransaction tx; int txCount;
    string db;
    object lastId = DBNull.Value; long rowCount;
    bool noCount; int depth, gen;
    public object LastId => lastId;
    public long RowCount => rowCount;
    public int TranCount => txCount;
    readonly HashSet<string> identityInsert = new HashSet<string>();

    void Open(string name)
    {
        Pg.Ready(name);
        Rollback();
        pg?.Dispose();
        pg = new NpgsqlConnection(Pg.Cs(name)); pg.Open(); db = name;
        gen = Pg.Gen.GetValueOrDefault(name.ToLowerInvariant());
    }

    string Key(string name) => db.ToLowerInvariant() + "|" + name.ToLowerInvariant();

    // A table or view that a statement names in another database (SQL Server's db.dbo.name): PostgreSQL reads it as a
    // foreign table (postgres_fdw) in a schema of this database named after the other one, imported when first named.
    // Null for this database and master (whose catalog views every database holds here).
    public string Other(string name, string table)
    {
        string real = Pg.Find(name);
        if (real == null) throw new TsqlError(208, "Invalid object name '" + name + ".dbo." + table + "'.");
        if (real.Equals(db, StringComparison.OrdinalIgnoreCase) || real.Equals("master", StringComparison.OrdinalIgnoreCase)) return null;
        string sch = real.ToLowerInvariant(), q = Sql.Q(sch), to = q + "." + Sql.Q(table);
        using (var cmd = Cmd("SELECT to_regclass($1) IS NULL", null))
        {
            cmd.Parameters.Add(new NpgsqlParameter { Value = to });
            if (!(bool)cmd.ExecuteScalar()) return sch;
        }
        var c = new NpgsqlConnectionStringBuilder(Pg.Cs(real));
        string L(string v) => "'" + v.Replace("'", "''") + "'";
        // IMPORT FOREIGN SCHEMA fixes the foreign table's columns when it runs, and a table
        // already imported is not imported again, so later changes to the other table's columns
        // are not seen; SQL Server reads that table as it is at each query.
        using (var cmd = Cmd("CREATE EXTENSION IF NOT EXISTS postgres_fdw SCHEMA tsql;" +
            "CREATE SERVER IF NOT EXISTS " + q + " FOREIGN DATA WRAPPER postgres_fdw OPTIONS (host " + L(c.Host) + ", port " + L(c.Port.ToString()) + ", dbname " + L(real) + ");" +
            "CREATE USER MAPPING IF NOT EXISTS FOR CURRENT_USER SERVER " + q + " OPTIONS (user " + L(c.Username) + ", password " + L(c.Password) + ");" +
            "CREATE SCHEMA IF NOT EXISTS " + q + ";" +
            "IMPORT FOREIGN SCHEMA public LIMIT TO (" + Sql.Q(table) + ") FROM SERVER " + q + " INTO " + q, null))
            cmd.ExecuteNonQuery();
        return sch;
    }

    void Begin() { if (tx == null) tx = pg.BeginTransaction(); txCount++; }
    void Commit(bool all = false)
    {
        if (tx == null) { if (!all) throw new TsqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); return; }
        if (--txCount > 0 && !all) return;
        try { tx.Commit(); } finally { tx.Dispose(); tx = null; txCount = 0; }
    }
    void Rollback()
    {
        if (tx == null) return;
        try { tx.Rollback(); } catch { } finally { tx.Dispose(); tx = null; txCount = 0; }
    }

    byte DoneTok => depth > 0 ? (byte)0xFF : (byte)0xFD;

    void Run(List<St> l, Ctx c)
    {
        foreach (var s in l) { Exec(s, c); if (c.Returned || c.Break || c.Continue) return; }
    }

    void Exec(St s, Ctx c)
    {
        switch (s.Kind)
        {
            case "IF": if (Truth(s.Cond, c)) { if (s.A != null) Exec(s.A, c); } else if (s.B != null) Exec(s.B, c); break;
            case "WHILE":
                for (int guard = 0; Truth(s.Cond, c); guard++)
                {
                    // A loop that runs past a million rounds stops with error 50000; SQL Server
                    // has no such limit.
                    if (guard > 1000000) throw new TsqlError(50000, "WHILE loop did not end.");
                    Exec(s.A, c); c.Continue = false;
                    if (c.Break) { c.Break = false; break; }
                    if (c.Returned) return;
                }
                break;
            case "BLOCK": Run(s.Body, c); break;
            case "TRY":
                try { Run(s.Body, c); }
                catch (Exception e) when (s.A != null && (e is TsqlError || e is PostgresException)) { Exec(s.A, c); }
                break;
            case "BREAK": c.Break = true; break;
            case "CONTINUE": c.Continue = true; break;
            case "RETURN": if (s.T.Count > 1) c.Ret = Convert.ToInt32(Eval(s.T.Skip(1).ToList(), c)); c.Returned = true; break;
            case "DECLARE": Declare(s.T, c); break;
            case "SET": Set(s.T, c); break;
            case "SELECT": case "WITH": case "(": Select(s.T, c); break;
            case "INSERT": case "UPDATE": case "DELETE": Dml(s.T, c); break;
            case "TRUNCATE": Query(Tr(c).X(s.T) + " RESTART IDENTITY", null, 0); break;
            case "EXEC": ExecStmt(s.T, c); break;
            // PRINT sends nothing to the client here, unlike SQL Server, where the text arrives as
            // an informational message; DBCC and CHECKPOINT likewise do nothing.
            case "PRINT": case "DBCC": case "GO": case "CHECKPOINT": break;
            case "USE": Use(s.T[1].T); break;
            case "BEGIN": Begin(); break;
            case "COMMIT": Commit(); break;
            case "ROLLBACK": Rollback(); break;
            case "CREATE": case "DROP": case "ALTER": Ddl(s.T, c); break;
            case "CREATE PROCEDURE": case "ALTER PROCEDURE": SaveProc(s.T); break;
            case "CREATE VIEW": case "ALTER VIEW": View(s.T, c); break;
            case "CREATE FUNCTION": Function(s.T, c); break;
            case "BACKUP": Backup(s.T, c); break;
            case "RESTORE": Restore(s.T, c); break;
            // Every RAISERROR ends the batch with error 50000 and the evaluated first argument as
            // its message; SQL Server goes on after a severity of 10 or less, treating it as
            // informational.
            case "RAISERROR": throw new TsqlError(50000, Convert.ToString(Eval(Args(s.T, 1)[0].Skip(s.T[1].Op("(") ? 1 : 0).ToList(), c)));
            default: throw new TsqlError(102, "Incorrect syntax near '" + (s.T.Count > 0 ? s.T[0].T : s.Kind) + "' (not handled by the SQL Server stand-in).");
        }
    }

    Tr Tr(Ctx c) => new Tr(this, c);

    NpgsqlCommand Cmd(string sql, Tr tr)
    {
        Log("  PG> " + sql);
        var cmd = new NpgsqlCommand(sql, pg, tx) { CommandTimeout = 0 };
        if (tr != null) foreach (var p in tr.Ps) cmd.Parameters.Add(p);
        return cmd;
    }

    // Runs one translated statement; sends its rows (or takes them for variables), counts what it did.
    List<object[]> Query(string sql, Tr tr, int doneCmd, bool send = false, Dictionary<string, string> names = null, bool keep = false)
    {
        using var cmd = Cmd(sql, tr);
        if (!send && !keep)
        {
            int n = cmd.ExecuteNonQuery(); rowCount = n;
            if (doneCmd != 0 && !noCount) o.Done(DoneTok, 0x11, doneCmd, Math.Max(n, 0));
            return null;
        }
        var all = send ? Engine.Names.GetOrAdd(db.ToLowerInvariant(), _ => LoadNames()) : null;
        using var r = cmd.ExecuteReader();
        var rows = new List<object[]>();
        int fc = r.FieldCount;
        while (r.Read())
        {
            var row = new object[fc];
            for (int i = 0; i < fc; i++)
            {
                if (r.IsDBNull(i)) { row[i] = DBNull.Value; continue; }
                try { row[i] = Col.Norm(r.GetValue(i)); }
                catch (Exception e) when (e is OverflowException || e is InvalidCastException) { row[i] = (decimal)r.GetDouble(i); }
                if (row[i] is DateTime d && d.Kind == DateTimeKind.Utc) row[i] = d.ToLocalTime();
            }
            rows.Add(row);
        }
        rowCount = fc == 0 ? r.RecordsAffected : rows.Count;
        if (!send) return rows;
        if (fc == 0) { if (!noCount) o.Done(DoneTok, 0x11, 0xC1, Math.Max(r.RecordsAffected, 0)); return rows; }
        var cols = new List<Col>();
        for (int i = 0; i < fc; i++)
        {
            var t = r.GetFieldType(i);
            var col = Col.For(t);
            string n = r.GetName(i);
            col.Name = n == "?column?" ? "" : names != null && names.TryGetValue(n, out var nn) ? nn : all.TryGetValue(n, out nn) ? nn : n;
            if (col.Type == 0x6A)
            {
                int sc = 0;
                // The scale sent is the largest found among the returned values, 0 when there are
                // no rows; SQL Server sends the column's declared scale.
                foreach (var row in rows) if (row[i] is decimal d) sc = Math.Max(sc, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                col.Scale = (byte)sc;
            }
            if (col.Type == 0xE7 && rows.Any(x => x[i] is string s && s.Length > 4000)) col.Len = 0xFFFF;
            if (col.Type == 0xA5 && rows.Any(x => x[i] is byte[] b && b.Length > 8000)) col.Len = 0xFFFF;
            cols.Add(col);
        }
        o.ColMeta(cols);
        foreach (var row in rows) { o.B(0xD1); for (int i = 0; i < fc; i++) o.Value(cols[i], row[i]); }
        o.Done(DoneTok, 0x11, 0xC1, rows.Count);
        return rows;
    }

    ConcurrentDictionary<string, string> LoadNames()
    {
        var d = new ConcurrentDictionary<string, string>();
        using var cmd = new NpgsqlCommand("SELECT lname, name FROM tsql.names", pg, tx);
        using var r = cmd.ExecuteReader();
        while (r.Read()) d[r.GetString(0)] = r.GetString(1);
        return d;
    }

    // Remembers how the names of a table, view or procedure are spelt.
    void SaveNames(List<Tok> t)
    {
        var seen = new Dictionary<string, string>();
        foreach (var k in t) if (k.Name && !k.T.StartsWith("#") && k.T != k.Low && !Sql.Keywords.Contains(k.T) && !seen.ContainsKey(k.Low)) seen[k.Low] = k.T;
        if (seen.Count == 0) return;
        using var cmd = Cmd("INSERT INTO tsql.names(lname, name) SELECT * FROM unnest($1::text[], $2::text[]) ON CONFLICT DO NOTHING", null);
        cmd.Parameters.Add(new NpgsqlParameter { Value = seen.Keys.ToArray() });
        cmd.Parameters.Add(new NpgsqlParameter { Value = seen.Values.ToArray() });
        cmd.ExecuteNonQuery();
        Engine.Names.TryRemove(db.ToLowerInvariant(), out _);
    }

    static Dictionary<string, string> StmtNames(List<Tok> t)
    {
        var d = new Dictionary<string, string>();
        foreach (var k in t) if (k.Name && !d.ContainsKey(k.Low)) d[k.Low] = k.T;
        return d;
    }

    bool Truth(List<Tok> cond, Ctx c)
    {
        var tr = Tr(c);
        var rows = Query("SELECT CASE WHEN " + tr.X(cond) + " THEN 1 ELSE 0 END", tr, 0, keep: true);
        return Convert.ToInt32(rows[0][0]) == 1;
    }

    object Eval(List<Tok> e, Ctx c)
    {
        if (e.Count == 1)
        {
            var k = e[0];
            if (k.K == K.Str) return k.T;
            if (k.Is("NULL")) return DBNull.Value;
            // An integer literal outside the int range becomes a long here, and past long's range
            // a decimal; SQL Server types such a literal as numeric, so 3000000000 is a long here
            // but a decimal there.
            if (k.K == K.Num && !k.T.StartsWith("0x")) return k.T.Contains('.') ? decimal.Parse(k.T, CultureInfo.InvariantCulture) : long.TryParse(k.T, out var l) ? (l <= int.MaxValue && l >= int.MinValue ? (object)(int)l : l) : decimal.Parse(k.T, CultureInfo.InvariantCulture);
            if (k.K == K.Var && !k.T.StartsWith("@@")) return VarOf(k.T, c).Value;
        }
        var tr = Tr(c);
        var rows = Query("SELECT " + tr.X(e), tr, 0, keep: true);
        return rows.Count > 0 ? rows[0][0] : DBNull.Value;
    }

    public Var VarOf(string name, Ctx c)
    {
        if (!c.V.TryGetValue(name, out var v)) throw new TsqlError(137, "Must declare the scalar variable \"" + name + "\".");
        return v;
    }

    // T-SQL's conversion of a value to a declared type.
    static object Coerce(object v, string type)
    {
        if (v == null || v is DBNull) return DBNull.Value;
        string b = Base(type);
        var ci = CultureInfo.InvariantCulture;
        switch (b)
        {
            // Convert.ToInt32 rounds a decimal to the nearest whole number, so 2.7 gives 3 for int
            // and bigint here, where SQL Server truncates to 2; a string like '2.7' also converts
            // here, which SQL Server refuses.
            case "int": return Convert.ToInt32(v is string s1 ? decimal.Parse(s1, ci) : v, ci);
            case "bigint": return Convert.ToInt64(v is string s2 ? decimal.Parse(s2, ci) : v, ci);
            case "smallint": return Convert.ToInt16(v, ci);
            case "tinyint": return Convert.ToByte(v, ci);
            case "bit": return v is string s3 ? s3 == "1" || s3.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(v, ci);
            case "decimal": case "numeric": case "money": case "smallmoney": return Convert.ToDecimal(v, ci);
            case "float": return Convert.ToDouble(v, ci);
            case "real": return Convert.ToSingle(v, ci);
            case "datetime": case "smalldatetime": case "datetime2": case "date": return Convert.ToDateTime(v, ci);
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return v as byte[] ?? v;
            case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
            case "time": return v is TimeSpan ? v : TimeSpan.Parse(v.ToString(), ci);
            default:
                if (v is bool bb) return bb ? "1" : "0";
                if (v is DateTime dt) return dt.ToString("MMM d yyyy h:mmtt", ci);
                // A declared length such as varchar(5) is not applied, so 'abcdefg' is kept whole;
                // SQL Server cuts a value assigned to a variable to the declared length.
                return Convert.ToString(v, ci);
        }
    }

    public static string Base(string type) { int i = type.IndexOf('('); return (i < 0 ? type : type.Substring(0, i)).Trim().ToLowerInvariant(); }

    // Splits tokens from 'from' on commas outside parentheses.
    static List<List<Tok>> Args(List<Tok> t, int from, int to = -1)
    {
        var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
        if (to < 0) to = t.Count;
        for (int i = from; i < to; i++)
        {
            var k = t[i];
            if (k.Op("(")) d++; else if (k.Op(")")) d--;
            if (d == 0 && k.Op(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(k);
        }
        if (cur.Count > 0) r.Add(cur);
        return r;
    }

    // Type tokens at i (name and optional (n[,m])); returns the T-SQL text.
    static string TypeAt(List<Tok> t, ref int i)
    {
        var sb = new StringBuilder(t[i].Low); i++;
        if (i < t.Count && t[i].Op("(")) { int j = Sql.Match(t, i); sb.Append("(" + string.Join("", t.GetRange(i + 1, j - i - 1).Select(x => x.T)) + ")"); i = j + 1; }
        return sb.ToString();
    }

    void Declare(List<Tok> t, Ctx c)
    {
        foreach (var a in Args(t, 1))
        {
            if (a.Count < 2 || a[0].K != K.Var) throw new TsqlError(50000, "DECLARE form not handled by the SQL Server stand-in: " + string.Join(" ", t));
            int i = 1; if (a[i].Is("AS")) i++;
            if (a[i].Is("CURSOR") || a[i].Is("TABLE")) throw new TsqlError(50000, "Cursors and table variables are not handled by the SQL Server stand-in.");
            string type = TypeAt(a, ref i);
            var v = new Var { Type = type, Value = DBNull.Value };
            if (i < a.Count && a[i].Op("=")) v.Value = Coerce(Eval(a.Skip(i + 1).ToList(), c), type);
            c.V[a[0].T] = v;
        }
    }

    void Set(List<Tok> t, Ctx c)
    {
        if (t.Count > 2 && t[1].K == K.Var && (t[2].Op("=") || t[2].Op("+=") || t[2].Op("-=")))
        {
            var v = VarOf(t[1].T, c);
            var e = t.Skip(3).ToList();
            if (!t[2].Op("=")) { e.Insert(0, new Tok(K.Op, "(")); e.Insert(0, new Tok(K.Op, t[2].T.Substring(0, 1))); e.Insert(0, t[1]); e.Add(new Tok(K.Op, ")")); }
            v.Value = Coerce(Eval(e, c), v.Type);
            return;
        }
        // Only NOCOUNT and IDENTITY_INSERT act; any other SET option, such as XACT_ABORT or
        // ANSI_NULLS, is accepted and has no effect.
        if (t.Count > 2 && t[1].Is("NOCOUNT")) { noCount = t[2].Is("ON"); return; }
        if (t.Count > 3 && t[1].Is("IDENTITY_INSERT"))
        {
            string tb = t[t.Count - 2].Low;
            if (t[t.Count - 1].Is("ON")) identityInsert.Add(tb); else identityInsert.Remove(tb);
        }
    }

    void Select(List<Tok> t, Ctx c)
    {
        // SELECT @v = expr, ... : the last row's values go to the variables.
        int j = 1;
        while (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
        if (j < t.Count && t[j].Is("TOP")) { j += t[j + 1].Op("(") ? Sql.Match(t, j + 1) - j + 1 : 2; if (j < t.Count && t[j].Is("PERCENT")) j++; }
        if (t[0].Is("SELECT") && j + 1 < t.Count && t[j].K == K.Var && t[j + 1].Op("="))
        {
            var vars = new List<string>(); var q = t.Take(j).ToList(); int d = 0; bool item = true;
            for (int i = j; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Op("(")) d++; else if (k.Op(")")) d--;
                if (d == 0 && item && k.K == K.Var && i + 1 < t.Count && t[i + 1].Op("=")) { vars.Add(k.T); i++; item = false; continue; }
                item = d == 0 && k.Op(",");
                q.Add(k);
            }
            var tr = Tr(c);
            var rows = Query(tr.X(q), tr, 0, keep: true);
            if (rows.Count > 0)
                for (int i = 0; i < vars.Count; i++) { var v = VarOf(vars[i], c); v.Value = Coerce(rows[rows.Count - 1][i], v.Type); }
            return;
        }
        var tr2 = Tr(c);
        Query(tr2.X(t), tr2, 0xC1, send: true, names: StmtNames(t));
    }

    static int Skip(List<Tok> t, int i)
    {
        // past a (possibly qualified) name: [db.][dbo.]name
        while (i + 2 < t.Count && t[i + 1].Op(".")) i += t[i + 2].Op(".") ? 3 : 2;
        return i;
    }

    void Dml(List<Tok> t, Ctx c)
    {
        var tr = Tr(c);
        if (t[0].Is("INSERT"))
        {
            int i = 1; bool into = t[1].Is("INTO"); if (into) i++;
            int last = Skip(t, i);
            string table = t[last].Low;
            string sql = tr.X(t);
            if (!into) sql = "INSERT INTO" + sql.Substring(6);
            string id = IdentityOf(table);
            // With an OUTPUT clause the insert runs without RETURNING, so LastId keeps its old
            // value, where SQL Server updates the last identity for such an insert too.
            if (id != null && !t.Any(x => x.Is("OUTPUT")))
            {
                var rows = Query(sql + " RETURNING " + Sql.Q(id), tr, 0, keep: true);
                if (rows.Count > 0) lastId = Convert.ToDecimal(rows[rows.Count - 1][0]);
                if (identityInsert.Contains(table))
                    Query("SELECT setval(pg_get_serial_sequence('" + table.Replace("'", "''") + "', '" + id.Replace("'", "''") + "'), GREATEST((SELECT max(" + Sql.Q(id) + ") FROM " + Sql.Q(table) + "), 1))", null, 0, keep: true);
                rowCount = rows.Count;
                if (!noCount) o.Done(DoneTok, 0x11, 0xC3, rows.Count);
                return;
            }
            Query(sql, tr, 0xC3);
            return;
        }
        if (t[0].Is("DELETE") && !t[1].Is("FROM"))
        {
            var t2 = new List<Tok>(t); t2.Insert(1, new Tok(K.Word, "FROM"));
            Query(tr.X(t2), tr, 0xC4);
            return;
        }
        Query(tr.X(t), tr, t[0].Is("DELETE") ? 0xC4 : 0xC5);
    }

    string IdentityOf(string table)
    {
        return Engine.Identity.GetOrAdd(Key(table), _ =>
        {
            using var cmd = Cmd("SELECT a.attname::text FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid WHERE c.relname = $1 AND a.attidentity <> '' AND c.relnamespace <> 'pg_catalog'::regnamespace LIMIT 1", null);
            cmd.Parameters.Add(new NpgsqlParameter { Value = table });
            return cmd.ExecuteScalar() as string ?? "";
        }) is var s && s != "" ? s : null;
    }

    void Use(string name)
    {
        string real = Pg.Find(name) ?? throw new TsqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
        string old = db;
        // Open rolls back any open transaction before it changes connection, so USE inside a
        // transaction loses its work; in SQL Server the transaction carries on across databases.
        Open(real);
        o.EnvDb(real, old);
    }

    // EXEC proc args | EXEC @r = proc args | EXEC (string)
    void ExecStmt(List<Tok> t, Ctx c)
    {
        int i = 1;
        if (t[1].Op("("))
        {
            string text = Convert.ToString(Eval(t.GetRange(2, Sql.Match(t, 1) - 2), c));
            Run(Sql.Parse(Sql.Lex(text)), new Ctx());
            return;
        }
        string retVar = null;
        if (t[1].K == K.Var && t[2].Op("=")) { retVar = t[1].T; i = 3; }
        int n = Skip(t, i);
        string name = t[n].T;
        var args = new List<Arg>(); var outs = new List<string>();
        foreach (var a in Args(t, n + 1))
        {
            var arg = new Arg(); int k = 0;
            if (a.Count > 2 && a[0].K == K.Var && a[1].Op("=")) { arg.Name = a[0].T; k = 2; }
            var e = a.Skip(k).ToList();
            if (e.Count > 1 && (e[e.Count - 1].Is("OUTPUT") || e[e.Count - 1].Is("OUT"))) { arg.Output = true; e.RemoveAt(e.Count - 1); }
            arg.Value = Eval(e, c);
            args.Add(arg); outs.Add(arg.Output && e.Count == 1 && e[0].K == K.Var ? e[0].T : null);
        }
        depth++;
        int ret;
        try { ret = Call(name, args); } finally { depth--; }
        for (int j = 0; j < args.Count; j++) if (outs[j] != null) { var v = VarOf(outs[j], c); v.Value = Coerce(args[j].Value, v.Type); }
        if (retVar != null) VarOf(retVar, c).Value = ret;
    }

    // Calls a stored procedure (the system ones the code uses, or one of the database's own).
    int Call(string name, List<Arg> args)
    {
        // Only the last part of a dotted name is used, so db.dbo.proc runs the procedure of this
        // session's database; SQL Server runs the one in the database named.
        name = name.Split('.').Last().Trim('[', ']');
        string ln = name.ToLowerInvariant();
        object A(int i, string n) { var a = args.FirstOrDefault(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase)) ?? (i < args.Count && string.IsNullOrEmpty(args[i].Name) ? args[i] : null); return a?.Value is DBNull ? null : a?.Value; }
        switch (ln)
        {
            case "sp_tables":
                // Only the tables and views of the public schema are listed, all with owner dbo;
                // SQL Server's sp_tables also lists system tables and views.
                Query("SELECT current_database()::text AS \"TABLE_QUALIFIER\", 'dbo'::text AS \"TABLE_OWNER\", COALESCE(n.name, c.relname::text) AS \"TABLE_NAME\", CASE c.relkind WHEN 'v' THEN 'VIEW' ELSE 'TABLE' END AS \"TABLE_TYPE\", NULL::text AS \"REMARKS\" FROM pg_class c LEFT JOIN tsql.names n ON n.lname = c.relname WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r','v') ORDER BY 4, 3", null, 0xC1, send: true);
                return 0;
            case "sp_attach_db": Attach(Convert.ToString(A(0, "@dbname")), Convert.ToString(A(1, "@filename1"))); return 0;
            case "sp_detach_db": Detach(Convert.ToString(A(0, "@dbname"))); return 0;
        }
        if (!Engine.Procs.TryGetValue(Key(ln), out var src))
        {
            using (var cmd = Cmd("SELECT src FROM tsql.procs WHERE name = $1", null))
            {
                cmd.Parameters.Add(new NpgsqlParameter { Value = ln });
                var s = cmd.ExecuteScalar() as string ?? throw new TsqlError(2812, "Could not find stored procedure '" + name + "'.");
                src = Sql.Lex(s);
            }
            Engine.Procs[Key(ln)] = src;
        }
        // CREATE PROC name [(] @p type [= default] [OUTPUT], ... [)] [WITH ...] AS body
        var t = src; int i = Skip(t, 2) + 1;
        var c = new Ctx(); var outMap = new List<(Arg, string)>(); int pos = 0;
        if (t[i].Op("(")) i++;
        var used = new HashSet<Arg>();
        while (i < t.Count && t[i].K == K.Var)
        {
            string pn = t[i++].T; if (t[i].Is("AS")) i++;
            string type = TypeAt(t, ref i);
            object def = null; bool hasDef = false, isOut = false;
            if (t[i].Op("=")) { hasDef = true; var e = new List<Tok>(); i++; if (t[i].Op("-")) e.Add(t[i++]); e.Add(t[i++]); def = Eval(e, c); }
            while (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY")) { isOut |= !t[i].Is("READONLY"); i++; }
            var a = args.FirstOrDefault(x => string.Equals(x.Name, pn, StringComparison.OrdinalIgnoreCase)) ?? (pos < args.Count && string.IsNullOrEmpty(args[pos].Name) ? args[pos] : null);
            pos++;
            if (a == null && !hasDef) throw new TsqlError(201, "Procedure or function '" + name + "' expects parameter '" + pn + "', which was not supplied.");
            if (a != null) used.Add(a);
            c.V[pn] = new Var { Type = type, Value = Coerce(a != null ? a.Value : def, type) };
            if (a != null && a.Output && isOut) outMap.Add((a, pn));
            if (t[i].Op(",")) i++;
        }
        var extra = args.FirstOrDefault(x => !used.Contains(x));
        if (extra != null) throw new TsqlError(8144, "Procedure or function " + name + " has too many arguments specified.");
        if (t[i].Op(")")) i++;
        if (t[i].Is("WITH")) { i++; while (!t[i].Is("AS")) i++; }
        if (t[i].Is("AS")) i++;
        bool nc = noCount;
        try { Run(Sql.Parse(t.Skip(i).ToList()), c); } finally { noCount = nc; }
        foreach (var (a, pn) in outMap) a.Value = c.V[pn].Value;
        return c.Ret;
    }

    void SaveProc(List<Tok> t)
    {
        int n = Skip(t, 2);
        string name = t[n].Low;
        var text = "CREATE PROCEDURE " + string.Join(" ", t.Skip(n).Select(x => x.ToString()));
        if (t[0].Is("CREATE") && Pg.Scalar(db, "SELECT 1 FROM tsql.procs WHERE name = $1", name) != null)
            throw new TsqlError(2714, "There is already an object named '" + t[n].T + "' in the database.");
        using var cmd = Cmd("INSERT INTO tsql.procs(name, src) VALUES ($1, $2) ON CONFLICT (name) DO UPDATE SET src = excluded.src", null);
        cmd.Parameters.Add(new NpgsqlParameter { Value = name }); cmd.Parameters.Add(new NpgsqlParameter { Value = text });
        cmd.ExecuteNonQuery();
        Engine.Procs.TryRemove(Key(name), out _);
        SaveNames(t);
    }

    // CREATE FUNCTION name (@p type, ...) RETURNS type AS BEGIN RETURN expr END: a PostgreSQL function of that expression
    void Function(List<Tok> t, Ctx c)
    {
        int n = Skip(t, 2), close = Sql.Match(t, n + 1), rs = t.FindIndex(close, x => x.Is("RETURNS")), asAt = t.FindIndex(rs, x => x.Is("AS")), r = t.FindIndex(asAt, x => x.Is("RETURN"));
        string P(Tok x) => "p_" + x.T.TrimStart('@').ToLowerInvariant();
        var args = Args(t, n + 2, close);
        var ps = args.Select(a => P(a[0])).ToList();
        var body = t.GetRange(r + 1, t.FindLastIndex(x => x.Is("END")) - r - 1).Select(x => x.K == K.Var && ps.Contains(P(x)) ? new Tok(K.Word, P(x)) : x).ToList();
        var tr = Tr(c);
        Query("CREATE OR REPLACE FUNCTION " + Sql.Q(t[n].T) + "(" + string.Join(", ", args.Select((a, i) => ps[i] + " " + Sql.PgType(a.Skip(1).ToList()))) + ") RETURNS " + Sql.PgType(t.GetRange(rs + 1, asAt - rs - 1))
            + " AS $f$ SELECT " + tr.X(body) + " $f$ LANGUAGE sql IMMUTABLE", tr, 0);
    }

    void View(List<Tok> t, Ctx c)
    {
        int n = Skip(t, 2), i = n + 1;
        string cols = "";
        if (t[i].Op("(")) { int j = Sql.Match(t, i); cols = " (" + Tr(c).X(t.GetRange(i + 1, j - i - 1)) + ")"; i = j + 1; }
        if (t[i].Is("WITH")) { while (!t[i].Is("AS")) i++; }
        i++;
        var tr = Tr(c);
        string sql = (t[0].Is("ALTER") ? "CREATE OR REPLACE VIEW " : "CREATE VIEW ") + Sql.Q(t[n].T) + cols + " AS " + tr.X(t.Skip(i).ToList());
        Query(sql, tr, 0);
        SaveNames(t);
    }

    void Ddl(List<Tok> t, Ctx c)
    {
        var tr = Tr(c);
        string what = t[1].T.ToUpperInvariant();
        if (what == "DATABASE")
        {
            string name = t[2].T;
            if (t[0].Is("CREATE"))
            {
                if (Pg.Find(name) != null) throw new TsqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
                Pg.Create(name);
            }
            else if (t[0].Is("DROP"))
            {
                string real = Pg.Find(name) ?? throw new TsqlError(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                Pg.Drop(real);
            }
            return;
        }
        if (t[0].Is("CREATE") && what == "TABLE") { CreateTable(t, c); return; }
        if (t[0].Is("CREATE") && what == "SYNONYM")
        {
            // CREATE SYNONYM name FOR proc: the procedure under a second name.
            int f = t.FindIndex(x => x.Is("FOR"));
            // The synonym gets a copy of the procedure's source as it is now, so a later ALTER of
            // the procedure does not reach it, and a synonym for a table or view adds nothing; a
            // SQL Server synonym follows its object at each use.
            Query("INSERT INTO tsql.procs(name, src) SELECT '" + t[Skip(t, 2)].Low.Replace("'", "''") + "', src FROM tsql.procs WHERE name = '" + t[Skip(t, f + 1)].Low.Replace("'", "''") + "'", null, 0);
            SaveNames(t);
            return;
        }
        if (t[0].Is("DROP") && (what == "PROCEDURE" || what == "PROC"))
        {
            foreach (var a in Args(t, t[2].Is("IF") ? 4 : 2))
            {
                string name = a[Skip(a, 0)].Low;
                Query("DELETE FROM tsql.procs WHERE name = '" + name.Replace("'", "''") + "'", null, 0);
                Engine.Procs.TryRemove(Key(name), out _);
            }
            return;
        }
        // DROP INDEX does nothing, so the index stays, unlike SQL Server, which drops it.
        if (t[0].Is("DROP") && what == "INDEX") return;
        Engine.Identity.Clear();
        var k = new List<Tok>(); int ci = -1;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED")) continue;
            if (x.Is("ON") && i + 1 < t.Count && t[i + 1].Name && (t[i + 1].Is("PRIMARY") || i + 2 >= t.Count) && what == "INDEX" && ci >= 0) break;
            if (x.Is("WITH") && i + 1 < t.Count && (t[i + 1].Is("CHECK") || t[i + 1].Is("NOCHECK"))) { i++; continue; }
            if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].Op("(") && what != "TABLE") { i = Sql.Match(t, i + 1); continue; }
            if (what == "INDEX" && x.Is("ON") && ci < 0) ci = i;
            k.Add(x);
        }
        t = k;
        if (t[0].Is("CREATE") && t.Any(x => x.Is("INDEX")))
        {
            int ix = t.FindIndex(x => x.Is("INDEX"));
            t.RemoveRange(ix + 1, t.FindIndex(x => x.Is("ON")) - ix - 1);
            Query(tr.X(t), tr, 0);
            return;
        }
        if (t[0].Is("ALTER") && what == "TABLE")
        {
            int n = Skip(t, 2);
            string table = tr.X(t.GetRange(2, n - 1));
            int i = n + 1;
            // NOCHECK CONSTRAINT is ignored, so the constraint stays in force; SQL Server stops
            // enforcing it.
            if (t[i].Is("CHECK") || t[i].Is("NOCHECK")) return;
            if (t[i].Is("ADD"))
            {
                // ADD CONSTRAINT x DEFAULT (v) FOR col
                int f = t.FindIndex(x => x.Is("FOR")), d = t.FindIndex(x => x.Is("DEFAULT"));
                if (d > 0 && f > d) { Query("ALTER TABLE " + table + " ALTER COLUMN " + tr.X(t.GetRange(f + 1, 1)) + " SET DEFAULT " + tr.X(t.GetRange(d + 1, f - d - 1)), tr, 0); return; }
                if (t[i + 1].Is("CONSTRAINT") || t[i + 1].Is("PRIMARY") || t[i + 1].Is("FOREIGN") || t[i + 1].Is("UNIQUE") || t[i + 1].Is("CHECK"))
                { Query("ALTER TABLE " + table + " ADD " + Constraint(t.Skip(i + 1).ToList(), tr), tr, 0); return; }
                var parts = Args(t, i + 1).Select(a => "ADD COLUMN " + Column(a, tr, table, out _));
                Query("ALTER TABLE " + table + " " + string.Join(", ", parts), tr, 0);
                SaveNames(t);
                return;
            }
            if (t[i].Is("ALTER") && t[i + 1].Is("COLUMN"))
            {
                int j = i + 3; string col = tr.X(t.GetRange(i + 2, 1));
                string type = Sql.PgType(t.GetRange(j, t.Count - j).TakeWhile(x => !x.Is("NULL") && !x.Is("NOT") && !x.Is("COLLATE")).ToList());
                string sql = "ALTER TABLE " + table + " ALTER COLUMN " + col + " TYPE " + type;
                if (t[t.Count - 1].Is("NULL")) sql += ", ALTER COLUMN " + col + (t[t.Count - 2].Is("NOT") ? " SET NOT NULL" : " DROP NOT NULL");
                Query(sql, tr, 0);
                return;
            }
        }
        // CASCADE also drops views and foreign keys that depend on the table or view; SQL Server
        // refuses to drop a table a foreign key refers to, and leaves dependent views in place.
        Query(tr.X(t) + (t[0].Is("DROP") && (what == "TABLE" || what == "VIEW") ? " CASCADE" : ""), tr, 0);
    }

    string Constraint(List<Tok> t, Tr tr)
    {
        var k = new List<Tok>();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (x.Is("CLUSTERED") || x.Is("NONCLUSTERED") || x.Is("ASC") || x.Is("DESC")) continue;
            if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].Op("(")) { i = Sql.Match(t, i + 1); continue; }
            if (x.Is("WITH") && i + 1 < t.Count && t[i + 1].Is("FILLFACTOR")) { i += 3; continue; }
            if (x.Is("ON") && i + 1 < t.Count && !t[i + 1].Is("DELETE") && !t[i + 1].Is("UPDATE")) { i++; continue; }
            if (x.Is("NOT") && i + 2 < t.Count && t[i + 1].Is("FOR") && t[i + 2].Is("REPLICATION")) { i += 2; continue; }
            k.Add(x);
        }
        return tr.X(k);
    }

    string Column(List<Tok> a, Tr tr, string table, out string rowversion)
    {
        rowversion = null;
        string name = tr.X(a.GetRange(0, 1));
        int i = 1;
        if (i >= a.Count) return name + " bytea";
        // A computed column (name AS expression) becomes a plain text column that is never
        // computed, where SQL Server works its value out from the expression.
        if (a[i].Is("AS") ) return name + " text";
        int ts = i; string ttext = TypeAt(a, ref i);
        var type = Sql.PgType(a.GetRange(ts, i - ts));
        if (Base(ttext) == "timestamp" || Base(ttext) == "rowversion") { rowversion = name; return name + " bytea NOT NULL DEFAULT int8send(nextval('tsql.rv'))"; }
        var sb = new StringBuilder(name + " " + type);
        var rest = new List<Tok>();
        for (; i < a.Count; i++)
        {
            var x = a[i];
            if (x.Is("IDENTITY"))
            {
                string seed = "1", inc = "1";
                if (i + 1 < a.Count && a[i + 1].Op("(")) { int j = Sql.Match(a, i + 1); var p = Args(a, i + 2, j); if (p.Count == 2) { seed = string.Join("", p[0].Select(q => q.T)); inc = string.Join("", p[1].Select(q => q.T)); } i = j; }
                sb.Append(" GENERATED BY DEFAULT AS IDENTITY (START WITH " + seed + " INCREMENT BY " + inc + ")");
                continue;
            }
            // COLLATE and its name are dropped, so the column takes PostgreSQL's default collation
            // rather than the one named.
            if (x.Is("COLLATE")) { i++; continue; }
            if (x.Is("ROWGUIDCOL") || x.Is("SPARSE") || x.Is("FILESTREAM")) continue;
            rest.Add(x);
        }
        if (rest.Count > 0) sb.Append(" " + Constraint(rest, tr));
        return sb.ToString();
    }

    void CreateTable(List<Tok> t, Ctx c)
    {
        var tr = Tr(c);
        int n = Skip(t, 2);
        string table = (n > 3 && t[n - 1].Op(".") && t[n - 2].Name && !t[n - 2].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && !t[n - 3].Op(".") ? Sql.Q(t[n - 2].T) + "." : "") + Sql.Q(t[n].T);
        int open = n + 1, close = Sql.Match(t, open);
        var defs = new List<string>(); var rvs = new List<string>();
        foreach (var a in Args(t, open + 1, close))
        {
            if (a[0].Is("CONSTRAINT") || a[0].Is("PRIMARY") || a[0].Is("UNIQUE") || a[0].Is("FOREIGN") || a[0].Is("CHECK")) { defs.Add(Constraint(a, tr)); continue; }
            if (a[0].Is("INDEX")) continue;
            defs.Add(Column(a, tr, table, out var rv));
            if (rv != null) rvs.Add(rv);
        }
        Engine.Identity.Clear();
        // A ## name is made a TEMP table as well, so only this session sees it, where a SQL Server
        // global temporary table is seen by every session.
        Query("CREATE " + (t[n].T.StartsWith("#") ? "TEMP " : "") + "TABLE " + table + " (" + string.Join(", ", defs) + ")", tr, 0);
        foreach (var rv in rvs)
        {
            string fn = Sql.Q("rv_" + t[n].T + "_" + rv.Trim('"'));
            Query("CREATE OR REPLACE FUNCTION tsql." + fn + "() RETURNS trigger AS $$ BEGIN NEW." + rv + " := int8send(nextval('tsql.rv')); RETURN NEW; END $$ LANGUAGE plpgsql", null, 0);
            Query("CREATE TRIGGER " + fn + " BEFORE UPDATE ON " + table + " FOR EACH ROW EXECUTE FUNCTION tsql." + fn + "()", null, 0);
        }
        if (!t[n].T.StartsWith("#")) SaveNames(t);
    }

    // BACKUP DATABASE name TO DISK = path
    void Backup(List<Tok> t, Ctx c)
    {
        string name = Convert.ToString(t[2].K == K.Var ? VarOf(t[2].T, c).Value : t[2].T);
        int d = t.FindIndex(x => x.Op("="));
        string file = Pg.Path(Convert.ToString(Eval(t.GetRange(d + 1, 1), c)));
        string real = Pg.Find(name) ?? throw new TsqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
        Pg.Tool("pg_dump", "-Fc", "-f", file, real);
    }

    // RESTORE DATABASE name FROM DISK = path [WITH MOVE ..., REPLACE]; RESTORE FILELISTONLY gives nothing.
    void Restore(List<Tok> t, Ctx c)
    {
        if (!t[1].Is("DATABASE")) return;
        string name = Convert.ToString(t[2].K == K.Var ? VarOf(t[2].T, c).Value : t[2].T);
        int d = t.FindIndex(x => x.Op("="));
        string file = Pg.Path(Convert.ToString(Eval(t.GetRange(d + 1, 1), c)));
        if (!File.Exists(file)) throw new TsqlError(3201, "Cannot open backup device '" + file + "'. Operating system error 2(The system cannot find the file specified.).");
        string real = Pg.Find(name);
        if (real != null)
        {
            if (!t.Any(x => x.Is("REPLACE"))) throw new TsqlError(3154, "The backup set holds a backup of a database other than the existing '" + name + "' database.");
            if (string.Equals(real, db, StringComparison.OrdinalIgnoreCase)) throw new TsqlError(3101, "Exclusive access could not be obtained because the database is in use.");
            Pg.Drop(real);
        }
        Load(name, file);
    }

    // A new database from a file: a pg_dump archive, or a T-SQL script (the schema the program ships as its empty MDF).
    void Load(string name, string file)
    {
        Pg.Create(name, false);
        var head = new byte[5];
        using (var f = File.OpenRead(file)) f.ReadExactly(head, 0, Math.Min(5, (int)f.Length));
        if (Encoding.ASCII.GetString(head) == "PGDMP")
        {
            Pg.Scalar(name, Pg.Cast);
            try { Pg.Tool("pg_restore", "--no-owner", "-d", name, file); }
            catch (TsqlError) { if (Pg.Scalar(name, "SELECT count(*) FROM pg_class WHERE relnamespace = 'public'::regnamespace") is long n && n == 0) throw; }
            Pg.Ready(name);
            return;
        }
        Pg.Ready(name);
        var s = new Session(null) { loginDb = name };
        s.Open(name); s.o = new W();
        try { foreach (var b in Sql.Batches(File.ReadAllText(file))) s.Run(Sql.Parse(Sql.Lex(b)), new Ctx()); }
        finally { s.pg.Dispose(); }
    }

    void Attach(string name, string mdf)
    {
        if (Pg.Find(name) != null) throw new TsqlError(1801, "Database '" + name + "' already exists. Choose a different database name.");
        string file = Pg.Path(mdf);
        if (!File.Exists(file)) throw new TsqlError(5120, "Unable to open the physical file \"" + mdf + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
        Load(name, file);
        Pg.Scalar("master", "INSERT INTO tsql.files(db, path) VALUES ($1, $2) ON CONFLICT (db) DO UPDATE SET path = excluded.path", name.ToLowerInvariant(), file);
    }

    // Detach keeps the data: the database is written to its MDF file (as a pg_dump archive) and dropped.
    void Detach(string name)
    {
        string real = Pg.Find(name) ?? throw new TsqlError(15010, "The database '" + name + "' does not exist. Supply a valid database name.");
        // A dump is written only when master's tsql.files holds a path for the database; with
        // none, nothing is saved before Pg.Drop, where SQL Server's detach leaves the database
        // files on disk.
        if (Pg.Scalar("master", "SELECT path FROM tsql.files WHERE db = $1", real.ToLowerInvariant()) is string path) Pg.Tool("pg_dump", "-Fc", "-f", path, real);
        Pg.Drop(real);
    }
}
