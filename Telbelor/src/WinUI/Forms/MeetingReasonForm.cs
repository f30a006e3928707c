/*
 * Edits one meeting reason record, either creating a new one or changing an existing one, and
 * keeps the grid MeetingReasonList.dv in step with the database. The constructor that is used sets
 * NewMode and MeetingReason_Data. The navigation buttons move the grid's current cell, reload the
 * form through m_MeetingReasonDA.GetById and switch to edit mode. Both save buttons check that the
 * text is not empty and look for an existing row with the same Reason. They then insert or update
 * through m_MeetingReasonDA, re-query the grid and reselect the saved row. After that, uiButton1
 * clears the form for another entry, while uiButton2 closes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;




namespace Telbelor.WinUI.Forms
{
    public partial class MeetingReasonForm : BaseForm1
    {
        /// <summary>
        /// Insert mode starts from a fresh MeetingReasonDATA. On save, its id is replaced by the
        /// value that Insert returns.
        /// </summary>
        public MeetingReasonForm()
        {
            InitializeComponent();

            NewMode = true;
            MeetingReason_Data = new Model.Data.MeetingReasonDATA();
            m_MeetingReasonDA = new MeetingReasonDA();
            this.Text = "معرفی علت جدید";
            textBox_Reason.Select();
        }

        /// <summary>
        /// Edit mode shows the given record. Its MeetingReasonId is the key used by Update, and the
        /// tool strip for moving through the list is made visible only here.
        /// </summary>
        public MeetingReasonForm(Model.Data.MeetingReasonDATA myMeetingReasondata)
        {
            InitializeComponent();
            NewMode = false;
            m_MeetingReasonDA = new MeetingReasonDA();

            MeetingReason_Data = myMeetingReasondata;
            this.Text = "اصلاح مشخصات علت";
            toolStrip1.Visible = true;

            FillForm(MeetingReason_Data);
            textBox_Reason.Select();
        }

        private void FillForm(Model.Data.MeetingReasonDATA myMeetingReasondata)
        {
            this.textBox_Reason.Text = myMeetingReasondata.Reason;
        }
        private void ClearMyForm()
        {
            this.textBox_Reason.Text = "";
        }

        private void MeetingReasonForm_Load(object sender, EventArgs e)
        {
           
        }

        #region ButtomMenu
        /// <summary>
        /// Jumps to the final grid row. The RowCount guard makes an empty grid a no-op.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingReasonList.dv.RowCount > 0)
            {
                NewMode = false;
                int RecCurrent; 
                RecCurrent = MeetingReasonList.dv.CurrentRow.Index;
                // Setting CurrentCell moves CurrentRow, which is why the id is read from
                // CurrentRow afterwards.
                MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[MeetingReasonList.dv.RowCount - 1].Cells[MeetingReasonList.ColumnSearch];

                int myid;
                // The id comes from the grid's MeetingReasonId column, and the full record is
                // reloaded from the database, so the form shows the stored values rather than the
                // grid's copy.
                myid = Convert.ToInt32(MeetingReasonList.dv.CurrentRow.Cells["MeetingReasonId"].Value);
                Model.Data.MeetingReasonDATA data = m_MeetingReasonDA.GetById(myid);
                MeetingReason_Data = data;
                FillForm(MeetingReason_Data);
            }
        }

        /// <summary>
        /// Moves down one row only when the current row is not the last. With 5 rows and current
        /// index 4, the check 4 &lt; 4 fails and nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingReasonList.dv.CurrentRow != null)
            {
                int RecCurrent = MeetingReasonList.dv.CurrentRow.Index;
                if (RecCurrent < MeetingReasonList.dv.RowCount - 1)
                {
                    NewMode = false;
                    MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[RecCurrent + 1].Cells[MeetingReasonList.ColumnSearch];
                    int myid;
                    myid = Convert.ToInt32(MeetingReasonList.dv.CurrentRow.Cells["MeetingReasonId"].Value);
                    Model.Data.MeetingReasonDATA data = m_MeetingReasonDA.GetById(myid);
                    MeetingReason_Data = data;
                    FillForm(MeetingReason_Data);
                }
            }
        }

        /// <summary>
        /// Moves up one row. At index 0 the guard stops it, so the first row stays selected.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingReasonList.dv.CurrentRow != null)
            {
                int RecCurrent = MeetingReasonList.dv.CurrentRow.Index;
                if (RecCurrent > 0)
                {
                    NewMode = false;
                    MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[RecCurrent - 1].Cells[MeetingReasonList.ColumnSearch];
                    int myid;
                    myid = Convert.ToInt32(MeetingReasonList.dv.CurrentRow.Cells["MeetingReasonId"].Value);
                    Model.Data.MeetingReasonDATA data = m_MeetingReasonDA.GetById(myid);
                    MeetingReason_Data = data;
                    FillForm(MeetingReason_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 and loads it the same way as the other navigation handlers. An empty grid
        /// does nothing.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingReasonList.dv.RowCount > 0)
            {
                NewMode = false;
                int RecCurrent;
                RecCurrent = MeetingReasonList.dv.CurrentRow.Index;
                MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[0].Cells[MeetingReasonList.ColumnSearch];
                int myid;
                myid = Convert.ToInt32(MeetingReasonList.dv.CurrentRow.Cells["MeetingReasonId"].Value);
                Model.Data.MeetingReasonDATA data = m_MeetingReasonDA.GetById(myid);
                MeetingReason_Data = data;
                FillForm(MeetingReason_Data);
            }
        }
        #endregion

        /// <summary>
        /// This handler only clears the error. An empty box raises none here; the error is set only
        /// when a save button is pressed.
        /// </summary>
        private void textBox_MeetingReason_TextChanged(object sender, EventArgs e)
        {
            //allocate _Error for Check Validating Control
            if (textBox_Reason.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(this.textBox_Reason, "");
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {

         
            //allocate _Error for Check Validating Control
            if (textBox_Reason.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Reason, "لطفا نام علت را وارد کنید");
            }

            // _Res stays true unless the duplicate prompt is declined. The lookup matches Reason
            // exactly, and single quotes are doubled so that a quote in the text stays inside the
            // SQL literal.
            bool _Res = true;
            IList<MeetingReasonDTO> a;
            a = m_MeetingReasonDA.FindDTO(" where Reason='" + textBox_Reason.Text.Replace("'", "''") + "'");

            // The duplicate prompt appears only in insert mode. In edit mode any match, including
            // the record itself, is ignored.
            if (a.Count > 0 && NewMode)
            {
                string myMessage = "نام علت تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, myMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                   System.Windows.Forms.DialogResult.OK)
                {
                    _Res = true;
                }
                else
                {
                    _Res = false;
                }
            }

            if (!_Error)
            {
                if (_Res)
                {
                    int RecNo;
                    // RecNo starts as the current id so the grid can reselect an updated row. In
                    // insert mode it is overwritten by the id that Insert returns.
                    RecNo = this.MeetingReason_Data.MeetingReasonId;
                    MeetingReason_Data.Reason = SafeFarsiStr(textBox_Reason.Text);
                    if (NewMode)
                    {
                        RecNo = m_MeetingReasonDA.Insert(MeetingReason_Data);
                    }
                    else
                    {
                        int changedRowId = 0;
                        // A nonzero changedRowId is taken to mean the record was changed
                        // elsewhere, and a warning is shown. The grid refresh and form reset below
                        // still run.
                        m_MeetingReasonDA.Update(MeetingReason_Data, out changedRowId);
                        if (changedRowId != 0)
                        { MessageBox.Show("علت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح علت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                        // After an update the form returns to insert mode. Since the form is
                        // cleared below, the next save creates a new record.
                        this.NewMode = true;
                    }
                    // Rebinds the grid with the list's current filter, sort column and sort
                    // direction, so the new or edited row appears in its sorted place.
                    MeetingReasonList.dv.DataSource = m_MeetingReasonDA.FindDTO(MeetingReasonList.myWhereStr + " Order by " + MeetingReasonList.ColumnSearch + MeetingReasonList._SortMode);
                    // Linear search for the saved id. When found, its row becomes current and is
                    // scrolled to the top. If the filter excludes it, the selection stays wherever
                    // the rebind left it.
                    for (int k = 0; k < MeetingReasonList.dv.RowCount; ++k)
                    {
                        if (Convert.ToInt32(MeetingReasonList.dv.Rows[k].Cells["MeetingReasonId"].Value) == RecNo)
                        {
                            MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[k].Cells[MeetingReasonList.ColumnSearch];
                            MeetingReasonList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }
                    // Both the text and the data object are reset, so the next save starts from a
                    // fresh record rather than the one just saved.
                    ClearMyForm();
                    MeetingReason_Data = new Model.Data.MeetingReasonDATA();
                    textBox_Reason.Select();
                }
            }
        }

        private void textBox_MeetingReason_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to uiButton1 rather than saving directly.
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate check, save and grid refresh as uiButton1_Click, but
        /// closes the form instead of clearing it. A change to one save path has to be made in
        /// both.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            //allocate _Error for Check Validating Control
            if (textBox_Reason.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Reason, "لطفا نام علت را وارد کنید");
            }

            bool _Res = true;
            IList<MeetingReasonDTO> a;
            a = m_MeetingReasonDA.FindDTO(" where Reason='" + textBox_Reason.Text.Replace("'", "''") + "'");

            if (a.Count > 0 && NewMode)
            {
                string myMessage = "نام علت تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, myMessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                   System.Windows.Forms.DialogResult.OK)
                {
                    _Res = true;
                }
                else
                {
                    _Res = false;
                }
            }

            if (!_Error)
            {
                if (_Res)
                {
                    int RecNo;
                    RecNo = this.MeetingReason_Data.MeetingReasonId;
                    MeetingReason_Data.Reason = SafeFarsiStr(textBox_Reason.Text);
                    if (NewMode)
                    {
                        RecNo = m_MeetingReasonDA.Insert(MeetingReason_Data);
                    }
                    else
                    {
                        int changedRowId = 0;
                        m_MeetingReasonDA.Update(MeetingReason_Data, out changedRowId);
                        if (changedRowId != 0)
                        { MessageBox.Show("علت مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح علت ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه "); }
                        this.NewMode = true;
                    }
                    MeetingReasonList.dv.DataSource = m_MeetingReasonDA.FindDTO(MeetingReasonList.myWhereStr + " Order by " + MeetingReasonList.ColumnSearch + MeetingReasonList._SortMode);
                    for (int k = 0; k < MeetingReasonList.dv.RowCount; ++k)
                    {
                        if (Convert.ToInt32(MeetingReasonList.dv.Rows[k].Cells["MeetingReasonId"].Value) == RecNo)
                        {
                            MeetingReasonList.dv.CurrentCell = MeetingReasonList.dv.Rows[k].Cells[MeetingReasonList.ColumnSearch];
                            MeetingReasonList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }

                    // Reached only after a save. Empty text or a declined duplicate prompt leaves
                    // the form open.
                    Close();
                }
            }
        }

    }
}
