using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.DA.PrintDA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The accounting reports' screens that HomePage opens, each run through its own handlers on the vouchers the
    // test made: the trial balance, the general reports, the ledgers' print layout and the value added tax periods.
    [Collection("db")]
    public class AccountReportScreensTests : ScreenTests
    {
        public AccountReportScreensTests(CompanyDatabase db) : base(db) { }

        static T Open<T>(T f) where T : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        // A new Col account of the group (its code the highest free one below 990).
        static string NewCol(int group = 1)
        {
            var da = new SarfaslDA();
            string col = Enumerable.Range(100, 890).Reverse().Select(c => c.ToString()).First(c => da.GetColNameByCode(c) == "");
            da.Insert(new SarfaslDATA { SarfaslName = Unique("كل گزارش"), SarfaslCode = col, Col_Code = col, Moien_Code = "", Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = group, Eccense_GroupId = 1 });
            return col;
        }

        // A voucher of the date with the lines given (a code of 3, 7 or 11 digits: Col, Moien, Tafzili).
        int NewVoucher(string comment, DateTime date, params (string code, decimal bed, decimal bes)[] lines)
        {
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (900, 0, @p0, @p1, 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", date, comment));
            foreach (var l in lines)
                db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    id, l.code.Substring(0, 3), l.code.Length > 3 ? l.code.Substring(3, 4) : "", l.code.Length > 7 ? l.code.Substring(7, 4) : "", l.bed, l.bes, comment);
            return id;
        }

        // Runs `act` with this computer's default printer set (as the printer settings save it); the others keep theirs.
        static void WithPrinter(Action act)
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
            new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
            try { act(); }
            finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
        }

        // The report an advanced print form previews (its print button, button1), on the printer chosen in it.
        static List<DataTable> Printed(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            return Previewed(() => Click(f, "button1"));
        }

        // TarazAzmayeshiForm (the trial balance), two columns of Col accounts between two dates: its print form's
        // preview shows the account's turnover of those days, not the earlier or later ones; in six columns, the
        // balance before those days beside it; a wrong date is refused.
        [Fact]
        public void TrialBalance()
        {
            string col = NewCol();
            NewVoucher(Unique("تراز"), new DateTime(2002, 1, 1), (col, 100m, 0m), ("1010001", 0m, 100m));
            NewVoucher(Unique("تراز"), new DateTime(2002, 5, 1), (col, 700m, 0m), ("1010001", 0m, 700m));
            NewVoucher(Unique("تراز"), new DateTime(2002, 6, 1), (col, 0m, 200m), ("1010001", 200m, 0m));
            NewVoucher(Unique("تراز"), new DateTime(2002, 9, 1), (col, 50m, 0m), ("1010001", 0m, 50m));
            List<DataTable> tables = null;
            using (var f = Open(new TarazAzmayeshiForm()))
            {
                Get<RadioButton>(f, "radioButton_TwoDate").Checked = true;
                var from = Get<Control>(f, "maskedEditBox_FromDate");
                from.Text = "1381/02/40";
                var wrong = new System.ComponentModel.CancelEventArgs();
                Call(f, "maskedEditBox_FromDate_Validating", from, wrong);
                Assert.True(wrong.Cancel);
                Assert.Contains("لطفا تاریخ را بطور صحیح وارد کنید", Messages);
                from.Text = "1381/02/01";
                Get<Control>(f, "maskedEditBox_ToDate").Text = "1381/03/31";
                Answer<TarazAzmayeshiAdvancedPrintForm>(p => tables = Printed(p));
                WithPrinter(() => Click(f, "uiButton1"));
                var row = tables.Single(t => t.TableName == "TarazAzmayeshiDT").Rows.Cast<DataRow>().Single(r => (string)r["SarfaslCode"] == col);
                Assert.Equal((700m, 200m, 500m), ((decimal)row["sumBed"], (decimal)row["sumBes"], (decimal)row["sum_mandeh"]));

                // Six columns: the balance before the first date beside those days' turnover.
                Get<RadioButton>(f, "radioButton_6Sotoni").Checked = true;
                Answer<TarazAzmayeshiAdvancedPrintForm>(p => tables = Printed(p));
                WithPrinter(() => Click(f, "uiButton1"));
                row = tables.Single(t => t.TableName == "TarazAzmayeshi_6_8_SotoniDT").Rows.Cast<DataRow>().Single(r => (string)r["SarfaslCode"] == col);
                Assert.Equal((100m, 700m, 200m), ((decimal)row["sumFirst_mandeh"], (decimal)row["sumBed"], (decimal)row["sumBes"]));
            }
        }

        // The title of the field's column in an advanced print form's layout grid (its row left current).
        static string Title(Form f, string field)
        {
            var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
            for (int i = 0; i < grid.RowCount; i++)
            {
                grid.Row = i;
                if ((string)grid.GetValue("FieldName") == field) return (string)grid.GetValue("OnvaneTitr");
            }
            return null;
        }

        // The name typed in the next layout name dialog, confirmed.
        static void Name(string n) => Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = n; a.Controls.OfType<Button>().Single().PerformClick(); });

        // Sarfasl1AdvancedPrintForm's print layouts (the ledgers'): a layout saved under a new name, a column title
        // edited in it and saved, the layout renamed: opened again, the renamed layout shows the edited title. The
        // last-shown layout, which it opens with, put back to the default after its question.
        [Fact]
        public void LedgerPrintLayouts()
        {
            string name = Unique("طرح دفتر"), renamed = Unique("طرح دفتر"), title = Unique("شرح سند");
            var da = new AdvancedPrintSetupDA();
            Func<Form, string> sharh = f => Title(f, "Sharh");
            using (var f = Open(new Sarfasl1AdvancedPrintForm(1, null, false)))
            {
                Name(name);
                Click(f, "button_SaveAs");
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages[name];
                var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
                sharh(f); // leaves the description's row current
                grid.SetValue("OnvaneTitr", title);
                Click(f, "button_Save");
                Name(renamed);
                Click(f, "button_EditTitle");
                Assert.Equal(renamed, tabs.SelectedTab.Text);
            }
            var names = da.GetListOfReportNameForUser(1, "SarfaslSetting");
            Assert.Contains(renamed, names);
            Assert.DoesNotContain(name, names);
            using (var f = Open(new Sarfasl1AdvancedPrintForm(3, null, false)))
            {
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages[renamed];
                Assert.Equal(title, sharh(f));
            }

            // The last-shown layout (stored under its Arabic-lettered name, as the form reads it back).
            string last = "آخرين نمايش";
            da.Delete(1, "SarfaslSetting", last);
            var layout = da.GetByName(1, "SarfaslSetting", renamed);
            da.Insert(1, "SarfaslSetting", last, layout);
            var shown = Open(new Sarfasl1AdvancedPrintForm(1, null, false));
            Assert.Equal(title, sharh(shown));
            AnswerMessage(DialogResult.Yes);
            Click(shown, "button_BackToDefault");
            Assert.True(shown.IsDisposed || !shown.Visible);
            Assert.Empty(da.GetByName(1, "SarfaslSetting", last));
            using (var f = Open(new Sarfasl1AdvancedPrintForm(1, null, false)))
                Assert.Equal("شرح", sharh(f));
        }

        // TarazAzmayeshiAdvancedPrintForm's layouts (the two-column trial balance's print form): a layout saved under a
        // new name, an account title edited in it and saved, shown when the form is opened again; then deleted with
        // its tab after its question.
        [Fact]
        public void TrialBalancePrintLayouts()
        {
            string name = Unique("طرح تراز"), title = Unique("عنوان");
            Func<Form> open = () => Open(new TarazAzmayeshiAdvancedPrintForm(2, 1, "", 2, "1381/02/01", "1381/03/31", "1381/03/31", "", "", "", true, true));
            using (var f = open())
            {
                Name(name);
                Click(f, "button_SaveAs");
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages[name];
                Title(f, "SarfaslName");
                Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table").SetValue("OnvaneTitr", title);
                Click(f, "button_Save");
            }
            using (var f = open())
            {
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages[name];
                Assert.Equal(title, Title(f, "SarfaslName"));
                AnswerMessage(DialogResult.Yes);
                Click(f, "button_DeleteTitle");
                Assert.Null(tabs.TabPages[name]);
            }
            Assert.DoesNotContain(name, new AdvancedPrintSetupDA().GetListOfReportNameForUser(1, "TarazAzmayeshi2Setting"));
        }

        // A new Moien account under the Col account given (its code the highest free one), as the chart defines it.
        static string NewMoien(string col)
        {
            var da = new SarfaslDA();
            string moien = Enumerable.Range(1000, 8999).Reverse().Select(m => m.ToString()).First(m => da.GetSarfaslByCode(col + m) == null || da.GetSarfaslByCode(col + m).SarfaslCode != col + m);
            da.Insert(new SarfaslDATA { SarfaslName = Unique("معين گزارش"), SarfaslCode = col + moien, Col_Code = col, Moien_Code = moien, Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = col[0] - '0', Eccense_GroupId = 1 });
            return col + moien;
        }

        // A new customer whose debtor account is the Tafzili account of its code under the Moien account given.
        string NewCustomer(string moien) => NewCustomer(moien, out _);
        string NewCustomer(string moien, out int id)
        {
            string code = new Random().Next(1000, 9999).ToString();
            id = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes, IsActive, Vaseteh) " +
                "VALUES (@p0, N'', @p1, @p1, @p2, @p3, @p0, '', '', '', 1, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", code, Unique("مشتري"), moien.Substring(0, 3), moien.Substring(3)));
            return code;
        }

        // CommonReportForm (the general reports): the debtors of the Moien account chosen in its list (the selection
        // kept when the list is opened again), not the other debtors, and so the list of all parties; its bank ledger button opens the ledger of the
        // bank accounts (102), whose preview shows the bank account's lines between two dates; its cash ledger button
        // the ledger of the cash accounts (101).
        [Fact]
        public void DebtorsOfMoienAndBankLedger()
        {
            string moien = NewMoien("103"), ours = NewCustomer(moien), other = NewCustomer("1030001");
            NewVoucher(Unique("بدهكار"), new DateTime(2005, 1, 1), (moien + ours, 400m, 0m), ("1030001" + other, 300m, 0m), ("1010001", 0m, 700m));
            List<DataTable> shown = null;
            using (var f = Open(new CommonReportForm()))
            {
                Get<CheckBox>(f, "checkBox_SelectCondition").Checked = true;
                var moiens = Get<Janus.Windows.GridEX.EditControls.CheckedComboBox>(f, "checkedComboBox1");
                var list = moiens.DropDownList;
                for (int i = 0; i < list.RowCount; i++)
                {
                    list.Row = i;
                    list.SetValue("IsSelected", (string)list.GetValue("SarfaslCode") == moien);
                }
                Call(f, "checkedComboBox1_CheckedValuesChanged", moiens, EventArgs.Empty);
                for (int i = 0; i < list.RowCount; i++) { list.Row = i; list.SetValue("IsSelected", false); }
                Click(f, "checkedComboBox1");
                var ticked = Enumerable.Range(0, list.RowCount).Where(i => { list.Row = i; return Equals(list.GetValue("IsSelected"), true); });
                Assert.Equal(new[] { moien }, ticked.Select(i => { list.Row = i; return (string)list.GetValue("SarfaslCode"); }).ToList());
                Answer<CustomerBedBesAdvancedPrintForm>(p => shown = Printed(p));
                WithPrinter(() => Click(f, "button11"));
                var debtors = shown.Single(t => t.TableName == "CustomerBedBesDT").Rows.Cast<DataRow>();
                Assert.Equal(new[] { (ours, 400m) }, debtors.Select(r => ((string)r["CustomerCode"], (decimal)r["sum_mandeh"])));

                // The list of all parties (zero balances shown) of the same Moien account.
                shown = null;
                Get<ComboBox>(f, "comboBox_ReportType").SelectedIndex = 2;
                Call(f, "comboBox_ReportType_SelectionChangeCommitted", Get<ComboBox>(f, "comboBox_ReportType"), EventArgs.Empty);
                Answer<CustomerBedBesAdvancedPrintForm>(p => shown = Printed(p));
                WithPrinter(() => Click(f, "button11"));
            }
            var all = shown.Single(t => t.TableName == "CustomerBedBesDT").Rows.Cast<DataRow>();
            Assert.Equal(new[] { (ours, 400m) }, all.Select(r => ((string)r["CustomerCode"], Convert.ToDecimal(r["sum_mandeh"]))));

            string bank = NewMoien("102");
            NewVoucher(Unique("بانك"), new DateTime(2005, 2, 1), (bank, 900m, 0m), ("1010001", 0m, 900m));
            NewVoucher(Unique("بانك"), new DateTime(2005, 5, 1), (bank, 0m, 100m), ("1010001", 100m, 0m));
            object[] offered = null;
            using (var f = Open(new CommonReportForm()))
            {
                Answer<Sarfasl1AdvancedPrintForm>(p =>
                {
                    var accounts = Get<ComboBox>(p, "comboBox_Sarfasl");
                    offered = ((DataTable)accounts.DataSource).Rows.Cast<DataRow>().Select(r => (object)Convert.ToString(r["SarfaslCode"]).Substring(0, 3)).Distinct().ToArray();
                    accounts.SelectedValue = new SarfaslDA().GetSarfaslByCode(bank).SarfaslId;
                    Call(p, "comboBox_Sarfasl_SelectionChangeCommitted", accounts, EventArgs.Empty);
                    Get<RadioButton>(p, "radioButton_ShowTwoDate").Checked = true;
                    Get<Control>(p, "maskedEditBox_TwoDate1").Text = "1383/11/01";
                    Get<Control>(p, "maskedEditBox_TwoDate2").Text = "1383/12/29";
                    shown = Printed(p);
                });
                Click(f, "button_MoienBank");

                // Its other buttons open the cash ledger, the customers' ledger and the product kardex (whose reports
                // their own tests run).
                var opened = new List<string>();
                Answer<Sarfasl1AdvancedPrintForm>(p => opened.Add(string.Join(",", ((DataTable)Get<ComboBox>(p, "comboBox_Sarfasl").DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToString(r["SarfaslCode"]).Substring(0, 3)).Distinct())));
                Click(f, "button_MoienCash");
                Answer<MoienOfCustomerAdvancedPrintForm>(p => opened.Add(p.GetType().Name));
                Click(f, "button_MoienCustomer");
                Answer<ProductKardexForm>(p => opened.Add(p.GetType().Name));
                Click(f, "button9");
                Assert.Equal(new[] { "101", "MoienOfCustomerAdvancedPrintForm", "ProductKardexForm" }, opened);
            }
            Assert.Equal(new object[] { "102" }, offered);
            // The report shows the lines of the vouchers it lists (the two tables are linked by SanadId).
            var vouchers = shown.Single(t => t.TableName == "SanadDT").Rows.Cast<DataRow>().Select(r => r["SanadId"]).ToList();
            var lines = shown.Single(t => t.TableName == "SanadDetailDT").Rows.Cast<DataRow>().Where(r => vouchers.Contains(r["SanadId"])).Select(r => ((decimal)r["Bed"], (decimal)r["Bes"]));
            Assert.Equal(new[] { (900m, 0m) }, lines);
        }

        // Opens AutoMaliForm through `open` until it stays up (its lock check refuses one open in nineteen: the form may
        // still show, and the refusal's quit is taken) and runs `fill` on it; the form is closed afterwards.
        static void OnAutoMaliForm(Action open, Action<AutoMaliForm> fill)
        {
            bool shown = false;
            for (int i = 0; i < 5 && !shown; i++)
            {
                AutoMaliForm._NoSagmali = false;
                var t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    var f = Application.OpenForms.OfType<AutoMaliForm>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    t.Stop();
                    if (!AutoMaliForm._NoSagmali) { shown = true; fill(f); }
                    if (!f.IsDisposed && f.Visible) f.Close();
                };
                t.Start();
                try { open(); }
                catch (ObjectDisposedException) { }
                finally { t.Dispose(); }
                TakeQuit(shown);
            }
            Assert.True(shown, "AutoMaliForm was not opened");
        }

        // CalcMaliatBarAvarezAfzoodehList's actions on a tax period after its calculation (a period of the test's own
        // year, calculated by its New): its Edit recomputes it for the new dates (MohasebehMaliatAfzoodehForm); its offset voucher, once
        // recorded, moved to another date by its Edit (TahatorSabtSanadForm); the period settled (AutoMaliForm) and its settlement edited; the tax
        // return recorded from the list (EzharNamehForm) and deleted; the settlement voucher deleted; the offset voucher
        // deleted.
        [Fact]
        public void TaxPeriodActions()
        {
            foreach (string account in new[] { "4030001", "4030002", "1070001", "1070002" })
                if ((int)db.Scalar("SELECT COUNT(*) FROM Sarfasl WHERE SarfaslCode = @p0", account) == 0)
                    new SarfaslDA().Insert(new SarfaslDATA { SarfaslName = "ماليات " + account, SarfaslCode = account, Col_Code = account.Substring(0, 3), Moien_Code = account.Substring(3), Tafzili_Code = "", Description = "", CanDelete = true, GroupsId = account[0] - '0', Eccense_GroupId = 1 });
            NewVoucher(Unique("ماليات"), new DateTime(2013, 4, 1), ("1010001", 100m, 0m), ("4030002", 0m, 100m));
            NewVoucher(Unique("ماليات"), new DateTime(2013, 5, 10), ("1010001", 600m, 0m), ("4030002", 0m, 600m));
            var settings = new SoftwareSettingDA();
            var list = Open(new CalcMaliatBarAvarezAfzoodehList());
            var grid = Get<DataGridView>(list, "dataGridView1");
            // The period's first month, calculated and saved by the list's New.
            void Dates(Form f, string from, string to)
            {
                Get<RadioButton>(f, "radioButton_TwoDate").Checked = true;
                Get<Control>(f, "maskedEditBox_FromDate").Text = from;
                var box = Get<Control>(f, "maskedEditBox_ToDate");
                box.Text = to;
                Call(f, "maskedEditBox_ToDate_Validated", box, EventArgs.Empty);
                Click(f, "uiButton1");
            }
            Answer<MohasebehMaliatAfzoodehForm>(f => Dates(f, "1392/01/01", "1392/01/31"));
            Click(list, "NewMaliatBarArzesheAfzoodeh");
            long id = Convert.ToInt64(db.Scalar("SELECT TaxAdvantageId FROM TaxAdvantage WHERE FromDate = @p0", new DateTime(2013, 3, 21)));
            // A lock refusal while AutoMaliForm loads ends the program (Application.Exit), which closes the list: it is opened again.
            void Select()
            {
                if (list.IsDisposed) { list = Open(new CalcMaliatBarAvarezAfzoodehList()); grid = Get<DataGridView>(list, "dataGridView1"); }
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["TaxAdvantageId"].Value) == id).Cells["TaxAdvantageId"];
            }
            Select();
            Answer<MohasebehMaliatAfzoodehForm>(f => Dates(f, "1392/01/01", "1392/03/31"));
            Click(list, "EditMaliatBarArzesheAfzoodeh");
            var tax = new TaxAdvantageDA().GetById(id);
            Assert.Equal((new DateTime(2013, 6, 21), -700m), (tax.ToDate, tax.TotalAvarezDaryafti));

            string customerCode = NewCustomer("1030001", out int tahatorCustomer);
            int before = settings.GetIdByName("DefaultCustomerIdForTahator");
            settings.UpdateId("DefaultCustomerIdForTahator", tahatorCustomer);
            try
            {
                Select();
                // Saved first on the period's last day, with a voucher after it, its number refused; then on today.
                NewVoucher(Unique("ماليات"), new DateTime(2013, 7, 1), ("1010001", 1m, 0m), ("1010001", 0m, 1m));
                Answer<TahatorSabtSanadForm>(f =>
                {
                    Answer<ChangeSanadNumberForm>(n => n.Close());
                    Click(f, "uiButton1");
                    Get<Control>(f, "maskedEditBox_TahatorSanadDate").Text = new CommonDA().MiladiToShamsi(DateTime.Today);
                    Answer<SabtSanadForm>(n => n.Close());
                    Click(f, "uiButton1");
                });
                Click(list, "NewHesabdariTahator");
                int offset = new TaxAdvantageDA().GetById(id).TahatorSanadId;
                Assert.Equal(Convert.ToInt32(db.Scalar("SELECT COUNT(DISTINCT CommentLine) FROM SanadDetail WHERE SanadId = @p0", offset)), Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM SanadDetail WHERE SanadId = @p0", offset)));
                Select();
                Answer<TahatorSabtSanadForm>(f =>
                {
                    Get<Control>(f, "maskedEditBox_TahatorSanadDate").Text = new CommonDA().MiladiToShamsi(DateTime.Today.AddDays(1));
                    Click(f, "uiButton1");
                });
                Click(list, "EditHesabdariTahator");
                tax = new TaxAdvantageDA().GetById(id);
                Assert.Equal(DateTime.Today.AddDays(1), new SanadDA().GetById(tax.TahatorSanadId).SanadDate);

                // With no offset customer set, settling the period says so and its form closes before it is seen
                // (opened again when its lock check refused it while loading).
                settings.UpdateId("DefaultCustomerIdForTahator", 0);
                bool stayed = false;
                AutoMaliForm._NoSagmali = true;
                for (int i = 0; i < 5 && AutoMaliForm._NoSagmali; i++)
                {
                    AutoMaliForm._NoSagmali = false;
                    stayed = false;
                    using (var t = new Timer { Interval = 50 })
                    {
                        t.Tick += delegate
                        {
                            var f = Application.OpenForms.OfType<AutoMaliForm>().FirstOrDefault(x => x.Visible);
                            if (f != null) { stayed = true; f.Dispose(); }
                        };
                        t.Start();
                        Select();
                        try { Click(list, "NewTasviyehMaliatAvarez"); }
                        catch (ObjectDisposedException) when (AutoMaliForm._NoSagmali) { }
                    }
                    TakeQuit();
                }
                Assert.Contains("مشتري پيش فرض تهاتر يافت نشد", Messages);
                Assert.False(stayed);
                settings.UpdateId("DefaultCustomerIdForTahator", tahatorCustomer);
                // The period settled (AutoMaliForm): its amount paid to the tax office's customer in cash, confirmed.
                OnAutoMaliForm(() => { Select(); Click(list, "NewTasviyehMaliatAvarez"); }, f =>
                {
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = 700m;
                    Answer<AutoMaliAcceptForm>(a =>
                    {
                        Answer<SabtSanadForm>(n => n.Close());
                        Click(a, "uiButton1");
                    });
                    Click(f, "uiButton1");
                });
                tax = new TaxAdvantageDA().GetById(id);
                Assert.True(tax.IsTasviyeh);
                int settlement = tax.TasviyehSanadId;
                var paid = new SanadDA().GetById(settlement).SanadDetails;
                Assert.Contains(paid, d => d.Col_Code + d.Moien_Code + d.Tafzili_Code == "1030001" + customerCode && d.Bed == 700m);
                Assert.Contains(paid, d => d.Col_Code == "101" && d.Bes == 700m);
                // Its Edit (AutoMaliForm again) keeps the voucher and saves its new description.
                string mark = Unique("تسويه");
                OnAutoMaliForm(() => { Select(); Click(list, "EditTasviyehMaliatAvarez"); }, f =>
                {
                    Get<TextBox>(f, "textBox_Description").Text = mark;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = 700m;
                    Answer<AutoMaliAcceptForm>(a =>
                    {
                        Answer<SabtSanadForm>(n => n.Close());
                        Click(a, "uiButton1");
                    });
                    Click(f, "uiButton1");
                });
                Assert.Equal(settlement, new TaxAdvantageDA().GetById(id).TasviyehSanadId);
                Assert.Contains(mark, new SanadDA().GetById(settlement).Comment);

                // The tax return recorded from the list, then deleted.
                Select();
                Answer<EzharNamehForm>(f =>
                {
                    Get<Control>(f, "textBox_TaslimNumber").Text = "92345";
                    Get<Control>(f, "maskedEditBox_TaslimDate").Text = "1392/04/05";
                    Click(f, "uiButton1");
                });
                Click(list, "NewEzharNameh");
                Assert.Equal(92345m, new EzharNamehDA().GetByTaxAdvantageId(id).TaslimNumber);
                Select();
                AnswerMessage(DialogResult.OK);
                Click(list, "DeleteEzharNameh");
                Assert.Contains("اظهارنامه مورد نظر حذف شد", Messages);
                Assert.False(new TaxAdvantageDA().GetById(id).IsEzharNameh);
                Select();
                AnswerMessage(DialogResult.OK);
                Click(list, "DeleteTasviyehMaliatAvarez");
                Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = @p0", settlement));
                Select();
                AnswerMessage(DialogResult.OK);
                Click(list, "DeleteHesabdariTahator");
                Assert.Equal(0, (int)db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = @p0", tax.TahatorSanadId));
                tax = new TaxAdvantageDA().GetById(id);
                Assert.Equal((false, false), (tax.IsTasviyeh, tax.IsTahator));
            }
            finally
            {
                // The offset and settlement vouchers dated tomorrow are not left for the later tests' vouchers of today.
                settings.UpdateId("DefaultCustomerIdForTahator", before);
                foreach (string voucher in new[] { "TahatorSanadId", "TasviyehSanadId" })
                    db.Scalar("DELETE FROM SanadDetail WHERE SanadId IN (SELECT " + voucher + " FROM TaxAdvantage WHERE TaxAdvantageId = @p0) DELETE FROM Sanad WHERE SanadId IN (SELECT " + voucher + " FROM TaxAdvantage WHERE TaxAdvantageId = @p0)", id);
            }
            list.Close();
        }

        // Sarfasl1AdvancedPrintForm's ledger of a Tafzili account with its similar accounts: the similar accounts of
        // its group offered in its list (as the list is opened), the one chosen added to the ledger's lines, the
        // account outside the group not.
        [Fact]
        public void LedgerOfSimilarAccounts()
        {
            string moien = NewMoien("103");
            var da = new SarfaslDA();
            string[] tafzili = Enumerable.Range(0, 3).Select(i =>
            {
                string code = moien + (1001 + i);
                da.Insert(new SarfaslDATA { SarfaslName = Unique("تفصيلي"), SarfaslCode = code, Col_Code = "103", Moien_Code = moien.Substring(3), Tafzili_Code = (1001 + i).ToString(), Description = "", CanDelete = true, GroupsId = 1, Eccense_GroupId = 1 });
                return code;
            }).ToArray();
            new SilmilarSarfaslCodeDA().Insert("103", moien.Substring(3), "1001", "103", moien.Substring(3), "1002", out _, out _, out _);
            NewVoucher(Unique("مشابه"), new DateTime(2004, 5, 1), (tafzili[0], 300m, 0m), (tafzili[1], 200m, 0m), (tafzili[2], 50m, 0m), ("1010001", 0m, 550m));
            List<DataTable> tables;
            using (var f = Open(new Sarfasl1AdvancedPrintForm(1, null, false)))
            {
                Get<RadioButton>(f, "radioButton_Tafzili").Checked = true;
                var accounts = Get<ComboBox>(f, "comboBox_Sarfasl");
                accounts.SelectedValue = da.GetSarfaslByCode(tafzili[0]).SarfaslId;
                Call(f, "comboBox_Sarfasl_SelectionChangeCommitted", accounts, EventArgs.Empty);
                Get<CheckBox>(f, "checkBox_SimilarSarfaslCode").Checked = true;
                var similar = Get<Janus.Windows.GridEX.EditControls.CheckedComboBox>(f, "checkedComboBox1");
                Click(f, "checkedComboBox1");
                var list = similar.DropDownList;
                Assert.Equal(new[] { tafzili[1] }, Enumerable.Range(0, list.RowCount).Select(i => { list.Row = i; return (string)list.GetValue("SarfaslCode"); }).ToList());
                list.Row = 0;
                list.SetValue("IsSelected", true);
                Call(f, "checkedComboBox1_CheckedValuesChanged", similar, EventArgs.Empty);
                Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                Get<Control>(f, "maskedEditBox_TwoDate1").Text = "1383/02/01";
                Get<Control>(f, "maskedEditBox_TwoDate2").Text = "1383/02/31";
                tables = Printed(f);
            }
            var vouchers = tables.Single(t => t.TableName == "SanadDT").Rows.Cast<DataRow>().Select(r => r["SanadId"]).ToList();
            var lines = tables.Single(t => t.TableName == "SanadDetailDT").Rows.Cast<DataRow>().Where(r => vouchers.Contains(r["SanadId"])).Select(r => (decimal)r["Bed"]);
            Assert.Equal(new[] { 200m, 300m }, lines.OrderBy(b => b));
        }
    }
}
