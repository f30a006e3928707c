using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;
using Xunit;

namespace Telbelor.Tests
{
    // The stock report screens of HomePage and the stock lists' own prints: each run with a condition on rows the
    // test made, and the advanced print forms' layouts (a column's title edited, saved, renamed, back to default).
    [Collection("db")]
    public class StockReportScreensTests : ScreenTests
    {
        public StockReportScreensTests(CompanyDatabase db) : base(db) { }

        static int n;

        (int anbar, ProductData p) Product(string name)
        {
            string code = "5" + DateTime.Now.ToString("HHmmss") + (++n);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            return (anbar, new ProductDA().GetByCode(code));
        }

        int Customer(string name) => (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (@p0, N'', @p1, @p1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "5" + DateTime.Now.ToString("HHmmss") + (++n), name);

        // An invoice of a type ('K' purchase, 'F' sale...) of the day for a customer, one line of the product.
        int Invoice(char type, (int anbar, ProductData p) x, decimal few, decimal price, int customer = 0, DateTime? day = null, int number = 9903)
        {
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES (@p0, @p4, @p1, 1, 0, 1, N'10:00:00', @p2, 0, 0, 0, 0, @p3, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), day ?? DateTime.Today, customer, few * price, number);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value) " +
                "VALUES (@p0, @p1, @p2, @p3, 1, 1, @p4, @p4, @p5, @p6, @p6, 0, 0, 0, 0, 0)", inv, x.anbar, x.p.ProductId, x.p.ProductCode, few, price, few * price);
            return inv;
        }

        // The print form's Print button (button1) on the printer stand-in: the preview's rows.
        static List<DataRow> Print(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            return Previewed(() => Click(f, "button1")).SelectMany(t => t.Rows.Cast<DataRow>()).ToList();
        }

        // An advanced print form's layout job (its layouts kept under `key` for the user): a layout saved under a
        // name, its first column's title edited and saved, and renamed, is opened under the new name with that title;
        // back to default drops the last-shown layout (stored here with that title), so the form opens with its own.
        static void LayoutKept(Func<Form> open, string key)
        {
            string title = Unique("ستون"), name = Unique("طرح"), renamed = Unique("طرح");
            Form f = open();
            f.Show();
            var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
            var tabs = Get<TabControl>(f, "tabControl1");
            string First() { grid.Row = 0; return Convert.ToString(grid.GetValue("OnvaneTitr")); }
            string own = First();
            void Name(string s) => Answer<Telbelor.WinUI.Forms.AdvancedPrintForm.AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = s; a.AcceptButton.PerformClick(); });
            Name(name);
            Click(f, "button_SaveAs");
            tabs.SelectedTab = tabs.TabPages[name];
            grid.Row = 0;
            grid.SetValue("OnvaneTitr", title);
            Click(f, "button_Save");
            Name(renamed);
            Click(f, "button_EditTitle");
            f.Dispose();

            var da = new Telbelor.DA.PrintDA.AdvancedPrintSetupDA();
            da.Delete(1, key, "آخرين نمايش");
            da.Insert(1, key, "آخرين نمايش", da.GetByName(1, key, renamed));
            f = open();
            f.Show();
            grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
            tabs = Get<TabControl>(f, "tabControl1");
            tabs.SelectedTab = tabs.TabPages["LastShow"];
            Assert.Equal(title, First());
            Assert.Null(tabs.TabPages[name]);
            tabs.SelectedTab = tabs.TabPages[renamed];
            Assert.Equal(title, First());
            AnswerMessage(DialogResult.Yes);
            Click(f, "button_BackToDefault");
            Assert.False(f.Visible);
            f.Dispose();

            f = open();
            f.Show();
            grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Table");
            Get<TabControl>(f, "tabControl1").SelectedTab = Get<TabControl>(f, "tabControl1").TabPages["LastShow"];
            Assert.Equal(own, First());
            f.Dispose();
        }

        // GardeshKoliKala_AdvancedPrintForm (HomePage's products' overall movement): its layout kept; run between two
        // dates, the test's product shows the purchase and the sale of the month's first day and not the sale of the day before.
        [Fact]
        public void ProductsMovement()
        {
            LayoutKept(() => new GardeshKoliKala_AdvancedPrintForm(), "GardeshKoliKalaSetting");
            var x = Product(Unique("پسته"));
            var cd = new CommonDA();
            DateTime first = cd.ShamsiToMiladi(cd.MiladiToShamsi(DateTime.Today).Substring(0, 8) + "01");
            Invoice('K', x, 5, 600, day: first);
            Invoice('F', x, 3, 1000, day: first);
            Invoice('F', x, 2, 1000, day: first.AddDays(-1));
            using (var f = new GardeshKoliKala_AdvancedPrintForm())
            {
                f.Show();
                Get<RadioButton>(f, "radioButton_ShowTwoDate").Checked = true;
                var rows = Print(f).Where(r => Convert.ToInt32(r["ProductId"]) == x.p.ProductId);
                Assert.Equal(new[] { (5m, 3000m, 3m, 3000m, 1000m) }, rows.Select(r => (Convert.ToDecimal(r["SumFewKharid"]), Convert.ToDecimal(r["SumPriceKharid"]),
                    Convert.ToDecimal(r["SumFewForoosh"]), Convert.ToDecimal(r["SumPriceForoosh"]), Convert.ToDecimal(r["AveForoosh"]))));
            }
        }

        // ProductSumTedadiAdvancedPrintForm (HomePage's products summed by quantity): its layout kept; run with the
        // condition "customer is" one of two customers the test's product was sold to, only that customer's 3 show.
        [Fact]
        public void ProductQuantitiesByCustomer()
        {
            LayoutKept(() => new ProductSumTedadiAdvancedPrintForm(), "ProductSumTedadiSetting");
            var x = Product(Unique("بادام"));
            int c1 = Customer(Unique("مشتری")), c2 = Customer(Unique("مشتری"));
            Invoice('F', x, 3, 1000, c1);
            Invoice('F', x, 2, 1000, c2);
            using (var f = new ProductSumTedadiAdvancedPrintForm())
            {
                f.Show();
                var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                where.Row = 0;
                where.Rows[0].Cells["FieldName"].Value = "dbo.Customer.CustomerId";
                where.Rows[0].Cells["Condition"].Value = "=";
                where.SetValue("IdValue", c1);
                where.Rows[0].Cells["ConditionValue"].Value = "مشتری";
                var rows = Print(f).Where(r => (string)r["ProductCode"] == x.p.ProductCode);
                Assert.Equal(new[] { (3m, 3000m) }, rows.Select(r => (Convert.ToDecimal(r["SumFew"]), Convert.ToDecimal(r["SumTotalPrice"]))));
            }
        }

        // ProductAmaniOutMandehAdvancedPrintForm (HomePage's balances of goods lent out): its layout kept; run with the
        // condition "customer is" one of two customers the test's product was lent to, only that customer's
        // outstanding 4 of 10 show.
        [Fact]
        public void LentGoodsByCustomer()
        {
            LayoutKept(() => new ProductAmaniOutMandehAdvancedPrintForm('A'), "ProductAmaniOutMandehSetting");
            var x = Product(Unique("فرش"));
            int c1 = Customer(Unique("امانت")), c2 = Customer(Unique("امانت"));
            foreach (var (c, few) in new[] { (c1, 4), (c2, 7) })
            {
                int pre = (int)db.Scalar("INSERT INTO PreInvoice (CustomerId, PreInvoiceNumber, PreInvoiceType, PreInvoiceDate, UserId, StatusId) VALUES (@p0, 1, N'A', @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", c, DateTime.Today);
                db.Scalar("INSERT INTO PreInvoiceItem (PreInvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, FirstFew, Few, Price, TotalPrice) VALUES (@p0, @p1, @p2, @p3, 1, 1, 1, 10, @p4, 100, 1000)", pre, x.anbar, x.p.ProductId, x.p.ProductCode, few);
            }
            using (var f = new ProductAmaniOutMandehAdvancedPrintForm('A'))
            {
                f.Show();
                var where = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX_Where");
                where.Row = 0;
                where.Rows[0].Cells["FieldName"].Value = "dbo.PreInvoice.CustomerId";
                where.Rows[0].Cells["Condition"].Value = "=";
                where.SetValue("IdValue", c1);
                where.Rows[0].Cells["ConditionValue"].Value = "امانت";
                var rows = Print(f).Where(r => (string)r["ProductCode"] == x.p.ProductCode);
                Assert.Equal(new[] { (10m, 4m, 400m) }, rows.Select(r => (Convert.ToDecimal(r["FirstFew"]), Convert.ToDecimal(r["Few"]), Convert.ToDecimal(r["FewPrice"]))));
            }
        }

        // StatusAnbarForm's print (HomePage's store stock): the test's store listed, its print previews its product with
        // 4 in stock worth 1000.
        [Fact]
        public void StoreStockPrinted()
        {
            var x = Product(Unique("کره"));
            db.Scalar("UPDATE Product_Anbar SET Exist = 4 WHERE AnbarId = @p0; UPDATE Product SET AvePurchasePrice = 250 WHERE ProductId = @p1", x.anbar, x.p.ProductId);
            using (var f = new StatusAnbarForm())
            {
                f.Show();
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = x.anbar;
                Click(f, "uiButton1");
                List<DataRow> rows = null;
                Answer<AnbarStatusAdvancedPrintForm>(g => rows = Print(g));
                Click(f, "button_Print");
                Assert.Equal(new[] { (x.p.ProductCode, 4m, 1000m) }, rows.Select(r => ((string)r["ProductCode"], Convert.ToDecimal(r["Exist"]), Convert.ToDecimal(r["SubTotalPrice"]))));
            }
        }

        // HavalehAnbarList's print of a transfer (its context menu): the transfer chosen in the list (its issue and its
        // receipt, as the transfer form saves the pair) is previewed with its line, not another transfer.
        [Fact]
        public void TransferPrinted()
        {
            var x = Product(Unique("عدس"));
            int number = 700000 + (int)(DateTime.Now.Ticks % 100000) * 2;
            int Transfer(int no, decimal few) { int h = Invoice('H', x, few, 100, number: no); Invoice('G', x, few, 100, number: no); return h; }
            int id = Transfer(number, 3);
            Transfer(number + 1, 5);
            using (var list = new Telbelor.WinUI.Lists.HavalehAnbarList(false))
            {
                list.Show();
                var dv = Get<DataGridView>(list, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["InvoiceId"].Value) == id).Cells["InvoiceNumber"];
                List<DataTable> tables = null;
                Answer<HavalehAdvancedPrintForm>(g =>
                {
                    Get<TextBox>(g, "textBox_PinterName").Text = "PDF";
                    tables = Previewed(() => Click(g, "button1"));
                });
                Call(list, "چاپحوالهToolStripMenuItem_Click", null, EventArgs.Empty);
                var head = tables.Single(t => t.TableName == "HavalehDT").Rows.Cast<DataRow>().Single();
                Assert.Equal((id, number.ToString()), (Convert.ToInt32(head["HavalehId"]), Convert.ToString(head["HavalehNumber"])));
                Assert.Equal(new[] { 3m }, tables.Single(t => t.TableName == "HavalehItemDT").Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["HavalehId"]) == id).Select(r => Convert.ToDecimal(r["Few"])));
            }
        }

        // TolidFormulaList's new breakdown formula and its print: a product broken down into 2 of another is saved as a
        // breakdown formula ('J') with its line, and the formula chosen in the list previews that line.
        [Fact]
        public void BreakdownFormulaPrinted()
        {
            var whole = Product(Unique("گوسفند"));
            var part = Product(Unique("ران"));
            using (var list = new Telbelor.WinUI.Lists.TolidFormulaList())
            {
                list.Show();
                Answer<TolidFormulaForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = whole.anbar;
                    Get<TextBox>(f, "textBox_ProductCode").Text = whole.p.ProductCode;
                    Get<ComboBox>(f, "comboBox_ItemAnbar").SelectedValue = part.anbar;
                    Get<TextBox>(f, "textBox_ItemProductCode").Text = part.p.ProductCode;
                    Get<TextBox>(f, "textBox_Few").Text = "2";
                    Click(f, "button_Add");
                    Click(f, "uiButton1");
                });
                Call(list, "NewTajziyehFomula_Click", null, EventArgs.Empty);
                var formula = new TolidFormulaDA().GetByProductId(whole.p.ProductId, 'J');
                Assert.Equal(new[] { (part.p.ProductId, 2m) }, new TolidFormulaDA().GetById(formula.TolidFormulaId).TheTolidFormulaItem.Select(i => (i.ProductId, i.Few)));

                Get<RadioButton>(list, "radioButton_All").Checked = true;
                var dv = Get<DataGridView>(list, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["TolidFormulaId"].Value) == formula.TolidFormulaId).Cells["ProductName"];
                List<DataTable> tables = null;
                Answer<TolidFormulaAdvancedPrintForm>(g =>
                {
                    Get<TextBox>(g, "textBox_PinterName").Text = "PDF";
                    tables = Previewed(() => Click(g, "button1"));
                });
                Call(list, "نمايشفرمولToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains(tables.SelectMany(t => t.Rows.Cast<DataRow>()), r => r.Table.Columns.Contains("ProductCode") && (string)r["ProductCode"] == part.p.ProductCode && Convert.ToDecimal(r["Few"]) == 2m);
            }
        }

        // Invoice_TolidList's breakdown by formula and its print: 2 of a product with a breakdown formula (1 into 3 of
        // a part) are broken down: the product leaves its store and 6 of the part enter theirs; the document chosen in
        // the list previews its line, the day's breakdown totals hold it, and the kardex it opens is its product's.
        [Fact]
        public void BreakdownByFormulaPrinted()
        {
            var whole = Product(Unique("گوسفند"));
            var part = Product(Unique("ران"));
            Invoice('K', whole, 5, 1000);
            db.Scalar("UPDATE Product_Anbar SET Exist = 5 WHERE AnbarId = @p0 AND ProductId = @p1", whole.anbar, whole.p.ProductId);
            int formula = (int)db.Scalar("INSERT INTO TolidFormula (AnbarId, Comment, ProductCode, ProductId, TypeLine, UOMId, UserId) VALUES (@p0, N'', @p1, @p2, N'J', 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", whole.anbar, whole.p.ProductCode, whole.p.ProductId);
            db.Scalar("INSERT INTO TolidFormulaItem (AnbarId, BaseUOMId, Description, Few, FewInUOM, ProductCode, ProductId, TolidFormulaId, UOMId) VALUES (@p0, 1, N'', 3, 1, @p1, @p2, @p3, 1)", part.anbar, part.p.ProductCode, part.p.ProductId, formula);
            decimal Exist((int anbar, ProductData p) x) => (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE AnbarId = @p0 AND ProductId = @p1", x.anbar, x.p.ProductId);
            using (var list = new Telbelor.WinUI.Lists.Invoice_TolidList(true))
            {
                list.Show();
                Answer<InvoiceTolidFromFormulaForm>(f =>
                {
                    Get<ComboBox>(f, "comboBox_Product").SelectedValue = whole.p.ProductId;
                    Get<TextBox>(f, "textBox_Few").Text = "2";
                    Answer<InvoiceTajziyehAcceptForm>(a => Get<Button>(a, "uiButton1").PerformClick());
                    Click(f, "uiButton1");
                    f.Close();
                });
                Call(list, "NewTajziyehFromFormula_Click", null, EventArgs.Empty);
                Assert.Equal((3m, 6m), (Exist(whole), Exist(part)));
                int id = (int)db.Scalar("SELECT MAX(Invoice_TolidId) FROM Invoice_Tolid WHERE ProductId = @p0 AND InvoiceType = N'J'", whole.p.ProductId);

                Get<RadioButton>(list, "radioButton_Tajziyeh").Checked = true;
                var dv = Get<DataGridView>(list, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Invoice_TolidId"].Value) == id).Cells["InvoiceNumber"];
                List<DataTable> tables = null;
                Answer<InvoiceTolidAdvancedPrintForm>(g =>
                {
                    Get<TextBox>(g, "textBox_PinterName").Text = "PDF";
                    tables = Previewed(() => Click(g, "button1"));
                });
                Call(list, "نمايشتوليدToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { (id, part.p.ProductCode, 6m) }, tables.Single(t => t.TableName == "InvoiceTolidDT").Rows.Cast<DataRow>()
                    .Select(r => (Convert.ToInt32(r["Invoice_TolidId"]), (string)r["RowProductCode"], Convert.ToDecimal(r["RowFew"]))));

                // The breakdowns' totals of the day (button_Tajammoee) hold the part's 6.
                Get<RadioButton>(list, "radioButton_Mosavi").Checked = true;
                Get<Control>(list, "maskedEditBox_Mosavi").Text = new CommonDA().MiladiToShamsi(DateTime.Today);
                List<DataRow> totals = null;
                Answer<TolidTajziyehTajammoeeAdvancedPrintForm>(g => totals = Print(g));
                Click(list, "button_Tajammoee");
                Assert.Equal(new[] { 6m }, totals.Where(r => (string)r["ProductCode"] == part.p.ProductCode).Select(r => Convert.ToDecimal(r["SumFew"])));

                // and its product's kardex is opened from the document: the product's card, with its purchase of 5 (the
                // kardex views hold invoice lines only, not production documents).
                DataTable kardex = null;
                Answer<ProductKardexForm>(k =>
                {
                    Answer<ProductKardexAdvancedPrintForm>(a =>
                    {
                        Answer<Telbelor.WinUI.Lists.ProductKardexPreviewGridList>(g => kardex = Get<DataGridView>(g, "dataGridView1").DataSource as DataTable);
                        Get<TextBox>(a, "textBox_PinterName").Text = "PDF";
                        Get<TextBox>(a, "textBox_PaperName").Text = "A4";
                        typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Get<Button>(a, "button1"), new object[] { EventArgs.Empty });
                    });
                    Click(k, "uiButton1");
                });
                Call(list, "ShowKardex_Click", null, EventArgs.Empty);
                Assert.Equal(5m, decimal.Parse(Convert.ToString(kardex.Rows.Cast<DataRow>().Last()["Mandeh"]), System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        // Invoice_TolidList's production and breakdown by hand (ProductBuildDefineForm): 2 of a product made of 6 of a
        // material at 100: the material leaves its store, the product enters its own at the unit cost 300; edited
        // through the list to 1 of 3, the material comes back. Then the product's 1 (its purchase price now its cost,
        // 300) broken down into the material: parts worth 500 are refused; 3 of them are taken in.
        [Fact]
        public void ProductionAndBreakdownByHand()
        {
            var made = Product(Unique("میز"));
            var material = Product(Unique("تخته"));
            db.Scalar("UPDATE Product SET AvePurchasePrice = 100 WHERE ProductId = @p0; UPDATE Product_Anbar SET Exist = 10 WHERE AnbarId = @p1 AND ProductId = @p0",
                material.p.ProductId, material.anbar);
            decimal Exist((int anbar, ProductData p) x) => (decimal)db.Scalar("SELECT Exist FROM Product_Anbar WHERE AnbarId = @p0 AND ProductId = @p1", x.anbar, x.p.ProductId);
            var grid = (Janus.Windows.GridEX.GridEX)null;
            // The product chosen in the form's head (its store, groups, name), and a line of the material as a user enters
            // it: a key in the code column opens the product list on the material's store, the material is chosen, its
            // quantity typed.
            void Head(Form f, decimal few)
            {
                grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = made.anbar;
                var main = Get<ComboBox>(f, "comboBox_MainGroup");
                main.SelectedValue = Convert.ToInt32(db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1"));
                Call(f, "comboBox_MainGroup_SelectionChangeCommitted", main, EventArgs.Empty);
                Get<ComboBox>(f, "comboBox_SubGroup").SelectedValue = 1;
                Call(f, "comboBox_SubGroup_SelectionChangeCommitted", null, EventArgs.Empty);
                Get<ComboBox>(f, "comboBox_Product").SelectedValue = made.p.ProductId;
                Call(f, "comboBox_Product_SelectionChangeCommitted", null, EventArgs.Empty);
                Get<TextBox>(f, "textBox_TedadTolidi").Text = few.ToString();
            }
            void Line(Form f, decimal few, bool pick = true)
            {
                if (pick)
                {
                    // (the new-record row, which its layout keeps last and the form's loops leave out)
                    grid.Row = grid.RowCount - 1;
                    grid.Col = grid.RootTable.Columns["ProductCode"].Index;
                    Telbelor.WinUI.Lists.ProductsList._LastAnbarId = material.anbar;
                    Answer<Telbelor.WinUI.Lists.ProductsList>(l =>
                    {
                        var dv = Telbelor.WinUI.Lists.ProductsList.dv;
                        dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["ProductId"].Value) == material.p.ProductId).Cells["ProductId"];
                        Click(l, "uiButton1");
                        l.DialogResult = DialogResult.OK;
                    });
                    Call(f, "gridEX1_KeyPress", grid, new KeyPressEventArgs(material.p.ProductCode[0]));
                }
                grid.Row = 0;
                grid.SetValue("Few", few);
                Call(f, "gridEX1_CellValueChanged", grid, new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["Few"]));
            }
            using (var list = new Telbelor.WinUI.Lists.Invoice_TolidList(true))
            {
                list.Show();
                Answer<ProductBuildDefineForm>(f =>
                {
                    Head(f, 2);
                    Line(f, 6);
                    Answer<InvoiceTolidAcceptForm>(a => Get<Button>(a, "uiButton1").PerformClick());
                    Click(f, "uiButton1");
                    AnswerMessage(DialogResult.Yes);
                    f.Close();
                });
                Call(list, "توليدToolStripMenuItem_Click", null, EventArgs.Empty);
                int id = (int)db.Scalar("SELECT MAX(Invoice_TolidId) FROM Invoice_Tolid WHERE ProductId = @p0 AND InvoiceType = N'T'", made.p.ProductId);
                Assert.Equal((2m, 300m), (new Invoice_TolidDA().GetById(id).Few, new Invoice_TolidDA().GetById(id).Price));
                Assert.Equal((2m, 4m), (Exist(made), Exist(material)));

                Get<RadioButton>(list, "radioButton_Tolid").Checked = true;
                var dv = Get<DataGridView>(list, "dataGridView1");
                dv.CurrentCell = dv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Invoice_TolidId"].Value) == id).Cells["InvoiceNumber"];
                Answer<ProductBuildDefineForm>(f =>
                {
                    // (the edit loads the document's line; its quantity typed)
                    grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
                    Get<TextBox>(f, "textBox_TedadTolidi").Text = "1";
                    Line(f, 3, false);
                    Answer<InvoiceTolidAcceptForm>(a => Get<Button>(a, "uiButton1").PerformClick());
                    Click(f, "uiButton1");
                });
                Call(list, "اصلاحتوليدToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal((1m, 7m), (Exist(made), Exist(material)));

                Answer<ProductBuildDefineForm>(f =>
                {
                    Head(f, 1);
                    Line(f, 5);
                    Click(f, "uiButton1");
                    Assert.Contains(Messages, m => m.Contains("جمع کل قیمتهای مواد حاصل از تجزیه با آخرین قیمت خرید کالا برابر نمی باشد"));
                    Line(f, 3, false);
                    Answer<InvoiceTajziyehAcceptForm>(a => Get<Button>(a, "uiButton1").PerformClick());
                    Click(f, "uiButton1");
                    AnswerMessage(DialogResult.Yes);
                    f.Close();
                });
                Call(list, "NewTajziyeh1_Click", null, EventArgs.Empty);
                Assert.Equal((0m, 10m), (Exist(made), Exist(material)));
            }
        }

        // The advanced print forms' font of the report's notes (button4, here GardeshKoliKala_AdvancedPrintForm's): the
        // size chosen in the font dialog (Mono's, answered as a user answers it) is kept in the print settings.
        [Fact]
        public void NotesFontKept()
        {
            var settings = new InvoicePrintSettingDA();
            float before = settings.GetFloatByName("TozihateTitrFontSize");
            using (var f = new GardeshKoliKala_AdvancedPrintForm())
            {
                f.Show();
                FontSized(14);
                Click(f, "button4");
            }
            Assert.Equal(14f, settings.GetFloatByName("TozihateTitrFontSize"));
            settings.UpdateFloat("TozihateTitrFontSize", before);
        }

        // MandehRialiAnbarByAveForm (HomePage's stock value at a date by average price): a date before the opening
        // voucher's is refused; run for the test's store at today, its product bought 4 at 250 shows 4 worth 1000.
        [Fact]
        public void StockValueAtDate()
        {
            if (Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = 1")) == 0)
                db.Scalar("INSERT INTO Sanad (SanadDate, sanadnumber1, sanadnumber2, SanadType, UserId) VALUES (@p0, 991, 0, 0, 1)", new DateTime(2024, 3, 20));
            var x = Product(Unique("زعفران"));
            Invoice('K', x, 4, 250);
            var cd = new CommonDA();
            using (var f = new MandehRialiAnbarByAveForm())
            {
                f.Show();
                Get<Control>(f, "maskedEditBox_MyDate").Text = cd.MiladiToShamsi(new SanadDA().GetById(1).SanadDate.AddDays(-1));
                Click(f, "uiButton1");
                Assert.Contains(Messages, m => m.Contains("تاریخ وارد شده از تاریخ سند افتتاحیه نباید کمتر باشد"));
                Get<Control>(f, "maskedEditBox_MyDate").Text = cd.MiladiToShamsi(DateTime.Today);
                Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = x.anbar;
                List<DataRow> rows = null;
                Answer<MandehRialiProductAdvancedPrintForm>(g => rows = Print(g));
                Click(f, "uiButton1");
                Assert.Equal(new[] { (x.p.ProductCode, 4m, 1000m) }, rows.Select(r => ((string)r["ProductCode"], Convert.ToDecimal(r["Mandeh"]), Convert.ToDecimal(r["TotalPrice"]))));
            }
        }
    }
}
