using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA.PrintDA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The vouchers' screens doing their own jobs through their own handlers: SanadList's new, edit and delete of a
    // voucher by hand and its new automatic voucher, ManualSanadForm's actions on its lines, SanadAdvancedForm's layout.
    [Collection("db")]
    public class VoucherScreensTests : ScreenTests
    {
        public VoucherScreensTests(CompanyDatabase db) : base(db) { }

        // A voucher of two lines: debit 103 0001, credit 101 0001.
        int Voucher(string comment, DateTime date, decimal amount)
        {
            int id = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadNumber1, SanadNumber2, SanadDate, Comment, End_Save, UserId, StatusId, SanadType, SanadTime, VasetehId, AtfNumber) VALUES (900, 0, @p0, @p1, 0, 1, 1, 0, N'10:00', 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", date, comment));
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, CommentLine) VALUES (@p0, '103', '0001', '', @p1, 0, @p2), (@p0, '101', '0001', '', 0, @p1, @p2)", id, amount, comment);
            return id;
        }

        (string, decimal, decimal)[] Saved(int sanad) =>
            new Telbelor.DA.SanadDA().GetById(sanad).SanadDetails.Select(d => (d.Col_Code + d.Moien_Code, d.Bed, d.Bes)).OrderBy(l => l.Item1).ToArray();

        // ManualSanadForm's save of a new voucher: its first click deletes the empty line after its question, the
        // second saves (its number shown by SabtSanadForm).
        static void Save(ManualSanadForm f)
        {
            Answer<SabtSanadForm>(s => { });
            AnswerMessage(DialogResult.OK);
            Click(f, "uiButton1");
            Click(f, "uiButton1");
        }

        // The voucher GetSanadMoshabehMakoosNumberForm returns (its picker, SanadList, stops at the hardware lock's
        // refusal here, so the picked voucher is set as the picker sets it).
        static void Pick(int sanad) => Answer<GetSanadMoshabehMakoosNumberForm>(g =>
        {
            g.mySanadId = sanad;
            Get<NumericEditBox>(g, "numericEditBox1").Value = 1;
            Get<Button>(g, "uiButton1").PerformClick();
        });

        // SanadList's new voucher by hand (ManualSanadForm) made like another one (its "similar voucher"), a line
        // repeated (refused unbalanced) and deleted again, saved and listed; found between two dates; edited (opened
        // with its lines, made the "reverse voucher" of the same one, the sides swapped); deleted after the question.
        [Fact]
        public void VoucherNewEditDelete()
        {
            int source = Voucher(Unique("سند نمونه"), DateTime.Today, 4000m);
            string comment = Unique("سند مشابه");
            var list = new SanadList();
            var grid = Get<DataGridView>(list, "dataGridView1");
            string refused = null;
            Answer<ManualSanadForm>(f =>
            {
                var lines = Get<GridEX>(f, "gridEX1");
                Pick(source);
                Click(f, "ساختسندمشابهToolStripMenuItem");
                Get<TextBox>(f, "textBox1").Text = comment;
                lines.Row = 1;
                Click(f, "تكرارسطرسندToolStripMenuItem");
                Click(f, "uiButton1");
                refused = Messages.LastOrDefault();
                lines.Row = 3;
                AnswerMessage(DialogResult.OK);
                Click(f, "حذفيكسطرToolStripMenuItem");
                Save(f);
                AnswerMessage(DialogResult.Yes);
            });
            Call(list, "NewSAnadNoneAuto_Click", null, EventArgs.Empty);
            Assert.StartsWith("سند تراز نمي باشد", refused);
            int id = Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment));
            Assert.Equal(new[] { ("1010001", 0m, 4000m), ("1030001", 4000m, 0m) }, Saved(id));
            Assert.Contains(comment, Shown(grid, "Comment"));
            // The vouchers between two dates: not in the days before today, today's then.
            Func<int, string> day = d => new Telbelor.DA.CommonDA().MiladiToShamsi(DateTime.Today.AddDays(d));
            Get<Control>(list, "maskedEditBox_Mabayn1").Text = day(-3);
            Get<Control>(list, "maskedEditBox_Mabayn2").Text = day(-1);
            Click(list, "button_Mabayn");
            Assert.DoesNotContain(comment, Shown(grid, "Comment"));
            Get<Control>(list, "maskedEditBox_Mabayn2").Text = day(0);
            Click(list, "button_Mabayn");
            Assert.Contains(comment, Shown(grid, "Comment"));

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SanadId"].Value, id)).Cells["SanadId"];
            var opened = new System.Collections.Generic.List<(string, decimal, decimal)>();
            Answer<ManualSanadForm>(f =>
            {
                var lines = Get<GridEX>(f, "gridEX1");
                for (int i = 0; i < lines.RowCount; i++)
                {
                    lines.Row = i;
                    opened.Add((Convert.ToString(lines.GetValue("SarfaslCode")), Convert.ToDecimal(lines.GetValue("Bed")), Convert.ToDecimal(lines.GetValue("Bes"))));
                }
                Pick(source);
                Click(f, "ساختسندمعكوسToolStripMenuItem");
                // The empty lines deleted after the question, then saved: the form closes itself after its question
                // (asked again when the answering helper closes it, as Mono still shows it); Mono raises FormClosed
                // within Close (Windows when the dialog's loop ends), so the form's reset after its Close reads the
                // grid its FormClosed disposed.
                AnswerMessage(DialogResult.OK, DialogResult.Yes, DialogResult.Yes);
                Click(f, "uiButton1");
                try { Click(f, "uiButton1"); } catch (ArgumentOutOfRangeException) when (Get<GridEX>(f, "gridEX1").IsDisposed) { }
            });
            Call(list, "اصلاحسندToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { ("1010001", 0m, 4000m), ("1030001", 4000m, 0m) }, opened.OrderBy(l => l));
            Assert.Equal(new[] { ("1010001", 4000m, 0m), ("1030001", 0m, 4000m) }, Saved(id));

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SanadId"].Value, id)).Cells["SanadId"];
            AnswerMessage(DialogResult.OK);
            Click(list, "Delete_toolStripButton");
            Assert.Equal(0, db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = @p0", id));
            Assert.DoesNotContain(comment, Shown(grid, "Comment"));
            list.Dispose();
        }

        // SanadList's edit of a voucher (ManualSanadForm) saved for later (its button1), its date unchanged: the voucher
        // keeps its number; the form, left empty for a new voucher, saves the next one (made like it) as a new voucher.
        [Fact]
        public void VoucherEditedAndSavedForLaterKeepsItsNumber()
        {
            int id = Voucher(Unique("سند موقت"), DateTime.Today, 3000m);
            string next = Unique("سند بعدي");
            var list = new SanadList();
            var grid = Get<DataGridView>(list, "dataGridView1");
            Select(grid, "SanadId", id);
            Answer<ManualSanadForm>(f =>
            {
                AnswerMessage(DialogResult.OK);
                Click(f, "button1");
                Pick(id);
                Click(f, "ساختسندمشابهToolStripMenuItem");
                Get<TextBox>(f, "textBox1").Text = next;
                AnswerMessage(DialogResult.OK);
                Click(f, "button1");
                AnswerMessage(DialogResult.Yes);
                f.Close();
            });
            Call(list, "اصلاحسندToolStripMenuItem_Click", null, EventArgs.Empty);
            var saved = new Telbelor.DA.SanadDA().GetById(id);
            Assert.Equal((900, 0, 2), (saved.SanadNumber1, saved.SanadNumber2, saved.StatusId));
            Assert.Equal(new[] { ("1010001", 0m, 3000m), ("1030001", 3000m, 0m) }, Saved(Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", next))));
            list.Dispose();
        }

        // SanadList's new automatic voucher (AutoMaliForm): a cash receipt from a customer, confirmed, is listed when the
        // form closes. AutoMaliForm's lock check refuses one open in nineteen (the form closes itself, and the refusal's
        // quit is taken): the list's New is clicked again then.
        [Fact]
        public void AutomaticVoucherListed()
        {
            string tafzili = DateTime.Now.ToString("mmssfff"), comment = Unique("دريافت نقد");
            int customer = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '103', '0001', @p0, '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", tafzili, Unique("مشتري")));
            var list = new SanadList();
            var grid = Get<DataGridView>(list, "dataGridView1");
            bool shown = false;
            for (int i = 0; i < 5 && !shown; i++)
            {
                Telbelor.WinUI.Forms.AutoMaliForm._NoSagmali = false;
                // Each open's answer ends with it (Answer's would be left for a later test's form when this one
                // closes itself before it shows).
                var t = new Timer { Interval = 50 };
                t.Tick += delegate
                {
                    var f = Application.OpenForms.OfType<Telbelor.WinUI.Forms.AutoMaliForm>().FirstOrDefault(x => x.Visible);
                    if (f == null) return;
                    t.Stop();
                    if (!Telbelor.WinUI.Forms.AutoMaliForm._NoSagmali)
                    {
                        shown = true;
                        Get<RadioButton>(f, "radioButton_GetFromCustomer").Checked = true;
                        Get<ComboBox>(f, "comboBox_FromSarfasl").SelectedValue = customer;
                        Get<TextBox>(f, "textBox_Description").Text = comment;
                        Get<NumericEditBox>(f, "numericEditBox_MablaghDaryafti").Value = 120000m;
                        Get<NumericEditBox>(f, "numericEditBox_Naghd").Value = 120000m;
                        Answer<Telbelor.WinUI.Forms.AutoMaliAcceptForm>(a =>
                        {
                            Answer<SabtSanadForm>(s => { });
                            Click(a, "uiButton1");
                        });
                        Click(f, "uiButton1");
                    }
                    if (!f.IsDisposed && f.Visible) f.Close();
                };
                t.Start();
                try { Call(list, "NewSanadAuto_Click", null, EventArgs.Empty); }
                catch (ObjectDisposedException) { }
                finally { t.Dispose(); }
                TakeQuit(shown);
            }
            Assert.True(shown, "AutoMaliForm was not opened");
            Assert.Contains(Shown(grid, "Comment"), c => c.Contains(comment));
            int id = Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment LIKE @p0", "%" + comment + "%"));
            Assert.Equal(new[] { ("101", 120000m, 0m), ("103", 0m, 120000m) }, new Telbelor.DA.SanadDA().GetById(id).SanadDetails.Select(d => (d.Col_Code, d.Bed, d.Bes)).OrderBy(l => l.Item1));
            list.Dispose();
        }

        // SanadAdvancedForm's layout: saved under a name (its tab), a column's title edited and saved, the layout
        // renamed; opened again its tab shows the title; its title deleted; back to the default (after its question)
        // forgets the last shown layout and closes the form.
        [Fact]
        public void VoucherPrintLayout()
        {
            string name = Unique("طرح سند"), renamed = Unique("طرح سند"), title = Unique("بدهكار");
            Func<SanadAdvancedForm> open = () => { var f = new SanadAdvancedForm(); f.Show(); Application.DoEvents(); return f; };
            Action<SanadAdvancedForm, string> pick = (f, tab) =>
            {
                var tabs = Get<TabControl>(f, "tabControl1");
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == tab);
            };
            Func<SanadAdvancedForm, GridEX> bed = f =>
            {
                var g = Get<GridEX>(f, "gridEX_Table");
                g.Row = Enumerable.Range(0, g.RowCount).First(i => { g.Row = i; return (string)g.GetValue("FieldName") == "Bed"; });
                return g;
            };
            Action<string> named = n => Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = n; a.Controls.OfType<Button>().Single().PerformClick(); });

            var form = open();
            named(name);
            Click(form, "button_SaveAs");
            pick(form, name);
            bed(form).SetValue("OnvaneTitr", title);
            Click(form, "button_Save");
            named(renamed);
            Click(form, "button_EditTitle");
            form.Close();

            form = open();
            pick(form, renamed);
            Assert.Equal(title, bed(form).GetValue("OnvaneTitr"));
            AnswerMessage(DialogResult.Yes);
            Click(form, "button_DeleteTitle");
            var da = new AdvancedPrintSetupDA();
            Assert.DoesNotContain(renamed, da.GetListOfReportNameForUser(1, "SanadSetting"));

            // The last shown layout, as a print leaves it under the name the form reads it by.
            da.Insert(1, "SanadSetting", "آخرين نمايش", new[] { new Telbelor.Model.Data.PrintDATA.AdvancedPrintSetupDATA { FieldName = "Bed", ColName = "بدهکار", OnvaneTitr = title, Namayesh = true, Col = 1 } });
            AnswerMessage(DialogResult.Yes);
            Click(form, "button_BackToDefault");
            Assert.True(form.IsDisposed);
            Assert.Empty(da.GetByName(1, "SanadSetting", "آخرين نمايش"));
        }

        // ManualSanadForm's line actions, on a voucher made like another (all its lines deleted, and made again): a line
        // repeated, its amount cleared and the voucher's difference moved onto it; its comment picked from the stock
        // line comments, the voucher's from the stock voucher comments; the line account's ledger opened on it; a line
        // searched by account name; the last voucher's number shown; saved with them.
        [Fact]
        public void ManualVoucherLineActions()
        {
            int source = Voucher(Unique("سند نمونه"), DateTime.Today, 5000m);
            string line = Unique("بابت"), whole = Unique("سند ماهانه"), ledger = null;
            db.Scalar("INSERT INTO SanadDetailComments (SanadDetailComment) VALUES (@p0)", line);
            db.Scalar("INSERT INTO SanadComments (SanadComment) VALUES (@p0)", whole);
            var f = new ManualSanadForm();
            f.Show();
            var lines = Get<GridEX>(f, "gridEX1");
            Pick(source);
            Click(f, "ساختسندمشابهToolStripMenuItem");
            AnswerMessage(DialogResult.OK);
            Click(f, "حذفكليهسطرهاToolStripMenuItem");
            Assert.All(Enumerable.Range(0, lines.RowCount), i => { lines.Row = i; Assert.Null(lines.GetValue("SarfaslId")); });
            Pick(source);
            Click(f, "ساختسندمشابهToolStripMenuItem");
            lines.Row = 1;
            lines.SetValue("Bes", 2000m);
            Click(f, "تكرارسطرسندToolStripMenuItem");
            lines.Row = 3;
            lines.SetValue("Bes", 0m);
            Click(f, "EnteghalVajh");
            Action<string, string, string> choose = (column, id, value) =>
            {
                var grid = Get<DataGridView>(Application.OpenForms.Cast<Form>().Last(x => x.Visible && x is Telbelor.WinUI.Lists.BaseList1), "dataGridView1");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value, value)).Cells[id];
            };
            Answer<SanadDetailCommentsList>(l => { choose("SanadDetailComment", "SanadDetailCommentId", line); Get<Button>(l, "uiButton1").PerformClick(); });
            Click(f, "انتخابتوضيحاتToolStripMenuItem");
            Answer<SanadCommentsList>(l => { choose("SanadComment", "SanadCommentId", whole); Get<Button>(l, "uiButton1").PerformClick(); });
            Click(f, "Previous_toolStripButton");
            Answer<Sarfasl1AdvancedPrintForm>(l => ledger = Get<TextBox>(l, "textBox_SarfaslCode").Text);
            Click(f, "RizeHesab");
            Assert.Equal("1010001", ledger);
            // Searched by account name (the setting saved), the line found is made current; the code search again.
            var settings = new Telbelor.DA.SoftwareSettingDA();
            Click(f, "SearchByName");
            Assert.True(settings.GetBoolByName("SearchByName"));
            Answer<SearchInManualSanadForm>(l => { Get<TextBox>(l, "textBox_Search").Text = "حساب 1030001"; Click(l, "uiButton1"); });
            Click(f, "SearchInSanad");
            Click(f, "SearchByCode");
            Assert.False(settings.GetBoolByName("SearchByName"));
            Assert.Equal(0, lines.Row);
            // The number of the last voucher entered.
            Click(f, "شمارهآخرينسندواردهToolStripMenuItem");
            Assert.Equal((new Telbelor.DA.SanadDA().RetMaxSanadNumber1(DateTime.Now) - 1).ToString(), Messages.Last());

            Save(f);
            AnswerMessage(DialogResult.Yes);
            f.Close();
            var sanad = new Telbelor.DA.SanadDA().GetById(Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", whole)));
            Assert.Equal(new[] { ("1010001", 0m, 2000m), ("1010001", 0m, 3000m), ("1030001", 5000m, 0m) }, sanad.SanadDetails.Select(d => (d.Col_Code + d.Moien_Code, d.Bed, d.Bes)).OrderBy(l => l.Item1).ThenBy(l => l.Item3));
            Assert.Equal(line, sanad.SanadDetails.Single(d => d.Bes == 3000m).CommentLine);
        }

        // ManualSanadForm's cheques: its debit lines offered to the received cheques' list (CheckList), a cheque entered
        // (CheckInForm) from the debit line's account; its credit lines to the paid cheques' list, a leaf of our bank
        // account's chequebook paid to the credit line's account. The voucher saved with the cheques' lines (received:
        // the account credited, 104 debited; paid: the account debited, 402 credited) and the cheques stored on it;
        // opened for edit from the vouchers list and saved as it is, the same. The next voucher spends the received
        // cheque.
        [Fact]
        public void ManualVoucherCheques()
        {
            int source = Voucher(Unique("سند نمونه"), DateTime.Today, 750000m);
            string received = Unique("CH").Replace(" ", ""), leaf = DateTime.Now.ToString("HHmmssfff"), account = Unique("AC").Replace(" ", ""), comment = Unique("سند چك");
            int bank = new Telbelor.DA.BanksDA().Insert(new Telbelor.Model.Data.BanksDATA { BankName = "سپه" });
            int accountId = Convert.ToInt32(db.Scalar("INSERT INTO BankAccounts (BankId, AccountNumber, BranchName, BranchNumber, CustomerId, IsActive) VALUES (@p0, @p1, N'مركزي', N'12', 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", bank, account));
            db.Scalar("INSERT INTO CheckNumbers (AccountId, CheckNumber, Description, SanadId, UserId, VosoolSanadId, BargashtSanadId) VALUES (@p0, @p1, N'', 0, 1, 0, 0)", accountId, leaf);
            var f = new ManualSanadForm();
            f.Show();
            Pick(source);
            Click(f, "ساختسندمشابهToolStripMenuItem");
            Get<TextBox>(f, "textBox1").Text = comment;
            Action<string, Action<CheckInForm>> cheque = (button, fill) =>
            {
                Answer<CheckList>(l =>
                {
                    Answer<CheckInForm>(c =>
                    {
                        fill(c);
                        Get<NumericEditBox>(c, "numericEditBox_Price").Value = 750000m;
                        Click(c, "uiButton2");
                    });
                    Click(l, "New_toolStripButton");
                    Get<Button>(l, "uiButton1").PerformClick();
                });
                Click(f, button);
            };
            cheque("button_CheckIn", c =>
            {
                Get<TextBox>(c, "textBox_AccountNumber").Text = "4455";
                Get<TextBox>(c, "textBox_CheckNumber").Text = received;
            });
            cheque("button_Out", c =>
            {
                Answer<BankAccountList>(b =>
                {
                    var grid = Get<DataGridView>(b, "dataGridView1");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["AccountNumber"].Value, account)).Cells["AccountNumber"];
                    Get<Button>(b, "uiButton1").PerformClick();
                });
                Click(c, "button2");
                Get<TextBox>(c, "textBox_CheckNumber").Text = leaf;
            });

            Save(f);
            int id = Convert.ToInt32(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", comment));
            Assert.Equal(new[] { ("101", 0m, 750000m), ("101", 750000m, 0m), ("103", 0m, 750000m), ("103", 750000m, 0m), ("104", 750000m, 0m), ("402", 0m, 750000m) },
                new Telbelor.DA.SanadDA().GetById(id).SanadDetails.Select(d => (d.Col_Code, d.Bed, d.Bes)).OrderBy(l => l.Item1).ThenBy(l => l.Item2));
            Assert.Equal(id, db.Scalar("SELECT DaryaftSanadId FROM [Check] WHERE CheckNumber = @p0", received));
            Assert.Equal(id, db.Scalar("SELECT PardakhtSanadId FROM [Check] WHERE CheckNumber = @p0", leaf));

            AnswerMessage(DialogResult.Yes);
            f.Close();

            // Opened for edit from the vouchers list and saved as it is: its lines and cheques stay.
            var list = new SanadList();
            var vouchers = Get<DataGridView>(list, "dataGridView1");
            vouchers.CurrentCell = vouchers.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells["SanadId"].Value, id)).Cells["SanadId"];
            var before = Saved(id);
            Answer<ManualSanadForm>(e =>
            {
                AnswerMessage(DialogResult.Yes, DialogResult.Yes);
                try { Click(e, "uiButton1"); } catch (ArgumentOutOfRangeException) when (Get<GridEX>(e, "gridEX1").IsDisposed) { }
            });
            Call(list, "اصلاحسندToolStripMenuItem_Click", null, EventArgs.Empty);
            list.Dispose();
            Assert.Equal(before, Saved(id));
            Assert.Equal(id, db.Scalar("SELECT DaryaftSanadId FROM [Check] WHERE CheckNumber = @p0", received));

            // The next voucher spends the received cheque (its list of cheques on hand, CheckKharjiList).
            f = new ManualSanadForm();
            f.Show();
            string spent = Unique("سند خرج چك");
            Pick(source);
            Click(f, "ساختسندمشابهToolStripMenuItem");
            Get<TextBox>(f, "textBox1").Text = spent;
            Answer<CheckKharjiList>(l =>
            {
                Get<DataGridView>(l, "dataGridView1").Rows.Cast<DataGridViewRow>().Single(r => Equals(r.Cells["CheckNumber"].Value, received)).Cells["IsSelect"].Value = true;
                Get<Button>(l, "uiButton1").PerformClick();
            });
            Click(f, "button_Kharji");
            Save(f);
            AnswerMessage(DialogResult.Yes);
            f.Close();
            Assert.Equal(db.Scalar("SELECT SanadId FROM Sanad WHERE Comment = @p0", spent), db.Scalar("SELECT KharjSanadId FROM [Check] WHERE CheckNumber = @p0", received));
        }
    }
}
