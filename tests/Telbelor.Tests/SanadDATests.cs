/*
 * Tests data-access classes that write voucher rows through a command the caller provides, rather
 * than opening their own connection. The helper InTransaction opens a connection, binds a new
 * command to its transaction and commits once the work returns. Each test writes through that
 * helper and then reads the table back through the shared CompanyDatabase fixture with plain SQL.
 */
using System.Data.SqlClient;
using Telbelor.DA;
using Telbelor.Model.Data;
using Xunit;

namespace Telbelor.Tests
{
    // DA classes that run inside the caller's command and transaction.
    [Collection("db")]
    public class SanadDATests
    {
        readonly CompanyDatabase db;
        public SanadDATests(CompanyDatabase db) { this.db = db; }

        /// <summary>
        /// Commit runs only after work returns, so a throwing call never commits; disposing the
        /// uncommitted transaction rolls its writes back.
        /// </summary>
        static void InTransaction(CompanyDatabase db, System.Action<SqlCommand> work)
        {
            using (var c = new SqlConnection(db.ConStr))
            {
                c.Open();
                using (var t = c.BeginTransaction())
                using (var cmd = new SqlCommand { Connection = c, Transaction = t })
                {
                    work(cmd);
                    t.Commit();
                }
            }
        }

        [Fact]
        public void BranchVoucherLines()
        {
            var da = new SanadDetailFromBanchDA();
            InTransaction(db, cmd =>
            {
                // The debit line's Bed of 250000 and the credit line's Bes of 250000 cancel, so
                // the SUM check below should come to 0.
                da.Insert(new SanadDetailFromBanchDATA { SanadFromBanchId = 7, Col_Code = "103", Moien_Code = "0001", Tafzili_Code = "", CommentLine = "فروش شعبه", Bed = 250000, TypeLine = "F" }, cmd);
                da.Insert(new SanadDetailFromBanchDATA { SanadFromBanchId = 7, Col_Code = "401", Moien_Code = "", Tafzili_Code = "", CommentLine = "فروش شعبه", Bes = 250000, TypeLine = "F" }, cmd);
            });
            Assert.Equal(0m, (decimal)db.Scalar("SELECT SUM(Bed - Bes) FROM SanadDetailFromBanch WHERE SanadFromBanchId = 7"));
            Assert.Equal("فروش شعبه", db.Scalar("SELECT TOP 1 CommentLine FROM SanadDetailFromBanch WHERE SanadFromBanchId = 7"));
            // Delete takes only the header id, so both lines written under id 7 are removed in a
            // single call.
            InTransaction(db, cmd => da.Delete(7, cmd));
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM SanadDetailFromBanch WHERE SanadFromBanchId = 7"));
        }

        [Fact]
        public void DeletedVoucherIndex()
        {
            // The insert runs in its own committed transaction, so the separate read below can see
            // the row.
            InTransaction(db, cmd => new SanadIndexDeletedDA().Insert(new SanadIndexDeletedDATA { SanadDeletedId = 12, InvoiceDeletedId = 34 }, cmd));
            Assert.Equal(34, (int)db.Scalar("SELECT InvoiceDeletedId FROM SanadIndexDeleted WHERE SanadDeletedId = 12"));
        }
    }
}
