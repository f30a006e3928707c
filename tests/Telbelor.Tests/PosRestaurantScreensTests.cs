/*
 * Builds rows for each test straight in the company database, through db.Scalar and the
 * data-access classes, then opens the screen with Show and drives its private handlers with Call
 * and Click. The dialogs a handler opens are answered before the handler runs: Answered<T> is
 * given the body to run on the form of type T, and AnswerMessage queues the replies to message
 * boxes, whose texts gather in Messages. Cashier, Product and SpeedInvoice make a new user,
 * product and quick-sale invoice for each test, so no test depends on another's rows. Per-user,
 * per-PC and software-wide settings that a test changes are read first and written back in a
 * finally block, so later tests start from the same values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The point-of-sale and restaurant screens' own actions (SpeedInvoiceList, RestInvoiceList, AutoMaliForm,
    // Rest_SettingForm) that the screens' main tests don't run, each through the screen's handlers.
    [Collection("db")]
    public class PosRestaurantScreensTests : ScreenTests
    {
        /// <summary>
        /// Hands the shared CompanyDatabase to ScreenTests; the [Collection("db")] attribute puts
        /// these tests in xunit's "db" collection, and xunit runs the tests of one collection one
        /// after another, never in parallel.
        /// </summary>
        public PosRestaurantScreensTests(CompanyDatabase db) : base(db) { }

        // Shows a screen as HomePage does (ShowDialog) and runs body once it is up; what body throws is thrown here.

        // A new cashier (its id).
        static int Cashier()
        {
            // The name is made unique so that the lookup below can find this user by name alone.
            string name = Unique("صندوقدار");
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = name, UserPassword = "1", IsActive = true }));
            // The id is not taken from Insert; the user is found again among FindDTO's results by
            // its name, and Single throws if that name matches no user or more than one.
            return new UserDA().FindDTO("").Single(u => u.UserName == name).UserId;
        }

        // A new product in store 1.
        static ProductData Product()
        {
            // The code is "8" followed by the time to the millisecond; at 10:15:30.123 it is
            // "8101530123", ten characters.
            string code = "8" + DateTime.Now.ToString("HHmmssfff");
            // The product is put in subgroup 1 with unit 1 at a sale price of 1000, and
            // MyClientDATests.Row turns it into the row that Insert1 below stores with its
            // Product_Anbar link.
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("غذا"), SalePrice = 1000, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            // The Product_Anbar row, which holds the product, ties it to store 1; the screens list
            // the product and its stock through this row.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            // The product is read back by its code, so the returned data carries the ProductId the
            // database assigned.
            return new ProductDA().GetByCode(code);
        }

        // A quick-sale invoice of a type and status (1 finished, 2 held) of today by a user, with one line of a new product.
        int SpeedInvoice(char type, int status, int user, decimal total = 5000)
        {
            // Each invoice gets a fresh customer of its own; SCOPE_IDENTITY is cast to int so that
            // the (int) cast of the scalar succeeds.
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'مشتري', N'فوري', N'مشتري فوري', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // @p1, the total, fills FNaghd, SubTotalPrice and TotalPrice, so the invoice is paid
            // in full in cash. The type char goes in as a one-letter string, the date is today at
            // 10:00:00, and @p4 is the status (1 finished, 2 held).
            int speed = (int)db.Scalar("INSERT INTO SpeedInvoice (BankAccountIdForCart, Bon, CustomerId, DeskNumber, Description, Fcart, FewGuest, FNaghd, FNesieh, GerdShodeh, InvoiceType, Personeli, SaveFlag, SharjRFID, ShiftId, StartDate, StartTime, StatusId, SubTotalPrice, SumAvarez, SumMaliat, TotalCharge, TotalDiscount, TotalPrice, TotalProduct, UserId) " +
                "VALUES (0, 0, @p0, 0, N'', 0, 0, @p1, 0, 0, @p2, 0, 0, 0, 0, @p3, N'10:00:00', @p4, @p1, 0, 0, 0, 0, @p1, 1, @p5) SELECT CAST(SCOPE_IDENTITY() AS int)", cust, total, type.ToString(), DateTime.Today, status, user);
            // Each invoice line uses a new product, so no two invoices share a product.
            var p = Product();
            // One line of quantity 1 priced at the total, so the line's total equals the
            // invoice's; with total 20000 the line is 1 × 20000 = 20000.
            db.Scalar("INSERT INTO SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, PurchasePrice, AvePurchasePrice) VALUES (@p0, 1, @p1, @p2, 1, 1, 1, 1, @p3, @p3, @p3, 0, 0, 0, 0, 0, 0)", speed, p.ProductId, p.ProductCode, total);
            return speed;
        }

        // SpeedInvoiceList: a cashier's invoice gets another date, and the cashier's held (unfinished) invoices are
        // deleted (not while the confirmation is refused), the finished one kept.
        [Fact]
        public void QuickSaleDateEditedAndHeldInvoicesDeleted()
        {
            int user = Cashier();
            // Both invoices belong to the same cashier: done is finished (status 1) and held is
            // held (status 2).
            int done = SpeedInvoice('S', 1, user), held = SpeedInvoice('S', 2, user);
            var day = DateTime.Today.AddDays(-3);
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // The list is switched to show all invoices, so the date filter cannot hide either
                // one.
                Get<RadioButton>(list, "radioButton_Hame").Checked = true;
                Get<ComboBox>(list, "comboBox_User").SelectedValue = user;
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
                // WinForms raises only for a user's choice, so the handler that filters by cashier
                // is called directly.
                Call(list, "comboBox1_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_User"), EventArgs.Empty);
                // The finished invoice becomes the current row, and the date edit acts on that
                // row.
                Select(dv, "SpeedInvoiceId", done);
                Answered<ChangeSpeedInvoiceDateForm>(f =>
                {
                    // The new date is typed as the Shamsi text that MiladiToShamsi gives for three
                    // days ago, the form the date box takes.
                    Get<Control>(f, "maskedEditBox_NewDate").Text = new CommonDA().MiladiToShamsi(day);
                    Click(f, "uiButton1");
                    // Setting DialogResult on the modal form closes it with OK, the result the
                    // handler's dialog call then sees.
                    f.DialogResult = DialogResult.OK;
                });
                // One reply is queued for the single message the date edit shows.
                AnswerMessage(DialogResult.OK);
                Call(list, "SpeedInvoiceEditDate_Click", null, EventArgs.Empty);
                // Only the date part is compared, because StartDate also carries a time of day.
                Assert.Equal(day, new SpeedInvoiceDA().GetById(done).StartDate.Date);

                // With no reply queued, the deletion's confirmation is not accepted, so the held
                // invoice has to survive this call.
                Call(list, "Delete_Movaghat_Click", null, EventArgs.Empty);
                Assert.NotNull(new SpeedInvoiceDA().GetById(held));
                // Two replies are queued: one accepts the confirmation and the other closes the
                // message that follows it.
                AnswerMessage(DialogResult.OK, DialogResult.OK);
                Call(list, "Delete_Movaghat_Click", null, EventArgs.Empty);
                // After the deletion the grid lists only the finished invoice, since the cashier's
                // held one is gone.
                Assert.Equal(new[] { done.ToString() }, Shown(dv, "SpeedInvoiceId"));
            });
            // Checked again after the screen is closed, straight from the database.
            Assert.Null(new SpeedInvoiceDA().GetById(held));
        }

        // SpeedInvoiceList's invoice reprint: a finished quick sale of the shop ('S') and of the restaurant ('D'),
        // keyed in on the picker's keypad, prints (each list has its own print), and the restaurant's order is sent
        // to the kitchen again (one copy on this PC's customer printer); a held invoice's reprint is refused.
        [Fact]
        public void QuickSalesReprinted()
        {
            int user = Cashier();
            // MyPcDefault settings are keyed by this computer's host name, trimmed and in lower
            // case.
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            // The current customer copy count is kept so the finally block can put it back.
            int copies = new MyPcDefaultDA().GetIdByName(pc, "FewPrintCustomer");
            new MyPcDefaultDA().UpdateId(pc, "FewPrintCustomer", 1);
            try
            {
                // The same steps run for the shop ('S') and then for the restaurant ('D'), each on
                // a list of its own type.
                foreach (char type in "SD")
                {
                    int done = SpeedInvoice(type, 1, user), held = SpeedInvoice(type, 2, user);
                    var list = new SpeedInvoiceList(type, false);
                    Show(list, () =>
                    {
                        // The picker form is answered by ticking checkBox_NoTasviyeh only for a
                        // held invoice and pressing the keypad's digit buttons in order; for id
                        // 4021 it presses button_4, button_0, button_2 and button_1, then confirms
                        // and closes with OK.
                        Action<string, int, bool> reprint = (handler, id, finished) =>
                        {
                            Answered<SpeedInvoiceMovaghatForm>(f =>
                            {
                                Get<CheckBox>(f, "checkBox_NoTasviyeh").Checked = !finished;
                                foreach (char d in id.ToString()) Click(f, "button_" + d);
                                Click(f, "uiButton1");
                                f.DialogResult = DialogResult.OK;
                            });
                            Call(list, handler, null, EventArgs.Empty);
                        };
                        reprint("ReprintInvoice_Click", done, true);
                        // Only the restaurant list has the kitchen reprint.
                        if (type == 'D') reprint("RePrintKitchen_Click", done, true);
                        // The reprints of finished invoices must raise no message at all.
                        Assert.Empty(Messages);
                        // One reply for the refusal that the held invoice's reprint shows.
                        AnswerMessage(DialogResult.OK);
                        reprint("ReprintInvoice_Click", held, false);
                        // Exactly one message is allowed, and it must hold the refusal text for
                        // invoices that are not final.
                        Assert.Contains("فقط برای فاکتور های قطعی", Messages.Single());
                        // Messages is emptied so that the next type's Assert.Empty starts clean.
                        Messages.Clear();
                    });
                }
            }
            finally { new MyPcDefaultDA().UpdateId(pc, "FewPrintCustomer", copies); }
        }

        // SpeedInvoiceList's lists of deleted and edited invoices: a cashier's deleted quick sale is shown among the
        // day's deleted ones with its line, an edited one with its total before and after, and a line deleted from
        // an invoice being written (as the invoice form logs it) among the day's deleted lines.
        [Fact]
        public void QuickSalesDeletedAndEditedShown()
        {
            int user = Cashier();
            int gone = SpeedInvoice('S', 1, user), edited = SpeedInvoice('S', 1, user);
            var da = new SpeedInvoiceDA();
            // The deleted invoice is gone from the invoice list but is still expected in the list
            // of deleted invoices.
            da.Delete(gone);
            var data = da.GetById(edited);
            // The total goes from 5000 to 7000, the before and after values the edited list is
            // expected to show.
            data.TotalPrice = 7000;
            da.Update(data, out int code);
            // The test goes on only when Update reports code 0.
            Assert.Equal(0, code);
            string product = Unique("نوشابه");
            // TableActionId is not generated by the database, so the next id is the highest plus
            // one, or 1 on an empty table. The (long) cast needs the scalar to come back as a
            // 64-bit integer.
            long action = (long)db.Scalar("SELECT ISNULL(MAX(TableActionId), 0) + 1 FROM TableAction_SpeedInvoice");
            // An action of kind 3 dated today, with the comment the invoice form logs for a line
            // deleted from a new invoice, as the list of deleted lines expects.
            db.Scalar("INSERT INTO TableAction_SpeedInvoice (TableActionId, ActionId, DateUser, TimeUser, UserName, OldUserName, CustomerName, Description, Comment, TableNumber, TotalPrice, TotalProduct, OrdinalTableActionId) VALUES (@p0, 3, @p1, N'10:00:00', N'مدير', N'مدير', N'مشتري فوري', N'', N'حذف یک سطر در فاکتور جدید ', 0, 0, 0, 0)", action, DateTime.Today);
            // The deleted line holds the unique product name at 2 × 3000 = 6000, the figures
            // checked in the list of deleted lines.
            db.Scalar("INSERT INTO TableActionItems_SpeedInvoice (TableActionId, AnbarName, ProductName, ProductCode, UOMName, Few, Price, TotalPrice, Description) VALUES (@p0, N'انبار', @p1, N'1', N'عدد', 2, 3000, 6000, N'')", action, product);
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                Answered<SpeedInvoiceDeletedList>(f =>
                {
                    var users = Get<ComboBox>(f, "comboBox_User");
                    users.SelectedValue = user;
                    // As above, the cashier filter is applied by calling its
                    // SelectionChangeCommitted handler, because setting SelectedValue does not
                    // raise it.
                    Call(f, "comboBox_User_SelectionChangeCommitted", users, EventArgs.Empty);
                    var dv = Get<DataGridView>(f, "dataGridView1");
                    Assert.Equal(new[] { gone.ToString() }, Shown(dv, "SpeedInvoiceId"));
                    // Entering the first row is what fills the lines grid, so its RowEnter handler
                    // is called with row 0.
                    Call(f, "dataGridView1_RowEnter", dv, new DataGridViewCellEventArgs(0, 0));
                    // Totals may arrive as text with decimals, so each is parsed and printed with
                    // format "0": "5000.00" becomes "5000".
                    Assert.Equal(new[] { "5000" }, Shown(Get<DataGridView>(f, "dataGridView2"), "TotalPrice").Select(x => decimal.Parse(x).ToString("0")));
                });
                Call(list, "DeletedOneSpeedInvoice_Click", null, EventArgs.Empty);
                Answered<SpeedInvoiceEditedList>(f =>
                {
                    var users = Get<ComboBox>(f, "comboBox_User");
                    users.SelectedValue = user;
                    Call(f, "comboBox_User_SelectionChangeCommitted", users, EventArgs.Empty);
                    // dataGridView_Source holds the invoices as they were and dataGridView_Dest
                    // the versions after the edit.
                    var dv = Get<DataGridView>(f, "dataGridView_Source");
                    Assert.Equal(new[] { edited.ToString() }, Shown(dv, "SpeedInvoiceId"));
                    Call(f, "dataGridView_Source_RowEnter", dv, new DataGridViewCellEventArgs(0, 0));
                    // The source row keeps the old total of 5000; the line below expects the new
                    // 7000 in the destination grid.
                    Assert.Equal(5000m, Convert.ToDecimal(dv.Rows[0].Cells["TotalPrice"].Value));
                    Assert.Equal(new[] { "7000" }, Shown(Get<DataGridView>(f, "dataGridView_Dest"), "TotalPrice").Select(x => decimal.Parse(x).ToString("0")));
                });
                Call(list, "EditedList_Click", null, EventArgs.Empty);
                Answered<SpeedInvoice_RowDeletedList>(f =>
                {
                    // The search is set to "contains" with the unique product name, so only this
                    // test's line can match.
                    Get<RadioButton>(f, "radioButton_Contain").Checked = true;
                    Get<TextBox>(f, "textBox_Contain").Text = product;
                    Click(f, "button_Biyab");
                    var dv = Get<DataGridView>(f, "dataGridView1");
                    Assert.Equal(new[] { product }, Shown(dv, "ProductName"));
                    // The line's total is 6000, the 2 × 3000 the test logged.
                    Assert.Equal(6000m, Convert.ToDecimal(dv.Rows[0].Cells["TotalPrice"].Value));
                });
                Call(list, "DeletedList_Click", null, EventArgs.Empty);
            });
        }

        // SpeedInvoice_RowDeletedList sorted by another column keeps that column shown (its item in the column menu is
        // disabled), so typing in the starts-with box then goes to the line found.
        [Fact]
        public void DeletedLinesSortColumnKeptShown()
        {
            // A code of "9" followed by the time, e.g. "9101530123" at 10:15:30.123, so the
            // starts-with search below can find just this line.
            string code = "9" + DateTime.Now.ToString("HHmmssfff");
            long action = (long)db.Scalar("SELECT ISNULL(MAX(TableActionId), 0) + 1 FROM TableAction_SpeedInvoice");
            db.Scalar("INSERT INTO TableAction_SpeedInvoice (TableActionId, ActionId, DateUser, TimeUser, UserName, OldUserName, CustomerName, Description, Comment, TableNumber, TotalPrice, TotalProduct, OrdinalTableActionId) VALUES (@p0, 3, @p1, N'10:00:00', N'مدير', N'مدير', N'مشتري فوري', N'', N'حذف یک سطر در فاکتور جدید ', 0, 0, 0, 0)", action, DateTime.Today);
            db.Scalar("INSERT INTO TableActionItems_SpeedInvoice (TableActionId, AnbarName, ProductName, ProductCode, UOMName, Few, Price, TotalPrice, Description) VALUES (@p0, N'انبار', N'نوشابه', @p1, N'عدد', 1, 3000, 3000, N'')", action, code);
            var list = new SpeedInvoice_RowDeletedList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                // A left click on the ProductCode header: row index -1 marks the header and the
                // MouseEventArgs carries one click.
                Call(list, "dataGridView1_ColumnHeaderMouseClick", dv, new DataGridViewCellMouseEventArgs(dv.Columns["ProductCode"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // The column's item in the column menu clicked (a menu takes no click on a disabled item).
                var menu = Get<ContextMenuStrip>(list, "contextMenuStrip1");
                if (menu.Items["ProductCode"].Enabled) Call(list, "contextMenuStrip1_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items["ProductCode"]));
                // Typing the whole code in the starts-with box has to move the current cell to the
                // line that holds it.
                Get<TextBox>(list, "textBox_StartWith").Text = code;
                Assert.Equal(code, Convert.ToString(dv.CurrentCell.Value));
            });
        }

        // SpeedInvoiceList's courier settlement (VasetehTasviehOuterForm): a courier's delivered invoice on credit,
        // once ticked (not before: nothing chosen is refused), is settled in cash and leaves the courier's list.
        [Fact]
        public void CourierDeliveriesSettled()
        {
            string name = Unique("پيك");
            // Vaseteh = 1 makes this customer a courier, so it appears in the settlement form's
            // courier box.
            int peik = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Vaseteh) VALUES (N'0', N'', @p0, @p0, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            // A cashier of its own (user 1's till of the day is another test's).
            int speed = SpeedInvoice('S', 1, Cashier());
            // The invoice becomes an outside order owed in full on credit: 0 in cash, 5000 on
            // credit.
            db.Scalar("UPDATE SpeedInvoice SET Outer_Order = 1, FNaghd = 0, FNesieh = 5000 WHERE SpeedInvoiceId = @p0", speed);
            // The invoice is given to the courier for 5000, with no commission and no voucher yet.
            db.Scalar("INSERT INTO SpeedInvoiceVaseteh (Darsad_Porsant, Price, SanadId, SpeedInvoiceId, Value_Porsant, VasetehId) VALUES (0, 5000, 0, @p0, 0, @p1)", speed, peik);
            var list = new SpeedInvoiceList('S', false);
            Show(list, () =>
            {
                Answered<VasetehTasviehOuterForm>(f =>
                {
                    var peiks = Get<ComboBox>(f, "comboBox_Peik");
                    peiks.SelectedValue = peik;
                    // As above, the courier filter runs only when its handler is called directly.
                    Call(f, "comboBox_Peik_SelectionChangeCommitted", peiks, EventArgs.Empty);
                    var dv = Get<DataGridView>(f, "dataGridView1");
                    Assert.Equal(new[] { speed.ToString() }, Shown(dv, "SpeedInvoiceId"));
                    // Yes answers the settlement's question and OK closes the refusal that follows
                    // when no row is ticked.
                    AnswerMessage(DialogResult.Yes, DialogResult.OK);
                    Click(f, "uiButton1");
                    // Last() is used because the refusal comes after the question.
                    Assert.Contains("هیچ سطری انتخاب نشده است", Messages.Last());
                    dv.Rows[0].Cells["IsSelect"].Value = true;
                    // Only one reply is needed this time: the confirmation of the settlement.
                    AnswerMessage(DialogResult.Yes);
                    Click(f, "uiButton1");
                    // A settled invoice leaves the courier's grid.
                    Assert.Empty(Shown(dv, "SpeedInvoiceId"));
                });
                Call(list, "TasviehPeik_Click", null, EventArgs.Empty);
            });
            var settled = new SpeedInvoiceDA().GetById(speed);
            // Settlement moves the amount from credit to cash: FNaghd 5000, FNesieh 0.
            Assert.Equal((5000m, 0m), (settled.FNaghd, settled.FNesieh));
        }

        // A control's click with every handler wired to it (the base form's and the derived form's).
        static void Press(Form f, string control) => Call(Get<Control>(f, control), "OnClick", EventArgs.Empty);

        // SpeedInvoiceList's kitchen print setting (KitchenAdvancedPrintForm): a layout with a column title edited is
        // saved under a new name, and the ticket's horizontal line kept; on the next open the layout shows the title,
        // and its deletion drops it. The official invoice's print setting (SpeedInvoiceRasmiAdvancedPrintForm) keeps
        // its line and end comment where the official invoice's print reads them.
        [Fact]
        public void KitchenAndOfficialInvoicePrintSettingsKept()
        {
            // SetupNetDA holds per-user print settings; every read and write here is for user 1.
            var user = new SetupNetDA();
            // The stored values are read first so the test can flip them and the finally block can
            // restore them.
            bool line = user.GetBoolByName(1, "KitchenInvoiceHorLine"), rasmiLine = user.GetBoolByName(1, "SpeedInvoiceRasmiHorLine");
            string comment = user.GetStringByName(1, "SpeedInvoiceRasmiEndComment"), newComment = Unique("با تشكر");
            string name = Unique("آشپزخانه");
            var list = new SpeedInvoiceList('D', false);
            try
            {
                Show(list, () =>
                {
                    Answered<KitchenAdvancedPrintForm>(f =>
                    {
                        var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
                        grid.Row = 0;
                        // The first row of the layout grid gets a new column title, which the
                        // saved copy must keep.
                        grid.SetValue("OnvaneTitr", "نام غذا");
                        // The save-as dialog is answered through its single TextBox and single
                        // Button; Single throws if the form has a different number of either.
                        Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm>(a => { a.Controls.OfType<TextBox>().Single().Text = name; a.Controls.OfType<Button>().Single().PerformClick(); });
                        Click(f, "button_SaveAs");
                        // The line setting is flipped from its stored value, so the check after
                        // saving can tell a change from no change.
                        Get<CheckBox>(f, "checkBox2").Checked = !line;
                        Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                        // The printer is set to the PDF queue and the form is confirmed with
                        // Press, which stores the settings.
                        Press(f, "button1");
                    });
                    Call(list, "تنظیمپرینتآشپزخانهToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The flipped line setting must be stored for user 1 once the form is
                    // confirmed.
                    Assert.Equal(!line, user.GetBoolByName(1, "KitchenInvoiceHorLine"));
                    Answered<KitchenAdvancedPrintForm>(f =>
                    {
                        Assert.Equal(!line, Get<CheckBox>(f, "checkBox2").Checked);
                        var tabs = Get<TabControl>(f, "tabControl1");
                        // The saved layout is found on the tab page named after it.
                        tabs.SelectedTab = tabs.TabPages[name];
                        var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
                        grid.Row = 0;
                        Assert.Equal("نام غذا", grid.GetValue("OnvaneTitr"));
                        // Yes confirms the layout's deletion; afterwards no tab page of that name
                        // is left.
                        AnswerMessage(DialogResult.Yes);
                        Click(f, "button_DeleteTitle");
                        Assert.Null(tabs.TabPages[name]);
                    });
                    Call(list, "تنظیمپرینتآشپزخانهToolStripMenuItem_Click", null, EventArgs.Empty);

                    Answered<SpeedInvoiceRasmiAdvancedPrintForm>(f =>
                    {
                        // The official invoice's line box is found by its caption among all
                        // controls, since the test looks it up by text, not by name.
                        All(f).OfType<CheckBox>().Single(c => c.Text == "خط افقی").Checked = !rasmiLine;
                        // The end comment is the only TextBox inside the form's FlowLayoutPanels;
                        // Single throws if there are none or several.
                        All(f).OfType<FlowLayoutPanel>().SelectMany(c => c.Controls.OfType<TextBox>()).Single().Text = newComment;
                        Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                        Press(f, "button1");
                    });
                    Call(list, "CustomerPrintRasmiSettingRestForiInvoice_Click", null, EventArgs.Empty);
                });
                // After the screen closes, the deleted layout must be missing from user 1's
                // kitchen layouts.
                Assert.DoesNotContain(name, new Telbelor.DA.PrintDA.AdvancedPrintSetupDA().GetListOfReportNameForUser(1, "KitchenInvoiceSetting"));
                // The official print settings are read back the way the official invoice's print
                // reads them.
                Assert.Equal((!rasmiLine, newComment), (user.GetBoolByName(1, "SpeedInvoiceRasmiHorLine"), user.GetStringByName(1, "SpeedInvoiceRasmiEndComment")));
            }
            finally
            {
                // User 1's three settings are put back whether or not the test passed.
                user.UpdateBool(1, "KitchenInvoiceHorLine", line);
                user.UpdateBool(1, "SpeedInvoiceRasmiHorLine", rasmiLine);
                user.UpdateString(1, "SpeedInvoiceRasmiEndComment", comment);
            }
        }

        // RestInvoiceList: the chosen restaurant invoice's receipt preview shows the cheque it was paid with, and its
        // voucher's print preview shows the voucher.
        [Fact]
        public void RestaurantInvoiceReceiptAndVoucherPreviewed()
        {
            // A day picked at random in a range of 2000 days, so each run's invoice is most likely
            // alone on the day the list is filtered to.
            var day = new DateTime(2013, 1, 1).AddDays(new Random().Next(2000));
            var p = Product();
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (N'0', N'', N'مهمان رسيد', N'مهمان رسيد', 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            // The sales voucher, of type 0, is dated the same day.
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9802', 9802, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day);
            // A restaurant invoice ('R') of 6000 paid wholly by cheque (FCheck), linked to the
            // voucher.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES (N'R', 9802, @p0, 1, @p1, 1, N'10:00:00', @p2, 1, 6000, 0, 0, 6000, 0, 0, 6000, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day, sanad, cust);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value) VALUES (@p0, 1, @p1, @p2, 1, 1, 1, 1, 6000, 6000, 6000, 0, 0, 0, 0, 0)", inv, p.ProductId, p.ProductCode);
            string number = Unique("R");
            // The cheque's DaryaftSanadId is the voucher's id, which records it as received with
            // that voucher.
            int check = (int)db.Scalar("INSERT INTO [Check] (BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, DaryaftSanadId, PardakhtSanadId, VosoolSanadId, KharjSanadId, BargashtSanadId, SarfaslDestId, SarfaslSourceId, BankToBank) " +
                "VALUES (0, @p0, @p0, 0, '', '', '77', @p1, 6000, '', 0, 0, @p2, 0, @p3, 0, 0, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day, number, cust, sanad);
            // SanadIndex ties the invoice to its voucher and to the cheque, the link the receipt
            // is expected to follow.
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, @p2)", inv, sanad, check);
            // One voucher line debiting 6000 to 103/0001.
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, CommentLine, Bed, Bes, ExpenseCenterId, TypeLine) VALUES (@p0, N'103', N'0001', N'', N'فروش رستوران', 6000, 0, 0, N'')", sanad);
            // The receipt sets up this computer's printer (the other tests keep theirs).
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            // The default printer becomes the PDF queue, and the old name goes back in the finally
            // block.
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            try
            {
                var list = new RestInvoiceList(true);
                Show(list, () =>
                {
                    var dv = Get<DataGridView>(list, "dataGridView1");
                    var shift = Get<ComboBox>(list, "comboBox_Shift");
                    // Shift -1 is picked, and its handler is called as a user's choice would call
                    // it.
                    shift.SelectedValue = -1;
                    Call(list, "comboBox_Shift_SelectionChangeCommitted", shift, EventArgs.Empty);
                    // The equal-to filter is given the day as Shamsi text and run, so the list
                    // shows the test's invoice.
                    Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                    Click(list, "button_Mosavi");
                    Select(dv, "InvoiceId", inv);
                    // Previewed gathers the tables of the preview the handler opens, and the
                    // receipt's table ResidDT must list only the test's cheque number.
                    var resid = Previewed(() => Call(list, "نمایشرسیدفاکتورToolStripMenuItem_Click", null, EventArgs.Empty));
                    Assert.Equal(new[] { number }, resid.Single(t => t.TableName == "ResidDT").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["CheckNumber"])));
                    System.Collections.Generic.List<System.Data.DataTable> voucher = null;
                    Answered<SanadAdvancedForm>(f =>
                    {
                        Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                        Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                        voucher = Previewed(() => Click(f, "button1"));
                    });
                    Call(list, "نمایشسندToolStripMenuItem_Click", null, EventArgs.Empty);
                    // The voucher's print data, table SanadDTWhere, must hold the test's voucher
                    // id and no other.
                    Assert.Equal(new object[] { sanad }, voucher.Single(t => t.TableName == "SanadDTWhere").Rows.Cast<System.Data.DataRow>().Select(r => r["SanadId"]));
                });
            }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
        }

        // Opens AutoMaliForm as HomePage does until it stays up (its lock check refuses one open in nineteen, closing
        // the form and quitting the next dialog) and runs `fill` on it; what fill throws is thrown here. Each open's
        // answer ends with it, so none is left to answer a later test's AutoMaliForm.
        static void OnAutoMali(Action<AutoMaliForm> fill)
        {
            // Any failure left over from an earlier call is cleared, so only this call's failure
            // is rethrown at the end.
            answerFailed = null;
            bool shown = false;
            // Up to five opens are tried, stopping at the first one that stays up.
            for (int i = 0; i < 5 && !shown; i++)
            {
                // The flag the lock check sets is cleared before each open, so a refusal from an
                // earlier try does not count against this one.
                AutoMaliForm._NoSagmali = false;
                // A WinForms timer ticks on the UI thread's message loop, so it keeps running
                // while ShowDialog below blocks.
                var t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    var f = Application.OpenForms.OfType<AutoMaliForm>().FirstOrDefault(x => x.Visible);
                    // Ticks before the form is visible do nothing, and the timer keeps polling
                    // every 50 ms.
                    if (f == null) return;
                    t.Stop();
                    // A refused open is closed at once and shown stays false, so the loop tries
                    // again.
                    if (AutoMaliForm._NoSagmali) { f.Close(); return; }
                    shown = true;
                    // Only the first exception is kept; the form is closed even when fill fails,
                    // which ends ShowDialog.
                    try { fill(f); } catch (Exception e) { answerFailed = answerFailed ?? e; }
                    finally { f.Close(); }
                };
                t.Start();
                // An open that ends with the form already disposed throws ObjectDisposedException,
                // which counts as a try that did not stay up.
                try { new AutoMaliForm().ShowDialog(); } catch (ObjectDisposedException) { }
                t.Dispose();
                // TakeQuit is given whether the form stayed up.
                TakeQuit(shown);
            }
            Assert.True(shown, "AutoMaliForm was not opened");
            // ExceptionDispatchInfo rethrows fill's exception with its original stack trace.
            if (answerFailed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(answerFailed).Throw();
        }

        // AutoMaliForm (a receipt from a customer) and its actions for that customer: the settlement of chosen invoices
        // (InvoicesTasviehForm, then InvoicesTasviehListForm) lists the customer's credit sale due by today and, once
        // ticked, marks it settled; the ledger and the instalment contract open on the customer; the tool strip's
        // First (discount by percent) takes that percent of the amount received; its Previous (the cheque list) counts
        // a received cheque in the cheque amount; and, paying the customer, its Next (the endorsed cheques list) counts
        // the cheque in hand chosen there in the endorsed amount.
        [Fact]
        public void AutoMaliActionsForCustomer()
        {
            // The customer is a debtor under 103/0001, with nothing set on the creditor side.
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (N'0', N'', @p0, @p0, 1, '103', '0001', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("بدهكار"));
            // A credit invoice of 8000, due two days ago and not settled (TasviehShodeh 0): the
            // one the settlement list should offer.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, HasTasviehDate, TasviehDate, TasviehShodeh) " +
                "VALUES (N'F', 9803, @p0, 1, 0, 1, N'10:00:00', @p1, 1, 8000, 0, 0, 8000, 0, 0, 0, 8000, 0, 1, @p0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today.AddDays(-2), cust);
            int? ledger = null, ghest = null;
            // The -1 values can never be read off the form, so an action that does not run fails
            // the final assertion.
            decimal discount = -1, cheques = -1, endorsed = -1;
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "سپه" });
            // A voucher of type 4 from five days ago, used below as the cheque's receipt voucher.
            int received = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) VALUES (N'9804', 9804, 0, 1, 1, @p0, N'10:00:00', 4, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today.AddDays(-5));
            string inHand = Unique("DR").Replace(" ", "");
            // A cheque of 70000 from the customer, received with that voucher and paid out with
            // none, which makes it a cheque in hand for the endorsed list.
            db.Scalar("INSERT INTO [Check] (BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, DaryaftSanadId, PardakhtSanadId, VosoolSanadId, KharjSanadId, BargashtSanadId, SarfaslDestId, SarfaslSourceId, BankToBank) " +
                "VALUES (0, @p0, @p0, @p1, '', '', '88', @p2, 70000, '', 0, 0, @p3, 0, @p4, 0, 0, 0, 0, 0, 0, 0)", DateTime.Today, bank, inHand, cust, received);
            OnAutoMali(f =>
            {
                Get<RadioButton>(f, "radioButton_GetFromCustomer").Checked = true;
                // The customer is chosen first, because every action below works on the selected
                // customer.
                Get<ComboBox>(f, "comboBox_FromSarfasl").SelectedValue = cust;
                Answered<InvoicesTasviehForm>(g =>
                {
                    Answered<InvoicesTasviehListForm>(l =>
                    {
                        var dv = Get<DataGridView>(l, "dataGridView_Invoice");
                        Assert.Equal(new[] { inv.ToString() }, Shown(dv, "InvoiceId"));
                        // Ticking the invoice's IsTasvieh cell and confirming is what marks it
                        // settled.
                        dv.Rows[0].Cells["IsTasvieh"].Value = true;
                        Click(l, "uiButton1");
                    });
                    Click(g, "uiButton1");
                });
                Call(f, "تسویهفاکتورخاصToolStripMenuItem_Click", null, EventArgs.Empty);
                // The ledger form's customer box shows which customer the ledger opened on.
                Answered<MoienOfCustomerAdvancedPrintForm>(m => ledger = Convert.ToInt32(Get<ComboBox>(m, "comboBox_Customer").SelectedValue));
                Call(f, "نمایشدفترمعینطرفحسابToolStripMenuItem_Click", null, EventArgs.Empty);
                Answered<GhestForm>(g => ghest = Convert.ToInt32(Get<ComboBox>(g, "comboBox_Customer").SelectedValue));
                Click(f, "button_Ghest");

                // With 200000 received, a 5 percent discount comes to 200000 × 5 / 100 = 10000,
                // the value expected in numericEditBox_Takhfif.
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_MablaghDaryafti").Value = 200000m;
                Answered<InvoiceMaliDarsadTakhfifForm>(d =>
                {
                    Get<TextBox>(d, "textBox1").Text = "5";
                    Click(d, "uiButton1");
                    d.DialogResult = DialogResult.OK;
                });
                Call(f, "First_toolStripButton_Click", null, EventArgs.Empty);
                discount = Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Takhfif").Value);

                Answered<Telbelor.WinUI.Lists.CheckList>(l =>
                {
                    Answered<CheckInForm>(c =>
                    {
                        Get<TextBox>(c, "textBox_AccountNumber").Text = "4455";
                        Get<TextBox>(c, "textBox_CheckNumber").Text = Unique("CH").Replace(" ", "");
                        // A new cheque of 150000 is entered and saved through CheckInForm, then
                        // taken from the cheque list; its amount should appear in
                        // numericEditBox_Check.
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(c, "numericEditBox_Price").Value = 150000m;
                        Click(c, "uiButton2");
                    });
                    Click(l, "New_toolStripButton");
                    Click(l, "uiButton1");
                });
                Call(f, "Previous_toolStripButton_Click", null, EventArgs.Empty);
                cheques = Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Check").Value);

                // Switching to paying the customer is what makes Next open the list of cheques
                // that can be endorsed.
                Get<RadioButton>(f, "radioButton_PayToCustomer").Checked = true;
                Answered<Telbelor.WinUI.Lists.CheckKharjiList>(l =>
                {
                    var dv = Get<DataGridView>(l, "dataGridView1");
                    // The test's cheque in hand is ticked by its number, so its 70000 should
                    // appear in numericEditBox_KharjCheck.
                    Row(dv, "CheckNumber", inHand).Cells["IsSelect"].Value = true;
                    Click(l, "uiButton1");
                    l.DialogResult = DialogResult.OK;
                });
                Call(f, "Next_toolStripButton_Click", null, EventArgs.Empty);
                endorsed = Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_KharjCheck").Value);
            });
            Assert.True(new InvoiceDA().GetById(inv).TasviehShodeh);
            Assert.Equal((cust, cust), (ledger, ghest));
            // Expected: a discount of 10000, cheques of 150000 and an endorsed amount of 70000.
            Assert.Equal((10000m, 150000m, 70000m), (discount, cheques, endorsed));
        }

        // SpeedInvoiceList's till confirmation (TaeedeSandoghForm, as the list opens it when the till is not confirmed
        // day by day): the cashier chosen, the till's figures are the cashier's saved sales, and once confirmed the
        // sale becomes a sales invoice and the list closes.
        [Fact]
        public void TillConfirmedFromQuickSalesList()
        {
            var settings = new SoftwareSettingDA();
            // The setting is kept and turned off so the till is not split by date; the finally
            // block restores it.
            bool byDate = settings.GetBoolByName("TaeedSeparateByDate");
            settings.UpdateBool("TaeedSeparateByDate", false);
            // Four hex characters give the customer a code and detail code of its own.
            string n = Guid.NewGuid().ToString("N").Substring(0, 4);
            int cust = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, N'103', N'0001', @p0, N'103', N'0001', @p0) SELECT CAST(SCOPE_IDENTITY() AS int)", n, Unique("صندوق"));
            // A 101 account row with empty ledger and detail codes is inserted only when none
            // exists yet.
            if (new SarfaslDA().FindSarfasl("WHERE     (Col_Code = 101) AND (Moien_Code = '')  AND (Tafzili_Code = '') ").Tables["Sarfasl"].Rows.Count == 0)
                new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = "صندوق", SarfaslCode = "101", Col_Code = "101", Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true });
            int user = Cashier();
            int speed = SpeedInvoice('S', 1, user, 20000);
            // SaveFlag 1 and the new customer are set on the sale, whose total is 20000.
            db.Scalar("UPDATE SpeedInvoice SET SaveFlag = 1, CustomerId = @p1 WHERE SpeedInvoiceId = @p0", speed, cust);
            string total = null;
            var list = new SpeedInvoiceList('S', false);
            try
            {
                Show(list, () =>
                {
                    Answered<TaeedeSandoghForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                        // The till total label is read once the cashier is chosen, to be compared
                        // after the screen closes.
                        total = Get<Label>(f, "label_TotalSandogh").Text;
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Few10000").Value = 2m;
                        // Yes confirms the till.
                        AnswerMessage(DialogResult.Yes);
                        Click(f, "uiButton1");
                    });
                    Call(list, "CashOk_Click", null, EventArgs.Empty);
                    // Confirming closes the list, so it must be either disposed or hidden.
                    Assert.True(list.IsDisposed || !list.Visible);
                });
            }
            finally { settings.UpdateBool("TaeedSeparateByDate", byDate); }
            // The same format in the current culture, e.g. "20,000" where a comma groups
            // thousands.
            Assert.Equal(string.Format("{0:#,0}", 20000), total);
            // Confirming the till has to turn the sale into invoices for the customer totalling
            // 20000.
            Assert.Equal(20000m, Convert.ToDecimal(db.Scalar("SELECT SUM(TotalPrice) FROM Invoice WHERE CustomerId = @p0", cust)));
        }

        // RestInvoiceList's customer name edit (InvoiceForm for the customer alone): the chosen restaurant invoice,
        // given another customer and saved, paid in cash, is the new customer's.
        [Fact]
        public void RestaurantInvoiceCustomerRenamed()
        {
            // _Kit is set only when it is still null, so a value already there is kept.
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var p = Product();
            // The product's stock in store 1 is set to 10.
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE ProductId = @p0 AND AnbarId = 1", p.ProductId);
            var day = new DateTime(2012, 1, 1).AddDays(new Random().Next(2000));
            int Guest(string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", name);
            // Two guests: the invoice starts with the first and is moved to the second.
            int first = Guest(Unique("مهمان")), second = Guest(Unique("مهمان"));
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9805', 9805, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day);
            // A restaurant invoice of 2000 paid in cash, on the random day and with shift 0.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, TasviehDate, HasTasviehDate, Description, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, ShiftId) " +
                "VALUES (N'R', 9805, @p0, @p0, 0, N'', 1, @p1, 1, N'10:00:00', @p2, 1, 2000, 0, 0, 2000, 2000, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", day, sanad, first);
            // The invoice's voucher link carries no cheque (CheckId 0).
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, 0)", inv, sanad);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value, Description) VALUES (@p0, 1, @p1, @p2, 1, 1, 1, 1, 2000, 2000, 2000, 0, 0, 0, 0, 0, N'')", inv, p.ProductId, p.ProductCode);
            var list = new RestInvoiceList(true);
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                var shift = Get<ComboBox>(list, "comboBox_Shift");
                shift.SelectedValue = -1;
                Call(list, "comboBox_Shift_SelectionChangeCommitted", shift, EventArgs.Empty);
                Get<Janus.Windows.GridEX.EditControls.MaskedEditBox>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(day);
                Click(list, "button_Mosavi");
                Select(dv, "InvoiceId", inv);
                Answered<InvoiceForm>(f =>
                {
                    try
                    {
                        var customer = Get<ComboBox>(f, "comboBox_Customer");
                        customer.SelectedValue = second;
                        // The customer change runs only when its handler is called directly, as
                        // with the other combo boxes.
                        Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                        // Cash is set to the amount payable, so the invoice is fully paid when
                        // saved.
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "button_ZakhirehFori");
                    }
                    finally
                    {
                        // A form left open by a failure is closed, its closing question answered yes.
                        if (!f.IsDisposed && f.Visible) { AnswerMessage(DialogResult.Yes); f.Close(); }
                    }
                });
                Call(list, "اصلاحنامطرفحسابToolStripMenuItem_Click", null, EventArgs.Empty);
            });
            // The stored invoice's customer must now be the second guest.
            Assert.Equal(second, new InvoiceDA().GetById(inv).CustomerId);
        }

        // RestInvoiceList(false) (HomePage's custom restaurant invoices): New, for the shift chosen in the list, opens
        // CustomRestInvoiceForm; its confirm refuses the empty order and lays out this PC's active menus (with no column
        // count saved, 3 a row, as the settings page shows), whose item's
        // quantity box, given 2, makes the order's line at the product's price; paid in cash (the kitchen's print, which
        // goes to its printer, left unticked), the order is saved as a restaurant invoice of the shift, its stock taken,
        // and listed for the shift. The list's customer name edit then gives it another customer, its print ticked: the
        // order's slips (the kitchen's and the customer's) are printed with its line; with the food's slips split by
        // place, each of the buffet's two copies holds the line.
        [Fact]
        public void CustomRestaurantOrderSavedThroughRestInvoiceList()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var settings = new SoftwareSettingDA();
            // no column count or menu font saved (0, no name), as in a new company
            var layout = new[] { ("FewColInRestMenu", 0), ("FontSizeInRestMenu", 0), ("ButtonWitdhInRestMenu", 100), ("HeightButtonInRestMenu", 25), ("FewPrintCustomer", 1), ("FewPrintBoofeh", 2) };
            // The current values are kept as (name, value) pairs for the finally block.
            var kept = layout.Select(x => (x.Item1, settings.GetIdByName(x.Item1))).ToArray();
            string font = settings.GetStringByName("FontNameInRestMenu");
            foreach (var (name, value) in layout) settings.UpdateId(name, value);
            settings.UpdateString("FontNameInRestMenu", "");
            // The split-by-place setting is read here and restored at the end; the test changes it
            // only near its close.
            bool split = settings.GetBoolByName("RestFoodTafkik");
            // the order's slips go to this computer's cashier and buffet printers, a CUPS PDF queue on A4
            var pcs = new MyPcDefaultDA();
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            var printers = new[] { ("DefaultRestCustPrinterName", "PDF"), ("DefaultRestCustPaperSize", "A4"), ("DefaultRestBoofPrinterName", "PDF"), ("DefaultRestBoofPaperSize", "A4") };
            // This PC's printer and paper settings are kept before being pointed at the PDF queue
            // on A4.
            var keptPrinters = printers.Select(x => (x.Item1, pcs.GetStringByName(pc, x.Item1))).ToArray();
            foreach (var (name, value) in printers) pcs.UpdateString(pc, name, value);
            var p = Product();
            // Stock of 10 in store 1, so an order of 2 leaves 8.
            db.Scalar("UPDATE Product_Anbar SET Exist = 10 WHERE ProductId = @p0 AND AnbarId = 1", p.ProductId);
            // a menu shows on the PCs its identifier is given to
            int shenaseh = new Random().Next(100000, 999999);
            // The random identifier is given to this computer, so the menu below, which carries
            // it, shows here.
            db.Scalar("INSERT INTO PCShenaseh (PcName, Shenaseh) VALUES (@p0, @p1)", System.Net.Dns.GetHostName().Trim().ToLower(), shenaseh);
            int menu = new Rest_ProductMenuDA().Insert(MyClientDATests.Row(new Rest_ProductMenuDATA { TabName = Unique("منو"), TabOrder = 1, IsActive = true, Shenaseh = shenaseh }));
            // The menu's button 1 is the product, taken from its store 1 row, with the product's
            // name as the short name.
            db.Scalar("INSERT INTO Rest_ProductMenuItem (Rest_ProductMenuId, ButtonNo, IsActive, HasOtherKitchen, Product_AnbarID, ProductId, ProductCode, ProductMinName) " +
                "SELECT @p0, 1, 1, 0, Product_AnbarID, ProductId, @p2, @p3 FROM Product_Anbar WHERE ProductId = @p1 AND AnbarId = 1", menu, p.ProductId, p.ProductCode, p.ProductName);
            // A new shift, so the list filtered to it shows only this test's order.
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            int Guest() => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', @p0, @p0, '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("مهمان"));
            int guest = Guest(), other = Guest();
            var list = new RestInvoiceList(false);
            try
            {
                Show(list, () =>
                {
                    var shift = Get<ComboBox>(list, "comboBox_Shift");
                    shift.SelectedValue = shiftId;
                    // The shift filter runs only through its handler, which New then uses as the
                    // order's shift.
                    Call(list, "comboBox_Shift_SelectionChangeCommitted", shift, EventArgs.Empty);
                    Answered<CustomRestInvoiceForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_Customer").SelectedValue = guest;
                        Click(f, "uiButton1");
                        // Confirming with no line must give the empty-invoice message.
                        Assert.Equal("فاکتور خالی است ", Messages.Last());
                        // The quantity box of button 1 lives on the tab page named by the menu's
                        // id.
                        var few = Get<TabControl>(f, "tabControl1").TabPages[menu.ToString()].Controls.OfType<Janus.Windows.GridEX.EditControls.NumericEditBox>().Single(c => c.Name == "FewNumeric_1");
                        // Enter and Validated are called around setting the value, as a focus
                        // change would call them, so the form takes the quantity in.
                        Call(f, "myFewNumeric_Enter", few, EventArgs.Empty);
                        few.Value = 2m;
                        Call(f, "myFewNumeric_Validated", few, EventArgs.Empty);
                        // The print is unticked so the save prints nothing.
                        Get<CheckBox>(f, "checkBox_PrintInvoice").Checked = false;
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "uiButton1");
                    });
                    Click(list, "New_toolStripButton");
                    int id = (int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", guest);
                    var inv = new InvoiceDA().GetById(id);
                    // Expected: type 'R', the chosen shift, a total and cash of 2 × 1000 = 2000,
                    // one line of 2, and stock of 10 − 2 = 8.
                    Assert.Equal(new object[] { 'R', shiftId, 2000m, 2000m, 2m, 8m }, new object[] { inv.InvoiceType, inv.ShiftId, inv.TotalPrice, inv.FNaghd, inv.InvoiceItem.Single().Few,
                        (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = 1", p.ProductId) });
                    var dv = Get<DataGridView>(list, "dataGridView1");
                    Assert.Equal(new[] { id.ToString() }, Shown(dv, "InvoiceId"));

                    Select(dv, "InvoiceId", id);
                    // The last printed report is kept so the test can tell when a new one is
                    // printed.
                    var before = CrystalDecisions.CrystalReports.Engine.ReportDocument.Printed;
                    Answered<CustomRestInvoiceForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_Customer").SelectedValue = other;
                        Get<CheckBox>(f, "checkBox_PrintInvoice").Checked = true;
                        Click(f, "uiButton1");
                    });
                    // The customer name edit opens CustomRestInvoiceForm again on the chosen
                    // invoice.
                    Call(list, "اصلاحنامطرفحسابToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.Equal((other, 2000m), (new InvoiceDA().GetById(id).CustomerId, new InvoiceDA().GetById(id).FNaghd));
                    var printed = CrystalDecisions.CrystalReports.Engine.ReportDocument.Printed;
                    // NotSame shows that the edit printed a new report.
                    Assert.NotSame(before, printed);
                    // Some printed table with a ProductName column must hold the product's name.
                    Assert.Contains(p.ProductName, printed.Tables().Where(t => t.Columns.Contains("ProductName")).SelectMany(t => t.Rows.Cast<System.Data.DataRow>()).Select(r => Convert.ToString(r["ProductName"])));

                    // the food's slips split by place, the product served at the buffet, two buffet copies and no
                    // customer's: the buffet's second copy holds the line as the first does
                    settings.UpdateBool("RestFoodTafkik", true);
                    // The customer copy count is 0 while the buffet's stays 2.
                    settings.UpdateId("FewPrintCustomer", 0);
                    // Place 1 is given to the product, which puts its line on the buffet's slips.
                    db.Scalar("UPDATE Product SET PlaceId = 1 WHERE ProductId = @p0", p.ProductId);
                    Select(dv, "InvoiceId", id);
                    Answered<CustomRestInvoiceForm>(f =>
                    {
                        Get<CheckBox>(f, "checkBox_PrintInvoice").Checked = true;
                        Click(f, "uiButton1");
                    });
                    Call(list, "اصلاحنامطرفحسابToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.NotSame(printed, CrystalDecisions.CrystalReports.Engine.ReportDocument.Printed);
                    // The last report printed, which is the buffet's second copy, must have one
                    // SpeedInvoiceDT table holding just the product's line.
                    Assert.Equal(new[] { p.ProductName }, CrystalDecisions.CrystalReports.Engine.ReportDocument.Printed.Tables().Single(t => t.TableName == "SpeedInvoiceDT").Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToString(r["ProductName"])));
                });
            }
            finally
            {
                // Every setting and printer the test changed goes back to its kept value.
                foreach (var (name, value) in kept) settings.UpdateId(name, value);
                settings.UpdateString("FontNameInRestMenu", font);
                settings.UpdateBool("RestFoodTafkik", split);
                foreach (var (name, value) in keptPrinters) pcs.UpdateString(pc, name, value);
                // The menu is deactivated rather than deleted, and the computer's identifier row
                // is removed, so the menu shows on no PC.
                db.Scalar("UPDATE Rest_ProductMenu SET IsActive = 0 WHERE Rest_ProductMenuId = @p0", menu);
                db.Scalar("DELETE FROM PCShenaseh WHERE Shenaseh = @p0", shenaseh);
            }
        }
    }
}
