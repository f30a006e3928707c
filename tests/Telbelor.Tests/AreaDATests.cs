/*
 * Exercises several DA classes against the shared database fixture, one test per area. Each test
 * builds its own rows and then uses db.Scalar for raw parameterised SQL. That SQL adds rows no DA
 * here creates, checks what the DA removed and takes away rows the DA can't delete quietly. The
 * Product test depends on the static HomePage.CurrentUser_Data. Because all state lives in the one
 * database, each test removes the rows it added.
 */
using System;
using System.Linq;
using Telbelor.DA;
using Telbelor.Model.Data;
using Xunit;

namespace Telbelor.Tests
{
    // The DA classes of the ledger's main areas (accounts, cheques, products, customers) on the company database: a row is
    // written, read back, saved with its rowversion (NetWorkCode 0), refused with a stale one (1) and deleted.
    [Collection("db")]
    public class AreaDATests
    {
        readonly CompanyDatabase db;
        public AreaDATests(CompanyDatabase db) { this.db = db; }

        [Fact]
        public void Sarfasl()
        {
            var da = new SarfaslDA();
            da.Insert(MyClientDATests.Row(new SarfaslDATA { SarfaslCode = "9030009", SarfaslName = "صندوق", Col_Code = "903", Moien_Code = "0009", Tafzili_Code = "" }));
            var s = da.GetSarfaslByCode("9030009");
            Assert.Equal("صندوق", s.SarfaslName);
            Assert.Equal("صندوق", da.GetMoienNameByCode("903", "0009"));
            s.SarfaslName = "صندوق 2";
            da.Update(s, out int code);
            Assert.Equal(0, code);
            // s still carries the version read before the first save, and that save replaced the
            // version, so this second save is expected to be refused.
            da.Update(s, out code);
            Assert.Equal(1, code);
            // The refused save changed nothing, so the name from the first save is still there.
            Assert.Equal("صندوق 2", da.GetById(s.SarfaslId).SarfaslName);
            da.Delete(s.SarfaslId);
            // Counting by code rather than reading through the DA shows the row itself is gone.
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Sarfasl WHERE SarfaslCode = @p0", "9030009"));
        }

        [Fact]
        public void Check()
        {
            var da = new CheckDA();
            var d = DateTime.Today;
            // The cheque's BankId is taken from a bank row inserted first.
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "تجارت" });
            int id = da.InsertCheck(MyClientDATests.Row(new CheckDATA { BankId = bank, CheckNumber = "123456", Price = 5000000, SodoorDate = d, SarresidDate = d.AddDays(30), KharjiDate = d, VosoolDate = d, BargashtDate = d, DarjaryanDate = d }));
            Assert.True(id > 0);
            var c = da.GetById(id);
            Assert.Equal(5000000m, c.Price);
            // DateTime.Today has no time part, so d.AddDays(30) must come back exactly, with no
            // time added.
            Assert.Equal(d.AddDays(30), c.SarresidDate);
            c.CheckNumber = "654321";
            da.Update(c, out int code);
            Assert.Equal(0, code);
            da.Update(c, out code);
            Assert.Equal(1, code);
            Assert.Equal("654321", da.GetById(id).CheckNumber);
            da.Delete(id);
            // Check is a reserved word in T-SQL, so the table name needs brackets.
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM [Check] WHERE CheckId = @p0", id));
        }

        [Fact]
        public void Product()
        {
            // Sets the static current user only when no other test has set one, reading user 1
            // from the database.
            if (HomePage.CurrentUser_Data == null) HomePage.CurrentUser_Data = new UserDA().GetById(1);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار كالا", AnbarAddress = "", Description = "" });
            // A product has its sub-group and unit, as the product form gives them.
            int sub = (int)db.Scalar("INSERT INTO ProductSubGroup (ProductSubGroupName) VALUES (N'چاي') SELECT CAST(SCOPE_IDENTITY() AS int)");
            // SCOPE_IDENTITY returns a numeric value, so it is cast to int for the (int) unboxing
            // to work.
            int uom = (int)db.Scalar("INSERT INTO UOM (UOMName) VALUES (N'عدد') SELECT CAST(SCOPE_IDENTITY() AS int)");
            var p = MyClientDATests.Row(new ProductData { ProductCode = "9001", ProductName = "چاي", SalePrice = 120000, IsActive = true, AnbarId = anbar, UOMId = uom, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = sub } });
            // The product is inserted through its store link, so its id is found afterwards by
            // code.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            var da = new ProductDA();
            int id = da.GetByCode("9001").ProductId;
            Assert.Equal(120000m, da.GetById(id).SalePrice);
            Assert.True(da.UpdateSalePrice(id, 135000));
            Assert.Equal(135000m, da.GetByCode("9001").SalePrice);
            // Deletes the product from the store it was inserted into.
            da.Delete(anbar, id, 0);
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Product WHERE ProductId = @p0", id));
        }

        [Fact]
        public void Customer()
        {
            var da = new CustomerDA();
            int id = da.Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "5001", FirstName = "علي", LastName = "رضايي", FullName = "علي رضايي", ContactDate = DateTime.Today, IsActive = true }));
            Assert.True(id > 0);
            var c = da.GetById(id);
            Assert.Equal("علي رضايي", c.FullName);
            c.Address = "تهران";
            da.Update(c, out int code);
            Assert.Equal(0, code);
            da.Update(c, out code);
            Assert.Equal(1, code);
            // The refused second save left the address from the first save.
            Assert.Equal("تهران", da.GetById(id).Address);
            // CustomerDA.Delete answers with a message box even on success: the row is taken away here.
            db.Scalar("DELETE FROM Customer WHERE CustomerId = @p0", id);
        }

        [Fact]
        public void CustomersListOrdersCodesAsNumbers()
        {
            // CustomersList's refresh when it searches by code: the codes are ordered by dbo.TransformCode, 900 before 5002.
            var da = new CustomerDA();
            int a = da.Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "5002", FirstName = "علي", LastName = "احمدي", FullName = "علي احمدي", ContactDate = DateTime.Today, IsActive = true }));
            int b = da.Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "900", FirstName = "رضا", LastName = "كريمي", FullName = "رضا كريمي", ContactDate = DateTime.Today, IsActive = true }));
            // FindDTO appends the given SQL tail to its query. As plain text, '5002' sorts before
            // '900' because '5' is less than '9'; ordered by dbo.TransformCode, the result is
            // expected to be 900 first.
            Assert.Equal(new[] { "900", "5002" }, da.FindDTO(" WHERE CustomerCode IN ('5002', '900') Order by  dbo.TransformCode(CustomerCode) ").Select(c => c.CustomerCode));
            // One DELETE removes both customers, with a bound to @p0 and b to @p1.
            db.Scalar("DELETE FROM Customer WHERE CustomerId IN (@p0, @p1)", a, b);
        }
    }
}
