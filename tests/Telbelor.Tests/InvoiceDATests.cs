/*
 * A sale invoice goes through InvoiceDA from save to delete against the shared company database.
 * The test first builds what the invoice needs: a new store, a product with a stock row in it, and
 * a customer whose debtor heading is 103/0001. It then saves one item of 2 at 50000 and reads the
 * invoice back. After the save, the total and customer must match, a voucher must exist, and the
 * store's stock must read -2. Deleting must remove the invoice and its voucher and put the stock
 * back to 0.
 */
using System;
using Telbelor.DA;
using Telbelor.Model.Data;
using Xunit;

namespace Telbelor.Tests
{
    // The invoice area on the company database: a sale invoice is saved with its item, stock change and voucher, read back and deleted.
    [Collection("db")]
    public class InvoiceDATests
    {
        /// <summary>
        /// The collection's database fixture, injected by xUnit, used for raw SQL inserts and for
        /// the checks below.
        /// </summary>
        readonly CompanyDatabase db;
        public InvoiceDATests(CompanyDatabase db) { this.db = db; }

        [Fact]
        public void SaleInvoice()
        {
            // HomePage's current user is static, so it is loaded only when no earlier test has
            // already set one.
            if (HomePage.CurrentUser_Data == null) HomePage.CurrentUser_Data = new UserDA().GetById(1);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار فروش", AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = "9101", ProductName = "قند", SalePrice = 50000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            var pd = new ProductDA();
            // The product is read back by its code and then by id, so p carries the stored
            // ProductId rather than the object built above.
            p = pd.GetById(pd.GetByCode("9101").ProductId);
            // A credit sale to a customer whose debtor account is 103/0001: no cash, tax, rounding or discount lines.
            var c = new CustomerDA().GetById((int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) VALUES (N'5101', N'حسن', N'كريمي', N'حسن كريمي', '103', '0001', '', '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)"));
            var da = new InvoiceDA();
            // Totals follow the item: 2 × 50000 = 100000 for subtotal and total, and the whole
            // 100000 goes to FNesieh.
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = 'F', InvoiceNumber = da.MaxInvoiceNumber('F'), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:00",
                CustomerId = c.CustomerId, theCustomer = c, UserId = 1, StatusId = 1, SubTotalPrice = 100000, TotalPrice = 100000, TotalProduct = 2, FNesieh = 100000 });
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = anbar, ProductId = p.ProductId, TheProduct = p, ProductCode = "9101", UOMId = 1, BaseUOMId = 1, FewInUOM = 2, Few = 2, price = 50000, SubTotalPrice = 100000, TotalPrice = 100000 }));
            int id = da.Insert(inv, false, "", false);
            Assert.True(id > 0);
            var r = da.GetById(id);
            Assert.Equal(100000m, r.TotalPrice);
            Assert.Equal(c.CustomerId, r.CustomerId);
            // A positive SanadId shows the save wrote a voucher for the sale.
            Assert.True(r.SanadId > 0);
            // The two units sold are taken from this store's stock row, which reads -2 after the
            // save.
            Assert.Equal(-2m, (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar));
            // Delete ends with its "deleted" notice even on success: the one message box this test shows.
            da.Delete(id, false);
            // The delete must remove the invoice row, its voucher and the stock movement; the
            // stock row reads 0 again.
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Invoice WHERE InvoiceId = @p0", id));
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Sanad WHERE SanadId = @p0", r.SanadId));
            Assert.Equal(0m, (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar));
        }
    }
}
