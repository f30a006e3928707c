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
    // The screens of invoices, point of sale, restaurant and scales, each opened as HomePage opens it and driven
    // through its own handlers: new, edit, search, print, delete.
    [Collection("db")]
    public class InvoicePosScreensTests : ScreenTests
    {
        public InvoicePosScreensTests(CompanyDatabase db) : base(db) { }

        // Shows a screen as HomePage does (ShowDialog) and runs body once it is up; what body throws is thrown here.
        static void Show(Form screen, Action body)
        {
            Exception failed = null;
            screen.Shown += delegate
            {
                screen.BeginInvoke(new Action(() =>
                {
                    try { body(); } catch (Exception e) { failed = e; }
                    screen.Close();
                }));
            };
            screen.ShowDialog();
            screen.Dispose();
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }

        static DataGridViewRow Row(DataGridView dv, string column, object value) =>
            dv.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value));

        static void Select(DataGridView dv, string column, object value) => dv.CurrentCell = Row(dv, column, value).Cells[column];

        // ScaleList: a networked scale added (an empty address refused), its address edited, found by a part of its
        // address and deleted.
        [Fact]
        public void NetworkScaleAddedEditedFoundDeleted()
        {
            var used = new MizanNetScaleDA().FindDTO("").Select(s => s.ScaleID).ToList();
            int id = Enumerable.Range(20, 10).First(i => !used.Contains(i));
            string ip = "10.2." + DateTime.Now.ToString("ss.fff").TrimStart('0');
            var list = new ScaleList();
            Show(list, () =>
            {
                var dv = Get<DataGridView>(list, "dataGridView1");
                Answer<ScaleForm>(f =>
                {
                    Get<Janus.Windows.GridEX.EditControls.IntegerUpDown>(f, "integerUpDown_ScaleId").Value = id;
                    Click(f, "uiButton2");
                    Assert.Contains("آی پی ترازو را وارد نمایید", Messages.Last());
                    Get<TextBox>(f, "textBox_ScaleIP").Text = ip;
                    Get<ComboBox>(f, "comboBox_ModelId").SelectedIndex = 1;
                    Click(f, "uiButton2");
                });
                Click(list, "New_toolStripButton");
                Assert.Equal(ip, Row(dv, "ScaleID", id).Cells["ScaleIP"].Value);

                Select(dv, "ScaleID", id);
                Answer<ScaleForm>(f =>
                {
                    Get<TextBox>(f, "textBox_ScaleIP").Text = ip + "9";
                    Click(f, "uiButton2");
                });
                Click(list, "Edit_toolStripButton");
                Assert.Equal(20, new MizanNetScaleDA().GetByScaleId(id).ModelID);

                Call(list, "dataGridView1_ColumnHeaderMouseClick", dv, new DataGridViewCellMouseEventArgs(dv.Columns["ScaleIP"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
                Get<RadioButton>(list, "radioButton_Contain").Checked = true;
                Get<TextBox>(list, "textBox_Contain").Text = ip + "9";
                Click(list, "button_Biyab");
                Assert.Equal(new[] { ip + "9" }, Shown(dv, "ScaleIP"));

                Select(dv, "ScaleID", id);
                AnswerMessage(DialogResult.OK);
                Click(list, "Delete_toolStripButton");
                Assert.Null(Row(dv, "ScaleID", id));
                Get<RadioButton>(list, "radioButton_StartWith").Checked = true;
            });
            Assert.DoesNotContain(id, new MizanNetScaleDA().FindDTO("").Select(s => s.ScaleID));
        }
    }
}
