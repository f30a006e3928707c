using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The jobs that read or write another of the program's companies than the one open, each run from its HomePage
    // entry on companies made as the program's new-company path makes them: a year in use named "Welvevik…" (the
    // lists of companies take it), an old year kept aside "Welvevik_…" (its opening period ended), the clean-up's
    // fourth company by the name its code gives. Their rows are made through the program's screens, each in its own
    // company, chosen as SELDB chooses it.
    [Collection("db")]
    public class CompanyTransferTests : ScreenTests, IDisposable, IClassFixture<CompanyTransferTests.OldYears>
    {
        readonly OldYears years;
        public CompanyTransferTests(CompanyDatabase db, OldYears years) : base(db) { this.years = years; }

        // An old year for each test, made before the test's own answers to message boxes start (ending the opening
        // period answers its own).
        public class OldYears : IDisposable
        {
            public readonly CompanyDatabase Prices = new CompanyDatabase(), Count = new CompanyDatabase();
            public void Dispose() { Prices.Dispose(); Count.Dispose(); }
        }

        class Company : CompanyDatabase { public Company(string name) : base(name) { } }

        // The new year in use: a new company still in its opening period. (The fixture's message-box closer, which
        // making a company starts, stays held: the boxes are answered here.)
        static CompanyDatabase NewYear() => Held(new Company("Welvevik" + DateTime.Now.ToString("HHmmssfff")));
        static CompanyDatabase Held(CompanyDatabase c) { CompanyDatabase.Closer.Change(System.Threading.Timeout.Infinite, System.Threading.Timeout.Infinite); return c; }

        static void Choose(CompanyDatabase c) { SplashForm.ConStr = c.ConStr; SplashForm.myDataBase = c.Name; }

        new void Dispose()
        {
            SplashForm.ConStr = db.ConStr;
            SplashForm.myDataBase = "Welvevik1";
            base.Dispose();
        }
        void IDisposable.Dispose() => Dispose();

        // HomePage built for user 1 on the company chosen, behind the lock's refusal.
        static HomePage Home()
        {
            var home = new HomePage(HomePage.CurrentUser_Data);
            TakeQuit();
            return home;
        }

        // A product of the first store as ProductsList's New saves it: its stock and last purchase price typed in.
        static void Product(string code, string name, decimal exist, decimal price)
        {
            var list = new ProductsList();
            list.Show();
            Answer<ProductForm>(f =>
            {
                Get<TextBox>(f, "textBox_ProductName").Text = name;
                Get<TextBox>(f, "textBox_ProductCode").Text = code;
                Get<TextBox>(f, "textBox_Exist").Text = exist.ToString();
                Get<TextBox>(f, "textBox_LastPurcachsePrice").Text = price.ToString();
                Click(f, "uiButton1");
            });
            Call(list, "كالاToolStripMenuItem_Click", null, EventArgs.Empty);
            list.Close();
            list.Dispose();
        }

        const string ByCode = "SELECT ProductId FROM Product WHERE ProductCode = @p0";

        // The year closed (HomePage's close, its date form answered for the whole year at the last purchase price) gives
        // the old year's products their price for the next year; TransferInformationInTwoDBForm, the old year chosen in its
        // first list and the open company in its second, writes each as the first purchase price of the same product of
        // the new year, and nothing in the old year.
        [Fact]
        public void PricesForNextYearWrittenInNewYear()
        {
            var old = years.Prices;
            using (var next = NewYear())
            {
                Choose(old);
                Product("101", "برنج", 5, 1500);
                Product("102", "عدس", 2, 2500);
                var home = Home();
                // the year's closing asked for in the settings' security page (it ends the program: HomePage closes)
                try
                {
                    AnswerMessage(DialogResult.Yes);
                    using (var security = new Security_UserControl()) Call(security, "button2_Click", null, EventArgs.Empty);
                    TakeQuit();
                    Answer<BastaneHesabGetDateForm>(f =>
                    {
                        Get<ComboBox>(f, "comboBox_EndMojodi").SelectedIndex = 0;
                        Get<Button>(f, "uiButton1").PerformClick();
                    });
                    Call(home, "HomePage_FormClosed", home, new FormClosedEventArgs(CloseReason.UserClosing));
                }
                finally { Security_UserControl._BastaneHesab = false; home.Dispose(); }
                Assert.Equal(1500m, Convert.ToDecimal(old.Scalar("SELECT PriceForNextYear FROM Product WHERE ProductCode = '101'")));

                Choose(next);
                Product("101", "برنج", 5, 0);
                Product("102", "عدس", 2, 0);
                Assert.Equal(old.Scalar(ByCode, "102"), next.Scalar(ByCode, "102"));
                home = Home();
                Answer<TransferInformationInTwoDBForm>(f =>
                {
                    Assert.Equal(next.Name, Get<ComboBox>(f, "comboBox_NewDB").SelectedItem);
                    Get<ComboBox>(f, "comboBox_OldDB").SelectedItem = old.Name;
                    AnswerMessage(DialogResult.Yes, DialogResult.OK);
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Call(home, "ثبتقیمتمیانگینبیندوبانکاطلاعاتیToolStripMenuItem_Click", null, EventArgs.Empty);
                home.Dispose();
                Assert.Contains(Messages, m => m.Contains("قیمت 2 کالا ثبت شد"));
                string first = "SELECT FirstPurchasePrice FROM Product WHERE ProductCode = @p0";
                Assert.Equal(new[] { 1500m, 2500m }, new[] { "101", "102" }.Select(c => Convert.ToDecimal(next.Scalar(first, c))));
                Assert.Equal(new[] { 0m, 0m }, new[] { "101", "102" }.Select(c => Convert.ToDecimal(old.Scalar(first, c))));
            }
        }

        // JalvirioEkhtelafAnbargardaniForm, the old and the new company typed in, previews each product's stock before the
        // count (the old year's) and after it (the new year's, in its opening period) and their difference: a product
        // counted short, one no longer found and one found only in the count.
        [Fact]
        public void StockCountDifferenceBetweenYears()
        {
            var old = years.Count;
            using (var next = NewYear())
            {
                Choose(old);
                Product("201", "نخود", 10, 3000);
                Product("202", "لوبيا", 4, 2000);
                Choose(next);
                Product("201", "نخود", 7, 3000);
                Product("203", "ماش", 3, 1000);
                var home = Home();
                DataTable shown = null;
                Answer<JalvirioEkhtelafAnbargardaniForm>(f =>
                {
                    Get<TextBox>(f, "textBox_OldDatabase").Text = old.Name;
                    Get<TextBox>(f, "textBox_NewDatabase").Text = next.Name;
                    Answer<JalvirioEkhtelafAnbarixroReldvancedPrintForm>(p => shown = ((DataSet)Field(p, "_MyDS")).Tables["JalvirioEkhtelafAnbargardaniDT"].Copy());
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                Call(home, "JalvirioEkhtelafAnbargardani_Click", null, EventArgs.Empty);
                home.Dispose();
                Assert.Equal(new[] { "201 10 7 -3 -9000", "202 4 0 -4 -8000", "203 0 3 3 3000" }, shown.Rows.Cast<DataRow>().Select(r =>
                    r["ProductCode"] + " " + string.Join(" ", new[] { "SumExistBeforAnbargardani", "SumExistAfterAnbargardani", "EkhtelafTedadi", "EkhtelatRialiByPurchasePrice" }.Select(c => Convert.ToDecimal(r[c]).ToString("0")))));
            }
        }

        // HomePage's clean-up of the invoices left from the year before, in the fourth company: the invoices dated before
        // the new year 1393 (2014-03-21) are deleted with their lines; one of its first day stays.
        [Fact]
        public void InvoicesLeftFromOldYearDeletedInFourthCompany()
        {
            using (var fourth = Held(new Company("Welvevik4")))
            {
                Choose(fourth);
                Product("301", "شكر", 0, 1000);
                int dest = new AnbarDA().Insert(new Telbelor.Model.Data.AnbarDATA { AnbarName = "انبار 2", AnbarAddress = "", Description = "" });
                fourth.Scalar("INSERT INTO Product_Anbar (AnbarId, ProductId, Exist, FirstExist, Exist2, FirstDate, FirstExist2, MaxValue, MinValue, ReorderPoint, CashId) VALUES (@p0, @p1, 0, 0, 0, GETDATE(), 0, 0, 0, 0, 0)", dest, fourth.Scalar(ByCode, "301"));
                // Two transfers of the product to the second store (HavalehAnbarList's New), each a pair of invoices.
                foreach (string date in new[] { "1392/12/25", "1393/01/01" })
                {
                    var list = new HavalehAnbarList(false);
                    Show(list, () =>
                    {
                        Answered<HavaleBayneAnabarhaForm>(f =>
                        {
                            Get<ComboBox>(f, "comboBox_AnbarSource").SelectedValue = 1;
                            Get<ComboBox>(f, "comboBox_AnbarDest").SelectedValue = dest;
                            Get<Control>(f, "maskedEditBox_InvoiceDate").Text = date;
                            Get<TextBox>(f, "textBox_ProductCode").Text = "301";
                            Get<TextBox>(f, "textBox_Few").Text = "3";
                            Click(f, "button_Add");
                            Click(f, "uiButton1");
                        });
                        ((ToolStripItem)Field(list, "New_toolStripButton")).PerformClick();
                    });
                }
                string invoices = "SELECT count(*) FROM Invoice WHERE InvoiceDate < @p0", items = "SELECT count(*) FROM InvoiceItem WHERE InvoiceId NOT IN (SELECT InvoiceId FROM Invoice)";
                var newYear = new DateTime(2014, 3, 21);
                Assert.Equal(2, fourth.Scalar(invoices, newYear));
                Assert.Equal(4, fourth.Scalar("SELECT count(*) FROM Invoice"));
                // run from another company: the code names the fourth itself
                Choose(db);
                var home = Home();
                Call(home, "حذففاکتورهایجاماندهازسالقبلToolStripMenuItem_Click", null, EventArgs.Empty);
                home.Dispose();
                Assert.Equal(0, fourth.Scalar(invoices, newYear));
                Assert.Equal(0, fourth.Scalar(items));
                Assert.Equal(2, fourth.Scalar("SELECT count(*) FROM InvoiceItem"));
            }
        }
    }
}
