/*
 * Shows every receipt (Ghabz) in the top grid of BaseList1, with the filter panel and the second
 * grid hidden. The grid is bound once, in the constructor, to GhabzDA.FindDTO, so later changes
 * appear only when the list is opened again.
 */
using System.Windows.Forms;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The issued receipts (Ghabz), newest first.
    /// </summary>
    public class GhabzList : BaseList1
    {
        public GhabzList()
        {
            this.Text = "قبض ها";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            // Within one date, the higher receipt number comes first. The clause goes to FindDTO
            // as SQL text, so the dbo.Ghabz names must exist in the query it builds.
            this.dataGridView1.DataSource = new GhabzDA().FindDTO(" ORDER BY dbo.Ghabz.GhabzDate DESC, dbo.Ghabz.GhabzNumber DESC");
            // GhabzId stays in the bound data but is hidden from the user.
            this.dataGridView1.Columns["GhabzId"].Visible = false;
            this.dataGridView1.Columns["GhabzNumber"].HeaderText = "شماره قبض";
            this.dataGridView1.Columns["GhabzDate"].HeaderText = "تاریخ";
            this.dataGridView1.Columns["GhabzTime"].HeaderText = "ساعت";
            this.dataGridView1.Columns["UserName"].HeaderText = "کاربر";
            this.dataGridView1.Columns["TotalProduct"].HeaderText = "تعداد کالا";
            this.dataGridView1.Columns["TotalPrice"].HeaderText = "مبلغ کل";
            this.dataGridView1.Columns["Description"].HeaderText = "توضیحات";
        }
    }
}
