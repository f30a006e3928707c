using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The print previews of a new company: an invoice from the invoice list, the journal and a voucher, each showing the
    // rows the test made.
    [Collection("db")]
    public class PrintScreensTests : ScreenTests
    {
        public PrintScreensTests(CompanyDatabase db) : base(db) { }

        // A sale of `few` of a new product at `price` to a new customer, saved through InvoiceDA as InvoiceDATests saves one.
        int Sale(string product, decimal few, decimal price)
        {
            string code = "6" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = product, SalePrice = price, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            var pd = new ProductDA();
            p = pd.GetById(pd.GetByCode(code).ProductId);
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique("خريدار"));
            var da = new InvoiceDA();
            decimal total = few * price;
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = 'F', InvoiceNumber = da.MaxInvoiceNumber('F'), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:15:00",
                CustomerId = customer, theCustomer = new CustomerDA().GetById(customer), UserId = 1, StatusId = 1, SubTotalPrice = total, TotalPrice = total, TotalProduct = few, FNesieh = total });
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = 1, ProductId = p.ProductId, TheProduct = p, ProductCode = code, UOMId = 1, BaseUOMId = 1, FewInUOM = 1, Few = few, price = price, SubTotalPrice = total, TotalPrice = total }));
            return da.Insert(inv, false, "", false);
        }

        // InvoiceList's "show the invoice" on a sale: its print form previews the invoice's lines.
        [Fact]
        public void InvoiceFromInvoiceList()
        {
            string product = Unique("كالا چاپ");
            int id = Sale(product, 3, 7000);
            List<DataTable> shown = null;
            using (var list = new InvoiceList('F'))
            {
                list.Show();
                var grid = Get<DataGridView>(list, "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["InvoiceId"].Value, id)).Cells["InvoiceId"];
                Answer<InvoiceAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "نمایشفاکتورمربوطهToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            var line = shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { id, product, 3m, 21000m }, new[] { line["InvoiceId"], line["ProductName"], line["Few"], line["ItemTotalPrice"] });
        }
    }
}
