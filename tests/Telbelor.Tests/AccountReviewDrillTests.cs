using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The review of the accounts (HomePage's MorooreHesabhaKolList) opened down its levels: a Col account's Moien
    // accounts, and a Moien account's Tafzili accounts, each with its own sums.
    [Collection("db")]
    public class AccountReviewDrillTests : ScreenTests
    {
        public AccountReviewDrillTests(CompanyDatabase db) : base(db) { }

        static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 949; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }

        static void Account(string col, string moien, string tafzili) =>
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = Unique("حساب " + col + moien + tafzili), SarfaslCode = col + moien + tafzili, Col_Code = col, Moien_Code = moien, Tafzili_Code = tafzili, Description = "", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });

        void NewVoucher(params (string col, string moien, string tafzili, decimal bed, decimal bes)[] lines)
        {
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (900, 0, @p0, N'', 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2005, 6, 1)));
            foreach (var l in lines)
                db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, N'')", id, l.col, l.moien, l.tafzili, l.bed, l.bes);
        }

        // The grid's row of `code` made current and double-clicked, as the user does.
        static void DoubleClick(Form list, string code)
        {
            var grid = Get<DataGridView>(list, "dataGridView1");
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["SarfaslCode"].Value, code));
            grid.CurrentCell = row.Cells["SarfaslCode"];
            Call(list, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index));
        }

        static (string, decimal, decimal)[] Sums(Form list) => Get<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>()
            .Select(r => ((string)r.Cells["SarfaslCode"].Value, (decimal)r.Cells["SumBed"].Value, (decimal)r.Cells["SumBes"].Value)).ToArray();

        // A Col account with two Moien accounts, one of them holding a Tafzili account: double-clicking the Col
        // account shows its Moien accounts with their sums, and double-clicking the first shows its Tafzili account.
        [Fact]
        public void ColToMoienToTafzili()
        {
            string col = FreeColCode();
            Account(col, "", "");
            Account(col, "0001", "");
            Account(col, "0002", "");
            Account(col, "0001", "0001");
            NewVoucher((col, "0001", "0001", 300m, 0m), (col, "0001", "", 100m, 0m), (col, "0002", "", 0m, 150m), ("101", "0001", "", 0m, 250m));
            (string, decimal, decimal)[] moiens = null, tafzilis = null;
            var list = new MorooreHesabhaKolList();
            list.Show();
            try
            {
                Answer<MorooreHesabhaMoienList>(m =>
                {
                    moiens = Sums(m);
                    if (!moiens.Any(r => r.Item1 == col + "0001")) return;
                    Answer<MorooreHesabhaTafziliList>(t => tafzilis = Sums(t));
                    DoubleClick(m, col + "0001");
                });
                DoubleClick(list, col);
            }
            finally { list.Close(); }
            Assert.Equal(new[] { (col + "0001", 400m, 0m), (col + "0002", 0m, 150m) }, moiens);
            Assert.Equal(new[] { (col + "00010001", 300m, 0m) }, tafzilis);
        }
    }
}
