/*
 * Shows every lottery number row, ordered by LotteryId, in the upper grid of the shared list form,
 * and hides the lower panel, the lower grid and the SpeedInvoiceId column.
 */
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The lottery numbers given to quick-sale invoices.
    /// </summary>
    public class LotteryReportList : BaseList1
    {
        public LotteryReportList()
        {
            this.Text = "گزارش شماره های قرعه کشی";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.dataGridView1.DataSource = new LotteryNumbersDA().FindDTO(" ORDER BY LotteryId");
            this.dataGridView1.Columns["SpeedInvoiceId"].Visible = false;
        }
    }
}
