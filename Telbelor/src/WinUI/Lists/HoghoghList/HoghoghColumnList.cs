/*
 * Shows all salary columns and lets the user open the selected one in
 * FormulForCalculatorHoghoghColumnForm. The grid is filled from m_HoghoghColumnDA.FindDTO with an
 * empty filter. After the dialog closes, it is filled the same way again so changes made there
 * appear.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.WinUI.Forms.HoghoghForm;

namespace Telbelor.WinUI.Lists.HoghoghList
{
    /// <summary>The salary column (HoghoghColumn) list; a column's formula is edited in FormulForCalculatorHoghoghColumnForm,
    /// which saves it.</summary>
    public class HoghoghColumnList : Telbelor.WinUI.Lists.BaseList1
    {
        private HoghoghColumnDA m_HoghoghColumnDA;

        public HoghoghColumnList()
        {
            m_HoghoghColumnDA = new HoghoghColumnDA();
            Text = "ستونهای حقوق";
            tabControl1.TabPages[0].Text = "ليست ستونهای حقوق";
            dataGridView1.DataSource = m_HoghoghColumnDA.FindDTO("");
            dataGridView1.Columns["HoghoghColumnId"].Visible = false;
        }

        /// <summary>
        /// With no current row, nothing happens. The column is read again by its hidden
        /// HoghoghColumnId before the form opens. A null from GetById means the column no longer
        /// exists, so the user is told and the grid is reloaded instead.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghColumnId"].Value);
                HoghoghColumnDATA editingColumn = m_HoghoghColumnDA.GetById(Id);
                if (editingColumn == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_HoghoghColumnDA.FindDTO("");
                    return;
                }
                FormulForCalculatorHoghoghColumnForm frm = new FormulForCalculatorHoghoghColumnForm(editingColumn);
                frm.ShowDialog();
                // Reloads whatever the dialog returned, since the result of ShowDialog is never
                // checked.
                dataGridView1.DataSource = m_HoghoghColumnDA.FindDTO("");
            }
        }
    }
}
