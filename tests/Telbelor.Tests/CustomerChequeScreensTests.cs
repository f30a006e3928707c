using System;
using System.Collections.Generic;
using System.Data;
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
    // The customer and cheque screens' own actions that other tests leave: their print layouts, menus and buttons,
    // each driven through the screen's handlers on rows the test made.
    [Collection("db")]
    public class CustomerChequeScreensTests : ScreenTests
    {
        public CustomerChequeScreensTests(CompanyDatabase db) : base(db) { HomePage.CurrentUser_Data.SuperVisor = true; }

        int Customer(string name) => Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "6" + DateTime.Now.ToString("mmssfffff"), name));

        // A cheque the company paid to the customer given, on a payment voucher of 1403/02/12.
        int PaidCheque(string number, decimal price, int customer)
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "ملي" });
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 992, 0, 30, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 5, 1)));
            return new CheckDA().InsertCheck(new CheckDATA { CheckNumber = number, BankId = bank, BranchName = "", BranchNumber = "", AccountNumber = "66", Comment = "",
                Price = price, SodoorDate = new DateTime(2024, 5, 1), SarresidDate = new DateTime(2024, 6, 1), PardakhtSanadId = sanad, CustomerDestId = customer });
        }

        static DataGridView Grid(Form f, string name) => (DataGridView)Get<Janus.Windows.GridEX.GridEX>(f, name);

        // A layout name typed in the next save-as / rename dialog.
        static void Named(string name) => Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm>(f => { f.Controls.OfType<TextBox>().Single().Text = name; f.Controls.OfType<Button>().Single().PerformClick(); });
        static void Choose(Form f, string tab) { var t = Get<TabControl>(f, "tabControl1"); t.SelectedTab = t.TabPages[tab]; }

        // VosoolCheckForm's paid cheques report (CheckInAndKharjiAdvancedPrintForm for paid cheques): a layout saved as a
        // new name, a column's title and the conditions "cheque number equals" and "amount at least" saved in it, the
        // preview showing the test's cheque alone; opened again the layout shows the title and the condition; the first
        // condition row deleted, then all rows, the layout renamed and deleted, back to default closes the form and the
        // deleted conditions stay deleted.
        [Fact]
        public void PaidChequesReportLayoutAndPreview()
        {
            string number = Unique("Q").Replace(" ", ""), title = Unique("مبلغ"), name = Unique("طرح"), renamed = Unique("طرح");
            PaidCheque(number, 630000, Customer(Unique("گيرنده")));
            PaidCheque(number + "9", 640000, Customer(Unique("گيرنده")));
            var vosool = new VosoolCheckForm(false);
            vosool.Show();
            var layouts = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            try
            {
                List<DataTable> shown = null;
                Answer<CheckInAndKharjiAdvancedPrintForm>(f =>
                {
                    Named(name);
                    Click(f, "button_SaveAs");
                    Choose(f, name);
                    Row(Grid(f, "gridEX_Table"), "FieldName", "Price").Cells["OnvaneTitr"].Value = title;
                    var where = Grid(f, "gridEX_Where");
                    where.Rows[0].Cells["FieldName"].Value = "CheckNumber";
                    where.Rows[0].Cells["Condition"].Value = "=";
                    where.Rows[0].Cells["ConditionValue"].Value = number;
                    // Enter on a whole condition adds a row, for a second: the amount at least 600000.
                    where.CurrentCell = where.Rows[0].Cells["ConditionValue"];
                    typeof(BaseAdvanced).GetMethod("gridEX_Where_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { where, new KeyEventArgs(Keys.Return) });
                    where.Rows[1].Cells["FieldName"].Value = "Price";
                    where.Rows[1].Cells["Condition"].Value = ">=";
                    where.Rows[1].Cells["ConditionValue"].Value = "600000";
                    Click(f, "button_Save");
                    shown = Previewed(() => { Get<TextBox>(f, "textBox_PinterName").Text = "PDF"; Click(f, "button1"); });
                    AnswerMessage(DialogResult.Yes, DialogResult.No);
                });
                Click(vosool, "button_CheckOut");
                Assert.Equal(new[] { (number, 630000m) }, shown.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => (Convert.ToString(r["CheckNumber"]), Convert.ToDecimal(r["Price"]))));

                bool closed = false;
                object[] reopened = null;
                IList<string> names = null;
                Answer<CheckInAndKharjiAdvancedPrintForm>(f =>
                {
                    Choose(f, name);
                    var where = Grid(f, "gridEX_Where");
                    reopened = new[] { Row(Grid(f, "gridEX_Table"), "FieldName", "Price").Cells["OnvaneTitr"].Value, where.Rows[0].Cells["ConditionValue"].Value };
                    where.CurrentCell = where.Rows[0].Cells["ConditionValue"];
                    AnswerMessage(DialogResult.OK);
                    Call(f, "toolStripMenuItem_WhereOneRowDel_Click", null, EventArgs.Empty);
                    AnswerMessage(DialogResult.OK);
                    Call(f, "toolStripMenuItem_WhereAllRowDel_Click", null, EventArgs.Empty);
                    Named(renamed);
                    Click(f, "button_EditTitle");
                    names = layouts.GetListOfReportNameForUser(1, "CheckOutSetting");
                    AnswerMessage(DialogResult.Yes);
                    Click(f, "button_DeleteTitle");
                    AnswerMessage(DialogResult.Yes);
                    Click(f, "button_BackToDefault");
                    closed = !f.Visible;
                });
                Click(vosool, "button_CheckOut");
                Assert.Equal(new object[] { title, number }, reopened);
                Assert.Contains(renamed, names);
                Assert.True(closed);
                Assert.DoesNotContain(renamed, layouts.GetListOfReportNameForUser(1, "CheckOutSetting"));
                Assert.DoesNotContain(name, layouts.GetListOfReportNameForUser(1, "CheckOutSetting"));
                Assert.Empty(new AdvancedPrintSetupSaveDetailDA().FindDTO(1, "CheckOutSetting"));
            }
            finally { vosool.Close(); }
        }

        // MoienOfCustomerAdvancedPrintForm's layouts: a layout saved as a new name, the debit column's title edited and
        // saved in it, back to default closing the form without questions; opened again the layout shows the title, is
        // renamed, then deleted.
        [Fact]
        public void CustomerLedgerLayoutSavedRenamedDeleted()
        {
            string title = Unique("بدهي"), name = Unique("طرح"), renamed = Unique("طرح");
            var layouts = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            bool closed = false;
            Answer<MoienOfCustomerAdvancedPrintForm>(f =>
            {
                Named(name);
                Click(f, "button_SaveAs");
                Choose(f, name);
                Row(Grid(f, "gridEX_Table"), "FieldName", "Bed").Cells["OnvaneTitr"].Value = title;
                Click(f, "button_Save");
                AnswerMessage(DialogResult.Yes);
                Click(f, "button_BackToDefault");
                closed = !f.Visible;
            });
            new MoienOfCustomerAdvancedPrintForm().ShowDialog();
            object reopened = null;
            IList<string> names = null;
            Answer<MoienOfCustomerAdvancedPrintForm>(f =>
            {
                Choose(f, name);
                reopened = Row(Grid(f, "gridEX_Table"), "FieldName", "Bed").Cells["OnvaneTitr"].Value;
                Named(renamed);
                Click(f, "button_EditTitle");
                names = layouts.GetListOfReportNameForUser(1, "MoienCustomerSetting");
                AnswerMessage(DialogResult.Yes);
                Click(f, "button_DeleteTitle");
            });
            new MoienOfCustomerAdvancedPrintForm().ShowDialog();
            Assert.True(closed);
            Assert.Equal(title, reopened);
            Assert.Contains(renamed, names);
            Assert.DoesNotContain(name, names);
            Assert.DoesNotContain(renamed, layouts.GetListOfReportNameForUser(1, "MoienCustomerSetting"));
        }

        // CheckDesignForm: a cheque layout saved as a name with the leaf's picture, the payee's line moved, given a
        // font size and saved (its place and size stored), its printer chosen and kept, its preview drawn, the layout
        // renamed (and made the default) and deleted.
        [Fact]
        public void ChequeLayoutMovedRenamedDeleted()
        {
            string name = Unique("چك صادرات"), renamed = Unique("چك صادرات"), image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("leaf").Replace(" ", "") + ".jpg");
            using (var bmp = new System.Drawing.Bitmap(60, 20)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
            var settings = new SoftwareSettingDA();
            string before = settings.GetStringByName("CheckPrintTarhRepDefaultName"), pc = System.Net.Dns.GetHostName().Trim().ToLower();
            string printer = new MyPcDefaultDA().GetStringByName(pc, "CheckPrintTarhPrinterName"), paper = new MyPcDefaultDA().GetStringByName(pc, "CheckPrintTarhPaperName");
            var da = new CheckPrintTarhSettingDA();
            var design = new CheckDesignForm();
            design.Show();
            try
            {
                OpenFile(image);
                Click(design, "button_CheckImage");
                Answer<Telbelor.WinUI.Forms.AdvancedPrintSetupSaveasEditForm>(f => { f.Controls.OfType<TextBox>().Single().Text = name; f.Controls.OfType<Button>().Single().PerformClick(); });
                Click(design, "button_SaveAs");
                Assert.Equal(name, Get<TabControl>(design, "tabControl1").SelectedTab.Text);
                var vajh = Get<Label>(design, "label_Vajh");
                int left = vajh.Left + 13;
                vajh.Left = left;
                FontSized(26);
                Click(design, "button_VajhFont");
                Click(design, "button_Save");
                Assert.Equal((left, 26), (da.GetByReportName(name).TheCheckPrintTarhSettingItems[4].FromLeft, da.GetByReportName(name).TheCheckPrintTarhSettingItems[4].GhalamSize));

                // The cheque printer chosen in its print dialog is kept for this computer; the preview draws the leaf.
                new MyPcDefaultDA().UpdateString(pc, "CheckPrintTarhPrinterName", "");
                PrinterChosen("PDF");
                Click(design, "button_PrinterSetting");
                Assert.Equal(("PDF", "PDF"), (new MyPcDefaultDA().GetStringByName(pc, "CheckPrintTarhPrinterName"), Get<TextBox>(design, "textBox_CheckPrintTarhPrinterName").Text));
                int pages = 0;
                Get<System.Drawing.Printing.PrintDocument>(design, "printDocument1").PrintPage += delegate { pages++; };
                PrinterChosen();
                Answer<PrintPreviewDialog>(p => { for (var until = DateTime.Now.AddSeconds(5); pages == 0 && DateTime.Now < until; System.Threading.Thread.Sleep(20)) Application.DoEvents(); });
                Click(design, "button_Preview");
                Assert.Equal(1, pages);

                Answer<Telbelor.WinUI.Forms.AdvancedPrintSetupSaveasEditForm>(f => { f.Controls.OfType<TextBox>().Single().Text = renamed; f.Controls.OfType<Button>().Single().PerformClick(); });
                Call(design, "button_EditTitle_Click", Field(design, "button_Edit"), EventArgs.Empty);
                Assert.Equal(renamed, settings.GetStringByName("CheckPrintTarhRepDefaultName"));
                Assert.Equal(left, da.GetByReportName(renamed).TheCheckPrintTarhSettingItems[4].FromLeft);
                AnswerMessage(DialogResult.Yes);
                Click(design, "button_DeleteTitle");
                Assert.DoesNotContain(renamed, da.GetListOfReportName());
                Assert.DoesNotContain(name, da.GetListOfReportName());
            }
            finally
            {
                design.Close();
                settings.UpdateString("CheckPrintTarhRepDefaultName", before);
                new MyPcDefaultDA().UpdateString(pc, "CheckPrintTarhPrinterName", printer);
                new MyPcDefaultDA().UpdateString(pc, "CheckPrintTarhPaperName", paper);
                System.IO.File.Delete(image);
            }
        }

        // An instalment contract of 900000 for a new customer of the given name, in three instalments of 300000 (the
        // first received), on its voucher.
        int Contract(string name)
        {
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 993, 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 5, 1)));
            int ghest = Convert.ToInt32(db.Scalar("INSERT INTO Ghest (CustomerId, Descriptoin, GhestDate, IsOut, Nerkh, Price, SanadId, UserId) VALUES (@p0, N'', @p1, 0, 0, 900000, @p2, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Customer(name), new DateTime(2024, 5, 1), sanad));
            for (int n = 1; n <= 3; n++)
                db.Scalar("INSERT INTO GhestItem (GhestId, GhestNO, GhestDate, Price, PriceJarimeh, Vosool, DaryaftSanadId, TakhirSanadId) VALUES (@p0, @p1, @p2, 300000, 0, @p3, 0, 0)", ghest, n, new DateTime(2024, 5 + n, 1), n == 1);
            return ghest;
        }

        // A report form's preview with one condition on a field, on the shop's printer (a CUPS PDF queue here).
        static List<DataTable> PreviewWhere(Form f, string field, string condition, object value)
        {
            var where = Grid(f, "gridEX_Where");
            where.Rows[0].Cells["FieldName"].Value = field;
            where.Rows[0].Cells["Condition"].Value = condition;
            where.Rows[0].Cells["ConditionValue"].Value = Convert.ToString(value);
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            return Previewed(() => Click(f, "button1"));
        }

        // GhestList's two reports run on the test's customer's name (its contract's only): the summary shows its
        // total, received and remaining amounts; the detail its three instalments.
        [Fact]
        public void InstalmentReportsByCustomer()
        {
            string name = Unique("اقساطي");
            Contract(name);
            var list = new GhestList();
            list.Show();
            List<DataTable> summary = null, detail = null;
            try
            {
                Answer<GhestTitrAdvancedPrintForm>(f => summary = PreviewWhere(f, "df2.CustomerId", "شامل", name));
                Call(list, "نمايشبصورتكليToolStripMenuItem_Click", null, EventArgs.Empty);
                Answer<GhestMivitraAdvancedPrintForm>(f => detail = PreviewWhere(f, "dbo.Ghest.CustomerId", "شامل", name));
                Call(list, "نمايشبصورتجزئيToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            finally { list.Close(); }
            var total = summary.SelectMany(t => t.Rows.Cast<DataRow>()).Single();
            Assert.Equal((900000m, 300000m, 600000m), (Convert.ToDecimal(total["TotalGhest"]), Convert.ToDecimal(total["Vosooled"]), Convert.ToDecimal(total["NoVosooled"])));
            Assert.Equal(new[] { 1, 2, 3 }, detail.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => Convert.ToInt32(r["GhestNO"])).OrderBy(n => n));
        }

        // GhestList's instalment booklet: the contract chosen in the list previews its customer, amount and its three
        // instalments.
        [Fact]
        public void InstalmentBookletPrinted()
        {
            string name = Unique("اقساطي");
            int ghest = Contract(name);
            List<DataTable> shown = null;
            using (var list = new GhestList())
            {
                list.Show();
                var grid = Get<DataGridView>(list, "dataGridView1");
                grid.CurrentCell = Row(grid, "GhestId", ghest).Cells["GhestId"];
                OnThisComputersPrinter(() => shown = Previewed(() => Call(list, "چاپدفترچهاقساطToolStripMenuItem_Click", null, EventArgs.Empty)));
            }
            var contract = shown.Single(t => t.TableName == "Ghest").Rows.Cast<DataRow>().Single();
            Assert.Equal((name, 900000m, 3), (Convert.ToString(contract["CustomerName"]).Trim(), Convert.ToDecimal(contract["Price"]), Convert.ToInt32(contract["FewGhest"])));
            Assert.Equal(new[] { 1, 2, 3 }, shown.Single(t => t.TableName == "GhestItem").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["GhestNO"])).OrderBy(n => n));
        }

        // `act` done with this computer's default printer and paper (its settings) a CUPS PDF queue and A4.
        static void OnThisComputersPrinter(Action act)
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            var pcs = new MyPcDefaultDA();
            string printer = pcs.GetStringByName(pc, "DefaultPrinterName"), paper = pcs.GetStringByName(pc, "DefaultPaperSize");
            pcs.UpdateString(pc, "DefaultPrinterName", "PDF");
            pcs.UpdateString(pc, "DefaultPaperSize", "A4");
            try { act(); }
            finally
            {
                pcs.UpdateString(pc, "DefaultPrinterName", printer);
                pcs.UpdateString(pc, "DefaultPaperSize", paper);
            }
        }

        // EditAvvaleDorehCheckInOutCheckFormList for last year's received cheques: the whole list's deletion is refused
        // while one of its cheques is collected; once it is not, the list is emptied and saved, and its cheques are gone.
        [Fact]
        public void OpeningChequesListDeleted()
        {
            int sanad = new SanadDA().GetSanadIdBySanadNumber(1, 0), customer = Customer(Unique("صاحب چك")), bank = new BanksDA().Insert(new BanksDATA { BankName = "رفاه" });
            var da = new CheckDA();
            int[] ids = new[] { 710000m, 720000m }.Select(p => da.InsertCheck(new CheckDATA { CheckNumber = Unique("O").Replace(" ", ""), BankId = bank, BranchName = "", BranchNumber = "", AccountNumber = "31", Comment = "",
                Price = p, SodoorDate = new DateTime(2023, 12, 1), SarresidDate = new DateTime(2024, 4, 1), DaryaftSanadId = sanad, CustomerSourceId = customer })).ToArray();
            int vosool = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 994, 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 4, 2)));
            db.Scalar("UPDATE [Check] SET VosoolSanadId = @p0 WHERE CheckId = @p1", vosool, ids[0]);
            var f = new EditAvvaleDorehCheckInOutCheckFormList('F');
            f.Show();
            try
            {
                var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
                int rows = grid.RowCount;
                AnswerMessage(DialogResult.OK);
                Call(f, "حذفکللیستToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("بدلیل وجود چکهای وصول شده"));
                Assert.Equal(rows, grid.RowCount);

                db.Scalar("UPDATE [Check] SET VosoolSanadId = 0 WHERE CheckId = @p0", ids[0]);
                AnswerMessage(DialogResult.OK);
                Call(f, "حذفکللیستToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(1, grid.RowCount);
                AnswerMessage(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
                Click(f, "uiButton1");
            }
            finally { if (!f.IsDisposed) f.Close(); }
            Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM [Check] WHERE CheckId IN (@p0, @p1)", ids[0], ids[1]));
        }

        // The customers list shown with the given customer as its current row, as a user picks it before a menu item
        // (its first opening ever, which fills the full names and closes, done as before).
        internal static CustomersList ListAt(int customer)
        {
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new CustomersList();
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = Row(grid, "CustomerId", customer).Cells["FullName"];
            return list;
        }

        // CustomersList's payment to the customer chosen (AutoMaliForm for a payment): 90000 paid in cash posts a
        // voucher that debits the customer's account and credits the cash box.
        [Fact]
        public void CustomerPaidFromTheList()
        {
            string tafzili = new Random().Next(10000000, 99999999).ToString(), mark = Unique("پرداخت");
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p2, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "7" + DateTime.Now.ToString("mmssfffff"), Unique("دريافت كننده"), tafzili));
            // The list is opened for each open: a refusal's Application.Exit disposes every form.
            AutoMaliTests.OnAutoMaliForm(() => { using (var list = ListAt(customer)) Call(list, "PardakhtBeCustomer_Click", null, EventArgs.Empty); }, f =>
                {
                    Get<TextBox>(f, "textBox_Description").Text = mark;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_MablaghDaryafti").Value = 90000m;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = 90000m;
                    Answer<AutoMaliAcceptForm>(a => { Answer<SabtSanadForm>(s => s.Close()); Click(a, "uiButton1"); });
                    Click(f, "uiButton1");
                });
            var lines = new SanadDA().GetById(Convert.ToInt32(db.Scalar("SELECT MAX(SanadId) FROM Sanad WHERE Comment LIKE @p0", "%" + mark + "%"))).SanadDetails;
            Assert.Contains(lines, d => d.Col_Code + d.Moien_Code + d.Tafzili_Code == "1030001" + tafzili && d.Bed == 90000m);
            Assert.Contains(lines, d => d.Col_Code == "101" && d.Bes == 90000m);
        }

        // CustomersList's account codes: a customer with one code is refused the change of code; one with both a debtor
        // and a creditor code is given the creditor code alone (its voucher lines follow); its equivalent code in the
        // head office is defined.
        [Fact]
        public void CustomerAccountCodesChanged()
        {
            string bed = new Random().Next(10000000, 99999999).ToString(), bes = bed + "1";
            int single = Customer(Unique("مشتري"));
            int both = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p2, '401', '0001', @p3) SELECT CAST(SCOPE_IDENTITY() AS int)", "7" + DateTime.Now.ToString("mmssfffff"), Unique("مشتري"), bed, bes));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (1, '103', '0001', @p0, 270000, 0, '')", bed);
            using (var list = ListAt(single))
            {
                Call(list, "ChangeCodeHesabdari_Click", null, EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("دارای دو کد حسابداری"));

                var grid = Get<DataGridView>(list, "dataGridView1");
                grid.CurrentCell = Row(grid, "CustomerId", both).Cells["FullName"];
                Answer<CustomerChangeHesandariCodeForm>(f => { AnswerMessage(DialogResult.Yes); Click(f, "button_BedToBes"); });
                Call(list, "ChangeCodeHesabdari_Click", null, EventArgs.Empty);
                var c = new CustomerDA().GetById(both);
                Assert.Equal(("", "401", bes), (c.Col_Code_Bed, c.Col_Code_Bes, c.Tafzili_Code_Bes));
                Assert.Equal(270000m, db.Scalar("SELECT Bed FROM SanadDetail WHERE Col_Code = '401' AND Moien_Code = '0001' AND Tafzili_Code = @p0", bes));

                Answer<DefineCodeHesabdariInMarkazForm>(f =>
                {
                    Get<TextBox>(f, "textBox_Moien_Code_BesInMarkaz").Text = "0002";
                    // Confirmed first with the second code still empty: refused, the dialog stays.
                    Get<Button>(f, "uiButton1").PerformClick();
                    Get<TextBox>(f, "textBox_Tafzili_Code_BesInMarkaz").Text = "0345";
                    AnswerMessage(DialogResult.Yes);
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Call(list, "DefineCodeHesabdariInMarkaz_Click", null, EventArgs.Empty);
                Assert.Contains("لطفا کد چهار رقمی تفضیلی را بطور صحیح وارد کنید", Messages);
                c = new CustomerDA().GetById(both);
                Assert.Equal(("401", "0002", "0345"), (c.Col_Code_BesInMarkaz, c.Moien_Code_BesInMarkaz, c.Tafzili_Code_BesInMarkaz));
            }
        }

        // CustomersList's products of a visitor: refused for a customer who is no visitor; a visitor given a warehouse's
        // products (the warehouse added to his list and confirmed).
        [Fact]
        public void VisitorGivenAWarehouse()
        {
            int customer = Customer(Unique("مشتري")), visitor = Customer(Unique("ويزيتور"));
            db.Scalar("UPDATE Customer SET Vaseteh = 1 WHERE CustomerId = @p0", visitor);
            string name = Unique("انبار");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = name, AnbarAddress = "", Description = "" });
            using (var list = ListAt(customer))
            {
                Call(list, "mProductPermission_Click", null, EventArgs.Empty);
                Assert.Contains(Messages, m => m.Contains("بعنوان واسطه تعریف نشده است"));

                var grid = Get<DataGridView>(list, "dataGridView1");
                grid.CurrentCell = Row(grid, "CustomerId", visitor).Cells["FullName"];
                Answer<AndroidVasetehProductPermisionsForm>(f =>
                {
                    Get<RadioButton>(f, "radioButton_Anbar").Checked = true;
                    Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
                    Click(f, "button_AddToList");
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Call(list, "mProductPermission_Click", null, EventArgs.Empty);
            }
            var given = new AndroidVasetehProductPermisionsDA().FindAllAndroidVasetehProductPermisionsForVaseteh(visitor).Single();
            Assert.Equal((1, anbar), (given.PermisionType, given.PermisionId));
        }

        // CustomersList's staff details: a customer's payroll record made on the first confirmation, and the stored
        // one opened and kept on the second.
        [Fact]
        public void CustomerMadeStaff()
        {
            int customer = Customer(Unique("كارمند"));
            var da = new Telbelor.DA.SalarayDA.PersoneliDA();
            using (var list = ListAt(customer))
            {
                Answer<Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm>(f => f.AcceptButton.PerformClick());
                Call(list, "Personeli_Click", null, EventArgs.Empty);
                int id = da.RetPersoneliIdFromCustomerId(customer);
                Assert.NotEqual(0, id);
                int opened = 0;
                Answer<Telbelor.WinUI.Forms.SalaryForms.PerformingPersonelForm>(f => { opened = f.my_PersonliData.CustomerId; f.AcceptButton.PerformClick(); });
                Call(list, "Personeli_Click", null, EventArgs.Empty);
                Assert.Equal((customer, id), (opened, da.RetPersoneliIdFromCustomerId(customer)));
            }
        }

        // CustomersList's address on an envelope: the customer's envelope, with the sender typed, printed on the printer
        // chosen and previewed (its page drawn).
        [Fact]
        public void CustomerAddressOnEnvelope()
        {
            int customer = Customer(Unique("گيرنده پاكت"));
            int pages = 0;
            bool previewed = false;
            using (var list = ListAt(customer))
            {
                Answer<CustomerPakatPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_Ferestandeh").Text = "فروشگاه مركزي";
                    Get<System.Drawing.Printing.PrintDocument>(f, "printDocument1").PrintPage += delegate { pages++; };
                    PrinterChosen();
                    Answer<PrintPreviewDialog>(p =>
                    {
                        previewed = true;
                        // The preview draws its page while it is shown.
                        for (var until = DateTime.Now.AddSeconds(5); pages == 0 && DateTime.Now < until; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                    });
                    Click(f, "uiButton1");
                });
                Call(list, "AddressPrint_Click", null, EventArgs.Empty);
            }
            Assert.True(previewed);
            Assert.Equal(1, pages);
        }

        // A report form's preview, on the shop's printer (a CUPS PDF queue here).
        static List<DataTable> Preview(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            return Previewed(() => Click(f, "button1"));
        }

        // CustomersList's dormant and active customers of this month: a customer who bought today is among the active
        // ones (with the amount of his sale) and not among the dormant, one who bought nothing the other way round.
        [Fact]
        public void DormantAndActiveCustomers()
        {
            string idle = Unique("راكد"), buyer = Unique("خريدار");
            Customer(idle);
            int active = Customer(buyer);
            db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, SumMaliat, SumAvarez) " +
                "VALUES ('F', 9903, @p0, 1, 0, 1, N'10:00:00', @p1, 0, 0, 0, 0, 380000, 380000, 0, 0, 0, 0, 0, 0)", DateTime.Today, active);
            List<DataTable> dormant = null, bought = null;
            using (var list = ListAt(active))
            {
                Answer<RakedCustomerForm>(f => { Answer<RakedCustomerAdvancedPrintForm>(p => dormant = Preview(p)); Click(f, "uiButton1"); });
                Call(list, "RakedCustomer_Click", null, EventArgs.Empty);
                Answer<NoRakedCustomerForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_InvoiceType").SelectedIndex = 0;
                    Answer<NoRakedCustomerAdvancedPrintForm>(p => bought = Preview(p));
                    Click(f, "uiButton1");
                });
                Call(list, "NoRakedCustomer_Click", null, EventArgs.Empty);
            }
            var names = dormant.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => Convert.ToString(r["FullName"])).ToList();
            Assert.Contains(idle, names);
            Assert.DoesNotContain(buyer, names);
            var rows = bought.SelectMany(t => t.Rows.Cast<DataRow>()).ToList();
            Assert.Equal(380000m, Convert.ToDecimal(rows.Single(r => Convert.ToString(r["FullName"]) == buyer)["TotalPrice"]));
            Assert.DoesNotContain(rows, r => Convert.ToString(r["FullName"]) == idle);
        }

        // CustomersList's net sales of a visitor: refused with no kind of visitor ticked; today's sale of 5 of a product
        // by the visitor's line, less a return of 2, shows a net 3.
        [Fact]
        public void VisitorNetSales()
        {
            int visitor = Customer(Unique("ويزيتور")), customer = Customer(Unique("مشتري"));
            db.Scalar("UPDATE Customer SET Vaseteh = 1 WHERE CustomerId = @p0", visitor);
            string code = "8" + DateTime.Now.ToString("HHmmssfff"), name = Unique("چاي");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var made = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = made, AnbarId = anbar, FirstDate = DateTime.Today });
            var product = new ProductDA().GetByCode(code);
            foreach (var (type, few) in new[] { ('F', 5m), ('Y', 2m) })
            {
                int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, SumMaliat, SumAvarez) " +
                    "VALUES (@p0, 9904, @p1, 1, 0, 1, N'10:00:00', @p2, 0, 0, 0, 0, @p3, @p3, 0, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), DateTime.Today, customer, few * 1000);
                db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value, Vazn, Porsant, VasetehId) " +
                    "VALUES (@p0, @p1, @p2, @p3, 1, 1, @p4, @p4, 1000, @p5, @p5, 0, 0, 0, 0, 0, 0, 0, @p6)", inv, anbar, product.ProductId, code, few, few * 1000, visitor);
            }
            List<DataTable> shown = null;
            using (var list = ListAt(visitor))
            {
                Answer<VasetehKhalesForoshForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Vaseteh").SelectedValue = visitor;
                    foreach (var box in new[] { "checkBox_VasetehKolli", "checkBox_VasetehSatri", "checkBox_VasetehGarm" }) Get<CheckBox>(f, box).Checked = false;
                    Click(f, "uiButton1");
                    Get<CheckBox>(f, "checkBox_VasetehSatri").Checked = true;
                    Answer<VasetehKhaleshForoshTedadi_AdvancedPrintForm>(p => shown = Preview(p));
                    Click(f, "uiButton1");
                });
                Call(list, "VasetehKhalesForosh_Click", null, EventArgs.Empty);
            }
            Assert.Contains("نوع ویزیتور را انتخاب نکرده اید", Messages);
            var row = shown.SelectMany(t => t.Rows.Cast<DataRow>()).Single(r => Convert.ToString(r["ProductName"]) == name);
            Assert.Equal((5m, 2m, 3m), (Convert.ToDecimal(row["SumFewForoshByMainUOM"]), Convert.ToDecimal(row["SumFewBarForoshByMainUOM"]), Convert.ToDecimal(row["KhalesForoshByMainUOM"])));
        }

        // CustomersList's receipts through a visitor (for the visitor chosen in the list): refused with no visitor
        // chosen; today's cash receipt from a customer, on a voucher of the visitor, shows the customer and the cash.
        [Fact]
        public void ReceiptsThroughAVisitor()
        {
            int visitor = Customer(Unique("ويزيتور"));
            db.Scalar("UPDATE Customer SET Vaseteh = 1 WHERE CustomerId = @p0", visitor);
            string tafzili = new Random().Next(10000000, 99999999).ToString(), name = Unique("پرداخت كننده");
            db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p2, '', '', '')", "7" + DateTime.Now.ToString("mmssfffff"), name, tafzili);
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId, VasetehId) VALUES (@p0, 995, 0, 0, 1, @p1) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today, visitor));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '101', '0001', '0001', 150000, 0, ''), (@p0, '103', '0001', @p1, 0, 150000, '')", sanad, tafzili);
            List<DataTable> shown = null;
            using (var list = ListAt(visitor))
            {
                Answer<SumDaryaftiFromVisitorForm>(f =>
                {
                    var visitors = Get<ComboBox>(f, "comboBox_Vaseteh");
                    // A bound list keeps its chosen row when told none once: none chosen twice, as a user empties it.
                    visitors.SelectedIndex = -1;
                    visitors.SelectedIndex = -1;
                    Click(f, "uiButton1");
                    visitors.SelectedValue = visitor;
                    shown = Previewed(() => Click(f, "uiButton1"));
                });
                OnThisComputersPrinter(() => Call(list, "DaryaftiFromVasetehResid_Click", null, EventArgs.Empty));
            }
            Assert.Contains("لطفا نام واسطه را انتخاب نمایید", Messages);
            var row = shown.SelectMany(t => t.Rows.Cast<DataRow>()).Single(r => Convert.ToInt32(r["SanadId"]) == sanad);
            Assert.Equal((name, 150000m), (Convert.ToString(row["CustomerName"]), Convert.ToDecimal(row["Naghd"])));
        }

        // CustomersList's charge of a customer's card: refused before a card is read and after an unknown card; the card
        // read, a charge of 200000 posts a voucher: the expense account chosen owes it, the card's customer is credited with it.
        [Fact]
        public void CustomersCardCharged()
        {
            string tafzili = new Random().Next(10000000, 99999999).ToString(), card = new Random().Next(10000000, 99999999).ToString();
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p2, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "7" + DateTime.Now.ToString("mmssfffff"), Unique("دارنده كارت"), tafzili));
            new CustomerRFIDDA().Insert(MyClientDATests.Row(new CustomerRFIDDATA { RFID = card, CustomerId = customer, IsActive = true, DefineDate = DateTime.Today, DefineUserId = 1 }));
            SarfaslDATA expense = null;
            using (var list = ListAt(customer))
            {
                Answer<SetSharjOfCustomerByRFID>(f =>
                {
                    var expenses = Get<ComboBox>(f, "comboBox_SarfaslForHazineh");
                    expenses.SelectedIndex = 0;
                    expense = new SarfaslDA().GetById(Convert.ToInt32(expenses.SelectedValue));
                    Click(f, "uiButton1");
                    var rfid = Get<TextBox>(f, "textBox_RFID");
                    rfid.Text = card;
                    Call(f, "textBox_RFID_KeyDown", rfid, new KeyEventArgs(Keys.Enter));
                    // A card not on file read after it: the charge is refused, not posted to the customer read before.
                    rfid.Text = "9" + card;
                    Call(f, "textBox_RFID_KeyDown", rfid, new KeyEventArgs(Keys.Enter));
                    Answer<SabtSanadForm>(v => { });
                    Click(f, "uiButton1");
                    rfid.Text = card;
                    Call(f, "textBox_RFID_KeyDown", rfid, new KeyEventArgs(Keys.Enter));
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Sharj").Value = 200000m;
                    Answer<SabtSanadForm>(v => { });
                    Click(f, "uiButton1");
                });
                Call(list, "mSharj_Click", null, EventArgs.Empty);
            }
            Assert.Contains("طرف حساب نامشخص است", Messages);
            Assert.Equal(2, Messages.Count(m => m == "طرف حساب نامشخص است"));
            int sanad = Convert.ToInt32(db.Scalar("SELECT SanadId FROM SanadDetail WHERE Col_Code = '103' AND Moien_Code = '0001' AND Tafzili_Code = @p0 AND Bes = 200000", tafzili));
            Assert.Equal(200000m, db.Scalar("SELECT Bed FROM SanadDetail WHERE SanadId = @p0 AND Col_Code = @p1 AND Moien_Code = @p2 AND Tafzili_Code = @p3", sanad, expense.Col_Code, expense.Moien_Code, expense.Tafzili_Code));
        }

        // CustomersList's stored mobile numbers: a number kept from an unknown caller is listed.
        [Fact]
        public void UnknownMobileListed()
        {
            string mobile = "0912" + new Random().Next(1000000, 9999999);
            new UnknownMobileDA().Insert(new UnknownMobileDATA { MobileNumber = mobile, InsertDate = DateTime.Today, InsertTime = "10:00", UserId = 1 });
            string[] shown = null;
            using (var list = ListAt(Customer(Unique("مشتري"))))
            {
                Answer<UnknownMobileList>(l => shown = Shown(Get<DataGridView>(l, "dataGridView1"), "MobileNumber"));
                Call(list, "RequestMobile_Click", null, EventArgs.Empty);
            }
            Assert.Contains(mobile, shown);
        }

        // TazminCheckList's paid guarantee cheque: given to the customer picked in the customers list, it is stored as
        // paid and listed with the paid ones at hand.
        [Fact]
        public void PaidGuaranteeChequeListed()
        {
            int customer = Customer(Unique("ضمانت گيرنده"));
            string number = Unique("T").Replace(" ", "");
            new BanksDA().Insert(new BanksDATA { BankName = "ملت" });
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new TazminCheckList();
            list.Show();
            try
            {
                var type = Get<ComboBox>(list, "comboBox_CheckType");
                type.SelectedIndex = 1;
                Call(list, "comboBox_CheckType_SelectionChangeCommitted", type, EventArgs.Empty);
                Answer<TazminCheckForm>(f =>
                {
                    Answer<CustomersList>(l => { var g = Get<DataGridView>(l, "dataGridView1"); g.CurrentCell = Row(g, "CustomerId", customer).Cells["FullName"]; Get<Button>(l, "uiButton1").PerformClick(); });
                    Click(f, "button_Customer");
                    Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 2500000m;
                    Click(f, "uiButton1");
                });
                Call(list, "چکپرداختیToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(number, Shown(Get<DataGridView>(list, "dataGridView1"), "CheckNumber"));
            }
            finally { list.Close(); }
            var da = new TazminCheckDA();
            var cheque = da.GetById(da.FindDTO(" WHERE dbo.CheckTazmini.CheckNumber = N'" + number + "'").Single().CheckTazminiId);
            Assert.Equal((customer, false, 2500000m), (cheque.CustomerId, cheque.In_Out, cheque.Price));
        }

        // VosoolCheckForm's enquiry of a paid cheque: found by its number, with its payee and amount.
        [Fact]
        public void PaidChequeEnquiry()
        {
            string number = Unique("E").Replace(" ", ""), payee = Unique("گيرنده");
            PaidCheque(number, 470000, Customer(payee));
            object[] found = null;
            var vosool = new VosoolCheckForm(false);
            vosool.Show();
            try
            {
                Answer<EstelameCheckForm>(f =>
                {
                    Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                    Click(f, "uiButton1");
                    found = Get<DataGridView>(f, "dataGridView1").Rows.Cast<DataGridViewRow>().SelectMany(r => new[] { r.Cells[0].Value, r.Cells[7].Value, r.Cells[8].Value }).ToArray();
                });
                Click(vosool, "button_EstalemCheckOut");
            }
            finally { vosool.Close(); }
            Assert.Equal(3, found.Length);
            Assert.Equal((number, 470000m, payee), (Convert.ToString(found[0]), Convert.ToDecimal(found[1]), Convert.ToString(found[2]).Trim()));
        }

        // VosoolCheckForm's balance of the bank account the cheques go to: the account chosen, its ledger balance shown.
        [Fact]
        public void CollectingAccountsBalance()
        {
            // A Tafzili code of four digits, as the program's accounts have (summaries of Tafzili accounts read 11-digit codes).
            string tafzili;
            do tafzili = new Random().Next(1000, 9999).ToString();
            while ((int)db.Scalar("SELECT COUNT(*) FROM Sarfasl WHERE SarfaslCode = @p0", "1020001" + tafzili) > 0);
            string number = "AC" + tafzili;
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "ملت" });
            int account = Convert.ToInt32(db.Scalar("INSERT INTO BankAccounts (BankId, AccountNumber, BranchName, BranchNumber, CustomerId, IsActive, Jari_Hasaneh, Col_Code, Moien_Code, Tafzili_Code) VALUES (@p0, @p1, N'مركزي', N'12', 0, 1, 1, '102', '0001', @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", bank, number, tafzili));
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = "بانك " + number, SarfaslCode = "1020001" + tafzili, Col_Code = "102", Moien_Code = "0001", Tafzili_Code = tafzili, Description = "1", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (1, '102', '0001', @p0, 555000, 0, ''), (1, '102', '0001', @p0, 0, 55000, '')", tafzili);
            var setup = new SetupNetDA();
            bool before = setup.GetBoolByName(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank");
            var f = new VosoolCheckForm(false);
            f.Show();
            try
            {
                Get<RadioButton>(f, "radioButton1").Checked = true;
                Get<CheckBox>(f, "checkBox_SelectBankOrSandogh").Checked = true;
                Answer<BankAccountList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = Row(grid, "AccountId", account).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Get<Button>(l, "uiButton1").PerformClick();
                });
                Click(f, "button1");
                Click(f, "button_MandehOfSarfasl");
            }
            finally
            {
                f.Close();
                setup.UpdateBool(HomePage.CurrentUser_Data.UserId, "VosoolCheckSelectBank", before);
            }
            string shown = Messages.Single(m => m.Contains(number));
            Assert.Contains("بدهکار", shown);
            Assert.Equal("500000", new string(shown.Substring(shown.IndexOf('=')).Where(char.IsDigit).ToArray()));
        }

        // A party whose debit account is 103-0001-tafzili, and a confirmed voucher of the date (the parties' accounts tests).
        int Party(string tafzili) => Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p0, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili, Unique("طرف حساب")));
        int Voucher(DateTime date) => Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId, StatusId) VALUES (@p0, 993, 0, 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", date));

        // CustomersList's overall accounts of the parties (BedehkaranAdvancedPrintForm): from 1403/01/01 on, a row a party with
        // its debit, credit and balance; the first party's line of the year before is left out.
        [Fact]
        public void PartiesAccountsFromADate()
        {
            string ta = new Random().Next(10000000, 99999999).ToString(), tb = ta + "2";
            int a = Party(ta), b = Party(tb), old = Voucher(new DateTime(2024, 3, 1)), now = Voucher(new DateTime(2024, 5, 1));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', @p2, 70000, 0, ''), " +
                "(@p1, '103', '0001', @p2, 900000, 0, ''), (@p1, '103', '0001', @p2, 0, 250000, ''), (@p1, '103', '0001', @p3, 0, 40000, '')", old, now, ta, tb);
            List<DataTable> shown = null;
            using (var list = ListAt(a))
            {
                Answer<BedehkaranAdvancedPrintForm>(f => shown = PreviewWhere(f, "SanadDate", ">=", new CommonDA().MiladiToShamsi(new DateTime(2024, 3, 20))));
                Call(list, "Bedehkaran_Click", null, EventArgs.Empty);
            }
            var rows = shown.Single(t => t.TableName == "BedehkaranDT").Rows.Cast<DataRow>().Where(r => new[] { a, b }.Contains(Convert.ToInt32(r["CustomerId"])));
            Assert.Equal(new[] { (a, 900000m, 250000m, 650000m), (b, 0m, 40000m, -40000m) },
                rows.Select(r => (Convert.ToInt32(r["CustomerId"]), Convert.ToDecimal(r["SumBed"]), Convert.ToDecimal(r["SumBes"]), Convert.ToDecimal(r["SumMandeh"]))).OrderBy(r => r.Item1));
        }

        // The same report with no condition given and the balance-before-date option off: the party's lines of every
        // date count, none is left out by the unused cutoff date.
        [Fact]
        public void PartiesAccountsOfAllDates()
        {
            string ta = new Random().Next(10000000, 99999999).ToString();
            int a = Party(ta), old = Voucher(new DateTime(2024, 3, 1));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', @p1, 70000, 0, ''), (@p0, '103', '0001', @p1, 0, 20000, '')", old, ta);
            List<DataTable> shown = null;
            using (var list = ListAt(a))
            {
                Answer<BedehkaranAdvancedPrintForm>(f => shown = Preview(f));
                Call(list, "Bedehkaran_Click", null, EventArgs.Empty);
            }
            var rows = shown.Single(t => t.TableName == "BedehkaranDT").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["CustomerId"]) == a);
            Assert.Equal(new[] { (70000m, 20000m, 50000m) }, rows.Select(r => (Convert.ToDecimal(r["SumBed"]), Convert.ToDecimal(r["SumBes"]), Convert.ToDecimal(r["SumMandeh"]))));
        }

        // CustomersList's keypad: searching by code, its delete key empties what was typed; the customer's code typed
        // on it finds him alone.
        [Fact]
        public void CustomerFoundByCodeOnTheKeypad()
        {
            int customer = Customer(Unique("مشتري"));
            string code = new CustomerDA().GetById(customer).CustomerCode;
            using (var list = ListAt(customer))
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
                Get<RadioButton>(list, "radioButton_Contain").Checked = true;
                Call(list, "dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["CustomerCode"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Call(list, "textBox_Contain_Enter", Get<TextBox>(list, "textBox_Contain"), EventArgs.Empty);
                Click(list, "button_9");
                Click(list, "button_Del");
                Assert.Equal("", Get<TextBox>(list, "textBox_Contain").Text);
                foreach (char digit in code) Click(list, "button_" + digit);
                Click(list, "button_Biyab");
                Assert.Equal(new[] { customer.ToString() }, Shown(grid, "CustomerId"));
            }
        }
    }
}
