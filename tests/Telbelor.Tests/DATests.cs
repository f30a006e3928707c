/*
 * Each test puts its own row through one data-access class and uses the "db" collection fixture
 * for raw SQL. The same object is passed to Update twice: the first save returns code 0, and the
 * second returns 1 because the object still carries the rowversion read before that save. Where
 * another table references the row, the test adds a referencing row with Scalar, expects Delete to
 * return false, removes that row and expects Delete to return true.
 */
using System;
using System.Linq;
using Telbelor.DA;
using Telbelor.Model.Data;
using Xunit;

namespace Telbelor.Tests
{
    // The DA classes of the company database, each built on SplashForm.ConStr as the program builds them: a row is
    // written, read back with its rowversion, saved with it (NetWorkCode 0), refused when saved again with the stale
    // one (NetWorkCode 1) and deleted.
    [Collection("db")]
    public class DATests
    {
        readonly CompanyDatabase db;
        public DATests(CompanyDatabase db) { this.db = db; }

        [Fact]
        public void ProductColor()
        {
            var da = new ProductColorDA();
            da.Insert(new ProductColorDATA { ProductColorCode = "701", ProductColorName = "قرمز" });
            var c = da.GetByCode("701");
            // Captured so the test can show that a refused save leaves the object's rowversion
            // untouched.
            byte[] stale = c.MyTimeStamp;
            c.ProductColorName = "سبز";
            da.Update(c, out int code);
            Assert.Equal(0, code);
            Assert.Equal("سبز", da.GetByCode("701").ProductColorName);
            c.ProductColorName = "آبي";
            da.Update(c, out code);
            Assert.Equal(1, code);
            // The object's rowversion did not change through either save, which is why the second
            // Update was refused.
            Assert.Equal(stale, c.MyTimeStamp);
            Assert.Equal("سبز", da.GetByCode("701").ProductColorName);
            Assert.True(da.Delete("701"));
            Assert.Null(da.GetByCode("701"));
            // Once the row is deleted, Update reports -1 rather than the conflict code 1.
            da.Update(c, out code);
            Assert.Equal(-1, code);
        }

        [Fact]
        public void Anbar()
        {
            var da = new AnbarDA();
            // Insert returns the new identity, so the test can read the row back by id.
            int id = da.Insert(new AnbarDATA { AnbarName = "انبار مركزي", AnbarAddress = "تبريز", Description = "" });
            Assert.True(id > 0);
            var a = da.GetById(id);
            Assert.Equal("تبريز", a.AnbarAddress);
            a.AnbarName = "انبار 2";
            da.Update(a, out int code);
            Assert.Equal(0, code);
            da.Update(a, out code);
            Assert.Equal(1, code);
            Assert.Equal("انبار 2", da.GetById(id).AnbarName);
            // A store that holds a product's stock row stays.
            db.Scalar("INSERT INTO Product_Anbar (AnbarId, ProductId, Exist, Exist2, FirstDate, FirstExist, FirstExist2, MaxValue, MinValue, ReorderPoint, CashId) VALUES (@p0, 1, 0, 0, GETDATE(), 0, 0, 0, 0, 0, 0)", id);
            // Delete reports the blocked delete by returning false, and the row stays until its
            // Product_Anbar row is removed.
            Assert.False(da.Delete(id));
            db.Scalar("DELETE FROM Product_Anbar WHERE AnbarId = @p0", id);
            Assert.True(da.Delete(id));
            // Checked in SQL directly, so the result does not depend on how GetById treats a
            // missing row.
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Anbar WHERE AnbarId = @p0", id));
        }

        [Fact]
        public void UnitInUseIsKept()
        {
            var da = new UOMDA();
            // SCOPE_IDENTITY in the same batch returns the new UOMId without going through UOMDA.
            int id = (int)db.Scalar("INSERT INTO UOM (UOMName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", "بسته");
            Assert.Equal("بسته", da.GetById(id).UOMName);
            db.Scalar("INSERT INTO Pro_UOM (ProductId, UOMId) VALUES (1, @p0)", id);
            // The Pro_UOM link to product 1 keeps the unit from being deleted.
            Assert.False(da.Delete(id));
            db.Scalar("DELETE FROM Pro_UOM WHERE UOMId = @p0", id);
            Assert.True(da.Delete(id));
            Assert.Null(da.GetById(id));
        }

        [Fact]
        public void User()
        {
            var da = new UserDA();
            da.Insert(MyClientDATests.Row(new UserDATA { UserName = "فروشنده", UserPassword = "1234", IsActive = true }));
            // FindDTO appends this text to its query, hence the leading space; N marks the literal
            // as Unicode for the Persian name.
            int id = da.FindDTO(" WHERE UserName = N'فروشنده'").Single().UserId;
            var u = da.GetById(id);
            Assert.Equal("1234", u.UserPassword);
            u.UserPassword = "5678";
            da.Update(u, out int code);
            Assert.Equal(0, code);
            Assert.Equal("5678", da.GetById(id).UserPassword);
            // u still holds the rowversion from before the first save, so this change is refused
            // with code 1.
            u.UserName = "صندوقدار";
            da.Update(u, out code);
            Assert.Equal(1, code);
            Assert.True(da.Delete(id));
            // After Delete the id no longer matches any row, so the list comes back empty.
            Assert.Empty(da.FindDTO(" WHERE UserId = " + id));
        }

        [Fact]
        public void Bank()
        {
            var da = new BanksDA();
            int id = da.Insert(new BanksDATA { BankName = "ملت" });
            var b = da.GetById(id);
            b.BankName = "ملي";
            da.Update(b, out int code);
            Assert.Equal(0, code);
            da.Update(b, out code);
            Assert.Equal(1, code);
            Assert.Equal("ملي", da.GetById(id).BankName);
            // A bank with an account stays.
            db.Scalar("INSERT INTO BankAccounts (BankId, AccountNumber) VALUES (@p0, N'77-1')", id);
            Assert.False(da.Delete(id));
            db.Scalar("DELETE FROM BankAccounts WHERE BankId = @p0", id);
            Assert.True(da.Delete(id));
        }

        [Fact]
        public void ProductMainGroup()
        {
            var da = new ProductMainGroupDA();
            int id = da.Insert(new ProductMainGroupDATA { ProductMainGroupCode = "801", ProductMainGroupName = "نوشيدني" });
            var g = da.GetById(id);
            Assert.Equal("801", g.ProductMainGroupCode);
            g.ProductMainGroupName = "نوشابه";
            da.Update(g, out int code);
            Assert.Equal(0, code);
            da.Update(g, out code);
            Assert.Equal(1, code);
            Assert.Equal("نوشابه", da.GetById(id).ProductMainGroupName);
            // A group with a sub-group stays.
            db.Scalar("INSERT INTO ProductSubGroup (ProductMainGroupId, ProductSubGroupName) VALUES (@p0, N'x')", id);
            Assert.False(da.Delete(id));
            db.Scalar("DELETE FROM ProductSubGroup WHERE ProductMainGroupId = @p0", id);
            Assert.True(da.Delete(id));
        }
    }
}
