using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The product list's own actions that no other test runs (its tool strip's and context menu's items), each through
    // the list's handler as a click calls it, on products the test made.
    [Collection("db")]
    public class ProductScreensTests : ScreenTests
    {
        public ProductScreensTests(CompanyDatabase db) : base(db) { }

        static int n;
        // A store of its own with one product in it (stock 0), as the product form saves them.
        (int anbar, ProductData p) Product(string name, int anbar = 0)
        {
            string code = "8" + DateTime.Now.ToString("HHmmssfff") + (++n);
            if (anbar == 0) anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            return (anbar, new ProductDA().GetByCode(code));
        }

        // The product list opened on the store, with the product's row current.
        static ProductsList List(int anbar, ProductData p)
        {
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            list.Show();
            Application.DoEvents();
            var dv = Get<DataGridView>(list, "dataGridView1");
            if (p != null) dv.CurrentCell = Row(dv, p).Cells["ProductName"];
            return list;
        }
        static DataGridViewRow Row(DataGridView dv, ProductData p) =>
            dv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells["ProductId"].Value) == p.ProductId);
        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();

        // ProductsList's group sale price change: no percent is refused; 10 percent more on the product's sub group
        // raises its price 1000 to 1100, in the list too; a product of another sub group keeps its price.
        [Fact]
        public void GroupSalePriceChanged()
        {
            var (anbar, p) = Product(Unique("پسته"));
            var (_, other) = Product(Unique("بادام"), anbar);
            int main = (int)db.Scalar("INSERT INTO ProductMainGroup (ProductMainGroupCode, ProductMainGroupName) VALUES (@p0, @p1) SELECT CAST(SCOPE_IDENTITY() AS int)", new ProductMainGroupDA().RetMaxProductMainGroupCode(), Unique("آجیل"));
            int sub = (int)db.Scalar("INSERT INTO ProductSubGroup (ProductMainGroupId, ProductSubGroupCode, ProductSubGroupName) VALUES (@p0, @p1, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", main, new ProductSubGroupDA().RetMaxProductSubGroupCode(), Unique("پسته"));
            db.Scalar("UPDATE Product SET ProductSubGroupId = @p1 WHERE ProductId = @p0", p.ProductId, sub);
            var list = List(anbar, null);
            Answer<ChangeGroupedSalePriceForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_SubGroup").Checked = true;
                Get<ComboBox>(f, "comboBox_SubGroup").SelectedValue = sub;
                Get<RadioButton>(f, "radioButton_Afzayesh").Checked = true;
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
                Assert.Contains("لطفا مقدار درصد را مشخص نمایید", Messages);
                Get<TextBox>(f, "textBox_PercentValue").Text = "10";
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
            });
            Call(list, "ChangeGroupedSalePrice_Click", null, EventArgs.Empty);
            Assert.Equal(1100m, new ProductDA().GetById(p.ProductId).SalePrice);
            Assert.Equal(1000m, new ProductDA().GetById(other.ProductId).SalePrice);
            Assert.Equal(1100m, Convert.ToDecimal(Row(Get<DataGridView>(list, "dataGridView1"), p).Cells["SalePrice"].Value));
            list.Close();
        }

        // ProductsList's gift (eshantion) of the current product: no count is refused; 3 bought give 1 of another
        // product of the store, kept for the store's product; opened again it is deleted.
        [Fact]
        public void ProductGiftSavedAndDeleted()
        {
            var (anbar, p) = Product(Unique("شامپو"));
            var (_, gift) = Product(Unique("صابون"), anbar);
            var list = List(anbar, p);
            Answer<ProductEshantionForm>(f =>
            {
                Click(f, "uiButton1");
                Assert.NotEqual("", Error(f, "textBox_Few"));
                Get<TextBox>(f, "textBox_Few").Text = "3";
                Answer<ProductEshantionItemsForm>(i =>
                {
                    Get<ComboBox>(i, "comboBox_Product").SelectedValue = gift.ProductId;
                    Call(i, "comboBox_Product_SelectionChangeCommitted", Get<ComboBox>(i, "comboBox_Product"), EventArgs.Empty);
                    Get<TextBox>(i, "textBox_Few").Text = "1";
                    Ok(i);
                });
                Click(f, "button_New");
                Ok(f);
            });
            Call(list, "EshantionItem_Click", null, EventArgs.Empty);
            var da = new ProductEshantionDA();
            var saved = da.GetByAnbarIdProductId(anbar, p.ProductId);
            Assert.Equal(3, saved.Few);
            Assert.Equal(new[] { (gift.ProductId, 1) }, new ProductEshantionItemsDA().FindDTO(" WHERE (dbo.ProductEshantion.ProductEshantionId = " + saved.ProductEshantionId + ") ").Select(x => (x.ProductId, x.Few)));

            Answer<ProductEshantionForm>(f =>
            {
                AnswerMessage(DialogResult.OK);
                Click(f, "button_DeleteEshantion");
            });
            Call(list, "EshantionItem_Click", null, EventArgs.Empty);
            Assert.Null(da.GetByAnbarIdProductId(anbar, p.ProductId));
            list.Close();
        }
    }
}
