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

        // The chart of accounts (SarfaslList): New -> Moien under a Col account (a Moien without a name is refused),
        // found by the contain search; its deletion refused while a voucher
        // line posts to it, then deleted.
        [Fact]
        public void ChartOfAccounts()
        {
            string col = FreeColCode(), name = Unique("معين آزمون");
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = Unique("كل آزمون"), SarfaslCode = col, Col_Code = col, Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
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
    }
}
