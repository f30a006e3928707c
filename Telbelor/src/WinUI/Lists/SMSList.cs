/*
 * Shows the SMSCenter rows, newest SMSID first, in the first grid only; the search panel, the
 * second grid and the SMSID column are hidden.
 */
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The messages queued in SMSCenter, sent or not.
    /// </summary>
    public class SMSList : BaseList1
    {
        public SMSList()
        {
            this.Text = "لیست پیامک ها";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.dataGridView1.DataSource = new SMSCenterDA().FindDTO(" ORDER BY dbo.SMSCenter.SMSID DESC");
            this.dataGridView1.Columns["SMSID"].Visible = false;
        }
    }
}
