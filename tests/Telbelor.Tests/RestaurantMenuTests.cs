using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The restaurant sale menu's page (SoftWareSettingForm's node under the restaurant's): a menu defined there as a
    // user defines it, and the restaurant and kiosk sale screens selling from its buttons.
    [Collection("db")]
    public class RestaurantMenuTests : ScreenTests
    {
        public RestaurantMenuTests(CompanyDatabase db) : base(db) { }

        static string Pc => System.Net.Dns.GetHostName().Trim().ToLower();

        // The page, opened as the settings screen opens it at its node, with body run on it; then confirmed.
        static void OnThePage(Action<InvoiceUserControl> body)
        {
            var settings = new SoftWareSettingForm("Node19");
            Show(settings, () =>
            {
                var page = Get<InvoiceUserControl>(settings, "m_InvoiceUserControl");
                Assert.True(page.Visible);
                body(page);
                if (Get<TextBox>(settings, "textBox_MyName").Text.Trim() == "") Get<TextBox>(settings, "textBox_MyName").Text = "رستوران نمونه";
                Click(settings, "uiButton1");
            });
        }

        static Janus.Windows.GridEX.GridEX Tabs(InvoiceUserControl page) => Get<Janus.Windows.GridEX.GridEX>(page, "gridEX1");

        // The tab's row chosen in the page's grid; its id.
        static int ChooseTab(InvoiceUserControl page, string name)
        {
            var grid = Tabs(page);
            grid.Row = Enumerable.Range(0, grid.RowCount).Single(i => Equals(grid.GetRow(i).Cells["TabName"].Value, name));
            return Convert.ToInt32(grid.GetValue("Rest_ProductMenuId"));
        }

        // A new tab through the page's New (PPC_BargehForm gives its name, order, identifier and category).
        static void NewTab(InvoiceUserControl page, string name, int order, int shenaseh, int category)
        {
            Answer<PPC_BargehForm>(f =>
            {
                Get<TextBox>(f, "textBox_TabName").Text = name;
                Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_TabOrder").Value = order;
                Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_Shenaseh").Value = shenaseh;
                Get<ComboBox>(f, "comboBox_Category").SelectedValue = category;
                Click(f, "uiButton1");
            });
            Click(page, "button_New");
        }

        static void Tick(CheckedListBox list, Func<object, bool> item) =>
            list.SetItemChecked(Enumerable.Range(0, list.Items.Count).Single(i => item(list.Items[i])), true);

        // The menu as a user defines it on the page: the menu on, 3 columns; a new category through the categories'
        // list, shown on this computer; a tab in it, with an identifier this computer shows; the products on the tab's
        // buttons 1, 2, ... (RestMenuBargehItemForm, RestMenuItemProductForm, each from its store). Returns the tab's id
        // and the category's.
        (int tab, int category) DefineMenu(int shenaseh, params (int anbar, ProductData p)[] products)
        {
            string categoryName = Unique("غذاها"), tabName = Unique("ناهار");
            int tab = 0, category = 0;
            OnThePage(page =>
            {
                Get<CheckBox>(page, "checkBox_UseMenuInRestInvoice").Checked = true;
                Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(page, "numericEditBox_TedadSoton").Value = 3;
                Answer<Telbelor.WinUI.Lists.PPC_ProductMenuCategoryList>(l =>
                {
                    Answer<PPC_ProductMenuCategoryForm>(f =>
                    {
                        Get<TextBox>(f, "textBox_CategoryName").Text = categoryName;
                        Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_CategoryOrder").Value = 1;
                        Click(f, "uiButton2");
                    });
                    Call(l, "New_toolStripButton_Click", null, EventArgs.Empty);
                });
                Click(page, "button_Category");
                Tick(Get<CheckedListBox>(page, "checkedListBox_Category"), c => c.ToString() == categoryName);
                category = (int)db.Scalar("SELECT PPC_ProductMenuCategoryId FROM PPC_ProductMenuCategory WHERE CategoryName = @p0", categoryName);

                NewTab(page, tabName, 1, shenaseh, category);
                tab = ChooseTab(page, tabName);
                Tick(Get<CheckedListBox>(page, "checkedListBox_Shenaseh"), s => Convert.ToInt32(s) == shenaseh);

                Answered<RestMenuBargehItemForm>(f =>
                {
                    for (int i = 0; i < products.Length; i++)
                    {
                        var (anbar, p) = products[i];
                        var button = Get<Panel>(f, "panel2").Controls.OfType<Button>().Single(b => b.Name == (i + 1).ToString());
                        Answer<RestMenuItemProductForm>(d =>
                        {
                            Get<ComboBox>(d, "comboBox_Anbar").SelectedValue = anbar;
                            Get<ComboBox>(d, "comboBox_Product").SelectedValue = p.ProductId;
                            Click(d, "uiButton1");
                        });
                        button.PerformClick();
                        Assert.NotEqual("", button.Text);
                    }
                    f.Close();
                });
                Call(page, "gridEX1_ColumnButtonClick", null, new Janus.Windows.GridEX.ColumnActionEventArgs(Tabs(page).RootTable.Columns["Column1"]));
            });
            return (tab, category);
        }

        // The tab's identifier and category no more shown on this computer, the tab switched off: the menu leaves the
        // other tests' sale screens.
        void Remove(int tab, int shenaseh, int category)
        {
            new PcShenasehDA().Delete(shenaseh);
            new PcCategoryDA().Delete(category);
            db.Scalar("UPDATE Rest_ProductMenu SET IsActive = 0 WHERE Rest_ProductMenuId = @p0", tab);
        }

        // The menu defined on its page (a category, a tab in it with two products on its buttons, shown on this
        // computer; the layout saved where the sale screens read it, then its column count as in a new company, 0,
        // which is 3 a row, as the page shows it), then a restaurant invoice as HomePage's restaurant invoices open it
        // (RestInvoiceList(true) New -> InvoiceForm('R')): its category and tab show the two buttons; tapped as 1, 2, 1
        // the lines are 2 of the first and 1 of the second; paid in cash and saved (F11's button): the invoice and its
        // lines read back.
        [Fact]
        public void RestaurantSaleFromTheMenuDefinedOnItsPage()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var p = InvoiceSaveTests.Product(db, Unique("چلوکباب"), 3000);
            var q = InvoiceSaveTests.Product(db, Unique("دوغ"), 500);
            int shenaseh = new Random().Next(20, 100);
            var (tab, category) = DefineMenu(shenaseh, p, q);
            int cust = InvoiceSaveTests.Buyer(db, Unique("مهمان"));
            int shiftId = (int)db.Scalar("INSERT INTO RestShift (ShiftName) VALUES (@p0) SELECT CAST(SCOPE_IDENTITY() AS int)", Unique("شيفت"));
            // A tap is one of its product, and a product tapped again adds to its line (this computer's invoice rows).
            var pcs = new MyPcDefaultDA();
            bool one = pcs.GetBoolByName(Pc, "FewOneAtInvoice"), sum = pcs.GetBoolByName(Pc, "SumTekrariInOwnRow");
            pcs.UpdateBool(Pc, "FewOneAtInvoice", true);
            pcs.UpdateBool(Pc, "SumTekrariInOwnRow", true);
            var settings = new SoftwareSettingDA();
            try
            {
                Assert.True(new MyPcDefaultDA().GetBoolByName(Pc, "UseMenuInRestInvoice"));
                Assert.Equal(3, settings.GetIdByName("FewColInRestMenu"));
                settings.UpdateId("FewColInRestMenu", 0);
                var list = new Telbelor.WinUI.Lists.RestInvoiceList(true);
                Show(list, () =>
                {
                    Answered<InvoiceForm>(f =>
                    {
                        var customer = Get<ComboBox>(f, "comboBox_Customer");
                        customer.SelectedValue = cust;
                        Call(f, "comboBox_Customer_SelectionChangeCommitted", customer, EventArgs.Empty);
                        Get<ComboBox>(f, "comboBox_Shift").SelectedValue = shiftId;
                        Assert.False(Get<SplitContainer>(f, "splitContainer1").Panel1Collapsed);
                        var categories = Get<TabControl>(f, "tabControl_Category");
                        categories.SelectedTab = categories.TabPages[category.ToString()];
                        var tabs = Get<TabControl>(f, "tabControl1");
                        tabs.SelectedTab = tabs.TabPages[tab.ToString()];
                        var buttons = tabs.SelectedTab.Controls.OfType<Button>().OrderBy(b => b.Name).ToArray();
                        Assert.Equal(new[] { "1", "2" }, buttons.Select(b => b.Name));
                        foreach (var b in new[] { buttons[0], buttons[1], buttons[0] }) b.PerformClick();
                        Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_Naghd").Value = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(f, "numericEditBox_GhabelePardakht").Value;
                        Click(f, "button_ZakhirehFori");
                        // Saved, the form waits for the next invoice: closed as a user closes it.
                        AnswerMessage(DialogResult.Yes);
                        f.Close();
                    });
                    Click(list, "New_toolStripButton");
                });
                var inv = new InvoiceDA().GetById((int)db.Scalar("SELECT MAX(InvoiceId) FROM Invoice WHERE CustomerId = @p0", cust));
                Assert.Equal(new object[] { 'R', 6500m, 6500m }, new object[] { inv.InvoiceType, inv.TotalPrice, inv.FNaghd });
                Assert.Equal(new[] { (p.p.ProductId, 2m), (q.p.ProductId, 1m) }, inv.InvoiceItem.Select(i => (i.ProductId, i.Few)).OrderBy(i => i.Item2 == 1m));
            }
            finally
            {
                pcs.UpdateBool(Pc, "FewOneAtInvoice", one);
                pcs.UpdateBool(Pc, "SumTekrariInOwnRow", sum);
                settings.UpdateId("FewColInRestMenu", 3);
                Remove(tab, shenaseh, category);
            }
        }

        // The menu defined on its page for the kiosk (its category and identifier shown on this computer), the kiosk
        // made as SpeedInvoiceList makes it, its account the Mellat terminal's (the kiosk's settings set directly: their
        // page's Load fails on its built-in password). Two items tapped on its tiles; a comment with an added price
        // chosen on a line raises its total and the payable; «ثبت» sends the amount to the terminal: "no approval" (-1)
        // saves nothing, approval (100) saves the quick sale and its lines.
        [Fact]
        public void KioskSaleFromTheMenuPaidByCard()
        {
            if (SplashForm._Kit == null) SplashForm._Kit = "";
            var p = InvoiceSaveTests.Product(db, Unique("شير"), 12000);
            var q = InvoiceSaveTests.Product(db, Unique("نان"), 5000);
            int shenaseh = new Random().Next(20, 100);
            var (tab, category) = DefineMenu(shenaseh, p, q);
            int bank = new BanksDA().Insert(new BanksDATA { BankName = Unique("ملت") });
            var account = MyClientDATests.Row(new BankAccountsDATA { BankId = bank, AccountNumber = Unique("440"), Pos_Connected = true, IsActive = true });
            account.Moien_Code = null;
            account.TheBankAccount_Pos = MyClientDATests.Row(new BankAccount_PosDATA { PcName = Pc, IsOnline = true, PosName = "Mellat", ConnectionType = 1, LanIP = "127.0.0.1", LanPort = 9100 });
            int accountId = new BankAccountsDA().Insert(account);
            var pcs = new MyPcDefaultDA();
            int pos = pcs.GetIdByName(Pc, "KioskConnectedPosId"), columns = pcs.GetIdByName(Pc, "KioskProductItemsTedadSoton");
            pcs.UpdateId(Pc, "KioskConnectedPosId", accountId);
            pcs.UpdateId(Pc, "KioskProductItemsTedadSoton", 3);
            // The quick sales' customer (one of the ordinary price), a tap one of its product.
            int cust = InvoiceSaveTests.Buyer(db, Unique("مشتري"));
            var settings = new SoftwareSettingDA();
            bool isDefault = settings.GetBoolByName("IsDefaultCustIdForFac"), one = pcs.GetBoolByName(Pc, "FewOneAtInvoice");
            int defaultCust = settings.GetIdByName("DefaultCustIdForFac");
            settings.UpdateBool("IsDefaultCustIdForFac", true);
            settings.UpdateId("DefaultCustIdForFac", cust);
            pcs.UpdateBool(Pc, "FewOneAtInvoice", true);
            int answer = POS_PC_v3.Transaction.Next;
            try
            {
                int before = (int)db.Scalar("SELECT ISNULL(MAX(SpeedInvoiceId), 0) FROM SpeedInvoice");
                var kiosk = new KioskForoshForm('S');
                Show(kiosk, () =>
                {
                    // No tiles-per-row set on this machine: its tab, tapped again, still shows its tiles.
                    pcs.UpdateId(Pc, "KioskProductItemsTedadSoton", 0);
                    Get<Panel>(kiosk, "panel_Sarbarg").Controls.OfType<Button>().First().PerformClick();
                    var tiles = Get<Janus.Windows.UI.Tab.UITab>(kiosk, "uiTab_Products").TabPages[0].Controls.OfType<KioskForoshItem_UserControl>().ToArray();
                    Assert.Equal(new[] { "1", "2" }, tiles.Select(t => t.label_ProductName.Name));
                    foreach (var t in tiles) Call(t.label_ProductName, "OnClick", EventArgs.Empty);
                    Assert.Equal(17000m, Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(kiosk, "numericEditBox_GhabelePardakht").Value));
                    // The comment's dialog answered as its button answers it (its buttons need the comment menu's layout
                    // settings, which a new company has none of).
                    var grid = Get<Janus.Windows.GridEX.GridEX>(kiosk, "gridEX1");
                    grid.Row = 0;
                    Answer<RestInvoiceCommentButtonsForm>(c => { c.myData = new RestInvoiceCommentDATA { RestInvoiceComment = Unique("تند"), PriceAddedValue = 500 }; c.DialogResult = DialogResult.OK; });
                    Call(kiosk, "gridEX1_ColumnButtonClick", grid, new Janus.Windows.GridEX.ColumnActionEventArgs(grid.RootTable.Columns["Description"]));
                    Assert.Equal(17500m, Convert.ToDecimal(Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(kiosk, "numericEditBox_GhabelePardakht").Value));

                    POS_PC_v3.Transaction.Next = -1;
                    Get<Button>(kiosk, "button_Zakhireh").PerformClick();
                    Assert.Equal(before, (int)db.Scalar("SELECT ISNULL(MAX(SpeedInvoiceId), 0) FROM SpeedInvoice"));

                    POS_PC_v3.Transaction.Next = 100;
                    Get<Button>(kiosk, "button_Zakhireh").PerformClick();
                });
                int id = (int)db.Scalar("SELECT ISNULL(MAX(SpeedInvoiceId), 0) FROM SpeedInvoice");
                Assert.True(id > before);
                var sale = new SpeedInvoiceDA().GetById(id);
                Assert.Equal(('S', 17500m, accountId), (sale.InvoiceType, sale.TotalPrice, sale.BankAccountIdForCart));
                Assert.Equal(new[] { (p.p.ProductId, 1m), (q.p.ProductId, 1m) }, sale.theSpeedInvoiceItem.Select(i => (i.ProductId, i.Few)).OrderBy(i => i.ProductId != p.p.ProductId));
            }
            finally
            {
                POS_PC_v3.Transaction.Next = answer;
                // The sale leaves today's till, which another test counts.
                db.Scalar("DELETE FROM SpeedInvoiceItem WHERE SpeedInvoiceId IN (SELECT SpeedInvoiceId FROM SpeedInvoice WHERE CustomerId = @p0)", cust);
                db.Scalar("DELETE FROM SpeedInvoice WHERE CustomerId = @p0", cust);
                settings.UpdateBool("IsDefaultCustIdForFac", isDefault);
                settings.UpdateId("DefaultCustIdForFac", defaultCust);
                pcs.UpdateBool(Pc, "FewOneAtInvoice", one);
                pcs.UpdateId(Pc, "KioskConnectedPosId", pos);
                pcs.UpdateId(Pc, "KioskProductItemsTedadSoton", columns);
                Remove(tab, shenaseh, category);
            }
        }

        // A tab made on the page, then edited there (its name, order and whether it is shown changed through
        // PPC_BargehForm) and deleted (confirmed): the grid and Rest_ProductMenu follow. A tab deleted by another user
        // meanwhile: its buttons' column says so.
        [Fact]
        public void MenuTabEditedAndDeletedOnItsPage()
        {
            int category = new PPC_ProductMenuCategoryDA().Insert(new PPC_ProductMenuCategoryDATA { CategoryName = Unique("دسرها"), CategoryOrder = 2, IsActive = true });
            string name = Unique("دسر"), renamed = Unique("بستني");
            int tab = 0;
            OnThePage(page =>
            {
                NewTab(page, name, 2, 77, category);
                tab = ChooseTab(page, name);
                Answer<PPC_BargehForm>(f =>
                {
                    Assert.Equal(name, Get<TextBox>(f, "textBox_TabName").Text);
                    Get<TextBox>(f, "textBox_TabName").Text = renamed;
                    Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_TabOrder").Value = 5;
                    Get<CheckBox>(f, "checkBox_IsActive").Checked = false;
                    Click(f, "uiButton1");
                });
                Click(page, "button_Edit");
                Assert.Equal(tab, ChooseTab(page, renamed));
                var data = new Rest_ProductMenuDA().GetById(tab);
                Assert.Equal(new object[] { renamed, 5, 77, category, false }, new object[] { data.TabName, data.TabOrder, data.Shenaseh, data.PPC_ProductMenuCategoryId, data.IsActive });

                // a tab that another user deleted meanwhile: its buttons' column says so and opens nothing
                string gone = Unique("شربت");
                NewTab(page, gone, 3, 77, category);
                db.Scalar("DELETE FROM Rest_ProductMenu WHERE Rest_ProductMenuId = @p0", ChooseTab(page, gone));
                bool opened = false;
                Answer<RestMenuBargehItemForm>(f => opened = true);
                Call(page, "gridEX1_ColumnButtonClick", null, new Janus.Windows.GridEX.ColumnActionEventArgs(Tabs(page).RootTable.Columns["Column1"]));
                Assert.Equal(("منوی مورد نظر توسط کاربر دیگری حذف شده است ", false), (Messages.Last(), opened));
                ChooseTab(page, renamed);

                AnswerMessage(DialogResult.Yes);
                Click(page, "button_Delete");
                var grid = Tabs(page);
                Assert.DoesNotContain(tab, Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i).Cells["Rest_ProductMenuId"].Value).Where(v => v != null).Select(Convert.ToInt32));
            });
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Rest_ProductMenu WHERE Rest_ProductMenuId = @p0", tab));
        }
    }
}
