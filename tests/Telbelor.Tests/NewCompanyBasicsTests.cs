/*
 * Drives a newly created company through its screens and checks what they store and print. The
 * sales class shares one company whose opening period is ended once, in its fixture's constructor.
 * The opening class shares one company still in its opening period. In every test, a handler for a
 * dialog (Answer, AnswerInvoice, AnswerMessage) is registered before the click or call that opens
 * that dialog. Results are then read back from the database, from the last printed report, or from
 * the review grid. Messages is cleared before the steps whose messages are counted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // A new company (the program's new-company path), its opening period ended as the program ends it.
    public class NewCompanyEnded : NewCompany
    {
        public NewCompanyEnded() { EndOpeningPeriod(); }
    }

    // A new company's first sales and purchases, on the adjustments it starts with (the template's, by the ids the code names).
    public class NewCompanySalesTests : ScreenTests, IClassFixture<NewCompanyEnded>
    {
        readonly NewCompanyEnded company;
        public NewCompanySalesTests(CompanyDatabase db, NewCompanyEnded company) : base(db) { this.company = company; }

        /// <summary>
        /// Reads the report's named parameter; Single throws unless it holds exactly one discrete
        /// current value.
        /// </summary>
        static object Parameter(ReportDocument r, string name) =>
            r.DataDefinition.ParameterFields[name].CurrentValues.OfType<ParameterDiscreteValue>().Single().Value;

        // A quick sale made from SpeedInvoiceList (New -> InvoiceForm('S'), paid in cash) and reprinted from it (its number
        // keyed in): the print's service and VAT captions are the adjustments 6 and 8. A purchase of a product with 9% VAT and
        // 3% duty saved through InvoiceList('K'): its voucher debits the duty and the VAT on adjustments 3's and 4's accounts.
        [Fact]
        public void QuickSalePrintedAndPurchaseDutyAndVatPosted()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            // The new party's debit account is 103/0001, and both Kharid and Foroosh are set;
            // SCOPE_IDENTITY is cast to int so the unboxing cast works.
            int cust = (int)company.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Kharid, Foroosh) " +
                "VALUES (N'0', N'', N'طرف حساب', N'طرف حساب', '103', '0001', '', '', '', '', 1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)");
            var (anbar, p) = InvoiceSaveTests.Product(company, Unique("چاي"), 2000m);
            // Shared by both invoices. Setting SelectedValue from code does not raise
            // SelectionChangeCommitted, so the handler is called directly. The line is 3 units at
            // 2000, so both invoices total 6000.
            Action<InvoiceForm> write = f =>
            {
                var customer = Get<ComboBox>(f, "comboBox_Customer");
                customer.SelectedValue = cust;
                Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                InvoiceSaveTests.Line(f, anbar, p, 3m, 2000m);
            };

            // Keeps the last printed report so the reprint can be shown to have produced a new
            // one.
            var before = ReportDocument.Printed;
            var sales = new SpeedInvoiceList('S', false);
            InvoiceSaveTests.Show(sales, () =>
            {
                InvoiceSaveTests.AnswerInvoice(f =>
                {
                    write(f);
                    // Cash is set to the whole payable amount, so the sale is settled entirely in
                    // cash.
                    Get<NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                    Click(f, "button_ZakhirehFori");
                });
                Click(sales, "New_toolStripButton");
                // The latest quick invoice of this party is the one just saved through New.
                int id = (int)company.Scalar("SELECT MAX(SpeedInvoiceId) FROM SpeedInvoice WHERE CustomerId = @p0", cust);
                // Cleared so that the empty check below covers only the reprint.
                Messages.Clear();
                Answer<SpeedInvoiceMovaghatForm>(f =>
                {
                    Get<CheckBox>(f, "checkBox_NoTasviyeh").Checked = false;
                    // Keys the number digit by digit on the form's keypad; for example, id 12
                    // clicks button_1 and then button_2.
                    foreach (char d in id.ToString()) Click(f, "button_" + d);
                    Click(f, "uiButton1");
                    f.DialogResult = DialogResult.OK;
                });
                Call(sales, "ReprintInvoice_Click", null, EventArgs.Empty);
            });
            Assert.Empty(Messages);
            Assert.NotSame(before, ReportDocument.Printed);
            // Both captions are compared as report parameters, in the order ServiceText, then
            // AfzoodehText.
            Assert.Equal(new object[] { "حق سرویس", "ارزش افزوده" }, new[] { Parameter(ReportDocument.Printed, "ServiceText"), Parameter(ReportDocument.Printed, "AfzoodehText") });

            // With 9% VAT and 3% duty on 6000, the purchase carries 540 VAT and 180 duty.
            company.Scalar("UPDATE Product SET Include_MaliatAvarez = 1, Maliat = 9, Avarez = 3 WHERE ProductId = @p0", p.ProductId);
            var purchases = new InvoiceList('K');
            InvoiceSaveTests.Show(purchases, () =>
            {
                InvoiceSaveTests.AnswerInvoice(f =>
                {
                    write(f);
                    // 6720 is 6000 + 540 + 180, the purchase's full payable amount.
                    InvoiceSaveTests.Settle(6720m);
                    Click(f, "button2");
                });
                // The form's NewKInvoice field is passed as the sender of the menu handler.
                Call(purchases, "فاكتورخريدToolStripMenuItem_Click", Field(purchases, "NewKInvoice"), EventArgs.Empty);
            });
            var inv = new InvoiceDA().GetById((int)company.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
            Assert.Equal(('K', 6000m, 540m, 180m), (inv.InvoiceType, inv.TotalPrice, inv.SumMaliatSatri, inv.SumAvarezSatri));
            // Each voucher line is reduced to its joined Col+Moien+Tafzili code with its debit and
            // credit.
            var lines = new SanadDA().GetById(inv.SanadId).SanadDetails.Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed, d.Bes)).ToList();
            // Follows the adjustment to its sarfasl and returns that sarfasl's code.
            string Account(int adjustment) => new SarfaslDA().GetById(new AdjustmentDA().GetById(adjustment).SarfaslId).SarfaslCode;
            Assert.Contains((Account(3), 180m, 0m), lines);
            Assert.Contains((Account(4), 540m, 0m), lines);
            // The purchase voucher must balance: total debits equal total credits.
            Assert.Equal(lines.Sum(l => l.Bed), lines.Sum(l => l.Bes));
        }
    }

    // A new company still in its opening period: the parties' and the cash and bank opening balances entered through their
    // screens, the period ended through EndAvvaleDorehForm, and the accounts' review shows the opening vouchers.
    public class NewCompanyOpeningTests : ScreenTests, IClassFixture<NewCompany>
    {
        readonly NewCompany company;
        public NewCompanyOpeningTests(CompanyDatabase db, NewCompany company) : base(db) { this.company = company; }

        // A party made in CustomersForm (CustomersList's New) with its opening balance given in its opening-balance form.
        static int Party(string first, string last, decimal amount, bool owed)
        {
            var list = new CustomersList();
            list.Show();
            Answer<CustomersForm>(f =>
            {
                Get<TextBox>(f, "textBox_FirstName").Text = first;
                Get<TextBox>(f, "textBox_LastName").Text = last;
                Answer<CustomerFirstBedBesForm>(b =>
                {
                    Get<NumericEditBox>(b, "numericEditBox_Mablagh").Value = amount;
                    // An owed balance is entered as a credit (Bes); otherwise it is a debit (Bed).
                    Get<RadioButton>(b, owed ? "radioButton_Bes" : "radioButton_Bed").Checked = true;
                    Click(b, "uiButton1");
                });
                Click(f, "button1");
                Click(f, "uiButton2");
            });
            Click(list, "New_toolStripButton");
            list.Close();
            return new CustomerDA().FindDTO("").Single(c => c.FullName == first + " " + last).CustomerId;
        }

        /// <summary>
        /// Lines are sorted by code so they can be compared with expected arrays sorted the same
        /// way.
        /// </summary>
        static (string, decimal, decimal)[] Voucher(int sanadId) =>
            new SanadDA().GetById(sanadId).SanadDetails.Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed, d.Bes)).OrderBy(x => x.Item1).ToArray();

        // Two parties (one owing 5,000,000, one owed 2,000,000), the cash box 1,500,000 and a bank account 3,000,000, then
        // the period ended: voucher 1 debits the debtor, the cash and the bank (005 credited 9,500,000), voucher 2 credits
        // the creditor and closes 7,500,000 to 506; MorooreHesabhaKolList shows the cash, the bank, the parties and 506 with
        // those sums.
        [Fact]
        public void OpeningBalancesOfPartiesCashAndBankEndInTheOpeningVouchers()
        {
            // Fails fast unless the company is still in its opening period.
            Assert.True(new SanadDA().IsFirstDoreh());
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            new SellTypeDA().Insert(new SellTypeDATA { SellTypeName = "عمده" });
            var debtor = new CustomerDA().GetById(Party("مريم", "كاظمي", 5000000m, false));
            var creditor = new CustomerDA().GetById(Party("رضا", "احمدي", 2000000m, true));
            var account = MyClientDATests.Row(new BankAccountsDATA { BankId = new BanksDA().Insert(new BanksDATA { BankName = "ملي" }), AccountNumber = "3030", IsActive = true });
            account.Moien_Code = null;
            // Insert returns the new id, and the row is read back to get the account codes stored
            // with it.
            var bank = new BankAccountsDA().GetById(new BankAccountsDA().Insert(account));

            var cash = new BankSandoghAvvaleDorehList(true);
            cash.Show();
            // The cash box's code and the new bank account's code each get an opening balance
            // through BankSandoghMojodiForm.
            foreach (var (code, amount) in new[] { ("1010001", 1500000m), (bank.Col_Code + bank.Moien_Code + bank.Tafzili_Code, 3000000m) })
            {
                Select(Get<DataGridView>(cash, "dataGridView1"), "SarfaslCode", code);
                Answer<BankSandoghMojodiForm>(f => { Get<NumericEditBox>(f, "numericEditBox_Mablagh").Value = amount; Click(f, "uiButton1"); });
                Call(cash, "New_toolStripButton_Click", null, EventArgs.Empty);
            }
            cash.Close();

            // Cleared so that the count of two covers only the two OK messages of ending the
            // period.
            Messages.Clear();
            var end = new EndAvvaleDorehForm();
            // ShowDialog blocks, so the date is typed and the button clicked from the Shown
            // handler once the dialog is up.
            end.Shown += delegate
            {
                Get<MaskedEditBox>(end, "maskedEditBox_Date").Text = "1402/01/01";
                AnswerMessage(DialogResult.OK, DialogResult.OK);
                Click(end, "uiButton1");
            };
            end.ShowDialog();
            Assert.Equal(2, Messages.Count);
            Assert.StartsWith("عمليات با موفقيت انجام شد", Messages[1]);

            string Bed(CustomerData c) => c.Col_Code_Bed + c.Moien_Code_Bed + c.Tafzili_Code_Bed;
            string Bes(CustomerData c) => c.Col_Code_Bes + c.Moien_Code_Bes + c.Tafzili_Code_Bes;
            string bankCode = bank.Col_Code + bank.Moien_Code + bank.Tafzili_Code;
            // 1,500,000 + 3,000,000 + 5,000,000 = 9,500,000, which is credited to 005. The
            // debtor's line uses its debit code, or its credit code when the debit code is empty.
            // 104 and 106 appear as zero lines.
            Assert.Equal(new[] { ("005", 0m, 9500000m), ("1010001", 1500000m, 0m), (bankCode, 3000000m, 0m), (Bed(debtor) == "" ? Bes(debtor) : Bed(debtor), 5000000m, 0m), ("104", 0m, 0m), ("106", 0m, 0m) }.OrderBy(x => x.Item1), Voucher(1));
            // 005 is debited 9,500,000. The creditor is credited 2,000,000, and 506 takes the
            // remainder: 9,500,000 - 2,000,000 = 7,500,000.
            Assert.Equal(new[] { ("005", 9500000m, 0m), (Bes(creditor) == "" ? Bed(creditor) : Bes(creditor), 0m, 2000000m), ("402", 0m, 0m), ("506", 0m, 7500000m) }.OrderBy(x => x.Item1), Voucher(2));

            var review = new MorooreHesabhaKolList();
            review.Show();
            // ToDictionary throws if the review grid shows one SarfaslCode twice.
            var sums = Get<DataGridView>(review, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .ToDictionary(r => (string)r.Cells["SarfaslCode"].Value, r => ((decimal)r.Cells["SumBed"].Value, (decimal)r.Cells["SumBes"].Value));
            review.Close();
            var shown = new[] { "101", "102", "103", "506" }.Select(c => (c, sums[c].Item1, sums[c].Item2));
            // Both parties' balances land under 103, so it shows 5,000,000 debit and 2,000,000
            // credit.
            Assert.Equal(new[] { ("101", 1500000m, 0m), ("102", 3000000m, 0m), ("103", 5000000m, 2000000m), ("506", 0m, 7500000m) }, shown);
        }
    }
}
