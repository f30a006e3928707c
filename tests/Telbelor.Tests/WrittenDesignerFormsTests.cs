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
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE AnbarId = 1 AND ProductId = @p0", product);
            using (var rest = new RestaurantForoshForm()) Step(rest, product, code);
            using (var kiosk = new KioskForoshForm('S')) Step(kiosk, product, code);
        }

        // A line of the product on the sale form's grid, in its new row (the row its layout keeps last), stepped by its
        // Less and Plus buttons. The restaurant's line is entered as a user enters it: a key in the code cell opens the
        // product list, where the product is picked, its price and quantity typed. The kiosk takes its lines from its
        // menu's product buttons, which a new company has none of: the line is written as a button writes it.
        static void Step(Form sale, int product, string code)
        {
            var grid = Get<Janus.Windows.GridEX.GridEX>(sale, "gridEX1");
            grid.Row = grid.RowCount - 1;
            if (sale is KioskForoshForm)
            {
                grid.SetValue("AnbarId", 1);
                grid.SetValue("ProductId", product);
                foreach (var c in new[] { "Few", "Price", "SubTotalPrice", "Tool", "Arz" }) grid.SetValue(c, c == "Few" || c == "Tool" || c == "Arz" ? "1" : "1500");
            }
            else
            {
                grid.Col = grid.RootTable.Columns["ProductCode"].Index;
                ProductsList._LastAnbarId = 1;
                Answer<ProductsList>(l =>
                {
                    ProductsList.dv.CurrentCell = Row(ProductsList.dv, "ProductId", product).Cells["ProductId"];
                    Click(l, "uiButton1");
                    l.DialogResult = DialogResult.OK;
                });
                Call(grid, "OnKeyPress", new KeyPressEventArgs(code[0]));
                grid.Row = 0;
                foreach (var (column, value) in new[] { ("Price", "1500"), ("Few", "1") })
                {
                    grid.Col = grid.RootTable.Columns[column].Index;
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = value;
                    grid.EndEdit();
                }
            }
            grid.Row = 0;
            Assert.Equal(1500m, Convert.ToDecimal(grid.GetValue("SubTotalPrice")));
            ColumnButton(grid, "Less");
            Assert.Equal(1m, Convert.ToDecimal(grid.GetValue("Few")));
            ColumnButton(grid, "Plus");
            Assert.Equal((2m, 3000m), (Convert.ToDecimal(grid.GetValue("Few")), Convert.ToDecimal(grid.GetValue("SubTotalPrice"))));
        }
    }
}
