namespace Telbelor.WinUI.Lists.SalaryList
{
    /// <summary>The workshop (Kar_Spec) list; its callers only open and show it.</summary>
    public class KargahList : Telbelor.WinUI.Lists.BaseList1
    {
        public KargahList()
        {
            Text = "کارگاهها";
            tabControl1.TabPages[0].Text = "ليست کارگاهها";
            dataGridView1.DataSource = new Telbelor.DA.SalarayDA.Kar_SpecDA().FindDTO(" order by Kar_Code ");
            dataGridView1.Columns["Kar_ID"].Visible = false;
        }
    }
}
