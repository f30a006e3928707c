using System;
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
    // The accounts and vouchers screens that HomePage opens, each doing its own job through its own handlers: the
    // chart of accounts, the vouchers, the ledgers and the financial reports.
    [Collection("db")]
    public class AccountScreensTests : ScreenTests
    {
        public AccountScreensTests(CompanyDatabase db) : base(db) { }

        static T Open<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 989; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }

        static void Select(DataGridView grid, string column, object value) =>
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value)).Cells[column];

        // The report an advanced print form previews (its print button, button1), on the printer chosen in it.
        static DataTable Printed(Form f, string table)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            return Previewed(() => Click(f, "button1")).Single(t => t.TableName == table);
        }

        static string NewCol(string name = "كل آزمون")
        {
            string col = FreeColCode();
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = Unique(name), SarfaslCode = col, Col_Code = col, Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
            return col;
        }

        // The chart of accounts (SarfaslList): New -> Moien under a Col account (a Moien without a name is refused),
        // found by the contain search; its deletion refused while a voucher
        // line posts to it, then deleted.
        [Fact]
        public void ChartOfAccounts()
        {
            string col = NewCol(), name = Unique("معين آزمون");
            var list = Open(new SarfaslList());
            var grid = Get<DataGridView>(list, "dataGridView1");
            Select(grid, "SarfaslCode", col);
            bool refused = false;
            Answer<SarfaslMoienForm>(f =>
            {
                Get<TextBox>(f, "textBox_MoienJustCode").Text = "0001";
                Click(f, "uiButton1");
                refused = f.Visible && Error(f, "textBox_MoienName") != "";
                Get<TextBox>(f, "textBox_MoienName").Text = name;
                Click(f, "uiButton1");
            });
            Click(list, "Moien");
            Assert.True(refused);
            string code = col + "0001";

            // The searched column is the one whose header was clicked.
            Call(list, "dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["SarfaslName"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Get<TextBox>(list, "textBox_Contain").Text = name;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { code }, Shown(grid, "SarfaslCode"));

            int line = Convert.ToInt32(db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (1, @p0, '0001', '', 100, 0, '') SELECT CAST(SCOPE_IDENTITY() AS int)", col));
            Select(grid, "SarfaslCode", code);
            AnswerMessage(DialogResult.OK);
            Click(list, "Delete_toolStripButton");
            Assert.Equal("اين حساب را نميتوانيد حذف كنيد", Messages.Last());
            db.Scalar("DELETE FROM SanadDetail WHERE SanadDetailId = @p0", line);
            AnswerMessage(DialogResult.OK);
            Click(list, "Delete_toolStripButton");
            Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM Sarfasl WHERE SarfaslCode = @p0", code));
            Assert.DoesNotContain(code, Shown(grid, "SarfaslCode"));
            list.Close();
        }

        // ManualSanadForm (a new voucher by hand, as HomePage opens it): each line's account picked from the chart
        // the typed key opens, its amount entered, Enter at the credit column adding the next line; saved (its
        // totals read from the grid's total row), its number shown (SabtSanadForm), the form cleared for the next.
        [Fact]
        public void ManualVoucher()
        {
            string debit = NewCol(), credit = NewCol(), comment = Unique("سند دستي");
            var form = Open(new ManualSanadForm());
            var grid = Get<Janus.Windows.GridEX.GridEX>(form, "gridEX1");
            Get<TextBox>(form, "textBox1").Text = comment;
            foreach (var (code, column) in new[] { (debit, "Bed"), (credit, "Bes") })
            {
                Answer<SarfaslList>(f =>
                {
                    Select(Get<DataGridView>(f, "dataGridView1"), "SarfaslCode", code);
                    Get<Button>(f, "uiButton1").PerformClick();
                });
                grid.Col = grid.RootTable.Columns["SarfaslCode"].Index;
                Call(form, "gridEX1_KeyPress", grid, new KeyPressEventArgs(code[0]));
                grid.SetValue(column, 250000m);
                if (column == "Bes") break;
                grid.Col = grid.RootTable.Columns["Bes"].Index;
                Call(form, "gridEX1_KeyDown", grid, new KeyEventArgs(Keys.Enter));
            }
            Answer<SabtSanadForm>(f => f.Close());
            Click(form, "uiButton1");
            var sanad = new SanadDA().GetById(Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment)));
            Assert.Equal(new[] { (debit, 250000m, 0m), (credit, 0m, 250000m) }, sanad.SanadDetails.Select(d => (d.Col_Code, d.Bed, d.Bes)).OrderBy(d => d.Bes));
            Assert.Equal(1, grid.RowCount);
            form.Close();
        }
    }
}
