/*
 * Drives the driver-invoice, quick-invoice print-setting, customer-statement and sale-menu screens
 * by calling their private handlers through reflection, against the shared "db" collection's
 * database, and then reads back what those handlers saved. A modal form blocks its caller in
 * ShowDialog, so each test first queues an Answer<T> callback and only then calls the handler that
 * opens the form. The callback runs from a WinForms timer inside ShowDialog's message loop, fills
 * the form's controls and clicks its buttons. Message boxes go to a second timer, boxes, which
 * pops results queued by AnswerMessage or cancels the box, and records every text in Messages for
 * the assertions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The driver invoices' dialogs, the advanced print of quick invoices, the invoices of customers and the
    // PPC menu's item, each opened by its caller as a click opens it.
    [Collection("db")]
    public class DriverPrintFormsTests : IDisposable
    {
        readonly CompanyDatabase db;
        public DriverPrintFormsTests(CompanyDatabase db)
        {
            this.db = db;
            // These statics are read by the screens and their data access, and another class in
            // the collection (NewCompany) changes the database name, so both are set again for
            // every test: user id 1 and the named company.
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            SplashForm.myDataBase = "Welvevik1";
            // The fixture's own box closer is held so that only AnswerBoxes answers message boxes
            // during a test; Dispose starts it again at 1000 ms.
            CompanyDatabase.Closer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite);
            // Answers and Messages are static and outlive a test instance, so anything left by an
            // earlier test is cleared here.
            Answers.Clear();
            Messages.Clear();
            // boxes ticks on this thread, so it only fires while a message loop pumps, which in
            // these tests means inside a form's ShowDialog.
            boxes.Tick += AnswerBoxes;
            boxes.Start();
        }

        // Answers the next dialog of type T that its caller opens (a timer on this thread ticks in ShowDialog's loop).
        static void Answer<T>(Action<T> act) where T : Form
        {
            // Each call makes its own timer. It ticks until a visible T exists and then stops for
            // good, so act runs at most once. If no such form ever appears, the timer keeps
            // ticking.
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Only visible forms count, so a T that has been constructed but not yet shown is
                // passed over until ShowDialog shows it.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is stopped before act runs, because act may click a button that opens
                // another modal form, and ticks would otherwise fire again inside that nested
                // loop.
                t.Stop();
                act(f);
            };
            t.Start();
        }

        // Message boxes are answered on the thread that shows them: with the answers queued by AnswerMessage in
        // turn, else closed. Their texts are kept.
        static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Results for message boxes in the order the boxes appear; AnswerMessage appends to it.
        /// </summary>
        static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        static void AnswerMessage(params DialogResult[] rs) { foreach (var r in rs) Answers.Enqueue(r); }
        /// <summary>
        /// The per-test box answerer; it is disposed in Dispose and has no other reference.
        /// </summary>
        readonly Timer boxes = new Timer { Interval = 50 };

        void AnswerBoxes(object sender, EventArgs e)
        {
            // Boxes are matched by the type name MessageBoxForm. Only visible boxes still at
            // DialogResult.None are taken, so a box already answered but not yet closed is not
            // answered twice. ToArray snapshots OpenForms because setting DialogResult closes the
            // form while the loop runs.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Visible && x.DialogResult == DialogResult.None).ToArray())
            {
                // The box's text is read from its non-public msgbox_text field.
                string text = (string)Field(f, "msgbox_text");
                Messages.Add(text);
                // A box with nothing queued for it is also written to standard error, so an
                // unexpected message shows in the test output.
                if (Answers.Count == 0) Console.Error.WriteLine("MessageBox: " + text);
                // Example: after AnswerMessage(Yes, OK), a confirmation gets Yes and the box after
                // it gets OK; any further box gets Cancel.
                f.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            // Disposing the timer ends box answering for this instance before the fixture's closer
            // is set ticking again.
            boxes.Dispose();
            CompanyDatabase.Closer.Change(1000, 1000);
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with Instance
        /// does not return private fields declared on a base class. An unknown name throws
        /// MissingFieldException carrying that name.
        /// </summary>
        static object Field(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }
        /// <summary>
        /// With DeclaredOnly, each level is searched only for its own methods, so the most derived
        /// declaration is found first. The handlers are called with a null sender and
        /// EventArgs.Empty, as the tests pass them.
        /// </summary>
        static void Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }
        static T Get<T>(object f, string name) => (T)Field(f, name);
        static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();
        /// <summary>
        /// Convert.ToInt32 turns each cell's value into an int, whatever numeric type the grid
        /// holds, so the result can be compared with the int ids the tests create.
        /// </summary>
        static int[] Ids(DataGridView dv, string column) => dv.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells[column].Value)).ToArray();

        /// <summary>
        /// Appends minutes, seconds and milliseconds, e.g. 41:07.123 gives "4107123", so names
        /// created by repeated runs differ.
        /// </summary>
        static string Unique(string name) => name + " " + DateTime.Now.ToString("mmssfff");
        /// <summary>
        /// Inserts a customer whose flag column, named by kind, is set to 1, and returns the new id
        /// through SCOPE_IDENTITY. The code is "6" followed by HHmmssfff, and the last and full
        /// names are both Unique(name). kind is spliced into the column list; the values are passed
        /// as parameters.
        /// </summary>
        int Customer(string kind, string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, " + kind + ", IsActive) VALUES (@p0, N'', @p1, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "6" + DateTime.Now.ToString("HHmmssfff"), Unique(name));

        // A sale invoice of today, with its voucher, sold to a customer (with a visitor of the whole invoice).
        int Invoice(int number, int customer, int visitor = 0)
        {
            // The voucher row is inserted first because the invoice row carries its id in SanadId;
            // both are dated today.
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9902', 9902, 0, 1, 1, @p0, N'10:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            // Invoice type 'F' with a total of 50000, all of it in FNesieh and the other payment
            // columns 0; the new InvoiceId is returned.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES ('F', @p0, @p1, 1, @p2, 1, N'10:00', @p3, 1, 50000, 0, 0, 50000, 0, 0, 0, 50000, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", number, DateTime.Today, sanad, customer);
            // Only a positive visitor id adds the InvoiceVaseteh link; the default 0 leaves the
            // invoice without one.
            if (visitor > 0)
                db.Scalar("INSERT INTO InvoiceVaseteh (InvoiceId, VasetehId, SanadId, Price) VALUES (@p0, @p1, 0, 0)", inv, visitor);
            return inv;
        }

        // DriverInvoiceList's New: the chosen visitor's invoices alone are offered; confirming with none ticked is
        // refused, then the ticked invoice is handed to the driver, the record keeping the visitor.
        [Fact]
        public void VisitorInvoicesHandedToDriverFromItsList()
        {
            int visitor = Customer("Vaseteh", "ويزيتور راننده"), driver = Customer("Personel", "راننده بار");
            int buyer = Customer("Vaseteh", "خريدار راننده");
            int mine = Invoice(9301, buyer, visitor);
            // A second invoice of the same buyer with no visitor, which the visitor filter has to
            // leave out of the grid.
            Invoice(9302, buyer);
            using (var list = new DriverInvoiceList())
            {
                // Queued before the handler is called, because New_toolStripButton_Click blocks in
                // ShowDialog until this callback closes the form.
                Answer<SelectInvoiceForDriverForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Visitor").SelectedValue = visitor;
                    // Setting SelectedValue in code does not raise SelectionChangeCommitted, so
                    // the handler that reloads the invoice grid is called by hand.
                    Call(f, "comboBox_Visitor_SelectionChangeCommitted", null, EventArgs.Empty);
                    var grid = Get<DataGridView>(f, "dataGridView_Invoice");
                    Assert.Equal(new[] { mine }, Ids(grid, "InvoiceId"));
                    Get<ComboBox>(f, "comboBox_Driver").SelectedValue = driver;
                    // The first confirmation has nothing ticked: the form must stay open, and
                    // AnswerBoxes records and cancels the refusal box.
                    Click(f, "uiButton1");
                    Assert.True(f.Visible);
                    Assert.Contains(Messages, m => m.Contains("هیچ فاکتوری انتخاب نشده است"));
                    // Ticking the only row and confirming again closes the dialog, which lets the
                    // handler call return.
                    grid.Rows[0].Cells["IsSelect"].Value = true;
                    Click(f, "uiButton1");
                });
                Call(list, "New_toolStripButton_Click", null, EventArgs.Empty);
            }
            // The saved driver record is found through the item that holds this test's invoice.
            int id = (int)db.Scalar("SELECT DriverInvoiceId FROM DriverInvoiceItem WHERE InvoiceId=@p0", mine);
            var saved = new DriverInvoiceDA().GetById(id);
            Assert.Equal(visitor, saved.VisitorId);
            Assert.Equal(driver, saved.DriverId);
            Assert.Equal(0, saved.VasetehTypeSearch);
            Assert.Single(saved.TheDriverInvoiceItem);
        }

        // DriverInvoiceList's settlement: the record's invoices are listed, the unsettled ones ticked; the
        // question answered No settles nothing, Yes settles them.
        [Fact]
        public void DriverInvoicesSettledFromItsList()
        {
            int driver = Customer("Personel", "راننده تسويه"), buyer = Customer("Vaseteh", "خريدار تسويه");
            int inv = Invoice(9303, buyer);
            // The record is built in code and inserted through the data access layer rather than
            // through the dialog; its VasetehTypeSearch is -1, unlike the 0 the dialog saves.
            var run = new DriverInvoiceDATA { DriverId = driver, SabtDate = DateTime.Today, SabtTime = "10:00", UserId = 1, Pelak = "", Description = "", VasetehTypeSearch = -1 };
            run.TheDriverInvoiceItem.Add(new DriverInvoiceItemDATA { InvoiceId = inv });
            new DriverInvoiceDA().Insert(run);
            int id = (int)db.Scalar("SELECT DriverInvoiceId FROM DriverInvoiceItem WHERE InvoiceId=@p0", inv);
            using (var list = new DriverInvoiceList())
            {
                var rows = Get<DataGridView>(list, "dataGridView1");
                // The record's row is made current before the settlement handler is called.
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["DriverInvoiceId"].Value) == id).Cells["DriverInvoiceId"];
                Answer<DriverInvoiceTasviyehForm>(f =>
                {
                    var grid = Get<DataGridView>(f, "dataGridView_Invoice");
                    Assert.Equal(new[] { inv }, Ids(grid, "InvoiceId"));
                    // Answering No to the question must leave the invoice unsettled, which the
                    // assertion reads straight from the database.
                    AnswerMessage(DialogResult.No);
                    Click(f, "uiButton1");
                    Assert.False(new InvoiceDA().GetById(inv).TasviehShodeh);
                    // Yes answers the question and OK answers the box that follows; the second
                    // confirmation then settles the ticked invoice.
                    AnswerMessage(DialogResult.Yes, DialogResult.OK);
                    Click(f, "uiButton1");
                });
                Call(list, "ToolStripMenuItem_Sayer2_Click", null, EventArgs.Empty);
            }
            Assert.True(new InvoiceDA().GetById(inv).TasviehShodeh);
        }

        // SpeedInvoiceList's customer invoice print setting: without a printer nothing is kept; with one, the
        // user's line setting and the computer's pseudo-VAT setting are kept where the invoice prints read them.
        [Fact]
        public void QuickInvoicePrintSettingsKeptFromItsList()
        {
            // The per-computer settings key: the host name, trimmed and lower-cased.
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            var user = new SetupNetDA();
            // Both settings start false, so the final assertions can only pass if the dialog saved
            // them.
            user.UpdateBool(1, "SpeedInvoiceHorLine", false);
            new MyPcDefaultDA().UpdateBool(pc, "SpeedInvoiceAfzoodehSoori", false);
            using (var list = new SpeedInvoiceList('D', false))
            {
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.SpeedInvoiceAdvancedPrintForm>(f =>
                {
                    // The two check boxes are found by their captions among all nested controls,
                    // not by field name.
                    var checks = Descendants(f).OfType<CheckBox>().ToList();
                    checks.Single(c => c.Text == "خط افقی").Checked = true;
                    checks.Single(c => c.Text == "افزوده صوری").Checked = true;
                    // With empty printer and paper names, confirming must show the no-printer
                    // refusal and leave the user's line setting false.
                    Get<TextBox>(f, "textBox_PinterName").Text = "";
                    Get<TextBox>(f, "textBox_PaperName").Text = "";
                    Click(f, "button1");
                    Assert.Contains(Messages, m => m.Contains("هیچ چاپگری تنظیم نشده است"));
                    Assert.False(user.GetBoolByName(1, "SpeedInvoiceHorLine"));
                    // With a printer name set, confirming saves both settings and closes the
                    // dialog.
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Click(f, "button1");
                });
                Call(list, "تنظیمفاکتورمشتریToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            Assert.True(user.GetBoolByName(1, "SpeedInvoiceHorLine"));
            Assert.True(new MyPcDefaultDA().GetBoolByName(pc, "SpeedInvoiceAfzoodehSoori"));
        }
        /// <summary>
        /// Depth-first: each child control is followed by its own descendants.
        /// </summary>
        static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        // InvoiceList's persons' invoices: the chosen customer's sale lines between the two dates go to the
        // statement's preview, an older invoice left out.
        [Fact]
        public void CustomerInvoicesStatementFromInvoiceList()
        {
            int buyer = Customer("Foroosh", "خريدار صورت");
            string code = "5" + DateTime.Now.ToString("HHmmssfff");
            // The product is created through MyClientDATests.Row, given a stock row, and its id is
            // read back by its code.
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = "برنج صورت", SalePrice = 1000, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            int product = new ProductDA().GetByCode(code).ProductId;
            int inv = Invoice(9304, buyer), old = Invoice(9305, buyer);
            // The second invoice is moved a year back so that it falls outside the statement's
            // date range.
            db.Scalar("UPDATE Invoice SET InvoiceDate=@p1 WHERE InvoiceId=@p0", old, DateTime.Today.AddYears(-1));
            // Each invoice gets one line of 2 units at 25000, totalling 50000, for the same
            // product.
            foreach (int i in new[] { inv, old })
                db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value) VALUES (@p0, 1, @p1, @p2, 1, 1, 2, 2, 25000, 50000, 50000, 0, 0, 0, 0, 0)", i, product, code);
            // The preview sets up this computer's printer (the other tests keep theirs).
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            // The printer is set to "PDF" for the preview, and the finally block puts the earlier
            // value back even when the test fails.
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            System.Data.DataTable shown = null;
            try
            {
                using (var list = new InvoiceList('F'))
                {
                    Answer<InvoiceOfCustomersForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_Customer").SelectedValue = buyer;
                        // Queued inside the first callback, before uiButton1 opens the preview, so
                        // that it answers the nested dialog.
                        Answer<Telbelor.WinUI.Forms.CrystalForm.InvoiceOfCustomerPreviewForm>(v =>
                        {
                            // The preview's report document rpt1 has a DataSet as its data source;
                            // its InvoiceOfCustomer table is captured before the preview is
                            // closed.
                            shown = ((System.Data.DataSet)((CrystalDecisions.CrystalReports.Engine.ReportDocument)Field(v, "rpt1")).DataSource).Tables["InvoiceOfCustomer"];
                            v.Close();
                        });
                        Click(f, "uiButton1");
                        // The statement dialog is closed by hand once the preview returns; this
                        // ends its ShowDialog.
                        f.Close();
                    });
                    Call(list, "ToolStripMenuItem_Sayer2_Click", null, EventArgs.Empty);
                }
            }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
            var row = shown.Rows.Cast<System.Data.DataRow>().Single();
            // Only the invoice dated today remains, with quantity 2 and total 50000, both compared
            // as decimals.
            Assert.Equal(new object[] { 9304, "برنج صورت", 2m, 50000m }, new[] { row["InvoiceNumber"], row["ProductName"], row["Few"], row["TotalPrice"] });
        }

        // The sale menu tab's items (PPCUserControl's button column): a button given a product through
        // RestMenuItemProductForm shows its short name and is saved on the tab.
        [Fact]
        public void SaleMenuButtonGivenProductFromItsSettings()
        {
            string code = "4" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = "ماست منو", SalePrice = 1000, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            int product = new ProductDA().GetByCode(code).ProductId;
            // A category and a tab under it are inserted with unique names, so the tab's row can
            // be picked out of the grid.
            int category = new PPC_ProductMenuCategoryDA().Insert(new PPC_ProductMenuCategoryDATA { CategoryName = Unique("لبنيات منو"), CategoryOrder = 1, IsActive = true });
            int tab = new PPC_ProductMenuDA().Insert(new PPC_ProductMenuDATA { TabName = Unique("منوي لبني"), TabOrder = 1, IsActive = true, PPC_ProductMenuCategoryId = category });
            string shown = null;
            using (var menu = new PPCUserControl())
            {
                // Load is called by hand because the control is never shown, so its Load event
                // never fires.
                Call(menu, "PPCUserControl_Load", null, EventArgs.Empty);
                // The tab's row, as Load lists the tabs.
                var grid = Get<Janus.Windows.GridEX.GridEX>(menu, "gridEX1");
                // Equals compares the boxed cell value with the tab id; Single throws if the tab
                // is missing or listed twice.
                grid.Row = Enumerable.Range(0, grid.RowCount).Single(i => Equals(grid.GetRow(i).Cells["PPC_ProductMenuId"].Value, tab));
                Answer<PPCMenuBargehItemForm>(f =>
                {
                    // The item form's button named "2" is the one whose product is set.
                    var button = Descendants(f).OfType<Button>().Single(b => b.Name == "2");
                    Answer<RestMenuItemProductForm>(d =>
                    {
                        Get<ComboBox>(d, "comboBox_Anbar").SelectedValue = 1;
                        Get<ComboBox>(d, "comboBox_Product").SelectedValue = product;
                        Get<TextBox>(d, "textBox_ProductMinName").Text = "ماست";
                        Click(d, "uiButton1");
                    });
                    // The click opens RestMenuItemProductForm, which the nested callback fills and
                    // confirms; the button's caption is read once it returns.
                    button.PerformClick();
                    shown = button.Text;
                    f.Close();
                });
                // A click on Column1's button in the tab's row is what opens
                // PPCMenuBargehItemForm.
                Call(menu, "gridEX1_ColumnButtonClick", null, new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["Column1"]));
            }
            Assert.Equal("ماست", shown);
            // The item is stored under the tab and button number 2, with the short name, product
            // code and active flag typed in the dialog.
            var item = new PPC_ProductMenuItemDA().GetByPPC_ProductMenuIdANDButtonNo(tab, 2);
            Assert.Equal(new object[] { "ماست", code, true }, new object[] { item.ProductMinName, item.ProductCode, item.IsActive });
        }
    }
}
