/*
 * Lists transfer documents of type 'H' that have items with ExpenseCenterId above zero. The grid
 * is bound once, in the constructor, and the filter panel and lower grid are hidden.
 */
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The transfers ('H' invoices) whose items carry an
    /// expense center, the rows HavalehAnbarList leaves out.
    /// </summary>
    public class HavalehAnbarMarkazHazinehList : BaseList1
    {
        public HavalehAnbarMarkazHazinehList()
        {
            this.Text = "حواله های مرکز هزینه";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            // The WHERE condition and the ORDER BY go to FindDTOHavaleh as one SQL fragment. The
            // condition tests item rows, and the result is sorted by ascending InvoiceNumber.
            this.dataGridView1.DataSource = new InvoiceDA().FindDTOHavaleh(" where (dbo.InvoiceItem.ExpenseCenterId > 0) AND (dbo.Invoice.InvoiceType='H') Order by InvoiceNumber ASC ");
            // InvoiceId stays bound so it can be read, but it is hidden.
            this.dataGridView1.Columns["InvoiceId"].Visible = false;
            this.dataGridView1.Columns["InvoiceNumber"].HeaderText = "شماره حواله";
            this.dataGridView1.Columns["InvoiceDate"].HeaderText = "تاريخ حواله";
            this.dataGridView1.Columns["AnbarSourceName"].HeaderText = "انبار مبدا";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            this.dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
        }
    }
}
