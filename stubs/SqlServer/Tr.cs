// Part of the stand-in for Microsoft SQL Server (see Program.cs): one T-SQL statement in PostgreSQL's words,
// its variables and parameters bound as PostgreSQL parameters.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

class Tr
{
    readonly Session s; readonly Ctx c;
    public readonly List<NpgsqlParameter> Ps = new List<NpgsqlParameter>();
    readonly Dictionary<string, string> idx = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
    public Tr(Session s, Ctx c) { this.s = s; this.c = c; }

    static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "NOLOCK", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "PAGLOCK", "READUNCOMMITTED", "READCOMMITTED", "NOWAIT", "XLOCK", "INDEX" };

    static bool Dbo(Tok k) => k.Name && k.T.Equals("dbo", StringComparison.OrdinalIgnoreCase);

    public string X(List<Tok> t) { Lits(t); Pads(t); Convs(t); return X(t, 0, t.Count); }

    // T-SQL types a CASE by its results (a column's int over a literal's varchar) and converts a literal result on
    // the rows that take it; PostgreSQL types the literal as the column when it reads the query, so '---' beside an
    // int column fails at once. A string literal result of a CASE that also results in a column goes through
    // tsql.conv(literal, column), which converts it to the column's type on the rows that take it.
    readonly Dictionary<Tok, List<Tok>> conv = new Dictionary<Tok, List<Tok>>();
    void Convs(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("CASE")) continue;
            var res = new List<List<Tok>>(); int d = 0, from = -1;
            for (int j = i + 1; j < t.Count; j++)
            {
                var k = t[j];
                if (k.Op("(") || k.Is("CASE")) d++;
                else if ((k.Op(")") || k.Is("END")) && d > 0) d--;
                else if (k.Op(")")) break;
                else if (d == 0 && (k.Is("WHEN") || k.Is("THEN") || k.Is("ELSE") || k.Is("END")))
                {
                    if (from >= 0) res.Add(t.GetRange(from, j - from));
                    from = k.Is("THEN") || k.Is("ELSE") ? j + 1 : -1;
                    if (k.Is("END")) break;
                }
            }
            var col = res.FirstOrDefault(r => r.Count % 2 == 1 && r.Select((x, q) => q % 2 == 0 ? x.Name && !x.Is("NULL") : x.Op(".")).All(ok => ok));
            if (col != null) foreach (var r in res) if (r.Count == 1 && r[0].K == K.Str) conv[r[0]] = col;
        }
    }

    // T-SQL compares strings padded with blanks ('a ' = 'a' for =, <>, <, >, IN; not for LIKE); PostgreSQL compares
    // them exactly. A string literal that is a whole operand of a comparison in a condition (WHERE, ON, HAVING, WHEN),
    // an item of an IN list or a simple CASE's WHEN value goes without its trailing blanks; what SET, UPDATE ... SET,
    // DECLARE or a SELECT list assigns keeps them. (A stored value's own trailing blanks still count here.)
    readonly HashSet<Tok> pad = new HashSet<Tok>();
    static readonly HashSet<string> Cmp = new HashSet<string> { "=", "<>", "!=", "<", ">", "<=", ">=", "!<", "!>" };
    void Pads(List<Tok> t)
    {
        var st = new Stack<(bool cond, bool list, bool cs)>(); bool cond = false, list = false;
        bool C(int i) => i >= 0 && i < t.Count && t[i].K == K.Op && Cmp.Contains(t[i].T);
        bool Edge(int i) => i < 0 || i >= t.Count || t[i].K != K.Op || t[i].T is "(" or ")" or "," or ";";
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            if (k.Op("(")) { st.Push((cond, list, false)); list = i > 0 && t[i - 1].Is("IN"); }
            else if (k.Op(")")) { if (st.Count > 0) (cond, list, _) = st.Pop(); }
            else if (k.Is("CASE")) { st.Push((cond, list, true)); cond = list = false; }
            else if (k.Is("END")) { if (st.Count > 0 && st.Peek().cs) (cond, list, _) = st.Pop(); }
            else if (k.Is("WHERE") || k.Is("ON") || k.Is("HAVING") || k.Is("WHEN")) cond = true;
            else if (k.K == K.Word && k.T.ToUpperInvariant() is "SELECT" or "SET" or "THEN" or "ELSE" or "FROM" or "JOIN" or "GROUP" or "ORDER" or "UNION" or "EXCEPT" or "INTERSECT" or "VALUES" or "OUTPUT") cond = false;
            else if (k.K == K.Str && ((cond && ((C(i - 1) && Edge(i + 1)) || (C(i + 1) && Edge(i - 1))))
                    || (list && i + 1 < t.Count && (t[i - 1].Op("(") || t[i - 1].Op(",")) && (t[i + 1].Op(")") || t[i + 1].Op(",")))
                    || (i > 0 && i + 1 < t.Count && t[i - 1].Is("WHEN") && t[i + 1].Is("THEN")))) pad.Add(k);
        }
    }

    // T-SQL types a UNION's column by all its branches ('0' beside SUM(x) is a number); PostgreSQL pairs them from
    // the left, so two leading '0's become text first. Such number-like literals of a column that holds a SUM go as numbers.
    static void Lits(List<Tok> t)
    {
        var ch = new Dictionary<int, List<List<Tok>>>(); int d = 0;
        bool L(Tok k) => k.K == K.Str && decimal.TryParse(k.T, out _);
        void End(int x)
        {
            if (ch.TryGetValue(x, out var c) && c.Count > 2)
                for (int n = 0; n < c.Min(r => r.Count); n++)
                    if (L(c[0][n]) && L(c[1][n]) && c.Any(r => r[n].Is("SUM"))) foreach (var r in c) if (L(r[n])) r[n].K = K.Num;
            ch.Remove(x);
        }
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Op("(")) d++;
            else if (t[i].Op(")")) End(d--);
            else if (t[i].Is("SELECT"))
            {
                if (i == 0 || !(t[i - 1].Is("UNION") || t[i - 1].Is("ALL"))) End(d);
                int j = i + 1, e = 0;
                if (j < t.Count && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) j++;
                if (j < t.Count && t[j].Is("TOP")) { j = t[j + 1].Op("(") ? Sql.Match(t, j + 1) + 1 : j + 2; if (j < t.Count && t[j].Is("PERCENT")) j++; }
                var items = new List<Tok>();
                for (int q = j; q < t.Count && e >= 0; q++)
                {
                    if (t[q].Op("(")) e++; else if (t[q].Op(")")) e--;
                    else if (e == 0 && (t[q].Is("FROM") || t[q].Is("INTO") || t[q].Is("UNION") || t[q].Op(";"))) break;
                    if (q == j || (e == 0 && t[q - 1].Op(","))) items.Add(t[q]);
                }
                if (!ch.ContainsKey(d)) ch[d] = new List<List<Tok>>();
                ch[d].Add(items);
            }
        }
        End(0);
    }

    public string X(List<Tok> t, int a, int b)
    {
        var o = new StringBuilder();
        void Add(string x)
        {
            if (o.Length > 0 && x != "." && o[o.Length - 1] != '.' && o[o.Length - 1] != '(' && x != ")" && x != ",") o.Append(' ');
            o.Append(x);
        }
        int depth = 0, ob = -1; var pend = new List<(int d, string lim)>(); var un = new HashSet<int>();
        void Flush(int d) { for (int q = pend.Count - 1; q >= 0; q--) if (pend[q].d >= d) { Add("LIMIT " + pend[q].lim); pend.RemoveAt(q); } }
        bool Next(int i, string op) => i + 1 < b && t[i + 1].Op(op);
        for (int i = a; i < b; i++)
        {
            var k = t[i];
            if (k.Op("(")) { depth++; Add("("); continue; }
            if (k.Op(")")) { Flush(depth); un.Remove(depth); if (ob == depth) ob = -1; depth--; Add(")"); continue; }
            if (k.Is("UNION") || k.Is("EXCEPT") || k.Is("INTERSECT")) { Flush(depth); un.Add(depth); }
            if (k.Is("ORDER") && un.Contains(depth)) ob = depth;
            if (k.Name)
            {
                // [db].[dbo].name, db..name, dbo.name -> name; another database's table or view -> its foreign table (Session.Other)
                if (i + 2 < b && t[i + 1].Op(".") && (t[i + 2].Op(".") || (Dbo(t[i + 2]) && i + 3 < b && t[i + 3].Op("."))))
                {
                    i += t[i + 2].Op(".") ? 2 : 3;
                    if (i + 1 < b && t[i + 1].Name && s.Other(k.T, t[i + 1].T) is string other) { Add(Sql.Q(other)); Add("."); }
                    continue;
                }
                if (Dbo(k) && Next(i, ".")) { i++; continue; }
                // the ORDER BY of a UNION names the result's columns: T-SQL lets it write them as Table.Column
                if (ob == depth && Next(i, ".") && i + 2 < b && t[i + 2].Name) { i++; continue; }
            }
            if (k.K == K.Word)
            {
                string u = k.T.ToUpperInvariant();
                if (u == "TOP")
                {
                    string lim;
                    if (Next(i, "(")) { int j = Sql.Match(t, i + 1); lim = X(t, i + 2, j); i = j; } else { lim = X(t, i + 1, i + 2); i++; }
                    bool pct = i + 1 < b && t[i + 1].Is("PERCENT"); if (pct) i++;
                    if (i + 2 < b && t[i + 1].Is("WITH") && t[i + 2].Is("TIES")) i += 2;
                    if (!pct) pend.Add((depth, lim));
                    continue;
                }
                if (Next(i, "("))
                {
                    int j = Sql.Match(t, i + 1);
                    switch (u)
                    {
                        case "ISNULL":
                            // a number as the default is written as an untyped literal, so it also fits a bit (boolean) column: ISNULL(bitcol, 0)
                            { var d = Split(t, i + 2, j); if (d.Count == 2 && d[1].Count == 1 && d[1][0].K == K.Num) d[1][0].K = K.Str;
                            // ISNULL(a, CAST(a AS t)) is a: the cast of a NULL is NULL, and T-SQL keeps a's type
                            if (d.Count == 2 && d[1].Count > 2 && d[1][0].Is("CAST") && string.Join(" ", d[1].Skip(2).TakeWhile(x => !x.Is("AS"))) == string.Join(" ", d[0])) { Add(X(d[0])); i = j; continue; } 
                            // ISNULL(a, ''): T-SQL converts '' to a's type (a date 1900-01-01, a number 0)
                            if (d.Count == 2 && d[1].Count == 1 && d[1][0].K == K.Str && d[1][0].T == "") { var v = X(d[0]); Add("COALESCE(" + v + ", tsql.blank(" + v + "))"); i = j; continue; } }
                            Add("COALESCE"); continue;
                        case "CHAR": case "NCHAR": Add("chr"); continue;
                        case "CAST":
                            {
                                int asAt = -1, d = 0;
                                for (int q = i + 1; q < j; q++) { if (t[q].Op("(")) d++; else if (t[q].Op(")")) d--; else if (d == 1 && t[q].Is("AS")) asAt = q; }
                                Add("CAST(" + X(t, i + 2, asAt) + " AS " + Sql.PgType(t.GetRange(asAt + 1, j - asAt - 1), true) + ")");
                                i = j; continue;
                            }
                        case "CONVERT":
                            {
                                var args = Split(t, i + 2, j);
                                string type = Sql.PgType(args[0], true), e = X(args[1]);
                                string fmt = args.Count > 2 ? Style(args[2][0].T) : null;
                                Add(fmt != null && (type.StartsWith("varchar") || type.StartsWith("char") || type == "text") ? "CAST(to_char(" + e + ", '" + fmt + "') AS " + type + ")" : "CAST(" + e + " AS " + type + ")");
                                i = j; continue;
                            }
                        case "COUNT": if (j + 1 < b && t[j + 1].Is("OVER")) break; Add("CAST(COUNT(" + X(t, i + 2, j) + ") AS integer)"); i = j; continue;
                        case "SCOPE_IDENTITY": case "IDENT_CURRENT": Add(P("@@identity", "numeric", s.LastId) + "::numeric(38,0)"); i = j; continue;
                        case "WITH": if (i + 2 < b && Hints.Contains(t[i + 2].T)) { i = j; continue; } break;
                    }
                }
                if (u == "COLLATE") { i++; continue; }
                if (u == "GETDATE" || u == "LEN") { Add(k.T); continue; }
                if (k.T.StartsWith("#")) { Add(Sql.Q(k.T)); continue; }
                if (Sql.PgReserved.Contains(k.Low) && !Next(i, "(")) { Add(Sql.Q(k.T)); continue; }
                Add(k.T); continue;
            }
            switch (k.K)
            {
                case K.Id: Add(Sql.Q(k.T)); continue;
                case K.Str: Add((conv.TryGetValue(k, out var col) ? "tsql.conv(" : "") + "'" + (pad.Contains(k) ? k.T.TrimEnd(' ') : k.T).Replace("'", "''") + "'" + (col != null ? ", " + X(col) + ")" : "")); continue;
                case K.Num: Add(k.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "'\\x" + k.T.Substring(2) + "'::bytea" : k.T); continue;
                case K.Var: Add(VarRef(k.T)); continue;
            }
            Add(k.T);
        }
        Flush(0);
        return o.ToString();
    }

    static List<List<Tok>> Split(List<Tok> t, int a, int b)
    {
        var r = new List<List<Tok>> { new List<Tok>() }; int d = 0;
        for (int i = a; i < b; i++)
        {
            if (t[i].Op("(")) d++; else if (t[i].Op(")")) d--;
            if (d == 0 && t[i].Op(",")) { r.Add(new List<Tok>()); continue; }
            r[r.Count - 1].Add(t[i]);
        }
        return r;
    }

    static string Style(string n) => n switch
    {
        "108" or "8" => "HH24:MI:SS", "111" => "YYYY/MM/DD", "11" => "YY/MM/DD", "112" => "YYYYMMDD", "120" or "20" => "YYYY-MM-DD HH24:MI:SS",
        "121" or "21" => "YYYY-MM-DD HH24:MI:SS.MS", "103" => "DD/MM/YYYY", "101" => "MM/DD/YYYY", "102" => "YYYY.MM.DD", "23" => "YYYY-MM-DD",
        "114" => "HH24:MI:SS:MS", _ => null
    };

    string VarRef(string name)
    {
        switch (name.ToUpperInvariant())
        {
            case "@@ROWCOUNT": return s.RowCount.ToString();
            case "@@IDENTITY": return P("@@identity", "numeric", s.LastId) + "::numeric(38,0)";
            case "@@ERROR": return "0";
            case "@@TRANCOUNT": return s.TranCount.ToString();
            case "@@SPID": return "51";
            case "@@VERSION": return "'Microsoft SQL Server 2019 (stand-in over PostgreSQL)'";
        }
        if (name.StartsWith("@@")) throw new TsqlError(50000, name + " is not handled by the SQL Server stand-in.");
        var v = s.VarOf(name, c);
        return P(name, v.Type, v.Value);
    }

    string P(string name, string type, object value)
    {
        if (idx.TryGetValue(name, out var r)) return r;
        var p = new NpgsqlParameter { Value = value ?? DBNull.Value };
        switch (Session.Base(type))
        {
            case "int": p.NpgsqlDbType = NpgsqlDbType.Integer; break;
            case "bigint": p.NpgsqlDbType = NpgsqlDbType.Bigint; break;
            case "smallint": p.NpgsqlDbType = NpgsqlDbType.Smallint; break;
            case "tinyint": p.NpgsqlDbType = NpgsqlDbType.Smallint; if (value is byte by) p.Value = (short)by; break;
            case "bit": p.NpgsqlDbType = NpgsqlDbType.Boolean; break;
            case "decimal": case "numeric": case "money": case "smallmoney": p.NpgsqlDbType = NpgsqlDbType.Numeric; break;
            case "float": p.NpgsqlDbType = NpgsqlDbType.Double; break;
            case "real": p.NpgsqlDbType = NpgsqlDbType.Real; break;
            case "datetime": case "smalldatetime": case "datetime2": p.NpgsqlDbType = NpgsqlDbType.Timestamp; break;
            case "date": p.NpgsqlDbType = NpgsqlDbType.Date; break;
            case "time": p.NpgsqlDbType = NpgsqlDbType.Time; break;
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": p.NpgsqlDbType = NpgsqlDbType.Bytea; break;
            case "uniqueidentifier": p.NpgsqlDbType = NpgsqlDbType.Uuid; break;
            default:
                // Text goes in as a literal: PostgreSQL types it from where it stands, as T-SQL converts strings.
                if (value == null || value is DBNull) return "NULL";
                return "'" + Convert.ToString(value is bool bv ? (bv ? "1" : "0") : value, System.Globalization.CultureInfo.InvariantCulture).Replace("\0", "").Replace("'", "''") + "'";
        }
        Ps.Add(p);
        return idx[name] = "$" + Ps.Count;
    }
}
