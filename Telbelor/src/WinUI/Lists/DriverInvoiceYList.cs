/*
 * Fills the base list grid with all DriverInvoiceY records from DriverInvoiceYDA, ordered by
 * DriverInvoiceYId, then hides that id column and sets the form and tab titles.
 */
namespace Telbelor.WinUI.Lists
{
    /// <summary>The driver collective havaleh (DriverInvoiceY) list.</summary>
    public class DriverInvoiceYList : BaseList1
    {
        public DriverInvoiceYList()
        {
            Text = "حواله های تجمیعی راننده";
            tabControl1.TabPages[0].Text = "ليست حواله های تجمیعی راننده";
            dataGridView1.DataSource = new Telbelor.DA.DriverInvoiceYDA().FindDTO(" order by dbo.DriverInvoiceY.DriverInvoiceYId ");
            dataGridView1.Columns["DriverInvoiceYId"].Visible = false;
        }
    }
}
