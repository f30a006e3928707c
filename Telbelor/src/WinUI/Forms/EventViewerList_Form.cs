/*
 * Shows one day's reminders in a grid and edits them through a single set of boxes. The
 * constructor loads the grid and empties the boxes. A double click re-reads the chosen row into
 * the boxes and into EventViewer_Data, and saving inserts or updates depending on whether that
 * field is null. Every save or delete ends with RefreshList and then ClearMyForm, so the grid
 * reloads and the form falls back to adding a new event. GetById, Delete and RetMaxEventId all
 * take the day as well as the event number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// یادآور یک روز ، از تقویم سالانه باز می شود (the day as yyyyMMdd of its Shamsi date) : the day's events
    /// listed, and one added, changed or deleted through EventViewerDA (events are numbered within the day).
    /// </summary>
    public partial class EventViewerList_Form : BaseForm1
    {
        /// <summary>
        /// Fixed for the form's life: every query filters on it and every save writes it into the
        /// event.
        /// </summary>
        private int myEventDate;
        private EventViewerDA m_EventViewerDA;
        private CommonDA m_CommonDA;
        // the event being edited, or null for a new one
        private EventViewerDATA EventViewer_Data;

        public EventViewerList_Form(int EventDate)
        {
            InitializeComponent();
            m_EventViewerDA = new EventViewerDA();
            m_CommonDA = new CommonDA();
            myEventDate = EventDate;
            string s = EventDate.ToString();
            // For example, 14030215 becomes the title suffix 1403/02/15; a value of any other
            // length is shown as it is.
            this.Text = "یادآور روز " + ((s.Length == 8) ? s.Substring(0, 4) + "/" + s.Substring(4, 2) + "/" + s.Substring(6, 2) : s);
            toolStrip1.Visible = false;
            RefreshList();
            ClearMyForm();
        }

        private void RefreshList()
        {
            // All events come back ordered by FromHour and are then narrowed to this day in
            // memory, so the grid keeps the hour order.
            dataGridView1.DataSource = m_EventViewerDA.FindDTO(" Order By dbo.EventViewer.FromHour ").Where(x => x.EventDate == myEventDate).ToList();
            dataGridView1.Columns["EventId"].Visible = false;
            dataGridView1.Columns["EventDate"].Visible = false;
            dataGridView1.Columns["SabtDate"].Visible = false;
            dataGridView1.Columns["EventName"].HeaderText = "عنوان";
            dataGridView1.Columns["EventPlace"].HeaderText = "محل";
            dataGridView1.Columns["FromHour"].HeaderText = "از ساعت";
            dataGridView1.Columns["ToHour"].HeaderText = "تا ساعت";
            dataGridView1.Columns["Comment"].HeaderText = "توضیحات";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
        }

        private void ClearMyForm()
        {
            // Setting this field to null is what makes the next save insert rather than update.
            EventViewer_Data = null;
            textBox_EventName.Text = "";
            textBox_EventPlace.Text = "";
            maskedEditBox_FromHour.Text = "";
            maskedEditBox_ToHour.Text = "";
            textBox_Comment.Text = "";
            textBox_EventName.Select();
        }

        // A double click on an event brings it into the boxes for change or delete.
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header give a RowIndex of -1 and are ignored.
            if (dataGridView1.CurrentRow == null || e.RowIndex < 0) return;
            // The event is read again by number and day rather than taken from the grid row, so a
            // deletion made since the last refresh is caught here.
            EventViewerDATA d = m_EventViewerDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["EventId"].Value), myEventDate);
            if (d == null)
            {
                MessageBox.Show("یادآور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                RefreshList();
                return;
            }
            EventViewer_Data = d;
            textBox_EventName.Text = d.EventName;
            textBox_EventPlace.Text = d.EventPlace;
            maskedEditBox_FromHour.Text = d.FromHour;
            maskedEditBox_ToHour.Text = d.ToHour;
            textBox_Comment.Text = d.Comment;
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            ClearMyForm();
        }

        /// <summary>
        /// ثبت : an empty title keeps the event unsaved; a new one gets the day's next number.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_EventName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EventName, "لطفا عنوان یادآور را وارد نمایید");
                return;
            }
            // When an event was loaded, that object is changed in place and passed to Update;
            // otherwise a fresh one is built and inserted.
            bool NewMode = (EventViewer_Data == null);
            EventViewerDATA d = NewMode ? new EventViewerDATA() : EventViewer_Data;
            d.EventDate = myEventDate;
            d.EventName = SafeFarsiStr(textBox_EventName.Text.Trim());
            d.EventPlace = SafeFarsiStr(textBox_EventPlace.Text.Trim());
            d.FromHour = maskedEditBox_FromHour.Text;
            d.ToHour = maskedEditBox_ToHour.Text;
            d.Comment = SafeFarsiStr(textBox_Comment.Text.Trim());
            // The registration date is taken from today's Shamsi text converted back to Miladi;
            // the time is kept separately in SabtTime.
            d.SabtDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
            d.SabtTime = m_CommonDA.CurrentTimeLong();
            d.UserId = HomePage.CurrentUser_Data.UserId;
            if (NewMode)
            {
                // The number follows the day's highest. If the day holds 1, 2 and 5, the new event
                // gets 6.
                d.EventId = m_EventViewerDA.RetMaxEventId(myEventDate) + 1;
                m_EventViewerDA.Insert(d);
            }
            else
            {
                int Err = 0;
                m_EventViewerDA.Update(d, out Err);
                // A nonzero Err means the update was refused because the event changed elsewhere.
                // The refresh and clear below still run, so the user's edits are discarded.
                if (Err != 0)
                {
                    MessageBox.Show("یادآور مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح یادآور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
            }
            RefreshList();
            ClearMyForm();
        }

        private void button_Delete_Click(object sender, EventArgs e)
        {
            // Deleting needs an event loaded by a double click; while adding a new event, the
            // button does nothing.
            if (EventViewer_Data == null) return;
            if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                m_EventViewerDA.Delete(EventViewer_Data.EventId, myEventDate);
                RefreshList();
                ClearMyForm();
            }
        }

        private void textBox_EventName_TextChanged(object sender, EventArgs e)
        {
            // The warning is removed only once the title has non-blank text.
            if (textBox_EventName.Text.Trim() != "")
                errorProvider1.SetError(textBox_EventName, "");
        }
    }
}
