/*
 * Drives the opening-period screens through their own handlers and then reads the stored rows back
 * through the data-access classes and direct SQL. OpeningPeriodTests shares one NewCompany across
 * its tests, so every customer, cheque and balance it adds stays in that company. Unique codes
 * keep those rows apart. AvvaleDorehCheckList's static search state is saved and put back around
 * its use. OpeningVoucherEditTests works through the db passed to ScreenTests, and after each
 * correction it checks that the amount lands on voucher 1 or 2 and that the voucher still
 * balances.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // A new company in its opening period (no voucher yet), as the program shows it: the opening balances entered
    // through the opening-period screens, then the period ended through EndAvvaleDorehForm, whose vouchers 1 and 2
    // carry them.
    public class OpeningPeriodTests : ScreenTests, IClassFixture<NewCompany>
    {
        /// <summary>
        /// Company the class's tests write into; Customer and the SQL checks of the first class go
        /// through its Scalar.
        /// </summary>
        readonly NewCompany company;
        public OpeningPeriodTests(CompanyDatabase db, NewCompany company) : base(db) { this.company = company; }

        /// <summary>
        /// Adds a customer with an opening balance and returns its identity. A positive amount
        /// fills only the debit (Bed) account codes; zero or a negative amount fills only the
        /// credit (Bes) codes. For example, Customer(-300000m, "401", "0001", "0001") leaves
        /// Col_Code_Bed empty and sets Col_Code_Bes to "401".
        /// </summary>
        int Customer(decimal firstBedBes, string col, string moien, string tafzili)
        {
            bool bed = firstBedBes > 0;
            return Convert.ToInt32(company.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, FirstBedBes, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) " +
                "VALUES (@p0, N'رضا', @p0, @p0, 1, @p1, @p2, @p3, @p4, @p5, @p6, @p7) SELECT CAST(SCOPE_IDENTITY() AS int)",
                Unique("C"), firstBedBes, bed ? col : "", bed ? moien : "", bed ? tafzili : "", bed ? "" : col, bed ? "" : moien, bed ? "" : tafzili));
        }

        /// <summary>
        /// A voucher's lines as (col, moien, tafzili, debit, credit), sorted by col code so they
        /// can be compared whole with an expected array.
        /// </summary>
        static (string, string, string, decimal, decimal)[] Lines(int sanadId) =>
            new SanadDA().GetById(sanadId).SanadDetails.Select(d => (d.Col_Code, d.Moien_Code, d.Tafzili_Code, d.Bed, d.Bes)).OrderBy(x => x.Item1).ToArray();

        // The cash box's opening balance (BankSandoghAvvaleDorehList, BankSandoghMojodiForm), last year's received and
        // paid cheques (AvvaleDorehCheckList, AvvaleDoreCheckInOutForm) and two customers' opening balances, then the end
        // of the period: a wrong date refused, then vouchers 1 (debits, 005 credited) and 2 (credits, 506, 005 debited).
        [Fact]
        public void OpeningBalancesEndInTheOpeningVouchers()
        {
            // The company must still be in its opening period, with no voucher yet, for the
            // opening screens to be used.
            Assert.True(new SanadDA().IsFirstDoreh());
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            // A bank row for the cheques below; the account added later names BankId 1.
            new BanksDA().Insert(new BanksDATA { BankName = "ملي" });
            // The debtor's 700000 shows up as voucher 1's 103 debit, and the creditor's 300000 as
            // voucher 2's 401 credit.
            int debtor = Customer(700000m, "103", "0001", "0001");
            int creditor = Customer(-300000m, "401", "0001", "0001");

            var cash = new BankSandoghAvvaleDorehList(true);
            cash.Show();
            var grid = Get<DataGridView>(cash, "dataGridView1");
            // Selects the row with sarfasl code 1010001; its balance becomes voucher 1's 101/0001
            // debit.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SarfaslCode"].Value == "1010001").Cells["SarfaslName"];
            // The answer is set up before the toolbar handler that opens BankSandoghMojodiForm, so
            // the amount is filled in and saved while the form is up.
            Answer<BankSandoghMojodiForm>(f => { Get<NumericEditBox>(f, "numericEditBox_Mablagh").Value = 2000000m; Click(f, "uiButton1"); });
            Call(cash, "New_toolStripButton_Click", null, EventArgs.Empty);
            // The grid's balance column must show the amount just saved.
            Assert.Contains(2000000m, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["Mandeh"].Value)));
            cash.Close();

            string number = Unique("Y");
            var cheques = new AvvaleDorehCheckList(false, 'F');
            cheques.Show();
            // The customer list opened by button_Customer is answered inside the cheque form's
            // answer, so the nested handler is ready before that click.
            Answer<AvvaleDoreCheckInOutForm>(f =>
            {
                Answer<CustomersList>(l =>
                {
                    var g = Get<DataGridView>(l, "dataGridView1");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == debtor).Cells["FullName"];
                    Get<Button>(l, "uiButton1").PerformClick();
                });
                Click(f, "button_Customer");
                Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                Get<TextBox>(f, "textBox_AccountNumber").Text = "3030";
                // The 800000 received cheque becomes voucher 1's 104 debit.
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 800000m;
                Click(f, "uiButton1");
            });
            Call(cheques, "New_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Contains(number, Shown(Get<DataGridView>(cheques, "dataGridView1"), "CheckNumber"));
            cheques.Close();

            // A cheque paid from our own account, its leaf of the chequebook taken.
            var account = MyClientDATests.Row(new BankAccountsDATA { BankId = 1, AccountNumber = Unique("330"), IsActive = true });
            // The account is stored without a moien code.
            account.Moien_Code = null;
            int accountId = new BankAccountsDA().Insert(account);
            string leaf = Unique("K");
            // The paid cheque's number has to be a leaf of this account's chequebook, so it is
            // added as a CheckNumbers row first.
            new CheckNumbersDA().Insert(new CheckNumbersDATA { CheckNumber = leaf, AccountId = accountId, Description = "", UserId = 1 });
            var paid = new AvvaleDorehCheckList(false, 'K');
            paid.Show();
            Answer<AvvaleDoreCheckInOutForm>(f =>
            {
                Answer<CustomersList>(l =>
                {
                    var g = Get<DataGridView>(l, "dataGridView1");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == creditor).Cells["FullName"];
                    Get<Button>(l, "uiButton1").PerformClick();
                });
                Click(f, "button_Customer");
                Get<TextBox>(f, "textBox_CheckNumber").Text = leaf;
                // The 250000 paid cheque becomes voucher 2's 402 credit.
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 250000m;
                Click(f, "uiButton1");
            });
            Call(paid, "New_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Contains(leaf, Shown(Get<DataGridView>(paid, "dataGridView1"), "CheckNumber"));
            paid.Close();
            // Saving the paid cheque ties its chequebook leaf to voucher 2 even before the period
            // is ended.
            Assert.Equal(2, new CheckNumbersDA().GetByAccountIdAndCheckNumberFirstDoreh(accountId, leaf).SanadId);

            bool refused = false;
            var end = new EndAvvaleDorehForm();
            // The checks run inside Shown because ShowDialog blocks until the form closes.
            end.Shown += delegate
            {
                Assert.Contains(number, Shown(Get<DataGridView>(end, "dataGridView1"), "CheckNumber"));
                // Month 13 and day 40 cannot be a date, so this click must leave the form open and
                // the company still in its opening period.
                Get<MaskedEditBox>(end, "maskedEditBox_Date").Text = "1402/13/40";
                Click(end, "uiButton1");
                // True only if the bad date changed nothing and the form is still visible.
                refused = new SanadDA().IsFirstDoreh() && end.Visible;
                Get<MaskedEditBox>(end, "maskedEditBox_Date").Text = "1402/01/01";
                // Two OK answers are queued for the messages the second click raises.
                AnswerMessage(DialogResult.OK, DialogResult.OK);
                Click(end, "uiButton1");
            };
            end.ShowDialog();

            Assert.True(refused);
            // _Khoroj is read after ShowDialog has returned.
            Assert.True(EndAvvaleDorehForm._Khoroj);
            // Voucher 1's debits are 2000000 cash, 700000 debtor and 800000 cheque, 3500000 in
            // all, which 005 credits. The 106 line is zero because the new company has no opening
            // stock.
            Assert.Equal(new[] { ("005", "", "", 0m, 3500000m), ("101", "0001", "", 2000000m, 0m), ("103", "0001", "0001", 700000m, 0m), ("104", "", "", 800000m, 0m), ("106", "", "", 0m, 0m) }, Lines(1));
            // In voucher 2, 005 debits the same 3500000, the creditor takes 300000 and the paid
            // cheque 250000. That leaves 3500000 − 550000 = 2950000 on 506.
            Assert.Equal(new[] { ("005", "", "", 3500000m, 0m), ("401", "0001", "0001", 0m, 300000m), ("402", "", "", 0m, 250000m), ("506", "", "", 0m, 2950000m) }, Lines(2));
            // Voucher 2 carries the date entered on the form, converted to a DateTime.
            Assert.Equal(new DateTime(2023, 3, 21), new SanadDA().GetById(2).SanadDate);
            Assert.Equal(1, Convert.ToInt32(company.Scalar("SELECT DaryaftSanadId FROM [Check] WHERE CheckNumber = @p0", number)));
            Assert.Equal(2, Convert.ToInt32(company.Scalar("SELECT PardakhtSanadId FROM [Check] WHERE CheckNumber = @p0", leaf)));
        }

        // Last year's received cheques searched (a part of the number, the list's "contains" search on the number
        // column chosen by its header), the one found edited (AvvaleDoreCheckInOutForm, its amount emptied refused)
        // and deleted, on the list's question. Last year's paid cheques printed: the report shows the one paid to the
        // customer (the received cheques' report reads rtrim of an int column, which the SQL Server stand-in lacks).
        [Fact]
        public void LastYearChequeFoundAndDeleted()
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "ملت" });
            int customer = Customer(0m, "103", "0001", "0002");
            string number = Unique("D");
            // A cheque written straight into the table with DaryaftSanadId 1 and PardakhtSanadId
            // 0, so it lists among last year's received cheques ('F').
            company.Scalar("INSERT INTO [Check] (BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, DaryaftSanadId, PardakhtSanadId, VosoolSanadId, KharjSanadId, BargashtSanadId, SarfaslDestId, SarfaslSourceId, BankToBank) " +
                "VALUES (0, @p0, @p0, @p1, '', '', '77', @p2, 1000, '', 0, 0, @p3, 0, 1, 0, 0, 0, 0, 0, 0, 0)", new DateTime(2023, 1, 1), bank, number, customer);
            // ColumnSearch and _SortMode are static and would outlive this list, so they are saved
            // here and restored in finally.
            string column = AvvaleDorehCheckList.ColumnSearch, sort = AvvaleDorehCheckList._SortMode;
            var list = new AvvaleDorehCheckList(false, 'F');
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            try
            {
                // A left click on the CheckNumber header (row index -1) selects that column for
                // the search.
                Call(list, "dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["CheckNumber"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Get<RadioButton>(list, "radioButton_Contain").Checked = true;
                // Dropping the first two characters searches on part of the number, yet only this
                // cheque may match.
                Get<TextBox>(list, "textBox_Contain").Text = number.Substring(2);
                Click(list, "button_Biyab");
                Assert.Equal(new[] { number }, Shown(grid, "CheckNumber"));
                grid.CurrentCell = grid.Rows[0].Cells["CheckNumber"];
                string refused = null;
                Answer<AvvaleDoreCheckInOutForm>(f =>
                {
                    var price = Get<NumericEditBox>(f, "numericEditBox_Price");
                    // A zero amount must be refused with an error shown on the price box; the
                    // second click with 2500 then saves.
                    price.Value = 0;
                    Click(f, "uiButton1");
                    refused = Error(f, "numericEditBox_Price");
                    price.Value = 2500;
                    Click(f, "uiButton1");
                });
                Call(list, "Edit_toolStripButton_Click", null, EventArgs.Empty);
                Assert.NotEqual("", refused);
                Assert.Equal(2500m, Convert.ToDecimal(company.Scalar("SELECT Price FROM [Check] WHERE CheckNumber = @p0", number)));
                // The first row is selected again so that the delete acts on the cheque just
                // edited.
                grid.CurrentCell = grid.Rows[0].Cells["CheckNumber"];
                // OK answers the list's delete question.
                AnswerMessage(DialogResult.OK);
                Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
                Assert.Empty(Shown(grid, "CheckNumber"));
                // A cheque of the customer's that was not received stays out of the customer-name search.
                string other = Unique("N");
                // No received or paid voucher is set on this cheque, so the customer-name search
                // must leave it out.
                company.Scalar("INSERT INTO [Check] (CheckNumber, BankId, CustomerSourceId, DaryaftSanadId, PardakhtSanadId) VALUES (@p0, @p1, @p2, 0, 0)", other, bank, customer);
                Get<TextBox>(list, "textBox_Contain").Text = (string)company.Scalar("SELECT LastName FROM Customer WHERE CustomerId = @p0", customer);
                // The header click on CustomerName runs the search with the customer's last name
                // already in the box.
                Call(list, "dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["CustomerName"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                // The extra cheque is removed before the assertion; the grid has already been
                // filled by the search.
                company.Scalar("DELETE FROM [Check] WHERE CheckNumber = @p0", other);
                Assert.DoesNotContain(other, Shown(grid, "CheckNumber"));
            }
            finally
            {
                AvvaleDorehCheckList.ColumnSearch = column;
                AvvaleDorehCheckList._SortMode = sort;
                // The list's static filter is reset so that later lists start unfiltered.
                AvvaleDorehCheckList.myWhereStr = " ";
                list.Close();
            }
            // The delete must have removed the row from the database, not only from the grid.
            Assert.Equal(0, Convert.ToInt32(company.Scalar("SELECT count(*) FROM [Check] WHERE CheckNumber = @p0", number)));

            string paid = Unique("P");
            // A paid opening cheque: PardakhtSanadId 2, paid to the test's customer as
            // CustomerDestId.
            company.Scalar("INSERT INTO [Check] (BackNumber, SodoorDate, SarresidDate, BankId, BranchName, BranchNumber, AccountNumber, CheckNumber, Price, Comment, AccountIdSource, AccountIdDest, CustomerSourceId, CustomerDestId, DaryaftSanadId, PardakhtSanadId, VosoolSanadId, KharjSanadId, BargashtSanadId, SarfaslDestId, SarfaslSourceId, BankToBank) " +
                "VALUES (0, @p0, @p0, @p1, '', '', '78', @p2, 3000, '', 0, 0, 1, @p3, 0, 2, 0, 0, 0, 0, 0, 0)", new DateTime(2023, 1, 1), bank, paid, customer);
            var paidList = new AvvaleDorehCheckList(false, 'K');
            paidList.Show();
            try
            {
                System.Collections.Generic.List<System.Data.DataTable> printed = null;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AvvaleDorehCheckOutAdvancedPrintForm>(f =>
                {
                    // The printer and paper names are filled in so the print form can go on to its
                    // preview.
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    printed = Previewed(() => Click(f, "button1"));
                });
                Call(paidList, "Print_toolStripButton_Click", null, EventArgs.Empty);
                // The printed data holds an AvvaledoreCheckOutDT table, and the paid cheque's row
                // must show its 3000.
                var row = printed.Single(t => t.TableName == "AvvaledoreCheckOutDT").Rows.Cast<System.Data.DataRow>().Single(r => (string)r["CheckNumber"] == paid);
                Assert.Equal(3000m, Convert.ToDecimal(row["Price"]));
            }
            finally
            {
                paidList.Close();
                company.Scalar("DELETE FROM [Check] WHERE CheckNumber = @p0", paid);
            }
        }
    }

    // After the opening period (the collection's company, ended by the fixture): the opening balances corrected
    // through their screens, each rebuilding vouchers 1 and 2.
    public class OpeningVoucherEditTests : ScreenTests
    {
        /// <summary>
        /// There is no fixture of its own; the tests run against the company behind db.
        /// </summary>
        public OpeningVoucherEditTests(CompanyDatabase db) : base(db) { }

        /// <summary>
        /// Unsorted, so these tests look for single lines or compare sums rather than whole arrays.
        /// </summary>
        static (string, string, string, decimal, decimal)[] Lines(int sanadId) =>
            new SanadDA().GetById(sanadId).SanadDetails.Select(d => (d.Col_Code, d.Moien_Code, d.Tafzili_Code, d.Bed, d.Bes)).ToArray();

        // A customer's opening balance corrected through CustomersList's "اصلاح مبلغ بدهکاری اول دوره"
        // (BedBesAvvaledorehForm, a credit amount): stored as its negative FirstBedBes and put on voucher 2.
        [Fact]
        public void CustomerOpeningBalanceCorrected()
        {
            string tafzili = Unique("T");
            // A customer with a credit-side account and a zero opening balance; the unique code is
            // also its tafzili, so its voucher line can be told apart.
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, FirstBedBes, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) " +
                "VALUES (@p0, N'مريم', @p0, @p0, 1, 0, '', '', '', '401', '0002', @p0) SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili));
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new CustomersList(1);
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == customer).Cells["FullName"];
            Answer<BedBesAvvaledorehForm>(f =>
            {
                Get<NumericEditBox>(f, "numericEditBox_Mablagh").Value = 90000m;
                Get<RadioButton>(f, "radioButton_Bes").Checked = true;
                Click(f, "uiButton1");
            });
            // The menu item opens BedBesAvvaledorehForm for the selected customer; its answer is
            // already set up above.
            Get<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer2").PerformClick();
            list.Close();
            // A credit amount of 90000 is stored as −90000.
            Assert.Equal(-90000m, new CustomerDA().GetById(customer).FirstBedBes);
            var lines = Lines(2);
            Assert.Contains(("401", "0002", tafzili, 0m, 90000m), lines);
            // Voucher 2 must still balance after the correction.
            Assert.Equal(lines.Sum(l => l.Item4), lines.Sum(l => l.Item5));
        }

        // A store's product given its opening stock through ProductsList's "other" item (ProductAvvaledorehFewEditForm):
        // its first stock and price kept, its stock moved by as much, and voucher 1's stock line (106) made the value of
        // every product's opening stock, this one's added.
        [Fact]
        public void ProductOpeningStockCorrected()
        {
            // The time of day down to milliseconds keeps the product code unique between runs.
            string code = "8" + DateTime.Now.ToString("HHmmssfff");
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("زيتون"), SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            // The product is given a row in the new store, so the list and the form can find its
            // stock there.
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            int id = new ProductDA().GetByCode(code).ProductId;
            // Value of all opening stock before the edit, with the same filter voucher 1's 106
            // line is checked against. The new product adds nothing to it yet.
            decimal before = Convert.ToDecimal(db.Scalar("SELECT SUM(ISNULL(Product_Anbar.FirstExist * Product.FirstPurchasePrice, 0)) FROM Product INNER JOIN Product_Anbar ON Product.ProductId = Product_Anbar.ProductId WHERE Product.Model <> '#*Not_Article*#'"));
            // Set before the list is built, so the list opens on the new store.
            ProductsList._LastAnbarId = anbar;
            var list = new ProductsList();
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ProductId"].Value) == id).Cells["ProductName"];
            Answer<ProductAvvaledorehFewEditForm>(f =>
            {
                Get<NumericEditBox>(f, "numericEditBox_FirstExist").Value = 7m;
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 1500m;
                Click(f, "uiButton1");
            });
            Call(list, "ToolStripMenuItem_Sayer2_Click", null, EventArgs.Empty);
            list.Close();
            var stock = new Product_AnbarDA().GetByAnbarIdProductId(anbar, id);
            // Opening stock and current stock both become 7, and 1500 becomes the first purchase
            // price.
            Assert.Equal((7m, 7m, 1500m), (stock.FirstExist, stock.Exist, new ProductDA().GetById(id).FirstPurchasePrice));
            var lines = Lines(1);
            // 7 × 1500 = 10500 is added to the 106 debit.
            Assert.Equal(before + 10500m, lines.Single(l => l.Item1 == "106").Item4);
            // 005's credit must equal all the other debits of voucher 1.
            Assert.Equal(lines.Where(l => l.Item1 != "005").Sum(l => l.Item4), lines.Single(l => l.Item1 == "005").Item5);
        }

        // The cash box's opening balance corrected through BankSandoghAvvaleDorehList (HomePage's correction menu):
        // the balance given in BankSandoghMojodiForm, confirmed, put on voucher 1.
        [Fact]
        public void CashOpeningBalanceCorrected()
        {
            // false opens the list in its correction mode, after the opening period.
            var list = new BankSandoghAvvaleDorehList(false);
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            // First rather than Single, since more than one row may carry this name.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["SarfaslName"].Value) == "حساب 1010001").Cells["SarfaslName"];
            Answer<BankSandoghMojodiForm>(f => { Get<NumericEditBox>(f, "numericEditBox_Mablagh").Value = 1234567m; Click(f, "uiButton1"); });
            Call(list, "New_toolStripButton_Click", null, EventArgs.Empty);
            // Yes answers the confirmation raised by uiButton1, which puts the balance on voucher
            // 1.
            AnswerMessage(DialogResult.Yes);
            Click(list, "uiButton1");
            list.Close();
            var lines = Lines(1);
            // The cash box's new balance replaces its 101/0001 debit.
            Assert.Contains(("101", "0001", "", 1234567m, 0m), lines);
            Assert.Equal(lines.Where(l => l.Item1 != "005").Sum(l => l.Item4), lines.Single(l => l.Item1 == "005").Item5);
        }
    }
}
