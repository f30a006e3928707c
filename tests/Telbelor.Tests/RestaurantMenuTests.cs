using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Xunit;

namespace Telbelor.Tests
{
    // The restaurant sale menu's page (SoftWareSettingForm's node under the restaurant's), driven as a user drives it.
    [Collection("db")]
    public class RestaurantMenuTests : ScreenTests
    {
        public RestaurantMenuTests(CompanyDatabase db) : base(db) { }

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

        // A tab made on the page, then edited there (its name, order and whether it is shown changed through
        // PPC_BargehForm) and deleted (confirmed): the grid and Rest_ProductMenu follow.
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

                AnswerMessage(DialogResult.Yes);
                Click(page, "button_Delete");
                var grid = Tabs(page);
                Assert.DoesNotContain(tab, Enumerable.Range(0, grid.RowCount).Select(i => grid.GetRow(i).Cells["Rest_ProductMenuId"].Value).Where(v => v != null).Select(Convert.ToInt32));
            });
            Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM Rest_ProductMenu WHERE Rest_ProductMenuId = @p0", tab));
        }
    }
}
