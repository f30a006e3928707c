using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Xunit;

namespace Telbelor.Tests
{
    // The base lists' own jobs, each list opened as HomePage opens it and driven through its own handlers as a click
    // calls them: a row added through New's form (where no other test does), edited through Edit's form, found by
    // the search box, and deleted after the confirmation.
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

        static void Ok(Form f) => Get<Button>(f, "uiButton1").PerformClick();

        // MalekGroupList: a group of owners added, renamed, found and deleted; an empty name is refused.
        [Fact]
        public void MalekGroupAddedEditedFoundDeleted()
        {
            string name = Unique("گروه مالکین"), renamed = Unique("مالکین");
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

                Answer<MalekGroupForm>(f => { Get<TextBox>(f, "textBox_MalekGroupName").Text = renamed; Ok(f); });
                Click(list, "Edit_toolStripButton");
                Search(list, renamed);
                Assert.Equal(new[] { renamed }, Shown(Grid(list), "MalekGroupName"));

                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Empty(Grid(list).Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells["MalekGroupName"].Value == renamed));
                Assert.Equal(0, (int)db.Scalar("SELECT count(*) FROM MalekGroup WHERE MalekGroupName = @p0", renamed));
            }
        }
    }
}
