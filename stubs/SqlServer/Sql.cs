// Part of the stand-in for Microsoft SQL Server (see Program.cs): T-SQL tokens, statements, and their PostgreSQL form.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

enum K { Word, Id, Str, Num, Var, Op }

class Tok
{
    public K K; public string T;
    public Tok(K k, string t) { K = k; T = t; }
    public bool Is(string w) => K == K.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
    public bool Op(string o) => K == K.Op && T == o;
    public bool Name => K == K.Word || K == K.Id;
    public string Low => T.ToLowerInvariant();
    public override string ToString() => K == K.Str ? "N'" + T.Replace("'", "''") + "'" : K == K.Id ? "[" + T + "]" : T;
}

class St
{
    public string Kind; public List<Tok> T = new List<Tok>(); public List<Tok> Cond; public St A, B; public List<St> Body;
}

static class Sql
{
    public static List<Tok> Lex(string s)
    {
        var l = new List<Tok>(); int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int d = 0; do { if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { d++; i += 2; } else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { d--; i += 2; } else i++; } while (d > 0 && i < n); continue; }
            // N'...' and '...' give the same string token, so the Unicode prefix changes nothing
            // here.
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            // Double-quoted text is always read as a name, as with QUOTED_IDENTIFIER ON. A SET
            // QUOTED_IDENTIFIER OFF, which makes it a string in SQL Server, does not change this.
            if (c == '\'' || c == '[' || c == '"')
            {
                char e = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
                while (i < n) { if (s[i] == e) { if (i + 1 < n && s[i + 1] == e) { sb.Append(e); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                l.Add(new Tok(c == '\'' ? K.Str : K.Id, sb.ToString())); continue;
            }
            int st = i;
            if (c == '@') { i++; if (i < n && s[i] == '@') i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++; l.Add(new Tok(K.Var, s.Substring(st, i - st))); continue; }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; l.Add(new Tok(K.Num, s.Substring(st, i - st))); continue; }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                l.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#')
            {
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                l.Add(new Tok(K.Word, s.Substring(st, i - st))); continue;
            }
            if (i + 1 < n) { var two = s.Substring(i, 2); if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "!<" || two == "!>" || two == "+=" || two == "-=") { l.Add(new Tok(K.Op, two)); i += 2; continue; } }
            l.Add(new Tok(K.Op, c.ToString())); i++;
        }
        return l;
    }

    // Splits a script on lines holding only GO.
    public static List<string> Batches(string script)
    {
        var r = new List<string>(); var sb = new StringBuilder();
        foreach (var line in script.Replace("\r", "").Split('\n'))
        {
            // A GO line with a count, which sqlcmd runs that many times, is not a separator here
            // and stays in the batch as text.
            if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) { r.Add(sb.ToString()); sb.Clear(); }
            else sb.Append(line).Append('\n');
        }
        r.Add(sb.ToString());
        return r.Where(b => b.Trim().Length > 0).ToList();
    }

    static readonly HashSet<string> Starts = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
        "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","WHILE","RETURN","EXEC","EXECUTE","CREATE","DROP","ALTER",
        "TRUNCATE","USE","PRINT","BACKUP","RESTORE","DBCC","COMMIT","ROLLBACK","OPEN","CLOSE","FETCH","DEALLOCATE","RAISERROR","BREAK","CONTINUE","GO","MERGE" };

    public static List<St> Parse(List<Tok> t)
    {
        int p = 0; var l = new List<St>();
        while (p < t.Count) { if (t[p].Op(";")) { p++; continue; } l.Add(One(t, ref p)); }
        return l;
    }

    static List<Tok> Cond(List<Tok> t, ref int p)
    {
        var c = new List<Tok>(); int d = 0;
        while (p < t.Count)
        {
            var k = t[p];
            if (k.Op("(")) d++; else if (k.Op(")")) d--;
            else if (d == 0 && k.K == K.Word && Starts.Contains(k.T) && c.Count > 0) break;
            c.Add(k); p++;
        }
        return c;
    }

    static St One(List<Tok> t, ref int p)
    {
        var k = t[p]; string u = k.T.ToUpperInvariant();
        if (k.K == K.Word && (u == "IF" || u == "WHILE"))
        {
            p++; var s = new St { Kind = u, Cond = Cond(t, ref p) };
            if (p < t.Count) s.A = One(t, ref p);
            while (p < t.Count && t[p].Op(";")) p++;
            if (u == "IF" && p < t.Count && t[p].Is("ELSE")) { p++; s.B = One(t, ref p); }
            return s;
        }
        if (k.Is("BEGIN") && !(p + 1 < t.Count && (t[p + 1].Is("TRAN") || t[p + 1].Is("TRANSACTION") || t[p + 1].Is("DISTRIBUTED"))))
        {
            p++; bool tr = p < t.Count && t[p].Is("TRY"); if (tr) p++;
            var s = new St { Kind = tr ? "TRY" : "BLOCK", Body = new List<St>() };
            while (p < t.Count && !t[p].Is("END")) { if (t[p].Op(";")) { p++; continue; } s.Body.Add(One(t, ref p)); }
            p++;
            if (tr)
            {
                if (p < t.Count && t[p].Is("TRY")) p++;
                if (p + 1 < t.Count && t[p].Is("BEGIN") && t[p + 1].Is("CATCH"))
                {
                    p += 2; s.A = new St { Kind = "BLOCK", Body = new List<St>() };
                    while (p < t.Count && !t[p].Is("END")) { if (t[p].Op(";")) { p++; continue; } s.A.Body.Add(One(t, ref p)); }
                    p++; if (p < t.Count && t[p].Is("CATCH")) p++;
                }
            }
            return s;
        }
        var nx = p + 1 < t.Count ? t[p + 1] : null;
        if ((u == "CREATE" || u == "ALTER") && nx != null && (new[] { "PROC", "PROCEDURE", "VIEW", "FUNCTION", "TRIGGER" }).Any(x => nx.Is(x)))
        {
            var s = new St { Kind = u + " " + (t[p + 1].Is("PROC") ? "PROCEDURE" : t[p + 1].T.ToUpperInvariant()) };
            s.T.AddRange(t.Skip(p)); p = t.Count; return s;
        }
        var r = new St { Kind = k.K == K.Word ? u : "?" };
        if (u == "EXECUTE") r.Kind = "EXEC";
        int depth = 0, cs = 0; bool seenSet = false, seenBody = false;
        while (p < t.Count)
        {
            var x = t[p];
            if (x.Op(";") && depth == 0) { p++; break; }
            if (x.Op("(")) depth++; else if (x.Op(")")) depth--;
            else if (x.Is("CASE")) cs++;
            else if (x.Is("END") && cs > 0) cs--;
            else if (depth == 0 && cs == 0 && r.T.Count > 0 && x.K == K.Word && Starts.Contains(x.T))
            {
                var prev = r.T[r.T.Count - 1]; string w = x.T.ToUpperInvariant();
                bool cont = false;
                if (w == "SELECT") cont = prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("FOR")
                        || (r.Kind == "INSERT" && !seenBody) || (r.Kind == "WITH" && !seenBody);
                else if (w == "SET") cont = r.Kind == "UPDATE" && !seenSet;
                else if (w == "UPDATE" || w == "DELETE") cont = prev.Is("ON") || prev.Is("FOR") || (r.Kind == "WITH" && !seenBody);
                else if (w == "INSERT") cont = r.Kind == "WITH" && !seenBody;
                else if (w == "EXEC" || w == "EXECUTE") cont = r.Kind == "INSERT" && !seenBody;
                else if (w == "RESTORE" || w == "BACKUP") cont = false;
                if (!cont) break;
                if (w == "SET") seenSet = true; else seenBody = true;
            }
            if (depth == 0 && x.Is("VALUES")) seenBody = true;
            r.T.Add(x); p++;
        }
        return r;
    }

    // Words PostgreSQL reserves that T-SQL code may use as plain names.
    public static readonly HashSet<string> PgReserved = new HashSet<string> {
        "analyse","analyze","array","asymmetric","both","current_catalog","current_role","deferrable","do","initially","lateral","leading","limit",
        "localtime","localtimestamp","offset","only","placing","returning","symmetric","trailing","variadic","window","concurrently","freeze",
        "ilike","notnull","overlaps","similar","tablesample","verbose","collation","true","false" };

    public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

    public static int Match(List<Tok> t, int open)
    {
        int d = 0;
        for (int i = open; i < t.Count; i++) { if (t[i].Op("(")) d++; else if (t[i].Op(")") && --d == 0) return i; }
        return t.Count - 1;
    }

    // A T-SQL type (tokens) in PostgreSQL's words.
    public static string PgType(List<Tok> t, bool cast = false)
    {
        if (t.Count == 0) return "text";
        string n = t[0].Low; var a = new List<string>();
        for (int i = 1; i < t.Count; i++) if (t[i].K == K.Num || t[i].Is("max")) a.Add(t[i].Low);
        string A(string d) => a.Count > 0 ? "(" + string.Join(",", a) + ")" : d;
        switch (n)
        {
            case "int": case "integer": return "integer";
            case "bigint": return "bigint";
            // tinyint becomes smallint, so negative values and values above 255, which SQL Server
            // rejects for tinyint, are stored.
            case "smallint": case "tinyint": return "smallint";
            case "bit": return "boolean";
            case "decimal": case "numeric": case "dec": return "numeric" + A("(18,0)");
            case "money": return "numeric(19,4)";
            case "smallmoney": return "numeric(10,4)";
            case "float": return a.Count > 0 && int.Parse(a[0]) <= 24 ? "real" : "double precision";
            case "real": return "real";
            // Milliseconds are kept as sent, while SQL Server rounds datetime to steps of 1/300 of
            // a second and smalldatetime to the minute.
            case "datetime": case "smalldatetime": return "timestamp(3)";
            case "datetime2": return "timestamp";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "char": case "nchar": return a.Contains("max") ? "text" : "char" + A(cast ? "" : "(1)");
            // In a cast, a varchar with no length stays unbounded, where SQL Server gives it 30
            // characters.
            case "varchar": case "nvarchar": case "sysname": return a.Contains("max") ? "text" : "varchar" + (cast ? A("") : A(n == "sysname" ? "(128)" : "(1)"));
            case "text": case "ntext": case "xml": case "sql_variant": return "text";
            case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "bytea";
            case "uniqueidentifier": return "uuid";
            default: return n;
        }
    }

    public static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
        "select","from","where","and","or","not","null","is","in","as","on","join","inner","left","right","outer","cross","full","group","by","order",
        "having","union","all","distinct","top","percent","insert","into","values","update","set","delete","create","table","view","procedure","proc",
        "begin","end","if","else","exists","case","when","then","declare","exec","execute","return","like","between","asc","desc","int","bigint",
        "varchar","nvarchar","char","nchar","decimal","numeric","bit","datetime","float","money","text","ntext","image","primary","key","identity",
        "default","constraint","foreign","references","clustered","nonclustered","with","go","output","cast","convert","isnull","sum","count","max","min",
        "avg","abs","getdate","len","ltrim","rtrim","while","dbo","collate","unique","index","alter","add","drop","varbinary","timestamp","smallint","tinyint","real" };
}
