using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The invoice screens' main job: an invoice written in InvoiceForm as InvoiceList opens it (its New menu's item
    // for the type), settled in InvoiceMaliForm and saved, shown in the list, its stock and voucher posted; then
    // its quantity edited through the list's full edit and the invoice deleted from the list.
    [Collection("db")]
    public class InvoiceSaveTests : ScreenTests
    {
        public InvoiceSaveTests(CompanyDatabase db) : base(db) { }

        // Shows a screen as HomePage does (ShowDialog) and runs body once it is up; what body throws is thrown here.
        internal static new void Show(Form screen, Action body)
        {
            Exception failed = null;
            System.Threading.ThreadExceptionEventHandler thrown = (s, e) => { failed = failed ?? e.Exception; screen.Close(); };
            Application.ThreadException += thrown;
            screen.Shown += delegate
            {
                screen.BeginInvoke(new Action(() =>
                {
                    try { body(); } catch (Exception e) { failed = failed ?? e; }
                    screen.Close();
                }));
            };
            InvoiceSaveTests.failed = null;
            // A dialog left open by a failure fails the test instead of hanging it: after a minute the open dialogs
            // are closed, their closing checks let through.
            var dog = new Timer { Interval = 60000 };
            dog.Tick += delegate
            {
                dog.Stop();
                InvoiceSaveTests.failed = InvoiceSaveTests.failed ?? new Exception("hung: " + string.Join(" / ", Application.OpenForms.Cast<Form>().Select(x => x.GetType().Name)) + "\n" + string.Join("\n", Messages));
                foreach (var x in Application.OpenForms.Cast<Form>().Reverse().ToArray())
                {
                    foreach (var (name, value) in new[] { ("_Closing", (object)true), ("NewMode", false) })
                        x.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.SetValue(x, value);
                    x.Close();
                }
            };
            dog.Start();
            try { screen.ShowDialog(); }
            finally { Application.ThreadException -= thrown; dog.Dispose(); }
            failed = failed ?? InvoiceSaveTests.failed;
            screen.Dispose();
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        // What a dialog's answer threw or found refused, thrown by Show.
        static Exception failed;

        // Answers the next InvoiceForm; what act throws fails the test, and a form left open is closed (its closing
        // question for an unsaved new invoice answered yes).
        internal static void AnswerInvoice(Action<InvoiceForm> act) => Answer<InvoiceForm>(f =>
        {
            try { act(f); } catch (Exception e) { failed = failed ?? e; }
            if (!f.IsDisposed && f.Visible)
            {
                if (Get<bool>(f, "NewMode")) AnswerMessage(DialogResult.Yes);
                f.Close();
            }
        });

        static int n;
        // A product in a new store with 10 in stock, as the product form saves them.
        internal static (int anbar, ProductData p) Product(CompanyDatabase db, string name, decimal price)
        {
            string code = "8" + DateTime.Now.ToString("HHmmssff") + (++n);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = price, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            p = new ProductDA().GetByCode(code);
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar);
            return (anbar, p);
        }

        // A new customer who buys at the products' own prices (sell type 1).
        internal static int Buyer(CompanyDatabase db, string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh, SellTypeId) " +
            "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);

        decimal Exist(int product, int anbar) => (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", product, anbar);

        // A line of the invoice form as a user writes it (other screens' tests use it too): the grid's new row chosen,
        // Insert pressed and the product picked in the all-codes list, then its quantity and price typed into the line
        // the pick wrote.
        internal static void Line(InvoiceForm f, int anbar, ProductData p, decimal few, decimal price)
        {
            var grid = Get<GridEX>(f, "gridEX1");
            grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells["ProductCode"];
            Answer<ProductListByAllProductCodeList>(l =>
            {
                var dv = Get<DataGridView>(l, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ProductId"].Value == p.ProductId && (int)r.Cells["AnbarId"].Value == anbar).Cells["ProductCode"];
                Get<Button>(l, "uiButton1").PerformClick();
            });
            Call(f, "gridEX1_KeyDown", grid, new KeyEventArgs(Keys.Insert));
            int row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["ProductId"].Value) == p.ProductId.ToString()).Index;
            Type(grid, row, "Few", few);
            Type(grid, row, "Price", price);
        }

        // A value typed into a cell of the grid and the cell left.
        internal static void Type(GridEX grid, int row, string column, decimal value)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            grid.EndEdit();
        }

        // The settlement paid in cash and confirmed, then its final confirmation.
        internal static void Settle(decimal cash, params string[] ticked)
        {
            Answer<InvoiceMaliForm>(m =>
            {
                foreach (var box in ticked) Get<CheckBox>(m, box).Checked = true;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(m, "numericEditBox_Nesieh").Value = 0;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(m, "numericEditBox_Naghd").Value = cash;
                Answer<InvoiceAcceptForm>(a => { Click(a, "uiButton1"); a.DialogResult = DialogResult.OK; });
                // The OK button's click: its handler, then the button's DialogResult (the form closes when the
                // handler left _Closing set).
                try { Click(m, "uiButton1"); if (Get<bool>(m, "_Closing")) m.DialogResult = DialogResult.OK; }
                catch (Exception e) { failed = failed ?? e; }
                if (!m.IsDisposed && m.DialogResult != DialogResult.OK)
                {
                    // Refused: the settlement closes only once its own confirmation passed.
                    failed = failed ?? new Exception("settlement refused, remainder " + Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(m, "numericEditBox_Mandeh").Value + ": " + string.Join(" | ", Messages));
                    m.GetType().GetField("_Closing", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).SetValue(m, true);
                    m.Close();
                }
            });
        }

        // One invoice of a type through InvoiceList as HomePage opens it: New's item for the type -> InvoiceForm with
        // the customer and two lines, 3 at 2000 and 2 at 1500 (for a sale, F3 first with no line, which saves nothing,
        // and the first line first of quantity 0, refused) -> settled in cash and saved: the invoice read back and shown
        // in the list, its voucher's lines and the stock moved by 3 and 2 (sign); its full edit of the first line to a
        // quantity of 4; its deletion with its voucher, the stock back.
        void SaveEditDelete(char type, string newItem, string newHandler, int sign, string heading)
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("برنج"), 2000);
            var (anbar2, q) = Product(db, Unique("روغن"), 1500);
            string name = Unique("طرف حساب");
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            var list = new InvoiceList(type);
            int id = 0, sanad = 0;
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    if (type == 'F')
                    {
                        // with no line F3 saves nothing (no settlement asked: it would wait here unanswered)
                        Click(f, "button2");
                        Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Invoice WHERE CustomerId = @p0", cust));
                        Line(f, anbar, p, 0, 2000);
                        Click(f, "button2");
                        Assert.Contains("مبلغ در ردیف 1 منفی شده است", Messages.Last());
                        Type(Get<GridEX>(f, "gridEX1"), 0, "Few", 3);
                    }
                    else Line(f, anbar, p, 3, 2000);
                    Line(f, anbar2, q, 2, 1500);
                    Settle(9000);
                    Click(f, "button2");
                });
                Call(list, newHandler, Field(list, newItem), EventArgs.Empty);
                Assert.Null(failed);
                id = (int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust);
                var inv = new InvoiceDA().GetById(id);
                sanad = inv.SanadId;
                Assert.Equal(new object[] { type, 9000m, 9000m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.FNaghd });
                Assert.Equal(new[] { (p.ProductId, 3m, 6000m), (q.ProductId, 2m, 3000m) }, inv.InvoiceItem.Select(i => (i.ProductId, i.Few, i.TotalPrice)).OrderBy(i => i.Item3 == 3000m));
                // the voucher: the invoice's 9000 between the customer and the type's heading, and the cash paid between
                // the customer and the till
                var voucher = new SanadDA().GetById(sanad).SanadDetails;
                Assert.Equal((18000m, 18000m), (voucher.Sum(d => d.Bed), voucher.Sum(d => d.Bes)));
                Assert.Equal(new[] { ("1010001", 9000m), (heading, 9000m) }, voucher.Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed + d.Bes)).Where(d => d.Item1 != "1030001").OrderBy(d => d.Item1));
                Assert.Equal((10m + sign * 3, 10m + sign * 2), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));
                var shown = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id);
                Assert.Equal(name, shown.Cells["FullName"].Value);

                dv.CurrentCell = shown.Cells["InvoiceId"];
                AnswerInvoice(f =>
                {
                    Type(Get<GridEX>(f, "gridEX1"), 0, "Few", 4);
                    Settle(11000);
                    Click(f, "button2");
                });
                Call(list, "اصلاحكليفاكتورToolStripMenuItem_Click", Field(list, "EditKolliInvoice"), EventArgs.Empty);
                Assert.Null(failed);
                Assert.Equal(new object[] { 11000m, 4m }, new object[] { new InvoiceDA().GetById(id).TotalPrice, new InvoiceDA().GetById(id).InvoiceItem.Single(i => i.ProductId == p.ProductId).Few });
                Assert.Equal((10m + sign * 4, 10m + sign * 2), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id).Cells["InvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(id, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["InvoiceId"].Value)));
            });
            Assert.Null(new InvoiceDA().GetById(id));
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Sanad WHERE SanadId = @p0", sanad));
            Assert.Equal((10m, 10m), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));
        }

        // InvoiceList's customer name edit (InvoiceForm for the customer alone): the chosen credit sale, given another
        // customer and saved, settled in cash, is the new customer's.
        [Fact]
        public void SaleInvoiceCustomerRenamedThroughInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("نخود"), 2000);
            var day = new DateTime(2012, 1, 1).AddDays(new Random().Next(2000));
            int first = Buyer(db, Unique("خريدار")), second = Buyer(db, Unique("خريدار"));
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9806', 9806, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day);
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TasviehDate, HasTasviehDate, Description, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, ShiftId) " +
                "VALUES (N'F', 9806, @p0, @p0, 0, N'', 1, @p1, 1, N'10:00:00', @p2, 1, 2000, 0, 0, 2000, 0, 0, 0, 2000, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day, sanad, first);
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, 0)", inv, sanad);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value, Description) VALUES (@p0, @p1, @p2, @p3, 1, 1, 1, 1, 2000, 2000, 2000, 0, 0, 0, 0, 0, N'')", inv, anbar, p.ProductId, p.ProductCode);
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == inv).Cells["InvoiceId"];
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = second;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    Settle(2000);
                    Click(f, "button2");
                });
                Call(list, "اصلاحنامطرفحسابToolStripMenuItem_Click", Field(list, "EditNameInvoice"), EventArgs.Empty);
                Assert.Null(failed);
            });
            Assert.Equal(second, new InvoiceDA().GetById(inv).CustomerId);
        }

        // A sale as InvoiceForm's F3 hands it to the settlement, 9000, coming with a service charge of 1000 (an
        // adjustment it already has).
        InvoiceMaliForm Settlement(InvoiceData inv)
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            inv.InvoiceType = 'F';
            inv.InvoiceDate = DateTime.Today;
            inv.CustomerId = Buyer(db, Unique("خريدار"));
            inv.theCustomer = new CustomerDA().GetById(inv.CustomerId);
            inv.SubTotalPrice = inv.TotalPrice = 9000;
            inv.TotalCharge = 1000;
            inv.TheInvoiceAdjustment.Add(new InvoiceAdjustmentDATA { AdjustmentId = 6, Amount = 1000, CommentLine = "" });
            return new InvoiceMaliForm(inv, true, false, false);
        }

        // InvoiceMaliForm: the settlement paid in cash, its final confirmation cancelled, leaves the invoice's charge
        // and totals as they came; confirmed again, the total is the subtotal with the charge.
        [Fact]
        public void SettlementCancelledKeepsTheCharge()
        {
            var inv = new InvoiceData();
            var m = Settlement(inv);
            Show(m, () =>
            {
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(m, "numericEditBox_Nesieh").Value = 0;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(m, "numericEditBox_Naghd").Value = 9000m;
                Answer<InvoiceAcceptForm>(a => a.DialogResult = DialogResult.Cancel);
                Click(m, "uiButton1");
                Assert.False(Get<bool>(m, "_Closing"));
                Assert.Equal(new[] { 6 }, inv.TheInvoiceAdjustment.Select(a => a.AdjustmentId));
                Assert.Equal((1000m, 0m, 9000m), (inv.TotalCharge, inv.TotalDiscount, inv.TotalPrice));
                Answer<InvoiceAcceptForm>(a => a.DialogResult = DialogResult.OK);
                Click(m, "uiButton1");
                Assert.True(Get<bool>(m, "_Closing"));
            });
            Assert.Equal(new[] { 6 }, inv.TheInvoiceAdjustment.Select(a => a.AdjustmentId));
            Assert.Equal((1000m, 0m, 10000m), (inv.TotalCharge, inv.TotalDiscount, inv.TotalPrice));
        }

        // The Parsian card terminal's answer, as its library hands it to the settlement's or sale form's ResponseReady: a
        // second answer that comes while the first one's result is shown (the message box's loop delivers it) shows
        // nothing more.
        [Theory]
        [InlineData("InvoiceMaliForm")]
        [InlineData("KioskForoshForm")]
        [InlineData("RestaurantForoshForm")]
        [InlineData("ReceptionForm")]
        [InlineData("AutoMaliForm")]
        public void TerminalAnswerShownOnce(string form)
        {
            Action<Form> answered = f =>
            {
                var boxes = Get<Timer>(this, "boxes");
                boxes.Stop();
                var second = new Timer { Interval = 50 };
                second.Tick += delegate { second.Stop(); boxes.Start(); Call(f, "ResponseReady", "RC:00"); };
                second.Start();
                Call(f, "ResponseReady", "RC:00");
                second.Dispose();
                Assert.Equal(new[] { "تراکنش با موفقیت انجام شد" }, Messages.Where(m => m.StartsWith("تراکنش")));
            };
            if (form == "AutoMaliForm")
            {
                AutoMaliTests.OnAutoMaliForm(() => new AutoMaliForm().ShowDialog(), f => answered(f));
                return;
            }
            Form screen = form == "InvoiceMaliForm" ? Settlement(new InvoiceData()) : form == "KioskForoshForm" ? new KioskForoshForm('S') :
                form == "RestaurantForoshForm" ? new RestaurantForoshForm() : (Form)new ReceptionForm();
            Show(screen, () =>
            {
                // The restaurant's sale form asks before it closes.
                try { answered(screen); }
                finally { if (screen is RestaurantForoshForm) AnswerMessage(DialogResult.Yes); }
            });
        }

        // InvoiceForm's "select from list" (its grid's menu): SelectProductFromListForm lists the products of the chosen
        // store and group; the product (10 in stock, a 10% discount) added to the chosen lines and the list confirmed
        // writes the sale's line of 10 with 10% off all 10; its quantity and price are then typed (3 at 2000, 10% off);
        // F3 saves the sale.
        [Fact]
        public void SaleLineSelectedFromList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("لوبيا"), 2000);
            db.Scalar("UPDATE Product SET PercentDiscount = 10 WHERE ProductId = @p0", p.ProductId);
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("خريدار"));
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    Answer<SelectProductFromListForm>(s =>
                    {
                        var store = Get<ComboBox>(s, "comboBox_Anbar");
                        store.SelectedValue = anbar;
                        Call(s, "comboBox_Anbar_SelectionChangeCommitted", store, EventArgs.Empty);
                        var group = Get<ComboBox>(s, "comboBox_MainGroup");
                        group.SelectedValue = db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1");
                        Call(s, "comboBox_MainGroup_SelectionChangeCommitted", group, EventArgs.Empty);
                        var sub = Get<ComboBox>(s, "comboBox_SubGroup");
                        sub.SelectedValue = 1;
                        Call(s, "comboBox_SubGroup_SelectionChangeCommitted", sub, EventArgs.Empty);
                        Select(Get<DataGridView>(s, "dataGridView_Up"), "ProductId", p.ProductId);
                        Call(s, "button3_Click", Field(s, "button_AddProduct"), EventArgs.Empty);
                        Click(s, "uiButton1");
                        s.DialogResult = DialogResult.OK;
                    });
                    Call(f, "SelectFromListMenu_Click", Field(f, "SelectFromListMenu"), EventArgs.Empty);
                    var grid = Get<GridEX>(f, "gridEX1");
                    Assert.Equal(p.ProductId.ToString(), Convert.ToString(grid.Rows[0].Cells["ProductId"].Value));
                    Assert.Equal((2000m, 18000m), (Convert.ToDecimal(grid.Rows[0].Cells["DiscountValue"].Value), Convert.ToDecimal(grid.Rows[0].Cells["TotalPrice"].Value)));
                    Type(grid, 0, "Few", 3);
                    Type(grid, 0, "Price", 2000);
                    Settle(5400);
                    Click(f, "button2");
                });
                Call(list, "فاكتورفروشToolStripMenuItem_Click", Field(list, "NewFInvoice"), EventArgs.Empty);
            });
            var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
            Assert.Equal((p.ProductId, 3m, 5400m), (inv.InvoiceItem.Single().ProductId, inv.InvoiceItem.Single().Few, inv.TotalPrice));
            Assert.Equal(7m, Exist(p.ProductId, anbar));
        }

        // InvoiceForm's "go to row" (its grid's menu) on a sale of two lines: the first line moved to row 2 comes after
        // the second, each line with its consumer price; a row number past the last line (3, the new-item row's) leaves
        // the lines as they are; F3 saves both lines.
        [Fact]
        public void SaleLineMovedToChosenRow()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("ماش"), 2000);
            var (anbar2, q) = Product(db, Unique("کشمش"), 1500);
            int cust = Buyer(db, Unique("خريدار"));
            db.Scalar("UPDATE Product SET MasrafkonandehPrice = 2500 WHERE ProductId = @p0", p.ProductId);
            db.Scalar("UPDATE Product SET MasrafkonandehPrice = 1800 WHERE ProductId = @p0", q.ProductId);
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    Line(f, anbar, p, 3, 2000);
                    Line(f, anbar2, q, 2, 1500);
                    var grid = Get<GridEX>(f, "gridEX1");
                    string[] lines() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["ProductId"].Value)).ToArray();
                    foreach (int target in new[] { 2, 3 })
                    {
                        grid.Row = 0;
                        Answer<GotoCustomRow>(g => { Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(g, "numericEditBox1").Value = target; Click(g, "uiButton1"); g.DialogResult = DialogResult.OK; });
                        Call(f, "GotoCustomRow_Click", Field(f, "GotoCustomRow"), EventArgs.Empty);
                        Assert.Equal(new[] { q.ProductId.ToString(), p.ProductId.ToString() }, lines());
                    }
                    Assert.Equal(new[] { 1800m, 2500m }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDecimal(r.Cells["MasrafkonandehPrice"].Value)));
                    Settle(9000);
                    Click(f, "button2");
                });
                Call(list, "فاكتورفروشToolStripMenuItem_Click", Field(list, "NewFInvoice"), EventArgs.Empty);
                Assert.Null(failed);
            });
            var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
            Assert.Equal(new[] { (p.ProductId, 3m), (q.ProductId, 2m) }, inv.InvoiceItem.Select(i => (i.ProductId, i.Few)).OrderBy(i => i.Item2 == 2m));
        }

        // A receipt's items read into a sale as InvoiceForm's code cell reads a receipt's barcode (its flag code and the
        // receipt's id): with the setting "sale price from the invoices' last sale price" on, a product with no
        // discounted price is priced at its last sale price.
        [Fact]
        public void ReceiptReadIntoSaleAtLastSalePrice()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("نبات"), 2000);
            db.Scalar("UPDATE Product SET LastSalePrice = 2500 WHERE ProductId = @p0", p.ProductId);
            int cust = Buyer(db, Unique("خريدار"));
            int ghabz = (int)db.Scalar("INSERT INTO Ghabz (Description, GhabzDate, GhabzNumber, GhabzTime, TotalPrice, TotalProduct, UserId) VALUES (N'', @p0, 78, N'10:00', 6000, 3, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            db.Scalar("INSERT INTO GhabzItem (GhabzId, AnbarId, ProductId, ProductCode, Few, Price, TotalPrice, UOMId, BaseUOMId, FewInUOM, Description) VALUES (@p0, @p1, @p2, @p3, 3, 2000, 6000, 1, 1, 1, N'')", ghabz, anbar, p.ProductId, p.ProductCode);
            object setting = db.Scalar("SELECT BooleanValue FROM Setup1 WHERE Name = N'LastPriceForForosh'");
            db.Scalar(setting == null ? "INSERT INTO Setup1 (Name, BooleanValue) VALUES (N'LastPriceForForosh', 1)" : "UPDATE Setup1 SET BooleanValue = 1 WHERE Name = N'LastPriceForForosh'");
            try
            {
                using (var f = new InvoiceForm('F'))
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    var grid = Get<GridEX>(f, "gridEX1");
                    grid.Row = grid.RowCount - 1;
                    Call(f, "InsertProductsInGridXFromGhabzJamFlagCode", grid.Row, new GhabzDA().GetById(ghabz));
                    Assert.Equal((p.ProductId.ToString(), "2,500"), (Convert.ToString(grid.Rows[0].Cells["ProductId"].Value), Convert.ToString(grid.Rows[0].Cells["Price"].Value)));
                }
            }
            finally
            {
                db.Scalar(setting == null ? "DELETE FROM Setup1 WHERE Name = N'LastPriceForForosh'" : "UPDATE Setup1 SET BooleanValue = @p0 WHERE Name = N'LastPriceForForosh'", setting ?? false);
            }
        }

        // The distribution kits' unit dialog after a product is picked (a second unit of 12), with the seasonal discounts
        // on and the product's 10% discount running from yesterday to tomorrow, on a machine whose dates read 17/12/2569
        // (th-TH): 2 in the second unit and 3 in the product's own unit write two lines, each with the 10% discount; its
        // code typed in the grid (its stock of 10 as the quantity) and a Radin scale's receipt of 4 of it scanned there
        // (the barcode reader and the Radin receipts on) write a third and a fourth line with the discount too.
        [Fact]
        public void UnitDialogLinesGetSeasonalDiscount()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("نوشابه"), 2000);
            int uom = (int)db.Scalar("INSERT INTO UOM (UOMName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("باكس"));
            db.Scalar("INSERT INTO Pro_UOM (ProductId, UOMId, ConvertionFactor, SalePrice) VALUES (@p0, @p1, 12, 24000)", p.ProductId, uom);
            long discount = Convert.ToInt64(db.Scalar("SELECT ISNULL(MAX(DiscountId), 0) + 1 FROM DiscountInSeasons"));
            db.Scalar("INSERT INTO DiscountInSeasons (DiscountId, DiscountType, DiscountTypeValue, DiscountPercent, FromDate, ToDate, isactive, DiscountBySalePrice) VALUES (@p0, 2, @p1, 10, @p2, @p3, 1, 0)", discount, p.ProductId, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
            int cust = Buyer(db, Unique("خريدار"));
            db.Scalar("UPDATE Product SET PluNo = @p0 WHERE ProductId = @p0", p.ProductId);
            int receipt = Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(RowID), 0) + 1 FROM ReceiptHeader"));
            db.Scalar("INSERT INTO RadinScale (RadinScalIp, RdinScalePort, Workstation_number, Model) VALUES (N'10.0.0.9', 1, 97, 0)");
            db.Scalar("INSERT INTO ReceiptHeader (BeforeScaned, Gorfeh_name, Receipt_no, RowID, Serial_no, Workstation_number) VALUES (0, 1, @p0 % 10000, @p0, 1234567, 97)", receipt);
            db.Scalar("INSERT INTO ReceiptDetail (HeaderRowID, Item_no, Price, Product_id, Unit, Weight_quantity) VALUES (@p0, 1, 2000, @p1, N'Q', 4)", receipt, p.ProductId);
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), kit = SplashForm._Kit;
            var settings = new[] { "IsDiscountDate", "UseDijiBarCode", "UseTajmiOfRadin" }.ToDictionary(name => name, name => new SoftwareSettingDA().GetBoolByName(name));
            foreach (var name in settings.Keys) new SoftwareSettingDA().UpdateBool(name, true);
            var pcSettings = new[] { "DontShowSearchProduct", "UseBarcodeReader" }.ToDictionary(name => name, name => new MyPcDefaultDA().GetBoolByName(pc, name));
            foreach (var name in pcSettings.Keys) new MyPcDefaultDA().UpdateBool(pc, name, true);
            SplashForm._Kit = kit + " radin";
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                using (var f = new InvoiceForm('F'))
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    var grid = Get<GridEX>(f, "gridEX1");
                    grid.Row = grid.RowCount - 1;
                    Answer<ShowUOMAfterProductOkForm>(u =>
                    {
                        Get<TextBox>(u, "textBox_FewInOtherUOM").Text = "2";
                        Get<TextBox>(u, "textBox_FewInBaseUOM").Text = "3";
                        Click(u, "uiButton1");
                        u.DialogResult = DialogResult.OK;
                    });
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
                    Call(f, "ShowUOMAfterProductOkFormInPakhsh", new Product_AnbarDA().GetByAnbarIdProductId(anbar, p.ProductId), "ProductName");
                    foreach (string code in new[] { p.ProductCode, "1234567" + (receipt % 10000).ToString("0000") + "0197" })
                    {
                        grid.Row = grid.RowCount - 1;
                        grid.Col = grid.RootTable.Columns["ProductCode"].Index;
                        grid.SetValue("ProductCode", code);
                        Call(f, "gridEX1_KeyPress", grid, new KeyPressEventArgs(code[0]));
                        Call(f, "gridEX1_KeyDown", grid, new KeyEventArgs(Keys.Enter));
                    }
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                    var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (Convert.ToString(r.Cells["UOMId"].Value), Convert.ToString(r.Cells["Few"].Value), Convert.ToString(r.Cells["DiscountPercent"].Value))).ToArray();
                    Assert.Equal(new[] { (uom.ToString(), "2", "10"), ("1", "3", "10"), ("1", "10", "10"), ("1", "4", "10") }, rows);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                SplashForm._Kit = kit;
                foreach (var setting in settings) new SoftwareSettingDA().UpdateBool(setting.Key, setting.Value);
                foreach (var setting in pcSettings) new MyPcDefaultDA().UpdateBool(pc, setting.Key, setting.Value);
                db.Scalar("DELETE FROM RadinScale WHERE Workstation_number = 97");
                db.Scalar("DELETE FROM DiscountInSeasons WHERE DiscountId = @p0", discount);
            }
        }

        // InvoiceList as HomePage opens it for sales (F), purchases (K), sales returns (Y) and purchase returns (X), each
        // with the heading its voucher names.
        [Theory]
        [InlineData('F', "NewFInvoice", "فاكتورفروشToolStripMenuItem_Click", -1, "9010001")]
        [InlineData('K', "NewKInvoice", "فاكتورخريدToolStripMenuItem_Click", 1, "8010001")]
        [InlineData('Y', "NewYInvoice", "فاToolStripMenuItem_Click", 1, "9020001")]
        [InlineData('X', "NewXInvoice", "كتوربرگشتازخريدToolStripMenuItem_Click", -1, "8020001")]
        public void InvoiceSavedEditedDeletedThroughInvoiceList(char type, string newItem, string newHandler, int sign, string heading) => SaveEditDelete(type, newItem, newHandler, sign, heading);

        // A waste invoice through InvoiceList's New item for it: InvoiceForm('Z') with no customer and a row of 3 at 2000,
        // saved with F3's button (no settlement; the voucher's comment asked, the result shown): listed, 3 taken from
        // the stock, its voucher debits the row's expense heading (the default 601/0006) and credits waste (802/0001).
        [Fact]
        public void WasteInvoiceSavedThroughInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("آرد"), 2000);
            string comment = Unique("ضايعات انبار");
            var list = new InvoiceList('Z');
            Show(list, () =>
            {
                AnswerInvoice(f =>
                {
                    Line(f, anbar, p, 3, 2000);
                    Answer<InvoiceZayeatSanadCommentForm>(c => { Get<TextBox>(c, "textBox_Comment").Text = comment; Click(c, "uiButton1"); c.DialogResult = DialogResult.OK; });
                    Answer<InvoiceResultForm>(r => Click(r, "uiButton1"));
                    Click(f, "button2");
                });
                Call(list, "فاكتورضايعاتToolStripMenuItem_Click", Field(list, "NewZInvoice"), EventArgs.Empty);
                Assert.Null(failed);
                var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM InvoiceItem WHERE ProductId = @p0", p.ProductId));
                Assert.Equal(new object[] { 'Z', 6000m, 3m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.InvoiceItem.Single().Few });
                Assert.Equal(7m, Exist(p.ProductId, anbar));
                Assert.Contains(inv.InvoiceId, Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["InvoiceId"].Value)));
                var sanad = new SanadDA().GetById(inv.SanadId);
                Assert.Equal(new[] { ("6010006", 6000m, 0m), ("8020001", 0m, 6000m) }, sanad.SanadDetails.Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed, d.Bes)).OrderBy(d => d.Item3));
                Assert.Equal(comment, sanad.Comment);
            });
        }

        // The prints ticked in the settlement run after the save: a sale with the invoice print (with its closing
        // balance), the store's delivery note and the receipt ticked is saved through InvoiceList's New. The invoice
        // and the note are filled from the saved invoice and sent straight to the printer with no error shown (no
        // preview to read: the Crystal stand-in prints nothing; the print's first use on this machine stores its
        // default printer, as it does here once the stored one is cleared); the receipt's preview shows the saved
        // voucher's rows. The sale is then deleted.
        [Fact]
        public void TickedPrintsRunAfterTheSave()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("عدس"), 2000);
            string name = Unique("خريدار");
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            string host = System.Net.Dns.GetHostName().Trim().ToLower();
            var list = new InvoiceList('F');
            Show(list, () =>
            {
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    Line(f, anbar, p, 3, 2000);
                    Settle(6000, "checkBox_InvoicePrint", "checkBox_HavalehPrint", "checkBox_ShowEndMandeh", "checkBox_ResidPrint");
                    db.Scalar("DELETE FROM MyPcDefault WHERE PcName = @p0 AND Name = N'DefaultPrinterName'", host);
                    Messages.Clear();
                    var resid = Previewed(() => Click(f, "button2")).Single(t => t.TableName == "ResidDT");
                    Assert.Empty(Messages);
                    int sanad = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust)).SanadId;
                    Assert.Equal((int)db.Scalar("SELECT count(*) FROM SanadIndex WHERE SanadId = @p0", sanad), resid.Rows.Count);
                    Assert.NotEqual(0, resid.Rows.Count);
                    Assert.Equal(new System.Drawing.Printing.PrinterSettings().PrinterName, new MyPcDefaultDA().GetStringByName(host, "DefaultPrinterName"));
                });
                Call(list, "فاكتورفروشToolStripMenuItem_Click", Field(list, "NewFInvoice"), EventArgs.Empty);
                Assert.Null(failed);
            });
            int id = (int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust);
            new InvoiceDA().Delete(id, false);
            Assert.Equal(10m, Exist(p.ProductId, anbar));
        }

        // SpeedInvoiceList as HomePage opens it for quick sales (S) and the restaurant's quick sales (D): New ->
        // InvoiceForm of the type with the customer (for D also the shift) and two rows, 3 at 2000 and 2 at 1500 (each
        // quantity typed: its edit recounts the totals over the lines), paid in cash and saved (F11's button): the sale
        // and its lines saved, shown in the list, the stock untouched, and printed again from the list (one copy on
        // this PC's printer); then the first row's quantity edited to 4 through the list's Edit, and the sale deleted.
        [Theory]
        [InlineData('S')]
        [InlineData('D')]
        public void QuickSaleSavedThroughSpeedInvoiceList(char type)
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("ماكاروني"), 2000);
            var (anbar2, q) = Product(db, Unique("رشته"), 1500);
            string name = Unique("مشتري");
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            // The print names the program's own factors 6 and 8 (service, VAT), which a new company database doesn't hold.
            while ((int)db.Scalar("SELECT ISNULL(MAX(AdjustmentId), 0) FROM Adjustment") < 8)
                db.Scalar("INSERT INTO Adjustment (AdjustmentName, AdjustmentAliasName, AdjustmentTypeId, SarfaslId, IsPercent, BaseValue) VALUES (N'رزرو', N'رزرو', 1, 0, 0, 0)");
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            int copies = new MyPcDefaultDA().GetIdByName(pc, "FewPrintCustomer");
            new MyPcDefaultDA().UpdateId(pc, "FewPrintCustomer", 1);
            var list = new SpeedInvoiceList(type, false);
            try
            {
                Show(list, () =>
                {
                    var dv = Get<DataGridView>(list, "dataGridView1");
                    AnswerInvoice(f =>
                    {
                        var customer = Get<ComboBox>(f, "comboBox_Customer");
                        customer.SelectedValue = cust;
                        Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                        if (type == 'D') Get<ComboBox>(f, "comboBox_Shift").SelectedValue = shiftId;
                        Line(f, anbar, p, 3, 2000);
                        Line(f, anbar2, q, 2, 1500);
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "button_ZakhirehFori");
                    });
                    Click(list, "New_toolStripButton");
                    Assert.Null(failed);
                    int id = (int)db.Scalar("SELECT MAX(SpeedInvoiceId) FROM SpeedInvoice WHERE CustomerId = @p0", cust);
                    var sale = new SpeedInvoiceDA().GetById(id);
                    Assert.Equal(9000m, sale.TotalPrice);
                    Assert.Equal(new[] { (p.ProductId, 3m, 6000m), (q.ProductId, 2m, 3000m) }, sale.theSpeedInvoiceItem.Select(i => (i.ProductId, i.Few, i.TotalPrice)).OrderBy(i => i.Item3 == 3000m));
                    Assert.Contains(id, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value)));
                    // A quick sale moves no stock until the day's sales are confirmed into invoices.
                    Assert.Equal((10m, 10m), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));
                    // Its print from the list (the reprint, its number keyed in on the picker's keypad) runs, no error shown.
                    Answer<SpeedInvoiceMovaghatForm>(m =>
                    {
                        Get<CheckBox>(m, "checkBox_NoTasviyeh").Checked = false;
                        foreach (char d in id.ToString()) Click(m, "button_" + d);
                        Click(m, "uiButton1");
                        m.DialogResult = DialogResult.OK;
                    });
                    Messages.Clear();
                    Call(list, "ReprintInvoice_Click", null, EventArgs.Empty);
                    Assert.Empty(Messages);

                    dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value) == id).Cells["SpeedInvoiceId"];
                    AnswerInvoice(f =>
                    {
                        Type(Get<GridEX>(f, "gridEX1"), 0, "Few", 4);
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "button_ZakhirehFori");
                    });
                    Click(list, "Edit_toolStripButton");
                    Assert.Null(failed);
                    sale = new SpeedInvoiceDA().GetById(id);
                    Assert.Equal(11000m, sale.TotalPrice);
                    Assert.Equal(new[] { (p.ProductId, 4m, 8000m), (q.ProductId, 2m, 3000m) }, sale.theSpeedInvoiceItem.Select(i => (i.ProductId, i.Few, i.TotalPrice)).OrderBy(i => i.Item3 == 3000m));

                    // Deleted, as the list deletes it: a quick sale of today left unsaved would stand in the till's count.
                    dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value) == id).Cells["SpeedInvoiceId"];
                    AnswerMessage(DialogResult.OK);
                    Click(list, "Delete_toolStripButton");
                    Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", id));
                });
            }
            finally { new MyPcDefaultDA().UpdateId(pc, "FewPrintCustomer", copies); }
        }

        // RestInvoiceList(true) (HomePage's restaurant invoices): New -> InvoiceForm('R') with the customer, the shift
        // and two rows, 3 at 2000 and 2 at 1500 (each quantity typed: its edit recounts the totals over the lines), paid
        // in cash and saved (F11's button): the invoice and its lines read back, shown in the list for its shift and
        // date, its voucher made and 3 and 2 taken from stock; then the first row's quantity edited to 4 through the
        // list's full edit, and the invoice deleted, the stock back.
        [Fact]
        public void RestaurantInvoiceSavedThroughRestInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("چلو"), 2000);
            var (anbar2, q) = Product(db, Unique("ماست"), 1500);
            string name = Unique("مهمان");
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            var list = new RestInvoiceList(true);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    Get<ComboBox>(f, "comboBox_Shift").SelectedValue = shiftId;
                    Line(f, anbar, p, 3, 2000);
                    Line(f, anbar2, q, 2, 1500);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Click(list, "New_toolStripButton");
                Assert.Null(failed);
                var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
                Assert.Equal(new object[] { 'R', 9000m, 9000m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.FNaghd });
                Assert.Equal(new[] { (p.ProductId, 3m, 6000m), (q.ProductId, 2m, 3000m) }, inv.InvoiceItem.Select(i => (i.ProductId, i.Few, i.TotalPrice)).OrderBy(i => i.Item3 == 3000m));
                Assert.True(inv.SanadId > 0);
                Assert.Equal((7m, 8m), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));
                var shift = Get<ComboBox>(list, "comboBox_Shift");
                shift.SelectedValue = -1;
                Call(list, "comboBox_Shift_SelectionChangeCommitted", shift, EventArgs.Empty);
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(inv.InvoiceDate);
                Click(list, "button_Mosavi");
                Assert.Contains(inv.InvoiceId, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["InvoiceId"].Value)));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == inv.InvoiceId).Cells["InvoiceId"];
                AnswerInvoice(f =>
                {
                    Type(Get<GridEX>(f, "gridEX1"), 0, "Few", 4);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Call(list, "اصلاحكليفاكتورToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Null(failed);
                var edited = new InvoiceDA().GetById(inv.InvoiceId);
                Assert.Equal(11000m, edited.TotalPrice);
                Assert.Equal(new[] { (p.ProductId, 4m, 8000m), (q.ProductId, 2m, 3000m) }, edited.InvoiceItem.Select(i => (i.ProductId, i.Few, i.TotalPrice)).OrderBy(i => i.Item3 == 3000m));
                Assert.Equal((6m, 8m), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == inv.InvoiceId).Cells["InvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
            });
            Assert.Equal((10m, 10m), (Exist(p.ProductId, anbar), Exist(q.ProductId, anbar2)));
        }
    }
}
