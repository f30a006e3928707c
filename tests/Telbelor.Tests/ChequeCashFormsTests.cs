using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The cheque, cash and opening-balance screens, each opened by its caller as the program opens it.
    [Collection("db")]
    public class ChequeCashFormsTests : IDisposable
    {
        readonly CompanyDatabase db;
        public ChequeCashFormsTests(CompanyDatabase db)
        {
            this.db = db;
            // A company whose name has no "_" (the lists hide their buttons for a branch's copy) and a supervisor.
            SplashForm.myDataBase = "Welvevik1";
            HomePage.CurrentUser_Data = new UserDA().GetById(1);
            HomePage.CurrentUser_Data.SuperVisor = true;
            Application.ThreadException -= Failed;
            Application.ThreadException += Failed;
        }

        // The handler is this class's alone: other classes' tests see their handlers' failures as they are.
        public void Dispose() => Application.ThreadException -= Failed;

        // A failure in a form's handler closes the open forms, so the test fails instead of waiting on the error dialog.
        static void Failed(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            Console.Error.WriteLine(e.Exception);
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToArray()) f.Close();
        }

        static readonly string Unique = DateTime.Now.ToString("HHmmssfff");

        // Runs act on the dialog of type T once the code under test has shown it.
        static void On<T>(Action<T> act) where T : Form
        {
            EventHandler h = null;
            h = (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                Application.Idle -= h;
                // A failure closes the dialog, so the test fails instead of waiting.
                try { act(f); } catch (Exception ex) { Console.Error.WriteLine(ex); f.Close(); }
            };
            Application.Idle += h;
        }

        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        static void Click(Form f, string button) => Get<Button>(f, button).PerformClick();
        static void ClickTool(Form f, string button) => Get<ToolStripButton>(f, button).PerformClick();

        // A manual voucher's received cheque: the cheque list's New opens CheckInForm, which refuses a cheque without
        // a number, then takes it and writes it into the list; the list's confirm hands it to the voucher, whose save
        // stores it (CheckDA), and the list of the stored voucher shows it.
        [Fact]
        public void ReceivedChequeOfManualVoucher()
        {
            new BanksDA().Insert(new BanksDATA { BankName = "سپه" });
            SarfaslDATA owner = new SarfaslDA().GetSarfaslByCode("1010001");
            var ds = new DataSet();
            DataTable t = ds.Tables.Add("Sarfasl");
            t.Columns.Add("SarfaslId", typeof(int)); t.Columns.Add("SarfaslName", typeof(string));
            t.Columns.Add("SarfaslCode", typeof(string)); t.Columns.Add("BedBes", typeof(decimal));
            t.Rows.Add(owner.SarfaslId, owner.SarfaslName, "1010001", 900000m);
            var sanad = new SanadDATA { SanadDate = new DateTime(2024, 3, 25) };
            var checks = new List<CheckDATA>();
            var list = new CheckList(sanad, true, ds, checks, true);
            string number = "CH" + Unique;
            bool refused = false;
            On<CheckInForm>(f =>
            {
                Get<TextBox>(f, "textBox_AccountNumber").Text = "4455";
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 750000m;
                Click(f, "uiButton2");
                refused = f.Visible && CheckList.dv.RowCount == 0;
                Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                Click(f, "uiButton2");
            });
            list.Shown += delegate
            {
                ClickTool(list, "New_toolStripButton");
                Click(list, "uiButton1");
            };
            Assert.Equal(DialogResult.OK, list.ShowDialog());
            Assert.True(refused);
            CheckDATA c = checks.Single();
            Assert.Equal((number, 750000m, owner.SarfaslId, "1403/01/06"), (c.CheckNumber, c.Price, c.SarfaslSourceId, new CommonDA().MiladiToShamsi(c.SarresidDate)));

            int id = new CheckDA().InsertCheck(c);
            CheckDATA stored = new CheckDA().GetById(id);
            Assert.Equal((number, "4455", 750000m), (stored.CheckNumber, stored.AccountNumber, stored.Price));
            var shown = new CheckList(sanad, true, ds, new List<CheckDATA> { stored }, false);
            Assert.Equal(owner.SarfaslName, Get<DataGridView>(shown, "dataGridView1").Rows[0].Cells["SarfaslName"].Value);
        }

        // A received cheque stored on a voucher of its own, from the cash account.
        int StoredReceivedCheque(string number)
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "تجارت" });
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 991, 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 3, 25)));
            return new CheckDA().InsertCheck(new CheckDATA { CheckNumber = number, BankId = bank, BranchName = "", BranchNumber = "", AccountNumber = "77", Comment = "",
                Price = 120000, SodoorDate = new DateTime(2024, 3, 25), SarresidDate = new DateTime(2024, 4, 20), DaryaftSanadId = sanad,
                SarfaslSourceId = new SarfaslDA().GetSarfaslByCode("1010001").SarfaslId });
        }

        // The enquiry of a received cheque from the cheque collection form: EstelameCheckForm refuses an empty
        // enquiry, then finds the cheque by its number with its state.
        [Fact]
        public void ReceivedChequeEnquiry()
        {
            string number = "Q" + Unique;
            StoredReceivedCheque(number);
            var vosool = new VosoolCheckForm(false);
            bool refused = false;
            object[] found = null;
            On<EstelameCheckForm>(f =>
            {
                var grid = Get<DataGridView>(f, "dataGridView1");
                Click(f, "uiButton1");
                refused = Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Control>(f, "textBox_CheckNumber")) != "" && grid.RowCount == 0;
                Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                Click(f, "uiButton1");
                found = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CheckStatus"].Value).ToArray();
                f.Close();
            });
            vosool.Shown += delegate { Click(vosool, "button_EstalemCheckIn"); vosool.Close(); };
            vosool.ShowDialog();
            Assert.True(refused);
            Assert.Equal(new object[] { "وصول نشده" }, found);
        }

        // A stored received cheque in the cheque correction list: CheckCommentForm stores its description; CheckEditForm
        // refuses an empty cheque number, then stores the new number and due date once its confirmation is answered Yes.
        [Fact]
        public void ReceivedChequeCorrectedAndDescribed()
        {
            var da = new CheckDA();
            int id = StoredReceivedCheque("E" + Unique);
            var list = new EditCheck_In_OutList();
            bool refused = false;
            On<CheckEditForm>(f =>
            {
                Get<TextBox>(f, "textBox_CheckNumber").Text = "";
                Click(f, "uiButton1");
                refused = f.Visible;
                Get<TextBox>(f, "textBox_CheckNumber").Text = "F" + Unique;
                Get<Control>(f, "maskedEditBox_SarresidDate").Text = "1403/02/15";
                EventHandler yes = null;
                yes = (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "MessageBoxForm" && x.Visible);
                    if (box == null) return;
                    Application.Idle -= yes;
                    box.DialogResult = DialogResult.Yes;
                };
                Application.Idle += yes;
                Click(f, "uiButton1");
            });
            On<CheckCommentForm>(f =>
            {
                Get<TextBox>(f, "textBox_Comment").Text = "ضمانت";
                Click(f, "uiButton1");
            });
            list.Shown += delegate
            {
                Get<RadioButton>(list, "radioButton_CheckIn").Checked = true;
                Get<TextBox>(list, "textBox_CheckNumber").Text = "E" + Unique;
                var grid = Get<DataGridView>(list, "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single().Cells["CheckNumber"];
                Click(list, "button_Comment");
                Click(list, "uiButton1");
                list.Close();
            };
            list.ShowDialog();
            Assert.True(refused);
            CheckDATA c = da.GetById(id);
            Assert.Equal(("F" + Unique, "1403/02/15", "ضمانت", 120000m), (c.CheckNumber, new CommonDA().MiladiToShamsi(c.SarresidDate), c.Comment, c.Price));
        }

        // The due-date average of a receipt voucher's cheques (the cheque list's F9): 100 due on 1403/01/01 and 200 a
        // month later average to 20 days after the first.
        [Fact]
        public void ChequesDueDateAverage()
        {
            var cd = new CommonDA();
            var mali = new AutomaliFormDATA { SanadType = 4, SanadDate = cd.ShamsiToMiladi("1403/01/01") };
            foreach (var (date, price) in new[] { ("1403/01/01", 100m), ("1403/01/31", 200m) })
                mali.theCheck.Add(new CheckDATA { CheckNumber = date, Price = price, SodoorDate = mali.SanadDate, SarresidDate = cd.ShamsiToMiladi(date), BranchName = "", BranchNumber = "", AccountNumber = "", Comment = "" });
            var list = new CheckList(mali, true);
            string raas = null, sum = null;
            On<RaaseCheckForm>(f =>
            {
                raas = Get<TextBox>(f, "textBox_RaasDate").Text;
                sum = Convert.ToString(Get<Control>(f, "numericEditBox_SumPrice").Text);
                f.Close();
            });
            list.Shown += delegate { ClickTool(list, "Print_toolStripButton"); list.Close(); };
            list.ShowDialog();
            Assert.Equal("1403/01/21", raas);
            Assert.Contains("300", sum);
        }

        // A chequebook of our own account brought in through CheckNumbersList's New: CheckNumbersForm takes the
        // account from the account list, the first leaf and three leaves, and the list stores one number a leaf.
        [Fact]
        public void ChequebookOfOwnAccount()
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "صادرات" });
            int account = 700000 + DateTime.Now.Millisecond * 100 + DateTime.Now.Second;
            string number = "AC" + Unique;
            db.Scalar("INSERT INTO BankAccounts (AccountId, BankId, AccountNumber, BranchName, BranchNumber, CustomerId, IsActive) VALUES (@p0, @p1, @p2, N'', N'', 0, 1)", account, bank, number);
            // A leaf of the book already stored and unused stays a single number.
            db.Scalar("INSERT INTO CheckNumbers (AccountId, CheckNumber, Description, SanadId, UserId, VosoolSanadId, BargashtSanadId) VALUES (@p0, N'000121', N'', 0, 1, 0, 0)", account);
            var list = new CheckNumbersList();
            On<CheckNumbersForm>(f =>
            {
                On<BankAccountList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["AccountNumber"].Value == number).Cells["AccountNumber"];
                    Click(l, "uiButton1");
                });
                Click(f, "button1");
                Get<TextBox>(f, "textBox_CheckNumber").Text = "000120";
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Few").Value = 3;
                Click(f, "uiButton1");
            });
            list.Shown += delegate { ClickTool(list, "New_toolStripButton"); list.Close(); };
            list.ShowDialog();
            var da = new CheckNumbersDA();
            Assert.Equal(new[] { "000120", "000121", "000122" }, new[] { "000120", "000121", "000122", "000123" }.Where(n => da.GetByAccountIdAndCheckNumber(account, n) != null));
            Assert.Equal(3, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM CheckNumbers WHERE AccountId = @p0", account)));
        }

        // A received guarantee cheque brought in through TazminCheckList's menu: TazminCheckForm takes the customer
        // from the customer list, no due date, and the list stores it.
        [Fact]
        public void ReceivedGuaranteeCheque()
        {
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'امين', N'نوري', N'امين نوري', 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "71" + Unique));
            new BanksDA().Insert(new BanksDATA { BankName = "ملت" });
            // The customer list's first opening only fills the customers' full names and closes.
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new TazminCheckList();
            string number = "G" + Unique;
            On<TazminCheckForm>(f =>
            {
                On<CustomersList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == customer).Cells["FullName"];
                    Click(l, "uiButton1");
                });
                Click(f, "button_Customer");
                Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 5000000m;
                f.checkBox_SarresidDate.Checked = false;
                Click(f, "uiButton1");
            });
            list.Shown += delegate { Get<ToolStripMenuItem>(list, "AmaniCheckIn").PerformClick(); list.Close(); };
            list.ShowDialog();
            var da = new TazminCheckDA();
            TazminCheckDATA t = da.GetById(da.FindDTO(" WHERE dbo.CheckTazmini.CheckNumber = N'" + number + "'").Single().CheckTazminiId);
            Assert.Equal((customer, 5000000m, true, 1), (t.CustomerId, t.Price, t.In_Out, t.SarresidDate.Year));
        }

        // A paid cheque printed from the invoice's cheque form: PrintCheckForm opens with its due date and amount,
        // refuses a zero amount, then shows the leaf in the print preview.
        [Fact]
        public void PaidChequePrinted()
        {
            var cheque = new InvoiceCheckInForm(0, new List<CheckDATA>(), 'K', new CommonDA().ShamsiToMiladi("1403/05/10"));
            string date = null;
            bool refused = false, previewed = false;
            On<PrintCheckForm>(f =>
            {
                date = Get<Control>(f, "maskedEditBox_Date").Text;
                var price = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price");
                price.Value = 0m;
                Click(f, "uiButton1");
                refused = Get<ErrorProvider>(f, "errorProvider1").GetError(price) != "";
                price.Value = 2500000m;
                On<PrintPreviewDialog>(p => { previewed = true; p.Close(); });
                Click(f, "uiButton1");
                f.Close();
            });
            cheque.Shown += delegate { Click(cheque, "button_PrintCheck"); cheque.Close(); };
            cheque.ShowDialog();
            Assert.Equal(("1403/05/10", true, true), (date, refused, previewed));
        }

        // Last year's received cheques gathered in EditAvvaledorehCheckList: New adds a row through
        // EditAvvaleDorehCheckInOutForm, which the list shows.
        [Fact]
        public void LastYearChequesGathered()
        {
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'سارا', N'احمدي', N'سارا احمدي', 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "72" + Unique));
            new BanksDA().Insert(new BanksDATA { BankName = "سپه" });
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new EditAvvaledorehCheckList('F');
            On<EditAvvaleDorehCheckInOutForm>(f =>
            {
                On<CustomersList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == customer).Cells["FullName"];
                    Click(l, "uiButton1");
                });
                Click(f, "button_Customer");
                Get<TextBox>(f, "textBox_CheckNumber").Text = "Z" + Unique;
                Get<TextBox>(f, "textBox_AccountNumber").Text = "4040";
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 300000m;
                Click(f, "uiButton1");
            });
            list.Shown += delegate { ClickTool(list, "New_toolStripButton"); list.Close(); };
            list.ShowDialog();
            EditAvvaledorehCheckDTO row = EditAvvaledorehCheckList.myList.Single();
            Assert.Equal(("Z" + Unique, customer, 300000m), (row.CheckNumber, row.CustomerId, row.Price));
            Assert.Equal("Z" + Unique, Get<DataGridView>(list, "dataGridView1").Rows[0].Cells["CheckNumber"].Value);
        }

        // A gathered cheque opened again by the list's Edit: EditAvvaleDorehCheckInOutForm shows the issue and due
        // dates the cheque was given.
        [Fact]
        public void LastYearChequeEditedKeepsItsDates()
        {
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'سارا', N'احمدي', N'سارا احمدي', 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "73" + Unique));
            new BanksDA().Insert(new BanksDATA { BankName = "سپه" });
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var list = new EditAvvaledorehCheckList('F');
            string sodoor = null, sarresid = null;
            On<EditAvvaleDorehCheckInOutForm>(f =>
            {
                On<CustomersList>(l =>
                {
                    var grid = Get<DataGridView>(l, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == customer).Cells["FullName"];
                    Click(l, "uiButton1");
                });
                Click(f, "button_Customer");
                Get<TextBox>(f, "textBox_CheckNumber").Text = "E" + Unique;
                Get<TextBox>(f, "textBox_AccountNumber").Text = "4040";
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Price").Value = 300000m;
                Get<Control>(f, "maskedEditBox_SodoorDate").Text = "1402/11/20";
                Get<Control>(f, "maskedEditBox_SarresidDate").Text = "1403/05/10";
                Click(f, "uiButton1");
            });
            list.Shown += delegate
            {
                ClickTool(list, "New_toolStripButton");
                On<EditAvvaleDorehCheckInOutForm>(f =>
                {
                    sodoor = Get<Control>(f, "maskedEditBox_SodoorDate").Text;
                    sarresid = Get<Control>(f, "maskedEditBox_SarresidDate").Text;
                    f.Close();
                });
                var rows = Get<DataGridView>(list, "dataGridView1");
                rows.CurrentCell = rows.Rows[0].Cells["CheckNumber"];
                ClickTool(list, "Edit_toolStripButton");
                list.Close();
            };
            list.ShowDialog();
            Assert.Equal(("1402/11/20", "1403/05/10"), (sodoor, sarresid));
        }

        // The seeded cash and bank accounts (Col 101, 102) given a group: SarfaslDA.FindSarfasl, which the cash box
        // lists read them through, joins the accounts' group.
        void CashAccountsGrouped()
        {
            if (Convert.ToInt32(db.Scalar("SELECT count(*) FROM Groups")) == 0)
                db.Scalar("INSERT INTO Groups (GroupsName, Eccense_GroupId, GroupUpsideId) VALUES (N'دارايي', 0, 0)");
            db.Scalar("UPDATE Sarfasl SET GroupsId = (SELECT MIN(GroupsId) FROM Groups) WHERE Col_Code IN ('101', '102') AND (GroupsId IS NULL OR GroupsId NOT IN (SELECT GroupsId FROM Groups))");
        }

        // The cash box's opening balance through BankSandoghAvvaleDorehList: BankSandoghMojodiForm takes the new
        // balance, which the list stores on the account.
        [Fact]
        public void CashBoxOpeningBalance()
        {
            CashAccountsGrouped();
            var list = new BankSandoghAvvaleDorehList(true);
            string code = null;
            On<BankSandoghMojodiForm>(f =>
            {
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Mablagh").Value = 1500000m;
                Click(f, "uiButton1");
            });
            list.Shown += delegate
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                DataGridViewRow cash = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["SarfaslCode"].Value).StartsWith("101"));
                code = Convert.ToString(cash.Cells["SarfaslCode"].Value);
                grid.CurrentCell = cash.Cells["SarfaslName"];
                ClickTool(list, "New_toolStripButton");
                list.Close();
            };
            list.ShowDialog();
            Assert.Equal(1500000m, new SarfaslDA().GetSarfaslByCode(code).Mandeh);
        }

        // A customer's standing from the receipt voucher form: CustomerSabeghehForm shows the balance of the
        // customer's account in the confirmed vouchers.
        [Fact]
        public void CustomerStanding()
        {
            string tafzili = DateTime.Now.ToString("mmssfff");
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, FirstBedBes, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'علي', N'رستمي', N'علي رستمي', 1, 0, '103', '0001', @p1, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "73" + Unique, tafzili));
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId, StatusId) VALUES (@p0, 990, 0, 0, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 4, 1)));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', @p1, 70000, 0, N'فروش')", sanad, tafzili);
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', @p1, 0, 20000, N'دريافت')", sanad, tafzili);
            CashAccountsGrouped();
            string name = null, mandeh = null;
            On<CustomerSabeghehForm>(f =>
            {
                name = Get<TextBox>(f, "textBox_Name").Text;
                mandeh = Get<TextBox>(f, "textBox_Mandeh").Text;
                f.Close();
            });
            // AutoMaliForm's lock check refuses one open in nineteen (the form closes itself): it is opened again.
            for (int i = 0; i < 5 && name == null; i++)
            {
                var mali = new AutoMaliForm();
                if (mali.IsDisposed) continue;
                mali.Shown += delegate
                {
                    // The user picks a receipt from the customer, and the customer.
                    Get<RadioButton>(mali, "radioButton_GetFromCustomer").Checked = true;
                    Get<ComboBox>(mali, "comboBox_FromSarfasl").SelectedValue = customer;
                    Click(mali, "button_Sabegheh");
                    mali.Close();
                };
                try { mali.ShowDialog(); }
                catch (ObjectDisposedException) { }
                // A refusal also calls Application.Exit: its quit is taken here, before the next dialog.
                ScreenTests.TakeQuit(name != null);
            }
            Assert.Equal("علي رستمي", name);
            Assert.Equal(string.Format("{0:N0}", 50000m) + " بدهكار", mandeh);
        }
    }
}
