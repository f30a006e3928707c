/*
 * Fills the base list grid with all DriverPreInvoice records from DriverPreInvoiceDA, ordered by
 * DriverPreInvoiceId, then hides that id column and sets the form and tab titles.
 */
namespace Telbelor.WinUI.Lists
{
    /// <summary>The driver pre-invoice (DriverPreInvoice) list.</summary>
    public class DriverPreInvoiceList : BaseList1
    {
        public DriverPreInvoiceList()
        {
            Text = "پیش فاکتورهای تحویل شده به راننده";
            tabControl1.TabPages[0].Text = "ليست پیش فاکتورهای تحویل شده به راننده";
            dataGridView1.DataSource = new Telbelor.DA.DriverPreInvoiceDA().FindDTO(" order by dbo.DriverPreInvoice.DriverPreInvoiceId ");
            dataGridView1.Columns["DriverPreInvoiceId"].Visible = false;
        }
    }
}
