using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The cash, bank, cheque and instalment screens of HomePage, each driven through its own handlers on rows the
    // test made.
    [Collection("db")]
    public class CashBankScreensTests : ScreenTests
    {
        public CashBankScreensTests(CompanyDatabase db) : base(db) { HomePage.CurrentUser_Data.SuperVisor = true; }

        int Customer(string name) => Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, '', '', '', '', '', '') SELECT CAST(SCOPE_IDENTITY() AS int)", "5" + DateTime.Now.ToString("mmssfffff"), name));

        // A received cheque stored on a receipt voucher of 1403/01/06, from the customer given, else from the cash account.
        int ReceivedCheque(string number, decimal price, int customer = 0)
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "تجارت" });
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 991, 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 3, 25)));
            return new CheckDA().InsertCheck(new CheckDATA { CheckNumber = number, BankId = bank, BranchName = "", BranchNumber = "", AccountNumber = "77", Comment = "",
                Price = price, SodoorDate = new DateTime(2024, 3, 25), SarresidDate = new DateTime(2024, 4, 20), DaryaftSanadId = sanad, CustomerSourceId = customer,
                SarfaslSourceId = customer > 0 ? 0 : new SarfaslDA().GetSarfaslByCode("1010001").SarfaslId });
        }

        // The rows an advanced print form's preview shows, on the shop's printer (a CUPS PDF queue here).
        static List<DataTable> Preview(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            return Previewed(() => Click(f, "button1"));
        }

        // A picking list's confirm, as its button's click gives it (with the button's DialogResult).
        static void Pick(Form l) => Get<Button>(l, "uiButton1").PerformClick();

        // The grid's one row whose column shows the value, made the current row.
        static DataGridViewRow Select(DataGridView grid, string column, object value)
        {
            DataGridViewRow r = grid.Rows.Cast<DataGridViewRow>().Single(x => Equals(Convert.ToString(x.Cells[column].Value), Convert.ToString(value)));
            grid.CurrentCell = r.Cells[column];
            return r;
        }

        // TazminCheckList: a guarantee cheque found by its number, its amount corrected (a zero amount refused),
        // returned to its drawer and taken back, then deleted.
        [Fact]
        public void GuaranteeChequeListed()
        {
            string number = Unique("G").Replace(" ", "");
            int customer = Customer(Unique("ضامن"));
            var da = new TazminCheckDA();
            da.Insert(new TazminCheckDATA { CustomerId = customer, CheckNumber = number, BankId = new BanksDA().Insert(new BanksDATA { BankName = "ملت" }), AccountNumber = "55",
                SodoorDate = DateTime.Today, SarresidDate = DateTime.Today.AddMonths(1), Price = 4000000, In_Out = true, Description = "", Amani_Bargashti = true });
            var list = new TazminCheckList();
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            Get<TextBox>(list, "textBox_Contain").Text = number;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { number }, Shown(grid, "CheckNumber"));

            Answer<TazminCheckForm>(f =>
            {
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 0m;
                Click(f, "uiButton1");
                Assert.NotEqual("", Error(f, "numericEditBox_Price"));
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 4500000m;
                Click(f, "uiButton1");
            });
            Select(grid, "CheckNumber", number);
            Click(list, "Edit_toolStripButton");
            Assert.Equal(4500000m, Convert.ToDecimal(Select(grid, "CheckNumber", number).Cells["Price"].Value));

            // Returned: it leaves the cheques at hand and is listed with the returned ones.
            AnswerMessage(DialogResult.Yes);
            Select(grid, "CheckNumber", number);
            Click(list, "uiButton1");
            Assert.DoesNotContain(number, Shown(grid, "CheckNumber"));
            var status = Get<ComboBox>(list, "comboBox_CheckStatus");
            status.SelectedIndex = 1;
            Call(list, "comboBox_CheckStatus_SelectionChangeCommitted", status, EventArgs.Empty);
            AnswerMessage(DialogResult.Yes);
            Select(grid, "CheckNumber", number);
            Click(list, "uiButton1");
            status.SelectedIndex = 0;
            Call(list, "comboBox_CheckStatus_SelectionChangeCommitted", status, EventArgs.Empty);

            AnswerMessage(DialogResult.OK);
            Select(grid, "CheckNumber", number);
            Click(list, "Delete_toolStripButton");
            list.Close();
            Assert.Empty(da.FindDTO(" WHERE dbo.CheckTazmini.CheckNumber = N'" + number + "'"));
        }

        // VosoolCheckForm: the received cheques not yet collected, narrowed to the test's number and to its customer
        // (the customer box ticked, the customer picked); the customer's cheque collected into the cash box (refused
        // while none is ticked): a voucher is posted for it and it leaves the list.
        [Fact]
        public void ReceivedChequeCollected()
        {
            string number = Unique("V").Replace(" ", "");
            int customer = Customer(Unique("صاحب چك"));
            int id = ReceivedCheque(number, 330000, customer);
            ReceivedCheque(number + "9", 440000);
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var f = new VosoolCheckForm(false);
            f.Show();
            try
            {
                Get<RadioButton>(f, "radioButton2").Checked = true;
                Get<TextBox>(f, "textBox_CheckNumber").Text = number;
                var grid = Get<DataGridView>(f, "dataGridView1");
                Assert.Equal(2, grid.RowCount);
                Get<CheckBox>(f, "checkBox_Customer").Checked = true;
                Assert.True(Get<Button>(f, "button6").Enabled);
                Answer<CustomersList>(l => { Select(Get<DataGridView>(l, "dataGridView1"), "CustomerId", customer); Pick(l); });
                Click(f, "button6");
                Assert.Equal(new[] { number }, Shown(grid, "CheckNumber"));

                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
                Assert.Contains("هيچ سطري انتخاب نشده است ", Messages);
                grid.CurrentCell = grid.Rows[0].Cells["IsSelect"];
                grid.CurrentCell.Value = true;
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
                Assert.Empty(Shown(grid, "CheckNumber"));
            }
            finally
            {
                Get<CheckBox>(f, "checkBox_Customer").Checked = false;
                f.Close();
            }
            int sanad = new CheckDA().GetById(id).VosoolSanadId;
            Assert.NotEqual(0, sanad);
            Assert.Equal(330000m, Convert.ToDecimal(db.Scalar("SELECT SUM(Bed) FROM SanadDetail WHERE SanadId = @p0", sanad)));
        }
    
        // A GhestList menu's GhestDetailForm: the contract shown and the action confirmed on each given instalment in
        // turn (a deletion's question answered yes).
        void Instalment(GhestList list, string menu, int ghest, params int[] numbers)
        {
            Answer<GhestDetailForm>(f =>
            {
                Get<TextBox>(f, "textBox_GhestId").Text = ghest.ToString();
                Click(f, "button_Show");
                var items = Get<DataGridView>(f, "dataGridView1");
                foreach (int n in numbers)
                {
                    DataGridViewRow r = Select(items, "GhestNO", n);
                    if (menu == "ToolStripMenuItem_Sayer3" && Convert.ToString(r.Cells["Vosool"].Value) == "وصول نشده") AnswerMessage(DialogResult.OK);
                    Click(f, "uiButton1");
                }
            });
            Get<ToolStripMenuItem>(list, menu).PerformClick();
        }

        // GhestList: a new contract of three instalments through GhestForm (after another one saved from the same form),
        // found by its customer; an instalment received without a voucher, another deleted; the contract is not deleted
        // while an instalment is received, and is once the receipt is undone.
        [Fact]
        public void InstalmentContractListed()
        {
            // A contract with interest (2 percent, as GhestSettingForm keeps it; another test saves its own rate): its
            // voucher posts the interest to the instalments' income (or expense) account.
            // Monthly instalments, one month apart (a setting's row is made on its first read, as GhestSettingForm's
            // load reads them before its save).
            var settings = new SoftwareSettingDA();
            settings.GetDecimalByName("DarsadSoodGhest");
            settings.UpdateDecimal("DarsadSoodGhest", 0.02m);
            foreach (var (setting, value) in new[] { ("KindPayGhest", 2), ("CountPayGhest", 1) })
            {
                settings.GetIdByName(setting);
                settings.UpdateId(setting, value);
            }
            string name = Unique("اقساطي");
            int customer = Customer(name);
            int other = Customer(Unique("اقساطي"));
            var list = new GhestList();
            list.Show();
            Answer<GhestForm>(f =>
            {
                // First another customer's contract of an amount three instalments don't divide evenly, saved the same way.
                Get<ComboBox>(f, "comboBox_Customer").SelectedValue = other;
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 24000050m;
                Get<NumericEditBox>(f, "numericEditBox_Few").Value = 3;
                Call(f, "numericEditBox_Few_Validated", Get<Control>(f, "numericEditBox_Few"), EventArgs.Empty);
                Click(f, "uiButton1");
                Get<ComboBox>(f, "comboBox_Customer").SelectedValue = customer;
                Get<NumericEditBox>(f, "numericEditBox_Price").Value = 900000m;
                Get<NumericEditBox>(f, "numericEditBox_Few").Value = 3;
                Call(f, "numericEditBox_Few_Validated", Get<Control>(f, "numericEditBox_Few"), EventArgs.Empty);
                Click(f, "uiButton1");
            });
            Click(list, "New_toolStripButton");
            var grid = Get<DataGridView>(list, "dataGridView1");
            // The lists keep their search mode between opens: "starts with" then "contains" is chosen, as a user does.
            Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            Get<RadioButton>(list, "radioButton_Contain").Checked = true;
            Get<TextBox>(list, "textBox_Contain").Text = name;
            Call(list, "dataGridView1_ColumnHeaderMouseClick", grid, new DataGridViewCellMouseEventArgs(grid.Columns["CustomerName"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Click(list, "button_Biyab");
            int ghest = Convert.ToInt32(Select(grid, "CustomerName", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CustomerName"].Value).Single(v => Convert.ToString(v).Trim() == name)).Cells["GhestId"].Value);
            Assert.Equal(3L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM GhestItem WHERE GhestId = @p0", ghest)));
            Assert.Equal(3L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM GhestItem i INNER JOIN Ghest g ON g.GhestId = i.GhestId WHERE g.CustomerId = @p0", other)));
            Assert.Equal(900000m, Convert.ToDecimal(db.Scalar("SELECT Price FROM Ghest WHERE GhestId = @p0", ghest)));
            Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM SanadDetail d INNER JOIN Ghest g ON g.SanadId = d.SanadId WHERE g.GhestId = @p0 AND d.Col_Code IN ('701', '601') AND d.Moien_Code = '0001'", ghest)));

            // The first instalment received without a voucher (GhestDetailForm 2); the third deleted, the received
            // first refused (GhestDetailForm 1).
            Instalment(list, "ToolStripMenuItem_Sayer1", ghest, 1);
            Instalment(list, "ToolStripMenuItem_Sayer3", ghest, 1, 3);
            Assert.Contains("بدليل وصول / پرداخت اين قسط ، قابل حذف كردن نمي باشد ", Messages);
            Assert.Equal(new[] { (1, true), (2, false) }, new GhestItemDA().FillGhestList(ghest).Select(i => (i.GhestNO, i.Vosool)).OrderBy(i => i));

            AnswerMessage(DialogResult.OK);
            Select(grid, "GhestId", ghest);
            Click(list, "Delete_toolStripButton");
            Assert.Contains(Messages, m => m.Contains("اين قرارداد قابل حذف كردن نمي باشد"));
            Instalment(list, "ToolStripMenuItem_Sayer4", ghest, 1);
            AnswerMessage(DialogResult.OK);
            Select(grid, "GhestId", ghest);
            Click(list, "Delete_toolStripButton");
            list.Close();
            Assert.Equal(0L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM Ghest WHERE GhestId = @p0", ghest)));
        }
    
        // An account of our own at a new bank with a chequebook of the given leaves; returns the account's id.
        int OwnAccount(string number, params string[] leaves)
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = "صادرات" });
            int account = Convert.ToInt32(db.Scalar("INSERT INTO BankAccounts (BankId, AccountNumber, BranchName, BranchNumber, CustomerId, IsActive) VALUES (@p0, @p1, N'مركزي', N'12', 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", bank, number));
            foreach (string leaf in leaves)
                db.Scalar("INSERT INTO CheckNumbers (AccountId, CheckNumber, Description, SanadId, UserId, VosoolSanadId, BargashtSanadId) VALUES (@p0, @p1, N'', 0, 1, 0, 0)", account, leaf);
            return account;
        }

        // CheckList of a group of paid cheques (HomePage's GroupCheck, voucher type 30): two leaves of the same number
        // entered through CheckInForm, each from our account to the chosen payee, are refused on confirm; with one
        // of them deleted and the other's amount edited the list hands the cheque to its caller.
        [Fact]
        public void PaidChequesGrouped()
        {
            string account = Unique("AC").Replace(" ", ""), leaf = DateTime.Now.ToString("HHmmssfff");
            int accountId = OwnAccount(account, leaf);
            string payee = Unique("گيرنده");
            int customer = Customer(payee);
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            var mali = new AutomaliFormDATA { SanadType = 30, SanadDate = DateTime.Today };
            var list = new CheckList(mali, true);
            list.Show();
            var grid = Get<DataGridView>(list, "dataGridView1");
            for (int n = 0; n < 2; n++)
            {
                Answer<CheckInForm>(f =>
                {
                    Answer<BankAccountList>(l => { Select(Get<DataGridView>(l, "dataGridView1"), "AccountNumber", account); Pick(l); });
                    Click(f, "button2");
                    Answer<CustomersList>(l => { Select(Get<DataGridView>(l, "dataGridView1"), "CustomerId", customer); Pick(l); });
                    Click(f, "button3");
                    Get<TextBox>(f, "textBox_CheckNumber").Text = leaf;
                    Get<NumericEditBox>(f, "numericEditBox_Price").Value = 2500000m;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
            }
            Assert.Equal(new[] { " " + payee, " " + payee }, Shown(grid, "CustomerName"));
            Click(list, "uiButton1");
            Assert.Contains(Messages, m => m.Contains("شماره چک تکراری را اصلاح نمایید"));
            AnswerMessage(DialogResult.OK);
            grid.CurrentCell = grid.Rows[1].Cells["BankName"];
            Click(list, "Delete_toolStripButton");
            Answer<CheckInForm>(f => { Get<NumericEditBox>(f, "numericEditBox_Price").Value = 2600000m; Click(f, "uiButton2"); });
            grid.CurrentCell = grid.Rows[0].Cells["BankName"];
            Click(list, "Edit_toolStripButton");
            Click(list, "uiButton1");
            list.Close();
            CheckDATA c = list.AutoMali_Data.theCheck.Single();
            Assert.Equal((leaf, accountId, customer, 2600000m), (c.CheckNumber, c.AccountIdSource, c.CustomerDestId, c.Price));
            // The second confirm's total counts the remaining cheque once, not the refused first try's too.
            Assert.Equal(2600000m, list.SumMCheck);
        }
    
        // CheckDesignForm and PrintCheckForm (as HomePage opens it: today, no amount): a layout saved under a new
        // name is refused without the leaf's picture, then saved with a picture chosen in the file dialog and its
        // first comment; the print form offers it first with that comment and previews the leaf; the layout is
        // then deleted.
        [Fact]
        public void ChequeLayoutSavedAndPrinted()
        {
            string name = Unique("چك ملت"), image = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unique("leaf").Replace(" ", "") + ".jpg");
            using (var bmp = new System.Drawing.Bitmap(60, 20)) bmp.Save(image, System.Drawing.Imaging.ImageFormat.Jpeg);
            var settings = new SoftwareSettingDA();
            string before = settings.GetStringByName("CheckPrintTarhRepDefaultName");
            var design = new CheckDesignForm();
            design.Show();
            Get<TextBox>(design, "textBox_Comment1Value").Text = "بابت خريد";
            Answer<AdvancedPrintSetupSaveasEditForm>(f => { f.Controls.OfType<TextBox>().Single().Text = name; f.Controls.OfType<Button>().Single().PerformClick(); });
            Click(design, "button_SaveAs");
            Assert.Contains(Messages, m => m.Contains("لطفا تصویری برای چک انتخاب نمایید"));
            Assert.DoesNotContain(name, new CheckPrintTarhSettingDA().GetListOfReportName());
            OpenFile(image);
            Click(design, "button_CheckImage");
            Answer<AdvancedPrintSetupSaveasEditForm>(f => { f.Controls.OfType<TextBox>().Single().Text = name; f.Controls.OfType<Button>().Single().PerformClick(); });
            Click(design, "button_SaveAs");
            Assert.Equal("بابت خريد", new CheckPrintTarhSettingDA().GetByReportName(name).Comment1);

            bool previewed = false;
            var print = new PrintCheckForm(DateTime.Now, 0);
            print.Show();
            Assert.Equal(name, Get<ComboBox>(print, "comboBox_Tarh").SelectedItem);
            Assert.Equal("بابت خريد", Get<TextBox>(print, "textBox_Comment1").Text);
            Get<NumericEditBox>(print, "numericEditBox_Price").Value = 1800000m;
            Answer<PrintPreviewDialog>(p => previewed = true);
            Click(print, "uiButton1");
            print.Close();
            Assert.True(previewed);

            AnswerMessage(DialogResult.Yes);
            Click(design, "button_DeleteTitle");
            design.Close();
            settings.UpdateString("CheckPrintTarhRepDefaultName", before);
            System.IO.File.Delete(image);
            Assert.DoesNotContain(name, new CheckPrintTarhSettingDA().GetListOfReportName());
        }

        // CheckDesignForm: a stored layout deleted on another PC while the form shows its tab; that tab chosen shows the
        // default layout under the tab's name (the one a save stores), with no error.
        [Fact]
        public void ChequeLayoutDeletedElsewhereShownAsDefault()
        {
            string name = Unique("چك حذفي");
            Assert.True(new CheckPrintTarhSettingDA().Insert(new CheckPrintTarhSettingDATA { ReportName = name, Comment1 = "بابت اجاره" }));
            var design = new CheckDesignForm();
            design.Show();
            new CheckPrintTarhSettingDA().Delete(name);
            var tabs = Get<TabControl>(design, "tabControl1");
            tabs.SelectedTab = tabs.TabPages[name];
            Assert.Empty(Messages);
            Assert.Equal(new CheckPrintTarhSettingDATA().Comment1, Get<TextBox>(design, "textBox_Comment1Value").Text);
            Assert.Equal(name, design.CheckPrintTarhSetting_DATA.ReportName);
            design.Close();
        }

        // RaaseCheckForm as HomePage opens it (empty): the cheques typed in, a wrong due date refused; 100 due on
        // 1403/01/01 and 200 on 1403/01/31 average to 1403/01/21.
        [Fact]
        public void ChequesDueDateAverageTyped()
        {
            var f = new RaaseCheckForm();
            f.Show();
            var grid = Get<DataGridView>(f, "dataGridView1");
            grid.Rows.Add("1403/01/01", "100");
            grid.Rows.Add("1403/13/31", "200");
            Click(f, "uiButton1");
            Assert.Contains("لطفا تاریخ را بطور صحیح وارد کنید", Messages);
            Assert.Equal("", Get<TextBox>(f, "textBox_RaasDate").Text);
            grid.Rows[1].Cells["MyDate"].Value = "1403/01/31";
            Click(f, "uiButton1");
            f.Close();
            Assert.Equal(("1403/01/21", 300m), (Get<TextBox>(f, "textBox_RaasDate").Text, Convert.ToDecimal(Get<NumericEditBox>(f, "numericEditBox_SumPrice").Value)));
        }

        // BankPosForm: a bill paid through the online card terminal of our account (the terminal stand-in approves
        // it): without the bill's ids it is refused, with them the terminal's reference number is shown.
        [Fact]
        public void BillPaidOnCardTerminal()
        {
            string number = Unique("POS").Replace(" ", "");
            int account = OwnAccount(number);
            db.Scalar("UPDATE BankAccounts SET Pos_Connected = 1 WHERE AccountId = @p0", account);
            db.Scalar("INSERT INTO BankAccount_Pos (AccountId, PcName, PosName, IsOnline, ConnectionType, ComPort, LanIP, LanPort) VALUES (@p0, @p1, N'Pasargad', 1, 0, N'COM1', N'', 0)", account, System.Net.Dns.GetHostName().Trim().ToLower());
            var before = PcPosClassLibrary.PCPOS.Next;
            PcPosClassLibrary.PCPOS.Next = new PcPosClassLibrary.RecievedData { HasError = false, ErrorMessage = "", ReferenceNumber = "778899" };
            try
            {
                var f = new BankPosForm();
                f.Show();
                var accounts = Get<ComboBox>(f, "comboBo_BankAccount");
                accounts.SelectedValue = account;
                Call(f, "comboBo_BankAccount_SelectionChangeCommitted", accounts, EventArgs.Empty);
                Assert.True(Get<Control>(f, "uiGroupBox_Ghabz").Visible);
                Click(f, "button_PardakhtOfGhabz");
                Assert.Contains(Messages, m => m.Contains("لطفا شناسه قبض و شناسه پرداخت را وارد نمایید"));
                Get<TextBox>(f, "textBox_ShenaseGhabz").Text = "1234567890";
                Get<TextBox>(f, "textBox_ShenasePardakhtGhabz").Text = "55000";
                Click(f, "button_PardakhtOfGhabz");
                f.Close();
                Assert.Contains(Messages, m => m.Contains("شماره ارجاء = 778899"));
            }
            finally { PcPosClassLibrary.PCPOS.Next = before; }
        }
    
        // AmaliateKhasSandoghOfPakhshForm: a visitor's takings given back as fuel and a cash discount; amounts that
        // don't add up to the takings are refused, then the voucher is posted: the fuel and discount accounts
        // debited, the visitor's account credited with the takings.
        [Fact]
        public void VisitorTakingsPostedAsFuelAndDiscount()
        {
            string name = Unique("ويزيتور"), tafzili = DateTime.Now.ToString("mmssfff");
            int visitor = Convert.ToInt32(db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive, Vaseteh, Col_Code_Bed, Moien_Code_Bed, Tafzili_Code_Bed, Col_Code_Bes, Moien_Code_Bes, Tafzili_Code_Bes) VALUES (@p0, N'', @p1, @p1, 1, 1, '103', '0001', @p2, '103', '0001', @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", "4" + tafzili, name, tafzili));
            var f = new AmaliateKhasSandoghOfPakhshForm();
            f.Show();
            var visitors = Get<ComboBox>(f, "comboBox_Vaseteh");
            visitors.SelectedValue = visitor;
            Call(f, "comboBox_Vaseteh_SelectionChangeCommitted", visitors, EventArgs.Empty);
            Get<NumericEditBox>(f, "numericEditBox_Daryafti").Value = 350000m;
            Get<NumericEditBox>(f, "numericEditBox_Hazineh").Value = 300000m;
            Get<NumericEditBox>(f, "numericEditBox_TakhfifateForosh").Value = 40000m;
            Click(f, "uiButton1");
            Assert.Contains(Messages, m => m.Contains("جمع مبالغ سوخت و تخفیف با مبلغ دریافتی برابر نمی باشد"));
            Get<NumericEditBox>(f, "numericEditBox_TakhfifateForosh").Value = 50000m;
            Answer<SabtSanadForm>(s => s.Close());
            Click(f, "uiButton1");
            f.Close();
            int sanad = Convert.ToInt32(db.Scalar("SELECT MAX(SanadId) FROM SanadDetail WHERE Col_Code = '103' AND Tafzili_Code = @p0", tafzili));
            Assert.Equal(350000m, Convert.ToDecimal(db.Scalar("SELECT SUM(Bes) FROM SanadDetail WHERE SanadId = @p0 AND Tafzili_Code = @p1", sanad, tafzili)));
            Assert.Equal((50000m, 300000m), (Convert.ToDecimal(db.Scalar("SELECT MIN(Bed) FROM SanadDetail WHERE SanadId = @p0 AND Bed > 0", sanad)), Convert.ToDecimal(db.Scalar("SELECT MAX(Bed) FROM SanadDetail WHERE SanadId = @p0", sanad))));
            Assert.Equal("بستانکار", Get<Label>(f, "label_Tashkhis").Text);
        }
    
        // BastaneHesabGetDateForm (the year's closing, from HomePage_FormClosed): a closing date not after the
        // opening voucher's is refused and the form stays open; a later one is handed back with the stock valuation.
        [Fact]
        public void YearClosingDateChosen()
        {
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = 1")) == 0)
                db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 991, 0, 0, 1)", new DateTime(2024, 3, 20));
            DateTime opening = new SanadDA().GetById(1).SanadDate.Date;
            var cd = new CommonDA();
            var f = new BastaneHesabGetDateForm();
            f.Show();
            Get<RadioButton>(f, "radioButton_LimitedDate").Checked = true;
            Get<Control>(f, "maskedEditBox_EndDate").Text = cd.MiladiToShamsi(opening);
            Click(f, "uiButton1");
            f.Close();
            Assert.True(f.Visible);
            Assert.Contains(Messages, m => m.Contains("تاریخ بستن سال مالی باید بیشتر از تاریخ سند افتتاحیه باشد"));
            Get<Control>(f, "maskedEditBox_EndDate").Text = cd.MiladiToShamsi(opening.AddDays(1));
            Get<ComboBox>(f, "comboBox_EndMojodi").SelectedIndex = 2;
            Click(f, "uiButton1");
            f.Close();
            Assert.False(f.Visible);
            Assert.Equal((2, opening.AddDays(1), 2), (f._SelectedIndex, f._EndDate, f._SelectedOfMojodi));
        }
    
        // CheckInAndKharjiAdvancedPrintForm (HomePage's received cheques report) run with the condition "cheque number
        // equals" one of the test's two cheques: the preview shows that cheque alone.
        [Fact]
        public void ReceivedChequesReportByNumber()
        {
            string number = Unique("R").Replace(" ", "");
            ReceivedCheque(number, 410000);
            ReceivedCheque(number + "9", 520000);
            var f = new Telbelor.WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(true);
            f.Show();
            var where = (DataGridView)Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
            where.Rows[0].Cells["FieldName"].Value = "CheckNumber";
            where.Rows[0].Cells["Condition"].Value = "=";
            where.Rows[0].Cells["ConditionValue"].Value = number;
            var shown = Preview(f);
            f.Close();
            Assert.Equal(new[] { (number, 410000m) }, shown.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => (Convert.ToString(r["CheckNumber"]), Convert.ToDecimal(r["Price"]))));
        }
    
        // The same report with a cheque number condition and a spending voucher number condition (V/1 written as it is
        // shown): "number equals" and "voucher at least V/1" show the test's cheque (spent on V/1) alone, though another
        // cheque was spent on V+1; "number contains" and "voucher other than V/1" show that other cheque alone.
        [Fact]
        public void ReceivedChequesReportBySpendingVoucher()
        {
            string number = Unique("S").Replace(" ", "");
            int voucher = 500000 + Convert.ToInt32(DateTime.Now.ToString("mmssf"));
            int spent = ReceivedCheque(number, 410000), other = ReceivedCheque(number + "9", 520000);
            foreach (var (cheque, number1, number2) in new[] { (spent, voucher, 1), (other, voucher + 1, 0) })
                db.Scalar("UPDATE [Check] SET KharjSanadId = @p0 WHERE CheckId = @p1", Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, @p1, @p2, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 4, 1), number1, number2)), cheque);
            IEnumerable<(string, decimal)> Shown(string numberCondition, string voucherCondition)
            {
                var f = new Telbelor.WinUI.Forms.AdvancedPrintForm.CheckInAndKharjiAdvancedPrintForm(true);
                f.Show();
                var where = (DataGridView)Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                where.Rows[0].Cells["FieldName"].Value = "CheckNumber";
                where.Rows[0].Cells["Condition"].Value = numberCondition;
                where.Rows[0].Cells["ConditionValue"].Value = number;
                // Enter on a whole condition adds a row for the next one.
                where.CurrentCell = where.Rows[0].Cells["ConditionValue"];
                typeof(Telbelor.WinUI.Forms.AdvancedPrintForm.BaseAdvanced).GetMethod("gridEX_Where_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { where, new KeyEventArgs(Keys.Return) });
                where.Rows[1].Cells["FieldName"].Value = "KharjSanadNumber";
                where.Rows[1].Cells["Condition"].Value = voucherCondition;
                where.Rows[1].Cells["ConditionValue"].Value = voucher + "/1";
                var shown = Preview(f);
                f.Close();
                return shown.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => (Convert.ToString(r["CheckNumber"]), Convert.ToDecimal(r["Price"])));
            }
            Assert.Equal(new[] { (number, 410000m) }, Shown("=", ">="));
            Assert.Equal(new[] { (number + "9", 520000m) }, Shown("شامل", "<>"));
        }
    
        // TazminCheckList's print: its report form run on the guarantee cheques at hand previews the test's cheque.
        [Fact]
        public void GuaranteeChequesReport()
        {
            string number = Unique("P").Replace(" ", "");
            new TazminCheckDA().Insert(new TazminCheckDATA { CustomerId = Customer(Unique("ضامن")), CheckNumber = number, BankId = new BanksDA().Insert(new BanksDATA { BankName = "ملت" }), AccountNumber = "56",
                SodoorDate = DateTime.Today, SarresidDate = DateTime.Today, Price = 700000, In_Out = true, Description = "", Amani_Bargashti = true });
            var list = new TazminCheckList();
            list.Show();
            List<DataTable> shown = null;
            Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.TazminCheckAdvancedPrintForm>(f => shown = Preview(f));
            Click(list, "Print_toolStripButton");
            list.Close();
            Assert.Contains(shown.SelectMany(t => t.Rows.Cast<DataRow>()), r => Convert.ToString(r["CheckNumber"]) == number && Convert.ToDecimal(r["Price"]) == 700000m);
        }
    
        // VosoolCheckForm's print: the received cheques not yet collected, narrowed to the test's number, previewed.
        [Fact]
        public void ChequesToCollectPrinted()
        {
            string number = Unique("W").Replace(" ", "");
            ReceivedCheque(number, 260000);
            var f = new VosoolCheckForm(false);
            f.Show();
            Get<RadioButton>(f, "radioButton2").Checked = true;
            Get<TextBox>(f, "textBox_CheckNumber").Text = number;
            List<DataTable> shown = null;
            Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.VosoolCheckFormAdvancedPrintForm>(p => shown = Preview(p));
            Click(f, "button2");
            f.Close();
            Assert.Equal(new[] { (number, 260000m) }, shown.SelectMany(t => t.Rows.Cast<DataRow>()).Select(r => (Convert.ToString(r["CheckNumber"]), Convert.ToDecimal(r["Price"]))));
        }
    
        // EditCheck_In_OutList's paid cheques: a paid cheque found by its number; its number changed through
        // CheckEditForm to a leaf not in the account's chequebook is refused, to a free leaf is kept back while the
        // confirmation is answered No, and stored once it is answered Yes, and the chequebook follows (the old leaf
        // freed, the new taken by the voucher).
        [Fact]
        public void PaidChequeNumberCorrected()
        {
            string leaf = DateTime.Now.ToString("HHmmssfff"), free = leaf + "1";
            int account = OwnAccount(Unique("ACE").Replace(" ", ""), leaf, free);
            int sanad = Convert.ToInt32(db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 991, 0, 30, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", new DateTime(2024, 5, 1)));
            db.Scalar("UPDATE CheckNumbers SET SanadId = @p0 WHERE AccountId = @p1 AND CheckNumber = @p2", sanad, account, leaf);
            int id = new CheckDA().InsertCheck(new CheckDATA { CheckNumber = leaf, BankId = Convert.ToInt32(db.Scalar("SELECT BankId FROM BankAccounts WHERE AccountId = @p0", account)), BranchName = "", BranchNumber = "", AccountNumber = "88", Comment = "",
                Price = 910000, SodoorDate = new DateTime(2024, 5, 1), SarresidDate = new DateTime(2024, 6, 1), PardakhtSanadId = sanad, AccountIdSource = account, CustomerDestId = Customer(Unique("گيرنده")) });
            var list = new EditCheck_In_OutList();
            list.Show();
            Get<RadioButton>(list, "radioButton_CheckOut").Checked = true;
            Get<TextBox>(list, "textBox_CheckNumber").Text = leaf;
            var grid = Get<DataGridView>(list, "dataGridView1");
            Select(grid, "CheckNumber", leaf);
            string kept = null;
            Answer<CheckEditForm>(f =>
            {
                Get<TextBox>(f, "textBox_CheckNumber").Text = leaf + "2";
                Click(f, "uiButton1");
                Assert.Contains(Messages, m => m.Contains("شماره چک وارد شده برای این حساب بانکی تعریف نشده است"));
                Get<TextBox>(f, "textBox_CheckNumber").Text = free;
                AnswerMessage(DialogResult.No);
                Click(f, "uiButton1");
                kept = new CheckDA().GetById(id).CheckNumber;
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
            });
            Click(list, "uiButton1");
            list.Close();
            Assert.Equal(leaf, kept);
            Assert.Equal(free, new CheckDA().GetById(id).CheckNumber);
            var book = new CheckNumbersDA();
            Assert.Equal((0, sanad), (book.GetByAccountIdAndCheckNumber(account, leaf).SanadId, book.GetByAccountIdAndCheckNumber(account, free).SanadId));
        }
    }
}
