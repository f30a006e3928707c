/*
 * Tests that each print form, opened from a list screen's handler or on its own, previews the rows
 * the test wrote. Each test seeds rows through the data classes or through SQL with db.Scalar. It
 * gives Answer<T> the steps to take on the form of type T that the handler opens: filling in the
 * printer, paper and conditions, then pressing print. The action wrapped in Previewed is the one
 * whose DataTables are checked by table name. Sale and Voucher seed one sale and one balanced
 * voucher.
 */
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
    // The print previews of a new company: an invoice from the invoice list, the journal and a voucher, each showing the
    // rows the test made.
    [Collection("db")]
    public class PrintScreensTests : ScreenTests
    {
        public PrintScreensTests(CompanyDatabase db) : base(db) { }

        // A sale of `few` of a new product at `price` to a new customer, saved through InvoiceDA as InvoiceDATests saves one.
        int Sale(string product, decimal few, decimal price)
        {
            // The time-of-day code serves as both the product code and the customer code, and
            // later as the customer's Tafzili debit code. Two calls in the same millisecond would
            // give the same code.
            string code = "6" + DateTime.Now.ToString("HHmmssfff");
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = product, SalePrice = price, IsActive = true, AnbarId = 1, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            // Linking the product to store 1 lets the invoice line below draw it from that store.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = 1, FirstDate = DateTime.Today });
            var pd = new ProductDA();
            // GetByCode only supplies the id; the product reloaded by GetById is the one the
            // invoice line carries.
            p = pd.GetById(pd.GetByCode(code).ProductId);
            // The new customer is given debit accounts '103' and '0001' under its own code, and
            // empty credit ones. @p1 fills both LastName and FullName, and SCOPE_IDENTITY returns
            // the new CustomerId.
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) " +
                "VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique("خريدار"));
            var da = new InvoiceDA();
            // The total is the line's amount, e.g. 3 × 7000 = 21000, which InvoiceFromInvoiceList
            // checks as ItemTotalPrice.
            decimal total = few * price;
            // The invoice takes the number MaxInvoiceNumber gives for 'F', and its whole total is
            // put in FNesieh.
            var inv = MyClientDATests.Row(new InvoiceData { InvoiceType = 'F', InvoiceNumber = da.MaxInvoiceNumber('F'), InvoiceDate = DateTime.Today, TasviehDate = DateTime.Today, TimeUser = "10:15:00",
                CustomerId = customer, theCustomer = new CustomerDA().GetById(customer), UserId = 1, StatusId = 1, SubTotalPrice = total, TotalPrice = total, TotalProduct = few, FNesieh = total });
            // With FewInUOM 1 and the same unit as base, Few is also the base-unit count.
            inv.InvoiceItem.Add(MyClientDATests.Row(new InvoiceItemData { AnbarId = 1, ProductId = p.ProductId, TheProduct = p, ProductCode = code, UOMId = 1, BaseUOMId = 1, FewInUOM = 1, Few = few, price = price, SubTotalPrice = total, TotalPrice = total }));
            // Callers use Insert's return value as the new invoice's id.
            return da.Insert(inv, false, "", false);
        }

        // DriverInvoiceList's print of a driver's record (DriverInvoiceAdvancedPrintForm): the record's invoices previewed.
        [Fact]
        public void DriverInvoicePrintedFromItsList()
        {
            int inv = Sale(Unique("كالا حمل"), 1, 5000), number = new InvoiceDA().GetById(inv).InvoiceNumber;
            // The driver is a customer row flagged Personel with no accounts, coded like Sale's
            // codes.
            int driver = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Personel, IsActive) VALUES (@p0, N'', @p1, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "6" + DateTime.Now.ToString("HHmmssfff"), Unique("راننده"));
            var run = new DriverInvoiceDATA { DriverId = driver, SabtDate = DateTime.Today, SabtTime = "10:00", UserId = 1, Pelak = "", Description = "", VasetehTypeSearch = -1 };
            run.TheDriverInvoiceItem.Add(new DriverInvoiceItemDATA { InvoiceId = inv });
            new DriverInvoiceDA().Insert(run);
            // The record's id is read back through its item, since DriverInvoiceDA.Insert's result
            // is not used.
            int id = (int)db.Scalar("SELECT DriverInvoiceId FROM DriverInvoiceItem WHERE InvoiceId=@p0", inv);
            List<DataTable> shown;
            using (var list = new DriverInvoiceList())
            {
                var rows = Get<DataGridView>(list, "dataGridView1");
                // Single fails the test if the record is missing from the list or listed twice;
                // the current cell picks the record to print.
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["DriverInvoiceId"].Value) == id).Cells["DriverInvoiceId"];
                // button1_Print is non-public on LayoutAdvancedPrintForm, so it is invoked by
                // reflection, with a null sender, after the printer "PDF" and paper "A4" are set.
                Answer<DriverInvoiceAdvancedPrintForm>(f => { Get<TextBox>(f, "textBox_PinterName").Text = "PDF"; Get<TextBox>(f, "textBox_PaperName").Text = "A4"; typeof(LayoutAdvancedPrintForm).GetMethod("button1_Print", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty }); });
                // The preview is caught around the list's menu handler, which opens the answered
                // print form.
                shown = Previewed(() => Call(list, "ToolStripMenuItem_Sayer1_Click", null, EventArgs.Empty));
            }
            // Only the one invoice of the record is expected in DriverInvoiceDT.
            Assert.Equal(new[] { number }, shown.Single(t => t.TableName == "DriverInvoiceDT").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["InvoiceNumber"])));
        }

        // InvoiceList's "show the invoice" on a sale: its print form previews the invoice's lines.
        [Fact]
        public void InvoiceFromInvoiceList()
        {
            string product = Unique("كالا چاپ");
            int id = Sale(product, 3, 7000);
            List<DataTable> shown = null;
            using (var list = new InvoiceList('F'))
            {
                // The list is shown before its grid is searched for the sale's row.
                list.Show();
                var grid = Get<DataGridView>(list, "dataGridView1");
                // Equals compares the boxed cell value with the boxed int id, so it matches only
                // when the cell holds an int.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["InvoiceId"].Value, id)).Cells["InvoiceId"];
                Answer<InvoiceAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    // Here the preview is caught inside the answer, around the print form's own
                    // button.
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "نمایشفاکتورمربوطهToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            var line = shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<DataRow>().Single();
            // This checks the one line: 3 units at 7000 give 21000.
            Assert.Equal(new object[] { id, product, 3m, 21000m }, new[] { line["InvoiceId"], line["ProductName"], line["Few"], line["ItemTotalPrice"] });
        }

        // The same print with a condition added after the invoice's own (Enter on its row gives a new one): the amount
        // at least 20000, which another sale also meets; the preview keeps to the invoice, both conditions applied.
        [Fact]
        public void InvoiceFromInvoiceListWithAnAmountCondition()
        {
            int id = Sale(Unique("كالا چاپ"), 3, 7000);
            // This 30000 sale meets the amount condition alone, so it shows whether the invoice's
            // own condition is kept.
            Sale(Unique("كالا چاپ"), 1, 30000);
            List<DataTable> shown = null;
            using (var list = new InvoiceList('F'))
            {
                list.Show();
                Select(Get<DataGridView>(list, "dataGridView1"), "InvoiceId", id);
                Answer<InvoiceAdvancedPrintForm>(f =>
                {
                    var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                    where.CurrentCell = where.Rows[0].Cells["ConditionValue"];
                    // Return on the first condition row's value cell, sent through BaseAdvanced's
                    // non-public handler, gives the second row that is filled in below.
                    typeof(BaseAdvanced).GetMethod("gridEX_Where_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { where, new KeyEventArgs(Keys.Return) });
                    where.Rows[1].Cells["FieldName"].Value = "dbo.Invoice.TotalPrice";
                    where.Rows[1].Cells["Condition"].Value = ">=";
                    where.Rows[1].Cells["ConditionValue"].Value = "20000";
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "نمایشفاکتورمربوطهToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            // Only the first sale's id is expected, so both conditions were applied.
            Assert.Equal(new object[] { id }, shown.Single(t => t.TableName == "InvoiceDT").Rows.Cast<DataRow>().Select(r => r["InvoiceId"]));
        }

        // A voucher of `amount` from the cash account 1010001 to the debtors' 1030001, its number given.
        int Voucher(string comment, DateTime date, decimal amount, int number = 900)
        {
            // The voucher's number goes in SanadNumber1 through @p2; the other columns are fixed
            // values.
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (@p2, 0, @p0, @p1, 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", date, comment, number));
            // Two lines of the same amount make the voucher balance: a debit on 103/0001 and a
            // credit on 101/0001.
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', '', @p1, 0, @p2), (@p0, '101', '0001', '', 0, @p1, @p2)", id, amount, comment);
            return id;
        }

        // The journal (Sarfasl1AdvancedPrintForm as HomePage's journal entry opens it) between two dates: the preview
        // shows the lines of the vouchers of those days, not a later one's; a range without vouchers is refused.
        [Fact]
        public void Journal()
        {
            string c1 = Unique("روزنامه"), c2 = Unique("روزنامه");
            Voucher(c1, new DateTime(2006, 5, 1), 4000);
            // The second voucher falls on a later day than the first, and only the first range
            // below covers it.
            Voucher(c2, new DateTime(2006, 8, 1), 900);
            // Each run answers the journal form by choosing the two-date mode, setting both dates
            // and the printer and paper, then doing the given print step. The form is then opened
            // modally.
            Action<string, string, Action<Form>> run = (from, to, print) =>
            {
                Answer<Sarfasl1AdvancedPrintForm>(f =>
                {
                    Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                    Get<Control>(f, "maskedEditBox_TwoDate1").Text = from;
                    Get<Control>(f, "maskedEditBox_TwoDate2").Text = to;
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    print(f);
                });
                new Sarfasl1AdvancedPrintForm(0, null, false).ShowDialog();
            };
            List<DataTable> shown = null;
            // The first range is expected to cover the first voucher only.
            run("1385/02/01", "1385/03/31", f => shown = Previewed(() => Click(f, "button1")));
            // Only lines whose comments start like the test's own are kept, which leaves out other
            // vouchers in the shared database.
            var lines = shown.Single(t => t.TableName == "SanadRoozname").Rows.Cast<DataRow>().Where(r => ((string)r["Comment"]).StartsWith("روزنامه"));
            // Sorting by Bed puts the debit line first: (c1, 4000, 0) then (c1, 0, 4000). No line
            // of c2 may appear.
            Assert.Equal(new[] { (c1, 4000m, 0m), (c1, 0m, 4000m) }, lines.Select(r => ((string)r["Comment"], (decimal)r["Bed"], (decimal)r["Bes"])).OrderByDescending(l => l.Item2));
            // A range with no vouchers is printed without a preview, and the refusal message is
            // expected in Messages.
            run("1350/02/01", "1350/03/31", f => Click(f, "button1"));
            Assert.Contains("هیچ داده ای برای نمایش یافت نشد", Messages);
        }

        // SanadList's voucher print (its print form filtered on the voucher's number): the preview shows its lines.
        [Fact]
        public void VoucherFromSanadList()
        {
            string comment = Unique("سند چاپ");
            // A random number from 50000 to 89999 keeps this voucher apart from Voucher's default
            // number 900.
            int number = 50000 + new Random().Next(40000);
            int id = Voucher(comment, new DateTime(2006, 10, 1), 2500, number);
            List<DataTable> shown = null;
            using (var list = new SanadList())
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                // The current cell picks the voucher the menu item prints.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SanadId"].Value, id)).Cells["SanadId"];
                Answer<SanadAdvancedForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "چاپسندToolStripMenuItem_Click", null, EventArgs.Empty);
            }
            // The report shows the lines of the vouchers its filter found (the two tables are linked by SanadId).
            Assert.Equal(new object[] { id }, shown.Single(t => t.TableName == "SanadDTWhere").Rows.Cast<DataRow>().Select(r => r["SanadId"]));
            // Only the test voucher's lines are kept from SanadDT, which the test does not expect
            // to hold only them.
            var lines = shown.Single(t => t.TableName == "SanadDT").Rows.Cast<DataRow>().Where(r => Equals(r["SanadId"], id));
            // SarfaslCode joins the two account codes: '103' and '0001' give "1030001" for the
            // debit of 2500, and '101' and '0001' give "1010001" for the credit.
            Assert.Equal(new[] { ("1030001", 2500m, 0m), ("1010001", 0m, 2500m) }, lines.Select(r => ((string)r["SarfaslCode"], (decimal)r["Bed"], (decimal)r["Bes"])).OrderByDescending(l => l.Item2));
        }

        // SanadList's print button (its print form given no voucher) run with the condition "the voucher's comment holds"
        // the test's comment: the preview shows that voucher alone, not another of the same day.
        [Fact]
        public void VouchersPrintedFromSanadListByComment()
        {
            string comment = Unique("سند فهرست");
            int id = Voucher(comment, new DateTime(2006, 11, 1), 3200, 50000 + new Random().Next(40000));
            // This voucher shares the day but not the comment, so only the comment condition can
            // leave it out.
            Voucher(Unique("سند ديگر"), new DateTime(2006, 11, 1), 700);
            List<DataTable> shown = null;
            using (var list = new SanadList())
            {
                Answer<SanadAdvancedForm>(f =>
                {
                    // Setting Row to 0 makes the first condition row current before its cells are
                    // filled in.
                    var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                    where.Row = 0;
                    where.Rows[0].Cells["FieldName"].Value = "dbo.Sanad.Comment";
                    where.Rows[0].Cells["Condition"].Value = "شامل";
                    where.Rows[0].Cells["ConditionValue"].Value = comment;
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "Print_toolStripButton_Click", null, EventArgs.Empty);
            }
            // Only the commented voucher's id is expected among the vouchers found.
            Assert.Equal(new object[] { id }, shown.Single(t => t.TableName == "SanadDTWhere").Rows.Cast<DataRow>().Select(r => r["SanadId"]));
        }

        // CustomersList's print (AvvaleDorehCustomerAdvancedPrintForm) with the condition "last name contains" a name
        // with an apostrophe: the preview shows that customer, each row's colours (white back, black text) in one
        // column each.
        [Fact]
        public void CustomersFromCustomersListByLastName()
        {
            // The apostrophe goes through the "contains" condition's value.
            string last = Unique("O'Brien");
            // The code is built from minutes to sub-milliseconds, with prefix "8".
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (@p0, N'', @p1, @p1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "8" + DateTime.Now.ToString("mmssfffff"), last));
            List<DataTable> shown = null;
            // ListAt from CustomerChequeScreensTests gives the customers list for the new
            // customer.
            using (var list = CustomerChequeScreensTests.ListAt(id))
            {
                Answer<AvvaleDorehCustomerAdvancedPrintForm>(f =>
                {
                    var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                    where.Row = 0;
                    where.Rows[0].Cells["FieldName"].Value = "c.LastName";
                    where.Rows[0].Cells["Condition"].Value = "شامل";
                    where.Rows[0].Cells["ConditionValue"].Value = last;
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    shown = Previewed(() => Click(f, "button1"));
                });
                Call(list, "Print_toolStripButton_Click", null, EventArgs.Empty);
            }
            var table = shown.Single(t => t.TableName == "AvvaleDorehCustomerDT");
            var colours = new[] { "BackNumberR", "BackNumberG", "BackNumberB", "ForeColorR", "ForeColorG", "ForeColorB" };
            // The six colour columns are checked both for being there and for their order.
            Assert.Equal(colours, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => n.StartsWith("BackNumber") || n.StartsWith("ForeColor")));
            var row = table.Rows.Cast<DataRow>().Single();
            // White is 255,255,255 and black is 0,0,0. Each value goes through Convert.ToInt32 so
            // that the comparison does not depend on the column's type.
            Assert.Equal(new object[] { id, 255, 255, 255, 0, 0, 0 }, new[] { row["CustomerId"] }.Concat(colours.Select(c => (object)Convert.ToInt32(row[c]))));
        }
    }
}
