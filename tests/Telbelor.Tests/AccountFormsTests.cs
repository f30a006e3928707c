using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The accounting forms (chart of accounts, vouchers, their small dialogs) opened by their callers as the
    // program opens them, filled and confirmed.
    [Collection("db")]
    public class AccountFormsTests
    {
        readonly CompanyDatabase db;
        public AccountFormsTests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDATA { UserId = 1, UserName = "مدير", SuperVisor = true, IsActive = true };
            SplashForm.myDataBase = "Welvevik";
        }

        static object Member(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        static T M<T>(object o, string name) => (T)Member(o, name);
        static void Click(object o, string name) => ((dynamic)Member(o, name)).PerformClick();
        static void Set(Form f, string box, string text) => M<Control>(f, box).Text = text;

        // Runs `fill` on the first shown dialog that `which` picks, once its caller has shown it (the caller waits in
        // ShowDialog).
        static void OnDialog(Func<Form, bool> which, Action<Form> fill)
        {
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x));
                if (f == null) return;
                t.Stop();
                t.Dispose();
                fill(f);
            };
            t.Start();
        }
        static void OnDialog<T>(Action<T> fill) where T : Form => OnDialog(f => f is T, f => fill((T)f));
        // Answers the next message box (a question) as a click on its `answer` button does.
        static void Answer(DialogResult answer) =>
            OnDialog(f => f.GetType().Name == "MessageBoxForm", f => f.DialogResult = answer);

        static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 999; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }

        static string NewAccount(string col, string moien = "", string tafzili = "", string description = "")
        {
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = "حساب " + col + moien + tafzili, SarfaslCode = col + moien + tafzili, Col_Code = col, Moien_Code = moien, Tafzili_Code = tafzili, Description = description, CanDelete = true });
            return col + moien + tafzili;
        }

        static SarfaslList OpenChart()
        {
            var list = new SarfaslList();
            list.Show();
            Application.DoEvents();
            return list;
        }

        static void Select(SarfaslList list, string code)
        {
            var grid = M<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SarfaslCode"].Value == code).Cells["SarfaslCode"];
        }

        // The chart's New -> Col: a Col account without a name is refused, then saved with its code and name;
        // New -> Tafzili under one of its Moien accounts saves the next Tafzili code, 0001.
        [Fact]
        public void ChartOfAccountsNewColAndTafzili()
        {
            string col = FreeColCode();
            var list = OpenChart();
            bool refused = false;
            OnDialog<SarfaslColForm>(f =>
            {
                Set(f, "textBox_ColCode", col);
                Click(f, "uiButton1");
                refused = f.Visible && M<ErrorProvider>(f, "errorProvider1").GetError(M<Control>(f, "textBox_ColName")) != "";
                Set(f, "textBox_ColName", "هزينه هاي آزمون");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "Col").PerformClick();
            Assert.True(refused);
            var da = new SarfaslDA();
            Assert.Equal("هزينه هاي آزمون", da.GetColNameByCode(col));
            Assert.Contains(M<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["SarfaslCode"].Value == col);

            NewAccount(col, "0001");
            list.Close();
            list = OpenChart();
            Select(list, col + "0001");
            OnDialog<SarfaslTafziliForm>(f =>
            {
                Set(f, "textBox_TafziliName", "تفضيلي آزمون");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "Tafzili").PerformClick();
            Assert.Equal("تفضيلي آزمون", da.GetTafziliNameByCode(col, "0001", "0001"));
            list.Close();
        }
    
        // The chart's "rename an account" (SarfaslNameEditForm) and "free an account" (AzadsaziSarfaslForm: the
        // owner's id in Description cleared after the question is answered yes).
        [Fact]
        public void ChartRenamesAndFreesAnAccount()
        {
            string col = FreeColCode();
            string code = NewAccount(col, "0001", "0001", "77");
            NewAccount(col);
            var list = OpenChart();
            Select(list, col);
            OnDialog<SarfaslNameEditForm>(f =>
            {
                Set(f, "textBox_NewName", "بانك آزمون");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer1").PerformClick();
            var da = new SarfaslDA();
            Assert.Equal("بانك آزمون", da.GetColNameByCode(col));

            OnDialog<AzadsaziSarfaslForm>(f =>
            {
                Set(f, "textBox_SarfaslCode", code);
                Answer(DialogResult.OK);
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer2").PerformClick();
            Assert.Equal("", da.GetSarfaslByCode(code).Description);
            list.Close();
        }

        // The chart's monthly report of an account (SarfaslTajmieeForm): a year and a month picked, the month's sums
        // shown in the report's preview.
        [Fact]
        public void ChartMonthlyReportOfAnAccount()
        {
            string col = FreeColCode();
            NewAccount(col);
            // A line of the opening voucher (2000-01-01, 1378/10/11).
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (1, @p0, '', '', 250000, 0, '')", col);
            var list = OpenChart();
            Select(list, col);
            System.Data.DataTable shown = null;
            OnDialog<SarfaslTajmieeForm>(f =>
            {
                Set(f, "textBox_Year", "1378");
                M<CheckedListBox>(f, "checkedListBox_Month").SetItemChecked(9, true);
                OnDialog<Telbelor.WinUI.Forms.CrystalForm.SarfaslTajmieePreviewForm>(p =>
                {
                    var viewer = M<CrystalDecisions.Windows.Forms.CrystalReportViewer>(p, "crystalReportViewer1");
                    shown = ((System.Data.DataSet)((CrystalDecisions.CrystalReports.Engine.ReportDocument)viewer.ReportSource).DataSource).Tables["SarfaslTajmieeDT"];
                    p.Close();
                    f.Close();
                });
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer4").PerformClick();
            Assert.Equal(1, shown.Rows.Count);
            Assert.Equal("دی ", shown.Rows[0]["Title"]);
            Assert.Equal(250000m, shown.Rows[0]["Bed"]);
            list.Close();
        }
    
        static SanadList OpenVouchers()
        {
            var list = new SanadList();
            list.Show();
            Application.DoEvents();
            return list;
        }

        int NewVoucher(string date, bool permanent, int number = 900)
        {
            string comment = "سند آزمون " + Guid.NewGuid();
            db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (@p0, 0, @p1, @p2, @p3, 1, 1, 0, N'10:00', 0, 0)", number, DateTime.Parse(date), comment, permanent);
            return (int)db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment);
        }

        // SanadList's "edit the opening voucher's date" (EditSanadEftetahiyehDateForm): the new Persian date read
        // back from the opening voucher.
        [Fact]
        public void OpeningVoucherDateChanged()
        {
            var list = OpenVouchers();
            OnDialog<EditSanadEftetahiyehDateForm>(f =>
            {
                Set(f, "maskedEditBox_NewDate", "1378/10/01");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer1").PerformClick();
            Assert.Equal(new DateTime(1999, 12, 22), (DateTime)db.Scalar("SELECT SanadDate FROM Sanad WHERE SanadNumber1 = 1"));
            list.Close();
        }

        // SanadList's "temporary vouchers to permanent" up to a date, and back from a date on
        // (TabdilAsnadDaem_MovaghatForm).
        [Fact]
        public void VouchersMadePermanentAndTemporary()
        {
            int before = NewVoucher("2000-01-05", false), after = NewVoucher("2000-01-20", false);
            var list = OpenVouchers();
            Func<int, object> permanent = id => db.Scalar("SELECT End_Save FROM Sanad WHERE SanadId = @p0", id);
            OnDialog<TabdilAsnadDaem_MovaghatForm>(f =>
            {
                Set(f, "maskedEditBox_Date", "1378/10/20");
                Answer(DialogResult.OK);
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer3").PerformClick();
            Assert.Equal(new object[] { true, false }, new[] { permanent(before), permanent(after) });
            OnDialog<TabdilAsnadDaem_MovaghatForm>(f =>
            {
                Set(f, "maskedEditBox_Date", "1378/10/15");
                Answer(DialogResult.OK);
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer4").PerformClick();
            Assert.Equal(false, permanent(before));
            list.Close();
        }

        // SanadList's "sort the voucher numbers" (SortSanadNumberForm): vouchers numbered again in date order.
        [Fact]
        public void VoucherNumbersSortedByDate()
        {
            int later = NewVoucher("2000-01-03", false, 50), sooner = NewVoucher("2000-01-02", false, 51);
            var list = OpenVouchers();
            OnDialog<SortSanadNumberForm>(f =>
            {
                Answer(DialogResult.OK);
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "ToolStripMenuItem_Sayer5").PerformClick();
            Func<int, int> number = id => (int)db.Scalar("SELECT SanadNumber1 FROM Sanad WHERE SanadId = @p0", id);
            Assert.Equal(number(sooner) + 1, number(later));
            // The opening voucher (dated before both) stays before them; other tests' vouchers may come earlier still.
            Assert.True(number(1) < number(sooner));
        }
    
        // SanadDetailCommentsList's New (SanadDetailCommentForm): the stock comment of voucher lines saved.
        [Fact]
        public void VoucherLineCommentAdded()
        {
            var list = new SanadDetailCommentsList();
            list.Show();
            OnDialog<SanadDetailCommentForm>(f =>
            {
                Set(f, "textBox_Comment", "بابت كرايه حمل");
                Click(f, "uiButton1");
            });
            M<ToolStripButton>(list, "New_toolStripButton").PerformClick();
            Assert.Equal(1, db.Scalar("SELECT count(*) FROM SanadDetailComments WHERE SanadDetailComment = @p0", "بابت كرايه حمل"));
            list.Close();
        }

        // A new voucher dated on a day that has vouchers, with later ones saved: SanadDA asks for its number
        // (ChangeSanadNumberForm) and gives it the next sub-number of the one picked.
        [Fact]
        public void NewVoucherNumberPickedAmongItsDays()
        {
            NewVoucher("2001-03-01", false, 700);
            NewVoucher("2001-03-05", false, 701);
            OnDialog<ChangeSanadNumberForm>(f =>
            {
                var numbers = M<ListBox>(f, "listBox_Numbers");
                Assert.Contains(700, numbers.Items.Cast<int>());
                numbers.SelectedItem = 700;
                Click(f, "uiButton1");
            });
            int number1 = 0, number2 = 0;
            new SanadDA().Calc_Sanad1_Sanad2_ForNew(new DateTime(2001, 3, 1), ref number1, ref number2);
            Assert.Equal(new[] { 700, 1 }, new[] { number1, number2 });
        }

        // The account review's detail of a Col account with no Moien accounts (MororeHesabHaSoorateRizForm, as
        // MorooreHesabhaKolList opens it on a double click): its voucher lines with their running balance.
        [Fact]
        public void AccountReviewShowsAnAccountsLines()
        {
            string col = FreeColCode();
            NewAccount(col);
            int sanad = NewVoucher("2000-02-01", false);
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, @p1, '', '', 300000, 0, N'خريد'), (@p0, @p1, '', '', 0, 120000, N'برگشت')", sanad, col);
            DataGridView lines = null;
            OnDialog<MororeHesabHaSoorateRizForm>(f =>
            {
                lines = M<DataGridView>(f, "dataGridView1");
                Assert.Equal("180,000 بد", M<Label>(f, "label_Mandeh").Text);
                f.Close();
            });
            new MororeHesabHaSoorateRizForm(true, "2000-01-01", "2000-12-31", 1, col, "حساب " + col, "", "", "", "").ShowDialog();
            Assert.Equal(2, lines.RowCount);
            Assert.Equal(180000m, lines.Rows[1].Cells["Mandeh"].Value);
        }

        // The ledger's summary (KholaseVaziyateDaftariForm) as HomePage opens it: a Col account's totals.
        [Fact]
        public void LedgerSummaryOfColAccounts()
        {
            string col = FreeColCode();
            NewAccount(col);
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (1, @p0, '', '', 0, 40000, '')", col);
            OnDialog<KholaseVaziyateDaftariForm>(f =>
            {
                var rows = (System.Collections.Generic.IList<Telbelor.Model.DTO.KholaseVazeiyateDaftariDTO>)M<DataGridView>(f, "dataGridView1").DataSource;
                var row = rows.Single(r => r.SarfaslCode == col);
                Assert.Equal(new object[] { 40000m, 40000m, "بس" }, new object[] { row.SumBes, row.SumMandeh, row.Tashkhis });
                f.Close();
            });
            new KholaseVaziyateDaftariForm().ShowDialog();
        }

        // CalcMaliatBarAvarezAfzoodehList's "record the tax return" (EzharNamehForm): the return saved and the
        // period marked as filed.
        [Fact]
        public void TaxReturnRecorded()
        {
            db.Scalar("INSERT INTO TaxAdvantage (NumberDoreh, YearAmalkard, FaslNumber, FromDate, ToDate, TaxDate, IsTahator, IsTasviyeh) VALUES (7, 1380, 1, '2001-03-21', '2001-06-21', '2001-06-22', 1, 1)");
            long id = Convert.ToInt64(db.Scalar("SELECT MAX(TaxAdvantageId) FROM TaxAdvantage"));
            OnDialog<EzharNamehForm>(f =>
            {
                Set(f, "textBox_TaslimNumber", "81234");
                Set(f, "maskedEditBox_TaslimDate", "1380/04/05");
                Click(f, "uiButton1");
            });
            new EzharNamehForm(new TaxAdvantageDA().GetById(id)).ShowDialog();
            Assert.Equal(81234m, new EzharNamehDA().GetByTaxAdvantageId(id).TaslimNumber);
            Assert.Equal(true, db.Scalar("SELECT IsEzharNameh FROM TaxAdvantage WHERE TaxAdvantageId = @p0", id));
        }

        // The chart's Edit on a Col account (SarfaslColForm, saved by SarfaslList with its rowversion check) and on
        // a Tafzili account (SarfaslTafziliForm saves it).
        [Fact]
        public void ChartEditsAccounts()
        {
            string col = FreeColCode();
            NewAccount(col);
            string tafzili = NewAccount(col, "0001", "0001");
            var list = OpenChart();
            Select(list, col);
            OnDialog<SarfaslColForm>(f =>
            {
                Assert.False(M<Control>(f, "textBox_ColCode").Enabled);
                Set(f, "textBox_ColName", "سرمايه");
                Click(f, "uiButton1");
            });
            M<ToolStripButton>(list, "Edit_toolStripButton").PerformClick();
            Select(list, tafzili);
            OnDialog<SarfaslTafziliForm>(f =>
            {
                Set(f, "textBox_TafziliName", "سرمايه شريك");
                Click(f, "uiButton1");
            });
            M<ToolStripButton>(list, "Edit_toolStripButton").PerformClick();
            var da = new SarfaslDA();
            Assert.Equal(new[] { "سرمايه", "سرمايه شريك" }, new[] { da.GetColNameByCode(col), da.GetColNameByCode(tafzili) });
            list.Close();
        }
    }
}
