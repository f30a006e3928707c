using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The accounting forms (chart of accounts, vouchers, their small dialogs) opened by their callers as the
    // program opens them, filled and confirmed.
    [Collection("db")]
    public class AccountFormsTests
    {
        readonly CompanyDatabase db;
        public AccountFormsTests(CompanyDatabase db)
        {
            this.db = db;
            HomePage.CurrentUser_Data = new UserDATA { UserId = 1, UserName = "مدير", SuperVisor = true, IsActive = true };
            SplashForm.myDataBase = "Welvevik";
        }

        static object Member(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }
        static T M<T>(object o, string name) => (T)Member(o, name);
        static void Click(object o, string name) => ((dynamic)Member(o, name)).PerformClick();
        static void Set(Form f, string box, string text) => M<Control>(f, box).Text = text;

        // Runs `fill` on the dialog of type T once its caller has shown it (the caller waits in ShowDialog).
        static void OnDialog<T>(Action<T> fill) where T : Form
        {
            var t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop();
                t.Dispose();
                fill(f);
            };
            t.Start();
        }

        static string FreeColCode()
        {
            var da = new SarfaslDA();
            for (int c = 999; ; c--)
                if (da.GetColNameByCode(c.ToString()) == "") return c.ToString();
        }

        static SarfaslList OpenChart()
        {
            var list = new SarfaslList();
            list.Show();
            Application.DoEvents();
            return list;
        }

        static void Select(SarfaslList list, string code)
        {
            var grid = M<DataGridView>(list, "dataGridView1");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["SarfaslCode"].Value == code).Cells["SarfaslCode"];
        }

        // The chart's New -> Col: a Col account without a name is refused, then saved with its code and name;
        // New -> Tafzili under one of its Moien accounts saves the next Tafzili code, 0001.
        [Fact]
        public void ChartOfAccountsNewColAndTafzili()
        {
            string col = FreeColCode();
            var list = OpenChart();
            bool refused = false;
            OnDialog<SarfaslColForm>(f =>
            {
                Set(f, "textBox_ColCode", col);
                Click(f, "uiButton1");
                refused = f.Visible && M<ErrorProvider>(f, "errorProvider1").GetError(M<Control>(f, "textBox_ColName")) != "";
                Set(f, "textBox_ColName", "هزينه هاي آزمون");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "Col").PerformClick();
            Assert.True(refused);
            var da = new SarfaslDA();
            Assert.Equal("هزينه هاي آزمون", da.GetColNameByCode(col));
            Assert.Contains(M<DataGridView>(list, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["SarfaslCode"].Value == col);

            da.Insert(new SarfaslDATA { SarfaslName = "معين آزمون", SarfaslCode = col + "0001", Col_Code = col, Moien_Code = "0001", Tafzili_Code = "", Description = "", CanDelete = true });
            list.Close();
            list = OpenChart();
            Select(list, col + "0001");
            OnDialog<SarfaslTafziliForm>(f =>
            {
                Set(f, "textBox_TafziliName", "تفضيلي آزمون");
                Click(f, "uiButton1");
            });
            M<ToolStripMenuItem>(list, "Tafzili").PerformClick();
            Assert.Equal("تفضيلي آزمون", da.GetTafziliNameByCode(col, "0001", "0001"));
            list.Close();
        }
    }
}
