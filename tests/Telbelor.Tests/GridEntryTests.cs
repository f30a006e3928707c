using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // Lines entered into the Janus grids as a user enters them: a key, a pick, typed cells and Enter, with the columns
    // and rows the grids' layouts give them.
    [Collection("db")]
    public class GridEntryTests : ScreenTests
    {
        public GridEntryTests(CompanyDatabase db) : base(db) { }

        // A key pressed on the grid, as the keyboard presses it (Tab and Enter go through the grid's dialog keys).
        static void Press(GridEX grid, Keys key) => Call(grid, "ProcessDialogKey", key);
        // Text typed into the current cell, which is then left.
        static void Type(GridEX grid, string text)
        {
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        // A voucher line of ManualSanadForm: a key in the account cell opens the chart (SarfaslList), where the account
        // is picked; the cursor then stands in the comment, and Tab goes on to the debit and the credit.
        static void Line(GridEX grid, string account, decimal bed, decimal bes)
        {
            Answer<SarfaslList>(f =>
            {
                Select(Get<DataGridView>(f, "dataGridView1"), "SarfaslCode", account);
                Get<Button>(f, "uiButton1").PerformClick();
            });
            Call(grid, "OnKeyPress", new KeyPressEventArgs(account[0]));
            Press(grid, Keys.Tab);
            if (bed != 0) Type(grid, bed.ToString());
            Press(grid, Keys.Tab);
            if (bes != 0) Type(grid, bes.ToString());
        }

        // ManualSanadForm (a voucher by hand) typed line by line: Enter at the credit adds the next line; unbalanced,
        // the save is refused; the credit retyped, the voucher is saved with its two lines.
        [Fact]
        public void ManualVoucherTypedLineByLine()
        {
            string comment = Unique("سند تايپي"), debit = NewCol(), credit = NewCol();
            var form = new ManualSanadForm();
            form.Show();
            Application.DoEvents();
            var grid = Get<GridEX>(form, "gridEX1");
            Get<TextBox>(form, "textBox1").Text = comment;
            grid.Focus();
            Line(grid, debit, 250000m, 0m);
            Press(grid, Keys.Enter);
            Line(grid, credit, 0m, 200000m);
            Click(form, "uiButton1");
            Assert.StartsWith("سند تراز نمي باشد", Messages.Last());
            Assert.Null(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment));
            grid.Row = 1;
            grid.Col = grid.RootTable.Columns["Bes"].Index;
            Type(grid, "250000");
            Answer<SabtSanadForm>(f => f.Close());
            Click(form, "uiButton1");
            var sanad = new SanadDA().GetById(Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment)));
            Assert.Equal(new[] { (debit, 250000m, 0m), (credit, 0m, 250000m) }, sanad.SanadDetails.Select(d => (d.Col_Code, d.Bed, d.Bes)).OrderBy(d => d.Bes));
            AnswerMessage(DialogResult.Yes);
            form.Close();
        }
    }
}
