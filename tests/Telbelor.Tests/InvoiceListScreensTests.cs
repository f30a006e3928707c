/*
 * Drives InvoiceList and the screens it opens (prints, profit, extra note, text export,
 * deliveries, consumption invoices), the product order list and the invoice print settings, as a
 * user would. Data is set up through the DA classes or raw SQL with db.Scalar. A screen opened
 * from a handler is answered in advance with Answer<T>, set up before the Call that opens it, and
 * its result is captured in locals. The checks then read the database, the previewed DataTables or
 * the shown grids. Shared state (the PC's printer, software settings, HasArm,
 * HomePage.CurrentUser_Data) is put back after use, in finally where a failure could skip it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The invoice list's actions on a chosen invoice (its prints, profit, extra notes, export to a text file, delivery
    // of its items), the invoice print settings' logo, and the product orders' list: an order written, edited and
    // printed through it.
    [Collection("db")]
    public class InvoiceListScreensTests : ScreenTests
    {
        /// <summary>
        /// db is passed to ScreenTests and used below through db.Scalar for raw SQL.
        /// </summary>
        public InvoiceListScreensTests(CompanyDatabase db) : base(db) { }

        // A sale of `few` of a new product at `price` to a new customer, saved through InvoiceDA with its voucher.
        (int id, string code) Sale(string product, decimal few, decimal price)
        {
            // The time to the millisecond makes the code unique between runs. At 10:15:30.123 it
            // is "5101530123". It serves as the product code, the customer code and the customer's
            // debit Tafzili code, giving an account 103/0001/code.
            string code = "5" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = product, SalePrice = price, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            // The product is tied to store 1 before it is read back, so its stock row exists when
            // the sale is saved.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            var pd = new ProductDA();
            // The id found by code is reread through GetById, so p is the fully loaded product
            // that the invoice line carries.
            p = pd.GetById(pd.GetByCode(code).ProductId);
            // SCOPE_IDENTITY returns the new customer's id from the same batch. The customer's
            // name is made unique through Unique.
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique("خريدار"));
            var da = new InvoiceDA();
            // For Sale(product, 3, 7000), total is 21000, used as the subtotal, the total and
            // FNesieh alike.
            decimal total = few * price;
            // The number comes from MaxInvoiceNumber('F'), the numbering that saved sales use.
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = 'F', InvoiceNumber = da.MaxInvoiceNumber('F'), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:15:00",
                CustomerId = customer, theCustomer = new CustomerDA().GetById(customer), UserId = 1, StatusId = 1, SubTotalPrice = total, TotalPrice = total, TotalProduct = few, FNesieh = total });
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = 1, ProductId = p.ProductId, TheProduct = p, ProductCode = code, UOMId = 1, BaseUOMId = 1, FewInUOM = 1, Few = few, price = price, SubTotalPrice = total, TotalPrice = total }));
            // Insert's result is the new InvoiceId, returned with the product code that the export
            // and print checks expect.
            return (da.Insert(inv, false, "", false), code);
        }

        /// <summary>
        /// Matches by text, so an int id and a boxed long cell compare equal. Single throws when no
        /// row or more than one row matches, which fails the test early.
        /// </summary>
        static void Choose(DataGridView dv, string column, object value) =>
            dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)).Cells[column];

        // An advanced print form's preview (button1) on the PDF printer's A4 paper.
        static List<DataTable> Preview(Form f)
        {
            // The PDF printer and A4 paper are typed in before the preview, so Previewed can catch
            // the DataTables handed to the report.
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            return Previewed(() => Click(f, "button1"));
        }

        // InvoiceList's actions on a sale chosen in its grid: the delivery note's, the voucher's, the receipt's and the
        // two plain invoice prints' previews show its rows; its profit by purchase and average purchase price; its
        // extra note saved; its lines written to a text file.
        [Fact]
        public void SaleActionsFromInvoiceList()
        {
            string product = Unique("كالا فهرست");
            var (id, code) = Sale(product, 3, 7000);
            // Purchase prices are set after saving, so profit by purchase price is 3 * (7000 -
            // 5000) = 6000 and by average price 3 * (7000 - 4000) = 9000, as checked below.
            db.Scalar("UPDATE InvoiceItem SET PurchasePrice = 5000, AvePurchasePrice = 4000 WHERE InvoiceId = @p0", id);
            // The voucher the sale made; the voucher print and the receipt are checked against its
            // rows.
            int sanad = new InvoiceDA().GetById(id).SanadId;
            // the receipt prints on this PC's printer (the PDF printer)
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            try
            {
                using (var list = new InvoiceList('F'))
                {
                    list.Show();
                    var dv = Get<DataGridView>(list, "dataGridView1");
                    // The list's handlers act on the current row, so the sale is made current
                    // before the actions.
                    Choose(dv, "InvoiceId", id);

                    List<DataTable> shown = null;
                    // The answer is set before the handler opens the form; shown is filled inside
                    // it.
                    Answer<HavalehInOutAdvancedPrintForm>(f => shown = Preview(f));
                    Call(list, "PrintHavalehInvoice_Click", null, EventArgs.Empty);
                    // Rows from all the previewed tables are searched; tables with no ProductName
                    // column are passed over.
                    Assert.Contains(shown.SelectMany(t => t.Rows.Cast<DataRow>()), r => r.Table.Columns.Contains("ProductName") && Equals(r["ProductName"], product));

                    Answer<SanadAdvancedForm>(f => shown = Preview(f));
                    Call(list, "نمایشسندToolStripMenuItem_Click", null, EventArgs.Empty);
                    // Only the SanadDT table is checked, for at least one row of this sale's
                    // voucher.
                    Assert.NotEmpty(shown.Single(t => t.TableName == "SanadDT").Rows.Cast<DataRow>().Where(r => Equals(r["SanadId"], sanad)));

                    // The receipt opens no advanced form and previews directly; it shows one
                    // ResidDT row for each SanadIndex row of the voucher.
                    shown = Previewed(() => Call(list, "نمایشرسیدفاکتورToolStripMenuItem_Click", null, EventArgs.Empty));
                    Assert.Equal((int)db.Scalar("SELECT count(*) FROM SanadIndex WHERE SanadId = @p0", sanad), shown.Single(t => t.TableName == "ResidDT").Rows.Count);

                    // Both plain prints are expected to show exactly this invoice's one line, with
                    // its quantity compared as text.
                    foreach (var print in new[] { "PrintJustToDaraee_Click", "PrintJustToJalrovia_Click" })
                    {
                        shown = Previewed(() => Call(list, print, null, EventArgs.Empty));
                        var line = shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<DataRow>().Single();
                        Assert.Equal(new object[] { id, product, "3" }, new[] { line["InvoiceId"], line["ProductName"], Convert.ToDecimal(line["Few"]).ToString("G0") });
                    }

                    // The radio button is checked before button_ShowSood, whose two boxes then
                    // show the profits worked out above.
                    Get<RadioButton>(list, "radioButton_SoodCurrent").Checked = true;
                    Click(list, "button_ShowSood");
                    Assert.Equal((6000m, 9000m), (Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(list, "numericEditBox_SoodByPurchasePrice").Value),
                        Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(list, "numericEditBox_SoodByAvePurchasePrice").Value)));

                    string note = Unique("تحويل درب انبار");
                    // Text is typed, OK is clicked and DialogResult is set to OK so the list sees
                    // the dialog as accepted.
                    Answer<InvoiceExtraCommentForm>(f =>
                    {
                        Get<TextBox>(f, "textBox_ExtraComment").Text = note;
                        Click(f, "uiButton1");
                        f.DialogResult = DialogResult.OK;
                    });
                    Call(list, "mExtraComment_Click", null, EventArgs.Empty);
                    // The note is read back from the database, not from the screen.
                    Assert.Equal(note, new InvoiceDA().GetExtraCommentById(id));

                    // A new temp folder each run, so lines.txt can only come from this export.
                    string dir = Path.Combine(Path.GetTempPath(), "il-" + Guid.NewGuid().ToString("N"));
                    Answer<SaveInvoiceItemToTextFileForm>(f =>
                    {
                        Get<TextBox>(f, "textBox_FilePath").Text = dir;
                        Get<TextBox>(f, "textBox_FileName").Text = "lines";
                        Click(f, "uiButton1");
                    });
                    // The folder is created before the export that writes into it runs.
                    Directory.CreateDirectory(dir);
                    Call(list, "SaveInvoiceToTextFile_Click", null, EventArgs.Empty);
                    // One line per invoice item: code, quantity 3, price 7000, name and a trailing
                    // 0.
                    Assert.Equal(new[] { code + ",3,7000," + product + ",0" }, File.ReadAllLines(Path.Combine(dir, "lines.txt")));
                }
            }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
        }
        // InvoiceList's New -> consumption invoice (NewQInvoice, InvoiceForm('Q')): a row of 3 at 2000 of a product with
        // 10 in stock (first a row of quantity 0, refused), saved with F3's button (no settlement; the voucher's comment
        // asked, the result shown): listed, 3 taken from the stock, its voucher debits the row's consumption heading
        // (the default 601/0006) and credits the goods.
        [Fact]
        public void ConsumptionInvoiceSavedThroughInvoiceList()
        {
            // Gives SplashForm._Kit a non-null value before InvoiceForm opens, leaving any value
            // already set.
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            string code = "6" + DateTime.Now.ToString("HHmmssfff"), comment = Unique("مصرف داخلي");
            // A new store keeps this product's stock figures to this test alone.
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("كاغذ"), SalePrice = 2000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            p = new ProductDA().GetByCode(code);
            // Stock is set to 10 directly; saving a row of 3 should leave 7.
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar);
            // An exception thrown inside the answered form is kept here and checked once the
            // list's handler returns.
            Exception failed = null;
            using (var list = new InvoiceList('Q'))
            {
                list.Show();
                Answer<InvoiceForm>(f =>
                {
                    try
                    {
                        // A row of quantity 0 first, which the save refuses with the row-1
                        // message.
                        InvoiceSaveTests.Line(f, anbar, p, 0, 2000);
                        Click(f, "button2");
                        Assert.Contains("مبلغ در ردیف 1 منفی شده است", Messages.Last());
                        // Row 0's quantity retyped to 3: 3 * 2000 = 6000.
                        InvoiceSaveTests.Type(Get<GridEX>(f, "gridEX1"), 0, "Few", 3);
                        // The comment and result forms are answered before the second save, which
                        // opens them.
                        Answer<InvoiceZayeatSanadCommentForm>(c => { Get<TextBox>(c, "textBox_Comment").Text = comment; Click(c, "uiButton1"); c.DialogResult = DialogResult.OK; });
                        Answer<InvoiceResultForm>(r => Click(r, "uiButton1"));
                        Click(f, "button2");
                    }
                    catch (Exception e) { failed = e; }
                    // If the form is still open, for example after a failure, it is closed with
                    // any question answered Yes, so the list's handler can return.
                    if (!f.IsDisposed && f.Visible) { AnswerMessage(DialogResult.Yes); f.Close(); }
                });
                // The NewQInvoice menu item itself is passed as sender, read by Field.
                Call(list, "NewQInvoice_Click", Field(list, "NewQInvoice"), EventArgs.Empty);
                Assert.Null(failed);
                // The newest invoice holding this product's line is the one just saved.
                var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM InvoiceItem WHERE ProductId = @p0", p.ProductId));
                Assert.Equal(new object[] { 'Q', 6000m, 3m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.InvoiceItem.Single().Few });
                Assert.Equal(7m, (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar));
                Assert.Contains(inv.InvoiceId.ToString(), Shown(Get<DataGridView>(list, "dataGridView1"), "InvoiceId"));
                var sanad = new SanadDA().GetById(inv.SanadId);
                Assert.Equal(comment, sanad.Comment);
                // The debit line's account is Col + Moien + Tafzili, here "601" + "0006" with an
                // empty Tafzili, for 6000.
                Assert.Equal(("6010006", 6000m, 0m), sanad.SanadDetails.Where(d => d.Bed > 0).Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed, d.Bes)).Single());
                // The credits sum to the same 6000, so the voucher balances.
                Assert.Equal(6000m, sanad.SanadDetails.Sum(d => d.Bes));
            }
        }

        // An order's row in ProductOrderForm as a user writes it: the product picked through the name column's
        // button of the grid's new row (the row its layout keeps last; ProductsList showing the product's store, the
        // product chosen), then its quantity typed in.
        static void OrderRow(ProductOrderForm f, int anbar, int product, decimal few, decimal price)
        {
            // The new row is the grid's last row.
            var grid = Get<GridEX>(f, "gridEX1");
            int row = grid.RowCount - 1;
            grid.Row = row;
            // Static field set so the products list opens on this store.
            ProductsList._LastAnbarId = anbar;
            Answer<ProductsList>(l =>
            {
                // ProductsList.dv is static; the product's row is made current before the list's
                // button is clicked.
                ProductsList.dv.CurrentCell = ProductsList.dv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["ProductId"].Value == product).Cells["ProductId"];
                Click(l, "uiButton1");
                l.DialogResult = DialogResult.OK;
            });
            // the name cell's button clicked: the grid raises its ColumnButtonClick
            var click = (ColumnActionEventHandler)typeof(GridEX).GetField("ColumnButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(grid);
            click(grid, new ColumnActionEventArgs(grid.RootTable.Columns["ProductName"]));
            OrderTyped(f, row, few, price);
        }

        // The quantity and price typed into an order's row.
        static void OrderTyped(ProductOrderForm f, int row, decimal few, decimal price)
        {
            // Row is set first so SetValue writes into the intended row.
            var grid = Get<GridEX>(f, "gridEX1");
            grid.Row = row;
            foreach (var (column, value) in new[] { ("Few", few), ("Price", price) })
            {
                // For each column, Few and then Price, the value is set and the form's
                // CellValueChanged and CellEdited handlers run in that order, as an edit raises
                // them, so the form works out the row again.
                grid.SetValue(column, value);
                var e = new ColumnActionEventArgs(grid.RootTable.Columns[column]);
                Call(f, "gridEX1_CellValueChanged", grid, e);
                Call(f, "gridEX1_CellEdited", grid, e);
            }
        }

        // ProductOrderList (HomePage's product orders): a customer's order written through its New (refused without a
        // customer), listed with its line; its quantity edited through the list's edit; its print previewing its line.
        [Fact]
        public void ProductOrderWrittenEditedPrintedThroughProductOrderList()
        {
            // The "4" prefix keeps these codes apart from the "5" and "6" codes made by the other
            // tests.
            string code = "4" + DateTime.Now.ToString("HHmmssfff"), product = Unique("سفارش كالا");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = product, SalePrice = 2500, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            p = new ProductDA().GetByCode(code);
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique("سفارش دهنده"));
            // an own order ('K') numbered past every customer order: the customer order keeps to its own numbering
            var orders = new ProductOrderDA();
            // An own ('K') order, dated 2001-01-01, numbered 1000 past both numberings. With 'F'
            // at 12 and 'K' at 15 it gets 1015, while the customer order is still expected to get
            // 12, the number read next.
            int own = (int)db.Scalar("INSERT INTO ProductOrder (ConvertToUserId, CustomerId, Description, InvoiceId, OrderDate, OrderNumber, OrderTime, OrderType, SumAvarez, SumMaliat, UserId) " +
                "VALUES (0, 0, N'', 0, @p0, @p1, N'10:00', N'K', 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2001, 1, 1), Math.Max(orders.MaxOrderNumber('F'), orders.MaxOrderNumber('K')) + 1000);
            // The number the new customer order is expected to get.
            int number = orders.MaxOrderNumber('F');
            using (var list = new ProductOrderList('F', ""))
            {
                list.Show();
                var dv = Get<DataGridView>(list, "dataGridView1");
                Answer<ProductOrderForm>(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the handler is called directly.
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    OrderRow(f, anbar, p.ProductId, 4, 2500);
                    Answer<InvoiceResultForm>(r => { }); // the saved order's number shown
                    customer.SelectedIndex = -1;
                    customer.SelectedIndex = -1; // (a bound combo may keep its item at the first reset)
                    Click(f, "uiButton1");
                    // The save without a customer is refused with this message; the customer is
                    // then chosen again and the order saved.
                    Assert.Equal("لطفا یک طرف حساب انتخاب نمایید", Messages.Last());
                    customer.SelectedValue = cust;
                    Click(f, "uiButton1");
                });
                Call(list, "CustomerProductOrder_Click", null, EventArgs.Empty);
                // The newest order of this customer is the one just saved.
                int order = (int)db.Scalar("SELECT MAX(ProductOrderId) FROM ProductOrder WHERE CustomerId = @p0", cust);
                var saved = new ProductOrderDA().GetById(order);
                // 4 at 2500 gives a line total of 10000.
                Assert.Equal(new object[] { 'F', number, p.ProductId, 4m, 2500m, 10000m }, new object[] { saved.OrderType, saved.OrderNumber, saved.TheProductOrderItem.Single().ProductId, saved.TheProductOrderItem.Single().Few, saved.TheProductOrderItem.Single().Price, saved.TheProductOrderItem.Single().TotalPrice });
                // The own order is removed once the numbering check is done.
                db.Scalar("DELETE FROM ProductOrder WHERE ProductOrderId = @p0", own);
                Choose(dv, "ProductOrderId", order);

                // Row 0's quantity becomes 6: 6 * 2500 = 15000 after the edit.
                Answer<ProductOrderForm>(f =>
                {
                    OrderTyped(f, 0, 6, 2500);
                    Click(f, "uiButton1");
                });
                Call(list, "EditSefaresh_Click", null, EventArgs.Empty);
                Assert.Equal((6m, 15000m), (new ProductOrderDA().GetById(order).TheProductOrderItem.Single().Few, new ProductOrderDA().GetById(order).TheProductOrderItem.Single().TotalPrice));

                Choose(dv, "ProductOrderId", order);
                List<DataTable> shown = null;
                Answer<ProductOrderAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    // The print runs through LayoutAdvancedPrintForm's non-public button1_Print,
                    // reached by reflection on that base type.
                    shown = Previewed(() => typeof(LayoutAdvancedPrintForm).GetMethod("button1_Print", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }));
                });
                Call(list, "PrintSefaresh_Click", null, EventArgs.Empty);
                var line = shown.Single(t => t.TableName == "ProductOrderDT").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { code, product, "6" }, new[] { line["ProductCode"], line["ProductName"], Convert.ToDecimal(line["Few"]).ToString("G0") });

                // a discount above the taxed line's total refused: the taxes stay on the undiscounted 15000
                db.Scalar("UPDATE Product SET Include_MaliatAvarez = 1, Maliat = 9, Avarez = 3 WHERE ProductId = @p0", p.ProductId);
                Choose(dv, "ProductOrderId", order);
                decimal total = 0;
                Answer<ProductOrderForm>(f =>
                {
                    var grid = Get<GridEX>(f, "gridEX1");
                    grid.Row = 0;
                    grid.SetValue("DiscountValue", 20000m);
                    Call(f, "gridEX1_CellValueChanged", grid, new ColumnActionEventArgs(grid.RootTable.Columns["DiscountValue"]));
                    total = Convert.ToDecimal(grid.GetValue("TotalPrice"));
                });
                Call(list, "EditSefaresh_Click", null, EventArgs.Empty);
                Assert.Equal(16800m, total);

                // a price over the limit answered No is set back to the limit (once asked)
                var settings = new SoftwareSettingDA();
                // The price-limit settings are saved so the finally can put them back.
                bool check = settings.GetBoolByName("MaxPriceInvoiceCheck"); decimal max = settings.GetDecimalByName("MaxPriceInvoice");
                settings.UpdateBool("MaxPriceInvoiceCheck", true); settings.UpdateDecimal("MaxPriceInvoice", 3000);
                Choose(dv, "ProductOrderId", order);
                decimal price = 0;
                Answer<ProductOrderForm>(f =>
                {
                    // Messages are cleared so the count below covers only this edit.
                    Messages.Clear();
                    // The first question, about the price over the limit, is answered No; the Yes
                    // is for the next question.
                    AnswerMessage(DialogResult.No, DialogResult.Yes);
                    OrderTyped(f, 0, 6, 5000);
                    price = Convert.ToDecimal(Get<GridEX>(f, "gridEX1").GetValue("Price"));
                });
                // The edit runs inside try, so the settings come back even if it throws.
                try { Call(list, "EditSefaresh_Click", null, EventArgs.Empty); }
                finally { settings.UpdateBool("MaxPriceInvoiceCheck", check); settings.UpdateDecimal("MaxPriceInvoice", max); }
                // 5000 is over the 3000 limit; answered No, the price is set back to 3000, and the
                // question was asked once.
                Assert.Equal((3000m, 1), (price, Messages.Count(m => m.Contains("قیمت کالا را بیشتر از حد مجاز"))));
                new ProductOrderDA().Delete(order);
            }
        }
        // The invoice print settings' logo: a picture picked (button_Arm) with the logo ticked is saved as the invoices'
        // logo (InvoiceArm), which the invoice prints read.
        [Fact]
        public void InvoicePrintLogoSaved()
        {
            // Spaces are taken out of the unique name to make the picture's file name.
            string image = Path.Combine(Path.GetTempPath(), Unique("arm").Replace(" ", "") + ".png");
            // A blank 30x30 PNG; only its bytes matter.
            using (var bmp = new System.Drawing.Bitmap(30, 30)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            var da = new InvoicePrintSettingDA();
            // The earlier HasArm value is kept for the finally.
            bool hadArm = da.GetBoolByName("HasArm");
            try
            {
                using (var f = new InvoicePrintSettingForm())
                {
                    f.Show();
                    Get<CheckBox>(f, "checkBox_HasArm").Checked = true;
                    // The file is queued for the open dialog before button_Arm shows it.
                    OpenFile(image);
                    Click(f, "button_Arm");
                    // The label shows only the file name, not its folder.
                    Assert.Equal(Path.GetFileName(image), Get<Label>(f, "label_ArmFile").Text);
                    Click(f, "uiButton1");
                }
                Assert.True(da.GetBoolByName("HasArm"));
                // The stored logo must be byte for byte the picked file.
                Assert.Equal(File.ReadAllBytes(image), (byte[])db.Scalar("SELECT InvoiceArm FROM InvoiceArm"));
            }
            finally
            {
                da.UpdateBool("HasArm", hadArm);
                // Every InvoiceArm row is removed, leaving no logo behind.
                db.Scalar("DELETE FROM InvoiceArm");
            }
        }
        // InvoiceList's "deliver the invoice's items" (InvoiceTahvilList): a delivery of today's sale written through its
        // New (the sale chosen, its line double-clicked in, the receiver named) is saved with the line's quantity and
        // listed; then deleted.
        [Fact]
        public void InvoiceItemsDeliveredThroughInvoiceList()
        {
            // Unique names let the delivery be found by its receiver.
            string product = Unique("كالا تحويلي"), receiver = Unique("تحويل گيرنده");
            int id = Sale(product, 3, 7000).id;
            // failed ?? e keeps the first failure when both nested dialogs throw.
            Exception failed = null; // what an answered dialog threw
            using (var list = new InvoiceList('F'))
            {
                list.Show();
                // The delivery list is answered as mTahvil opens it; the whole delivery is worked
                // inside it.
                Answer<InvoiceTahvilList>(t => { try { Deliver(t); } catch (Exception e) { failed = failed ?? e; } });
                Call(list, "mTahvil_Click", null, EventArgs.Empty);
                Assert.Null(failed);
            }

            // Runs inside the open delivery list: it writes a delivery, checks it, then deletes
            // it.
            void Deliver(InvoiceTahvilList t)
            {
                Answer<InvoiceTahvilForm>(f => { try { Write(f); } catch (Exception e) { failed = e; } });
                Call(t, "New_toolStripButton_Click", null, EventArgs.Empty);
                Assert.Null(failed);
                // The receiver name is unique, so exactly one delivery matches.
                int tahvil = (int)db.Scalar("SELECT InvoiceTahvilId FROM InvoiceTahvil WHERE TahvilGirandeh = @p0", receiver);
                // All 3 items of the line are delivered.
                Assert.Equal(3m, (decimal)db.Scalar("SELECT FewTahvil FROM InvoiceTahvilItem WHERE InvoiceTahvilId = @p0 AND InvoiceId = @p1", tahvil, id));
                var dv = Get<DataGridView>(t, "dataGridView1");
                Choose(dv, "InvoiceTahvilId", tahvil);
                // The delete's confirmation is answered OK.
                AnswerMessage(DialogResult.OK);
                Call(t, "Delete_toolStripButton_Click", null, EventArgs.Empty);
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM InvoiceTahvil WHERE InvoiceTahvilId = @p0", tahvil));
                // The deleted delivery must be gone from the list's grid too.
                Assert.DoesNotContain(tahvil.ToString(), Shown(dv, "InvoiceTahvilId"));
            }

            void Write(InvoiceTahvilForm f)
            {
                var invoices = Get<DataGridView>(f, "dataGridView_Invoice");
                // The row index is found by id; RowEnter is called by hand so the form loads that
                // invoice's lines.
                int row = invoices.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id).Index;
                invoices.CurrentCell = invoices.Rows[row].Cells["InvoiceId"];
                Call(f, "dataGridView_Invoice_RowEnter", invoices, new DataGridViewCellEventArgs(0, row));
                var items = Get<DataGridView>(f, "dataGridView_InvoiceItem");
                items.CurrentCell = items.Rows[0].Cells["ProductId"];
                // Double-clicking the first line adds it to the delivery.
                Call(f, "dataGridView_InvoiceItem_CellDoubleClick", items, new DataGridViewCellEventArgs(0, 0));
                Get<TextBox>(f, "textBox_TahvilGirandeh").Text = receiver;
                Answer<InvoiceTahvilResultForm>(r => { }); // the saved delivery's number shown
                Click(f, "uiButton1");
            }
        }

        // The delivery status screen (InvoiceTahvilList's print) searched for partly delivered invoices: today's sale of
        // two lines, neither delivered, is not listed; once one line is delivered, it is.
        [Fact]
        public void InvoiceOfNothingDeliveredNotPartlyDelivered()
        {
            // A second sale is made only to get a second product.
            int id = Sale(Unique("كالا تحويلي"), 3, 7000).id;
            int other = (int)db.Scalar("SELECT ProductId FROM InvoiceItem WHERE InvoiceId = @p0", Sale(Unique("كالا تحويلي"), 2, 5000).id);
            // That product is added by SQL to the first invoice, which then has two lines: 3 and
            // 2.
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, Few, FewInUOM, Price) VALUES (@p0, 1, @p1, 2, 1, 5000)", id, other);
            using (var f = new InvoiceTahvilStatusForm())
            {
                f.Show();
                Get<CheckBox>(f, "checkBox_InvoiceNumber").Checked = true;
                Get<TextBox>(f, "textBox_InvoiceNumber").Text = Convert.ToString(db.Scalar("SELECT InvoiceNumber FROM Invoice WHERE InvoiceId = @p0", id));
                // The search is limited to this invoice number and to partly delivered invoices.
                Get<RadioButton>(f, "radioButton_NaghesTahvilShodeh").Checked = true;
                Click(f, "button_Search");
                // Nothing delivered is not partly delivered, so no row shows.
                Assert.Equal(0, Get<DataGridView>(f, "dataGridView1").RowCount);

                // A delivery of all 2 of the second line: one line of two is delivered, which
                // makes the invoice partly delivered.
                int t = (int)db.Scalar("INSERT INTO InvoiceTahvil (InvoiceTahvilNumber, TahvilDate, TahvilGirandeh, TahvilType) VALUES (1, @p0, N'رضا', 'F') SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
                db.Scalar("INSERT INTO InvoiceTahvilItem (InvoiceTahvilId, InvoiceId, ProductId, FewTahvil) VALUES (@p0, @p1, @p2, 2)", t, id, other);
                Click(f, "button_Search");
                Assert.Equal(1, Get<DataGridView>(f, "dataGridView1").RowCount);
            }
        }

        // InvoiceList's full edit (its menu's item, disabled for them, and Ctrl+K) for a user with neither the full
        // edit right nor a supervisor's, whose edit-days setting is 0: today's sale chosen, the invoice form is not
        // opened.
        [Fact]
        public void FullEditRefusedWithoutTheRight()
        {
            // A sale of 1 at 4000 is enough for the edit check.
            int id = Sale(Unique("كالا اصلاح"), 1, 4000).id;
            // User 1 is changed only in memory and made the current user; the database row stays
            // as it was.
            var user = new UserDA().GetById(1);
            user.SuperVisor = false;
            user.FKXYZInvoice = true;
            user.EditKolliInvoice = false;
            user.DayForEdittingSanad = 0;
            HomePage.CurrentUser_Data = user;
            bool opened = false;
            using (var list = new InvoiceList('F'))
            {
                list.Show();
                Choose(Get<DataGridView>(list, "dataGridView1"), "InvoiceId", id);
                // The menu item is disabled for this user.
                Assert.False(Get<ToolStripMenuItem>(list, "EditKolliInvoice").Enabled);
                Answer<InvoiceForm>(f => opened = true);
                // Ctrl+K is sent through the list's KeyDown handler; the answer records whether
                // the invoice form opened.
                Call(list, "InvoiceList_KeyDown", list, new KeyEventArgs(Keys.Control | Keys.K));
            }
            // The current user is reread before the assert, so a failure does not leave the
            // restricted user behind.
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            Assert.False(opened);
        }
    }
}
