// Stand-in for Microsoft SQL Server (the SQLEXPRESS instance the program's System.Data.SqlClient code talks to, and the
// instances of the other programs whose databases some jobs read: their stand-ins are in stubs/OtherPrograms).
// It listens for TDS on 127.0.0.1:1433 and answers the SQL Browser lookup on UDP 127.0.0.1:1434, accepts SQL and
// Integrated Security logins, keeps each SQL Server database as a PostgreSQL database of the same name on the
// local server (through Npgsql), and runs the T-SQL it is sent after putting it in PostgreSQL's words (Sql.cs,
// Engine.cs). Stored procedures are kept as their T-SQL text and run statement by statement with their
// parameters bound. Backup, restore, attach and detach use pg_dump and pg_restore.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

static class Program
{
    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
        if (Pg.Find("master") == null) Pg.Create("master");
        new Thread(() => Browser(port)) { IsBackground = true }.Start();
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            var c = l.AcceptTcpClient();
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }

    // SQL Browser: a CLNT_UCAST_INST request for SQLEXPRESS, or for the instance of another program whose database
    // stands in stubs/OtherPrograms, gets the TCP port.
    static readonly string[] Instances = { "SQLEXPRESS", "SERVER2008", "KAHKESHANRADIN" };
    static void Browser(int port)
    {
        // Only the loopback address is bound, so lookups can come from this machine alone. Every
        // name in Instances is answered with the same TCP port, not a port of its own.
        var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        while (true)
        {
            var ep = new IPEndPoint(IPAddress.Any, 0);
            var b = u.Receive(ref ep);
            if (b.Length < 1 || (b[0] != 4 && b[0] != 3 && b[0] != 2)) continue;
            // A request that names no instance (types 2 and 3) always gets the SQLEXPRESS entry
            // alone, where SQL Browser lists every instance it has. A request for a name not in
            // Instances gets no reply.
            string inst = b[0] == 4 ? Array.Find(Instances, x => x.Equals(Encoding.ASCII.GetString(b, 1, b.Length - 1).TrimEnd('\0'), StringComparison.OrdinalIgnoreCase)) : "SQLEXPRESS";
            if (inst == null) continue;
            // The version and the IsClustered flag are fixed values, whatever the client asks.
            var s = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;" + inst + ";IsClustered;No;Version;15.0.2000.5;tcp;" + port + ";;");
            var r = new byte[s.Length + 3];
            r[0] = 5; r[1] = (byte)s.Length; r[2] = (byte)(s.Length >> 8);
            s.CopyTo(r, 3);
            u.Send(r, r.Length, ep);
        }
    }
}

// The PostgreSQL side: one database for each SQL Server database.
static class Pg
{
    static readonly string Base = "Host=" + (Environment.GetEnvironmentVariable("PGHOST") ?? "127.0.0.1") + ";Port=5432;Username=tds;Password=tds;Search Path=public,tsql;Timeout=15;Include Error Detail=true;Command Timeout=0;Timezone=" + TimeZoneInfo.Local.Id + ";";
    public static string Cs(string db) => Base + "Database=" + db;
    public static readonly ConcurrentDictionary<string, int> Gen = new ConcurrentDictionary<string, int>();
    static readonly ConcurrentDictionary<string, bool> ready = new ConcurrentDictionary<string, bool>();

    public static object Scalar(string db, string sql, params object[] args)
    {
        using var c = new NpgsqlConnection(Cs(db)); c.Open();
        using var cmd = new NpgsqlCommand(sql, c);
        foreach (var a in args) cmd.Parameters.Add(new NpgsqlParameter { Value = a ?? DBNull.Value });
        var r = cmd.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    // The PostgreSQL name of a SQL Server database (names are compared without case), or null.
    public static string Find(string name) => (string)Scalar("postgres", "select datname::text from pg_database where lower(datname)=lower($1) and not datistemplate and datname<>'postgres'", name);

    public static void Create(string name, bool setup = true)
    {
        Scalar("postgres", "CREATE DATABASE " + QC(name) + " TEMPLATE template0 ENCODING 'UTF8'");
        if (setup) Ready(name);
    }

    public static void Drop(string name)
    {
        NpgsqlConnection.ClearAllPools();
        // WITH (FORCE) ends every other connection to the database first, while SQL Server refuses
        // to drop a database that is in use.
        Scalar("postgres", "DROP DATABASE IF EXISTS " + QC(name) + " WITH (FORCE)");
        ready.TryRemove(name, out _);
        Gen.AddOrUpdate(name.ToLowerInvariant(), 1, (_, g) => g + 1);
        Engine.Forget(name);
    }

    // Helper objects that give PostgreSQL the T-SQL functions, operators and catalog views the code uses.
    public const string Cast = "UPDATE pg_cast SET castcontext = 'i' WHERE castsource = 'int4'::regtype AND casttarget = 'bool'::regtype AND castcontext <> 'i';";
    /// <summary>
    /// These helpers follow T-SQL only in part. ISNUMERIC accepts only plain signed decimal
    /// numbers, not the currency signs, exponents or trailing points SQL Server accepts. STR takes
    /// no length or decimals and cuts a number wider than ten characters down to ten instead of
    /// giving asterisks. OBJECT_ID gives 1 for every stored procedure. sysobjects lists only
    /// tables, views and procedures.
    /// </summary>
    const string Setup = Cast + @"
CREATE SCHEMA IF NOT EXISTS tsql;
CREATE SEQUENCE IF NOT EXISTS tsql.rv;
CREATE TABLE IF NOT EXISTS tsql.procs(name text PRIMARY KEY, src text NOT NULL);
CREATE TABLE IF NOT EXISTS tsql.names(lname text PRIMARY KEY, name text NOT NULL);
CREATE TABLE IF NOT EXISTS tsql.files(db text PRIMARY KEY, path text NOT NULL);
DO $$ BEGIN CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql.likeit(bigint, text) RETURNS bool AS 'SELECT $1::text LIKE $2' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.notlikeit(bigint, text) RETURNS bool AS 'SELECT $1::text NOT LIKE $2' LANGUAGE sql IMMUTABLE;
DO $$ BEGIN CREATE OPERATOR tsql.~~ (LEFTARG = bigint, RIGHTARG = text, FUNCTION = tsql.likeit); CREATE OPERATOR tsql.!~~ (LEFTARG = bigint, RIGHTARG = text, FUNCTION = tsql.notlikeit); EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql.addti(text, int) RETURNS int AS 'SELECT $1::int + $2' LANGUAGE sql IMMUTABLE;
DO $$ BEGIN CREATE OPERATOR tsql.+ (LEFTARG = text, RIGHTARG = int, FUNCTION = tsql.addti); EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql.eqti(text, int) RETURNS bool AS 'SELECT $1::int = $2' LANGUAGE sql IMMUTABLE;
DO $$ BEGIN CREATE OPERATOR tsql.= (LEFTARG = text, RIGHTARG = int, FUNCTION = tsql.eqti); EXCEPTION WHEN duplicate_function OR duplicate_object THEN NULL; END $$;
DO $$ BEGIN CREATE CAST (varchar AS integer) WITH INOUT AS IMPLICIT; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
DO $$ BEGIN CREATE CAST (bpchar AS integer) WITH INOUT AS IMPLICIT; EXCEPTION WHEN duplicate_object THEN NULL; END $$;
CREATE OR REPLACE FUNCTION tsql.getdate() RETURNS timestamp(3) AS 'SELECT localtimestamp(3)' LANGUAGE sql;
CREATE OR REPLACE FUNCTION tsql.getutcdate() RETURNS timestamp(3) AS 'SELECT (now() AT TIME ZONE ''UTC'')::timestamp(3)' LANGUAGE sql;
CREATE OR REPLACE FUNCTION tsql.len(text) RETURNS int AS 'SELECT length(rtrim($1))' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.datalength(text) RETURNS int AS 'SELECT octet_length($1)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.datalength(bytea) RETURNS int AS 'SELECT octet_length($1)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.rtrim(bigint) RETURNS text AS 'SELECT $1::text' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.conv(text, anyelement) RETURNS anyelement AS $$ DECLARE r ALIAS FOR $0; BEGIN r := $1; RETURN r; END $$ LANGUAGE plpgsql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.charindex(text, text) RETURNS int AS 'SELECT position($1 in $2)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.space(int) RETURNS text AS 'SELECT repeat('' '', $1)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.str(float8) RETURNS text AS 'SELECT lpad(round($1)::text, 10)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.blank(text) RETURNS text AS 'SELECT ''''' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.blank(anyelement) RETURNS anyelement AS $$ BEGIN RETURN CASE WHEN pg_typeof($1) IN ('timestamp'::regtype, 'date'::regtype) THEN '1900-01-01' WHEN pg_typeof($1) IN ('text'::regtype, 'varchar'::regtype, 'bpchar'::regtype) THEN '' ELSE '0' END; END $$ LANGUAGE plpgsql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.replicate(text, int) RETURNS text AS 'SELECT repeat($1, $2)' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.newid() RETURNS uuid AS 'SELECT gen_random_uuid()' LANGUAGE sql;
CREATE OR REPLACE FUNCTION tsql.year(timestamp) RETURNS int AS 'SELECT extract(year from $1)::int' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.month(timestamp) RETURNS int AS 'SELECT extract(month from $1)::int' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.day(timestamp) RETURNS int AS 'SELECT extract(day from $1)::int' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.round(double precision, int) RETURNS double precision AS 'SELECT round($1::numeric, $2)::double precision' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.isnumeric(text) RETURNS int AS 'SELECT CASE WHEN $1 ~ ''^\s*[-+]?[0-9]*\.?[0-9]+\s*$'' THEN 1 ELSE 0 END' LANGUAGE sql IMMUTABLE;
CREATE OR REPLACE FUNCTION tsql.db_name() RETURNS text AS 'SELECT current_database()::text' LANGUAGE sql;
CREATE OR REPLACE FUNCTION tsql.object_id(text) RETURNS int AS 'SELECT COALESCE(to_regclass(lower(regexp_replace($1, ''^(\[?dbo\]?\.)|[\[\]]'', '''', ''gi'')))::oid::int, (SELECT 1 FROM tsql.procs WHERE name = lower(regexp_replace($1, ''^(\[?dbo\]?\.)|[\[\]]'', '''', ''gi''))))' LANGUAGE sql;
CREATE OR REPLACE FUNCTION tsql.object_id(text, text) RETURNS int AS 'SELECT tsql.object_id($1)' LANGUAGE sql;
CREATE OR REPLACE VIEW tsql.sysdatabases AS SELECT datname::text AS name, oid::int AS dbid FROM pg_database WHERE NOT datistemplate AND datname <> 'postgres';
CREATE OR REPLACE VIEW tsql.sysobjects AS SELECT COALESCE(n.name, c.relname::text) AS name, c.oid::int AS id, CASE c.relkind WHEN 'v' THEN 'V' ELSE 'U' END AS xtype
  FROM pg_class c LEFT JOIN tsql.names n ON n.lname = c.relname WHERE c.relnamespace = 'public'::regnamespace AND c.relkind IN ('r', 'v')
  UNION ALL SELECT COALESCE(n.name, p.name), 0, 'P' FROM tsql.procs p LEFT JOIN tsql.names n ON n.lname = p.name;
";

    static string QC(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

    public static void Ready(string db)
    {
        if (ready.ContainsKey(db)) return;
        using (var c = new NpgsqlConnection(Cs(db)))
        {
            c.Open();
            using var cmd = new NpgsqlCommand(Setup, c);
            cmd.ExecuteNonQuery();
        }
        ready[db] = true;
    }

    public static void Tool(string exe, params string[] args)
    {
        var psi = new ProcessStartInfo(exe) { RedirectStandardError = true, RedirectStandardOutput = true };
        foreach (var a in new[] { "-h", "127.0.0.1", "-U", "tds" }) psi.ArgumentList.Add(a);
        foreach (var a in args) psi.ArgumentList.Add(a);
        psi.Environment["PGPASSWORD"] = "tds";
        using var p = Process.Start(psi);
        string err = p.StandardError.ReadToEnd(); p.StandardOutput.ReadToEnd(); p.WaitForExit();
        if (p.ExitCode != 0) throw new TsqlError(3013, exe + " failed: " + err.Trim());
    }

    // A Windows path the program sends, as a path on this machine (backslashes, case-insensitive names).
    public static string Path(string win)
    {
        string s = win.Replace('\\', '/');
        while (s.Contains("//")) s = s.Replace("//", "/");
        if (!s.StartsWith("/")) return s;
        string cur = "/";
        foreach (var part in s.Split('/', StringSplitOptions.RemoveEmptyEntries))
        {
            string next = System.IO.Path.Combine(cur, part);
            if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(cur))
                foreach (var e in Directory.EnumerateFileSystemEntries(cur))
                    if (string.Equals(System.IO.Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase)) { next = e; break; }
            cur = next;
        }
        return cur;
    }
}

class TsqlError : Exception
{
    public int Number;
    public TsqlError(int number, string msg) : base(msg) { Number = number; }
}
