/*
 * Makes its own brokers, customers, stores, products and invoices, then drives two report screens
 * through their run handlers. Each run's print form is answered with a printer and paper and its
 * Print, and the rows it previews are checked against sums worked out by hand from those invoices.
 * Each invoice has one line of one product, so each expected figure is a quantity times a price.
 * The counter and the code helper are shared by both tests, so every row the tests insert gets a
 * distinct code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Xunit;

namespace Telbelor.Tests
{
    // The report screens whose advanced print forms query and preview their rows: the broker's sales
    // (VasetehForoshForm: quantities, per customer, money per customer) and the products' ledger (ProductsMoienForm),
    // each run on invoices the test made, with a condition that keeps some and drops others.
    [Collection("db")]
    public class BrokerProductReportsTests : ScreenTests
    {
        public BrokerProductReportsTests(CompanyDatabase db) : base(db) { }

        /// <summary>
        /// Static, so the count goes on across both tests; it is not reset when each test gets its
        /// own instance.
        /// </summary>
        static int n;
        /// <summary>
        /// "8", the time to the second, and the next count; for example, the third call at 14:05:09
        /// gives "81405093".
        /// </summary>
        string Code() => "8" + DateTime.Now.ToString("HHmmss") + (++n);

        /// <summary>
        /// Inserts a customer marked as a broker and returns its new id; the tests use it for
        /// customers as well as brokers, with the name in both LastName and FullName.
        /// </summary>
        int Broker(string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Vaseteh, IsActive) VALUES (@p0, N'', @p1, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Code(), name);

        (int anbar, ProductData p) Product(string name)
        {
            // One code names the new store and the product, and is used afterwards to read the
            // product back.
            string code = Code();
            // Each product gets a store of its own, so a store filter can keep one product's lines
            // and drop the other's.
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            // Returned as read back by its code, with the store's id, which the invoices and the
            // store filter need.
            return (anbar, new ProductDA().GetByCode(code));
        }

        // An invoice of today for a customer, one line of the product sold through a broker (per line).
        int Invoice(char type, int customer, (int anbar, ProductData p) x, decimal few, decimal price, int broker)
        {
            // The header's total and subtotal are few × price, so they match the single line
            // below; for example, 3 × 1000 gives 3000.
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh, SumMaliat, SumAvarez) " +
                "VALUES (@p0, 9902, @p1, 1, 0, 1, N'10:00:00', @p2, 0, 0, 0, 0, @p3, @p3, 0, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), DateTime.Today, customer, few * price);
            // The broker is set on the line (VasetehId), not on the header; 0 means no broker.
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value, Vazn, Porsant, VasetehId) " +
                "VALUES (@p0, @p1, @p2, @p3, 1, 1, @p4, @p4, @p5, @p6, @p6, 0, 0, 0, 0, 0, 0, 0, @p7)", inv, x.anbar, x.p.ProductId, x.p.ProductCode, few, price, few * price, broker);
            return inv;
        }

        // The print form's Print button as a click calls it (its handler is the layout base's), on the printer stand-in.
        static void Print(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            // Reached through reflection because the handler is non-public and declared on the
            // base type; the sender is null.
            typeof(LayoutAdvancedPrintForm).GetMethod("button1_Print", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // VasetehForoshForm's run: the broker's sales of today, in quantities (all, then per customer) and in money.
        [Fact]
        public void BrokerSales()
        {
            int broker = Broker(Unique("واسطه")), other = Broker(Unique("واسطه"));
            int customer = Broker(Unique("مشتری")), customer2 = Broker(Unique("مشتری"));
            var tea = Product(Unique("چای")); var rice = Product(Unique("برنج"));
            Invoice('F', customer, tea, 3, 1000, broker);
            Invoice('F', customer2, tea, 2, 1000, broker);
            Invoice('F', customer, rice, 5, 2000, other);
            Invoice('Y', customer, rice, 1, 2000, broker);
            using (var f = new VasetehForoshForm())
            {
                f.Show(); Application.DoEvents();
                // With no broker chosen, the run stops at the message and opens no print form.
                Get<ComboBox>(f, "comboBox_Vaseteh").SelectedIndex = -1;
                Call(f, "uiButton1_Click", null, EventArgs.Empty);
                Assert.Equal("لطفا نام واسطه را مشخص نمایید", Messages.Last());
                Get<ComboBox>(f, "comboBox_Vaseteh").SelectedValue = broker;
                // Registered before the click that opens the form, so the print runs as soon as
                // the form shows.
                Answer<VasetehForoshAdvancedPrintForm>(Print);
                var rows = Previewed(() => Call(f, "uiButton1_Click", null, EventArgs.Empty)).Single().Rows.Cast<DataRow>().ToList();
                // Only tea appears: rice was sold by the other broker, and the broker's rice line
                // is a return ('Y'), which this quantity report leaves out.
                Assert.Equal(new[] { tea.p.ProductName }, rows.Select(r => (string)r["ProductName"]));
                // 3 to the first customer plus 2 to the second gives 5.
                Assert.Equal(5m, Convert.ToDecimal(rows[0]["SumFew"]));

                Get<CheckBox>(f, "checkBox_GroupByCustomer").Checked = true;
                Answer<VasetehForoshGroupedAdvancedPrintForm>(Print);
                rows = Previewed(() => Call(f, "uiButton1_Click", null, EventArgs.Empty)).Single().Rows.Cast<DataRow>().ToList();
                // Rows are ordered by customer id so the order matches the order in which the
                // customers were inserted.
                Assert.Equal(new[] { customer + "/3", customer2 + "/2" }, rows.OrderBy(r => Convert.ToInt32(r["CustomerId"])).Select(r => r["CustomerId"] + "/" + Convert.ToDecimal(r["SumFew"]).ToString("0")));

                // The money report per customer: sales less returns of the broker's lines, one row a customer.
                Get<ComboBox>(f, "comboBox_ReportType").SelectedIndex = 1;
                Answer<VasetehForoshAndBargashtiRialiGroupedAdvancedPrintForm>(Print);
                rows = Previewed(() => Call(f, "uiButton1_Click", null, EventArgs.Empty)).Single().Rows.Cast<DataRow>().ToList();
                // The names that are columns are replaced by their values, and "-" and "=" stay as
                // text. The first customer bought 3 × 1000 and returned 1 × 2000, giving
                // 3000-2000=1000; the second only bought, giving 2000-0=2000.
                Assert.Equal(new[] { customer + ":3000-2000=1000", customer2 + ":2000-0=2000" }, rows.OrderBy(r => Convert.ToInt32(r["CustomerId"])).Select(r => r["CustomerId"] + ":" +
                    string.Join("", new[] { "SumTotalPriceF", "-", "SumTotalPriceY", "=", "Mandeh" }.Select(c => r.Table.Columns.Contains(c) ? Convert.ToDecimal(r[c]).ToString("0") : c))));

                // and the broker's total money report (the program's print form) agrees with it.
                Get<CheckBox>(f, "checkBox_GroupByCustomer").Checked = false;
                // This form is printed through its own button1 click instead of the base handler
                // that Print calls.
                Answer<VasetehForoshAndBargashtiRialiAdvancedPrintForm>(g => { Get<TextBox>(g, "textBox_PinterName").Text = "PDF"; Get<TextBox>(g, "textBox_PaperName").Text = "A4"; Click(g, "button1"); });
                rows = Previewed(() => Call(f, "uiButton1_Click", null, EventArgs.Empty)).Single().Rows.Cast<DataRow>().ToList();
                // 5000 of sales less 2000 of returns gives 3000, the sum of the two rows above.
                Assert.Equal(3000m, Convert.ToDecimal(rows.Single()["Mandeh"]));
            }
        }

        // ProductsMoienForm's run: the sale lines of one store's products, line by line, summed, and month by month.
        [Fact]
        public void ProductLedger()
        {
            int customer = Broker(Unique("مشتری"));
            var tea = Product(Unique("چای")); var rice = Product(Unique("برنج"));
            Invoice('F', customer, tea, 3, 1000, 0);
            Invoice('F', customer, tea, 2, 1500, 0);
            Invoice('Y', customer, tea, 1, 1000, 0);
            Invoice('F', customer, rice, 5, 2000, 0);
            using (var f = new ProductsMoienForm())
            {
                f.Show(); Application.DoEvents();
                // The store filter keeps only tea's store, so the rice invoice drops out.
                Get<CheckBox>(f, "checkBox_Anbar").Checked = true;
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = tea.anbar;
                // Re-registers the answer on each run, because each click opens a new print form.
                List<DataRow> Run()
                {
                    Answer<ProductMoienAdvancedPrintForm>(Print);
                    return Previewed(() => Call(f, "uiButton1_Click", null, EventArgs.Empty)).Single().Rows.Cast<DataRow>().ToList();
                }
                var rows = Run();
                // The two tea sales are 3 × 1000 and 2 × 1500; the return line is not among them.
                Assert.Equal(new[] { 3000m, 3000m }, rows.Select(r => Convert.ToDecimal(r["TotalPrice"])));
                Assert.All(rows, r => Assert.Equal(tea.p.ProductName, r["ProductName"]));

                Get<RadioButton>(f, "radioButton_KolliShow").Checked = true;
                rows = Run();
                // The summed view gives a single row: 3 + 2 = 5 units and 3000 + 3000 = 6000.
                Assert.Equal(new[] { "5/6000" }, rows.Select(r => Convert.ToDecimal(r["Few"]).ToString("0") + "/" + Convert.ToDecimal(r["TotalPrice"]).ToString("0")));

                Get<RadioButton>(f, "radioButton_MahBeMah").Checked = true;
                // The year is the first four characters of today's Shamsi date, which matches the
                // month taken from characters 5–6 below.
                Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_Year").Value = int.Parse(new CommonDA().MiladiToShamsi(DateTime.Today).Substring(0, 4));
                rows = Run();
                // All the invoices are dated today, so there is one month row, and it holds the
                // same 6000.
                Assert.Equal(new[] { int.Parse(new CommonDA().MiladiToShamsi(DateTime.Today).Substring(5, 2)) }, rows.Select(r => (int)r["Mah"]));
                Assert.Equal(6000m, Convert.ToDecimal(rows.Single()["TotalPrice"]));
            }
        }
    }
}
