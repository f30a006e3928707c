using System;
using System.Collections.Generic;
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

        // The reports' title font, as the invoice print settings (InvoicePrintSettingForm) save it; a new company has
        // none, and the previews make their title font from it.
        static void TitleFont()
        {
            var da = new InvoicePrintSettingDA();
            if (da.GetFloatByName("SarTitrOneFontSize") > 0) return;
            da.UpdateFloat("SarTitrOneFontSize", 12);
            da.GetStringLowByName("SarTitrOneFontName");
            da.UpdateStringLow("SarTitrOneFontName", "Tahoma");
        }

        // The report that `open` shows in a preview (as ScreenTests.Previewed reads its tables), once the preview's
        // viewer holds it (a preview shown from a background worker's completion, or filling its viewer from one); a
        // preview still without one when the time is up is closed, and null returned.
        static CrystalDecisions.CrystalReports.Engine.ReportDocument PreviewedReport(Action open, int seconds = 30)
        {
            CrystalDecisions.CrystalReports.Engine.ReportDocument report = null;
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var until = DateTime.Now.AddSeconds(seconds);
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => !before.Contains(x) && x.Visible).ToArray())
                {
                    var viewer = f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                        .Select(x => x.GetValue(f)).OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().FirstOrDefault();
                    if (!(viewer?.ReportSource is CrystalDecisions.CrystalReports.Engine.ReportDocument r))
                    {
                        if (DateTime.Now > until) f.Close();
                        continue;
                    }
                    t.Stop();
                    report = r;
                    f.Close();
                }
            };
            t.Start();
            open();
            while (t.Enabled && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            t.Dispose();
            return report;
        }

        static object Parameter(CrystalDecisions.CrystalReports.Engine.ReportDocument r, string name) =>
            r.DataDefinition.ParameterFields[name].CurrentValues.OfType<CrystalDecisions.Shared.ParameterDiscreteValue>().Single().Value;

        // The report an advanced print form previews (its print button, button1), on the printer chosen in it.
        static List<DataTable> Printed(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            return Previewed(() => Click(f, "button1"));
        }

        // Runs `act` with this computer's default printer set (as the printer settings save it), for the previews that
        // read it; the other tests keep theirs.
        static void WithPrinter(Action act)
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            try { act(); }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
        }

        // The chart of accounts (SarfaslList): New -> Moien under a Col account (a Moien without a name is refused),
        // found by the contain search and printed (the chart's report); its deletion refused while a voucher line posts
        // to it, then deleted.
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
            List<DataTable> printed = null;
            Answer<SarfaslHaAdvancedPrintForm>(f => printed = Printed(f));
            Click(list, "Print_toolStripButton");
            Assert.Equal(name, printed.Single(t => t.TableName == "SarfaslHaDT").Rows.Cast<DataRow>().Single(r => (string)r["SarfaslCode"] == code)["SarfaslName"]);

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

        // The chart's Delete on an account that another user deleted after the chart was filled: told so, and the
        // chart reloaded without it.
        [Fact]
        public void ChartAccountDeletedElsewhere()
        {
            string col = NewCol();
            var list = Open(new SarfaslList());
            var grid = Get<DataGridView>(list, "dataGridView1");
            Select(grid, "SarfaslCode", col);
            db.Scalar("DELETE FROM Sarfasl WHERE SarfaslCode = @p0", col);
            AnswerMessage(DialogResult.OK);
            Click(list, "Delete_toolStripButton");
            Assert.Equal("سرفصل مورد نظر توسط کاربر دیگری حذف شده است ", Messages.Last());
            Assert.DoesNotContain(col, Shown(grid, "SarfaslCode"));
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
            AnswerMessage(DialogResult.Yes);
            form.Close();
        }

        int NewVoucher(string comment, DateTime date, params (string code, decimal bed, decimal bes)[] lines)
        {
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (900, 0, @p0, @p1, 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", date, comment));
            foreach (var l in lines)
                db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    id, l.code.Substring(0, 3), l.code.Length > 3 ? l.code.Substring(3, 4) : "", l.code.Length > 7 ? l.code.Substring(7, 4) : "", l.bed, l.bes, comment);
            return id;
        }

        // MergeSanadList's New (MergeSanadForm): vouchers ticked and merged under the next merge number, after the
        // question is answered yes; the list's today filter shows the merged voucher, and its summed lines below; its
        // Edit undoes the merge.
        [Fact]
        public void VouchersMerged()
        {
            string col = NewCol();
            int a = NewVoucher(Unique("ادغام"), DateTime.Today, (col, 1000m, 0m), ("1010001", 0m, 1000m));
            int b = NewVoucher(Unique("ادغام"), DateTime.Today, (col, 500m, 0m), ("1010001", 0m, 500m));
            var list = Open(new MergeSanadList());
            int number = 0;
            Answer<MergeSanadForm>(f =>
            {
                var grid = Get<DataGridView>(f, "dataGridView1");
                foreach (DataGridViewRow r in grid.Rows)
                    if ((int)r.Cells["SanadId"].Value == a || (int)r.Cells["SanadId"].Value == b) r.Cells["IsSelect"].Value = true;
                number = Convert.ToInt32(Get<MergeSanad_UserControl>(f, "MergeSanadUS").numericEditBox_MergeSanadNumber.Value);
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
            });
            Click(list, "New_toolStripButton");
            Click(list, "button_Mosavi");
            var merged = Get<DataGridView>(list, "dataGridView1");
            Select(merged, "MergeSanad_Number", number);
            var lines = Get<DataGridView>(list, "dataGridView2");
            Assert.Contains(lines.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Col_Code"].Value == col && Convert.ToDecimal(r.Cells["Bed"].Value) == 1500m);
            Func<int[]> numbers = () => new[] { a, b }.Select(id => Convert.ToInt32(db.Scalar("SELECT ISNULL(MergeSanad_Number, 0) FROM Sanad WHERE SanadId = @p0", id))).ToArray();
            Assert.Equal(new[] { number, number }, numbers());

            // Its Edit ("out of the merged state"): the merge ticked and undone after the question.
            Answer<MergeSanadForm>(f =>
            {
                var undo = Get<MergeSanadUndo_UserControl>(f, "MergeSanadUndoUS");
                undo.dataGridView1.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["MergeSanad_Number"].Value == number).Cells["IsSelect"].Value = true;
                AnswerMessage(DialogResult.Yes);
                Call(undo, "button_ExitFromMerge_Click", Get<Button>(undo, "button_ExitFromMerge"), EventArgs.Empty);
            });
            Click(list, "Edit_toolStripButton");
            Assert.Equal(new[] { 0, 0 }, numbers());

            // Under a day-first culture (en-GB): the merge form's condition of the dates 1404/10/15 (2026-01-05) and of
            // four new vouchers' fixed numbers, with the type box ticked but no type, lists the three of that day (not
            // the one of 2026-05-01). Each merged alone on that day, the list's equal date shows the three merges; with
            // the last one current and two undone meanwhile, a header click keeps the one left current.
            var day = new[] { 1, 2, 3 }.Select(i => NewVoucher(Unique("ادغام"), new DateTime(2026, 1, 5), (col, 100m * i, 0m), ("1010001", 0m, 100m * i))).ToArray();
            int other = NewVoucher(Unique("ادغام"), new DateTime(2026, 5, 1), (col, 400m, 0m), ("1010001", 0m, 400m));
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            try
            {
                using (var f = new MergeSanadForm(true))
                {
                    Get<CheckBox>(f, "checkBox_WithCondition").Checked = true;
                    Get<CheckBox>(f, "checkBox_ShowWithDate").Checked = true;
                    Get<Control>(f, "maskedEditBox_FromDate").Text = "1404/10/15";
                    Get<Control>(f, "maskedEditBox_ToDate").Text = "1404/10/15";
                    Get<CheckBox>(f, "checkBox_ShowWithSanadSabetNumber").Checked = true;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_FromSanadSabetNumber").Value = day[0];
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_ToSanadSabetNumber").Value = other;
                    Get<CheckBox>(f, "checkBox_SanadType").Checked = true;
                    Click(f, "button_Setting");
                    Assert.Equal(day, Shown(Get<DataGridView>(f, "dataGridView1"), "SanadId").Select(int.Parse).OrderBy(x => x));
                }
                int first = Convert.ToInt32(db.Scalar("SELECT ISNULL(MAX(MergeSanad_Number), 0) + 1 FROM Sanad"));
                for (int i = 0; i < 3; i++)
                    db.Scalar("UPDATE Sanad SET MergeSanad_Number = @p0, MergeSanad_Date = @p1 WHERE SanadId = @p2", first + i, new DateTime(2026, 1, 5), day[i]);
                Get<Control>(list, "maskedEditBox_Mosavi").Text = "1404/10/15";
                Click(list, "button_Mosavi");
                Assert.Equal(new[] { first, first + 1, first + 2 }, Shown(merged, "MergeSanad_Number").Select(int.Parse).OrderBy(x => x));
                // The date typed in the search box as the grid shows it (Shamsi) finds its first row.
                merged.CurrentCell = merged.Rows[2].Cells["MergeSanad_Number"];
                Get<TextBox>(list, "textBox_StartWith").Text = "1404/10/15";
                Assert.Equal(0, merged.CurrentRow.Index);
                merged.CurrentCell = merged.Rows[2].Cells["MergeSanad_Number"];
                db.Scalar("UPDATE Sanad SET MergeSanad_Number = 0 WHERE SanadId IN (@p0, @p1)", day[1], day[2]);
                Call(list, "dataGridView1_ColumnHeaderMouseClick", merged, new DataGridViewCellMouseEventArgs(merged.Columns["MergeSanad_Number"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Assert.Equal(new[] { first.ToString() }, Shown(merged, "MergeSanad_Number"));
                Assert.Equal(0, merged.CurrentRow.Index);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            list.Close();
        }

        // Sarfasl1AdvancedPrintForm as HomePage opens it for the ledger (1) and the cash book (3), each run between two
        // dates for an account: the preview shows that account's voucher lines of those days (not the later ones).
        [Fact]
        public void LedgerAndCashBook()
        {
            string col = NewCol();
            string c1 = Unique("دفتر"), c2 = Unique("دفتر");
            NewVoucher(c1, new DateTime(2003, 5, 1), (col, 700m, 0m), ("1010001", 0m, 700m));
            NewVoucher(c2, new DateTime(2003, 6, 1), (col, 0m, 200m), ("1010001", 200m, 0m));
            NewVoucher(Unique("دفتر"), new DateTime(2003, 8, 1), (col, 50m, 0m), ("1010001", 0m, 50m));
            TitleFont();
            // The report shows the account's lines of the vouchers it lists (the two tables are linked by SanadId).
            Func<int, string, IEnumerable<(decimal, decimal, string)>> run = (type, code) =>
            {
                List<DataTable> tables = null;
                Answer<Sarfasl1AdvancedPrintForm>(f =>
                {
                    Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                    Get<Control>(f, "maskedEditBox_TwoDate1").Text = "1382/02/01";
                    Get<Control>(f, "maskedEditBox_TwoDate2").Text = "1382/03/31";
                    Get<TextBox>(f, "textBox_SarfaslCode").Text = code;
                    tables = Printed(f);
                });
                new Sarfasl1AdvancedPrintForm(type, null, false).ShowDialog();
                var vouchers = tables.Single(t => t.TableName == "SanadDT").Rows.Cast<DataRow>().Select(r => r["SanadId"]).ToList();
                return tables.Single(t => t.TableName == "SanadDetailDT").Rows.Cast<DataRow>().Where(r => vouchers.Contains(r["SanadId"]))
                    .Select(r => ((decimal)r["Bed"], (decimal)r["Bes"], (string)r["CommentLine"])).ToList();
            };
            Assert.Equal(new[] { (700m, 0m, c1), (0m, 200m, c2) }, run(1, col));
            var cash = run(3, "1010001");
            Assert.Contains((0m, 700m, c1), cash);
            Assert.Contains((200m, 0m, c2), cash);
            Assert.DoesNotContain(cash, l => l.Item1 == 0m && l.Item2 == 50m);
        }

        // A customer whose debtor account is the Tafzili 103 0001 <tafzili>, as the customers' form saves it.
        (int id, string code) NewCustomer(string name)
        {
            string tafzili;
            do tafzili = new Random().Next(1000, 9999).ToString();
            while ((int)db.Scalar("SELECT COUNT(*) FROM Sarfasl WHERE SarfaslCode = @p0", "1030001" + tafzili) > 0);
            new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = name, SarfaslCode = "1030001" + tafzili, Col_Code = "103", Moien_Code = "0001", Tafzili_Code = tafzili, Description = "1", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
            int id = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive) VALUES (@p0, N'', @p1, @p1, '103', '0001', @p0, '', '', '', 1) SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili, name);
            return (id, "1030001" + tafzili);
        }

        // MoienOfCustomerAdvancedPrintForm as HomePage opens it: a customer's ledger between two dates shows the
        // lines of the customer's account in those days (not the later one).
        [Fact]
        public void CustomerLedger()
        {
            var (customer, code) = NewCustomer(Unique("مشتري"));
            string c1 = Unique("فروش");
            NewVoucher(c1, new DateTime(2004, 5, 1), (code, 900m, 0m), ("1010001", 0m, 900m));
            NewVoucher(Unique("فروش"), new DateTime(2004, 8, 1), (code, 0m, 300m), ("1010001", 300m, 0m));
            TitleFont();
            List<DataTable> tables = null;
            Answer<MoienOfCustomerAdvancedPrintForm>(f =>
            {
                Get<ComboBox>(f, "comboBox_Customer").SelectedValue = customer;
                Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                Get<Control>(f, "maskedEditBox_TwoDate1").Text = "1383/02/01";
                Get<Control>(f, "maskedEditBox_TwoDate2").Text = "1383/03/31";
                tables = Printed(f);
            });
            new MoienOfCustomerAdvancedPrintForm().ShowDialog();
            var lines = tables.Single(t => t.TableName == "MoienCustomerDT").Rows.Cast<DataRow>();
            Assert.Equal(new[] { (c1, 900m, 0m) }, lines.Select(r => ((string)r["CommentLine"], (decimal)r["Bed"], (decimal)r["Bes"])));
        }

        // SoodForm (the profit and loss, as HomePage opens it), run between two dates at the last purchase price once
        // its two questions are answered yes: the income (group 7) and expense (group 6) accounts' turnover of those
        // days reach its preview.
        [Fact]
        public void ProfitAndLoss()
        {
            string income = NewCol("درآمد آزمون", 7), expense = NewCol("هزينه آزمون", 6);
            NewVoucher(Unique("سود"), new DateTime(2011, 6, 1), ("1010001", 800m, 0m), (income, 0m, 800m));
            NewVoucher(Unique("سود"), new DateTime(2011, 6, 2), (expense, 300m, 0m), ("1010001", 0m, 300m));
            NewVoucher(Unique("سود"), new DateTime(2012, 6, 2), (expense, 50m, 0m), ("1010001", 0m, 50m));
            CrystalDecisions.CrystalReports.Engine.ReportDocument shown = null;
            Answer<SoodForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_SoodForTwoDate").Checked = true;
                Get<Control>(f, "maskedEditBox_StartDate").Text = "1390/01/01";
                Get<Control>(f, "maskedEditBox_EndDate").Text = "1390/12/29";
                AnswerMessage(DialogResult.Yes, DialogResult.Yes);
                shown = PreviewedReport(() => Click(f, "uiButton1"));
            });
            WithPrinter(() => new SoodForm().ShowDialog());
            Assert.Equal((800m, 300m), (Convert.ToDecimal(Parameter(shown, "Daramad")), Convert.ToDecimal(Parameter(shown, "Hazineh"))));
        }

        // The lists HomePage opens to read: SanadList as its constructor fills it before its own lock check (in its
        // Load) refuses, GhabzList's receipts, UsersActionsList's actions of the signed-in user on the day its
        // equal-date filter names.
        [Fact]
        public void ListsShowTheirRows()
        {
            string comment = Unique("سند فهرست");
            int sanad = NewVoucher(comment, new DateTime(2006, 1, 1), ("1010001", 10m, 0m));
            using (var list = new SanadList())
                Assert.Contains(comment, Shown(Get<DataGridView>(list, "dataGridView1"), "Comment"));

            string receipt = Unique("قبض");
            db.Scalar("INSERT INTO Ghabz (Description, GhabzDate, GhabzNumber, GhabzTime, TotalPrice, TotalProduct, UserId) VALUES (@p0, @p1, 77, N'10:00', 5000, 2, 1)", receipt, DateTime.Today);
            using (var list = Open(new GhabzList()))
                Assert.Contains(receipt, Shown(Get<DataGridView>(list, "dataGridView1"), "Description"));

            string today = Unique("ورود"), earlier = Unique("ورود");
            db.Scalar("INSERT INTO UsersActions (Description, ProcDate, ProcTime, UserId) VALUES (@p0, @p1, N'10:00', 1), (@p2, @p3, N'10:00', 1)", today, DateTime.Today, earlier, DateTime.Today.AddDays(-3));
            string theirs = Unique("ورود"), mine = Unique("ورود");
            int other = ReportScreensTests.User();
            db.Scalar("INSERT INTO UsersActions (Description, ProcDate, ProcTime, UserId) VALUES (@p0, @p1, N'10:00', @p2), (@p3, @p1, N'10:00', 1)", theirs, new DateTime(2026, 1, 5), other, mine);
            using (var list = Open(new UsersActionsList()))
            {
                Click(list, "button_Mosavi");
                var shown = Shown(Get<DataGridView>(list, "dataGridView1"), "Description");
                Assert.Contains(today, shown);
                Assert.DoesNotContain(earlier, shown);

                // Another user chosen in the combo: that user's action of the day the equal-date filter names, under a
                // day-first culture (en-GB) 1404/10/15 (2026-01-05), not the signed-in user's.
                Get<ComboBox>(list, "comboBox_User").SelectedValue = other;
                Get<Control>(list, "maskedEditBox_Mosavi").Text = "1404/10/15";
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
                try { Click(list, "button_Mosavi"); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                Assert.Equal(new[] { theirs }, Shown(Get<DataGridView>(list, "dataGridView1"), "Description"));
            }
        }

        // CalcMaliatBarAvarezAfzoodehList's New (MohasebehMaliatAfzoodehForm): the value added tax of a period
        // between two dates computed from the sales tax account's credit (4030002, the program's default), saved
        // and listed, on a machine whose dates read 17/12/2569 (th-TH); its offset voucher recorded; its tax return printed (the list's "tax return" item); then deleted
        // from the list after its question.
        [Fact]
        public void ValueAddedTax()
        {
            // The tax accounts the program's settings name by default (sales tax and duty, purchase tax and duty).
            foreach (string account in new[] { "4030001", "4030002", "1070001", "1070002" })
                if ((int)db.Scalar("SELECT COUNT(*) FROM Sarfasl WHERE SarfaslCode = @p0", account) == 0)
                    new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = "ماليات " + account, SarfaslCode = account, Col_Code = account.Substring(0, 3), Moien_Code = account.Substring(3), Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = account[0] - '0', Eccense_GroupId = 1 });
            NewVoucher(Unique("ماليات"), new DateTime(2012, 4, 10), ("1010001", 900m, 0m), ("4030002", 0m, 900m));
            var list = Open(new CalcMaliatBarAvarezAfzoodehList());
            Answer<MohasebehMaliatAfzoodehForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_TwoDate").Checked = true;
                Get<Control>(f, "maskedEditBox_FromDate").Text = "1391/01/01";
                Get<Control>(f, "maskedEditBox_ToDate").Text = "1391/03/31";
                Call(f, "maskedEditBox_ToDate_Validated", Get<Control>(f, "maskedEditBox_ToDate"), EventArgs.Empty);
                Click(f, "uiButton1");
            });
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("th-TH");
            try { Click(list, "NewMaliatBarArzesheAfzoodeh"); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
            long id = Convert.ToInt64(db.Scalar("SELECT TaxAdvantageId FROM TaxAdvantage WHERE FromDate = @p0", new DateTime(2012, 3, 20)));
            var grid = Get<DataGridView>(list, "dataGridView1");
            Select(grid, "TaxAdvantageId", id);
            Assert.Equal(-900m, new TaxAdvantageDA().GetById(id).TotalAvarezDaryafti);

            // Its offset voucher (TahatorSabtSanadForm) with the customer the settings name for it: the sales tax
            // account debited, the customer credited.
            var (customer, code) = NewCustomer(Unique("اداره ماليات"));
            var settings = new SoftwareSettingDA();
            int before = settings.GetIdByName("DefaultCustomerIdForTahator");
            settings.UpdateId("DefaultCustomerIdForTahator", customer);
            try
            {
                Answer<TahatorSabtSanadForm>(f =>
                {
                    // Dated today (after the period), as later vouchers saved before its own date would have it ask
                    // for its number among theirs.
                    Get<Control>(f, "maskedEditBox_TahatorSanadDate").Text = new CommonDA().MiladiToShamsi(DateTime.Now);
                    Answer<SabtSanadForm>(n => n.Close());
                    Click(f, "uiButton1");
                });
                Click(list, "NewHesabdariTahator");
            }
            finally { settings.UpdateId("DefaultCustomerIdForTahator", before); }
            var tax = new TaxAdvantageDA().GetById(id);
            Assert.True(tax.IsTahator);
            var offset = new SanadDA().GetById(tax.TahatorSanadId).SanadDetails.Select(d => (d.Col_Code + d.Moien_Code + d.Tafzili_Code, d.Bed, d.Bes));
            Assert.Equal(new[] { ("4030002", 900m, 0m), (code, 0m, 900m) }, offset.OrderBy(d => d.Item3));
            new EzharNamehDA().Insert(new EzharNamehDATA { TaxAdvantageId = id, EzharNamehDate = DateTime.Today, TaslimNumber = 73456, TaslimDate = DateTime.Today, Description = "" });
            List<DataTable> printed = null;
            Answer<EzharNamehAdvancedPrintForm>(f => printed = Printed(f));
            Call(list, "m4_Click", null, EventArgs.Empty);
            Assert.Equal(73456m, printed.Single(t => t.TableName == "EzharNamehDT").Rows.Cast<DataRow>().Single()["TaslimNumber"]);
            AnswerMessage(DialogResult.OK);
            Click(list, "DeleteMaliatBarArzesheAfzoodeh");
            Assert.DoesNotContain(id.ToString(), Shown(grid, "TaxAdvantageId"));
            Assert.Null(new TaxAdvantageDA().GetById(id));
            list.Close();
        }

        // KholaseVaziyateDaftariForm's Tafzili level (its radio button): a customer's Tafzili account with its
        // debit total and balance.
        [Fact]
        public void LedgerSummaryOfTafziliAccounts()
        {
            var (_, code) = NewCustomer(Unique("مشتري"));
            NewVoucher(Unique("خلاصه"), new DateTime(2007, 1, 1), (code, 450m, 0m), ("1010001", 0m, 450m));
            using (var f = Open(new KholaseVaziyateDaftariForm()))
            {
                Get<RadioButton>(f, "radioButton_Tafzili").Checked = true;
                var rows = (IList<Telbelor.Model.DTO.KholaseVazeiyateDaftariDTO>)Get<DataGridView>(f, "dataGridView1").DataSource;
                var row = rows.Single(r => r.SarfaslCode == code);
                Assert.Equal((450m, 450m, "بد"), (row.SumBed, row.SumMandeh, row.Tashkhis));
                Assert.DoesNotContain(rows, r => r.SarfaslCode.Length != 11);
            }
        }

        // The balance sheet as HomePage opens it: TaraznamehEndmojodiTypeForm picks the stock's valuation (FIFO), and
        // its preview (TaraznamehPreviewForm) lists the asset accounts (of the groups under the first upside group,
        // of the first group type) with their balances.
        [Fact]
        public void BalanceSheet()
        {
            // The group type and upside group the balance sheet's assets are read from (ids 1, of that type), as the
            // company's groups are set up; an asset group of the test's own and an account in it with a debit balance.
            db.Scalar("IF NOT EXISTS (SELECT * FROM GroupType WHERE GroupTypeId = 1) INSERT INTO GroupType DEFAULT VALUES");
            db.Scalar("IF NOT EXISTS (SELECT * FROM GroupUpside WHERE GroupUpsideId = 1) INSERT INTO GroupUpside (GroupTypeId, GroupUpsideName) VALUES (1, N'دارائیها') ELSE UPDATE GroupUpside SET GroupTypeId = 1 WHERE GroupUpsideId = 1");
            int group = Convert.ToInt32(db.Scalar("INSERT INTO Groups (Eccense_GroupId, GroupsName, GroupUpsideId) VALUES (1, @p0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("دارایی جاری")));
            string col = NewCol("دارایی آزمون", group);
            NewVoucher(Unique("ترازنامه"), DateTime.Today, (col, 1200m, 0m), ("1010001", 0m, 1200m));
            CrystalDecisions.CrystalReports.Engine.ReportDocument shown = null;
            Answer<TaraznamehEndmojodiTypeForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_FIFO").Checked = true;
                Get<Button>(f, "uiButton1").PerformClick();
            });
            // As HomePage's entry shows the two.
            WithPrinter(() => shown = PreviewedReport(() =>
            {
                var type = new TaraznamehEndmojodiTypeForm();
                if (type.ShowDialog() == DialogResult.OK)
                    new Telbelor.WinUI.Forms.CrystalForm.TaraznamehPreviewForm(type._SelectedType, type._EndShamsiDate).ShowDialog();
            }));
            var assets = shown.Tables().Single(t => t.TableName == "TarazNamehDT").Rows.Cast<DataRow>();
            Assert.Contains(assets, r => (string)r["SarfaslCode"] == col && (decimal)r["sum_mandeh"] == 1200m && (string)r["TagName"] == "دارائیها");
        }
    }
}
