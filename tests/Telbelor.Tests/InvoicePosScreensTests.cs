/*
 * Drives the invoice, quick-sale, restaurant, order and scale screens through their own event
 * handlers against the shared test database, and checks both the grids and the stored rows. Each
 * test seeds its rows directly, with SQL or data-access inserts, and uses time-based addresses,
 * random days and unique names so repeated runs in one database rarely collide. Inside Show's body
 * it registers the answer for a dialog (Answer, Answered, AnswerMessage) before clicking the
 * control that raises that dialog. Product, SpeedInvoice and Invoice build the linked rows the
 * lists join on: store, product, customer, voucher and line. Tests that change per-computer or
 * software settings read the old values first and put them back in finally blocks.
 */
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
    // The screens of invoices, point of sale, restaurant and scales, each opened as HomePage opens it and driven
    // through its own handlers: new, edit, search, print, delete.
    [Collection("db")]
    public class InvoicePosScreensTests : ScreenTests
    {
        /// <summary>
        /// The database fixture of the "db" collection is handed to the base class; xUnit does not
        /// run tests of one collection in parallel, so these tests never touch the database at the
        /// same time.
        /// </summary>
        public InvoicePosScreensTests(CompanyDatabase db) : base(db) { }

        // Shows a screen as HomePage does (ShowDialog) and runs body once it is up; what body throws is thrown here.

        // ScaleList: a networked scale added (an empty address refused), its address edited, found by a part of its
        // address and deleted.
        [Fact]
        public void NetworkScaleAddedEditedFoundDeleted()
        {
            // Scale ids already stored, read so the new scale does not take an existing id.
            var used = new MizanNetScaleDA().FindDTO("").Select(s => s.ScaleID).ToList();
            // Picks the first free id from 20 to 29: with 20 and 21 used, id is 22. If all ten are
            // taken, First throws and the test fails before any screen opens.
            int id = Enumerable.Range(20, 10).First(i => !used.Contains(i));
            // Seconds and milliseconds of the clock make the address distinct per run; trimming
            // leading zeros turns "07.123" into "7.123", so the part after the prefix does not
            // start with 0.
            string ip = "10.2." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            var list = new ScaleList();
            // Everything below runs while the list is up, so the list's grid and buttons react as
            // they would for a user.
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // The answer is registered before New is clicked, so the ScaleForm that the click
                // opens is filled and saved by this lambda.
                Answer<ScaleForm>(f =>
                {
                    Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_ScaleId").Value = id;
                    // The first save is made with the id set but the address still empty; the form
                    // refuses it with a message and stays open, so the lambda goes on to fill the
                    // address.
                    Click(f, "uiButton2");
                    Assert.Contains("آی پی ترازو را وارد نمایید", Messages.Last());
                    Get<TextBox>(f, "textBox_ScaleIP").Text = ip;
                    // Model index 1 is chosen here and never changed again; the edit below only
                    // touches the address, and the stored ModelID is later expected to read 20.
                    Get<ComboBox>(f, "comboBox_ModelId").SelectedIndex = 1;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                // The new scale's row is found in the grid by its id and must carry the address
                // that was typed.
                Assert.Equal(ip, Row(dv, "ScaleID", id).Cells["ScaleIP"].Value);

                // Makes the new scale's row current, so Edit opens this scale and not another one.
                Select(dv, "ScaleID", id);
                Answer<ScaleForm>(f =>
                {
                    Get<TextBox>(f, "textBox_ScaleIP").Text = ip + "9";
                    Click(f, "uiButton2");
                });
                Click(list, "Edit_toolStripButton");
                // The model is checked in the database rather than in the grid, which shows that
                // the edit saved the address without losing the model chosen at New.
                Assert.Equal(20, new MizanNetScaleDA().GetByScaleId(id).ModelID);

                // The search is on the edited address, a string no other scale holds, so exactly
                // one row is left.
                Search(list, "ScaleIP", ip + "9");
                Assert.Equal(new[] { ip + "9" }, Shown(dv, "ScaleIP"));

                Select(dv, "ScaleID", id);
                // The delete confirmation is answered OK before Delete is clicked.
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Null(Row(dv, "ScaleID", id));
                // Puts the search panel back on its starts-with mode before the list closes.
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
            // Checked again after the screen has closed, against the stored scales rather than the
            // grid.
            Assert.DoesNotContain(id, new MizanNetScaleDA().FindDTO("").Select(s => s.ScaleID));
        }
            // A contains-search on a list's column, as its header click and the search panel run it; the rows then shown.
        static void Search(Form list, string column, string text)
        {
            // Search works on any list whose grid is named dataGridView1 and whose search panel
            // uses these control names.
            var dv = Get<DataGridView>(list, "dataGridView1");
            // A header click with row index -1 is what the grid raises when a column header is
            // clicked; the handler takes the column index from it to pick the column the panel
            // searches.
            Call(list, "dataGridView1_ColumnHeaderMouseClick", dv, new DataGridViewCellMouseEventArgs(dv.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // The contains mode is set and the text typed after the column is chosen, then the
            // search button runs the filter.
            Get<RadioButton>(list, "radioButton_Contain").Checked = true;
            Get<TextBox>(list, "textBox_Contain").Text = text;
            Click(list, "button_Biyab");
        }

        // ScaleSabaList: a scale's name edited, the scale found by its address and deleted (its New is in StockFormsTests).
        [Fact]
        public void SabaScaleEditedFoundDeleted()
        {
            // Time-based address with its own prefix, so it does not match the addresses made by
            // the other scale tests.
            string ip = "10.3." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            // The scale is stored directly, because only Edit, search and Delete are driven here.
            new SabaScaleDA().Insert(new SabaScaleDATA { SabaScaleName = "ترازو صبا", SabaScaleIp = ip, IsActive = true });
            var list = new ScaleSabaList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // Makes the inserted scale's row current before Edit.
                Select(dv, "SabaScaleIp", ip);
                Answer<ScaleSabaForm>(f =>
                {
                    Get<TextBox>(f, "textBox_SabaScaleName").Text = "ترازو صندوق";
                    Click(f, "uiButton2");
                });
                Click(list, "Edit_toolStripButton");
                // The search runs after the edit, so the name seen below comes from the stored
                // row.
                Search(list, "SabaScaleIp", ip);
                Assert.Equal(new[] { "ترازو صندوق" }, Shown(dv, "SabaScaleName"));
                Select(dv, "SabaScaleIp", ip);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                // With the search still filtering on the deleted address, no row is left.
                Assert.Empty(Shown(dv, "SabaScaleIp"));
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
            // The stored Saba scales no longer hold the address once the screen has closed.
            Assert.DoesNotContain(ip, new SabaScaleDA().FindDTO("").Select(s => s.SabaScaleIp));
        }

        // SolriVelList: a network scale added, its shop name edited, found by its address, its shop name sent to it
        // and deleted.
        [Fact]
        public void ShopScaleAddedEditedFoundDeleted()
        {
            // Time-based address with its own prefix, distinct from the other scale tests.
            string ip = "10.4." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            // The list is built with false, the value the test uses for this screen.
            var list = new SolriVelList(false);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Answer<SolriVelForm>(f =>
                {
                    // The network option is chosen so the address typed below is what gets saved.
                    Get<RadioButton>(f, "radioButton_Network").Checked = true;
                    Get<TextBox>(f, "textBox_MahakScalIp").Text = ip;
                    Get<TextBox>(f, "textBox_ShopName").Text = "فروشگاه";
                    // This form's save button is a standard Button, so it is pressed with
                    // PerformClick.
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Click(list, "New_toolStripButton");
                // The shop name of the new row is read back from the grid by its address.
                Assert.Equal("فروشگاه", Row(dv, "MahakScalIp", ip).Cells["ShopName"].Value);
                Select(dv, "MahakScalIp", ip);
                Answer<SolriVelForm>(f =>
                {
                    Get<TextBox>(f, "textBox_ShopName").Text = "فروشگاه مركزي";
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Click(list, "Edit_toolStripButton");
                Search(list, "MahakScalIp", ip);
                // After the contains-search on the address, the one row shown carries the edited
                // shop name.
                Assert.Equal(new[] { "فروشگاه مركزي" }, Shown(dv, "ShopName"));
                Select(dv, "MahakScalIp", ip);
                // Its shop name sent to the scale, which has not connected: the user is asked to connect it.
                Click(list, "ToolStripMenuItem_Sayer1");
                // The connect-first message is looked for anywhere in Messages, as more messages
                // may follow it.
                Assert.Contains("لطفا ابتدا با ترازو ارتباط برقرار نمائید.", Messages);
                // This OK answers the delete confirmation raised by the next click.
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(dv, "MahakScalIp"));
                // The search now shows no row: Down in the search box does nothing.
                Call(list, "textBox_StartWith_KeyDown", Get<TextBox>(list, "textBox_StartWith"), new KeyEventArgs(Keys.Down));
                // Leaves the search panel on its starts-with mode.
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
        }

        // RadinScaleList: a scale added with its port and station number, its port edited, found by its address and
        // deleted.
        [Fact]
        public void RadinScaleAddedEditedFoundDeleted()
        {
            // Time-based address with its own prefix, distinct from the other scale tests.
            string ip = "10.5." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            var list = new RadinScaleList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Answer<RadinScaleForm>(f =>
                {
                    Get<TextBox>(f, "textBox_RadinScalIp").Text = ip;
                    // Port and station number are typed as text; the saved port is read back as a
                    // number below.
                    Get<TextBox>(f, "textBox_RdinScalePort").Text = "5001";
                    Get<TextBox>(f, "textBox_Workstation_number").Text = "3";
                    Click(f, "uiButton1");
                });
                Click(list, "New_toolStripButton");
                // The cell value is converted to int, since the grid may hold it as a number or as
                // text.
                Assert.Equal(5001, Convert.ToInt32(Row(dv, "RadinScalIp", ip).Cells["RdinScalePort"].Value));
                Select(dv, "RadinScalIp", ip);
                Answer<RadinScaleForm>(f =>
                {
                    Get<TextBox>(f, "textBox_RdinScalePort").Text = "5002";
                    Click(f, "uiButton1");
                });
                Click(list, "Edit_toolStripButton");
                Search(list, "RadinScalIp", ip);
                Assert.Equal(new[] { "5002" }, Shown(dv, "RdinScalePort"));
                Select(dv, "RadinScalIp", ip); // the port typed again in Persian digits
                // The port typed in Persian digits is saved as 5003, which the check after Edit
                // reads back.
                Answer<RadinScaleForm>(f => { Get<TextBox>(f, "textBox_RdinScalePort").Text = "۵۰۰۳"; Click(f, "uiButton1"); });
                Click(list, "Edit_toolStripButton");
                Assert.Equal(5003, Convert.ToInt32(Row(dv, "RadinScalIp", ip).Cells["RdinScalePort"].Value));
                Select(dv, "RadinScalIp", ip);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                // The search still filters on the deleted address, so no row is shown.
                Assert.Empty(Shown(dv, "RadinScalIp"));
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
        }
            // MachinList: a machine found by its driver's name (the list's search turns the column into the customer's
        // name). Its New and Edit open MachinForm, whose weight display sets its serial port's
        // ReceivedBytesThreshold, which Mono does not implement; its Delete does nothing.
        [Fact]
        public void MachineFoundByDriver()
        {
            // Unique driver name, so the search below matches this driver and no other customer.
            string driver = Unique("راننده");
            // The SELECT of SCOPE_IDENTITY cast to int returns the new customer's id from the same
            // batch as the insert.
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FullName, IsActive) VALUES (N'0', @p0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", driver);
            // The machine's driver is stored as the customer's id; the list shows that customer's
            // name in its DriverName column.
            new MachinDA().Insert(MyClientDATests.Row(new MachinDATA { MachinName = "كمپرسي", MachinPelak = "45ج678", MachinDriver = customer, MachinEmptyWeight = 6000 }));
            var list = new MachinList();
            Show(list, () =>
            {
                // Searching the DriverName column matches on the customer's name, which the list
                // puts in place of the stored id.
                Search(list, "DriverName", driver);
                Assert.Equal(new[] { "كمپرسي" }, Shown(Get<DataGridView>(list, "dataGridView1"), "MachinName"));
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
        }
            /// <summary>
            /// Counter appended to product codes; it is static, so it keeps counting across tests
            /// and keeps two codes made within the same hundredth of a second apart.
            /// </summary>
            static int n;
        // A product in a new store (stock 0), as the product form saves them.
        static (int anbar, ProductData p) Product(string name, decimal price = 1000)
        {
            // For example, at 14:30:59.12 with n becoming 3, the code is "7" + "14305912" + "3".
            string code = "7" + DateTime.Now.ToString("HHmmssff") + (++n);
            // Each product gets its own new store, so its stock there starts at 0 and no other
            // test's movements touch it.
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = price, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            // Ties the product to its store from today, as the product form does.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            // The product is read back by its code, so the returned data carries the ProductId
            // given by the database.
            return (anbar, new ProductDA().GetByCode(code));
        }

        // RemoteOrderList: the orders of one date, the chosen order's items, and its deletion (with its items).
        [Fact]
        public void RemoteOrderOfDateShownAndDeleted()
        {
            // The returned store and product are used for the order line below.
            var (anbar, p) = Product(Unique("كالا سفارش"));
            // A random day within 2000 days of a fixed start, so the date filter seldom shows
            // orders of other runs.
            var day = new DateTime(2015, 1, 1).AddDays(new Random().Next(2000));
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'مريم', N'سفارشي', N'مريم سفارشي', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // The order's totals (3 items, 3000) match its single line below: 3 × 1000.
            int order = (int)db.Scalar("INSERT INTO RemoteOrder (CustomerId, Description, OrderDate, OrderTime, TotalPrice, TotalProduct) VALUES (@p0, N'', @p1, N'10:00', 3000, 3) SELECT CAST(SCOPE_IDENTITY() AS int)", customer, day);
            db.Scalar("INSERT INTO RemoteOrderItem (AnbarId, Few, Price, ProductCode, ProductId, RemoteOrderId, SubTotalPrice, UOMId) VALUES (@p0, 3, 1000, @p1, @p2, @p3, 3000, 1)", anbar, p.ProductCode, p.ProductId, order);
            var list = new RemoteOrderList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                // The date filter takes the Shamsi form of the day, as CommonDA converts it.
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                // Other orders of the same day may show too, so the check uses Contains.
                Assert.Contains(order.ToString(), Shown(dv, "RemoteOrderId"));
                Assert.Equal("مريم سفارشي", Row(dv, "RemoteOrderId", order).Cells["CustomerName"].Value);
                Select(dv, "RemoteOrderId", order);
                // The row-enter handler is called directly for the current row; it fills the
                // second grid with the chosen order's items.
                Call(list, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, dv.CurrentRow.Index));
                Assert.Equal(new[] { p.ProductName }, Shown(Get<DataGridView>(list, "dataGridView2"), "ProductName"));
                // OK answers the delete confirmation.
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Null(Row(dv, "RemoteOrderId", order));
            });
            // After the screen closes, no item of the deleted order is left.
            Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM RemoteOrderItem WHERE RemoteOrderId = @p0", order));
        }
            // Rest_SettingForm: the restaurant's print split and customer copies are kept for this computer and shown
        // again on the next open (the split enables the buffet printer's group).
        [Fact]
        public void RestaurantPrintSettingsKept()
        {
            // Settings are kept per computer, keyed by the host name trimmed and lowercased.
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            var pcs = new MyPcDefaultDA();
            // Both values are read first so the finally block can put them back whatever the test
            // does.
            bool split = pcs.GetBoolByName(pc, "RestFoodTafkik");
            int copies = pcs.GetIdByName(pc, "FewPrintCustomer");
            try
            {
                var f = new Rest_SettingForm();
                Show(f, () =>
                {
                    Get<CheckBox>(f, "checkBox_Tafkik").Checked = !split;
                    // The copies are set to a value that surely differs from the stored one: 3
                    // becomes 4, anything else becomes 3.
                    Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_FewPrintCustomer").Value = copies == 3 ? 4 : 3;
                    // Saving the settings is done inside Show, as a user would press the button.
                    Click(f, "uiButton1");
                });
                // A fresh form reads the saved values when it is built, so its controls show what
                // was kept.
                using (var again = new Rest_SettingForm())
                {
                    Assert.Equal(!split, Get<CheckBox>(again, "checkBox_Tafkik").Checked);
                    // The buffet printer's group is enabled exactly when the split is on.
                    Assert.Equal(!split, Get<Control>(again, "uiGroupBox_Boofeh").Enabled);
                    Assert.Equal(copies == 3 ? 4 : 3, Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(again, "integerUpDown_FewPrintCustomer").Value);
                }
            }
            finally
            {
                // Restores this computer's settings for the next runs.
                pcs.UpdateBool(pc, "RestFoodTafkik", split);
                pcs.UpdateId(pc, "FewPrintCustomer", copies);
            }
        }
            // A finished quick-sale invoice of today, not yet saved by its seller (type S, or D for the restaurant's), with one line.
        int SpeedInvoice(char type, ProductData p, int anbar, decimal few, decimal price, int user = 1)
        {
            // Each quick sale gets its own new customer.
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'مشتري', N'فوري', N'مشتري فوري', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // The totals are few × price: 2 × 5000 gives 10000, used as cash paid, subtotal and
            // total. SaveFlag is 0, so the sale is not yet saved by its seller; the date is today.
            int speed = (int)db.Scalar("INSERT INTO SpeedInvoice (BankAccountIdForCart, Bon, CustomerId, DeskNumber, Description, Fcart, FewGuest, FNaghd, FNesieh, GerdShodeh, InvoiceType, Personeli, SaveFlag, SharjRFID, ShiftId, StartDate, StartTime, StatusId, SubTotalPrice, SumAvarez, SumMaliat, TotalCharge, TotalDiscount, TotalPrice, TotalProduct, UserId) " +
                "VALUES (0, 0, @p0, 0, N'', 0, 0, @p1, 0, 0, @p2, 0, 0, 0, 0, @p3, N'10:00:00', 1, @p1, 0, 0, 0, 0, @p1, @p4, @p5) SELECT CAST(SCOPE_IDENTITY() AS int)", cust, few * price, type.ToString(), DateTime.Today, few, user);
            // One line with the same quantity, price and total as the invoice, in the product's
            // store.
            db.Scalar("INSERT INTO SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, PurchasePrice, AvePurchasePrice) VALUES (@p0, @p1, @p2, @p3, 1, 1, @p4, @p4, @p5, @p6, @p6, 0, 0, 0, 0, 0, 0)", speed, anbar, p.ProductId, p.ProductCode, few, price, few * price);
            return speed;
        }

        // SpeedInvoiceList: a quick-sale invoice found by its number, its line shown, and deleted (kept in the
        // deleted invoices, its lottery number, shown by LotteryReportList, dropped with it).
        [Fact]
        public void QuickSaleFoundAndDeleted()
        {
            var (anbar, p) = Product(Unique("نان"), 5000);
            int speed = SpeedInvoice('S', p, anbar, 2, 5000);
            // A lottery number tied to the sale, so its removal with the sale can be checked.
            int lottery = new LotteryNumbersDA().Insert(new LotteryNumbersDATA { SpeedInvoiceId = speed, StartDate = DateTime.Today, StartTime = "10:00:00" });
            // Opens the lottery report, reads its LotteryId column while the report is up, and
            // returns it after the report has closed.
            string[] Lotteries()
            {
                var report = new LotteryReportList();
                string[] r = null;
                Show(report, () => r = Shown(Get<DataGridView>(report, "dataGridView1"), "LotteryId"));
                return r;
            }
            Assert.Contains(lottery.ToString(), Lotteries());
            // The list is built with type S and false, as the test's quick sales use.
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // The exact-number search on the new sale's id.
                Get<TextBox>(list, "textBox_EqualTo").Text = speed.ToString();
                Click(list, "button_BiyabEqual");
                Assert.Equal(new[] { speed.ToString() }, Shown(dv, "SpeedInvoiceId"));
                // The total is 2 × 5000 = 10000, as SpeedInvoice stored it.
                Assert.Equal(10000m, Convert.ToDecimal(dv.Rows[0].Cells["TotalPrice"].Value));
                // The row-enter handler fills the lines grid for the first (and only) row.
                Call(list, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(new[] { p.ProductName }, Shown(Get<DataGridView>(list, "dataGridView2"), "ProductName"));
                // Makes the found row's id cell current, so Delete acts on this sale.
                dv.CurrentCell = dv.Rows[0].Cells["SpeedInvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(speed.ToString(), Shown(dv, "SpeedInvoiceId"));
            });
            // The sale is gone from the quick-sale table.
            Assert.Null(new SpeedInvoiceDA().FindDTO(" WHERE dbo.SpeedInvoice.SpeedInvoiceId = " + speed).FirstOrDefault());
            // One copy of the sale is kept in the deleted-invoices table.
            Assert.Equal(1, (int)db.Scalar("SELECT COUNT(*) FROM SpeedInvoiceDeleted WHERE SpeedInvoiceId = @p0", speed));
            // The lottery number no longer appears in the report.
            Assert.DoesNotContain(lottery.ToString(), Lotteries());
        }
            // OldSpeedInvoiceList: the archived quick sales of a date that hold a product named so, the found invoice's
        // line, and an archived sale found by its receipt's barcode.
        [Fact]
        public void ArchivedQuickSaleFoundByDateAndProduct()
        {
            // The searched product; its unique name makes the product-name filter match just its
            // lines.
            var (anbar, p) = Product(Unique("پنير"), 7000);
            // A random day within 2000 days of a fixed start, so few other archived sales share
            // it.
            var day = new DateTime(2016, 1, 1).AddDays(new Random().Next(2000));
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'مشتري', N'بايگاني', N'مشتري بايگاني', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // Two archived sales, 41 and 42, on the same day and at 11:00:00, each 2 × 7000 =
            // 14000.
            foreach (int id in new[] { 41, 42 })
                db.Scalar("INSERT INTO OldSpeedInvoice (SpeedInvoiceId, CustomerId, DeskNumber, Description, Fcart, FNaghd, FNesieh, InvoiceType, StartDate, StartTime, StatusId, SubTotalPrice, TotalCharge, TotalDiscount, TotalPrice, TotalProduct, UserId, FewGuest) VALUES (@p0, @p1, 0, N'', 0, 14000, 0, N'S', @p2, N'11:00:00', 1, 14000, 0, 0, 14000, 2, 1, 0)", id, cust, day);
            // A second product, held by sale 41, so that the product filter has a sale to leave
            // out.
            var other = Product(Unique("ماست"), 7000);
            // Sale 41 gets the other product and sale 42 the searched one.
            foreach (var (id, a, q) in new[] { (41, other.anbar, other.p), (42, anbar, p) })
                db.Scalar("INSERT INTO OldSpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, StartDate, StartTime) VALUES (@p0, @p1, @p2, @p3, 1, 1, 2, 2, 7000, 14000, 14000, 0, 0, 0, 0, @p4, N'11:00:00')", id, a, q.ProductId, q.ProductCode, day);
            var list = new OldSpeedInvoiceList('S', false);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Get<CheckBox>(list, "checkBox_ProductName").Checked = true;
                Get<TextBox>(list, "textBox_ProductName").Text = p.ProductName;
                Click(list, "button_Search");
                // Both sales are on the day, but only 42 holds the named product.
                Assert.Equal(new[] { "42" }, Shown(dv, "SpeedInvoiceId"));
                Call(list, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(new[] { p.ProductName }, Shown(Get<DataGridView>(list, "dataGridView2"), "ProductName"));
                // The receipt's barcode: its date, time and number.
                var barcode = Get<TextBox>(list, "textBox_Barcode");
                // The barcode is the day's Shamsi date with its slashes removed, then 110000 for
                // the start time 11:00:00, then the number 41.
                barcode.Text = new CommonDA().MiladiToShamsi(day).Replace("/", "") + "110000" + "41";
                // Enter in the barcode box runs its search.
                Call(list, "textBox_Barcode_KeyDown", barcode, new KeyEventArgs(Keys.Enter));
                // The barcode finds sale 41 even though it holds the other product.
                Assert.Equal(new[] { "41" }, Shown(dv, "SpeedInvoiceId"));
            });
        }
            // An invoice of a type on a date, with its voucher and one line, as the invoice lists read it.
        int Invoice(char type, DateTime day, ProductData p, int anbar, out int sanad, string lastName = "فهرست")
        {
            // A new customer per invoice; the full name is "خريدار " followed by lastName, which
            // later checks look for.
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'خريدار', @p0, N'خريدار ' + @p0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", lastName);
            // The voucher is dated the invoice's day and numbered 9801; its id is handed back
            // through sanad.
            sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9801', 9801, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day);
            // The invoice is numbered 9801 with totals 6000 paid in cash, matching its line: 3 ×
            // 2000.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES (@p0, 9801, @p1, 1, @p2, 1, N'10:00:00', @p3, 3, 6000, 0, 0, 6000, 6000, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), day, sanad, cust);
            // Links the invoice to its voucher.
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, 0)", inv, sanad);
            // The line sells 3 units at 2000 from the product's store.
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value) VALUES (@p0, @p1, @p2, @p3, 1, 1, 3, 3, 2000, 6000, 6000, 0, 0, 0, 0, 0)", inv, anbar, p.ProductId, p.ProductCode);
            return inv;
        }

        // InvoiceList: the sale invoices of a date, found by the buyer's name, the chosen one's lines, its deletion
        // refused while it is in a driver's delivery list, then deleted with its voucher.
        [Fact]
        public void SaleInvoiceOfDateShownAndDeleted()
        {
            var (anbar, p) = Product(Unique("روغن"), 2000);
            // A random day within 2000 days of a fixed start, so the date filter shows few other
            // invoices.
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            // Unique buyer name, so the name search below finds this invoice and no other.
            string buyer = Unique("فروشي");
            int inv = Invoice('F', day, p, anbar, out int sanad, buyer);
            // Puts the invoice in a driver's delivery list, which makes its deletion refused.
            int driver = (int)db.Scalar("INSERT INTO DriverInvoiceItem (DriverInvoiceId, InvoiceId) VALUES (77, @p0) SELECT CAST(SCOPE_IDENTITY() AS int)", inv);
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                // Other invoices of the day may show, so the check uses Contains.
                Assert.Contains(inv.ToString(), Shown(dv, "InvoiceId"));
                Search(list, "FullName", buyer);
                Assert.Equal(new[] { inv.ToString() }, Shown(dv, "InvoiceId"));
                Select(dv, "InvoiceId", inv);
                Call(list, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, dv.CurrentRow.Index));
                Assert.Equal(new[] { p.ProductName }, Shown(Get<DataGridView>(list, "dataGridView2"), "ProductName"));
                // The first OK confirms the deletion, the second closes the refusal message.
                AnswerMessage(DialogResult.OK, DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                // The refusal message names the driver's delivery list.
                Assert.Contains("راننده پخش", Messages.Last());
                Assert.Contains(inv.ToString(), Shown(dv, "InvoiceId"));
                // With the delivery link removed, the second deletion goes through.
                db.Scalar("DELETE FROM DriverInvoiceItem WHERE DriverInvoiceItemId = @p0", driver);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(inv.ToString(), Shown(dv, "InvoiceId"));
            });
            // The invoice's voucher was deleted with it.
            Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = @p0", sanad));
        }

        // InvoiceList's "settle the current invoice" (Sayer4) marks the chosen sale settled and refuses it once
        // settled; its "out of settlement" (Sayer5) takes it back.
        [Fact]
        public void SaleInvoiceSettledAndUnsettled()
        {
            var (anbar, p) = Product(Unique("شكر"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            // Unique buyer name; the voucher id is not needed here.
            int inv = Invoice('F', day, p, anbar, out _, Unique("تسويه"));
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                Select(dv, "InvoiceId", inv);
                // Yes answers the settle question and OK the message that follows.
                AnswerMessage(DialogResult.Yes, DialogResult.OK);
                Click(list, "ToolStripMenuItem_Sayer4");
                // The invoice is read back from the database, which now holds it as settled.
                Assert.True(new InvoiceDA().GetById(inv).TasviehShodeh);
                Click(list, "ToolStripMenuItem_Sayer4");
                // A second settle on the same invoice is refused with a message.
                Assert.Contains("تسویه شده ثبت شده است", Messages.Last());
                // Yes and OK again, for taking the invoice out of settlement.
                AnswerMessage(DialogResult.Yes, DialogResult.OK);
                Click(list, "ToolStripMenuItem_Sayer5");
            });
            // After the screen closes, the invoice is no longer settled.
            Assert.False(new InvoiceDA().GetById(inv).TasviehShodeh);
        }

        // RestInvoiceList's actions on a restaurant invoice: its print (the list's Print, InvoiceAdvancedPrintForm for
        // restaurant invoices, with the test's product code as condition) and its "show the invoice" preview its line;
        // "settle invoices" (InvoicesTasviehForm for restaurant invoices of one customer due by today, then
        // InvoicesTasviehListForm) settles the ticked credit invoice; "settle invoices" of one day lists the credit
        // invoice due that day on a machine whose dates read 3/4/2015 (en-US); "settle the current invoice" settles a
        // credit invoice (one with a settlement date), and "out of settlement" takes back a settled one (the list
        // offers it for invoices with no settlement date).
        [Fact]
        public void RestaurantInvoicePrintedSettledUnsettled()
        {
            // All restaurant invoices below are on the same random day, and most share one
            // product.
            var (anbar, p) = Product(Unique("جوجه"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            // Each Invoice call creates its own customer, so every invoice here has a different
            // buyer.
            int credit = Invoice('R', day, p, anbar, out _), cash = Invoice('R', day, p, anbar, out _);
            // The credit invoice has a settlement date flag but no settlement date set.
            db.Scalar("UPDATE Invoice SET HasTasviehDate = 1 WHERE InvoiceId = @p0", credit);
            // The cash invoice starts settled, so out of settlement can take it back.
            db.Scalar("UPDATE Invoice SET TasviehShodeh = 1 WHERE InvoiceId = @p0", cash);
            // A third invoice with product p, made due on the day as credit: FNesieh 6000 and
            // FNaghd 0.
            int due = Invoice('R', day, p, anbar, out _);
            db.Scalar("UPDATE Invoice SET HasTasviehDate = 1, TasviehDate = @p1, FNesieh = 6000, FNaghd = 0 WHERE InvoiceId = @p0", due, day);
            // Its customer is the one the first settle form is asked to show.
            int dueCustomer = new InvoiceDA().GetById(due).CustomerId;
            // A second product, so the print with the first product's code as condition leaves the
            // next invoice out.
            var (anbar2, p2) = Product(Unique("کباب"), 2000);
            int dueOnDay = Invoice('R', day, p2, anbar2, out _);
            // This invoice is due on a fixed date instead, the one the settle-by-day run picks.
            db.Scalar("UPDATE Invoice SET HasTasviehDate = 1, TasviehDate = @p1, FNesieh = 6000, FNaghd = 0 WHERE InvoiceId = @p0", dueOnDay, new DateTime(2015, 3, 4));
            // The restaurant list is built with true, as in the other restaurant test.
            var list = new RestInvoiceList(true);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // -1 picks all shifts; the handler is called because setting SelectedValue in code
                // does not raise SelectionChangeCommitted.
                Get<ComboBox>(list, "comboBox_Shift").SelectedValue = -1;
                Call(list, "comboBox_Shift_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_Shift"), EventArgs.Empty);
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");

                // Filled by Previewed with the data tables the print preview was given.
                System.Collections.Generic.List<System.Data.DataTable> shown = null;
                Answered<Telbelor.WinUI.Forms.AdvancedPrintForm.InvoiceAdvancedPrintForm>(f =>
                {
                    // Invoice type index 5 chooses the restaurant invoices.
                    Get<ComboBox>(f, "comboBox_FacType").SelectedIndex = 5;
                    // The condition grid takes one row: product code equal to p's code.
                    var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                    where.Row = 0;
                    ((DataGridView)where).Rows[0].Cells["FieldName"].Value = "dbo.Product.ProductCode";
                    ((DataGridView)where).Rows[0].Cells["Condition"].Value = "=";
                    ((DataGridView)where).Rows[0].Cells["ConditionValue"].Value = p.ProductCode;
                    // Prints to the PDF printer, so no real printer is needed.
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(f, "button1"));
                });
                // Print opens InvoiceAdvancedPrintForm, which the answer above fills and runs.
                Click(list, "Print_toolStripButton");
                // The three invoices with product p (credit, cash, due) are printed and dueOnDay,
                // whose line holds p2, is not; they were made in that order, so their ids sort the
                // same way.
                Assert.Equal(new object[] { credit, cash, due }, shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<System.Data.DataRow>().Select(r => r["InvoiceId"]).OrderBy(x => x));

                // credit stays the current row for the show-invoice preview and later for the
                // settle-current action.
                Select(dv, "InvoiceId", credit);
                Answered<Telbelor.WinUI.Forms.AdvancedPrintForm.InvoiceAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(f, "button1"));
                });
                // The handler is called directly; its single printed line is credit's invoice with
                // p's name.
                Call(list, "نمایشفاکتورمربوطهToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new object[] { credit, p.ProductName }, shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<System.Data.DataRow>().SelectMany(r => new[] { r["InvoiceId"], r["ProductName"] }));

                // The settle form is answered for one customer, due's, up to today.
                Answered<InvoicesTasviehForm>(g =>
                {
                    // Type index 4 chooses the restaurant invoices here.
                    Get<ComboBox>(g, "comboBox_InvoiceType").SelectedIndex = 4;
                    Get<RadioButton>(g, "radioButton_OneCustomer").Checked = true;
                    Get<ComboBox>(g, "comboBox_Customer").SelectedValue = dueCustomer;
                    Get<RadioButton>(g, "radioButton_UptoDate").Checked = true;
                    // The list form opens from the settle form's button; only due belongs to that
                    // customer and has a settlement date up to today.
                    Answered<InvoicesTasviehListForm>(l =>
                    {
                        var rows = Get<DataGridView>(l, "dataGridView_Invoice");
                        Assert.Equal(new[] { due.ToString() }, Shown(rows, "InvoiceId"));
                        // Ticking IsTasvieh marks due for settlement before saving.
                        rows.Rows[0].Cells["IsTasvieh"].Value = true;
                        Click(l, "uiButton1");
                    });
                    Click(g, "uiButton1");
                });
                // Sayer3 opens the settle form, which the answer above runs.
                Click(list, "ToolStripMenuItem_Sayer3");
                Answered<InvoicesTasviehForm>(g =>
                {
                    Get<ComboBox>(g, "comboBox_InvoiceType").SelectedIndex = 4;
                    Get<RadioButton>(g, "radioButton_OneCustomer").Checked = true;
                    // dueOnDay's own customer, with the one-day filter on its due date.
                    Get<ComboBox>(g, "comboBox_Customer").SelectedValue = new InvoiceDA().GetById(dueOnDay).CustomerId;
                    Get<RadioButton>(g, "radioButton_InDate").Checked = true;
                    Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(g, "maskedEditBox_InDate").Text = new CommonDA().MiladiToShamsi(new DateTime(2015, 3, 4));
                    // The list form only checks which invoice is shown and saves nothing.
                    Answered<InvoicesTasviehListForm>(l => Assert.Equal(new[] { dueOnDay.ToString() }, Shown(Get<DataGridView>(l, "dataGridView_Invoice"), "InvoiceId")));
                    var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // The button is pressed under en-US culture so the handler's date handling is
                    // run under that culture; the old culture is restored even if the click
                    // throws.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                    try { Click(g, "uiButton1"); }
                    finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                });
                Click(list, "ToolStripMenuItem_Sayer3");
                AnswerMessage(DialogResult.Yes, DialogResult.OK);
                // Settles the current row, credit, which has a settlement date flag.
                Click(list, "ToolStripMenuItem_Sayer4");
                // Out of settlement on cash, which was stored settled.
                Select(dv, "InvoiceId", cash);
                AnswerMessage(DialogResult.Yes, DialogResult.OK);
                Click(list, "ToolStripMenuItem_Sayer5");
            });
            // credit and due end settled, cash ends unsettled.
            Assert.Equal((true, false, true), (new InvoiceDA().GetById(credit).TasviehShodeh, new InvoiceDA().GetById(cash).TasviehShodeh, new InvoiceDA().GetById(due).TasviehShodeh));
        }

        // ProductOrderList's surplus and shortage of an order (Sayer1): its preview shows, for a line partly turned into
        // a sale, the sale's quantity and what is left of the order, and a line with no sale as having no movement.
        [Fact]
        public void ProductOrderSurplusAndShortagePreviewed()
        {
            var (anbar, p) = Product(Unique("چاي"), 2000);
            var other = Product(Unique("قهوه"), 2000);
            // A random six-digit order number that the contains-search below finds.
            int number = new Random().Next(100000, 999999);
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'', N'سفارش', N'سفارش', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // An order of type F dated today, not yet turned into an invoice.
            int order = (int)db.Scalar("INSERT INTO ProductOrder (ConvertToUserId, CustomerId, Description, InvoiceId, OrderDate, OrderNumber, OrderTime, OrderType, SumAvarez, SumMaliat, UserId) " +
                "VALUES (0, @p0, N'', 0, @p1, @p2, N'10:00', N'F', 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", cust, DateTime.Today, number);
            // Each line orders 5 units at 2000, 10000 in all.
            int Line(int a, ProductData q) => (int)db.Scalar("INSERT INTO ProductOrderItem (AnbarId, Avarez, BaseUOMId, Description, DiscountPercent, DiscountValue, Few, FewInUOM, Maliat, Price, ProductCode, ProductId, ProductOrderId, SubTotalPrice, TotalPrice, UOMId, FewBox) " +
                "VALUES (@p0, 0, 1, N'', 0, 0, 5, 1, 0, 2000, @p1, @p2, @p3, 10000, 10000, 1, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", a, q.ProductCode, q.ProductId, order);
            // The line of product p, the one later partly sold; the second line has no sale.
            int item = Line(anbar, p);
            Line(other.anbar, other.p);
            // An invoice of 3 units of p, from the Invoice helper.
            int inv = Invoice('F', new DateTime(2014, 1, 1).AddDays(new Random().Next(2000)), p, anbar, out _);
            // The invoice's line is tied to the order and to the order line it came from.
            db.Scalar("UPDATE InvoiceItem SET ProductOrderId = @p1, ProductOrderItemId = @p2 WHERE InvoiceId = @p0", inv, order, item);
            // Records that the order line was turned into that invoice.
            db.Scalar("INSERT INTO ProductOredrItemInvoice (ConvertToInvoiceUserId, InvoiceId, ProductOrderItemId, ConvertDate, ConvertTime) VALUES (1, @p0, @p1, @p2, N'10:00')", inv, item, DateTime.Today);
            // The order list is built for type F with an empty second value.
            var list = new ProductOrderList('F', "");
            Show(list, () =>
            {
                Get<TextBox>(list, "textBox_Contain").Text = number.ToString();
                Click(list, "button_Biyab");
                Select(Get<DataGridView>(list, "dataGridView1"), "ProductOrderId", order);
                System.Collections.Generic.List<System.Data.DataTable> shown = null;
                Answered<Telbelor.WinUI.Forms.AdvancedPrintForm.ProductOrderMazadKasri_AdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    shown = Previewed(() => Click(f, "button1"));
                });
                // Sayer1 opens the surplus and shortage print form answered above.
                Click(list, "ToolStripMenuItem_Sayer1");
                // p's line shows the sale's 3 units and 5 − 3 = 2 left, with sale invoice number
                // 9801; the other line shows 5 and 5 with no movement.
                Assert.Equal(new[] { (p.ProductName, 3m, 2m, "فاکتور فروش شماره 9801"), (other.p.ProductName, 5m, 5m, "کالای بدون گردش") },
                    shown.Single(t => t.TableName == "MazadKasriDT").Rows.Cast<System.Data.DataRow>().Select(r => (Convert.ToString(r["ProductName"]), Convert.ToDecimal(r["Few"]), Convert.ToDecimal(r["Mandeh"]), Convert.ToString(r["InvoiceTypeDesc"]))));
            });
        }

        // InvoiceList's combined delivery note (m2, HavalehTajmiForm): with no sale ticked it is refused; two sales of a
        // date ticked, the note's preview shows their common product once, with both quantities.
        [Fact]
        public void CombinedDeliveryNoteOfSalesPreviewed()
        {
            var (anbar, p) = Product(Unique("لوبيا"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            // Two sales of the same day, each 3 units of p.
            int[] sales = { Invoice('F', day, p, anbar, out _), Invoice('F', day, p, anbar, out _) };
            // Registers the answer for the combined-note form: it filters the day and ticks the
            // two sales, or none when tick is false.
            void Note(bool tick) => Answered<HavalehTajmiForm>(h =>
            {
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(h, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(h, "button_Mosavi");
                foreach (var r in Get<DataGridView>(h, "dataGridView_Invoice").Rows.Cast<DataGridViewRow>())
                    r.Cells["IsSelect"].Value = tick && sales.Contains(Convert.ToInt32(r.Cells["InvoiceId"].Value));
                Click(h, "uiButton1");
                // Closes the form with OK as its result.
                h.DialogResult = DialogResult.OK;
            });
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                // With nothing ticked, the note is refused with a message.
                Note(false);
                Call(list, "m2_Click", null, EventArgs.Empty);
                Assert.Contains("هیچ فاکتوری انتخاب نشده است", Messages.Last());
                System.Collections.Generic.List<System.Data.DataTable> shown = null;
                Note(true);
                // With both sales ticked, the note goes on to its print form, answered here.
                Answered<Telbelor.WinUI.Forms.AdvancedPrintForm.HavalehInOutAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "m2_Click", null, EventArgs.Empty);
                // The common product appears once with 3 + 3 = 6 units.
                Assert.Equal(new[] { (p.ProductName, 6m) }, shown.Single(t => t.TableName == "HavalehItemInOutDT").Rows.Cast<System.Data.DataRow>().Select(r => (Convert.ToString(r["ProductName"]), Convert.ToDecimal(r["Few"]))));
            });
        }

        // InvoiceList's seasonal purchases and sales (m1, FasliKhariForooshForm): the sales report is refused without the
        // company's name; with it, run on the test's buyer over a date range, its preview shows the buyer's sales.
        [Fact]
        public void SeasonalSalesReportOfBuyer()
        {
            var (anbar, p) = Product(Unique("عسل"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            string buyer = Unique("فصلي");
            int inv = Invoice('F', day, p, anbar, out _, buyer);
            // Random city code, so the city row does not clash with earlier runs.
            int city = new Random().Next(9000000, 9999999);
            db.Scalar("INSERT INTO City (CityCode, CityName, StateCode, StateName) VALUES (@p0, N'شهر', 99, N'استان')", city);
            // The same batch marks the invoice's customer for sales and puts it in the city, then
            // returns the customer's id.
            int cust = (int)db.Scalar("UPDATE Customer SET Foroosh = 1, CityCode = @p1 WHERE CustomerId = (SELECT CustomerId FROM Invoice WHERE InvoiceId = @p0) SELECT CustomerId FROM Invoice WHERE InvoiceId = @p0", inv, city);
            // The preview prints on this computer's printer (the PDF printer; the other tests keep theirs).
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            // This computer's default printer is set to PDF here and put back in the finally block
            // below.
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            System.Collections.Generic.List<System.Data.DataTable> shown = null;
            var list = new InvoiceList('F');
            try
            {
                Show(list, () =>
                {
                    Answered<FasliKhariForooshForm>(f =>
                    {
                        // Report type index 1 chooses the sales report.
                        Get<ComboBox>(f, "comboBox_ReportType").SelectedIndex = 1;
                        Get<CheckBox>(f, "checkBox_Customer").Checked = true;
                        Get<ComboBox>(f, "comboBox_Customer").SelectedValue = cust;
                        // The range runs from the day before to the day after, so the invoice's
                        // day is inside it.
                        Get<Control>(f, "maskedEditBox_FromDate").Text = new CommonDA().MiladiToShamsi(day.AddDays(-1));
                        Get<Control>(f, "maskedEditBox_ToDate").Text = new CommonDA().MiladiToShamsi(day.AddDays(1));
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_HadeNesabDolati").Value = 0;
                        Get<TextBox>(f, "textBox_ShahrCode").Text = city.ToString();
                        Get<TextBox>(f, "textBox_MoadyName").Text = "مودي";
                        // The first run is made without the company name and is refused.
                        Click(f, "ReportFasli");
                        // The refusal is shown as the error on the company-name box.
                        Assert.Equal("لطفا نام بنگاه اقتصادی را وارد نمایید", Error(f, "textBox_CompanyNameField"));
                        Get<TextBox>(f, "textBox_CompanyNameField").Text = "فروشگاه";
                        shown = Previewed(() => Click(f, "ReportFasli"));
                    });
                    // The list's m1 handler is called directly and opens the form answered above.
                    Call(list, "m1_Click", null, EventArgs.Empty);
                });
            }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
            // One row: the buyer's full name as the Invoice helper built it, total 6000, and F.
            Assert.Equal(new[] { ("خريدار " + buyer, 6000m, "F") }, shown.Single(t => t.TableName == "Foroush_DetailDT").Rows.Cast<System.Data.DataRow>().Select(r => (Convert.ToString(r["FullName"]), Convert.ToDecimal(r["TotalPrice"]), Convert.ToString(r["Bargashti"]))));
        }

        // RestInvoiceList: the restaurant invoices of all shifts on a date, the chosen one's lines, and its deletion.
        [Fact]
        public void RestaurantInvoiceOfDateShownAndDeleted()
        {
            var (anbar, p) = Product(Unique("چلوكباب"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            int inv = Invoice('R', day, p, anbar, out _);
            var list = new RestInvoiceList(true);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // -1 picks all shifts; the handler is called because setting SelectedValue in code
                // does not raise SelectionChangeCommitted.
                Get<ComboBox>(list, "comboBox_Shift").SelectedValue = -1;
                Call(list, "comboBox_Shift_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_Shift"), EventArgs.Empty);
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                Assert.Contains(inv.ToString(), Shown(dv, "InvoiceId"));
                Select(dv, "InvoiceId", inv);
                // The row-enter handler fills the lines grid for the current row.
                Call(list, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, dv.CurrentRow.Index));
                Assert.Equal(new[] { p.ProductName }, Shown(Get<DataGridView>(list, "dataGridView2"), "ProductName"));
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(inv.ToString(), Shown(dv, "InvoiceId"));
            });
            // The invoice is gone from the database.
            Assert.Null(new InvoiceDA().GetById(inv));
        }
            // BaskulInvoiceList: the weighbridge invoices of a date, the chosen one's full weight edited, and its deletion
        // (its New and daily sales are in SalesFormsTests; its weigh note's preview needs the report's objects).
        [Fact]
        public void WeighbridgeInvoiceEditedDeleted()
        {
            var (anbar, p) = Product(Unique("ماسه"), 2000);
            var day = new DateTime(2014, 1, 1).AddDays(new Random().Next(2000));
            int inv = Invoice('F', day, p, anbar, out _);
            // A machine with an empty weight of 3000, which the weighbridge row refers to.
            int machin = new MachinDA().Insert(MyClientDATests.Row(new MachinDATA { MachinName = "تريلي", MachinPelak = "78د901", MachinDriver = 1, MachinEmptyWeight = 3000 }));
            // The weighbridge row: 3000 empty and 3003 full.
            db.Scalar("INSERT INTO BaskulInvoice (DriverMobile, DriverName, EmptyWeight, FullWeight, InvoiceId, MachinId) VALUES (N'', N'كريم', 3000, 3003, @p0, @p1)", inv, machin);
            var list = new BaskulInvoiceList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                Select(dv, "InvoiceId", inv);
                Answer<BaskulInvoiceForm>(f =>
                {
                    // The edit saves a full weight of 3010, read back from the grid below.
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_FullWeight").Value = 3010;
                    Click(f, "uiButton1");
                });
                Click(list, "Edit_toolStripButton");
                Assert.Equal(3010m, Convert.ToDecimal(Row(dv, "InvoiceId", inv).Cells["FullWeight"].Value));
                // a user with neither the full edit right nor a supervisor's, however many edit days, is not let in
                var user = new UserDA().GetById(1);
                // These changes are made to the user object in memory only and set as the current
                // user.
                user.SuperVisor = false;
                user.EditKolliInvoice = false;
                user.DayForEdittingSanad = 100000;
                HomePage.CurrentUser_Data = user;
                bool opened = false;
                Select(dv, "InvoiceId", inv);
                // If the edit form opened, this answer would set opened.
                Answer<BaskulInvoiceForm>(f => opened = true);
                Click(list, "Edit_toolStripButton");
                Assert.False(opened);
                // Reloads user 1 as the current user for the delete.
                HomePage.CurrentUser_Data = new UserDA().GetById(1);
                Select(dv, "InvoiceId", inv);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Null(Row(dv, "InvoiceId", inv));
            });
            // The weighbridge row was deleted with the invoice.
            Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM BaskulInvoice WHERE InvoiceId = @p0", inv));
        }
            // RadinScaleList's offline setting (RadinScaleOfflineSettingForm): where the receipt's total sits in its end
        // barcode is kept and shown again.
        [Fact]
        public void RadinOfflineBarcodeSettingKept()
        {
            var settings = new SoftwareSettingDA();
            // Both stored values are read first and put back in the finally block.
            int start = settings.GetIdByName("RADINOfflineTotalPriceNOStartIndex"), length = settings.GetIdByName("RADINOfflineTotalPriceNOLength");
            try
            {
                var list = new RadinScaleList();
                Show(list, () =>
                {
                    Answer<RadinScaleOfflineSettingForm>(f =>
                    {
                        // The start index and length are typed as 12 and 9.
                        Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(f, "maskedEditBox_RADINOfflineTotalPriceNOStartIndex").Text = "12";
                        Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(f, "maskedEditBox_RADINOfflineTotalPriceNOLength").Text = "9";
                        Get<Button>(f, "uiButton1").PerformClick();
                    });
                    // Sayer1 opens the offline setting form answered above.
                    Click(list, "ToolStripMenuItem_Sayer1");
                });
                // A fresh form shows the kept values when it is built.
                using (var again = new RadinScaleOfflineSettingForm())
                    Assert.Equal(("12", "9"), (Get<Control>(again, "maskedEditBox_RADINOfflineTotalPriceNOStartIndex").Text, Get<Control>(again, "maskedEditBox_RADINOfflineTotalPriceNOLength").Text));
            }
            finally
            {
                settings.UpdateId("RADINOfflineTotalPriceNOStartIndex", start);
                settings.UpdateId("RADINOfflineTotalPriceNOLength", length);
            }
        }
            // SpeedInvoiceList's "saved by the seller": a cashier's sales of the day, chosen by the cashier's name, are
        // marked saved for the manager's confirmation (which then turns them into invoices; its given SQL,
        // SpeedInvoiceDA.FindForooshRoozanehDTO, does not run).
        [Fact]
        public void QuickSalesSavedBySeller()
        {
            string name = Unique("صندوقدار");
            // A new user, so the sales of this cashier are only the one below.
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = name, UserPassword = "1", IsActive = true }));
            // The user's id is looked up by its unique name.
            int user = new UserDA().FindDTO("").Single(u => u.UserName == name).UserId;
            var (anbar, p) = Product(Unique("شير"), 3000);
            // One quick sale of 1 × 3000 recorded for that user.
            int speed = SpeedInvoice('S', p, anbar, 1, 3000, user);
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                Get<ComboBox>(list, "comboBox_User").SelectedValue = user;
                // The handler is called because setting SelectedValue in code does not raise
                // SelectionChangeCommitted; it lists that user's sales.
                Call(list, "comboBox1_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_User"), EventArgs.Empty);
                Assert.Equal(new[] { speed.ToString() }, Shown(Get<DataGridView>(list, "dataGridView1"), "SpeedInvoiceId"));
                // Three OKs answer the questions and messages the save raises.
                AnswerMessage(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                Call(list, "SaveInvoice_Click", null, EventArgs.Empty);
            });
            // SaveFlag is read back as a bool and is now set.
            Assert.True((bool)db.Scalar("SELECT SaveFlag FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", speed));
        }

        // The same, the "another user's sales" question answered Cancel: nothing is saved.
        [Fact]
        public void QuickSalesOfAnotherUserNotSavedOnCancel()
        {
            string name = Unique("صندوقدار");
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = name, UserPassword = "1", IsActive = true }));
            int user = new UserDA().FindDTO("").Single(u => u.UserName == name).UserId;
            var (anbar, p) = Product(Unique("شير"), 3000);
            int speed = SpeedInvoice('S', p, anbar, 1, 3000, user);
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                Get<ComboBox>(list, "comboBox_User").SelectedValue = user;
                Call(list, "comboBox1_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_User"), EventArgs.Empty);
                // Cancel answers the first question and OK the message after it.
                AnswerMessage(DialogResult.Cancel, DialogResult.OK);
                Call(list, "SaveInvoice_Click", null, EventArgs.Empty);
            });
            // The sale's SaveFlag is still unset.
            Assert.False((bool)db.Scalar("SELECT SaveFlag FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", speed));
        }
    }
}
