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
                Call(list, "maskedEditBox_Mabayn1_Validating", from, e);
                Assert.True(e.Cancel);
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

        // EditAvvaleDorehCheckInOutCheckFormList as HomePage opens it for last year's received cheques: a cheque entered
        // on the grid's new row (its customer and bank picked as their cells are opened) and saved under voucher 1; its
        // amount edited; then its row deleted and the list saved again.
        [Fact]
        public void OpeningReceivedCheques()
        {
            string number = Unique("A").Replace(" ", ""), name = Unique("صاحب چك");
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "5" + DateTime.Now.ToString("mmssfffff"), name));
            int bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("ملت") });
            var da = new CheckDA();
            Func<CheckDATA> stored = () => da.FindDTOAll(" Where DaryaftSanadId='1'").Select(id => da.GetById(id)).SingleOrDefault(c => c.CheckNumber == number);
            // The list opened, `act` done on it, and saved (its question and the closing one answered yes).
            Action<Action<EditAvvaleDorehCheckInOutCheckFormList, GridEX>> save = act =>
            {
                var f = Open(new EditAvvaleDorehCheckInOutCheckFormList('F'));
                var grid = Get<GridEX>(f, "gridEX1");
                act(f, grid);
                AnswerMessage(DialogResult.Yes, DialogResult.OK, DialogResult.Yes);
                Click(f, "uiButton1");
                Assert.True(f.IsDisposed);
            };
            save((f, grid) =>
            {
                grid.Row = grid.RowCount - 1;
                Assert.Equal(RowType.NewRecord, grid.CurrentRow.RowType);
                Answer<CustomersList>(l => { var g = Get<DataGridView>(l, "dataGridView1"); g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["CustomerId"].Value) == customer).Cells["FullName"]; Get<Button>(l, "uiButton1").PerformClick(); });
                Call(f, "gridEX1_EditingCell", grid, new EditingCellEventArgs(grid.RootTable.Columns["CustomerName"], null));
                Answer<BankList>(l => { var g = Get<DataGridView>(l, "dataGridView1"); g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["BankId"].Value) == bank).Cells["BankName"]; Get<Button>(l, "uiButton1").PerformClick(); });
                Call(f, "gridEX1_EditingCell", grid, new EditingCellEventArgs(grid.RootTable.Columns["BankName"], null));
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
            save((f, grid) => { grid.Row = row(grid); grid.SetValue("Price", 720000m); });
            Assert.Equal(720000m, stored().Price);
            save((f, grid) =>
            {
                grid.Row = row(grid);
                AnswerMessage(DialogResult.OK);
                Call(f, "حذفیکسطرToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Throws<InvalidOperationException>(() => row(grid));
            });
            Assert.Null(stored());
        }
    }
}
