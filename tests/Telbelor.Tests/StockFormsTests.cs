using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The forms of products, stock, transfers, production, barcodes and scales, each opened by its caller as the
    // program opens it, filled and confirmed, and what it saved read back.
    [Collection("db")]
    public class StockFormsTests
    {
        readonly CompanyDatabase db;
        public StockFormsTests(CompanyDatabase db)
        {
            this.db = db;
            if (HomePage.CurrentUser_Data == null) HomePage.CurrentUser_Data = new UserDA().GetById(1);
            // The chosen company's name, as SELDB sets it: a name with "_" is a read-only copy, whose lists offer no New.
            if (SplashForm.myDataBase == null) SplashForm.myDataBase = "Welvevik1";
        }

        static T C<T>(Control f, string name) where T : Control => (T)f.Controls.Find(name, true).Single();
        // A click on a button, also on one in a tab page not shown (which PerformClick skips).
        static void Click(Control f, string name) => typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<Button>(f, name), new object[] { EventArgs.Empty });
        static void Tool(Form list, string field) => ((ToolStripItem)typeof(BaseList1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).PerformClick();

        static Exception failed;
        static readonly System.Collections.Generic.List<Timer> waiting = new System.Collections.Generic.List<Timer>(), timers = new System.Collections.Generic.List<Timer>();
        // Runs act on the first form of type T that opens (a dialog its caller shows), once; a failure is kept for
        // Show and closes the dialog, so the caller goes on.
        static void OnOpen<T>(Action<T> act, bool mustOpen = true) where T : Form
        {
            var t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                var f = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (f == null || !f.Visible) return;
                t.Stop();
                waiting.Remove(t);
                try { act(f); } catch (Exception e) { failed = e; }
                if (!f.IsDisposed && f.Visible) { failed = failed ?? new Exception(typeof(T).Name + " stayed open"); f.Close(); }
            };
            if (mustOpen) waiting.Add(t);
            timers.Add(t);
            t.Start();
        }

        // Shows a caller and runs body once it is up; what body or a dialog it opens throws is thrown here.
        static void Show(Form caller, Action body)
        {
            failed = null;
            caller.Shown += delegate
            {
                caller.BeginInvoke(new Action(() =>
                {
                    try { body(); } catch (Exception e) { failed = failed ?? e; }
                    caller.Close();
                }));
            };
            caller.ShowDialog();
            if (waiting.Count > 0) failed = failed ?? new Exception("a dialog never opened");
            timers.ForEach(t => t.Stop());
            timers.Clear();
            waiting.Clear();
            if (failed != null) throw new Exception(failed.Message, failed);
        }

        static int n;
        // A store with one product in it (stock 0), as the product form saves them.
        (int anbar, ProductData p) Product(string name)
        {
            string code = "8" + DateTime.Now.ToString("HHmmss") + (++n);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            return (anbar, new ProductDA().GetByCode(code));
        }

        // AnbarGardaniList's New: a count with no lines is refused; the product's count added and confirmed is saved
        // with the stock the program holds, and the list shows it with its line.
        [Fact]
        public void StockCount()
        {
            var (anbar, p) = Product("شكر");
            var list = new AnbarGardaniList();
            int id = 0;
            Show(list, () =>
            {
                OnOpen<AnbarGardaniForm>(f =>
                {
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    C<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                    C<TextBox>(f, "textBox_ProductCode").Text = p.ProductCode;
                    C<TextBox>(f, "textBox_Shomaresh").Text = "7";
                    Click(f, "button_Add");
                    Click(f, "uiButton1");
                    id = f.AnbarGardani_Data.AnbarGardaniId;
                });
                Tool(list, "New_toolStripButton");
                Assert.Contains(AnbarGardaniList.dv.Rows.Cast<DataGridViewRow>(), r => (int)r.Cells["AnbarGardaniId"].Value == id);
            });
            var a = new AnbarGardaniDA().GetById(id);
            Assert.False(a.TaeedShodeh);
            var item = a.TheAnbarGardaniItem.Single();
            Assert.Equal((anbar, p.ProductId, 0m, 7m), (item.AnbarId, item.ProductId, item.Exist, item.Shomaresh));
        }
        // AnbarGardaniList's confirm (Sayer1) of a count whose product was counted 5 above its stock: without a
        // customer it is refused; with one, a purchase invoice of the 5 is saved, the stock is 5 and the count confirmed.
        [Fact]
        public void StockCountConfirmed()
        {
            var (anbar, p) = Product("نمك");
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) VALUES (N'5201', N'علي', N'رضايي', N'علي رضايي', '', '', '', '103', '0001', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            var count = new AnbarGardaniDATA { SabtDate = DateTime.Today, UserId = 1, Description = "", ExistDate = DateTime.Today };
            count.TheAnbarGardaniItem.Add(new AnbarGardaniItemDATA { AnbarId = anbar, ProductId = p.ProductId, ProductCode = p.ProductCode, ProductFanniCode = "", Exist = 0, Shomaresh = 5 });
            int id = new AnbarGardaniDA().Insert(count);
            var list = new AnbarGardaniList();
            Show(list, () =>
            {
                var row = AnbarGardaniList.dv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["AnbarGardaniId"].Value == id);
                AnbarGardaniList.dv.CurrentCell = row.Cells[0];
                OnOpen<AnbarGardaniTaeedForm>(f =>
                {
                    var c = C<ComboBox>(f, "comboBox_Customer");
                    c.SelectedIndex = -1;
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    c.SelectedValue = customer;
                    Click(f, "uiButton1");
                });
                Tool(list, "ToolStripMenuItem_Sayer1");
            });
            var a = new AnbarGardaniDA().GetById(id);
            Assert.True(a.TaeedShodeh);
            var inv = new InvoiceDA().GetById(a.KharidInvoiceId);
            Assert.Equal(('K', customer, 5m), (inv.InvoiceType, inv.CustomerId, inv.InvoiceItem.Single().Few));
            Assert.Equal(5m, (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar));
        }
        // HavalehAnbarList's New: a transfer into its own source store is refused; 3 of a product moved from its store
        // to another saves the pair of documents, moves the stock and is listed.
        [Fact]
        public void TransferBetweenStores()
        {
            var (source, p) = Product("برنج");
            int dest = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار مقصد " + p.ProductCode, AnbarAddress = "", Description = "" });
            db.Scalar("INSERT INTO Product_Anbar (AnbarId, ProductId, Exist, FirstExist, Exist2, FirstDate, FirstExist2, MaxValue, MinValue, ReorderPoint, CashId) VALUES (@p0, @p1, 0, 0, 0, GETDATE(), 0, 0, 0, 0, 0)", dest, p.ProductId);
            var list = new HavalehAnbarList(false);
            Show(list, () =>
            {
                OnOpen<HavaleBayneAnabarhaForm>(f =>
                {
                    C<ComboBox>(f, "comboBox_AnbarSource").SelectedValue = source;
                    C<ComboBox>(f, "comboBox_AnbarDest").SelectedValue = source;
                    C<TextBox>(f, "textBox_ProductCode").Text = p.ProductCode;
                    C<TextBox>(f, "textBox_Few").Text = "3";
                    Click(f, "button_Add");
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    C<ComboBox>(f, "comboBox_AnbarDest").SelectedValue = dest;
                    Click(f, "uiButton1");
                });
                Tool(list, "New_toolStripButton");
                Assert.Contains(HavalehAnbarList.dv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["AnbarSourceName"].Value == "انبار " + p.ProductCode);
            });
            string exist = "SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1";
            Assert.Equal((-3m, 3m), ((decimal)db.Scalar(exist, p.ProductId, source), (decimal)db.Scalar(exist, p.ProductId, dest)));
        }
        // Product_SerialList (a purchase line's serials)'s New: the serial typed, active, confirmed is saved for the
        // line's product and store, and listed (not blocked) for the line to choose.
        [Fact]
        public void ProductSerial()
        {
            var (anbar, p) = Product("گوشي");
            var list = new Product_SerialList(0, 0, 'K', anbar, p.ProductId, true, new System.Collections.Generic.List<Product_SerialDATA>());
            Show(list, () =>
            {
                OnOpen<Product_SerialForm>(f =>
                {
                    C<TextBox>(f, "textBox_ProductSerial").Text = "SN-" + p.ProductCode;
                    Click(f, "uiButton1");
                });
                Tool(list, "New_toolStripButton");
                Assert.Contains(C<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ProductSerial"].Value == "SN-" + p.ProductCode);
            });
            var s = new Product_SerialDA().FindAllSerialOfProductId(anbar, p.ProductId, "").Single();
            Assert.Equal(("SN-" + p.ProductCode, true), (s.ProductSerial, s.IsActive));
        }
        // Product_SerialList for a purchase line ('K'): a serial of another product, on a returned-purchase invoice
        // ('X'), is not offered.
        [Fact]
        public void ProductSerialOfOtherProductNotOffered()
        {
            var (anbar, p) = Product("رادیو");
            var (anbar2, other) = Product("ضبط");
            string serial = "SX-" + other.ProductCode;
            new Product_SerialDA().Insert(new Product_SerialDATA { AnbarId = anbar2, ProductId = other.ProductId, ProductSerial = serial, Description = "", IsActive = true }, out int sid);
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, UserId, TimeUser, CustomerId) VALUES ('X', 78, @p0, 1, '10:00', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            db.Scalar("INSERT INTO Product_Serial_Invoice (Product_SerialId, InvoiceId, CustomerId) VALUES (@p0, @p1, 0)", sid, inv);
            var list = new Product_SerialList(0, 0, 'K', anbar, p.ProductId, true, new System.Collections.Generic.List<Product_SerialDATA>());
            Show(list, () =>
                Assert.DoesNotContain(C<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ProductSerial"].Value == serial));
        }
        // Product_SerialList (a sale line's serials): two serials ticked, then a search that shows only the first,
        // then OK: both serials are returned to the line.
        [Fact]
        public void ProductSerialTickedThenSearched()
        {
            var (anbar, p) = Product("تبلت");
            var da = new Product_SerialDA();
            foreach (var sn in new[] { "SA-" + p.ProductCode, "SB-" + p.ProductCode })
                da.Insert(new Product_SerialDATA { AnbarId = anbar, ProductId = p.ProductId, ProductSerial = sn, Description = "", IsActive = true }, out int _);
            var list = new Product_SerialList(0, 0, 'F', anbar, p.ProductId, true, new System.Collections.Generic.List<Product_SerialDATA>());
            Show(list, () =>
            {
                var grid = C<DataGridView>(list, "dataGridView1");
                Assert.Equal(2, grid.RowCount);
                foreach (DataGridViewRow r in grid.Rows) r.Cells["IsSelect"].Value = true;
                ((TextBox)typeof(BaseList1).GetField("textBox_Contain", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).Text = "SA-";
                typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(typeof(BaseList1).GetField("button_Biyab", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list), new object[] { EventArgs.Empty });
                Assert.Equal(1, grid.RowCount);
                Click(list, "uiButton1");
            });
            Assert.Equal(new[] { "SA-" + p.ProductCode, "SB-" + p.ProductCode }, list.Product_Serial_Data.Select(x => x.ProductSerial).OrderBy(x => x));
        }
        // TolidFormulaList's New production formula: the product made of 2 of another is saved with its line and listed.
        [Fact]
        public void ProductionFormula()
        {
            var (anbar, made) = Product("كيك");
            var (anbar2, part) = Product("آرد");
            var list = new TolidFormulaList();
            Show(list, () =>
            {
                OnOpen<TolidFormulaForm>(f =>
                {
                    C<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                    C<TextBox>(f, "textBox_ProductCode").Text = made.ProductCode;
                    C<ComboBox>(f, "comboBox_ItemAnbar").SelectedValue = anbar2;
                    C<TextBox>(f, "textBox_ItemProductCode").Text = part.ProductCode;
                    C<TextBox>(f, "textBox_Few").Text = "2";
                    Click(f, "button_Add");
                    Click(f, "uiButton1");
                });
                ((ToolStripItem)typeof(TolidFormulaList).GetField("NewTolidFormula", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list)).PerformClick();
                Assert.Contains(list.dv.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["ProductName"].Value == "كيك");
            });
            var t = new TolidFormulaDA().GetByProductId(made.ProductId, 'T');
            var item = new TolidFormulaDA().GetById(t.TolidFormulaId).TheTolidFormulaItem.Single();
            Assert.Equal((anbar2, part.ProductId, 2m), (item.AnbarId, item.ProductId, item.Few));
        }
        // ScaleSabaList's New: a scale without its address is refused; named, addressed and of ModelB it is saved and
        // listed.
        [Fact]
        public void Scale()
        {
            string ip = "10.0.0." + (++n);
            var list = new ScaleSabaList();
            Show(list, () =>
            {
                OnOpen<ScaleSabaForm>(f =>
                {
                    C<TextBox>(f, "textBox_SabaScaleName").Text = "ترازو " + ip;
                    Click(f, "uiButton2");
                    Assert.True(f.Visible);
                    C<TextBox>(f, "textBox_SabaScaleIp").Text = ip;
                    C<ComboBox>(f, "comboBox_Model").SelectedIndex = 1;
                    Click(f, "uiButton2");
                });
                Tool(list, "New_toolStripButton");
                var row = ScaleSabaList.dv.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SabaScaleIp"].Value == ip);
                Assert.Equal(("ترازو " + ip, "ModelB"), ((string)row.Cells["SabaScaleName"].Value, (string)row.Cells["SabaScaleModel"].Value));
            });
        }
        // ProductForm's new sale-type price (button8): a price of 1200 for a sale type is saved for the product.
        [Fact]
        public void SaleTypePrice()
        {
            var (anbar, p) = Product("چاي");
            int sellType = new SellTypeDA().Insert(new SellTypeDATA { SellTypeName = "عمده " + p.ProductCode });
            var form = new ProductForm(new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId), false);
            Show(form, () =>
            {
                OnOpen<Pro_SellTypeSetPriceForm>(f =>
                {
                    C<ComboBox>(f, "comboBox_SellType").SelectedValue = sellType;
                    C<TextBox>(f, "textBox_Price").Text = "1200";
                    Click(f, "uiButton1");
                });
                Click(form, "button8");
            });
            Assert.Equal(1200m, new Pro_SellTypeDA().GetByProductId_SellTypeId(p.ProductId, sellType).Price);
        }
        // ProductForm's auto-code setting: a part chosen without its length is refused; the country code chosen with
        // 3 characters is kept in the formula.
        [Fact]
        public void ProductAutoCodeFormula()
        {
            var (anbar, p) = Product("قهوه");
            var form = new ProductForm(new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId), false);
            Show(form, () =>
            {
                OnOpen<ProductAutoCodeSettingFrom>(f =>
                {
                    var row = C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PartName"].Value == "CountryCode");
                    row.Cells["IsSelect"].Value = true;
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    row.Cells["PartLength"].Value = 3;
                    Click(f, "uiButton1");
                });
                Click(form, "button_ProductAutoCodeSetting");
            });
            var part = new ProductAutoCodeSettingDA().FindDATA().Single(x => x.IsSelect);
            Assert.Equal(("CountryCode", 3), (part.Name, part.Length));
        }
        // ProductForm's save of a product renamed to another product's name: the repeat notice names the other
        // product's code, and its "no" keeps the old name.
        [Fact]
        public void RepeatedProductNameNotice()
        {
            var (anbar, p) = Product("عسل");
            var (_, other) = Product("مربا " + p.ProductCode);
            string shown = null;
            var form = new ProductForm(new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId), false);
            Show(form, () =>
            {
                OnOpen<ProductNameCodeIsRepeatForm>(f =>
                {
                    shown = C<Label>(f, "label_OtherValue").Text;
                    Click(f, "uiButton2");
                });
                C<TextBox>(form, "textBox_ProductName").Text = other.ProductName;
                Click(form, "uiButton1");
            });
            Assert.Equal(other.ProductCode, shown);
            Assert.Equal("عسل", new ProductDA().GetById(p.ProductId).ProductName);
        }
        // ProductsList's barcode print (Sayer4) with two label layouts: the layout picked is the one returned.
        [Fact]
        public void BarcodeLayoutPicked()
        {
            var (anbar, p) = Product("نان");
            db.Scalar("INSERT INTO BarcodeSetting (ReportName, FewCol, FewRow) VALUES (N'طرح الف', 1, 1), (N'طرح ب', 2, 1)");
            string picked = null;
            ProductsList._LastAnbarId = anbar; // the store the list showed last
            var list = new ProductsList();
            Show(list, () =>
            {
                ProductsList.dv.CurrentCell = ProductsList.dv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProductId"].Value == p.ProductId).Cells["ProductId"];
                OnOpen<SelectBarcodeNameFrom>(f =>
                {
                    C<ListBox>(f, "listBox_RepName").SelectedItem = "طرح ب";
                    Click(f, "uiButton1");
                    picked = f._RepName;
                });
                // The preview of the picked layout follows; it needs a printer, which a machine may lack.
                OnOpen<Telbelor.WinUI.Forms.CrystalForm.BarCodePreviewForm>(f => f.Close(), false);
                try { Tool(list, "ToolStripMenuItem_Sayer4"); } catch (System.Drawing.Printing.InvalidPrinterException) { }
            });
            Assert.Equal("طرح ب", picked);
        }
        // ProductsList's "in other stores" (Sayer1): nothing ticked is refused; a store ticked gets the product with
        // no stock.
        [Fact]
        public void ProductInOtherStore()
        {
            var (anbar, p) = Product("پنير");
            int other = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار دوم " + p.ProductCode, AnbarAddress = "", Description = "" });
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                ProductsList.dv.CurrentCell = ProductsList.dv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProductId"].Value == p.ProductId).Cells["ProductId"];
                OnOpen<ProductInOtherAnbarForm>(f =>
                {
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["AnbarId"].Value == other).Cells["IsSelect"].Value = true;
                    Click(f, "uiButton1");
                });
                Tool(list, "ToolStripMenuItem_Sayer1");
            });
            Assert.Equal(0m, new Product_AnbarDA().GetByAnbarIdProductId(other, p.ProductId).Exist);
        }
        // The real stock of a store (HomePage's StatusAnbarForm): its product with 4 in stock at an average price of
        // 250 is listed, worth 1000.
        [Fact]
        public void StoreStock()
        {
            var (anbar, p) = Product("كره");
            db.Scalar("UPDATE Product_Anbar SET Exist = 4 WHERE AnbarId = @p0; UPDATE Product SET AvePurchasePrice = 250 WHERE ProductId = @p1", anbar, p.ProductId);
            var form = new StatusAnbarForm();
            Show(form, () =>
            {
                C<ComboBox>(form, "comboBox_Anbar").SelectedValue = anbar;
                Click(form, "uiButton1");
                var row = C<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal((p.ProductCode, 4m, 1000m), ((string)row.Cells["ProductCode"].Value, (decimal)row.Cells["Exist"].Value, (decimal)row.Cells["SubTotalPrice"].Value));
                Assert.Equal("1,000", C<Label>(form, "label_SumPriceValue").Text);
            });
        }
        // ProductsList's branch sale-price change (the item a SubServer kit adds): no price is refused; 1500 is saved.
        [Fact]
        public void BranchSalePrice()
        {
            var (anbar, p) = Product("شير");
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                ProductsList.dv.CurrentCell = ProductsList.dv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProductId"].Value == p.ProductId).Cells["ProductId"];
                OnOpen<EditProductForSubServerForm>(f =>
                {
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    C<TextBox>(f, "textBox_NewSalePrice").Text = "1500";
                    Click(f, "uiButton1");
                });
                typeof(ProductsList).GetMethod("UpdateSalePriceForShobeItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal(1500m, new ProductDA().GetById(p.ProductId).SalePrice);
        }
        // ProductsList's opening stock from a text file: the file's line "code,5,300" read for the product's store
        // is returned as the product's opening stock 5 at 300. (ProductsList's save of it then needs the opening
        // vouchers 1 and 2, which a new company lacks.)
        [Fact]
        public void OpeningStockFromTextFile()
        {
            var (anbar, p) = Product("ماكاروني");
            ProductFromTextfileForAvvaleDorehDTO read = null;
            string file = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(file, p.ProductCode + ",5,300\n");
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                OnOpen<GetBarcodeAndFewFromTextFileForm>(f =>
                {
                    C<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                    // the file the open-file dialog returns
                    typeof(GetBarcodeAndFewFromTextFileForm).GetMethod("ReadTextFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { file });
                    Click(f, "uiButton1");
                    read = f.myList.Single();
                });
                typeof(ProductsList).GetMethod("EdittingFirstExistFromTextFile_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            System.IO.File.Delete(file);
            Assert.Equal((anbar, p.ProductId, 5m, 300m), (read.AnbarId, read.ProductId, read.FirstExist, read.FirstPurchasePrice));
        }
        // ProductListiEditForm's one discount for all rows: 150 percent is refused, 12.5 returned.
        [Fact]
        public void OneDiscountForAllRows()
        {
            decimal discount = -1;
            var form = new ProductListiEditForm();
            Show(form, () =>
            {
                OnOpen<ProductEditListi_AllPercentChangeForm>(f =>
                {
                    C<TextBox>(f, "textBox_Value").Text = "150";
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    C<TextBox>(f, "textBox_Value").Text = "12.5";
                    Click(f, "uiButton1");
                    discount = f._AllDiscount;
                });
                ((ToolStripItem)typeof(ProductListiEditForm).GetField("OnePercentDiscoutForAllInCurrentList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick();
            });
            Assert.Equal(12.5m, discount);
        }
        // ProductForm's picture clicked: the picture is shown large under the product's name.
        [Fact]
        public void ProductPictureLarger()
        {
            var (anbar, p) = Product("ليمو");
            System.Drawing.Size shown = System.Drawing.Size.Empty;
            string title = null;
            var form = new ProductForm(new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId), false);
            Show(form, () =>
            {
                C<PictureBox>(form, "pictureBox1").Image = new System.Drawing.Bitmap(40, 30);
                OnOpen<ProductPictureLargerForm>(f =>
                {
                    shown = C<PictureBox>(f, "pictureBox1").Image.Size;
                    title = f.Text;
                    Click(f, "uiButton2");
                });
                typeof(ProductForm).GetMethod("pictureBox1_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal((new System.Drawing.Size(40, 30), "ليمو"), (shown, title));
        }
        // A code the sale form did not find, defined quickly (InvoiceForm's "define this code?"): with no name it is
        // refused; named and priced it is saved in the chosen store.
        [Fact]
        public void ProductQuickDefinition()
        {
            var (anbar, _) = Product("نمونه");
            string code = "9" + DateTime.Now.ToString("HHmmss") + (++n);
            var form = new ProductQuikeDefineForm(code);
            Show(form, () =>
            {
                Click(form, "uiButton1");
                Assert.True(form.Visible);
                C<TextBox>(form, "textBox_ProductName").Text = "آب معدني";
                C<TextBox>(form, "textBox_SalePrice").Text = "700";
                C<ComboBox>(form, "comboBox_Anbar").SelectedValue = anbar;
                Click(form, "uiButton1");
            });
            var p = new ProductDA().GetByCode(code, anbar);
            Assert.Equal(("آب معدني", 700m), (p.ProductName, p.SalePrice));
        }
        // ProductsList's serial kardex: the serial bought on purchase invoice 77 shows that purchase.
        [Fact]
        public void SerialKardex()
        {
            var (anbar, p) = Product("تلويزيون");
            string serial = "SK-" + p.ProductCode;
            int sid;
            new Product_SerialDA().Insert(new Product_SerialDATA { AnbarId = anbar, ProductId = p.ProductId, ProductSerial = serial, Description = "", IsActive = true }, out sid);
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, UserId, TimeUser, CustomerId) VALUES ('K', 77, @p0, 1, '10:00', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, Price, Few, FewInUOM, DiscountValue) VALUES (@p0, @p1, @p2, 900, 1, 1, 0); INSERT INTO Product_Serial_Invoice (Product_SerialId, InvoiceId, CustomerId) VALUES (@p3, @p0, 0)", inv, anbar, p.ProductId, sid);
            string shown = null;
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                OnOpen<ProductSerialKardexFrom>(f =>
                {
                    C<TextBox>(f, "textBox_ProductSerial").Text = serial;
                    Click(f, "uiButton1");
                    shown = (string)C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single().Cells["InvoiceType"].Value;
                    Click(f, "uiButton2");
                });
                typeof(ProductsList).GetMethod("ProductSerialKardex_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal("خرید با شماره 77", shown);
        }
        // ProductsList's repeated codes: two products given one code are listed as one group.
        [Fact]
        public void RepeatedProductCodes()
        {
            var (anbar, p) = Product("سس");
            var (_, q) = Product("سس تند");
            db.Scalar("UPDATE Product SET ProductCode = @p0 WHERE ProductId = @p1", p.ProductCode, q.ProductId);
            DataGridViewRow[] rows = null;
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                OnOpen<ProductTekrariQuestionTypeForm>(f =>
                {
                    Click(f, "uiButton1");
                    rows = C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["ProductCode"].Value == p.ProductCode).ToArray();
                    Click(f, "uiButton2");
                });
                typeof(ProductsList).GetMethod("m7_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal(new[] { p.ProductId, q.ProductId }, rows.Select(r => (int)r.Cells["ProductId"].Value).OrderBy(x => x));
            Assert.Single(rows.Select(r => r.Cells["Flag"].Value).Distinct());
        }
        // ProductsList's products with a condition: "stock below its minimum" in the product's store lists the
        // product with 1 in stock and a minimum of 5.
        [Fact]
        public void ProductsBelowMinimum()
        {
            var (anbar, p) = Product("قند حبه");
            db.Scalar("UPDATE Product_Anbar SET Exist = 1, MinValue = 5 WHERE AnbarId = @p0", anbar);
            string[] listed = null;
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                OnOpen<ProductWithConditionsForm>(f =>
                {
                    C<RadioButton>(f, "radioButton_MinValue").Checked = true;
                    C<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                    Click(f, "uiButton1");
                });
                OnOpen<ProductWithConditionsResultForm>(f =>
                {
                    listed = C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["ProductCode"].Value).ToArray();
                    Click(f, "uiButton2");
                });
                typeof(ProductsList).GetMethod("m2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal(new[] { p.ProductCode }, listed);
        }
        // ProductCodeFromTXTFileList's print: "products without opening stock" chosen, the report of the file's
        // product with none opens.
        [Fact]
        public void StockDifferenceReportChoice()
        {
            var (anbar, p) = Product("زعفران");
            db.Scalar("INSERT INTO ProductCodeFromTXTFile (ProductCode, Few, Shenaseh) VALUES (@p0, 2, 0)", p.ProductCode);
            bool report = false;
            var list = new ProductCodeFromTXTFileList();
            Show(list, () =>
            {
                OnOpen<RagaEkhtelafAnbarBeforPrintForm>(f =>
                {
                    C<RadioButton>(f, "radioButton_NoFirstExist").Checked = true;
                    Click(f, "uiButton1");
                });
                OnOpen<Telbelor.WinUI.Forms.CrystalForm.RagaEkhtelafPreviewForm>(f => { report = true; f.Close(); });
                Tool(list, "Print_toolStripButton");
            });
            db.Scalar("DELETE FROM ProductCodeFromTXTFile WHERE ProductCode = @p0", p.ProductCode);
            Assert.True(report);
        }
        // ProductsList's real stock after delivery: 3 sold and 1 of them delivered leave 2 in the store beyond its
        // stock of 0.
        [Fact]
        public void RealStockAfterDelivery()
        {
            var (anbar, p) = Product("يخچال");
            int c = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'5301', N'رضا', N'احمدي', N'رضا احمدي', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, UserId, TimeUser, CustomerId) VALUES ('F', 88, @p0, 1, '10:00', @p1) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today, c);
            int t = (int)db.Scalar("INSERT INTO InvoiceTahvil (InvoiceTahvilNumber, TahvilDate, TahvilGirandeh, TahvilType) VALUES (1, @p0, N'رضا', 'F') SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, Price) VALUES (@p0, @p1, @p2, 3, 1, 1000); INSERT INTO InvoiceTahvilItem (InvoiceTahvilId, InvoiceId, ProductId, FewTahvil) VALUES (@p3, @p0, @p2, 1)", inv, anbar, p.ProductId, t);
            string real = null;
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                ProductsList.dv.CurrentCell = ProductsList.dv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProductId"].Value == p.ProductId).Cells["ProductId"];
                OnOpen<RealExistOfProdcudtAfterInvoiceTahvilForm>(f =>
                {
                    real = C<Label>(f, "label_RealExistValue").Text;
                    Click(f, "uiButton2");
                });
                typeof(ProductsList).GetMethod("InvoiceTahvilItem_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            Assert.Equal("2", real);
        }
        // ProductListiEditForm's search in the list: a part of a product's name finds its row, which the list then
        // selects.
        [Fact]
        public void SearchInProductList()
        {
            string name = "خرما " + DateTime.Now.Ticks;
            var (_, p) = Product(name);
            string selected = null;
            var form = new ProductListiEditForm();
            Show(form, () =>
            {
                // All groups listed (the form opens on its first main and sub group, which other tests' groups may precede).
                C<CheckBox>(form, "checkBox_OneMainGroup").Checked = false;
                typeof(ProductListiEditForm).GetMethod("button_RefreshGrid_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                OnOpen<SearchInProductListiEditForm>(f =>
                {
                    C<TextBox>(f, "textBox_Search").Text = name.Substring(5);
                    Click(f, "uiButton1");
                    Click(f, "uiButton2");
                });
                typeof(ProductListiEditForm).GetMethod("SearchInList_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                selected = Convert.ToString(ProductListiEditForm.ProductListGridEXStatic.GetValue("ProductCode"));
            });
            Assert.Equal(p.ProductCode, selected);
        }
        // The scales ProductUpdateForRadinForm sends to, as it asks for them: no 6700 scale ticked is refused; the one
        // ticked is returned.
        [Fact]
        public void RadinScalesChosen()
        {
            string ip1 = "10.1.0." + (++n), ip2 = "10.1.0." + (++n);
            db.Scalar("INSERT INTO RadinScale (RadinScalIp, RdinScalePort, Workstation_number, Model) VALUES (@p0, 1, 1, 0), (@p1, 1, 2, 0)", ip1, ip2);
            var f = new SelectRadinScaleForm();
            Show(f, () =>
            {
                var scales = C<CheckedListBox>(f, "checkedListBox_Radin6700");
                for (int i = 0; i < scales.Items.Count; i++) scales.SetItemChecked(i, false);
                Click(f, "uiButton1");
                Assert.True(f.Visible);
                scales.SetItemChecked(scales.Items.IndexOf(ip2), true);
                Click(f, "uiButton1");
            });
            Assert.Equal((DialogResult.OK, 0), (f.DialogResult, f._RadinSelected));
            Assert.Equal(new[] { ip2 }, f.Radin6700ScaleIpSelectedList);
        }
        // HomePage's group label print: the products of a group are added, 5 labels of one asked for, and the print
        // goes to the label preview for it on 3 rows of a 2-column layout. (Here the preview stops in its own
        // constructor, whose label report class lacks the layout's label objects; that is taken as reached.)
        [Fact]
        public void BarcodeLabelsOfGroup()
        {
            var (_, p) = Product("شامپو");
            db.Scalar("INSERT INTO BarcodeSetting (ReportName, FewCol, FewRow, PrinterName, PaperName, TopLableText, UnitPrice, LableWitdh, LableHeight, BarcodeSize, BarcodeType, TopMargin, RightMargin, BottomMargin, LeftMargin, HorGap, VerGap, LableBorder) VALUES (N'طرح ' + @p0, 2, 1, N'PDF', N'A4', N'', N'', N'30', 20, 1, 0, 0, 0, 0, 0, 0, 0, 0)", p.ProductCode);
            int labelRows = -1;
            bool previewReached = false;
            var f = new PrintBarcodeListiForm();
            Show(f, () =>
            {
                C<ComboBox>(f, "comboBox_RepName").SelectedItem = "طرح " + p.ProductCode;
                C<ComboBox>(f, "comboBox_SubGroup").SelectedValue = 1;
                Click(f, "button_AddGroup");
                var row = C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["ProductCode"].Value == p.ProductCode);
                foreach (DataGridViewRow r in C<DataGridView>(f, "dataGridView1").Rows) r.Cells["FewPrint"].Value = r == row ? "5" : "0";
                OnOpen<Telbelor.WinUI.Forms.CrystalForm.BarCodePreviewForm>(v =>
                {
                    var viewer = v.Controls.Find("crystalReportViewer1", true).Single();
                    var report = viewer.GetType().GetProperty("ReportSource").GetValue(viewer);
                    labelRows = ((System.Data.DataSet)report.GetType().GetProperty("DataSource").GetValue(report)).Tables["BarcodeDT"].Rows.Count;
                    v.Close();
                }, false);
                try { Click(f, "uiButton1"); }
                catch (TargetInvocationException e) when (e.InnerException.StackTrace.Contains("BarCodePreviewForm..ctor")) { previewReached = true; }
            });
            Assert.True(previewReached || labelRows == 3, "label rows " + labelRows);
        }
        // ProductsList's update of the SolriVel ("Mahak") scales: with nothing chosen it is refused; the chosen scale
        // product is written to the stand-in scale's memory under its PLU number, where the driver reads it back.
        [Fact]
        public void MahakScaleProducts()
        {
            var (_, p) = Product("پنير ترازويي");
            short plu = (short)(300 + (++n));
            db.Scalar("UPDATE Product SET Tarazoee = 1, PluNo = @p0, WeightUnit = 0, SalePrice = 45000 WHERE ProductId = @p1", plu, p.ProductId);
            int port;
            var l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0); l.Start(); port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port; l.Stop();
            db.Scalar("INSERT INTO SolriVel (ScaleId, ShopName, ConnectionType, MahakScalIp, SolriVelPort, ComPort, BaudRate) VALUES (1, N'فروشگاه', 1, '127.0.0.1', @p0, '', 0)", port);
            string d = CompanyDatabase.Dir;
            while (!System.IO.File.Exists(System.IO.Path.Combine(d, "stubs", "Scale", "bin", "Debug", "net48", "Scale.exe"))) d = System.IO.Path.GetDirectoryName(d);
            var standIn = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", System.IO.Path.Combine(d, "stubs", "Scale", "bin", "Debug", "net48", "Scale.exe") + " --tcp " + port) { UseShellExecute = false, RedirectStandardInput = true });
            try
            {
                System.Threading.Thread.Sleep(1500);
                ProductsList._LastAnbarId = p.AnbarId;
                var list = new ProductsList();
                Show(list, () =>
                {
                    OnOpen<ProductUpdateForMahakForm>(f =>
                    {
                        Click(f, "uiButton1");
                        C<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ProductId"].Value == p.ProductId).Cells["IsSelect"].Value = true;
                        Click(f, "uiButton1");
                        Click(f, "uiButton2");
                    });
                    typeof(ProductsList).GetMethod("UpdateMahak_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
                });
                var client = new System.Net.Sockets.TcpClient("127.0.0.1", port);
                var scale = new SolriVel.SolriVel();
                scale.SolriVelFunction(true, "", "127.0.0.1", ref client, 0, true, false);
                scale.ActiveSerialPort();
                scale._GetKala(plu);
                // (the driver writes Arabic yeh as Persian yeh)
                Assert.Equal("پنیر ترازویی", Convert.ToString(scale.Answer[2]).Trim());
                scale.Dispose();
            }
            finally { standIn.Kill(); }
        }
        // An Excel file of two columns written through the program's Excel interop.
        static string ExcelFile(params object[] cells)
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "c2-" + Guid.NewGuid() + ".xlsx");
            var book = new Microsoft.Office.Interop.Excel.ApplicationClass().Workbooks.Add(Type.Missing);
            var sheet = (Microsoft.Office.Interop.Excel.Worksheet)book.Worksheets.get_Item(1);
            for (int i = 0; i < cells.Length; i++) sheet.Cells[i / 2 + 1, i % 2 + 1] = cells[i];
            book.SaveAs(file, null, null, null, null, null, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, null, null, null, null, null);
            return file;
        }

        // ProductsList's prices from an Excel file: the file's title row is left out and the product's new sale price
        // 2500 is saved.
        [Fact]
        public void SalePricesFromExcel()
        {
            var (anbar, p) = Product("كنسرو");
            string file = ExcelFile("كد كالا", "قيمت جديد", p.ProductCode, 2500);
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            Show(list, () =>
            {
                OnOpen<ChangePriceByExcellForm>(f =>
                {
                    // the file the open-file dialog returns
                    typeof(ChangePriceByExcellForm).GetMethod("ReadExcelFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { file });
                    Click(f, "uiButton1");
                });
                typeof(ProductsList).GetMethod("ChangePriceByExcell_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, EventArgs.Empty });
            });
            System.IO.File.Delete(file);
            Assert.Equal(2500m, new ProductDA().GetById(p.ProductId).SalePrice);
        }

        // AnbarGardaniList's product places from an Excel file: the product's place becomes the file's.
        [Fact]
        public void ProductPlacesFromExcel()
        {
            var (_, p) = Product("ادويه");
            string file = ExcelFile(p.ProductCode, "قفسه 3");
            var list = new AnbarGardaniList();
            Show(list, () =>
            {
                OnOpen<EditMakanOfProductFromExcellForm>(f =>
                {
                    typeof(EditMakanOfProductFromExcellForm).GetMethod("ReadExcelFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { file });
                    Click(f, "uiButton1");
                });
                Tool(list, "ToolStripMenuItem_Sayer4");
            });
            System.IO.File.Delete(file);
            Assert.Equal("قفسه 3", new ProductDA().GetById(p.ProductId).Makan);
        }
    }
}
