/*
 * Lists meeting rows with the newest date first and handles new, edit and delete through
 * MeetingForm and MeetingDA. After every change the grid is read again with the same ORDER BY, so
 * it matches the database. A new meeting gets its two meeting numbers from its date and a
 * registration stamp before it is inserted. An edit renumbers only when the date changed, and
 * Update reports a conflicting change through a code. Edit and delete both fetch the row by id
 * first, and if it is gone they warn and refresh instead of acting.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// The recorded meetings (minutes), newest first. MeetingForm hands back the
    /// meeting it was filled with; the list numbers it by its date and saves it, as EdariReportForm does its forms.
    /// </summary>
    public class MeetingList : BaseList1
    {
        private MeetingDA m_MeetingDA;
        private CommonDA m_CommonDA;

        public MeetingList()
        {
            m_MeetingDA = new MeetingDA();
            m_CommonDA = new CommonDA();
            this.Text = "صورت جلسه";
            this.panel1.Visible = false;
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
            this.dataGridView1.Columns["MeetingId"].Visible = false;
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            MeetingForm frm = new MeetingForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MeetingDATA my_Meeting = frm.my_MeetingDATA;
                int theNumber1 = 0;
                int theNumber2 = 0;
                // Both numbers start at zero and are filled by MeetingDA through ref, based only
                // on the new meeting's date.
                m_MeetingDA.Calc_MeetingNumber1_MeetingNumber2_ForNew(my_Meeting.MeetingDate, ref theNumber1, ref theNumber2);
                my_Meeting.MeetingNumber1 = theNumber1;
                my_Meeting.MeetingNumber2 = theNumber2;

                // The registration stamp comes from the current moment. The date goes through a
                // Shamsi string and back to a DateTime, the time is CommonDA's long value, and the
                // weekday is derived from the converted date, so SabtDay must be set after
                // SabtDate.
                string shamsiSabtDate = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                my_Meeting.SabtDate = m_CommonDA.ShamsiToMiladi(shamsiSabtDate);
                my_Meeting.SabtTime = m_CommonDA.CurrentTimeLong();
                my_Meeting.SabtDay = m_CommonDA.RetDayOfWeak(my_Meeting.SabtDate);

                m_MeetingDA.Insert(my_Meeting);
                this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
            }
        }

        /// <summary>
        /// Edits the selected row. Nothing happens when no row is current.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingId"].Value);
                MeetingDATA editingMeeting = m_MeetingDA.GetById(Id);
                if (editingMeeting == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
                    return;
                }
                // The date is captured before the form runs because the form may change it. The
                // old date decides whether to renumber and is also passed to the edit numbering.
                DateTime oldDate = editingMeeting.MeetingDate;
                MeetingForm frm = new MeetingForm(editingMeeting);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    MeetingDATA my_Meeting = frm.my_MeetingDATA;
                    // An unchanged date keeps the numbers the meeting already had. ForEdit starts
                    // from those numbers and gets both the new and the old date.
                    if (my_Meeting.MeetingDate != oldDate)
                    {
                        int theNumber1 = my_Meeting.MeetingNumber1;
                        int theNumber2 = my_Meeting.MeetingNumber2;
                        m_MeetingDA.Calc_MeetingNumber1_MeetingNumber2_ForEdit(my_Meeting.MeetingDate, oldDate, ref theNumber1, ref theNumber2);
                        my_Meeting.MeetingNumber1 = theNumber1;
                        my_Meeting.MeetingNumber2 = theNumber2;
                    }
                    // Update sets NetWorkCode to a nonzero value when it detects a change by
                    // another user. The message is shown, but the grid is refreshed in either
                    // case.
                    int NetWorkCode = 0;
                    m_MeetingDA.Update(my_Meeting, out NetWorkCode);
                    if (NetWorkCode != 0)
                        MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
                }
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingId"].Value);
                // The existence check runs before the confirmation prompt, so a row already gone
                // is never offered for deletion.
                if (m_MeetingDA.GetById(Id) == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
                    return;
                }
                // Deletes only when the user answers OK in the right-to-left confirmation box.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    m_MeetingDA.Delete(Id);
                    this.dataGridView1.DataSource = m_MeetingDA.FindDTO(" ORDER BY dbo.Meeting.MeetingDate DESC");
                }
            }
        }
    }
}
