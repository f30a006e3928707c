/*
 * Edits zone records in a dialog that either creates a new record or changes an existing one, and
 * stays linked to the grid in Lists.PakhshZoneList. NewMode picks the path: the parameterless
 * constructor starts in new mode with a code taken from m_PakhshZoneDA, while the other
 * constructor and the four navigation buttons load an existing record into MyPakhshZone and turn
 * it off. Both save buttons first check that name and code are filled. They then look for other
 * records with the same name, which the user may accept, or the same code, which blocks the save,
 * and then insert or update through m_PakhshZoneDA. Afterwards the grid is reloaded with its own
 * filter and sort and the saved row is selected; one button then resets the form for another
 * entry, the other closes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI;



namespace Telbelor.WinUI.Forms
{
    public partial class PakhshZoneForm : BaseForm1
    {
        /// <summary>
        /// Record being edited. In edit mode its PakhshZoneId keeps it out of its own duplicate
        /// checks and is the id reselected in the grid after an update; save-and-new replaces it
        /// with a fresh object after each save.
        /// </summary>
        public PakhshZoneDATA MyPakhshZone;
        PakhshZoneDA m_PakhshZoneDA;
        /// <summary>
        /// Set to true when a required field is blank; each save handler resets it to false before
        /// validating.
        /// </summary>
        private bool _Error = false;        
        /// <summary>
        /// True sends a save to Insert and leaves the id filter out of the duplicate queries; false
        /// sends it to Update. Navigation sets it false, and a finished update sets it back to
        /// true.
        /// </summary>
        private bool NewMode;

       public PakhshZoneForm()
        {

            InitializeComponent();
            m_PakhshZoneDA = new PakhshZoneDA();
            this.Text = "معرفی ناحیه";
            NewMode = true;
            MyPakhshZone = new PakhshZoneDATA();
            // The suggested code is whatever RetPakhshZoneCode returns; an empty result falls back
            // to "1", so the required-code check never fails on a fresh form.
            textBox_PakhshZoneCode.Text = m_PakhshZoneDA.RetPakhshZoneCode();
            if (textBox_PakhshZoneCode.Text == "") textBox_PakhshZoneCode.Text = "1";
            // Focus starts on the name box, and the KeyDown handlers then walk Enter through code
            // and on to the save-and-new button.
            textBox_PakhshZoneName.Select();
            
        }

       /// <summary>
       /// Edit mode: the given record fills the form and is later written with Update. Its id keeps
       /// it from matching itself in the duplicate queries.
       /// </summary>
       public PakhshZoneForm(PakhshZoneDATA _MyPakhshZone)
        {
            InitializeComponent();
            m_PakhshZoneDA = new PakhshZoneDA();
            this.Text = "اصلاح ناحیه";
             NewMode = false;
            MyPakhshZone = _MyPakhshZone;
            FillForm(MyPakhshZone);
            textBox_PakhshZoneName.Select();
        }
              
        private void PakhshZoneForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only code and name reach the form; the id stays in the object passed in and is read
        /// again when saving.
        /// </summary>
        private void FillForm(PakhshZoneDATA _MyPakhshZone)
        {
            textBox_PakhshZoneCode.Text = _MyPakhshZone.PakhshZoneCode;
            textBox_PakhshZoneName.Text = _MyPakhshZone.PakhshZoneName;
        }

        /// <summary>
        /// Resets the form for the next entry and asks m_PakhshZoneDA again for a code, with the
        /// same "1" fallback as the new-mode constructor.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_PakhshZoneName.Text = "";            
            textBox_PakhshZoneCode.Text = m_PakhshZoneDA.RetPakhshZoneCode();
            if (textBox_PakhshZoneCode.Text == "") textBox_PakhshZoneCode.Text = "1";
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Hara
        /// becomes O''Hara; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        //************************************************

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the form as it is. Otherwise the last row becomes current and
            // its record is loaded.
            if (Lists.PakhshZoneList.dv.RowCount <= 0)
                return;

            NewMode = false;
            int RowIndex = Lists.PakhshZoneList.dv.CurrentRow.Index;
            Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[Lists.PakhshZoneList.dv.RowCount - 1].Cells[Lists.PakhshZoneList.ColumnSearch];

            // The id is read from the row that just became current, and the record is fetched from
            // m_PakhshZoneDA rather than taken from the grid cells.
            int myId = Convert.ToInt32(Lists.PakhshZoneList.dv.CurrentRow.Cells["PakhshZoneId"].Value);
            MyPakhshZone = m_PakhshZoneDA.GetById(myId);
            FillForm(MyPakhshZone);

        }
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.PakhshZoneList.dv.CurrentRow == null)
                return;

            // With 5 rows and the current row at index 4, 4 >= 5 - 1, so the handler returns and
            // nothing changes.
            int RowIndex = Lists.PakhshZoneList.dv.CurrentRow.Index;
            if (RowIndex >= Lists.PakhshZoneList.dv.RowCount - 1)
                return;

            NewMode = false;
            Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[RowIndex + 1].Cells[Lists.PakhshZoneList.ColumnSearch];

            int myId = Convert.ToInt32(Lists.PakhshZoneList.dv.CurrentRow.Cells["PakhshZoneId"].Value);
            MyPakhshZone = m_PakhshZoneDA.GetById(myId);
            FillForm(MyPakhshZone);

        }
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Lists.PakhshZoneList.dv.CurrentRow == null)
                return;

            int RowIndex = Lists.PakhshZoneList.dv.CurrentRow.Index;
            // At the first row there is no previous one, so the form keeps its current record and
            // mode.
            if (RowIndex <= 0)
                return;

            NewMode = false;
            Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[RowIndex - 1].Cells[Lists.PakhshZoneList.ColumnSearch];

            int myId = Convert.ToInt32(Lists.PakhshZoneList.dv.CurrentRow.Cells["PakhshZoneId"].Value);
            MyPakhshZone = m_PakhshZoneDA.GetById(myId);
            FillForm(MyPakhshZone);
        }
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same steps as the last-row handler, but row 0 becomes current.
            if (Lists.PakhshZoneList.dv.RowCount <= 0)
                return;

            NewMode = false;
            int RowIndex = Lists.PakhshZoneList.dv.CurrentRow.Index;
            Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[0].Cells[Lists.PakhshZoneList.ColumnSearch];


            int myId = Convert.ToInt32(Lists.PakhshZoneList.dv.CurrentRow.Cells["PakhshZoneId"].Value);
            MyPakhshZone = m_PakhshZoneDA.GetById(myId);
            FillForm(MyPakhshZone);

        }

        //**********************************************
      
        private void uiButton1_Click(object sender, EventArgs e)
        {
            //**** save & new
            _Error = false;

            // Each blank field stops the save before any query runs, and only the first blank
            // field gets an error icon. The TextChanged handlers clear that icon once text is
            // typed.
            if (this.textBox_PakhshZoneName.Text.Trim() == "")
            {
                _Error = true;
                this.errorProvider1.SetError(this.textBox_PakhshZoneName, "لطفا نام ناحیه را وارد کنید");
                return;
            }

            if (this.textBox_PakhshZoneCode.Text.Trim() == "")
            {
                _Error = true;
                this.errorProvider1.SetError(this.textBox_PakhshZoneCode, "لطفا کد ناحیه را وارد کنید");
                return;
            }

            //********************
            bool canSave = true;
            // New mode searches all records; edit mode adds an id filter so the record does not
            // count as its own duplicate.
            if (NewMode == true)
            {
                // For a name of North the filter is " where PakhshZoneName='North'".
                IList<PakhshZoneDTO> sameNameZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneName='" + SqlText(this.textBox_PakhshZoneName.Text) + "'");
                if (sameNameZones.Count > 0)
                {
                    string message = "نام ناحیه  تكراري است . آيا ثبت شود ؟";
                    // OK keeps canSave true; Cancel sets it false, which skips the code check and
                    // the save.
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        canSave = true;
                    else
                        canSave = false;
                }

                // The code check runs only if the name was accepted. If the user declined, canSave
                // stays false and nothing is saved, with the form left as it is.
                if (canSave)
                {
                    IList<PakhshZoneDTO> sameCodeZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneCode='" + SqlText(this.textBox_PakhshZoneCode.Text) + "'");
                    // A duplicate code cannot be accepted: after the message the handler returns
                    // and the entered values stay on the form for correction.
                    if (sameCodeZones.Count > 0)
                    {
                        string message = "کد ناحیه  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }

            }
            else
            {
                // When editing id 7 named North the filter reads " where PakhshZoneId <> 7 AND
                // PakhshZoneName='North'", so only other records count.
                IList<PakhshZoneDTO> sameNameZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + MyPakhshZone.PakhshZoneId + " AND PakhshZoneName='" + SqlText(this.textBox_PakhshZoneName.Text) + "'");
                if (sameNameZones.Count > 0)
                {
                    string message = "نام ناحیه  تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                        canSave = true;
                    else
                        canSave = false;
                }

                if (canSave)
                {
                    IList<PakhshZoneDTO> sameCodeZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + MyPakhshZone.PakhshZoneId + " AND PakhshZoneCode='" + SqlText(this.textBox_PakhshZoneCode.Text) + "'");
                    if (sameCodeZones.Count > 0)
                    {
                        string message = "کد ناحیه  تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        canSave = false;
                        return;
                    }
                }
            }



            if (canSave)
            {               
                // For an update this id is the one reselected in the grid; in new mode it is
                // replaced by the value Insert returns.
                int pakhshZoneId = MyPakhshZone.PakhshZoneId;

                // The stored values are the SafeFarsiStr results of the text boxes, assigned onto
                // MyPakhshZone just before it is written.
                MyPakhshZone.PakhshZoneName = SafeFarsiStr(textBox_PakhshZoneName.Text);
                MyPakhshZone.PakhshZoneCode = SafeFarsiStr(textBox_PakhshZoneCode.Text);
                if (NewMode == true)
                    pakhshZoneId = m_PakhshZoneDA.Insert(MyPakhshZone);
                else
                {
                    int NetWorkCode;
                    m_PakhshZoneDA.Update(MyPakhshZone, out NetWorkCode);
                    // A nonzero NetWorkCode only shows a message. Execution still goes on to
                    // reload the list and reset the form.
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("ناحیه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ناحیه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // The form is cleared below, so the next save from it goes to Insert instead
                    // of updating the same record again.
                    NewMode = true;
                }

                // Rebinds the grid using the list's own filter and sort, so the saved record
                // appears where that list would place it.
                Lists.PakhshZoneList.dv.DataSource = m_PakhshZoneDA.FindDTO(Lists.PakhshZoneList.myWhereStr + " Order by " + Lists.PakhshZoneList.ColumnSearch + Lists.PakhshZoneList._SortMode);
                // Finds the saved id in the new rows. If the list's filter hides that row, the
                // loop ends without selecting anything.
                for (int i = 0; i < Lists.PakhshZoneList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(Lists.PakhshZoneList.dv.Rows[i].Cells["PakhshZoneId"].Value) == pakhshZoneId)
                    {
                        Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[i].Cells[Lists.PakhshZoneList.ColumnSearch];
                        // Scrolls so the selected row is the first visible one.
                        Lists.PakhshZoneList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                
                // The form is reset before the fresh PakhshZoneDATA is created, so the next Insert
                // starts from an empty object and not from the record just saved.
                this.ClearMyForm();
                MyPakhshZone = new PakhshZoneDATA();
                textBox_PakhshZoneName.Select();
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            //******save & close
             _Error = false;

             if (this.textBox_PakhshZoneName.Text.Trim() == "")
             {
                 _Error = true;
                 this.errorProvider1.SetError(this.textBox_PakhshZoneName, "لطفا نام ناحیه را وارد کنید");
                 return;
             }

             if (this.textBox_PakhshZoneCode.Text.Trim() == "")
             {
                 _Error = true;
                 this.errorProvider1.SetError(this.textBox_PakhshZoneCode, "لطفا کد ناحیه را وارد کنید");
                 return;
             }


            //********************
             bool canSave = true;           
             // Same duplicate rules as save-and-new: a matching name asks the user, a matching
             // code returns without saving.
             if (NewMode == true)
             {
                 IList<PakhshZoneDTO> sameNameZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneName='" + SqlText(this.textBox_PakhshZoneName.Text) + "'");
                 if (sameNameZones.Count > 0)
                 {
                     string message = "نام ناحیه  تكراري است . آيا ثبت شود ؟";
                     if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                         canSave = true;
                     else
                         canSave = false;
                 }

                 if (canSave)
                 {
                     IList<PakhshZoneDTO> sameCodeZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneCode='" + SqlText(this.textBox_PakhshZoneCode.Text) + "'");
                     if (sameCodeZones.Count > 0)
                     {
                         string message = "کد ناحیه  تكراري است . لطفا اصلاح فرمایید";
                         MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                         canSave = false;
                         return;
                     }
                 }
             }
             else
             {
                 IList<PakhshZoneDTO> sameNameZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + MyPakhshZone.PakhshZoneId + " AND PakhshZoneName='" + SqlText(this.textBox_PakhshZoneName.Text) + "'");
                 if (sameNameZones.Count > 0)
                 {
                     string message = "نام ناحیه  تكراري است . آيا ثبت شود ؟";
                     if (MsgBox.ShowMessage(0, message, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                         canSave = true;
                     else
                         canSave = false;
                 }

                 if (canSave)
                 {
                     IList<PakhshZoneDTO> sameCodeZones = m_PakhshZoneDA.FindDTO(" where PakhshZoneId <> " + MyPakhshZone.PakhshZoneId + " AND PakhshZoneCode='" + SqlText(this.textBox_PakhshZoneCode.Text) + "'");
                     if (sameCodeZones.Count > 0)
                     {
                         string message = "کد ناحیه  تكراري است . لطفا اصلاح فرمایید";
                         MsgBox.ShowMessage(0, message, " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                         MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                         canSave = false;
                         return;
                     }
                 }
             }

            
             
            if (canSave)
            {                
                // As in save-and-new, this id is the one reselected in the grid after the reload.
                int pakhshZoneId = MyPakhshZone.PakhshZoneId;

                MyPakhshZone.PakhshZoneName = SafeFarsiStr(textBox_PakhshZoneName.Text);
                MyPakhshZone.PakhshZoneCode = SafeFarsiStr(textBox_PakhshZoneCode.Text);
                if (NewMode == true)
                    pakhshZoneId = m_PakhshZoneDA.Insert(MyPakhshZone);
                else
                {
                    int NetWorkCode;
                    m_PakhshZoneDA.Update(MyPakhshZone, out NetWorkCode);
                    if (NetWorkCode != 0)
                    {
                        MessageBox.Show("ناحیه مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح ناحیه ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // Mode is reset even though the form is about to close, matching the
                    // save-and-new path.
                    NewMode = true;
                }

                // The grid is reloaded before closing, so the list already shows the saved record
                // when the dialog goes away.
                Lists.PakhshZoneList.dv.DataSource = m_PakhshZoneDA.FindDTO(Lists.PakhshZoneList.myWhereStr + " Order by " + Lists.PakhshZoneList.ColumnSearch + Lists.PakhshZoneList._SortMode);
                for (int i = 0; i < Lists.PakhshZoneList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(Lists.PakhshZoneList.dv.Rows[i].Cells["PakhshZoneId"].Value) == pakhshZoneId)
                    {
                        Lists.PakhshZoneList.dv.CurrentCell = Lists.PakhshZoneList.dv.Rows[i].Cells[Lists.PakhshZoneList.ColumnSearch];
                        Lists.PakhshZoneList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }

                // The form closes only on a completed save; a failed check or a declined name
                // returns earlier and keeps it open.
                this.Close();
            }
        }


        /// <summary>
        /// Clears the name error once the text is not blank; whitespace alone leaves the icon in
        /// place.
        /// </summary>
        private void textBox_PakhshZoneName_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_PakhshZoneName.Text.Trim() != "")
                this.errorProvider1.SetError(this.textBox_PakhshZoneName, "");
        }

        /// <summary>
        /// Same rule for the code box: any non-blank text clears its error icon.
        /// </summary>
        private void textBox_PakhshZoneCode_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox_PakhshZoneCode.Text.Trim() != "")
                this.errorProvider1.SetError(this.textBox_PakhshZoneCode, "");
        }

        /// <summary>
        /// Typed characters other than numbers and control keys are dropped. char.IsNumber accepts
        /// any Unicode number character, so both 5 and Persian ۵ pass, and Backspace passes as a
        /// control key.
        /// </summary>
        private void textBox_PakhshZoneCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the name box moves focus to the code box.
        /// </summary>
        private void textBox_PakhshZoneName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_PakhshZoneCode.Select();
        }

        /// <summary>
        /// Enter in the code box selects the save-and-new button; it does not click it.
        /// </summary>
        private void textBox_PakhshZoneCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                uiButton1.Select();
        }

    }
}
