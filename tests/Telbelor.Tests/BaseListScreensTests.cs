using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The base lists' own jobs, each list opened as HomePage opens it and driven through its own handlers as a click
    // calls them, on rows the test made: a row added through New's form and edited through Edit's (where no other
    // test does), found by the list's search or filter, printed, and deleted after the confirmation (refused first
    // while the row is in use, where the list checks it); the other items of a list where they are its own job.
    [Collection("db")]
    public class BaseListScreensTests : ScreenTests
    {
        public BaseListScreensTests(CompanyDatabase db) : base(db) { }

        static L Open<L>(L list) where L : Form
        {
            list.Show();
            Application.DoEvents();
            return list;
        }

        static DataGridView Grid(Form list) => Get<DataGridView>(list, "dataGridView1");

        // Makes the row whose column holds value the grid's current row (false when it is not shown).
        static bool Select(Form list, string column, object value)
        {
            var g = Grid(list);
            var row = g.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));
            if (row == null) return false;
            g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            return true;
        }

        // The list's "contains" search on its current search column, for a unique name's own part (the search reads
        // ی and ک as the Arabic letters the program's names are typed with).
        static void Search(Form list, string name)
        {
            Get<TextBox>(list, "textBox_Contain").Text = name.Split(' ').Last();
            Click(list, "button_Biyab");
        }

        // The list's start-with search mode chosen again: all rows shown (the lists keep their search in a static, for
        // their next open).
        static void ShowAll(Form list)
        {
            Get<RadioButton>(list, "radioButton_Contain").Checked = true;
            Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
        }

        // The list's search finds just the row whose column holds value; its Delete, confirmed (and the boxes after
        // it answered so), takes it off the grid.
        static void FoundAndDeleted(Form list, string column, string value, params DialogResult[] answers)
        {
            Search(list, value);
            Assert.Equal(new[] { value }, Shown(Grid(list), column));
            AnswerMessage(new[] { DialogResult.OK }.Concat(answers).ToArray());
            Click(list, "Delete_toolStripButton");
            Assert.Empty(Shown(Grid(list), column));
            ShowAll(list);
        }

        // A voucher of one line posted to an account (and charged to an expense centre, if any).
        int Voucher(string col, string moien, string tafzili, int expenseCenter)
        {
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId, End_Save) " +
                "VALUES (N'9801', 9801, 0, 1, 1, @p0, N'10:00', 0, 0, N'', 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            db.Scalar("INSERT INTO SanadDetail (SanadId, Col_Code, Moien_Code, Tafzili_Code, Bed, Bes, ExpenseCenterId, CommentLine, TypeLine) VALUES (@p0, @p1, @p2, @p3, 1000, 0, @p4, N'', N'')",
                sanad, col, moien, tafzili, expenseCenter);
            return sanad;
        }

        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();

        // MalekGroupList: a group of owners added (an empty name refused), renamed and given an owner, found and
        // deleted.
        [Fact]
        public void MalekGroupAddedGivenAnOwnerFoundDeleted()
        {
            string name = Unique("گروه مالکین"), renamed = Unique("مالکین"), last = Unique("احمدي");
            int owner = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = new Random().Next(100000, 999999).ToString(), FirstName = "ناصر", LastName = last, FullName = "ناصر " + last, ContactDate = DateTime.Today, IsActive = true, IsMalek = true }));
            using (var list = Open(new MalekGroupList(false)))
            {
                Answer<MalekGroupForm>(f =>
                {
                    Ok(f);
                    Assert.True(f.Visible);
                    Assert.NotEqual("", Error(f, "textBox_MalekGroupName"));
                    Get<TextBox>(f, "textBox_MalekGroupName").Text = name;
                    Ok(f);
                });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "MalekGroupName", name));

                // Renamed, and given an owner through the owners' form its edit form opens: shown under the group.
                Answer<MalekGroupForm>(f =>
                {
                    Answer<MalekinDefineForm>(m =>
                    {
                        var up = Get<DataGridView>(m, "dataGridView_Up");
                        up.CurrentCell = up.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["MalekId"].Value) == owner).Cells["MalekFullName"];
                        Click(m, "button_AddMalek");
                        Ok(m);
                    });
                    Click(f, "button_DefineMalek");
                    Get<TextBox>(f, "textBox_MalekGroupName").Text = renamed;
                    Ok(f);
                });
                Click(list, "Edit_toolStripButton");
                Search(list, renamed);
                Assert.Equal(new[] { renamed }, Shown(Grid(list), "MalekGroupName"));
                Assert.Equal(new[] { "ناصر " + last }, Shown(Get<DataGridView>(list, "dataGridView2"), "MalekFullName"));

                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Grid(list).Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["MalekGroupName"].Value == renamed));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM MalekGroup WHERE MalekGroupName = @p0", renamed));
            }
        }
            // RestInvoiceCommentList: a comment added (save and close), edited, found; its delete refused while a button
        // of the comments menu holds it, then deleted.
        [Fact]
        public void RestInvoiceCommentAddedEditedFoundDeleted()
        {
            // The form stores the comment with Arabic ي and ك, as the program's names are.
            string text = Unique("بدون پياز"), edited = Unique("با سس");
            using (var list = Open(new RestInvoiceCommentList()))
            {
                Answer<RestInvoiceCommentForm>(f => { Get<TextBox>(f, "textBox1").Text = text; Click(f, "uiButton2"); });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "RestInvoiceComment", text));

                Answer<RestInvoiceCommentForm>(f => { Get<TextBox>(f, "textBox1").Text = edited; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Search(list, edited);
                Assert.Equal(new[] { edited }, Shown(Grid(list), "RestInvoiceComment"));

                int id = (int)db.Scalar("SELECT RestInvoiceCommentId FROM RestInvoiceComment WHERE RestInvoiceComment = @p0", edited);
                db.Scalar("INSERT INTO RestInvoiceCommentMenuItem (ButtonNo, CommentMinName, IsActive, RestInvoiceCommentId, RestInvoiceCommentMenuId) VALUES (1, N'', 1, @p0, 0)", id);
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("منوي"));
                Assert.Single(Shown(Grid(list), "RestInvoiceComment"));

                db.Scalar("DELETE FROM RestInvoiceCommentMenuItem WHERE RestInvoiceCommentId = @p0", id);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(Grid(list), "RestInvoiceComment"));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM RestInvoiceComment WHERE RestInvoiceCommentId = @p0", id));
                ShowAll(list);
            }
        }

        // BranchesList: a branch of a buying customer added, renamed, found; its delete refused once an invoice was
        // sent to it, then deleted. The list opened again shows every branch, not the last one's search.
        [Fact]
        public void BranchAddedEditedFoundDeleted()
        {
            int customer = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7301", FirstName = "شعبه", LastName = "كرج", FullName = "شعبه كرج", ContactDate = DateTime.Today, IsActive = true, Kharid = true }));
            string serial = Unique("S").Replace(" ", ""), name = Unique("شعبه"), renamed = Unique("شعبه غرب"), other = Unique("S").Replace(" ", "");
            db.Scalar("INSERT INTO Branches (BranchSerial, BranchName, BranchAddress, BranchIp, BranchPort, BranchTel1, BranchTel2, BranchFax, SalePercent, IsActive, CustomerId) VALUES (@p0, @p1, N'', N'', N'', N'', N'', N'', 0, 1, @p2)", other, Unique("شعبه"), customer);
            using (var list = Open(new BranchesList()))
            {
                Answer<BranchesForm>(f =>
                {
                    Get<TextBox>(f, "textBox_BranchSerial").Text = serial;
                    Get<TextBox>(f, "textBox_BranchName").Text = name;
                    Get<ComboBox>(f, "comboBox_Customer").SelectedValue = customer;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "BranchSerial", serial));

                Answer<BranchesForm>(f => { Get<TextBox>(f, "textBox_BranchName").Text = renamed; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Search(list, serial);
                Assert.Equal(new[] { renamed }, Shown(Grid(list), "BranchName"));
                Assert.Equal(new[] { serial }, Shown(Grid(list), "BranchSerial"));
                Assert.Equal(customer, new BranchesDA().GetByBranchSerial(serial).CustomerId);

                db.Scalar("INSERT INTO BranchInvoice (BranchSerial, InvoiceId) VALUES (@p0, 0)", serial);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("صدور فاکتور"));
                Assert.Single(Shown(Grid(list), "BranchSerial"));

                db.Scalar("DELETE FROM BranchInvoice WHERE BranchSerial = @p0", serial);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(Grid(list), "BranchSerial"));
                Assert.Null(new BranchesDA().GetByBranchSerial(serial));
            }
            using (var list = Open(new BranchesList()))
                Assert.Contains(other, Shown(Grid(list), "BranchSerial"));
        }

        // AdjustmentList: an addition on a ledger account with no subsidiary accounts added, edited, found; its delete
        // refused once an invoice used it, then deleted.
        [Fact]
        public void AdjustmentAddedEditedFoundDeleted()
        {
            int sarfasl = (int)db.Scalar("SELECT TOP 1 s.SarfaslId FROM Sarfasl s WHERE s.GroupsId > 0 AND s.Moien_Code = '' AND s.Tafzili_Code = '' AND NOT EXISTS (SELECT 1 FROM Sarfasl m WHERE m.Col_Code = s.Col_Code AND m.Moien_Code <> '') ORDER BY s.SarfaslId");
            string name = Unique("حمل"), renamed = Unique("بسته بندي");
            using (var list = Open(new AdjustmentList()))
            {
                Answer<AdjustmentForm>(f =>
                {
                    Get<TextBox>(f, "textBox1").Text = name;
                    Get<ComboBox>(f, "comboBox1").SelectedValue = sarfasl;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_IsPercent").Value = 0.05m;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "AdjustmentName", name));

                Answer<AdjustmentForm>(f => { Get<TextBox>(f, "textBox1").Text = renamed; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Search(list, renamed);
                Assert.Equal(new[] { renamed }, Shown(Grid(list), "AdjustmentName"));
                int id = (int)db.Scalar("SELECT AdjustmentId FROM Adjustment WHERE AdjustmentName = @p0", renamed);
                var a = new AdjustmentDA().GetById(id);
                Assert.Equal(sarfasl, a.SarfaslId);
                Assert.Equal(0.05m, a.BaseValue);

                db.Scalar("INSERT INTO InvoiceAdjustment (AdjustmentId, InvoiceId) VALUES (@p0, 0)", id);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Single(Shown(Grid(list), "AdjustmentName"));

                db.Scalar("DELETE FROM InvoiceAdjustment WHERE AdjustmentId = @p0", id);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(Grid(list), "AdjustmentName"));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Adjustment WHERE AdjustmentId = @p0", id));
                // Opened again while its search stands: the new list, its boxes empty, shows every addition.
                using (var again = Open(new AdjustmentList()))
                    Assert.Equal(new AdjustmentDA().FindDTO(" Where (1=1) ").Count, Grid(again).RowCount);
                ShowAll(list);
            }
        }
            // ClientCashList: a till (its computer's address and company database) added, renamed, found and deleted.
        [Fact]
        public void ClientCashAddedEditedFoundDeleted()
        {
            string name = Unique("صندوق"), renamed = Unique("صندوق دو"), pc = Unique("pc").Replace(" ", "");
            using (var list = Open(new ClientCashList()))
            {
                Answer<ClientCashForm>(f =>
                {
                    Get<TextBox>(f, "textBox_CashName").Text = name;
                    Get<TextBox>(f, "textBox_CashPcName").Text = pc;
                    Get<TextBox>(f, "textBox_CashPCIp").Text = "10.1." + pc.Substring(2);
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "CashName", name));

                Answer<ClientCashForm>(f => { Get<TextBox>(f, "textBox_CashName").Text = renamed; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Search(list, renamed);
                Assert.Equal(new[] { pc }, Shown(Grid(list), "CashPcName"));
                Assert.Equal("Welvevik1", (string)db.Scalar("SELECT CashDbCompanyName FROM ClientCash WHERE CashPcName = @p0", pc));

                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(Grid(list), "CashPcName"));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM ClientCash WHERE CashPcName = @p0", pc));
                ShowAll(list);
            }
        }

        // PublicRestPrinterList: a shared printer added, given a kitchen through its edit form (shown under it),
        // found and deleted.
        [Fact]
        public void PublicRestPrinterAddedGivenAKitchenFoundDeleted()
        {
            string kitchen = Unique("آشپزخانه"), name = Unique("چاپگر سالن");
            new KitchenDA().Insert(new KitchenDATA { KitchenName = kitchen, FewPrint = 1 });
            using (var list = Open(new PublicRestPrinterList()))
            {
                Answer<PublicRestPrinterForm>(f => { Get<TextBox>(f, "textBox_PublicRestPrinterName").Text = name; Ok(f); });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "PublicRestPrinterName", name));

                Answer<PublicRestPrinterForm>(f =>
                {
                    Answer<PublicRestPrinterKitchenForm>(k => { Get<ComboBox>(k, "comboBox_Kitchen").Text = kitchen; Get<ComboBox>(k, "comboBox_Kitchen").SelectedIndex = Get<ComboBox>(k, "comboBox_Kitchen").FindStringExact(kitchen); Ok(k); });
                    Click(f, "button_NewKitchen");
                    Ok(f);
                });
                Click(list, "Edit_toolStripButton");
                Search(list, name);
                Assert.Equal(new[] { name }, Shown(Grid(list), "PublicRestPrinterName"));
                Assert.Equal(new[] { kitchen }, Shown(Get<DataGridView>(list, "dataGridView2"), "KitchenName"));

                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Shown(Grid(list), "PublicRestPrinterName"));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM PublicRestPrinter WHERE PublicRestPrinterName = @p0", name));
            }
        }
            // KitchenList: a kitchen given more copies through Edit, and a product through its bulk assignment (the product list its first other
        // item opens: the product ticked, confirmed); the kitchen's delete then refused, and, as its second question
        // offers, done with its products left without a kitchen.
        [Fact]
        public void KitchenGivenProductsThenDeleted()
        {
            string name = Unique("آشپزخانه سرد");
            int kitchen = new KitchenDA().Insert(new KitchenDATA { KitchenName = name, FewPrint = 1 });
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار"), AnbarAddress = "" });
            string code = new Random().Next(1000000, 9999999).ToString();
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = Unique("سالاد"), IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            int product = new ProductDA().GetByCode(code).ProductId;
            using (var list = Open(new KitchenList()))
            {
                Assert.True(Select(list, "KitchenId", kitchen));
                Answer<KitchenForm>(f => { Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_FewPrint").Value = 3; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Assert.Equal(3, new KitchenDA().GetById(kitchen).FewPrint);
                Assert.True(Select(list, "KitchenId", kitchen));
                Answer<CheckedProductList>(f =>
                {
                    // The product's main group chosen (the list opens on the first of the company's groups).
                    Get<ComboBox>(f, "comboBox_MainGroup").SelectedValue = 1;
                    Call(f, "comboBox_MainGroup_SelectionChangeCommitted", Get<ComboBox>(f, "comboBox_MainGroup"), EventArgs.Empty);
                    var row = Get<DataGridView>(f, "dataGridView3").Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells["ProductId"].Value) == product);
                    if (row == null) return;
                    row.Cells["IsSelect"].Value = true;
                    AnswerMessage(DialogResult.Yes);
                    Click(f, "uiButton1");
                });
                Click(list, "ToolStripMenuItem_Sayer1");
                Assert.Equal(kitchen, Convert.ToInt32(db.Scalar("SELECT KitchenId FROM Product WHERE ProductId = @p0", product)));
                // Its products for reprints ("other" menu's second item): the product ticked, confirmed.
                Answer<CheckedProductList>(f =>
                {
                    Get<ComboBox>(f, "comboBox_MainGroup").SelectedValue = 1;
                    Call(f, "comboBox_MainGroup_SelectionChangeCommitted", Get<ComboBox>(f, "comboBox_MainGroup"), EventArgs.Empty);
                    Get<DataGridView>(f, "dataGridView3").Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["ProductId"].Value) == product).Cells["IsSelect"].Value = true;
                    AnswerMessage(DialogResult.Yes);
                    Click(f, "uiButton1");
                });
                Click(list, "ToolStripMenuItem_Sayer2");
                Assert.Equal(1, (int)db.Scalar("SELECT count(*) FROM Kitchen_Product WHERE KitchenId = @p0 AND ProductId = @p1", kitchen, product));

                FoundAndDeleted(list, "KitchenName", name, DialogResult.OK, DialogResult.Yes);
            }
            Assert.Contains(Messages, m => m.Contains("استفاده از این آشپزخانه"));
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Kitchen WHERE KitchenId = @p0", kitchen));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT KitchenId FROM Product WHERE ProductId = @p0", product)));
        }

        // RemotePrinterList's printer added through its form, RestInvoiceLocationList's hall and MessagesList's message
        // edited through theirs; each then found by its list's search and deleted, as is a tablet of
        // DashboardRemoteDevicesList (which has no search).
        [Fact]
        public void RestaurantAndMessagingRowsFoundAndDeleted()
        {
            string printer = Unique("چاپگر بار"), hall = Unique("سالن"), message = Unique("تخفيف"), device = Unique("tablet").Replace(" ", "");
            string hall2 = Unique("سالن پايين"), message2 = Unique("تخفيف ويژه");
            int hallId = new RestInvoiceLocationDA().Insert(MyClientDATests.Row(new RestInvoiceLocationDATA { LocationName = hall, FewButton = 4 }));
            new MessageDA().Insert(MyClientDATests.Row(new MessageDATA { MessageText = message }));
            new DashboardRemoteDevicesDA().InsertWithoutDate(MyClientDATests.Row(new DashboardRemoteDevicesDATA { AndroidDeviceId = device, IsActive = true }));
            using (var list = Open(new RemotePrinterList()))
            {
                Answer<RemotePrinterForm>(f =>
                {
                    Get<TextBox>(f, "textBox_RemotePrinterName").Text = printer;
                    Get<TextBox>(f, "textBox_PrinterName").Text = "PDF";
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                FoundAndDeleted(list, "RemotePrinterName", printer);
            }
            using (var list = Open(new RestInvoiceLocationList()))
            {
                Assert.True(Select(list, "LocationId", hallId));
                Answer<RestInvoiceLocationForm>(f => { Get<TextBox>(f, "textBox_LocationName").Text = hall2; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                FoundAndDeleted(list, "LocationName", hall2);
            }
            using (var list = Open(new MessagesList()))
            {
                Assert.True(Select(list, "MessageText", message));
                Answer<MessagesForm>(f => { Get<TextBox>(f, "textBox_MessageText").Text = message2; Ok(f); });
                Click(list, "Edit_toolStripButton");
                FoundAndDeleted(list, "MessageText", message2);
            }
            using (var list = Open(new DashboardRemoteDevicesList()))
            {
                Assert.True(Select(list, "AndroidDeviceId", device));
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain(device, Shown(Grid(list), "AndroidDeviceId"));
            }
            Assert.Equal(0, (int)db.Scalar("SELECT (SELECT count(*) FROM RemotePrinter WHERE RemotePrinterName = @p0) + (SELECT count(*) FROM RestInvoiceLocation WHERE LocationId = @p1)" +
                " + (SELECT count(*) FROM Messages WHERE MessageText IN (@p2, @p3)) + (SELECT count(*) FROM DashboardRemoteDevices WHERE AndroidDeviceId = @p4)", printer, hallId, message, message2, device));
        }

        // ExpenseCenterList: a centre renamed and found; its costs report ("other" menu) showing the voucher line charged
        // to it; its delete refused while that line is charged to it, then deleted.
        [Fact]
        public void ExpenseCenterEditedFoundDeleted()
        {
            string name = Unique("مركز"), renamed = Unique("مركز توليد");
            new ExpenseCenterDA().Insert(new ExpenseCenterDATA { ExpenseCenterName = name, LastDate = DateTime.Now });
            int id = (int)db.Scalar("SELECT ExpenseCenterId FROM ExpenseCenter WHERE ExpenseCenterName = @p0", name);
            int sanad = Voucher("101", "", "", id);
            using (var list = Open(new ExpenseCenterList()))
            {
                Assert.True(Select(list, "ExpenseCenterId", id));
                Answer<ExpenseCenterForm>(f => { Get<TextBox>(f, "textBox_ExpenseCenterName").Text = renamed; Ok(f); });
                Click(list, "Edit_toolStripButton");
                Search(list, renamed);
                Assert.Equal(new[] { renamed }, Shown(Grid(list), "ExpenseCenterName"));
                System.Data.DataRow[] costs = null;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.MHazinehKolliAdvancedPrintForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_MHazineh").SelectedValue = id;
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    costs = Previewed(() => Click(f, "button1")).Single(t => t.TableName == "MHazinehKolliDT").Rows.Cast<System.Data.DataRow>().ToArray();
                });
                Click(list, "ToolStripMenuItem_Sayer2");
                Assert.Equal(new[] { ("101", 1000m) }, costs.Select(r => ((string)r["SarfaslCode"], Convert.ToDecimal(r["Bed"]))));

                // Another centre's running report from 1386 on carries the 1000 charged to it in 2006 as its opening debit.
                string otherName = Unique("مركز");
                new ExpenseCenterDA().Insert(new ExpenseCenterDATA { ExpenseCenterName = otherName, LastDate = DateTime.Now });
                int other = (int)db.Scalar("SELECT ExpenseCenterId FROM ExpenseCenter WHERE ExpenseCenterName = @p0", otherName);
                int earlier = Voucher("101", "", "", other), later = Voucher("101", "", "", other);
                db.Scalar("UPDATE Sanad SET SanadDate = @p1 WHERE SanadId = @p0", earlier, new DateTime(2006, 5, 1));
                object opening = null;
                Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.MHazinehAdvancedPrintForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Customer").SelectedValue = other;
                    Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                    Get<Control>(f, "maskedEditBox_TwoDate1").Text = "1386/01/01";
                    Get<Control>(f, "maskedEditBox_TwoDate2").Text = "1450/01/01";
                    Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
                    Get<TextBox>(f, "textBox_PaperName").Text = "A4";
                    Answer<Telbelor.WinUI.Forms.CrystalForm.MHazinehPreviewForm>(p => opening = Get<CrystalDecisions.CrystalReports.Engine.ReportDocument>(p, "rpt")
                        .DataDefinition.ParameterFields["ManghoolBed"].CurrentValues.OfType<CrystalDecisions.Shared.ParameterDiscreteValue>().Single().Value);
                    Click(f, "button1");
                });
                Click(list, "Print_toolStripButton");
                db.Scalar("DELETE FROM SanadDetail WHERE SanadId IN (@p0, @p1)", earlier, later);
                db.Scalar("DELETE FROM ExpenseCenter WHERE ExpenseCenterId = @p0", other);
                Assert.Equal(1000m, Convert.ToDecimal(opening));

                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("اسناد"));
                db.Scalar("DELETE FROM SanadDetail WHERE SanadId = @p0", sanad);
                FoundAndDeleted(list, "ExpenseCenterName", renamed);
            }
        }
            // BankAccountList: the company's account given another branch, its unissued cheque among the chequebooks its
        // "other" menu opens (CheckNumbersList), moved to another ledger code with its voucher line, found by its
        // number; its delete refused while that voucher line is posted to it, then deleted.
        [Fact]
        public void BankAccountEditedMovedFoundDeleted()
        {
            int bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("ملي") });
            string number = Unique("330").Replace(" ", "");
            var data = MyClientDATests.Row(new BankAccountsDATA { BankId = bank, AccountNumber = number, BranchName = "مركزي", IsActive = true });
            data.Moien_Code = null;
            int id = new BankAccountsDA().Insert(data);
            var account = new BankAccountsDA().GetById(id);
            using (var list = Open(new BankAccountList()))
            {
                // A second list opened, and the user back in the first one: its column menu hides (and shows again)
                // its own column.
                using (Open(new BankAccountList()))
                {
                    Call(list, "OnActivated", EventArgs.Empty);
                    var menu = Get<ContextMenuStrip>(list, "contextMenuStrip1");
                    Call(list, "contextMenuStrip1_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items["BankName"]));
                    Assert.False(Grid(list).Columns["BankName"].Visible);
                    Call(list, "contextMenuStrip1_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items["BankName"]));
                }
                Assert.True(Select(list, "AccountId", id));
                Answer<BankAccountForm>(f => { Get<TextBox>(f, "textBox_BranchName").Text = "بازار"; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Assert.Equal("بازار", new BankAccountsDA().GetById(id).BranchName);
                db.Scalar("INSERT INTO CheckNumbers (AccountId, CheckNumber, SanadId, BargashtSanadId, VosoolSanadId, UserId, Description) VALUES (@p0, N'004417', 0, 0, 0, 1, N'')", id);
                string[] leaves = null;
                Answer<CheckNumbersList>(f => leaves = Grid(f).Rows.Cast<DataGridViewRow>().Where(r => Convert.ToInt32(r.Cells["AccountId"].Value) == id).Select(r => (string)r.Cells["CheckNumber"].Value).ToArray());
                Click(list, "ToolStripMenuItem_Sayer2");
                db.Scalar("DELETE FROM CheckNumbers WHERE AccountId = @p0", id);
                Assert.Equal(new[] { "004417" }, leaves);

                int sanad = Voucher(account.Col_Code, account.Moien_Code, account.Tafzili_Code, 0);
                // Its ledger changed (its third other item): the account and its voucher line take the new code.
                string moien = new Random().Next(5000, 8999).ToString(), tafzili = "0001";
                int ledger = (int)db.Scalar("INSERT INTO Sarfasl (SarfaslName, SarfaslCode, Col_Code, Moien_Code, Tafzili_Code, GroupsId, Eccense_GroupId, Description, CanDelete, Mandeh, ExpenseCenterId) " +
                    "VALUES (@p0, @p1, '102', @p2, '', 1, 0, '', 1, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("بانك ملت"), "102" + moien, moien);
                Answer<ChangeMoienOfHesabBankiForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Moien").SelectedValue = ledger;
                    Call(f, "comboBox_Moien_SelectionChangeCommitted", Get<ComboBox>(f, "comboBox_Moien"), EventArgs.Empty);
                    Get<TextBox>(f, "textBox_TafziliCode").Text = tafzili;
                    AnswerMessage(DialogResult.Yes);
                    Ok(f);
                });
                Click(list, "ToolStripMenuItem_Sayer3");
                account = new BankAccountsDA().GetById(id);
                Assert.Equal(moien + tafzili, account.Moien_Code + account.Tafzili_Code);
                Assert.Equal("102" + moien + tafzili, (string)db.Scalar("SELECT Col_Code + Moien_Code + Tafzili_Code FROM SanadDetail WHERE SanadId = @p0", sanad));

                Search(list, number);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("نميتوانيد حذف"));
                db.Scalar("DELETE FROM SanadDetail WHERE SanadId = @p0", sanad);
                FoundAndDeleted(list, "AccountNumber", number);
            }
        }
            // UserList (as the managers' menu opens it): a user added (not a supervisor, as a manager adds him); the first
        // user's delete refused; the new user found and deleted.
        // PhoneBookList: a person found and deleted. VasetehLevelList: a broker's level renamed and found, also by its name's start.
        [Fact]
        public void UsersPhoneBookAndBrokerLevelsFound()
        {
            string user = Unique("انبردار"), person = Unique("نادري"), level = Unique("سطح"), level2 = Unique("سطح دو");
            new PhoneBookDA().Insert(MyClientDATests.Row(new PhoneBookDATA { FirstName = "رضا", LastName = person, FullName = "رضا " + person, IsActive = true, ContactDate = DateTime.Today, BirthDate = DateTime.Today }));
            int broker = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FullName, Vaseteh, IsActive) VALUES (@p0, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "8" + DateTime.Now.ToString("mmssfff"), Unique("واسطه"));
            new VasetehLevelDA().Insert(MyClientDATests.Row(new VasetehLevelDATA { VasetehId = broker, ParentVasetehLevelId = broker, LevelName = level, LevelCode = new Random().Next(100000, 999999).ToString() }));

            using (var list = Open(new UserList(true)))
            {
                Answer<UserForm>(f =>
                {
                    Assert.False(Get<CheckBox>(f, "checkBox_SuperVisor").Enabled);
                    Get<TextBox>(f, "textBox_UserName").Text = user;
                    Get<TextBox>(f, "textBox_UserPassword").Text = "12";
                    Get<TextBox>(f, "textBox_RepeatPassword").Text = "12";
                    Ok(f);
                });
                Click(list, "New_toolStripButton");
                Assert.True(Select(list, "UserId", 1));
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("این کاربر را نمی توانید حذف کنید"));
                FoundAndDeleted(list, "UserName", user);
            }
            using (var list = Open(new PhoneBookList()))
            {
                Search(list, person);
                Assert.True(Select(list, "FullName", "رضا " + person));
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.DoesNotContain("رضا " + person, Shown(Grid(list), "FullName"));
            }
            using (var list = Open(new VasetehLevelList()))
            {
                Assert.True(Select(list, "LevelName", level));
                Answer<VasetehLevelForm>(f => { Get<TextBox>(f, "textBox_LevelName").Text = level2; Ok(f); });
                Click(list, "Edit_toolStripButton");
                Search(list, level2);
                Assert.Equal(new[] { level2 }, Shown(Grid(list), "LevelName"));
                ShowAll(list);
                Get<TextBox>(list, "textBox_StartWith").Text = level2;
                Assert.Equal(level2, Grid(list).CurrentRow.Cells["LevelName"].Value);
            }
            Assert.Equal(0, (int)db.Scalar("SELECT (SELECT count(*) FROM Users WHERE UserName = @p0) + (SELECT count(*) FROM PhoneBook WHERE LastName = @p1)", user, person));
        }
            // PaziraeeUnitList: a unit given more tables through its edit form, found by its code, and printed: the
        // preview's table holds the unit with its owner; its approved prices ("other" menu) open on the unit's own.
        [Fact]
        public void PaziraeeUnitEditedFoundPrinted()
        {
            int owner = new CustomerDA().Insert(MyClientDATests.Row(new CustomerData { CustomerCode = "7104", FirstName = "مهدي", LastName = "صالحي", FullName = "مهدي صالحي", ContactDate = DateTime.Today, IsActive = true }));
            string code = Unique("U").Replace(" ", ""), name = Unique("رستوران");
            int id = new PaziraeeUnitDA().Insert(MyClientDATests.Row(new PaziraeeUnitDATA { PaziraeeUnitCode = code, UnitName = name, MalekId = owner, ModirId = owner, TasisDate = DateTime.Today, BahrebardariDate = DateTime.Today, FewMizRest = 5 }));
            using (var list = Open(new PaziraeeUnitList()))
            {
                Assert.True(Select(list, "PaziraeeUnitId", id));
                Answer<PaziraeeUnitForm>(f => { Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_FewMizRest").Value = 9m; Ok(f); });
                Click(list, "Edit_toolStripButton");
                Assert.Equal(9, new PaziraeeUnitDA().GetById(id).FewMizRest);
                Search(list, code);
                Assert.Equal(new[] { code }, Shown(Grid(list), "PaziraeeUnitCode"));
                // The preview prints on this computer's default printer (chosen in its settings).
                string pc = System.Net.Dns.GetHostName().Trim().ToLower(), printer = new MyPcDefaultDA().GetStringByName(pc, "DefaultPrinterName");
                new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", "PDF");
                try
                {
                    var unit = Previewed(() => Click(list, "Print_toolStripButton")).Single(t => t.TableName == "PaziraeeUnitDT").Rows.Cast<System.Data.DataRow>().Single();
                    Assert.Equal(new object[] { name, "مهدي صالحي", 9 }, new object[] { unit["UnitName"], unit["MalekName"], Convert.ToInt32(unit["FewMizRest"]) });
                }
                finally { new MyPcDefaultDA().UpdateString(pc, "DefaultPrinterName", printer); }
                int opened = 0;
                Answer<PaziraeeUnitNerkhList>(f => opened = Get<int>(f, "MyPaziraeeUnitId"));
                Click(list, "ToolStripMenuItem_Sayer2");
                Assert.Equal(id, opened);
            }
        }
            // CustomersList: a customer added through CustomersForm, given a telephone through Edit, found by name; its
        // delete refused while an expense centre is its, then deleted.
        [Fact]
        public void CustomerAddedEditedFoundDeleted()
        {
            string last = Unique("كريمي");
            // The list's first open for a user fills the full names and closes itself: done as before.
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            // A customer's sale price type is required: the company's first is offered.
            new SellTypeDA().Insert(new SellTypeDATA { SellTypeName = Unique("عمده") });
            using (var list = Open(new CustomersList()))
            {
                Answer<CustomersForm>(f =>
                {
                    Get<TextBox>(f, "textBox_FirstName").Text = "سعيد";
                    Get<TextBox>(f, "textBox_LastName").Text = last;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Search(list, last);
                var row = Grid(list).Rows.Cast<DataGridViewRow>().Single();
                int id = Convert.ToInt32(row.Cells["CustomerId"].Value);
                Assert.Equal("سعيد " + last, row.Cells["FullName"].Value);

                Answer<CustomersForm>(f => { Get<TextBox>(f, "textBox_OfficeTel").Text = "02188776655"; Click(f, "uiButton2"); });
                Click(list, "Edit_toolStripButton");
                Assert.Equal("02188776655", new CustomerDA().GetById(id).OfficeTel);

                // Other tests write voucher lines straight to detail accounts: any on the account the program gave this customer are taken off.
                var made = new CustomerDA().GetById(id);
                db.Scalar("DELETE FROM SanadDetail WHERE Col_Code = @p0 AND Moien_Code = @p1 AND Tafzili_Code = @p2 OR Col_Code = @p3 AND Moien_Code = @p4 AND Tafzili_Code = @p5",
                    made.Col_Code_Bed, made.Moien_Code_Bed, made.Tafzili_Code_Bed, made.Col_Code_Bes, made.Moien_Code_Bes, made.Tafzili_Code_Bes);
                new ExpenseCenterDA().Insert(new ExpenseCenterDATA { ExpenseCenterName = Unique("مركز"), CustomerId = id, LastDate = DateTime.Now });
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Contains(Messages, m => m.Contains("در مرکز هزینه استفاده شده"));
                db.Scalar("DELETE FROM ExpenseCenter WHERE CustomerId = @p0", id);
                FoundAndDeleted(list, "FullName", "سعيد " + last, DialogResult.Yes, DialogResult.Yes, DialogResult.OK);
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Customer WHERE CustomerId = @p0", id));
            }
        }
            // CustomersList's broker filter: the broker ticked and chosen, only his customers are shown, also by a contains
        // search that both customers' names match; unticked, all again.
        [Fact]
        public void CustomersFilteredByTheirBroker()
        {
            int Customer(string name, bool broker, int of) => new CustomerDA().Insert(MyClientDATests.Row(new CustomerData
            {
                CustomerCode = new Random().Next(100000, 999999).ToString(), FirstName = "", LastName = name, FullName = name,
                ContactDate = DateTime.Today, IsActive = true, Vaseteh = broker, VasetehCode = of
            }));
            string alike = Unique("مشتري");
            int broker = Customer(Unique("ويزيتور"), true, 0), mine = Customer(alike + " 1", false, broker), other = Customer(alike + " 2", false, 0);
            new SetupNetDA().UpdateBool(HomePage.CurrentUser_Data.UserId, "FullNameUpdated", true);
            using (var list = Open(new CustomersList()))
            {
                Get<CheckBox>(list, "checkBox_Vaseteh").Checked = true;
                Get<ComboBox>(list, "comboBox_Vaseteh").SelectedValue = broker;
                Call(list, "comboBox_Vaseteh_SelectionChangeCommitted", Get<ComboBox>(list, "comboBox_Vaseteh"), EventArgs.Empty);
                Assert.Equal(new[] { mine.ToString() }, Shown(Grid(list), "CustomerId"));
                Get<TextBox>(list, "textBox_Contain").Text = alike.Split(' ').Last();
                Click(list, "button_Biyab");
                Assert.Equal(new[] { mine.ToString() }, Shown(Grid(list), "CustomerId"));
                Get<CheckBox>(list, "checkBox_Vaseteh").Checked = false;
                Assert.Contains(other.ToString(), Shown(Grid(list), "CustomerId"));
            }
        }
        // RestInvoiceLocationList in another year's company (a name with "_"): its Edit is hidden, and a double click
        // on a hall opens no edit form either.
        [Fact]
        public void HallNotEditedByDoubleClickInAnotherYear()
        {
            int hallId = new RestInvoiceLocationDA().Insert(MyClientDATests.Row(new RestInvoiceLocationDATA { LocationName = Unique("سالن"), FewButton = 4 }));
            string company = SplashForm.myDataBase;
            SplashForm.myDataBase = company + "_1404";
            try
            {
                using (var list = Open(new RestInvoiceLocationList()))
                {
                    bool opened = false;
                    Answer<RestInvoiceLocationForm>(f => opened = true);
                    Assert.True(Select(list, "LocationId", hallId));
                    Call(list, "dataGridView1_CellDoubleClick", Grid(list), new DataGridViewCellEventArgs(Grid(list).CurrentCell.ColumnIndex, Grid(list).CurrentCell.RowIndex));
                    Assert.False(opened);
                }
            }
            finally { SplashForm.myDataBase = company; }
        }
            // RestInvoiceLocationList's button settings (its print button's place): the halls' menu buttons' size and
        // columns saved for this computer.
        [Fact]
        public void HallButtonsSetForThisComputer()
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            using (var list = Open(new RestInvoiceLocationList()))
            {
                Answer<LocationButtonsSettingForm>(f =>
                {
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_ButtonWitdh").Value = 140m;
                    Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_TedadSoton").Value = 5m;
                    Click(f, "uiButton1");
                });
                Click(list, "Print_toolStripButton");
            }
            var da = new MyPcDefaultDA();
            Assert.Equal(new[] { 140, 5 }, new[] { da.GetIdByName(pc, "ButtonWitdhInRestLocationMenu"), da.GetIdByName(pc, "FewColInRestLocationMenu") });
        }
            // A computer with no button settings yet, confirmed at once: the font the form offers (B Nazanin 12) is saved.
        [Fact]
        public void HallButtonsFirstSavedWithTheOfferedFont()
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            db.Scalar("DELETE FROM MyPcDefault WHERE PcName = @p0 AND Name LIKE @p1", pc, "%InRestLocationMenu");
            using (var list = Open(new RestInvoiceLocationList()))
            {
                Answer<LocationButtonsSettingForm>(f => Click(f, "uiButton1"));
                Click(list, "Print_toolStripButton");
            }
            var da = new MyPcDefaultDA();
            Assert.Equal(("B Nazanin", 12), (da.GetStringByName(pc, "FontNameInRestLocationMenu"), da.GetIdByName(pc, "FontSizeInRestLocationMenu")));
        }
            // ClientCashList's update of the tills (its other item): the centre's banks copied into the company database of
        // an active till (here an empty company attached beside the test's, reached by its address and SQL login).
        [Fact]
        public void TillGivenTheCentresBanks()
        {
            string till = "Welvevik_till" + DateTime.Now.ToString("HHmmssfff"), dir = System.IO.Path.Combine(CompanyDatabase.Dir, "DATASQL", "DATA" + till);
            System.IO.Directory.CreateDirectory(dir);
            foreach (var f in new[] { "Welvevik.MDF", "Welvevik_Log.LDF" })
                System.IO.File.Copy(System.IO.Path.Combine(CompanyDatabase.Dir, "DataSql.NULL", f), System.IO.Path.Combine(dir, f), true);
            CompanyDatabase.ScalarOn(db.MasterConStr, "exec sp_attach_db @dbName=@p0, @filename1=@p1, @filename2=@p2", till, System.IO.Path.Combine(dir, "Welvevik.MDF"), System.IO.Path.Combine(dir, "Welvevik_Log.LDF"));
            string bank = Unique("بانك سپه"), cash = Unique("صندوق");
            int bankId = new BanksDA().Insert(new BanksDATA { BankName = bank });
            new ClientCashDA().Insert(MyClientDATests.Row(new ClientCashDATA { CashName = cash, CashPCIp = "127.0.0.1", CashPcName = Unique("pc").Replace(" ", ""), CashDbCompanyName = till, CashDbUserName = "sa", CashDbPassword = "", IsActive = true }));
            try
            {
                using (var list = Open(new ClientCashList()))
                {
                    Assert.True(Select(list, "CashName", cash));
                    Click(list, "ToolStripMenuItem_Sayer1");
                }
                string tillConStr = "Data Source=127.0.0.1" + SplashForm._SQLInstance + ";Initial Catalog=" + till + ";Integrated Security=False;User Id=sa;Password=;";
                Assert.Equal(bank, CompanyDatabase.ScalarOn(tillConStr, "SELECT BankName FROM Banks WHERE BankId = @p0", bankId));
            }
            finally { db.Scalar("DELETE FROM ClientCash WHERE CashDbCompanyName = @p0", till); }
        }
    }
}
