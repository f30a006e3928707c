namespace Telbelor.WinUI.Lists.HoghoghList
{
    /// <summary>The salary column (HoghoghColumn) list; its callers only open and show it.</summary>
    public class HoghoghColumnList : Telbelor.WinUI.Lists.BaseList1
    {
        public HoghoghColumnList()
        {
            Text = "ستونهای حقوق";
            tabControl1.TabPages[0].Text = "ليست ستونهای حقوق";
            dataGridView1.DataSource = new Telbelor.DA.HoghoghDA.HoghoghColumnDA().FindDTO("");
            dataGridView1.Columns["HoghoghColumnId"].Visible = false;
        }
    }
}
