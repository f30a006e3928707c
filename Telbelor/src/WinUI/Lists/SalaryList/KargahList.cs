/*
 * Lists the Kar_Spec records from Kar_SpecDA ordered by Kar_Code, and lets the user add or edit
 * them through KargahForm dialogs or delete them after a confirmation. After every successful
 * write the grid is fully reloaded from the database. Edit and delete first re-read the selected
 * record by Kar_ID. When another user has already removed that row, they report it and refresh the
 * grid instead of acting on the stale row.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA.SalarayDA;
using Telbelor.Model.Data.SalaryData;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.SalaryForms;

namespace Telbelor.WinUI.Lists.SalaryList
{
    /// <summary>The workshop (Kar_Spec) list: new and edit through KargahForm, delete (refused while a monthly list names
    /// the workshop), as Bim_SpecList does for its staff.</summary>
    public class KargahList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// One data-access object, created in the constructor, serves every read, insert, update
        /// and delete in the toolbar handlers.
        /// </summary>
        private Kar_SpecDA m_Kar_SpecDA;

        public KargahList()
        {
            m_Kar_SpecDA = new Kar_SpecDA();
            Text = "کارگاهها";
            tabControl1.TabPages[0].Text = "ليست کارگاهها";
            dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
            dataGridView1.Columns["Kar_ID"].Visible = false;
        }

        /// <summary>
        /// Inserts only when the dialog closes with OK, taking the record from frm.my_Kar_SpecDATA;
        /// Cancel leaves both the database and the grid untouched.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            KargahForm frm = new KargahForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Kar_SpecDA.Insert(frm.my_Kar_SpecDATA);
                dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The hidden Kar_ID column still holds the key of the selected row.
                long Kar_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Kar_ID"].Value);
                // A null result means the record is gone from the database, so the grid is
                // reloaded to drop the stale row.
                Kar_SpecDATA temp_Kar_SpecDATA = m_Kar_SpecDA.GetById(Kar_ID);
                if (temp_Kar_SpecDATA == null)
                {
                    MessageBox.Show("کارگاه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
                    return;
                }
                KargahForm frm = new KargahForm(temp_Kar_SpecDATA);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int Result = 0;
                    // Update reports through Result: -1 means the record no longer exists, 1 means
                    // another user changed it after it was read, and any other value shows no
                    // message. The grid is reloaded before either message, so it already shows the
                    // current data.
                    m_Kar_SpecDA.Update(frm.my_Kar_SpecDATA, out Result);
                    dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
                    if (Result == -1)
                    {
                        MessageBox.Show("این رکورد توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    if (Result == 1)
                    {
                        MessageBox.Show("کارگاه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کارگاه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                }
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long Kar_ID = Convert.ToInt64(dataGridView1.CurrentRow.Cells["Kar_ID"].Value);
                // Re-reads the record before asking for confirmation, so a row already deleted
                // elsewhere is never offered for deletion.
                if (m_Kar_SpecDA.GetById(Kar_ID) == null)
                {
                    MessageBox.Show("کارگاه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // When Delete returns false, the grid is left as it is and only a message is
                    // shown.
                    if (m_Kar_SpecDA.Delete(Kar_ID))
                    {
                        dataGridView1.DataSource = m_Kar_SpecDA.FindDTO(" order by Kar_Code ");
                    }
                    else
                    {
                        MessageBox.Show("اين کارگاه را نميتوانيد حذف كنيد");
                    }
                }
            }
        }
    }
}
