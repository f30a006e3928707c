/*
 * Adds or edits a meeting subject, keeping the shared MeetingSubjectList grid in step with the
 * database. The parameterless constructor starts in insert mode with an empty record. The other
 * constructor loads a given record for editing and shows the tool strip, whose buttons step
 * through the grid's rows and reload each row's record by id. Both save buttons validate the text,
 * ask before inserting a duplicate subject, insert or update, re-query the grid and reselect the
 * saved row. The first then clears the form for another entry and the second closes it. NewMode
 * decides between insert and update and is reset to insert after each update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class MeetingSubjectForm : BaseForm1
    {
        MeetingSubjectDA m_MeetingSubjectDA;
        public MeetingSubjectDATA MeetingSubject_Data;
        /// <summary>
        /// _Error is set by blank-text validation and cleared when non-blank text is typed; NewMode
        /// chooses Insert over Update on save.
        /// </summary>
        bool _Error, NewMode;
        public MeetingSubjectForm()
        {
            InitializeComponent();
            NewMode = true;
            MeetingSubject_Data = new MeetingSubjectDATA();
            m_MeetingSubjectDA = new MeetingSubjectDA();
            Text = "معرفی موضوع جدید";
            textBox_Subject.Select();
        }

        /// <summary>
        /// Edit mode keeps the passed record, including its id, so a save updates that row; the
        /// tool strip is made visible for row navigation.
        /// </summary>
        public MeetingSubjectForm(MeetingSubjectDATA  myMeetingSubjectdata)
        {
            InitializeComponent();
            NewMode = false;
            m_MeetingSubjectDA = new MeetingSubjectDA();
            MeetingSubject_Data = myMeetingSubjectdata;
            Text = "اصلاح مشخصات موضوع";
            toolStrip1.Visible = true;
            FillForm(MeetingSubject_Data);
            textBox_Subject.Select();
        }
        private void FillForm(MeetingSubjectDATA myMeetingSubjectdata)
        {
            textBox_Subject.Text = myMeetingSubjectdata.Subject;
        }
        private void ClearMyForm()
        {
            textBox_Subject.Text = "";
        }

        private void MeetingSubjectForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Moves the grid to its last row and loads that row's record; with an empty grid nothing
        /// happens. Every navigation handler switches to edit mode, because the loaded record
        /// already exists.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingSubjectList.dv.RowCount > 0)
            {
                NewMode = false;
                int rowindex = MeetingSubjectList.dv.CurrentRow.Index;
                MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[MeetingSubjectList.dv.RowCount - 1].Cells[MeetingSubjectList.ColumnSearch];
                int master_id = Convert.ToInt32(MeetingSubjectList.dv.CurrentRow.Cells["MeetingSubjectId"].Value);
                MeetingSubjectDATA _Data = m_MeetingSubjectDA.GetById(master_id);
                MeetingSubject_Data = _Data;
                FillForm(MeetingSubject_Data);
            }
        }
        /// <summary>
        /// Steps one row down unless already on the last: with 5 rows and current index 4, the
        /// check 4 &lt; 4 fails and the form keeps its record.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingSubjectList.dv.CurrentRow != null)
            {
                int rowindex = MeetingSubjectList.dv.CurrentRow.Index;
                if (rowindex < MeetingSubjectList.dv.RowCount - 1)
                {
                    NewMode = false;
                    // Setting CurrentCell moves CurrentRow, which the next line reads to get the
                    // id.
                    MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[rowindex + 1].Cells[MeetingSubjectList.ColumnSearch];
                    int master_id = Convert.ToInt32(MeetingSubjectList.dv.CurrentRow.Cells["MeetingSubjectId"].Value);
                    MeetingSubjectDATA _Data = m_MeetingSubjectDA.GetById(master_id);
                    MeetingSubject_Data = _Data;
                    FillForm(MeetingSubject_Data);
                }
            }
        }
        /// <summary>
        /// Steps one row up; at index 0 it does nothing.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingSubjectList.dv.CurrentRow != null)
            {
                int rowindex = MeetingSubjectList.dv.CurrentRow.Index;
                if (rowindex > 0)
                {
                    NewMode = false;
                    MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[rowindex - 1].Cells[MeetingSubjectList.ColumnSearch];
                    int master_id = Convert.ToInt32(MeetingSubjectList.dv.CurrentRow.Cells["MeetingSubjectId"].Value);
                    MeetingSubjectDATA _Data = m_MeetingSubjectDA.GetById(master_id);
                    MeetingSubject_Data = _Data;
                    FillForm(MeetingSubject_Data);
                }
            }
        }
        /// <summary>
        /// Jumps to the first row and loads its record, as Last does for the end.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingSubjectList.dv.RowCount > 0)
            {
                NewMode = false;
                int rowindex = MeetingSubjectList.dv.CurrentRow.Index;
                MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[0].Cells[MeetingSubjectList.ColumnSearch];
                int master_id = Convert.ToInt32(MeetingSubjectList.dv.CurrentRow.Cells["MeetingSubjectId"].Value);
                MeetingSubjectDATA _Data = m_MeetingSubjectDA.GetById(master_id);
                MeetingSubject_Data = _Data;
                FillForm(MeetingSubject_Data);
            }
        }

        /// <summary>
        /// Clears the blank-text error as soon as non-blank text is typed; typing only spaces
        /// leaves it in place.
        /// </summary>
        private void textBox_Place_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Subject.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_Subject, "");
            }
        }

        /// <summary>
        /// Saves and keeps the form open for another entry; uiButton2_Click runs the same steps but
        /// closes the form instead of clearing it.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_Subject.Text.Trim() != "")
                _Error = false;
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Subject, "لطفا نام موضوع را وارد کنید");
            }

            // The duplicate lookup runs whatever the validation result, and a blank subject still
            // stops the save below through _Error. Only insert mode asks about duplicates, so an
            // edit may take a name already in use.
            bool insert = true;
            // Single quotes are doubled to keep the text one SQL literal, so a'b is sent as
            // 'a''b'.
            IList<MeetingSubjectDTO> _TemplateList = m_MeetingSubjectDA.FindDTO(" where Subject='" + textBox_Subject.Text.Replace("'", "''") + "'");
            if (_TemplateList.Count > 0 && NewMode)
            {
                string msg = "نام موضوع تكراري است . آيا ثبت شود ؟";

                // OK lets the duplicate be inserted; any other answer skips the whole save and
                // leaves the form as it is.
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    insert = true;
                else
                    insert = false;
            }

            if (_Error == false)
            {
                if (insert)
                {
                    // Starts as the loaded record's id for an update and is replaced by the id
                    // Insert returns, so the loop below can find the saved row.
                    int TemplateId = MeetingSubject_Data.MeetingSubjectId;

                    MeetingSubject_Data.Subject = SafeFarsiStr(textBox_Subject.Text);

                    if (NewMode)
                    {
                        TemplateId = m_MeetingSubjectDA.Insert(MeetingSubject_Data);
                    }
                    else
                    {
                        int NewVersion;
                        // A nonzero NewVersion is treated as a conflicting change by another user
                        // and only reported; the form still refreshes and clears below.
                        m_MeetingSubjectDA.Update(MeetingSubject_Data, out NewVersion);
                        if (NewVersion != 0)
                            MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح موضوع ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        // After an update the form returns to insert mode, matching the fresh
                        // empty record set below.
                        NewMode = true;
                    }

                    // Re-queries with the list's own filter and sort so the grid shows the saved
                    // row in its proper place.
                    MeetingSubjectList.dv.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " Order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);

                    // Finds the saved id and makes that row current and the top visible row; if
                    // the filter excludes it, the selection stays where it was.
                    for (int i = 0; i < MeetingSubjectList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(MeetingSubjectList.dv.Rows[i].Cells["MeetingSubjectId"].Value) == TemplateId)
                        {
                            MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[i].Cells[MeetingSubjectList.ColumnSearch];
                            MeetingSubjectList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                    ClearMyForm();
                    // A fresh record replaces the saved one so the next save starts from an empty
                    // record.
                    MeetingSubject_Data = new MeetingSubjectDATA();
                    textBox_Subject.Select();
                }
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate question and save as uiButton1_Click, then closes
        /// the form. Nothing closes when validation fails or the duplicate is declined.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_Subject.Text.Trim() != "")
                _Error = false;
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Subject, "لطفا نام موضوع را وارد کنید");
            }

            bool insert = true;
            IList<MeetingSubjectDTO> _TemplateList = m_MeetingSubjectDA.FindDTO(" where Subject='" + textBox_Subject.Text.Replace("'", "''") + "'");
            if (_TemplateList.Count > 0 && NewMode)
            {
                string msg = "نام موضوع تكراري است . آيا ثبت شود ؟";

                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    insert = true;
                else
                    insert = false;
            }

            if (_Error == false)
            {
                if (insert)
                {
                    int TemplateId = MeetingSubject_Data.MeetingSubjectId;

                    MeetingSubject_Data.Subject = SafeFarsiStr(textBox_Subject.Text);

                    if (NewMode)
                    {
                        TemplateId = m_MeetingSubjectDA.Insert(MeetingSubject_Data);
                    }
                    else
                    {
                        int NewVersion;
                        m_MeetingSubjectDA.Update(MeetingSubject_Data, out NewVersion);
                        if (NewVersion != 0)
                            MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح موضوع ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        NewMode = true;
                    }

                    MeetingSubjectList.dv.DataSource = m_MeetingSubjectDA.FindDTO(MeetingSubjectList.myWhereStr + " Order by " + MeetingSubjectList.ColumnSearch + MeetingSubjectList._SortMode);

                    for (int i = 0; i < MeetingSubjectList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(MeetingSubjectList.dv.Rows[i].Cells["MeetingSubjectId"].Value) == TemplateId)
                        {
                            MeetingSubjectList.dv.CurrentCell = MeetingSubjectList.dv.Rows[i].Cells[MeetingSubjectList.ColumnSearch];
                            MeetingSubjectList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }

                    Close();
                }
            }
        }

        /// <summary>
        /// Enter moves focus to the save-and-stay button without pressing it, so a second Enter is
        /// needed to save.
        /// </summary>
        private void textBox_Place_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                uiButton1.Select();
        }
    }
}
