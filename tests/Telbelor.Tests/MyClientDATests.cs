/*
 * Runs each client DA class against a shared company database. Each test builds the DA from the
 * fixture's connection string, inserts a row, confirms it exists, updates it, then reads the
 * changed column back with raw SQL or the DA. Every test uses its own ids and codes (101, 201, 301
 * and so on), so no test touches another's rows in the one database. Insert and Update are each
 * asserted to return an empty string. Row fills null strings first for the DATA types with many
 * columns.
 */
using System;
using System.Linq;
using Telbelor.DA.MyClient;
using Telbelor.Model.Data.MyClient;
using Xunit;

namespace Telbelor.Tests
{
    // The DA classes the branch-loading list (ClientCashList) gives a company database's connection string:
    // each writes a server's row with its own id, finds it, and overwrites it.
    [Collection("db")]
    public class MyClientDATests
    {
        /// <summary>
        /// xUnit injects this shared fixture for every class in the "db" collection and runs that
        /// collection's tests one at a time, so they never write to the database concurrently.
        /// </summary>
        readonly CompanyDatabase db;
        public MyClientDATests(CompanyDatabase db) { this.db = db; }

        // The code sends every string property as a parameter: rows read from a server have "" where it holds nothing.
        internal static T Row<T>(T x)
        {
            // Only public writable string properties that are still null are changed. Ints, bools,
            // decimals and strings already set keep their values. The same object is returned, so
            // the call can wrap an object initializer.
            foreach (var p in typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite && p.GetValue(x) == null)) p.SetValue(x, "");
            return x;
        }

        [Fact]
        public void ProductMainGroup()
        {
            var da = new MyClient_ProductMainGroupDA(db.ConStr);
            // Requires a database with no ProductMainGroup row 101 yet; otherwise this first check
            // fails before anything is written.
            Assert.False(da.ExistProductMainGroupId(101));
            Assert.Equal("", da.Insert(new MyClient_ProductMainGroupDATA { ProductMainGroupId = 101, ProductMainGroupCode = "101", ProductMainGroupName = "لبنيات" }));
            Assert.True(da.ExistProductMainGroupId(101));
            Assert.Equal("", da.Update(new MyClient_ProductMainGroupDATA { ProductMainGroupId = 101, ProductMainGroupCode = "101", ProductMainGroupName = "خشكبار" }));
            Assert.Equal("خشكبار", db.Scalar("SELECT ProductMainGroupName FROM ProductMainGroup WHERE ProductMainGroupId = 101"));
            // The identity goes on after the server's id.
            Assert.True((int)db.Scalar("INSERT INTO ProductMainGroup (ProductMainGroupName) VALUES (N'x') SELECT CAST(SCOPE_IDENTITY() AS int)") > 101);
        }

        [Fact]
        public void ProductSubGroup()
        {
            var da = new MyClient_ProductSubGroupDA(db.ConStr);
            // Uses main group 1 rather than 101, so the test does not depend on ProductMainGroup
            // having run first.
            Assert.Equal("", da.Insert(new MyClient_ProductSubGroupDATA { ProductSubGroupId = 201, ProductMainGroupId = 1, ProductSubGroupCode = "201", ProductSubGroupName = "شير" }));
            Assert.True(da.ExistProductSubGroupId(201));
            Assert.Equal("", da.Update(new MyClient_ProductSubGroupDATA { ProductSubGroupId = 201, ProductMainGroupId = 1, ProductSubGroupCode = "201", ProductSubGroupName = "ماست" }));
            Assert.Equal("ماست", db.Scalar("SELECT ProductSubGroupName FROM ProductSubGroup WHERE ProductSubGroupId = 201"));
        }

        [Fact]
        public void Customer()
        {
            var da = new MyClient_CustomerDA(db.ConStr);
            var c = Row(new MyClient_CustomerDATA { CustomerId = 301, CustomerCode = "301", FirstName = "علي", LastName = "رضايي", FullName = "علي رضايي", Col_Code_Bed = "103", Moien_Code_Bed = "0001", Tafzili_Code_Bed = "0301", Etebar = 5000000, IsActive = true, Foroosh = true });
            Assert.Equal("", da.Insert(c));
            Assert.True(da.ExistCustomerId(301));
            // The same filled object is edited and sent back, so Update receives every column
            // again, not only the two that changed.
            c.OfficeMobile = "09120000000"; c.Etebar = 7000000;
            Assert.Equal("", da.Update(c));
            Assert.Equal("09120000000", db.Scalar("SELECT OfficeMobile FROM Customer WHERE CustomerId = 301"));
            // Convert.ToDecimal lets the check pass whatever numeric type Scalar returns for
            // Etebar; 7000000m is compared as a decimal.
            Assert.Equal(7000000m, Convert.ToDecimal(db.Scalar("SELECT Etebar FROM Customer WHERE CustomerId = 301")));
        }

        [Fact]
        public void BankAccount()
        {
            var da = new MyClient_BankAccountsDA(db.ConStr);
            var a = Row(new MyClient_BankAccountsDATA { AccountId = 401, BankId = 1, AccountNumber = "0101-22", Col_Code = "101", Moien_Code = "0002", Tafzili_Code = "0001", IsActive = true });
            Assert.Equal("", da.Insert(a));
            Assert.True(da.ExistAccountId(401));
            a.BranchName = "مركزي"; a.HasShaba = true; a.Shaba = "IR000000000000000000000001";
            Assert.Equal("", da.Update(a));
            Assert.Equal("مركزي", db.Scalar("SELECT BranchName FROM BankAccounts WHERE AccountId = 401"));
        }

        [Fact]
        public void Sarfasl()
        {
            var da = new MyClient_SarfaslDA(db.ConStr);
            var s = Row(new MyClient_SarfaslDATA { SarfaslId = 501, Col_Code = "103", Moien_Code = "0002", SarfaslCode = "1030002", SarfaslName = "بدهكاران", CanDelete = true });
            Assert.Equal("", da.Insert(s));
            Assert.True(da.ExistSarfaslId(501));
            s.SarfaslName = "بدهكاران تجاري";
            Assert.Equal("", da.Update(s));
            Assert.Equal("بدهكاران تجاري", db.Scalar("SELECT SarfaslName FROM Sarfasl WHERE SarfaslId = 501"));
        }

        [Fact]
        public void ProductWithItsStockRow()
        {
            var da = new MyClient_ProductDA(db.ConStr);
            // No ProductId is set because the database assigns it; the next step reads the new id
            // back by code 601.
            var p = Row(new MyClient_ProductDATA { AnbarId = 1, ProductSubGroupId = 1, UOMId = 1, ProductCode = "601", ProductName = "پنير", SalePrice = 120000, IsActive = true });
            Assert.Equal("", da.Insert(p));
            p.ProductId = (int)db.Scalar("SELECT ProductId FROM Product WHERE ProductCode = N'601'");
            Assert.True(da.ExistProductId(p.ProductId));
            // Insert must also have added exactly one Product_Anbar row pairing the new product
            // with AnbarId 1. @p0 is bound to the ProductId passed after the SQL.
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM Product_Anbar WHERE AnbarId = 1 AND ProductId = @p0", p.ProductId)));
            p.ProductName = "پنير ليقوان"; p.SalePrice = 150000;
            Assert.Equal("", da.Update(p));
            // Reads the update back through the DA's own lookup by code rather than raw SQL, so
            // GetByCode is exercised too.
            Assert.Equal("پنير ليقوان", da.GetByCode("601").ProductName);
        }
    }
}
