/*
 * Checks that a new company database holds every table, view, synonym and procedure that the
 * template script creates. It reads the script as text, takes each object name from its CREATE
 * lines, and looks each name up in sysobjects.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Telbelor.Tests
{
    [Collection("db")]
    public class SchemaTests
    {
        readonly CompanyDatabase db;
        public SchemaTests(CompanyDatabase db) { this.db = db; }

        [Fact]
        public void EveryTableViewAndProcedureOfTheTemplateIsInTheNewCompany()
        {
            string sql = File.ReadAllText(Path.Combine(CompanyDatabase.Dir, "DataSql.NULL", "Welvevik.MDF"));
            // Multiline lets ^ match each line start; group 4 skips an optional dbo schema and
            // brackets, so "CREATE PROC [dbo].[X] (" yields X.
            var names = Regex.Matches(sql, @"^CREATE\s+(TABLE|VIEW|SYNONYM|PROC(EDURE)?)\s+(\[?dbo\]?\.)?\[?([^\]\s(]+)", RegexOptions.Multiline | RegexOptions.IgnoreCase)
                .Cast<Match>().Select(m => m.Groups[4].Value).ToList();
            // Without this floor, a pattern that matched nothing would pass the empty check below.
            Assert.True(names.Count > 400);
            var missing = names.Where(n => (int)db.Scalar("SELECT count(*) FROM sysobjects WHERE name = @p0", n) == 0).ToList();
            Assert.Empty(missing);
        }
    }
}
