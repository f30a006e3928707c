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
        static DataGridViewRow Row(DataGridView dv, string column, object value) =>
            dv.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));

        // An advanced print form's preview (button1) on the PDF printer's A4 paper.
        static void Preview(Form f)
        {
            Get<TextBox>(f, "textBox_PinterName").Text = "PDF";
            Get<TextBox>(f, "textBox_PaperName").Text = "A4";
            Click(f, "button1");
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
    }
}
