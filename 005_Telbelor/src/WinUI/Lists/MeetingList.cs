using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Written from its caller (HomePage): the recorded meetings (minutes), newest first.
    /// </summary>
    public class MeetingList : BaseList1
    {
        public MeetingList()
        {
            this.Text = "صورت جلسه";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.dataGridView1.DataSource = new MeetingDA().FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
            this.dataGridView1.Columns["MeetingId"].Visible = false;
        }
    }
}
