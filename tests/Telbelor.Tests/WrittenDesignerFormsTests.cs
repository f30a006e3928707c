using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The jobs the written designer parts made reachable: their buttons, now on the forms, through the handlers a
    // click calls.
    [Collection("db")]
    public class WrittenDesignerFormsTests : ScreenTests
    {
        public WrittenDesignerFormsTests(CompanyDatabase db) : base(db) { }

        // Picks the row of `column` = value in a list's grid and confirms the list (its uiButton1).
        static void Pick(Form list, string column, string value)
        {
            var g = Get<DataGridView>(list, "dataGridView1");
            foreach (DataGridViewRow r in g.Rows)
                if (Convert.ToString(r.Cells[column].Value) == value) g.CurrentCell = r.Cells[column];
            Get<Button>(list, "uiButton1").PerformClick();
        }

        // ProductKhadamatForm's group and picture buttons: a new main group, then a sub group under it, each added in the
        // list its button opens (an empty group name refused) and picked, and a picture chosen; the service is saved
        // under the groups, with its picture.
        [Fact]
        public void ServiceSavedUnderGroupsAddedFromItsButtons()
        {
            string image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            using (var bmp = new System.Drawing.Bitmap(40, 30)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
            string main = Unique("نصب"), sub = Unique("درب"), name = Unique("نصب درب"), code = "3" + DateTime.Now.ToString("HHmmssfff");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            ProductsList._LastAnbarId = anbar;
            var products = new ProductsList();
            products.Show();
            Application.DoEvents();
            Answer<ProductKhadamatForm>(f =>
            {
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                Answer<ProductMainGroupList>(list =>
                {
                    Answer<ProductMainGroupForm>(g =>
                    {
                        Click(g, "uiButton2");
                        Assert.NotEqual("", Error(g, "textBox_ProductMainGroupName"));
                        Get<TextBox>(g, "textBox_ProductMainGroupName").Text = main;
                        Get<Button>(g, "uiButton2").PerformClick();
                    });
                    Get<ToolStripButton>(list, "New_toolStripButton").PerformClick();
                    Pick(list, "ProductMainGroupName", main);
                });
                Get<Button>(f, "button_ProductMainGroup").PerformClick();
                Assert.Equal(main, Get<ComboBox>(f, "comboBox_MainGroup").Text);
                Answer<ProductSubGroupList>(list =>
                {
                    Answer<ProductSubGroupForm>(g =>
                    {
                        Get<TextBox>(g, "textBox_ProductSubGroupName").Text = sub;
                        Get<Button>(g, "uiButton2").PerformClick();
                    });
                    Get<ToolStripButton>(list, "New_toolStripButton").PerformClick();
                    Pick(list, "ProductSubGroupName", sub);
                });
                Get<Button>(f, "button_ProductSubGroup").PerformClick();
                Assert.Equal(sub, Get<ComboBox>(f, "comboBox_SubGroup").Text);
                OpenFile(image);
                Get<Button>(f, "button11").PerformClick();
                Assert.NotNull(Get<PictureBox>(f, "pictureBox1").Image);
                Get<TextBox>(f, "textBox_KhadamatName").Text = name;
                Get<TextBox>(f, "textBox_ProductCode").Text = code;
                Click(f, "uiButton2");
            });
            Call(products, "كارهايخدماتيToolStripMenuItem_Click", null, EventArgs.Empty);
            products.Close();
            System.IO.File.Delete(image);
            Assert.NotNull(db.Scalar("SELECT Picture FROM Product WHERE ProductCode = @p0", code) as byte[]);
            Assert.Equal(sub, db.Scalar("SELECT g.ProductSubGroupName FROM Product p JOIN ProductSubGroup g ON g.ProductSubGroupId = p.ProductSubGroupId WHERE p.ProductCode = @p0", code));
        }

        // Raises a grid's event as the grid does when its column's button is clicked.
        static void ColumnButton(Janus.Windows.GridEX.GridEX grid, string column)
        {
            var ev = (Delegate)typeof(Janus.Windows.GridEX.GridEX).GetField("ColumnButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(grid);
            ev.DynamicInvoke(grid, new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns[column]));
        }

        // RestaurantForoshForm's and KioskForoshForm's line buttons in their grids: Less keeps a quantity of 1 (a line
        // leaves only by Del), Plus adds one and the line's total follows.
        [Fact]
        public void SaleLineStepsThroughItsButtons()
        {
            string code = "4" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("پيتزا"), SalePrice = 1500, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            int product = new ProductDA().GetByCode(code).ProductId;
            using (var rest = new RestaurantForoshForm()) Step(rest, product);
            using (var kiosk = new KioskForoshForm('S')) Step(kiosk, product);
        }

        // A line of the product on the sale form's grid stepped by its Less and Plus buttons.
        static void Step(Form sale, int product)
        {
            var grid = Get<Janus.Windows.GridEX.GridEX>(sale, "gridEX1");
            grid.AddItem();
            grid.Row = 0;
            grid.SetValue("AnbarId", 1);
            grid.SetValue("ProductId", product);
            grid.SetValue("Few", "1");
            grid.SetValue("Price", "1500");
            grid.SetValue("SubTotalPrice", "1500");
            if (sale is KioskForoshForm) { grid.SetValue("Tool", "1"); grid.SetValue("Arz", "1"); }
            ColumnButton(grid, "Less");
            Assert.Equal(1m, Convert.ToDecimal(grid.GetValue("Few")));
            ColumnButton(grid, "Plus");
            Assert.Equal((2m, 3000m), (Convert.ToDecimal(grid.GetValue("Few")), Convert.ToDecimal(grid.GetValue("SubTotalPrice"))));
        }
    }
}
