/*
 * Sets the form and first tab captions, fills the grid inherited from BaseList1 with every
 * UnknownMobile row ordered by its id, then hides the id column.
 */
namespace Telbelor.WinUI.Lists
{
    /// <summary>The unknown mobile number (UnknownMobile) list.</summary>
    public class UnknownMobileList : BaseList1
    {
        public UnknownMobileList()
        {
            Text = "شماره موبایلهای ناشناس";
            tabControl1.TabPages[0].Text = "ليست شماره موبایلهای ناشناس";
            dataGridView1.DataSource = new Telbelor.DA.UnknownMobileDA().FindDTO(" order by dbo.UnknownMobile.UnknownMobileId ");
            dataGridView1.Columns["UnknownMobileId"].Visible = false;
        }
    }
}
