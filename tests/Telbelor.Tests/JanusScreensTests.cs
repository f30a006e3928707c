using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The HomePage screens built on the Janus controls' date boxes and grids, each doing its own job through its own
    // handlers: the review of the Col accounts' balances, and the opening cheques.
    [Collection("db")]
    public class JanusScreensTests : ScreenTests
    {
        public JanusScreensTests(CompanyDatabase db) : base(db) { }

        static T Open<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 969; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }

        void NewVoucher(DateTime date, params (string code, decimal bed, decimal bes)[] lines)
        {
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (900, 0, @p0, N'', 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", date));
            foreach (var l in lines)
                db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, @p1, @p2, '', @p3, @p4, N'')",
                    id, l.code.Substring(0, 3), l.code.Length > 3 ? l.code.Substring(3, 4) : "", l.bed, l.bes);
        }

        // MorooreHesabhaKolList (HomePage's review of the accounts): a Col account's debit and credit, over all days and
        // then between two dates (a wrong date refused), found by the contain search and shown in its report's preview.
        [Fact]
        public void ColAccountsReview()
        {
            string col = FreeColCode(), name = Unique("كل مرور");
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = name, SarfaslCode = col, Col_Code = col, Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
            NewVoucher(new DateTime(2005, 6, 1), (col, 500m, 0m), ("1010001", 0m, 500m));
            NewVoucher(new DateTime(2005, 9, 1), (col, 0m, 200m), ("1010001", 200m, 0m));
            var list = Open(new MorooreHesabhaKolList());
            try
            {
                var grid = Get<DataGridView>(list, "dataGridView1");
                Func<(object, object)> sums = () => grid.Rows.Cast<DataGridViewRow>().Where(r => Equals(r.Cells["SarfaslCode"].Value, col))
                    .Select(r => (r.Cells["SumBed"].Value, r.Cells["SumBes"].Value)).SingleOrDefault();
                Assert.Equal((500m, 200m), sums());
                Get<CheckBox>(list, "checkBox_WithDate").Checked = true;
                var from = Get<Control>(list, "maskedEditBox_Mabayn1");
                from.Text = "1384/02/32";
                var e = new CancelEventArgs();
                AnswerMessage(DialogResult.OK);
                Call(list, "maskedEditBox_Mabayn1_Validating", from, e);
                Assert.True(e.Cancel);
                Assert.Contains("لطفا تاریخ را بطور صحیح وارد کنید", Messages);
                from.Text = "1384/03/01";
                Get<Control>(list, "maskedEditBox_Mabayn2").Text = "1384/04/31";
                Assert.Equal((500m, 0m), sums());
                Get<RadioButton>(list, "radioButton_Contain").Checked = true;
                Get<TextBox>(list, "textBox_Contain").Text = col;
                Click(list, "button_Biyab");
                Assert.Equal(new[] { col }, Shown(grid, "SarfaslCode"));
                List<DataTable> tables = null;
                Answer<MorereHesabHaColAdvancedPrintForm>(f =>
                {
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    tables = Previewed(() => Click(f, "button1"));
                });
                Click(list, "uiButton1");
                var row = tables.Single(t => t.TableName == "HesabColDT").Rows.Cast<DataRow>().Single(r => Equals(r["SarfaslCode"], col));
                Assert.Equal((500m, 0m), ((decimal)row["sumBed"], (decimal)row["sumBes"]));
            }
            finally { list.Close(); }
        }

        int NewCustomer(string name) => Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "5" + DateTime.Now.ToString("mmssfffff"), name));

        // The opening cheques' list of the type (F received, K paid) as HomePage opens it, `act` done on it, then saved
        // (its question, its notice and the closing question answered).
        static void SaveCheques(char type, Action<EditAvvaleDorehCheckInOutCheckFormList, GridEX> act)
        {
            var f = Open(new EditAvvaleDorehCheckInOutCheckFormList(type));
            act(f, Get<GridEX>(f, "gridEX1"));
            AnswerMessage(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
            Click(f, "uiButton1");
            Assert.True(f.IsDisposed);
        }

        // The grid's cell opened for editing (its EditingCell), and the row of `id` chosen in the list T it opens.
        static void Picked<T>(Form f, GridEX grid, string cell, string column, int id) where T : Form
        {
            Answer<T>(l =>
            {
                var g = Get<DataGridView>(l, "dataGridView1");
                g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[column].Value) == id).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Get<Button>(l, "uiButton1").PerformClick();
            });
            Call(f, "gridEX1_EditingCell", grid, new EditingCellEventArgs(grid.RootTable.Columns[cell], null));
        }

        // EditAvvaleDorehCheckInOutCheckFormList for last year's received cheques: a cheque entered on the grid's new row
        // (its customer and bank picked as their cells are opened) and saved under voucher 1; its amount edited; then its
        // row deleted and the list saved again.
        [Fact]
        public void OpeningReceivedCheques()
        {
            string number = Unique("A").Replace(" ", "");
            int customer = NewCustomer(Unique("صاحب چك")), bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("ملت") });
            var da = new CheckDA();
            Func<CheckDATA> stored = () => da.FindDTOAll(" Where DaryaftSanadId='1'").Select(id => da.GetById(id)).SingleOrDefault(c => c.CheckNumber == number);
            SaveCheques('F', (f, grid) =>
            {
                grid.Row = grid.RowCount - 1;
                Assert.Equal(RowType.NewRecord, grid.CurrentRow.RowType);
                Picked<CustomersList>(f, grid, "CustomerName", "CustomerId", customer);
                Picked<BankList>(f, grid, "BankName", "BankId", bank);
                grid.SetValue("SodoorDate", "1378/09/01");
                grid.SetValue("SarresidDate", "1379/01/15");
                grid.SetValue("CheckNumber", number);
                grid.SetValue("AccountNumber", "4040");
                grid.SetValue("Price", 650000m);
                Assert.Equal(RowType.NewRecord, grid.GetRow(grid.RowCount - 1).RowType);
            });
            var cheque = stored();
            Assert.Equal((customer, bank, 650000m, new CommonDA().ShamsiToMiladi("1379/01/15")), (cheque.CustomerSourceId, cheque.BankId, cheque.Price, cheque.SarresidDate.Date));
            Func<GridEX, int> row = grid => Enumerable.Range(0, grid.RowCount - 1).Single(i => { grid.Row = i; return Convert.ToString(grid.GetValue("CheckNumber")) == number; });
            SaveCheques('F', (f, grid) => { grid.Row = row(grid); grid.SetValue("Price", 720000m); });
            Assert.Equal(720000m, stored().Price);
            SaveCheques('F', (f, grid) =>
            {
                grid.Row = row(grid);
                AnswerMessage(DialogResult.OK);
                Call(f, "حذفیکسطرToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Throws<InvalidOperationException>(() => row(grid));
            });
            Assert.Null(stored());
        }

        // The same list: a received cheque whose drawer is a sarfasl (an opening cheque of a sarfasl) given a customer
        // through the customer picker and saved is the customer's cheque, not a sarfasl's of the customer's number.
        [Fact]
        public void OpeningSarfaslChequeGivenACustomer()
        {
            string number = Unique("S").Replace(" ", "");
            int customer = NewCustomer(Unique("صاحب چك")), bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("ملت") });
            int sarfasl = Convert.ToInt32(db.Scalar("SELECT MAX(SarfaslId) FROM Sarfasl"));
            var da = new CheckDA();
            Func<CheckDATA> stored = () => da.FindDTOAll(" Where DaryaftSanadId='1'").Select(id => da.GetById(id)).Single(c => c.CheckNumber == number);
            SaveCheques('F', (f, grid) =>
            {
                grid.Row = grid.RowCount - 1;
                Picked<CustomersList>(f, grid, "CustomerName", "CustomerId", customer);
                Picked<BankList>(f, grid, "BankName", "BankId", bank);
                grid.SetValue("SodoorDate", "1378/09/01");
                grid.SetValue("SarresidDate", "1379/01/15");
                grid.SetValue("CheckNumber", number);
                grid.SetValue("AccountNumber", "4040");
                grid.SetValue("Price", 650000m);
            });
            db.Scalar("UPDATE [Check] SET CustomerSourceId = 0, SarfaslSourceId = @p0 WHERE CheckNumber = @p1", sarfasl, number);
            SaveCheques('F', (f, grid) =>
            {
                grid.Row = Enumerable.Range(0, grid.RowCount - 1).Single(i => { grid.Row = i; return Convert.ToString(grid.GetValue("CheckNumber")) == number; });
                Picked<CustomersList>(f, grid, "CustomerName", "CustomerId", customer);
            });
            Assert.Equal((customer, 0), (stored().CustomerSourceId, stored().SarfaslSourceId));
        }

        // The same list for last year's paid cheques: a leaf of our account's chequebook, paid to a customer (the payee
        // and the account picked as their cells are opened), saved under voucher 2.
        [Fact]
        public void OpeningPaidCheque()
        {
            string leaf = Unique("P").Replace(" ", "");
            int payee = NewCustomer(Unique("گيرنده")), bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("صادرات") });
            int account = Convert.ToInt32(db.Scalar("INSERT INTO BankAccounts (BankId, AccountNumber, BranchName, BranchNumber, CustomerId, IsActive) VALUES (@p0, @p1, N'مركزي', N'12', 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", bank, leaf));
            db.Scalar("INSERT INTO CheckNumbers (AccountId, CheckNumber, Description, SanadId, UserId, VosoolSanadId, BargashtSanadId) VALUES (@p0, @p1, N'', 0, 1, 0, 0)", account, leaf);
            SaveCheques('K', (f, grid) =>
            {
                grid.Row = grid.RowCount - 1;
                Picked<CustomersList>(f, grid, "CustomerName", "CustomerId", payee);
                Picked<BankAccountList>(f, grid, "BankName", "AccountId", account);
                grid.SetValue("SodoorDate", "1378/09/01");
                grid.SetValue("SarresidDate", "1379/02/10");
                grid.SetValue("CheckNumber", leaf);
                grid.SetValue("Price", 480000m);
            });
            var da = new CheckDA();
            var cheque = da.FindDTOAll(" Where PardakhtSanadId='2'").Select(id => da.GetById(id)).Single(c => c.CheckNumber == leaf);
            Assert.Equal((payee, account, bank, 480000m), (cheque.CustomerDestId, cheque.AccountIdSource, cheque.BankId, cheque.Price));
        }
    }
}
