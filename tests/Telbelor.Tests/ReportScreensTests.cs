using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // HomePage's report screens, each run with a condition on the invoices the test made (a user of its own), and
    // the rows its preview shows; the info screens' own actions; the products' list edit read from a text file and the data collector's folder.
    [Collection("db")]
    public class ReportScreensTests : ScreenTests
    {
        public ReportScreensTests(CompanyDatabase db) : base(db)
        {
            // The start's settings, as the splash sets them before HomePage opens.
            if (SplashForm._Serial_UserIdForDaraee_DarsadForoshList == null) new SplashForm().Dispose();
        }

        // A new active user (unique name): the condition the reports are run with.
        internal static int User()
        {
            string name = Unique("فروشنده");
            new UserDA().Insert(MyClientDATests.Row(new UserDATA { UserName = name, UserPassword = "1", IsActive = true }));
            return new UserDA().FindDTO("").Single(u => u.UserName == name).UserId;
        }

        // An invoice of the given type and user, of `few` of a new product at `price`, saved through InvoiceDA as
        // InvoiceDATests saves one (a credit sale to a new customer).
        int Invoice(char type, int user, DateTime date, decimal few, decimal price, int customer = 0, int vaseteh = 0)
        {
            string code = "8" + Code();
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار"), AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("كالا"), SalePrice = price, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = date });
            var pd = new ProductDA();
            p = pd.GetById(pd.GetByCode(code).ProductId);
            if (customer == 0) customer = Customer("مشتري");
            var c = new CustomerDA().GetById(customer);
            var da = new InvoiceDA();
            decimal total = few * price;
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = type, InvoiceNumber = da.MaxInvoiceNumber(type), InvoiceDate = date, TasviehDate = date, TimeUser = "10:15:00",
                CustomerId = customer, theCustomer = c, UserId = user, StatusId = 1, SubTotalPrice = total, TotalPrice = total, TotalProduct = few, FNesieh = total });
            if (vaseteh > 0) inv.TheInvoiceVaseteh.Add(MyClientDATests.Row(new InvoiceVasetehDATA { VasetehId = vaseteh }));
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = anbar, ProductId = p.ProductId, TheProduct = p, ProductCode = code, UOMId = 1, BaseUOMId = 1, FewInUOM = 1, Few = few, price = price, SubTotalPrice = total, TotalPrice = total }));
            return da.Insert(inv, false, "", false);
        }

        // A new active customer (a visitor if `vaseteh`), its debtor account 103/0001 with a detail account of its own.
        int Customer(string name, bool vaseteh = false)
        {
            string code = "7" + Code();
            return (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Vaseteh) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique(name), vaseteh);
        }

        // A code of digits no other of this run shares.
        static int codes;
        static string Code() => DateTime.Now.ToString("HHmmss") + (++codes).ToString("000");

        static string Today => new CommonDA().MiladiToShamsi(DateTime.Now);
        static string Shamsi(DateTime d) => new CommonDA().MiladiToShamsi(d);

        // The sales charts of the chosen user, through their chart preview: a bar a day between two dates (a wrong date
        // refused), a bar an hour of the day, a bar a month of the year.
        [Fact]
        public void SalesChartsOfUser()
        {
            int user = User();
            Invoice('F', user, DateTime.Today, 2, 30000);
            Invoice('F', user, DateTime.Today, 1, 5000);
            Func<List<DataTable>, string[]> bars = t => t.Single().Rows.Cast<DataRow>().Where(r => Convert.ToDecimal(r["SumFaslForoosh"]) != 0)
                .Select(r => r["FaslName"] + " " + Convert.ToDecimal(r["SumFaslForoosh"]).ToString("0")).ToArray();
            using (var f = new ChartOfDailyReportForm())
            {
                Get<MaskedEditBox>(f, "maskedEditBox_FromDate").Text = "1400/13/01";
                Assert.Empty(Previewed(() => Click(f, "uiButton1")));
                Assert.Contains("لطفا تاریخ را بطور صحیح وارد کنید", Messages);
                Get<MaskedEditBox>(f, "maskedEditBox_FromDate").Text = Shamsi(DateTime.Today.AddDays(-1));
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                var days = Previewed(() => Click(f, "uiButton1"));
                Assert.Equal(2, days.Single().Rows.Count);
                Assert.Equal(new[] { Today + " 65000" }, bars(days));
            }
            using (var f = new ChartOfHourlyReportForm())
            {
                Get<RadioButton>(f, "radioButton_ForooshRasmi").Checked = true;
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                Assert.Equal(new[] { "10-11 65000" }, bars(Previewed(() => Click(f, "uiButton1"))));
            }
            using (var f = new ChartOfFasliReportForm())
            {
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                var months = Previewed(() => Click(f, "uiButton1"));
                Assert.Equal(12, months.Single().Rows.Count);
                Assert.Equal(65000m, Convert.ToDecimal(months.Single().Rows[int.Parse(Today.Substring(5, 2)) - 1]["SumFaslForoosh"]));
            }
        }

        // The sales and returns summary of the chosen user (a customer put on its list left out): its sales and returns
        // in the summary's preview, and with its detail the sales, returns and net of the invoices themselves in the
        // layout-and-preview form.
        [Fact]
        public void SalesAndReturnsSummaryOfUser()
        {
            int user = User();
            Invoice('F', user, DateTime.Today, 2, 30000);
            Invoice('Y', user, DateTime.Today, 1, 5000);
            int left = Customer("مشتري");
            Invoice('F', user, DateTime.Today, 1, 7000, left);
            // The customer list's first opening only fills the customers' full names and closes.
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            System.Data.DataSet shown = null;
            object[] sums = null;
            using (var f = new KholaseForoshVaBarghastForm())
            {
                Answer<Telbelor.WinUI.Lists.CustomersList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == left).Cells["FullName"];
                    Get<Button>(l, "uiButton1").PerformClick();
                });
                Click(f, "button_AddToList");
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
                new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
                try
                {
                    Answer<Telbelor.WinUI.Forms.CrystalForm.KholaseFY_PreviewForm>(p =>
                    {
                        var r = Get<CrystalDecisions.CrystalReports.Engine.ReportDocument>(p, "rpt");
                        sums = new[] { "Foroosh", "Bargashti" }.Select(n => ((CrystalDecisions.Shared.ParameterDiscreteValue)r.DataDefinition.ParameterFields[n].CurrentValues[0]).Value).ToArray();
                    });
                    Click(f, "uiButton1");
                }
                finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
                Assert.Equal(new object[] { 60000m, 5000m }, sums);
                Get<CheckBox>(f, "checkBox_WithDetail").Checked = true;
                Get<RadioButton>(f, "radioButton_Invoice").Checked = true;
                // The rows its preview binds (the preview itself needs the typed report's sections).
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.KholasehFYWithDetailAdvancedPrintForm>(a => shown = Get<System.Data.DataSet>(a, "ds"));
                Click(f, "uiButton1");
            }
            Assert.Equal(new[] { "فروش 60000", "برگشت از فروش 5000", "خالص 55000" },
                shown.Tables["KholasehFYWithDetailDT"].Rows.Cast<DataRow>().Select(r => r["ColType"] + " " + Convert.ToDecimal(r["SumTotalPrice"]).ToString("0")));
        }

        // The sales and returns summary of the quick sales, with its detail, where dates are written month first without
        // leading zeros (en-US): the chosen user's quick sale of 1404/10/15 (2026-01-05) is its sales, in the quick sales
        // and in their archive alike.
        [Fact]
        public void QuickSalesSummaryWithDetailInUsCulture()
        {
            int user = User();
            var (anbar, p) = InvoiceSaveTests.Product(db, Unique("كالا"), 25000);
            int speed = (int)db.Scalar("INSERT INTO SpeedInvoice (BankAccountIdForCart, Bon, CustomerId, Description, Fcart, FewGuest, FNaghd, FNesieh, GerdShodeh, InvoiceType, Personeli, SaveFlag, SharjRFID, ShiftId, StartDate, StartTime, StatusId, SubTotalPrice, SumAvarez, SumMaliat, TotalCharge, TotalDiscount, TotalPrice, TotalProduct, UserId) " +
                "VALUES (0, 0, @p0, N'', 0, 0, 50000, 0, 0, N'S', 0, 1, 0, 0, @p1, N'10:00', 1, 50000, 0, 0, 0, 0, 50000, 2, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", Customer("مشتري"), new DateTime(2026, 1, 5), user);
            db.Scalar("INSERT INTO SpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, PurchasePrice, AvePurchasePrice) VALUES (@p0, @p1, @p2, @p3, 1, 1, 2, 2, 25000, 50000, 50000, 0, 0, 0, 0, 0, 0)", speed, anbar, p.ProductId, p.ProductCode);
            db.Scalar("INSERT INTO OldSpeedInvoice (SpeedInvoiceId, CustomerId, DeskNumber, Description, Fcart, FNaghd, FNesieh, InvoiceType, StartDate, StartTime, StatusId, SubTotalPrice, TotalCharge, TotalDiscount, TotalPrice, TotalProduct, UserId, FewGuest) VALUES (@p0, @p1, 0, N'', 0, 50000, 0, N'S', @p2, N'10:00', 1, 50000, 0, 0, 50000, 2, @p3, 0)", speed, Customer("مشتري"), new DateTime(2026, 1, 5), user);
            db.Scalar("INSERT INTO OldSpeedInvoiceItem (SpeedInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, StartDate, StartTime) VALUES (@p0, @p1, @p2, @p3, 1, 1, 2, 2, 25000, 50000, 50000, 0, 0, 0, 0, @p4, N'10:00')", speed, anbar, p.ProductId, p.ProductCode, new DateTime(2026, 1, 5));
            foreach (string source in new[] { "radioButton_SpeedInvoice", "radioButton_OldSpeedInvoice" })
                Assert.Equal(new[] { "فروش 50000", "برگشت از فروش 0", "خالص 50000" },
                    SummaryWithDetailInUsCulture(user, source).Tables["KholasehFYWithDetailDT"].Rows.Cast<DataRow>().Select(r => r["ColType"] + " " + Convert.ToDecimal(r["SumTotalPrice"]).ToString("0")));
        }

        // The sales and returns summary with its detail of the chosen user's 1404/10/15 (2026-01-05) from the chosen
        // source (its radio button), run where dates are written month first without leading zeros (en-US): the rows its
        // preview binds.
        static System.Data.DataSet SummaryWithDetailInUsCulture(int user, string source)
        {
            System.Data.DataSet shown = null;
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                using (var f = new KholaseForoshVaBarghastForm())
                {
                    Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                    Get<Control>(f, "maskedEditBox_StartDate").Text = "1404/10/15";
                    Get<Control>(f, "maskedEditBox_EndDate").Text = "1404/10/15";
                    Get<CheckBox>(f, "checkBox_WithDetail").Checked = true;
                    Get<RadioButton>(f, source).Checked = true;
                    Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.KholasehFYWithDetailAdvancedPrintForm>(a => shown = Get<System.Data.DataSet>(a, "ds"));
                    Click(f, "uiButton1");
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
            return shown;
        }

        // The same summary of the invoices, with its detail, where dates are written month first without leading zeros
        // (en-US): the chosen user's sale and return of 1404/10/15 (2026-01-05), their counts and their credit parts.
        [Fact]
        public void SalesSummaryWithDetailInUsCulture()
        {
            int user = User();
            Invoice('F', user, new DateTime(2026, 1, 5), 2, 30000);
            Invoice('Y', user, new DateTime(2026, 1, 5), 1, 5000);
            Assert.Equal(new[] { "فروش 1 60000 60000", "برگشت از فروش 1 5000 5000", "خالص 0 55000 55000" },
                SummaryWithDetailInUsCulture(user, "radioButton_Invoice").Tables["KholasehFYWithDetailDT"].Rows.Cast<DataRow>().Select(r => r["ColType"] + " " + Convert.ToDecimal(r["SumFew"]).ToString("0") + " " + Convert.ToDecimal(r["SumTotalPrice"]).ToString("0") + " " + Convert.ToDecimal(r["SumFNesieh"]).ToString("0")));
        }

        // The users' sales report: today's sales of the chosen user, item by item, in the layout-and-preview form's
        // preview.
        [Fact]
        public void UsersSalesOfToday()
        {
            int user = User();
            Invoice('F', user, DateTime.Today, 2, 30000);
            List<DataTable> shown = null;
            using (var f = new ForooshPreReportForm(false, ' '))
            {
                Get<CheckBox>(f, "checkBox_User").Checked = true;
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.UsersForoshAdvancedPrintForm>(a =>
                {
                    Get<TextBox>(a, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(a, "button1"));
                });
                Click(f, "uiButton1");
            }
            Assert.Equal(new[] { "2 60000" }, shown.Single(t => t.TableName == "UsersForoshDT").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["SumFew"]).ToString("0") + " " + Convert.ToDecimal(r["SumPrice"]).ToString("0")));
        }

        // The same report in its A4 layout: the preview passes the caller's shareholder flag to it as to the small one.
        [Fact]
        public void UsersSalesOfTodayOnA4()
        {
            int user = User();
            Invoice('F', user, DateTime.Today, 2, 30000);
            object shown = null;
            using (var f = new ForooshPreReportForm(false, ' '))
            {
                Get<CheckBox>(f, "checkBox_User").Checked = true;
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.UsersForoshAdvancedPrintForm>(a =>
                {
                    Get<TextBox>(a, "textBox_PinterName").Text = "PDF";
                    Get<CheckBox>(a, "checkBox_ShowA4").Checked = true;
                    Answer<Telbelor.WinUI.Forms.CrystalForm.UsersForoshPreviewForm>(p => shown = Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(p, "crystalReportViewer1").ReportSource);
                    Click(a, "button1");
                });
                Click(f, "uiButton1");
            }
            var report = Assert.IsType<Telbelor.WinUI.Forms.ReportsForm.UsersForoshA4_CrystalReport>(shown);
            Assert.IsType<bool>(Assert.Single(report.DataDefinition.ParameterFields["ISUserOfDaraee"].CurrentValues.OfType<CrystalDecisions.Shared.ParameterDiscreteValue>()).Value);
        }

        // The visitor's debtors: the customers of the visitor's invoices whose balance is over the amount given.
        [Fact]
        public void VisitorsDebtorsOverAnAmount()
        {
            int visitor = Customer("ويزيتور", true), a = Customer("بدهكار"), b = Customer("بدهكار");
            Invoice('F', 1, DateTime.Today, 2, 30000, a, visitor);
            Invoice('F', 1, DateTime.Today, 1, 5000, b, visitor);
            Invoice('F', 1, DateTime.Today, 1, 5000);
            System.Data.DataSet shown = null;
            using (var f = new VasetehBedehkaranForm())
            {
                Get<ComboBox>(f, "comboBox_Vaseteh").SelectedValue = visitor;
                Get<CheckBox>(f, "checkBox_Price").Checked = true;
                Get<RadioButton>(f, "radioButton_Greater").Checked = true;
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 10000m;
                // The rows its preview binds (the preview itself needs the typed report's sections).
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.VasetehBedehkaranAdvancedPrintForm>(p => shown = Get<System.Data.DataSet>(p, "ds"));
                Click(f, "uiButton1");
            }
            Assert.Equal(new[] { a + " 60000" }, shown.Tables["VasetehBedehkaranDT"].Rows.Cast<DataRow>().Select(r => r["CustomerId"] + " " + Convert.ToDecimal(r["SumBed"]).ToString("0")));
        }

        // The visitor groups' sales: the chosen user's sales of the chosen group's visitors, a row a day; a day with no
        // sales is refused as no data. Where dates are written month first without leading zeros (en-US), the day
        // 2025-02-03 shows that day's sale.
        [Fact]
        public void VisitorGroupsSalesOfUser()
        {
            int user = User(), visitor = Customer("ويزيتور", true);
            int group = (int)db.Scalar("INSERT INTO VasetehGroup (VasetehGroupCode, VasetehGroupName) VALUES (N'', @p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("گروه ويزيتور"));
            db.Scalar("UPDATE Customer SET VasetehGroupId = @p0 WHERE CustomerId = @p1", group, visitor);
            Invoice('F', user, DateTime.Today, 2, 30000, 0, visitor);
            Invoice('F', user, DateTime.Today, 1, 5000);
            Invoice('F', user, new DateTime(2025, 2, 3), 1, 40000, 0, visitor);
            using (var f = new VasetehGroupForoshForm())
            {
                Get<CheckBox>(f, "checkBox_User").Checked = true;
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                Get<ComboBox>(f, "comboBox_VasetehGroup").SelectedValue = group;
                Get<MaskedEditBox>(f, "maskedEditBox_Mosavi").Text = Shamsi(DateTime.Today.AddDays(-1));
                Assert.Empty(Previewed(() => Click(f, "uiButton1")));
                Assert.Contains("هیچ داده ای برای نمایش یافت نشد", Messages);
                Get<MaskedEditBox>(f, "maskedEditBox_Mosavi").Text = Today;
                var rows = Previewed(() => Click(f, "uiButton1")).Single(t => t.TableName == "VasetehGroupForoshDT").Rows.Cast<DataRow>();
                Assert.Equal(new[] { group + " 60000" }, rows.Select(r => r["VasetehGroupId"] + " " + Convert.ToDecimal(r["mySum"]).ToString("0")));
                var culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                try
                {
                    Get<MaskedEditBox>(f, "maskedEditBox_Mosavi").Text = Shamsi(new DateTime(2025, 2, 3));
                    rows = Previewed(() => Click(f, "uiButton1")).Single(t => t.TableName == "VasetehGroupForoshDT").Rows.Cast<DataRow>();
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
                Assert.Equal(new[] { group + " 40000" }, rows.Select(r => r["VasetehGroupId"] + " " + Convert.ToDecimal(r["mySum"]).ToString("0")));
            }
        }

        // The users' sales by product sub-group: today's sales of the chosen user, a row a product and price.
        [Fact]
        public void UsersSalesBySubGroup()
        {
            int user = User();
            int inv = Invoice('F', user, DateTime.Today, 2, 30000);
            string product = Convert.ToString(db.Scalar("SELECT ProductCode FROM InvoiceItem WHERE InvoiceId = @p0", inv));
            System.Data.DataSet shown = null;
            using (var f = new UserForoshGroupedByProductSubGroupIdForm())
            {
                Get<CheckBox>(f, "checkBox_User").Checked = true;
                Get<ComboBox>(f, "comboBox_User").SelectedValue = user;
                // The rows its preview binds (the preview itself needs the typed report's sections).
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.UserForoshGroupedBySubGroupIdAdvancedPrintForm>(a => shown = Get<System.Data.DataSet>(a, "_ds"));
                Click(f, "uiButton1");
            }
            Assert.Equal(new[] { "1 " + product + " 2 60000" }, shown.Tables["UserForoshGroupedByProductSubGroupIdDT"].Rows.Cast<DataRow>()
                .Select(r => r["ProductSubGroupId"] + " " + r["ProductCode"] + " " + Convert.ToDecimal(r["SumFew"]).ToString("0") + " " + Convert.ToDecimal(r["SumPrice"]).ToString("0")));
        }

        // The general reports' debtors list: the customers whose balance equals the amount given.
        [Fact]
        public void DebtorsOfAnAmount()
        {
            int a = Customer("بدهكار"), b = Customer("بدهكار");
            decimal price = new Random().Next(10000, 99999);
            Invoice('F', 1, DateTime.Today, 2, price, a);
            Invoice('F', 1, DateTime.Today, 1, price, b);
            List<DataTable> shown = null;
            using (var f = new CommonReportForm())
            {
                f.Show();
                Get<CheckBox>(f, "checkBox_SelectCondition").Checked = true;
                Get<CheckBox>(f, "checkBox_Price").Checked = true;
                Get<RadioButton>(f, "radioButton_Equal").Checked = true;
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 2 * price;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.CustomerBedBesAdvancedPrintForm>(p =>
                {
                    Get<TextBox>(p, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(p, "button1"));
                });
                Click(f, "button11");
            }
            Assert.Equal(new[] { Convert.ToString(db.Scalar("SELECT CustomerCode FROM Customer WHERE CustomerId = @p0", a)) },
                shown.Single(t => t.TableName == "CustomerBedBesDT").Rows.Cast<DataRow>().Select(r => r["CustomerCode"]));
        }

        // The statistics' best-selling products, of one customer: that customer's products alone are counted.
        [Fact]
        public void BestSellingProductsOfCustomer()
        {
            int a = Customer("خريدار");
            int inv = Invoice('F', 1, DateTime.Today, 2, 30000, a);
            Invoice('F', 1, DateTime.Today, 3, 5000);
            string product = Convert.ToString(db.Scalar("SELECT ProductCode FROM InvoiceItem WHERE InvoiceId = @p0", inv));
            using (var f = new AmariReportForm())
            {
                f.Show();
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = Get<TabPage>(f, "tabPage_Product");
                Call(f, "tabControl1_Selected", tabs, new TabControlEventArgs(tabs.SelectedTab, tabs.SelectedIndex, TabControlAction.Selected));
                Get<CheckBox>(f, "checkBox_ByOneCustomer").Checked = true;
                Get<ComboBox>(f, "comboBox_Customer").SelectedValue = a;
                Call(f, "comboBox_Customer_SelectionChangeCommitted", Get<ComboBox>(f, "comboBox_Customer"), EventArgs.Empty);
                var grid = Get<DataGridView>(f, "dataGridView_AmarProduct");
                // The products never sold are listed after the sold ones, with no count.
                Assert.Equal(new[] { product + " 2" }, grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToDecimal(r.Cells["SumFew"].Value) != 0)
                    .Select(r => r.Cells["ProductCode"].Value + " " + Convert.ToDecimal(r.Cells["SumFew"].Value).ToString("0")));
            }
        }

        // The end-of-support notice previews its consent letter and asks for the activation code: confirming with none
        // is refused and the notice stays; the code typed is handed back with OK.
        [Fact]
        public void EndOfSupportActivationCode()
        {
            bool refusedOpen = false, letter = false;
            using (var f = new EndTamdidForm(40))
            {
                f.Shown += delegate
                {
                    f.BeginInvoke(new Action(() =>
                    {
                        Answer<Telbelor.WinUI.Forms.CrystalForm.EndTamdidPreviewForm>(p => letter = true);
                        Click(f, "button_Preview");
                        Get<Button>(f, "uiButton1").PerformClick();
                        refusedOpen = f.Visible && Messages.Contains("لطفا کد فعال سازی را وارد نمایید");
                        Get<TextBox>(f, "textBox1").Text = " 12345 ";
                        Get<Button>(f, "uiButton1").PerformClick();
                    }));
                };
                Assert.Equal(DialogResult.OK, f.ShowDialog());
                Assert.True(letter);
                Assert.True(refusedOpen);
                Assert.Equal("12345", f._FaalsaziCode);
            }
        }

        // The profit report of one product between two dates: its sales and purchases summed (on the worker) and shown
        // in the profit preview (on this computer's printer). The worker's progress and completion are posted back to
        // this thread, as the program's own message loop runs them (xUnit's context would run them on another, and
        // Mono's message boxes put in a context whose posts no loop here runs).
        // Also of one subgroup (its product moved there): its own sales, not those of the main group of the same id;
        // and FIFO, where a product of -2 opening and no movement adds nothing to the stock values (3 at 1000 before it).
        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 0)]
        [InlineData(true, 2)]
        public void ProfitOfOneProduct(bool subGroup, int soodType)
        {
            int inv = Invoice('F', 1, DateTime.Today, 2, 30000);
            int product = Convert.ToInt32(db.Scalar("SELECT ProductId FROM InvoiceItem WHERE InvoiceId = @p0", inv));
            int sub = subGroup ? Convert.ToInt32(db.Scalar("INSERT INTO ProductSubGroup (ProductMainGroupId, ProductSubGroupName) VALUES (1, @p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("گروه"))) : 0;
            if (subGroup) db.Scalar("UPDATE Product SET ProductSubGroupId = @p0 WHERE ProductId = @p1", sub, product);
            int anbar = soodType == 2 ? new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار"), AnbarAddress = "", Description = "" }) : 0;
            if (soodType == 2)
                foreach (var (exist, cost) in new[] { (3m, 1000m), (-2m, 500m) })
                    new Product_AnbarDA().Insert1(new Product_AnbarDATA { AnbarId = anbar, FirstDate = DateTime.Today, FirstExist = exist, TheProduct = MyClientDATests.Row(new ProductData { ProductCode = "8" + Code(),
                        ProductName = Unique("كالا"), IsActive = true, AnbarId = anbar, UOMId = 1, FirstPurchasePrice = cost, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = sub } }) });
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            var context = SynchronizationContext.Current;
            bool install = WindowsFormsSynchronizationContext.AutoInstall;
            var posted = new PostedHere();
            object sold = null;
            var preview = new System.Windows.Forms.Timer { Interval = 50 };
            preview.Tick += delegate
            {
                var p = Application.OpenForms.OfType<Telbelor.WinUI.Forms.CrystalForm.SoodPreviewForm>().FirstOrDefault(x => x.Visible);
                if (p == null) return;
                preview.Stop();
                var report = (CrystalDecisions.CrystalReports.Engine.ReportDocument)Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(p, "crystalReportViewer1").ReportSource;
                sold = report.DataDefinition.ParameterFields["KoleForosh"].CurrentValues.OfType<CrystalDecisions.Shared.ParameterDiscreteValue>().Single().Value;
                p.Close();
            };
            using (var f = new SoodFormByProductMainSubGroupForm())
                try
                {
                    new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
                    f.Show();
                    Get<RadioButton>(f, subGroup ? "radioButton_ProductSubGroup" : "radioButton_OneProduct").Checked = true;
                    Get<ComboBox>(f, subGroup ? "comboBox_ProductSubGroup" : "comboBox_OneProduct").SelectedValue = subGroup ? sub : product;
                    Get<ComboBox>(f, "comboBox1_SoodType").SelectedIndex = soodType;
                    Get<RadioButton>(f, "radioButton_SoodForTwoDate").Checked = true;
                    Get<MaskedEditBox>(f, "maskedEditBox_StartDate").Text = Today;
                    Get<MaskedEditBox>(f, "maskedEditBox_EndDate").Text = Today;
                    AnswerMessage(DialogResult.Yes, DialogResult.Yes);
                    preview.Start();
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(posted);
                    Click(f, "uiButton1");
                    // The form closes itself once its preview is closed.
                    for (var until = DateTime.Now.AddSeconds(20); !f.IsDisposed && DateTime.Now < until; Thread.Sleep(20)) { posted.Run(); Application.DoEvents(); }
                    Assert.Equal(new[] { 60000m, 0m }, new[] { Get<decimal>(f, "KoleForosh"), Get<decimal>(f, "KoleKharid") });
                    if (soodType == 2) Assert.Equal(new[] { 3000m, 3000m }, new[] { Get<decimal>(f, "FirstDoreh"), Get<decimal>(f, "FirstDorehEnd") });
                    Assert.Equal(60000m, Convert.ToDecimal(sold));
                }
                finally
                {
                    WindowsFormsSynchronizationContext.AutoInstall = install;
                    SynchronizationContext.SetSynchronizationContext(context);
                    preview.Dispose();
                    new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer);
                }
        }

        // A context that keeps what is posted to it until Run runs it on the calling thread.
        class PostedHere : SynchronizationContext
        {
            readonly System.Collections.Concurrent.ConcurrentQueue<(SendOrPostCallback, object)> queue = new System.Collections.Concurrent.ConcurrentQueue<(SendOrPostCallback, object)>();
            public override void Post(SendOrPostCallback d, object state) => queue.Enqueue((d, state));
            public void Run() { while (queue.TryDequeue(out var p)) p.Item1(p.Item2); }
        }

        // HomePage's background picture: the file chosen in the file dialog is kept for this machine and shown (the
        // background is turned off again afterwards, as other tests open HomePage).
        [Fact]
        public void BackgroundPictureChosen()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("زمينه").Replace(" ", "") + ".png");
            using (var bmp = new System.Drawing.Bitmap(7, 5)) bmp.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            var home = new HomePage(HomePage.CurrentUser_Data);
            TakeQuit();
            try
            {
                OpenFile(file);
                Call(home, "انتخابعکسToolStripMenuItem_Click", null, EventArgs.Empty);
                string pc = System.Net.Dns.GetHostName().Trim().ToLower();
                Assert.Equal(file, new MyPcDefaultDA().GetStringByName(pc, "BackGroundFile"));
                Assert.Equal(new System.Drawing.Size(7, 5), Get<PictureBox>(home, "pictureBox1").Image.Size);
            }
            finally
            {
                Call(home, "ToolStripMenuItem_NoBackGround_Click", null, EventArgs.Empty);
                home.Dispose();
                System.IO.File.Delete(file);
            }
        }

        // The statistics' months of a year: each month's sales, returns and net sales, and the best month named. The
        // invoices (of a year no other test uses) are deleted afterwards: a back-dated voucher takes the number of the
        // voucher before it, which the voucher tests read.
        [Fact]
        public void MonthlySalesOfYear()
        {
            DateTime day = new CommonDA().ShamsiToMiladi("1393/03/10");
            int[] invoices = { Invoice('F', 1, day, 2, 30000, vaseteh: Customer("ويزيتور", true)), Invoice('Y', 1, day, 1, 5000) };
            // The visitor's commission of the sale: 1000 on the invoice and 1000 on its line, both taken off the net.
            db.Scalar("UPDATE InvoiceVaseteh SET Value_Porsant = 1000 WHERE InvoiceId = @p0", invoices[0]);
            db.Scalar("UPDATE InvoiceItem SET Porsant = 1000 WHERE InvoiceId = @p0", invoices[0]);
            try
            {
                using (var f = new AmariReportForm())
                {
                    f.Show();
                    var tabs = Get<TabControl>(f, "tabControl1");
                    tabs.SelectedTab = Get<TabPage>(f, "tabPage_Ayyam");
                    Call(f, "tabControl1_Selected", tabs, new TabControlEventArgs(tabs.SelectedTab, tabs.SelectedIndex, TabControlAction.Selected));
                    Get<IntegerUpDown>(f, "integerUpDown_YearAmar").Value = 1393;
                    var months = Get<DataGridView>(f, "dataGridView_Ayyam").Rows.Cast<DataGridViewRow>()
                        .Select(r => string.Join(" ", new[] { "SubForosh", "BargashtazForosh", "ForoshKhales" }.Select(c => Convert.ToDecimal(r.Cells[c].Value).ToString("0")))).ToArray();
                    Assert.Equal(Enumerable.Repeat("0 0 0", 2).Concat(new[] { "60000 5000 53000" }).Concat(Enumerable.Repeat("0 0 0", 9)), months);
                    Assert.Equal("خرداد", Get<Label>(f, "label_PorForoshtarinMah").Text);
                }
            }
            finally
            {
                foreach (int id in invoices) new InvoiceDA().Delete(id, false);
            }
        }

        // ProductListiEditForm's products from a text file (a data collector's codes, read in GetProductFromTextFileForm):
        // the list shown (two products) is replaced by the file's one product, with its price from the products.
        [Fact]
        public void ProductsToEditReadFromTextFile()
        {
            string code = "8" + Code();
            foreach (string c in new[] { code, "8" + Code() })
            {
                var p = MyClientDATests.Row(new ProductData { ProductCode = c, ProductName = Unique("كالا فايل"), SalePrice = 4200, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
                new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            }
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("collector").Replace(" ", "") + ".txt");
            System.IO.File.WriteAllLines(file, new[] { code + ",3" });
            using (var f = new ProductListiEditForm())
            {
                f.Show();
                var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
                Click(f, "button_RefreshGrid");
                Assert.True(grid.RowCount > 1);
                Answer<GetProductFromTextFileForm>(t =>
                {
                    OpenFile(file);
                    Click(t, "button_SelectTextFile");
                    Click(t, "uiButton1");
                });
                Click(f, "button_GetFromTextFile");
                Assert.Equal(1, grid.RowCount);
                grid.Row = 0;
                Assert.Equal((code, 4200m), (Convert.ToString(grid.GetValue("ProductCode")), decimal.Parse(Convert.ToString(grid.GetValue("SalePrice")), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture)));
            }
            System.IO.File.Delete(file);
        }

        // SendToDataCollectorForm's folder (its box is read-only): a folder chosen in the folder dialog (Mono's, walked
        // from My Computer down) is kept, in place of the stored one, as where the data collector's files are written.
        [Fact]
        public void DataCollectorFolderChosen()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("collector").Replace(" ", "")), sub = System.IO.Path.Combine(folder, "sub");
            System.IO.Directory.CreateDirectory(sub);
            var settings = new SoftwareSettingDA();
            string before = settings.GetStringByName("InvoiceItemDefaultSaveTextFile");
            settings.UpdateString("InvoiceItemDefaultSaveTextFile", sub);
            try
            {
                using (var f = new SendToDataCollectorForm())
                {
                    f.Show();
                    var t = new System.Windows.Forms.Timer { Interval = 50 };
                    t.Tick += delegate
                    {
                        Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().FullName == "System.Windows.Forms.CommonDialog+DialogForm");
                        if (d == null) return;
                        var tree = All(d).OfType<TreeView>().Single();
                        if (tree.Nodes.Count == 0) return;
                        t.Dispose();
                        // My Computer, then down the folder's path a folder a level
                        TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "My Computer");
                        node.Expand();
                        node = node.Nodes[0];
                        foreach (string part in folder.Split('/').Where(x => x != ""))
                        {
                            node.Expand();
                            node = node.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == part);
                            if (node == null) { d.Close(); return; }
                        }
                        tree.SelectedNode = node;
                        All(d).OfType<Button>().First(b => b.Text.Replace("&", "") == "OK").PerformClick();
                    };
                    t.Start();
                    Click(f, "button2");
                    Assert.Equal((folder, folder), (settings.GetStringByName("InvoiceItemDefaultSaveTextFile"), Get<TextBox>(f, "textBox_FilePath").Text));
                }
            }
            finally
            {
                settings.UpdateString("InvoiceItemDefaultSaveTextFile", before);
                System.IO.Directory.Delete(folder, true);
            }
        }
    }
}
