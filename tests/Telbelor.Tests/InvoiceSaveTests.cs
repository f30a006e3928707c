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
        static void Show(Form screen, Action body)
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
        // question for an unsaved new invoice answered yes). The form's selection handler drops the current row when
        // it holds no product: Janus raises it as the user moves between rows, the grid stand-in also whenever its
        // current cell is set, and the stand-in's row for Janus' new-record row is a record; so it is left out while
        // the test drives the form.
        static void AnswerInvoice(Action<InvoiceForm> act) => Answer<InvoiceForm>(f =>
        {
            Get<GridEX>(f, "gridEX1").SelectionChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), f, "gridEX1_SelectionChanged");
            try { act(f); } catch (Exception e) { failed = failed ?? e; }
            if (!f.IsDisposed && f.Visible)
            {
                if (Get<bool>(f, "NewMode")) AnswerMessage(DialogResult.Yes);
                f.Close();
            }
        });

        static int n;
        // A product in a new store with 10 in stock, as the product form saves them.
        static (int anbar, ProductData p) Product(CompanyDatabase db, string name, decimal price)
        {
            string code = "8" + DateTime.Now.ToString("HHmmssff") + (++n);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = price, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            p = new ProductDA().GetByCode(code);
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE ProductId = @p0 AND AnbarId = @p1", p.ProductId, anbar);
            return (anbar, p);
        }

        decimal Exist(int product, int anbar) => (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1", product, anbar);

        // The form's row as a user writes it: the product picked from the all-codes list (Insert), then its quantity
        // and price typed in. Janus keeps an empty new-record row last, which the form's loops leave out; the grid
        // stand-in has none, so a plain empty row stands for it, and the user's row is added before it.
        static void Row(InvoiceForm f, int anbar, ProductData p, decimal few, decimal price)
        {
            var grid = Get<GridEX>(f, "gridEX1");
            if (grid.RowCount == 0) grid.AddItem();
            int row = grid.RowCount - 1;
            grid.AddItem(row);
            grid.Row = row;
            Answer<ProductListByAllProductCodeList>(l =>
            {
                var dv = Get<DataGridView>(l, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["ProductId"].Value == p.ProductId && (int)r.Cells["AnbarId"].Value == anbar).Cells["ProductCode"];
                Get<Button>(l, "uiButton1").PerformClick();
            });
            Call(f, "gridEX1_KeyDown", grid, new KeyEventArgs(Keys.Insert));
            grid.Row = row;
            Edit(f, "Few", few);
            Edit(f, "Price", price);
        }

        static void Edit(InvoiceForm f, string column, decimal value)
        {
            var grid = Get<GridEX>(f, "gridEX1");
            grid.SetValue(column, value);
            var e = new ColumnActionEventArgs(grid.RootTable.Columns[column]);
            Call(f, "gridEX1_CellValueChanged", grid, e);
            Call(f, "gridEX1_CellEdited", grid, e);
        }

        // The settlement paid in cash and confirmed, then its final confirmation.
        static void Settle(decimal cash, params string[] ticked)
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
        // the customer and a row of 3 at 2000 (for a sale, first a row of quantity 0, refused) -> settled in cash and saved: the
        // invoice read back and shown in the list, its voucher made and the stock moved by 3 (sign); its full edit
        // to a quantity of 4; its deletion with its voucher, the stock back.
        void SaveEditDelete(char type, string newItem, string newHandler, int sign)
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("برنج"), 2000);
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
                        Row(f, anbar, p, 0, 2000);
                        Click(f, "button2");
                        Assert.Contains("مبلغ در ردیف 1 منفی شده است", Messages.Last());
                        Edit(f, "Few", 3);
                    }
                    else Row(f, anbar, p, 3, 2000);
                    Settle(6000);
                    Click(f, "button2");
                });
                Call(list, newHandler, Field(list, newItem), EventArgs.Empty);
                Assert.Null(failed);
                id = (int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust);
                var inv = new InvoiceDA().GetById(id);
                sanad = inv.SanadId;
                Assert.Equal(new object[] { type, 6000m, 6000m, 3m, 1 }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.FNaghd, inv.InvoiceItem.Single().Few, (int)db.Scalar("SELECT count(*) FROM Sanad WHERE SanadId = @p0", sanad) });
                Assert.Equal(10m + sign * 3, Exist(p.ProductId, anbar));
                var shown = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id);
                Assert.Equal(name, shown.Cells["FullName"].Value);

                dv.CurrentCell = shown.Cells["InvoiceId"];
                AnswerInvoice(f =>
                {
                    // The edit loads the invoice's rows by writing each into Janus' new-record row, which the grid
                    // stand-in does not hold (it drops values written past its rows), so the row is written again.
                    Row(f, anbar, p, 4, 2000);
                    Settle(8000);
                    Click(f, "button2");
                });
                Call(list, "اصلاحكليفاكتورToolStripMenuItem_Click", Field(list, "EditKolliInvoice"), EventArgs.Empty);
                Assert.Null(failed);
                Assert.Equal(new object[] { 8000m, 4m }, new object[] { new InvoiceDA().GetById(id).TotalPrice, new InvoiceDA().GetById(id).InvoiceItem.Single().Few });
                Assert.Equal(10m + sign * 4, Exist(p.ProductId, anbar));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id).Cells["InvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(id, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["InvoiceId"].Value)));
            });
            Assert.Null(new InvoiceDA().GetById(id));
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Sanad WHERE SanadId = @p0", sanad));
            Assert.Equal(10m, Exist(p.ProductId, anbar));
        }

        // InvoiceList's customer name edit (InvoiceForm for the customer alone): the chosen credit sale, given another
        // customer and saved, settled in cash, is the new customer's (its row written again, as in SaveEditDelete's edit).
        [Fact]
        public void SaleInvoiceCustomerRenamedThroughInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("نخود"), 2000);
            var day = new DateTime(2012, 1, 1).AddDays(new Random().Next(2000));
            int Buyer() => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("خريدار"));
            int first = Buyer(), second = Buyer();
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
                    Row(f, anbar, p, 1, 2000);
                    Settle(2000);
                    Click(f, "button2");
                });
                Call(list, "اصلاحنامطرفحسابToolStripMenuItem_Click", Field(list, "EditNameInvoice"), EventArgs.Empty);
                Assert.Null(failed);
            });
            Assert.Equal(second, new InvoiceDA().GetById(inv).CustomerId);
        }

        // InvoiceList as HomePage opens it for sales (F), purchases (K), sales returns (Y) and purchase returns (X).
        [Theory]
        [InlineData('F', "NewFInvoice", "فاكتورفروشToolStripMenuItem_Click", -1)]
        [InlineData('K', "NewKInvoice", "فاكتورخريدToolStripMenuItem_Click", 1)]
        [InlineData('Y', "NewYInvoice", "فاToolStripMenuItem_Click", 1)]
        [InlineData('X', "NewXInvoice", "كتوربرگشتازخريدToolStripMenuItem_Click", -1)]
        public void InvoiceSavedEditedDeletedThroughInvoiceList(char type, string newItem, string newHandler, int sign) => SaveEditDelete(type, newItem, newHandler, sign);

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
                    Row(f, anbar, p, 3, 2000);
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
                    Row(f, anbar, p, 3, 2000);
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
        // InvoiceForm of the type with the customer (for D also the shift) and a row of 3 at 2000, paid in cash and
        // saved (F11's button): the sale shown in the list, the stock untouched; then its quantity edited to 4
        // through the list's Edit, and the sale deleted.
        [Theory]
        [InlineData('S')]
        [InlineData('D')]
        public void QuickSaleSavedThroughSpeedInvoiceList(char type)
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("ماكاروني"), 2000);
            string name = Unique("مشتري");
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            var list = new SpeedInvoiceList(type, false);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                AnswerInvoice(f =>
                {
                    var customer = Get<ComboBox>(f, "comboBox_Customer");
                    customer.SelectedValue = cust;
                    Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                    if (type == 'D') Get<ComboBox>(f, "comboBox_Shift").SelectedValue = shiftId;
                    Row(f, anbar, p, 3, 2000);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Click(list, "New_toolStripButton");
                Assert.Null(failed);
                int id = (int)db.Scalar("SELECT MAX(SpeedInvoiceId) FROM SpeedInvoice WHERE CustomerId = @p0", cust);
                Assert.Equal(new object[] { 6000m, 3m }, new object[] { (decimal)db.Scalar("SELECT TotalPrice FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", id), (decimal)db.Scalar("SELECT Few FROM SpeedInvoiceItem WHERE SpeedInvoiceId = @p0", id) });
                Assert.Contains(id, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value)));
                // A quick sale moves no stock until the day's sales are confirmed into invoices.
                Assert.Equal(10m, Exist(p.ProductId, anbar));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value) == id).Cells["SpeedInvoiceId"];
                AnswerInvoice(f =>
                {
                    // As in the invoice's edit, the loaded row is written again (see SaveEditDelete).
                    Row(f, anbar, p, 4, 2000);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Click(list, "Edit_toolStripButton");
                Assert.Null(failed);
                Assert.Equal(new object[] { 8000m, 4m }, new object[] { (decimal)db.Scalar("SELECT TotalPrice FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", id), (decimal)db.Scalar("SELECT SUM(Few) FROM SpeedInvoiceItem WHERE SpeedInvoiceId = @p0", id) });

                // Deleted, as the list deletes it: a quick sale of today left unsaved would stand in the till's count.
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["SpeedInvoiceId"].Value) == id).Cells["SpeedInvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM SpeedInvoice WHERE SpeedInvoiceId = @p0", id));
            });
        }

        // RestInvoiceList(true) (HomePage's restaurant invoices): New -> InvoiceForm('R') with the customer, the shift
        // and a row of 3 at 2000, paid in cash and saved (F11's button): the invoice read back, shown in the list for its
        // shift and date, its voucher made and 3 taken from stock; then its quantity edited to 4 through the list's
        // full edit, and the invoice deleted, the stock back.
        [Fact]
        public void RestaurantInvoiceSavedThroughRestInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var (anbar, p) = Product(db, Unique("چلو"), 2000);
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
                    Row(f, anbar, p, 3, 2000);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Click(list, "New_toolStripButton");
                Assert.Null(failed);
                var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
                Assert.Equal(new object[] { 'R', 6000m, 6000m, 3m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.FNaghd, inv.InvoiceItem.Single().Few });
                Assert.True(inv.SanadId > 0);
                Assert.Equal(7m, Exist(p.ProductId, anbar));
                var shift = Get<ComboBox>(list, "comboBox_Shift");
                shift.SelectedValue = -1;
                Call(list, "comboBox_Shift_SelectionChangeCommitted", shift, EventArgs.Empty);
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(inv.InvoiceDate);
                Click(list, "button_Mosavi");
                Assert.Contains(inv.InvoiceId, dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["InvoiceId"].Value)));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == inv.InvoiceId).Cells["InvoiceId"];
                AnswerInvoice(f =>
                {
                    // As in the invoice's edit, the loaded row is written again (see SaveEditDelete).
                    Row(f, anbar, p, 4, 2000);
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Call(list, "اصلاحكليفاكتورToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Null(failed);
                Assert.Equal(new object[] { 8000m, 4m }, new object[] { new InvoiceDA().GetById(inv.InvoiceId).TotalPrice, new InvoiceDA().GetById(inv.InvoiceId).InvoiceItem.Single().Few });
                Assert.Equal(6m, Exist(p.ProductId, anbar));

                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == inv.InvoiceId).Cells["InvoiceId"];
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
            });
            Assert.Equal(10m, Exist(p.ProductId, anbar));
        }
    }
}
