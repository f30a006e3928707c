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
    // The screens of products and stock that HomePage opens, each run through its own handlers as a user runs it:
    // new, edit, search, print and delete on the lists, and the reports run on rows the test made.
    [Collection("db")]
    public class ProductStockScreensTests : ScreenTests
    {
        public ProductStockScreensTests(CompanyDatabase db) : base(db) { }

        static T Open<T>(T f) where T : Form { f.Show(); Application.DoEvents(); return f; }

        static int n;
        // A store of its own with one product in it (stock 0), as the product form saves them.
        (int anbar, ProductData p) Product(string name, string code = null)
        {
            code = code ?? "7" + DateTime.Now.ToString("HHmmss") + (++n);
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = "انبار " + code, AnbarAddress = "", Description = "" });
            var p = MyClientDATests.Row(new ProductData { ProductCode = code, ProductName = name, SalePrice = 1000, IsActive = true, AnbarId = anbar, UOMId = 1, theProductSubGroup = new ProductSubGroupDATA { ProductSubGroupId = 1 } });
            new Product_AnbarDA().Insert1(new Product_AnbarDATA { TheProduct = p, AnbarId = anbar, FirstDate = DateTime.Today });
            return (anbar, new ProductDA().GetByCode(code));
        }

        // An invoice of a type ('K' purchase, 'F' sale...) of today with its voucher, and one line of the product.
        int Invoice(char type, int anbar, ProductData p, decimal few, decimal price, int customer = 0)
        {
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9901', 9901, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            int inv = (int)db.Scalar("INSERT INTO Invoice (InvoiceType, InvoiceNumber, InvoiceDate, StatusId, SanadId, UserId, TimeUser, CustomerId, TotalProduct, SubTotalPrice, TotalDiscount, TotalCharge, TotalPrice, FNaghd, FCart, FCheck, FNesieh, GerdShodeh) " +
                "VALUES (@p0, 9901, @p1, 1, @p2, 1, N'10:00:00', @p3, 0, 0, 0, 0, @p4, 0, 0, 0, 0, 0) SELECT CAST(SCOPE_IDENTITY() AS int)", type.ToString(), DateTime.Today, sanad, customer, few * price);
            db.Scalar("INSERT INTO SanadIndex (InvoiceId, SanadId, CheckId) VALUES (@p0, @p1, 0)", inv, sanad);
            db.Scalar("INSERT INTO InvoiceItem (InvoiceId, AnbarId, ProductId, ProductCode, UOMId, BaseUOMId, FewInUOM, Few, Price, SubTotalPrice, TotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez, UOM2Value) " +
                "VALUES (@p0, @p1, @p2, @p3, 1, 1, @p4, @p4, @p5, @p6, @p6, 0, 0, 0, 0, 0)", inv, anbar, p.ProductId, p.ProductCode, few, price, few * price);
            return inv;
        }

        // A combo's choice as a user commits it (its SelectionChangeCommitted handler).
        static void Choose(Form f, string combo, object value)
        {
            Get<ComboBox>(f, combo).SelectedValue = value;
            Call(f, combo + "_SelectionChangeCommitted", Get<ComboBox>(f, combo), EventArgs.Empty);
        }

        // A grid's column header clicked (the lists search and sort by the clicked column).
        static void Header(Form list, string column)
        {
            var dv = Get<DataGridView>(list, "dataGridView1");
            Call(list, "dataGridView1_ColumnHeaderMouseClick", dv, new DataGridViewCellMouseEventArgs(dv.Columns[column].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
        }

        // An advanced print form's preview (button1) on the PDF printer's A4 paper.
        static void Preview(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            // a click on it (every handler wired to it runs: the base form's printer check, then the form's own)
            typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Get<Button>(f, "button1"), new object[] { EventArgs.Empty });
        }

        // ProductsList (HomePage's product button): a new product with no name is refused; named, it is saved and
        // listed; edited, searched for by a part of its name, refused deletion while a production formula
        // uses it, and deleted.
        [Fact]
        public void ProductsListJobs()
        {
            string name = Unique("زعفران"), code = "9" + DateTime.Now.ToString("HHmmssfff");
            var list = Open(new ProductsList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            Answer<ProductForm>(f =>
            {
                Click(f, "uiButton1");
                Assert.NotEqual("", Error(f, "textBox_ProductName"));
                Get<TextBox>(f, "textBox_ProductName").Text = name;
                Get<TextBox>(f, "textBox_ProductCode").Text = code;
                Click(f, "uiButton1");
            });
            Call(list, "كالاToolStripMenuItem_Click", null, EventArgs.Empty);
            var p = new ProductDA().GetByCode(code);
            Assert.Equal(name, p.ProductName);
            Assert.NotNull(Row(dv, "ProductId", p.ProductId));

            Get<TextBox>(list, "textBox_Contain").Text = name.Split(' ')[1];
            Click(list, "button_Biyab");
            Assert.Equal(new[] { name }, Shown(dv, "ProductName"));

            dv.CurrentCell = Row(dv, "ProductId", p.ProductId).Cells["ProductName"];
            Answer<ProductForm>(f =>
            {
                Get<TextBox>(f, "textBox_ProductName").Text = name + " ممتاز";
                Click(f, "uiButton1");
            });
            Call(list, "Edit_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Equal(name + " ممتاز", new ProductDA().GetById(p.ProductId).ProductName);
            Assert.Equal(name + " ممتاز", Row(dv, "ProductId", p.ProductId).Cells["ProductName"].Value);

            dv.CurrentCell = Row(dv, "ProductId", p.ProductId).Cells["ProductName"];
            int formula = (int)db.Scalar("INSERT INTO TolidFormula (AnbarId, Comment, ProductCode, ProductId, TypeLine, UOMId, UserId) VALUES (@p0, N'', @p1, @p2, N'T', 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", p.AnbarId, code, p.ProductId);
            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Contains(Messages, m => m.Contains("فرمول تولید"));
            db.Scalar("DELETE FROM TolidFormula WHERE TolidFormulaId = @p0", formula);
            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Null(new ProductDA().GetById(p.ProductId));
            Assert.Null(Row(dv, "ProductId", p.ProductId));
            list.Close();
        }

        // ProductsList's other items on a store's products: a product bought twice given its average purchase price again
        // (EditAvePurchasePriceForm, for that product alone), moved to a sub group of its own (ProductMainSubGroupChangingForm) and another one
        // ticked after it (CheckedProductList); the sub group's tax and duty set (ProductsAvarezMaliatForm); its kardex
        // opened on it.
        [Fact]
        public void ProductsListOtherItems()
        {
            var (anbar, p) = Product(Unique("گردو"));
            var q = Product(Unique("بادام")).p;
            Invoice('K', anbar, p, 10, 2000);
            Invoice('K', anbar, p, 5, 2600);
            int main = (int)db.Scalar("INSERT INTO ProductMainGroup (ProductMainGroupCode, ProductMainGroupName) VALUES (@p0, @p1) SELECT CAST(SCOPE_IDENTITY() AS int)", new ProductMainGroupDA().RetMaxProductMainGroupCode(), Unique("آجیل"));
            int sub = (int)db.Scalar("INSERT INTO ProductSubGroup (ProductMainGroupId, ProductSubGroupCode, ProductSubGroupName) VALUES (@p0, @p1, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", main, new ProductSubGroupDA().RetMaxProductSubGroupCode(), Unique("مغز"));
            ProductsList._LastAnbarId = anbar;
            var list = Open(new ProductsList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            Action select = () => dv.CurrentCell = Row(dv, "ProductId", p.ProductId).Cells["ProductName"];
            select();
            Answer<EditAvePurchasePriceForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_OneProduct").Checked = true;
                Click(f, "uiButton1");
                for (var until = DateTime.Now.AddSeconds(20); !Messages.Any(m => m.Contains("میانگین خرید")) && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    Application.DoEvents();
            });
            Call(list, "m1_Click", null, EventArgs.Empty);
            Assert.Equal(2200m, new ProductDA().GetById(p.ProductId).AvePurchasePrice);

            Action<ProductMainSubGroupChangingForm> toSub = f =>
            {
                Choose(f, "comboBox_MainGroup", main);
                Get<ComboBox>(f, "comboBox_SubGroup").SelectedValue = sub;
                Click(f, "uiButton1");
                f.DialogResult = DialogResult.OK;
            };
            select();
            Answer(toSub);
            AnswerMessage(DialogResult.Yes);
            Call(list, "ToolStripMenuItem_Sayer5_Click", null, EventArgs.Empty);
            Answer<CheckedProductList>(c =>
            {
                Choose(c, "comboBox_MainGroup", db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1"));
                Get<DataGridView>(c, "dataGridView3").Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["ProductId"].Value) == q.ProductId).Cells["IsSelect"].Value = true;
                Answer(toSub);
                AnswerMessage(DialogResult.Yes);
                Click(c, "uiButton1");
            });
            Call(list, "m4_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { sub, sub }, new[] { p, q }.Select(x => new ProductDA().GetById(x.ProductId).theProductSubGroup.ProductSubGroupId));

            Answer<ProductsAvarezMaliatForm>(f =>
            {
                Get<RadioButton>(f, "radioButton_WithGroup").Checked = true;
                Get<RadioButton>(f, "radioButton_SubGroup").Checked = true;
                Choose(f, "comboBox_MainGroup", main);
                Get<ComboBox>(f, "comboBox_SubGroup").SelectedValue = sub;
                Get<CheckBox>(f, "checkBox_AvarezMaliat").Checked = true;
                Get<TextBox>(f, "textBox_Maliat").Text = "6";
                Get<TextBox>(f, "textBox_Avarez").Text = "3";
                AnswerMessage(DialogResult.Yes);
                Click(f, "uiButton1");
            });
            Call(list, "m3_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { (6m, 3m), (6m, 3m) }, new[] { p, q }.Select(x => new ProductDA().GetById(x.ProductId)).Select(x => (x.Maliat, x.Avarez)));

            select();
            object kardexOf = null;
            Answer<ProductKardexForm>(f => kardexOf = Get<ComboBox>(f, "comboBox_Product").SelectedValue);
            Call(list, "ToolStripMenuItem_Sayer3_Click", null, EventArgs.Empty);
            Assert.Equal(p.ProductId, Convert.ToInt32(kardexOf));
            list.Close();
        }

        // ProductKardexForm (HomePage's product kardex): without a product it is refused; the store's product
        // bought 10 and sold 4 shows both lines in the kardex's grid after the opening stock, with 6 left.
        [Fact]
        public void ProductKardex()
        {
            var (anbar, p) = Product(Unique("گردو"));
            Invoice('K', anbar, p, 10, 500);
            int sale = Invoice('F', anbar, p, 4, 900);
            var f = Open(new ProductKardexForm());
            // a store with no products: no product to show
            Choose(f, "comboBox_Anbar", new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار خالي"), AnbarAddress = "", Description = "" }));
            Click(f, "uiButton1");
            Assert.NotEqual("", Error(f, "comboBox_Product"));
            Choose(f, "comboBox_Anbar", anbar);
            Choose(f, "comboBox_MainGroup", db.Scalar("SELECT ProductMainGroupId FROM ProductSubGroup WHERE ProductSubGroupId = 1"));
            Choose(f, "comboBox_SubGroup", 1);
            Choose(f, "comboBox_Product", p.ProductId);
            DataTable kardex = null;
            bool editOpened = false;
            Answer<ProductKardexAdvancedPrintForm>(a =>
            {
                Answer<ProductKardexPreviewGridList>(g =>
                {
                    kardex = Get<DataGridView>(g, "dataGridView1").DataSource as DataTable;
                    // the sale's edit, for a user with neither the full edit right nor a supervisor's, is not opened
                    var user = new UserDA().GetById(1);
                    user.SuperVisor = false;
                    user.EditKolliInvoice = false;
                    user.DayForEdittingSanad = 0;
                    HomePage.CurrentUser_Data = user;
                    Select(Get<DataGridView>(g, "dataGridView1"), "SanadId", db.Scalar("SELECT SanadId FROM Invoice WHERE InvoiceId = @p0", sale));
                    Answer<InvoiceForm>(i => editOpened = true);
                    Click(g, "EditSanad");
                    HomePage.CurrentUser_Data = new UserDA().GetById(1);
                });
                Preview(a);
            });
            Click(f, "uiButton1");
            f.Close();
            Assert.False(editOpened);
            decimal D(object x) => decimal.Parse(Convert.ToString(x), System.Globalization.CultureInfo.InvariantCulture);
            // the opening stock's row, then the purchase and the sale
            Assert.Equal(new[] { (0m, 0m, 0m), (10m, 0m, 10m), (0m, 4m, 6m) }, kardex.Rows.Cast<DataRow>().Select(r => (D(r["Varedeh"]), D(r["Sadereh"]), D(r["Mandeh"]))));
        }

        // Invoice_TolidList (HomePage's production): today's production of a product is found by its product's name;
        // its deletion is refused while a print order holds it, then it is deleted with its voucher.
        [Fact]
        public void ProductionListSearchAndDelete()
        {
            var (anbar, p) = Product(Unique("رب"));
            int sanad = (int)db.Scalar("INSERT INTO Sanad (SanadNumber, sanadnumber1, sanadnumber2, StatusId, UserId, SanadDate, SanadTime, SanadType, AtfNumber, Comment, VasetehId) " +
                "VALUES (N'9902', 9902, 0, 1, 1, @p0, N'10:00:00', 0, 0, N'', 0) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today);
            int id = (int)db.Scalar("INSERT INTO Invoice_Tolid (AnbarId, Comment, Few, InvoiceDate, InvoiceNumber, InvoiceTime, InvoiceType, Price, ProductCode, ProductId, SanadId, TolidFormulaId, UOMId, UserId) " +
                "VALUES (@p0, N'', 3, @p1, 9902, N'10:00:00', N'T', 100, @p2, @p3, @p4, 0, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", anbar, DateTime.Today, p.ProductCode, p.ProductId, sanad);
            int order = (int)db.Scalar("INSERT INTO SefareshChap (Invoice_TolidId, CustomerId, Comment) VALUES (@p0, 0, N'') SELECT CAST(SCOPE_IDENTITY() AS int)", id);
            var list = Open(new Invoice_TolidList(true));
            var dv = Get<DataGridView>(list, "dataGridView1");
            Header(list, "ProductName");
            Get<TextBox>(list, "textBox_Contain").Text = p.ProductName;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { id.ToString() }, Shown(dv, "Invoice_TolidId"));

            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Contains(Messages, m => m.Contains("سفارش چاپ با شماره ثابت " + order));
            db.Scalar("DELETE FROM SefareshChap WHERE SefareshChapId = @p0", order);
            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Empty(Shown(dv, "Invoice_TolidId"));
            Assert.Null(new Invoice_TolidDA().GetById(id));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM Sanad WHERE SanadId = @p0", sanad)));
            list.Close();
        }

        // TolidFormulaList (HomePage's production formulas): a product's formula is found by the product's name, its
        // comment edited through the formula form, and deleted with its lines.
        [Fact]
        public void ProductionFormulaListJobs()
        {
            var (anbar, made) = Product(Unique("مربا"));
            var (_, part) = Product(Unique("به"));
            int formula = (int)db.Scalar("INSERT INTO TolidFormula (AnbarId, Comment, ProductCode, ProductId, TypeLine, UOMId, UserId) VALUES (@p0, N'', @p1, @p2, N'T', 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", anbar, made.ProductCode, made.ProductId);
            db.Scalar("INSERT INTO TolidFormulaItem (AnbarId, BaseUOMId, Description, Few, FewInUOM, ProductCode, ProductId, TolidFormulaId, UOMId) VALUES (@p0, 1, N'', 2, 2, @p1, @p2, @p3, 1)", part.AnbarId, part.ProductCode, part.ProductId, formula);
            var (anbar2, before) = Product(Unique("آلو"));
            db.Scalar("INSERT INTO TolidFormula (AnbarId, Comment, ProductCode, ProductId, TypeLine, UOMId, UserId) VALUES (@p0, N'', @p1, @p2, N'T', 1, 1)", anbar2, before.ProductCode, before.ProductId);
            var list = Open(new TolidFormulaList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            // With a second formula list open at once (the formula print's picker), the start of the product's name
            // typed in the first list's search finds its row in the first list's own grid.
            using (new TolidFormulaList(0))
                Get<TextBox>(list, "textBox_StartWith").Text = made.ProductName;
            Assert.Equal(formula, Convert.ToInt32(dv.CurrentRow.Cells["TolidFormulaId"].Value));
            Header(list, "ProductName");
            Get<TextBox>(list, "textBox_Contain").Text = made.ProductName;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { formula.ToString() }, Shown(dv, "TolidFormulaId"));

            Answer<TolidFormulaForm>(f =>
            {
                Get<TextBox>(f, "textBox_Comment").Text = "فرمول تابستان";
                Click(f, "uiButton1");
            });
            Call(list, "Edit_toolStripButton_Click", null, EventArgs.Empty);
            var saved = new TolidFormulaDA().GetById(formula);
            Assert.Equal("فرمول تابستان", saved.Comment);
            Assert.Equal(new[] { (part.ProductId, 2m) }, saved.TheTolidFormulaItem.Select(i => (i.ProductId, i.Few)));

            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Empty(Shown(dv, "TolidFormulaId"));
            Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM TolidFormulaItem WHERE TolidFormulaId = @p0", formula)));
            list.Close();
        }

        // HavalehAnbarList (HomePage's store transfers): a transfer of 3 made through its form is listed, found by its
        // number, edited down to 2 and deleted; the stock of both stores follows. (Its lines' grid, shown on the
        // transfer's row, formats the quantity column.)
        [Fact]
        public void TransferListJobs()
        {
            var (source, p) = Product(Unique("عدس"));
            int dest = new AnbarDA().Insert(new AnbarDATA { AnbarName = "مقصد " + p.ProductCode, AnbarAddress = "", Description = "" });
            db.Scalar("INSERT INTO Product_Anbar (AnbarId, ProductId, Exist, FirstExist, Exist2, FirstDate, FirstExist2, MaxValue, MinValue, ReorderPoint, CashId) VALUES (@p0, @p1, 0, 0, 0, GETDATE(), 0, 0, 0, 0, 0)", dest, p.ProductId);
            string note = Unique("حواله"), exist = "SELECT Exist FROM Product_Anbar WHERE ProductId = @p0 AND AnbarId = @p1";
            (decimal, decimal) Stock() => ((decimal)db.Scalar(exist, p.ProductId, source), (decimal)db.Scalar(exist, p.ProductId, dest));
            var list = Open(new HavalehAnbarList(false));
            var dv = Get<DataGridView>(list, "dataGridView1");
            Answer<HavaleBayneAnabarhaForm>(f =>
            {
                Get<ComboBox>(f, "comboBox_AnbarSource").SelectedValue = source;
                Get<ComboBox>(f, "comboBox_AnbarDest").SelectedValue = dest;
                Get<TextBox>(f, "textBox_Description").Text = note;
                Get<TextBox>(f, "textBox_ProductCode").Text = p.ProductCode;
                Get<TextBox>(f, "textBox_Few").Text = "3";
                Click(f, "button_Add");
                Click(f, "uiButton1");
            });
            Call(list, "New_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Equal((-3m, 3m), Stock());

            string number = Convert.ToString(Row(dv, "Description", note).Cells["InvoiceNumber"].Value);
            Header(list, "InvoiceNumber");
            Get<TextBox>(list, "textBox_Contain").Text = number;
            Click(list, "button_Biyab");
            Assert.Contains(note, Shown(dv, "Description"));
            dv.CurrentCell = Row(dv, "Description", note).Cells["InvoiceNumber"];

            Answer<HavaleBayneAnabarhaForm>(f =>
            {
                Get<DataGridView>(f, "dataGridView1").Rows[0].Cells["Few"].Value = 2m;
                Click(f, "uiButton1");
            });
            Call(list, "Edit_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Equal((-2m, 2m), Stock());

            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.DoesNotContain(note, Shown(dv, "Description"));
            Assert.Equal((0m, 0m), Stock());
            list.Close();
        }

        // ProductOrderList (HomePage's product orders): today's customer order is found by its number; its
        // deletion is refused while it is turned into an invoice, then it is deleted.
        [Fact]
        public void ProductOrderListSearchAndDelete()
        {
            int number = new Random().Next(100000, 999999);
            int order = (int)db.Scalar("INSERT INTO ProductOrder (ConvertToUserId, CustomerId, Description, InvoiceId, OrderDate, OrderNumber, OrderTime, OrderType, SumAvarez, SumMaliat, UserId) " +
                "VALUES (0, 0, N'', 77, @p0, @p1, N'10:00', N'F', 0, 0, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", DateTime.Today, number);
            var list = Open(new ProductOrderList('F', ""));
            var dv = Get<DataGridView>(list, "dataGridView1");
            Get<TextBox>(list, "textBox_Contain").Text = number.ToString();
            Click(list, "button_Biyab");
            Assert.Equal(new[] { order.ToString() }, Shown(dv, "ProductOrderId"));

            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Contains(Messages, m => m.Contains("به فاکتور تبدیل شده است"));
            db.Scalar("UPDATE ProductOrder SET InvoiceId = 0 WHERE ProductOrderId = @p0", order);
            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Empty(Shown(dv, "ProductOrderId"));
            Assert.Null(new ProductOrderDA().GetById(order));
            list.Close();
        }

        // ProductKardexGroupForm (HomePage's group kardex): the kardex of a store whose product was bought 10 and sold
        // 4 shows the product's row in its grid: 10 in, 4 out, 6 left.
        [Fact]
        public void StoreKardex()
        {
            var (anbar, p) = Product(Unique("لوبیا"));
            Invoice('K', anbar, p, 10, 500);
            Invoice('F', anbar, p, 4, 900);
            var f = Open(new ProductKardexGroupForm());
            Get<RadioButton>(f, "radioButton_Anbar").Checked = true;
            Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
            System.Data.DataSet kardex = null;
            Answer<ProductKardexGroupAdvancedPrintForm>(a =>
            {
                Answer<ProductKardexGroupPreviewGridList>(g => kardex = Get<System.Data.DataSet>(g, "dsMain"));
                Preview(a);
            });
            Click(f, "uiButton1");
            f.Close();
            decimal D(object x) => decimal.Parse(Convert.ToString(x), System.Globalization.CultureInfo.InvariantCulture);
            var row = kardex.Tables["ProductGroupKardexMainDT"].Rows.Cast<DataRow>().Single();
            Assert.Equal((p.ProductCode, 10m, 4m, 6m), ((string)row["ProductCode"], D(row["VaredehKol"]), D(row["SaderehKol"]), D(row["MandehKol"])));
        }

        // RFIDKardexList (HomePage's discount card kardex): today's sale on a customer's card is listed and found by
        // the customer's name (the search keeps the date condition), and printed (the cards' sales report).
        [Fact]
        public void DiscountCardKardex()
        {
            var (anbar, p) = Product(Unique("چای"));
            string card = "RF" + Guid.NewGuid().ToString("N").Substring(0, 8), name = Unique("حسن");
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, Foroosh, IsActive) VALUES (@p0, N'', @p1, @p1, 1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "3" + DateTime.Now.ToString("mmssfffff"), name);
            db.Scalar("INSERT INTO CustomerRFID (CustomerId, DefineDate, DefineUserId, InActiveReason, IsActive, RFID, TakhfifPersent) VALUES (@p0, @p1, 1, N'', 1, @p2, 5)", customer, DateTime.Today, card);
            int inv = Invoice('F', anbar, p, 2, 1000, customer);
            db.Scalar("UPDATE Invoice SET RFID = @p1, TakhfifPersent = 5 WHERE InvoiceId = @p0", inv, card);
            var list = Open(new RFIDKardexList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            Assert.Contains(card, Shown(dv, "RFID"));
            Header(list, "FullName");
            Get<TextBox>(list, "textBox_Contain").Text = name;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { inv.ToString() }, Shown(dv, "InvoiceId"));
            List<DataTable> printed = null;
            Answer<RFIDKardexAdvancedPrintForm>(a => printed = Previewed(() => Preview(a)));
            Click(list, "Print_toolStripButton");
            Assert.Equal(name, printed.Single(t => t.TableName == "RFIDKardexDT").Rows.Cast<DataRow>().Single(r => (string)r["RFID"] == card)["FullName"]);
            list.Close();
        }

        // BaskulInvoiceList (the weighbridge's sales): today's weighbridge sale of a customer printed, its weigh note
        // showing the customer, the truck's plate and its weights.
        [Fact]
        public void WeighbridgeNotePrinted()
        {
            var (anbar, p) = Product(Unique("ماسه"));
            string name = Unique("كريم"), plate = Unique("78د");
            int customer = (int)db.Scalar("INSERT INTO Customer (CustomerCode, FirstName, LastName, FullName, IsActive) VALUES (@p0, N'', @p1, @p1, 1) SELECT CAST(SCOPE_IDENTITY() AS int)", "3" + DateTime.Now.ToString("mmssfffff"), name);
            int inv = Invoice('F', anbar, p, 3, 2000, customer);
            int machin = new MachinDA().Insert(MyClientDATests.Row(new MachinDATA { MachinName = "تريلي", MachinPelak = plate, MachinDriver = 1, MachinEmptyWeight = 3000 }));
            db.Scalar("INSERT INTO BaskulInvoice (DriverMobile, DriverName, EmptyWeight, FullWeight, InvoiceId, MachinId) VALUES (N'', N'رضا', 3000, 3003, @p0, @p1)", inv, machin);
            var list = Open(new BaskulInvoiceList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            dv.CurrentCell = Row(dv, "InvoiceId", inv).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var note = Previewed(() => Click(list, "Print_toolStripButton")).Single(t => t.TableName == "BaskulInvoiceDT").Rows[0];
            Assert.Equal((name, plate, 3003m), ((string)note["FullName"], (string)note["MachinPelak"], Convert.ToDecimal(note["FullWeight"])));
            list.Close();
        }

        // RFIDCardSettingForm (HomePage's card reader setting): the reader ticked as on a port is kept for this computer,
        // with the port chosen.
        [Fact]
        public void CardReaderSetting()
        {
            string pc = System.Net.Dns.GetHostName().Trim().ToLower();
            var da = new MyPcDefaultDA();
            bool had = da.GetBoolByName(pc, "RFIDCardHasPort");
            string port = da.GetStringByName(pc, "RFIDCardPortName");
            try
            {
                var f = Open(new RFIDCardSettingForm());
                Get<CheckBox>(f, "checkBox1").Checked = false;
                Get<CheckBox>(f, "checkBox1").Checked = true;
                string chosen = Get<ComboBox>(f, "comboBox_PortName").Text;
                Click(f, "uiButton1");
                Assert.True(f.IsDisposed || !f.Visible);
                Assert.True(da.GetBoolByName(pc, "RFIDCardHasPort"));
                Assert.Equal(chosen, da.GetStringByName(pc, "RFIDCardPortName"));
            }
            finally
            {
                da.UpdateBool(pc, "RFIDCardHasPort", had);
                da.UpdateString(pc, "RFIDCardPortName", port);
            }
        }

        // HomePage's list edit of a store's stock (AnbarGardaniForm listing every product of the chosen store) saves the
        // count of the store's product; AnbarGardaniList finds it by its description, edits the count, writes it to a
        // text file ("other" menu: code and count), saves which invoices follow a count, and deletes it.
        [Fact]
        public void StockCountListJobs()
        {
            // (a code listed first: the list edit reads every store's products in code order, and stops at a row other
            // tests left without the columns the program always writes)
            var (anbar, p) = Product(Unique("برنج"), "000" + DateTime.Now.ToString("HHmmssfff"));
            db.Scalar("UPDATE Product_Anbar SET Exist = 4 WHERE AnbarId = @p0", anbar);
            string note = "شمارش " + Guid.NewGuid().ToString("N").Substring(0, 6);
            var f = Open(new AnbarGardaniForm(true));
            Choose(f, "comboBox_Anbar", anbar);
            var lines = Get<DataGridView>(f, "dataGridView1");
            Assert.Equal(new[] { p.ProductCode + " 4/4" }, lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductCode"].Value + " " + Convert.ToDecimal(r.Cells["Exist"].Value).ToString("0") + "/" + Convert.ToDecimal(r.Cells["Shomaresh"].Value).ToString("0")));
            lines.Rows[0].Cells["Shomaresh"].Value = 6m;
            Get<TextBox>(f, "textBox_Description").Text = note;
            Click(f, "uiButton1");
            int id = f.AnbarGardani_Data.AnbarGardaniId;
            Assert.Equal(6m, new AnbarGardaniDA().GetById(id).TheAnbarGardaniItem.Single().Shomaresh);

            var list = Open(new AnbarGardaniList());
            var dv = Get<DataGridView>(list, "dataGridView1");
            Header(list, "Description");
            Get<TextBox>(list, "textBox_Contain").Text = note;
            Click(list, "button_Biyab");
            Assert.Equal(new[] { id.ToString() }, Shown(dv, "AnbarGardaniId"));
            Answer<AnbarGardaniForm>(e =>
            {
                Get<DataGridView>(e, "dataGridView1").Rows[0].Cells["Shomaresh"].Value = 5m;
                Click(e, "uiButton1");
            });
            Call(list, "Edit_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Equal(5m, new AnbarGardaniDA().GetById(id).TheAnbarGardaniItem.Single().Shomaresh);
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ag-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            Answer<SaveInvoiceItemToTextFileForm>(e =>
            {
                Get<TextBox>(e, "textBox_FilePath").Text = dir;
                Get<TextBox>(e, "textBox_FileName").Text = "count";
                Click(e, "uiButton1");
            });
            Click(list, "ToolStripMenuItem_Sayer3");
            Assert.Equal(new[] { p.ProductCode + ",5" }, System.IO.File.ReadAllLines(System.IO.Path.Combine(dir, "count.txt")));
            var settings = new SoftwareSettingDA();
            var names = new[] { "FactorTypeKamboodAfterAnbargardani", "FactorTypeMazadAfterAnbargardani", "SalePriceTypeAfterInvoiceFAnbargardani" };
            var before = names.Select(settings.GetIdByName).ToArray();
            try
            {
                Answer<AnbargardaniFactorSettingForm>(e =>
                {
                    Get<RadioButton>(e, "radioButton_InvoiceY").Checked = true;
                    Get<RadioButton>(e, "radioButton_InvoiceF").Checked = true;
                    Get<RadioButton>(e, "radioButton_SalePriceByPurchasePrice").Checked = true;
                    Click(e, "uiButton1");
                });
                Click(list, "ToolStripMenuItem_Sayer2");
                Assert.Equal(new[] { 1, 0, 2 }, names.Select(settings.GetIdByName));
            }
            finally { for (int i = 0; i < names.Length; i++) settings.UpdateId(names[i], before[i]); }
            AnswerMessage(DialogResult.OK);
            Call(list, "Delete_toolStripButton_Click", null, EventArgs.Empty);
            Assert.Empty(Shown(dv, "AnbarGardaniId"));
            Assert.Null(new AnbarGardaniDA().GetById(id));
            list.Close();
        }

        // ProductListiEditForm (HomePage's list edit of products): a sub group's product listed, its sale price changed
        // in the grid and the edits confirmed is saved with the new price.
        [Fact]
        public void ProductPricesEditedInList()
        {
            var (anbar, p) = Product(Unique("انجیر"));
            // (coded as the group forms code them)
            int main = (int)db.Scalar("INSERT INTO ProductMainGroup (ProductMainGroupCode, ProductMainGroupName) VALUES (@p0, @p1) SELECT CAST(SCOPE_IDENTITY() AS int)", new ProductMainGroupDA().RetMaxProductMainGroupCode(), Unique("خشکبار"));
            int sub = (int)db.Scalar("INSERT INTO ProductSubGroup (ProductMainGroupId, ProductSubGroupCode, ProductSubGroupName) VALUES (@p0, @p1, @p2) SELECT CAST(SCOPE_IDENTITY() AS int)", main, new ProductSubGroupDA().RetMaxProductSubGroupCode(), Unique("انجیر"));
            db.Scalar("UPDATE Product SET ProductSubGroupId = @p1 WHERE ProductId = @p0", p.ProductId, sub);
            var f = Open(new ProductListiEditForm());
            Get<CheckBox>(f, "checkBox_OneMainGroup").Checked = true;
            Choose(f, "comboBox_MainGroup", main);
            Get<CheckBox>(f, "checkBox_OneSubGroup").Checked = true;
            Choose(f, "comboBox_SubGroup", sub);
            Click(f, "button_RefreshGrid");
            var grid = Get<Janus.Windows.GridEX.GridEX>(f, "gridEX1");
            Assert.Equal(1, grid.RowCount);
            grid.Row = 0;
            Assert.Equal(p.ProductCode, Convert.ToString(grid.GetValue("ProductCode")));
            grid.SetValue("SalePrice", 2750m);
            AnswerMessage(DialogResult.Yes);
            Click(f, "uiButton1");
            f.Close();
            Assert.Equal(2750m, new ProductDA().GetById(p.ProductId).SalePrice);
        }

        // ProductDiscountCartDesignForm (HomePage's discount card design, on its sample product): the layout saved under a
        // new name is kept and gets its tab; the same name again is refused; the layout's title deleted is gone.
        [Fact]
        public void DiscountCardDesignSavedAndDeleted()
        {
            var sample = new Product_AnbarDATA();
            sample.TheProduct.ProductCode = "123456";
            sample.TheProduct.ProductName = "کالای نمونه";
            sample.TheProduct.SalePrice = 50000;
            sample.TheProduct.PercentDiscount = 20;
            sample.Exist = 1;
            string name = Unique("طرح");
            var f = Open(new ProductDiscountCartDesignForm(sample));
            var da = new ProductDiscountCartDesignDA();
            void SaveAs()
            {
                Answer<Telbelor.WinUI.Forms.AdvancedPrintSetupSaveasEditForm>(a => { Get<TextBox>(a, "textBox_ReportName").Text = name; a.DialogResult = DialogResult.OK; });
                Click(f, "button_SaveAs");
            }
            SaveAs();
            Assert.Contains(name, da.GetListOfReportName());
            var tabs = Get<TabControl>(f, "tabControl1");
            Assert.Contains(name, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            SaveAs();
            Assert.Contains("نام انتخابی ، تکراری می باشد . لطفا از نام دیگری استفاده نمایید", Messages);
            Assert.Single(tabs.TabPages.Cast<TabPage>().Where(t => t.Text == name));

            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().Single(t => t.Text == name);
            AnswerMessage(DialogResult.Yes);
            Click(f, "button_DeleteTitle");
            Assert.DoesNotContain(name, da.GetListOfReportName());
            Assert.DoesNotContain(name, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            f.Close();
        }

        // HavalehAnbarMarkazHazinehList (HomePage's transfers to expense centers): a transfer whose line goes to an
        // expense center is listed, a transfer between stores is not.
        [Fact]
        public void ExpenseCenterTransfersListed()
        {
            var (anbar, p) = Product(Unique("کاغذ"));
            int toCenter = Invoice('H', anbar, p, 2, 100), toStore = Invoice('H', anbar, p, 3, 100);
            db.Scalar("UPDATE InvoiceItem SET ExpenseCenterId = 1 WHERE InvoiceId = @p0", toCenter);
            var list = Open(new HavalehAnbarMarkazHazinehList());
            var ids = Shown(Get<DataGridView>(list, "dataGridView1"), "InvoiceId");
            list.Close();
            Assert.Contains(toCenter.ToString(), ids);
            Assert.DoesNotContain(toStore.ToString(), ids);
        }

        // ImportProductFromExcelForm (HomePage's products from Excel): of the sheet's rows (given to its grid as the read
        // gives them: Mono has no Jet/ACE OleDb provider to read the file), none chosen is refused; the chosen row is
        // defined as a product of the chosen store with its code, name and sale price, the other row is not.
        [Fact]
        public void ProductsImportedFromExcel()
        {
            int anbar = new AnbarDA().Insert(new AnbarDATA { AnbarName = Unique("انبار اکسل"), AnbarAddress = "", Description = "" });
            string code = "6" + DateTime.Now.ToString("HHmmssfff"), name = Unique("عدس اکسل");
            var sheet = new DataTable();
            foreach (var c in new[] { "کد", "نام", "قیمت" }) sheet.Columns.Add(c);
            sheet.Rows.Add(code, name, "4500");
            sheet.Rows.Add(code + "1", "رد شده " + code, "10");
            var f = Open(new ImportProductFromExcelForm(false));
            var grid = Get<DataGridView>(f, "dataGridView1");
            grid.DataSource = sheet;
            grid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "Selected", HeaderText = "انتخاب" });
            Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_ProductCodeColIndex").Value = 0;
            Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_ProductNameColIndex").Value = 1;
            Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_SalePriceColIndex").Value = 2;
            Get<ComboBox>(f, "comboBox_Anbar").SelectedValue = anbar;
            AnswerMessage(DialogResult.Yes);
            Click(f, "uiButton1");
            Assert.Contains(Messages, m => m.Contains("هیچ سطری انتخاب نشده است"));
            grid.Rows[0].Cells["Selected"].Value = true;
            AnswerMessage(DialogResult.Yes);
            Click(f, "uiButton1");
            f.Close();
            var p = new ProductDA().GetByCode(code);
            Assert.Equal((name, 4500m, anbar), (p.ProductName, p.SalePrice, p.AnbarId));
            Assert.Null(new ProductDA().GetByCode(code + "1"));
        }
    }
}
