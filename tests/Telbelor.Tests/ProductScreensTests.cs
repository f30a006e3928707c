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
    // the list's handler as a click calls it, on products the test made; and the discount card design's save.
    [Collection("db")]
    public class ProductScreensTests : ScreenTests
    {
        public ProductScreensTests(CompanyDatabase db) : base(db) { }

        static int n;
        // A store of its own with one product in it (stock 0), as the product form saves them.
        (int anbar, ProductData p) Product(string name, int anbar = 0, string code = null)
        {
            code = code ?? "8" + DateTime.Now.ToString("HHmmssfff") + (++n);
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

        // An invoice of a type ('K' purchase, 'F' sale...) of today with its voucher, and one line of the product.
        int Invoice(char type, int anbar, ProductData p, decimal few, int customer = 0, decimal mazad = 0, decimal kasri = 0)
        {
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9902', 9902, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES (@p0, 9902, @p1, 1, @p2, 1, N'10:00:00', @p3, 0, 0, 0, 0, @p4, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), DateTime.Today, sanad, customer, few * 100);
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, 0)", inv, sanad);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value, Mazad, Kasri) " +
                "VALUES (@p0, @p1, @p2, @p3, 1, 1, 1, @p4, 100, @p5, @p5, 0, 0, 0, 0, 0, @p6, @p7)", inv, anbar, p.ProductId, p.ProductCode, few, few * 100, mazad, kasri);
            return inv;
        }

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
        // ProductsList's stock set right by the kardex (its current product): bought 10 and sold 4, the stock wrongly
        // 9 is made 6.
        [Fact]
        public void StockSetByKardex()
        {
            var (anbar, p) = Product(Unique("روغن"));
            Invoice('K', anbar, p, 10);
            Invoice('F', anbar, p, 4);
            db.Scalar("UPDATE Product_Anbar SET Exist = 9 WHERE AnbarId = @p0 AND ProductId = @p1", anbar, p.ProductId);
            var list = List(anbar, p);
            Answer<ChangeFewByKardexForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_OneProduct").Checked = true;
                Click(f, "uiButton1");
                // the count runs in the background; the form closes when it is done
                for (var until = DateTime.Now.AddSeconds(20); f.Visible && DateTime.Now < until;) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            });
            Call(list, "m5_Click", null, EventArgs.Empty);
            list.Close();
            Assert.Equal(6m, new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId).Exist);
        }

        // ProductsList's products defined in another store: nothing ticked is refused; the product ticked is defined
        // in the store chosen, with no stock.
        [Fact]
        public void ProductsDefinedInOtherStore()
        {
            var (anbar, p) = Product(Unique("ماست"));
            int dest = new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار مقصد"), AnbarAddress = "", Description = "" });
            var list = List(anbar, p);
            Answer<ProductGroupDefineInOtherAnbar>(g =>
            {
                Get<ComboBox>(g, "comboBox_Anbar").SelectedValue = dest;
                Answer<CheckedProductList>(c =>
                {
                    var main = Get<ComboBox>(c, "comboBox_MainGroup");
                    main.SelectedValue = Convert.ToInt32(db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1"));
                    Call(c, "comboBox_MainGroup_SelectionChangeCommitted", main, EventArgs.Empty);
                    AnswerMessage(DialogResult.Yes);
                    Click(c, "uiButton1");
                    Assert.Contains(Messages, m => m.Contains("هیچ سطری انتخاب نشده است"));
                    Get<DataGridView>(c, "dataGridView3").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ProductId"].Value) == p.ProductId).Cells["IsSelect"].Value = true;
                    AnswerMessage(DialogResult.Yes);
                    Click(c, "uiButton1");
                });
                Click(g, "uiButton1");
            });
            Call(list, "m6_Click", null, EventArgs.Empty);
            list.Close();
            Assert.Equal(0m, new Product_AnbarDA().GetByAnbarIdProductId(dest, p.ProductId).Exist);
        }

        // ProductsList's stock count tags: the store's product ticked is previewed as a tag with its store and code.
        [Fact]
        public void StockCountTagsPreviewed()
        {
            var (anbar, p) = Product(Unique("عسل"));
            var list = List(anbar, p);
            System.Collections.Generic.List<System.Data.DataTable> tables = null;
            Answer<CheckedProductList>(c =>
            {
                var store = Get<ComboBox>(c, "comboBox_Anbar");
                store.SelectedValue = anbar;
                Call(c, "comboBox_Anbar_SelectionChangeCommitted", store, EventArgs.Empty);
                var main = Get<ComboBox>(c, "comboBox_MainGroup");
                main.SelectedValue = Convert.ToInt32(db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1"));
                Call(c, "comboBox_MainGroup_SelectionChangeCommitted", main, EventArgs.Empty);
                Get<DataGridView>(c, "dataGridView3").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ProductId"].Value) == p.ProductId).Cells["IsSelect"].Value = true;
                tables = Previewed(() => Click(c, "uiButton1"));
            });
            Call(list, "anbargardaniTAGItem_Click", null, EventArgs.Empty);
            list.Close();
            var tag = tables.Single(t => t.TableName == "AnbarGardaniTagDT").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(("انبار " + p.ProductCode, p.ProductCode, p.ProductName), ((string)tag["AnbarName"], (string)tag["ProductCode"], (string)tag["ProductName"]));
        }

        // ProductsList's over and short (mazad/kasri) of the current product: its sale with 2 over and its purchase
        // with 1 short, to one customer, are previewed with the balance running to 1.
        [Fact]
        public void OverAndShortPreviewed()
        {
            var (anbar, p) = Product(Unique("آرد"));
            string name = Unique("رضا");
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Foroosh, IsActive) VALUES (@p0, N'', @p1, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "4" + DateTime.Now.ToString("mmssfffff"), name);
            int sale = Invoice('F', anbar, p, 5, customer, mazad: 2);
            int purchase = Invoice('K', anbar, p, 3, customer, kasri: 1);
            var list = List(anbar, p);
            System.Collections.Generic.List<System.Data.DataTable> tables = null;
            Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.GardeshOfMazadKasriAdvancedPrintForm>(a =>
            {
                Get<TextBox>(a, "textBox_PinterName").Text = "PDF";
                Get<TextBox>(a, "textBox_PaperName").Text = "A4";
                tables = Previewed(() => typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Get<Button>(a, "button1"), new object[] { EventArgs.Empty }));
            });
            Call(list, "GardeshMazadKasriItem_Click", null, EventArgs.Empty);
            list.Close();
            var rows = tables.Single(t => t.TableName == "GardeshMazadKasriDT").Rows.Cast<System.Data.DataRow>()
                .Select(r => (Convert.ToInt32(r["InvoiceId"]), Convert.ToDecimal(r["Mazad"]), Convert.ToDecimal(r["Kasri"]), Convert.ToDecimal(r["Mandeh"]))).ToArray();
            Assert.Equal(new[] { (sale, 2m, 0m, 2m), (purchase, 0m, 1m, 1m) }, rows);
        }
        // ProductsList's other codes of products: a product's second code is listed and previewed beside its own code.
        [Fact]
        public void OtherCodesListedAndPreviewed()
        {
            var (anbar, p) = Product(Unique("کره"));
            string other = "5" + DateTime.Now.ToString("HHmmssfff");
            db.Scalar("INSERT INTO ProductCodes (AnbarId, OriginalProductCode, ProductCode, ProductId) VALUES (@p0, @p1, @p2, @p3)", anbar, p.ProductCode, other, p.ProductId);
            var list = List(anbar, p);
            System.Collections.Generic.List<System.Data.DataTable> tables = null;
            Answer<ProductCodeInSayerCodesList>(c =>
            {
                Assert.Contains(other, Shown(Get<DataGridView>(c, "dataGridView1"), "ProductCodeInSayer"));
                // (the preview prints on this computer's printer)
                string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
                new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
                try { tables = Previewed(() => Click(c, "uiButton1")); }
                finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
            });
            Call(list, "m10_Click", null, EventArgs.Empty);
            list.Close();
            Assert.Contains((p.ProductCode, other), tables.Single(t => t.TableName == "ProductCodeInSayerDT").Rows.Cast<System.Data.DataRow>().Select(r => ((string)r["ProductCode"], (string)r["ProductCodeInSayer"])));
        }

        // ProductsList's opening stock from a barcode file: the store's product in the file ("code,5") gets 5 more
        // stock and opening stock; a code the company lacks is defined as a new product in the product form.
        [Fact]
        public void OpeningStockFromBarcodeFile()
        {
            var (anbar, p) = Product(Unique("پنیر"));
            string code = "3" + DateTime.Now.ToString("HHmmssfff"), name = Unique("خامه");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "barcodes" + code + ".txt");
            System.IO.File.WriteAllLines(file, new[] { p.ProductCode + ",5", code + ",2" });
            var list = List(anbar, p);
            Answer<InsertBarcodeFromtextFileToAnbarFORM>(f =>
            {
                var store = Get<ComboBox>(f, "comboBox_Anbar");
                store.SelectedValue = anbar;
                Call(f, "comboBox_Anbar_SelectionChangeCommitted", store, EventArgs.Empty);
                OpenFile(file);
                Click(f, "button_SelectTextFile");
                Assert.Equal(2, Get<DataGridView>(f, "dataGridView1").RowCount);
                Answer<ProductForm>(pf =>
                {
                    Get<TextBox>(pf, "textBox_ProductName").Text = name;
                    Get<TextBox>(pf, "textBox_AvePurcachsePrice").Text = "100";
                    Click(pf, "uiButton2");
                });
                Ok(f);
            });
            Call(list, "InsertBarcodeFromTextFile_Click", null, EventArgs.Empty);
            list.Close();
            System.IO.File.Delete(file);
            var pa = new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId);
            Assert.Equal((5m, 5m), (pa.Exist, pa.FirstExist));
            Assert.Equal(name, new ProductDA().GetByCode(code).ProductName);
        }
        // ProductsList's new service (كار خدماتي): no name is refused; named, it is saved as a service (no stock kept) of
        // the list's store, with its price, and listed.
        [Fact]
        public void NewServiceSavedAndListed()
        {
            var (anbar, p) = Product(Unique("لولا"));
            string name = Unique("نصب درب"), code = "2" + DateTime.Now.ToString("HHmmssfff");
            var list = List(anbar, p);
            Answer<ProductKhadamatForm>(f =>
            {
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                Click(f, "uiButton2");
                Assert.NotEqual("", Error(f, "textBox_KhadamatName"));
                Get<TextBox>(f, "textBox_KhadamatName").Text = name;
                Get<TextBox>(f, "textBox_ProductCode").Text = code;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 25000m;
                Click(f, "uiButton2");
            });
            Call(list, "كارهايخدماتيToolStripMenuItem_Click", null, EventArgs.Empty);
            var service = new ProductDA().GetByCode(code);
            Assert.Equal((name, "#*Not_Article*#", 25000m, anbar), (service.ProductName, service.Model, service.SalePrice, service.AnbarId));
            Assert.NotNull(Row(Get<DataGridView>(list, "dataGridView1"), service));
            list.Close();
        }
        // ProductsList's scale items: a scale product (a 5 digit code, in scale memory 'PLU') ticked is sent to the two
        // scale item tables the scales read, with its name and price, and written to the scale file (csv) under its titles.
        [Fact]
        public void ScaleItemsSentAndWritten()
        {
            int plu = 1000 + (int)(DateTime.Now.Ticks / 10000 % 89000);
            var (anbar, p) = Product(Unique("پنیر فله"), code: (10000 + plu % 90000).ToString());
            db.Scalar("UPDATE Product SET Tarazoee = 1, PluNo = @p1, WeightUnit = 1, BarcodeForScale = N'' WHERE ProductId = @p0", p.ProductId, plu);
            var list = List(anbar, p);
            void Tick(Form f) => Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ProductId"].Value) == p.ProductId).Cells["IsSelect"].Value = true;
            Answer<ProductUpdateForDijiForm>(f => { Tick(f); Click(f, "uiButton1"); });
            Call(list, "UpdateDiji_Click", null, EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM MizanNetItem WHERE PluNo = @p0 AND CommodityName = @p1 AND UPrice = 1000 AND WeightUnit = 1 AND BarItemCode = @p2", plu, p.ProductName, p.ProductCode)));
            Answer<ProductUpdateForLSGForm>(f => { Tick(f); Click(f, "uiButton1"); });
            Call(list, "UpdateLSG_Click", null, EventArgs.Empty);
            Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT count(*) FROM SADR_Item WHERE PluNo = @p0 AND PluName = @p1 AND UnitPrice = 1000 AND PluUnit = 2 AND ItemCode = @p2", plu, p.ProductName, p.ProductCode)));

            string name = "scale" + plu, file = System.IO.Path.Combine(Application.StartupPath, name + ".csv");
            Answer<ProductUpdateForDijiForm>(f =>
            {
                Tick(f);
                Get<TextBox>(f, "textBox_CSVFilePath").Text = name;
                Get<ComboBox>(f, "comboBox_FileType").SelectedIndex = 1;
                Click(f, "uiButton1");
            });
            Call(list, "CSVFile_Click", null, EventArgs.Empty);
            list.Close();
            Assert.Equal(p.ProductCode + "," + plu + ",1000,1," + p.ProductName, System.IO.File.ReadAllLines(file).Last());
            System.IO.File.Delete(file);
        }
        // ProductOrderList's own purchase order (OwnProductOrder, to a supplier): the product's line is priced at its
        // average purchase price (the purchases' price setting) and saved as an own order ('K'): the product picked by
        // the product-name button of the grid's new row (the row its layout keeps last).
        [Fact]
        public void OwnPurchaseOrderWritten()
        {
            var (anbar, p) = Product(Unique("کاغذ"));
            db.Scalar("UPDATE Product SET AvePurchasePrice = 700 WHERE ProductId = @p0", p.ProductId);
            int supplier = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "6" + DateTime.Now.ToString("HHmmssfff"), Unique("تامین کننده"));
            object setting = db.Scalar("SELECT IntegerValue FROM Setup1 WHERE Name = N'PhiTypeInKharid'");
            db.Scalar(setting == null ? "INSERT INTO Setup1 (Name, IntegerValue) VALUES (N'PhiTypeInKharid', 2)" : "UPDATE Setup1 SET IntegerValue = 2 WHERE Name = N'PhiTypeInKharid'");
            var list = new ProductOrderList('F', "");
            list.Show();
            try
            {
                Answer<ProductOrderForm>(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = supplier;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
                    grid.Row = 0;
                    ProductsList._LastAnbarId = anbar;
                    Answer<ProductsList>(l =>
                    {
                        ProductsList.dv.CurrentCell = Row(ProductsList.dv, p).Cells["ProductId"];
                        Click(l, "uiButton1");
                        l.DialogResult = DialogResult.OK;
                    });
                    Call(f, "gridEX1_ColumnButtonClick", grid, new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["ProductName"]));
                    grid.Row = 0;
                    grid.SetValue("Few", 4m);
                    var e = new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["Few"]);
                    Call(f, "gridEX1_CellValueChanged", grid, e);
                    Call(f, "gridEX1_CellEdited", grid, e);
                    Answer<InvoiceResultForm>(r => { }); // the saved order's number shown
                    Click(f, "uiButton1");
                });
                Call(list, "OwnProductOrder_Click", null, EventArgs.Empty);
            }
            finally
            {
                list.Close();
                db.Scalar(setting == null ? "DELETE FROM Setup1 WHERE Name = N'PhiTypeInKharid'" : "UPDATE Setup1 SET IntegerValue = @p0 WHERE Name = N'PhiTypeInKharid'", setting ?? 0);
            }
            var saved = new ProductOrderDA().GetById((int)db.Scalar("SELECT MAX(ProductOrderId) FROM ProductOrder WHERE CustomerId = @p0", supplier));
            Assert.Equal('K', saved.OrderType);
            Assert.Equal(new[] { (p.ProductId, 4m, 700m, 2800m) }, saved.TheProductOrderItem.Select(i => (i.ProductId, i.Few, i.Price, i.TotalPrice)));
        }

        // ProductDiscountCartDesignForm (HomePage's discount card design): a saved layout's rows, columns and the product
        // name's place and font size, changed and saved, are kept; opened again the form shows them, previews the card
        // and renames the layout. The card printer chosen is kept.
        [Fact]
        public void DiscountCardLayoutSaved()
        {
            var sample = new Product_AnbarDATA();
            sample.TheProduct.ProductCode = "123456";
            sample.TheProduct.ProductName = "کالای نمونه";
            sample.TheProduct.SalePrice = 50000;
            sample.Exist = 1;
            string name = Unique("کارت"), layout = new SoftwareSettingDA().GetStringByName("ProductDiscountCartDesignFormTarhRepDefaultName");
            var f = new ProductDiscountCartDesignForm(sample);
            f.Show();
            Answer<AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = name; a.DialogResult = DialogResult.OK; });
            Click(f, "button_SaveAs");
            name = new CommonDA().SafeFarsiStr(name); // the name dialog gives ک and ی as the program stores names
            TabPage Tab(Form form) => Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Single(t => t.Text == name);
            Get<TabControl>(f, "tabControl1").SelectedTab = Tab(f);
            Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_FewRow").Value = 3;
            Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_FewCol").Value = 2;
            int left = Get<Label>(f, "label_ProductName").Left += 7;
            // the product name's font size chosen in the font dialog (Mono's, answered as a user answers it)
            FontSized(14);
            Click(f, "button_ProductName");
            Click(f, "button_Save");
            // the card printer chosen in the print dialog (Mono shows it as a form of its own) is kept for this computer
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "ProductDiscountCartDesignPrinterName");
            PrinterChosen("PDF");
            try
            {
                Click(f, "button_PrinterSetting");
                Assert.Equal(("PDF", "PDF"), (new MyPcDefaultDA().GetStringByName(pc, "ProductDiscountCartDesignPrinterName"), Get<TextBox>(f, "textBox_ProductDiscountCartDesignPrinterName").Text));
            }
            finally { new MyPcDefaultDA().UpdateString(pc, "ProductDiscountCartDesignPrinterName", printer); }
            f.Close();

            var saved = new ProductDiscountCartDesignDA().GetByReportName(name);
            Assert.Equal((3, 2, left, 14), (saved.FewRow, saved.FewCol, saved.TheProductDiscountCartDesignItems[3].FromLeft, (int)saved.TheProductDiscountCartDesignItems[3].GhalamSize));
            var again = new ProductDiscountCartDesignForm(sample);
            again.Show();
            Get<TabControl>(again, "tabControl1").SelectedTab = Tab(again);
            Assert.Equal((3, 2, left), (Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(again, "integerUpDown_FewRow").Value, Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(again, "integerUpDown_FewCol").Value, Get<Label>(again, "label_ProductName").Left));

            // Its preview (on the printer chosen in the print dialog) draws the card page; renamed, the layout is kept
            // under the new name.
            int pages = 0;
            Answer<InheritedPrintPreviewDialog>(d =>
            {
                var preview = new System.Drawing.Printing.PreviewPrintController();
                d.Document.PrintController = preview;
                d.Document.Print();
                pages = preview.GetPreviewPageInfo().Length;
            });
            PrinterChosen("PDF");
            Click(again, "button_Preview");
            Assert.Equal(1, pages);
            string renamed = Unique("کارت");
            Answer<AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = renamed; a.DialogResult = DialogResult.OK; });
            Click(again, "button_Edit");
            renamed = new CommonDA().SafeFarsiStr(renamed);
            Assert.Equal((null, 3), (new ProductDiscountCartDesignDA().GetByReportName(name)?.ReportName, new ProductDiscountCartDesignDA().GetByReportName(renamed).FewRow));
            Assert.NotNull(Get<TabControl>(again, "tabControl1").TabPages[renamed]);
            again.Close();
            new SoftwareSettingDA().UpdateString("ProductDiscountCartDesignFormTarhRepDefaultName", layout); // (the renamed layout is made the default)
        }
    }
}
