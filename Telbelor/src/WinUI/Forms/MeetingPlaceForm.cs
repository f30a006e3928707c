/*
 * Edits a single meeting place name, either creating a new record or changing an existing one, and
 * keeps the meeting place list's shared grid in step. Navigation buttons move the grid's current
 * row and reload the form from the record whose MeetingPlaceId that row holds. Both save buttons
 * validate the name and warn about an existing record with the same name only when creating. They
 * then write through MeetingPlaceDA, requery the grid with the list's filter and sort, and
 * reselect the saved row. One save button resets the form for another entry; the other closes it.
 */
using Telbelor;
using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Telbelor.WinUI.Forms
{

    /// <summary>
    /// Edit form for one meeting place, built on BaseForm1, whose tool strip navigation handlers it
    /// overrides.
    /// </summary>
    public class MeetingPlaceForm : BaseForm1
    {      
        private MeetingPlaceDA m_MeetingPlaceDA;
        /// <summary>
        /// Record being edited. Save writes the text box into it, and navigation or a
        /// save-and-continue replaces it.
        /// </summary>
        public MeetingPlaceDATA MeetingPlace_Data;
        /// <summary>
        /// Set when a save finds the name box blank, and cleared once a non-blank name is typed or
        /// saved.
        /// </summary>
        private bool _Error;
        /// <summary>
        /// Chooses Insert over Update on save and enables the duplicate-name prompt; every
        /// navigation handler sets it false.
        /// </summary>
        private bool NewMode;
        CommonDA m_CommonDA;
        private IContainer components;

        /// <summary>
        /// Opens in new mode with an empty record, a creation title and focus on the name box.
        /// </summary>
        public MeetingPlaceForm()
        {
            InitializeComponent();

            NewMode = true;
            MeetingPlace_Data = new MeetingPlaceDATA();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            this.Text = "معرفی مکان جدید";           
            textBox_Place.Select();

            
        }
        /// <summary>
        /// Opens in edit mode on the given record, shows its name in the text box and makes the
        /// tool strip visible.
        /// </summary>
        public MeetingPlaceForm(MeetingPlaceDATA myMeetingPlacedata)
        {
            InitializeComponent();
            NewMode = false;
            m_MeetingPlaceDA = new MeetingPlaceDA();
            MeetingPlace_Data = myMeetingPlacedata;
            this.Text = "اصلاح مشخصات مکان";
            toolStrip1.Visible = true;
            FillForm(MeetingPlace_Data);
            textBox_Place.Select();
        }
        private void FillForm(MeetingPlaceDATA myMeetingPlacedata)
        {
            textBox_Place.Text = myMeetingPlacedata.Place;
        }
        private void ClearMyForm()
        {
            textBox_Place.Text = "";
        }


        private void MeetingPlaceForm_Load(object sender, EventArgs e)
        {


        }
        /// <summary>
        /// Moves the grid to its last row, then reads the id from the row that setting CurrentCell
        /// made current, so the lookup must come after the move.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingPlaceList.dv.RowCount > 0)
            {
                NewMode = false;
                int j = MeetingPlaceList.dv.CurrentRow.Index;
                MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[MeetingPlaceList.dv.RowCount - 1].Cells[MeetingPlaceList.ColumnSearch];
                int r = Convert.ToInt32(MeetingPlaceList.dv.CurrentRow.Cells["MeetingPlaceId"].Value);
                MeetingPlaceDATA mydata = m_MeetingPlaceDA.GetById(r);
                MeetingPlace_Data = mydata;
                FillForm(MeetingPlace_Data);
            }
        }
        /// <summary>
        /// Steps one row down; with 5 rows and index 4 current, the check 4 &lt; 4 fails and
        /// nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingPlaceList.dv.CurrentRow != null)
            {
                int i = MeetingPlaceList.dv.CurrentRow.Index;
                if (i < MeetingPlaceList.dv.RowCount - 1)
                {
                    NewMode = false;
                    MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[i + 1].Cells[MeetingPlaceList.ColumnSearch];
                    int r = Convert.ToInt32(MeetingPlaceList.dv.CurrentRow.Cells["MeetingPlaceId"].Value);
                    MeetingPlaceDATA mydata = m_MeetingPlaceDA.GetById(r);
                    MeetingPlace_Data = mydata;
                    FillForm(MeetingPlace_Data);

                }

            }
        }
        /// <summary>
        /// Steps one row up and does nothing when the current index is 0.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingPlaceList.dv.CurrentRow != null)
            {
                int i = MeetingPlaceList.dv.CurrentRow.Index;
                if (i > 0)
                {
                    NewMode = false;
                    MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[i - 1].Cells[MeetingPlaceList.ColumnSearch];
                    int r = Convert.ToInt32(MeetingPlaceList.dv.CurrentRow.Cells["MeetingPlaceId"].Value);
                    MeetingPlaceDATA mydata = m_MeetingPlaceDA.GetById(r);
                    MeetingPlace_Data = mydata;
                    FillForm(MeetingPlace_Data);
                }

            }
        }
        /// <summary>
        /// Moves to the first row and loads its record the same way as the last-row handler.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (MeetingPlaceList.dv.RowCount > 0)
            {
                NewMode = false;
                int j = MeetingPlaceList.dv.CurrentRow.Index;
                MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[0].Cells[MeetingPlaceList.ColumnSearch];
                int r = Convert.ToInt32(MeetingPlaceList.dv.CurrentRow.Cells["MeetingPlaceId"].Value);
                MeetingPlaceDATA mydata = m_MeetingPlaceDA.GetById(r);
                MeetingPlace_Data = mydata;
                FillForm(MeetingPlace_Data);
            }
        }
               

        /// <summary>
        /// Only clears the error; a box emptied again is not flagged until a save is tried.
        /// </summary>
        private void textBox_Place_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Place.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox_Place, "");
            }
        }

        /// <summary>
        /// Validates and saves, then keeps the form open for another entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_Place.Text.Trim() != "")
            { _Error = false; }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Place, "لطفا نام مکان را وارد کنید");
            }
            Boolean b = true;
            // Single quotes in the name are doubled inside the SQL literal, so Main's Hall becomes
            // Main''s Hall.
            IList<MeetingPlaceDTO> listS = m_MeetingPlaceDA.FindDTO(" where Place='" + textBox_Place.Text.Replace("'", "''") + "'");
            // In edit mode a match would be the record itself, so the prompt appears only when
            // creating; b stays true unless the user declines.
            if (listS.Count > 0 && NewMode == true)
            {
                String str = "نام مکان تكراري است . آيا ثبت شود ؟";
                if ((MsgBox.ShowMessage(0, str, " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.OK)
                { b = true; }
                else
                    b = false;
            }

            if (!_Error)
            {
                if (b)
                {
                    // For an update this id picks the row to reselect; for an insert it is
                    // replaced by the id Insert returns.
                    int currentid = MeetingPlace_Data.MeetingPlaceId;
                    MeetingPlace_Data.Place = SafeFarsiStr(textBox_Place.Text);
                    if (NewMode == true)
                        currentid = m_MeetingPlaceDA.Insert(MeetingPlace_Data);
                    else
                    {
                        int RowCount = 0;
                        // RowCount comes back through the out parameter, and a nonzero count shows
                        // the message about a change by another user.
                        m_MeetingPlaceDA.Update(MeetingPlace_Data, out RowCount);
                        if (RowCount != 0)
                            MessageBox.Show("مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        // After an update the form returns to new mode, so the next save inserts.
                        NewMode = true;
                    }

                    // Requeries the grid with the list's current filter and sort. The sort suffix
                    // is appended directly after the column name, so it must carry its own leading
                    // space.
                    MeetingPlaceList.dv.DataSource = m_MeetingPlaceDA.FindDTO(MeetingPlaceList.myWhereStr + " Order by " + MeetingPlaceList.ColumnSearch + MeetingPlaceList._SortMode);
                    // Finds the saved record by id, makes it current and scrolls it to the top. If
                    // the filter excludes it, the grid keeps the position the requery left.
                    for (int k = 0; k < MeetingPlaceList.dv.RowCount; k++)
                    {
                        if (Convert.ToInt32(MeetingPlaceList.dv.Rows[k].Cells["MeetingPlaceId"].Value) == currentid)
                        {
                            MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[k].Cells[MeetingPlaceList.ColumnSearch];
                            MeetingPlaceList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }


                    // A cleared box and a fresh data object stop the next save from reusing the
                    // saved record's fields.
                    ClearMyForm();
                    MeetingPlace_Data = new MeetingPlaceDATA();
                    textBox_Place.Select();
                }
            }
        }

        /// <summary>
        /// Same validation and save as uiButton1_Click, but it closes the form after refreshing the
        /// grid instead of clearing it.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_Place.Text.Trim() != "")
            { _Error = false; }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox_Place, "لطفا نام مکان را وارد کنید");
            }
            Boolean b = true;
            IList<MeetingPlaceDTO> listS = m_MeetingPlaceDA.FindDTO(" where Place='" + textBox_Place.Text.Replace("'", "''") + "'");
            if (listS.Count > 0 && NewMode == true)
            {
                String str = "نام مکان تكراري است . آيا ثبت شود ؟";
                if ((MsgBox.ShowMessage(0, str, " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.OK)
                { b = true; }
                else
                    b = false;
            }


            if (!_Error)
            {
                if (b)
                {
                    int currentid = MeetingPlace_Data.MeetingPlaceId;
                    MeetingPlace_Data.Place = SafeFarsiStr(textBox_Place.Text);
                    if (NewMode == true)
                        currentid = m_MeetingPlaceDA.Insert(MeetingPlace_Data);
                    else
                    {
                        int RowCount = 0;
                        m_MeetingPlaceDA.Update(MeetingPlace_Data, out RowCount);
                        if (RowCount != 0)
                            MessageBox.Show("مکان مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح مکان ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        NewMode = true;
                    }
                    MeetingPlaceList.dv.DataSource = m_MeetingPlaceDA.FindDTO(MeetingPlaceList.myWhereStr + " Order by " + MeetingPlaceList.ColumnSearch + MeetingPlaceList._SortMode);
                    for (int k = 0; k < MeetingPlaceList.dv.RowCount; k++)
                    {
                        if (Convert.ToInt32(MeetingPlaceList.dv.Rows[k].Cells["MeetingPlaceId"].Value) == currentid)
                        {
                            MeetingPlaceList.dv.CurrentCell = MeetingPlaceList.dv.Rows[k].Cells[MeetingPlaceList.ColumnSearch];
                            MeetingPlaceList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }
                    Close();
                }
            }
        }

        /// <summary>
        /// Enter only moves focus to the save-and-continue button and does not save by itself.
        /// </summary>
        private void textBox_Place_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }

        /// <summary>
        /// Disposes the container that owns the error provider before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the name box and its label inside the inherited group box, and wires both save
        /// buttons and the text box events. The group boxes and buttons come from BaseForm1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.textBox_Place = new TextBox();
            this.label1 = new Label();
            ((ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Place);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new Point(0, 59);
            this.uiGroupBox1.Size = new Size(563, 106);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new Point(0, 165);
            this.uiGroupBox2.Size = new Size(563, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new EventHandler(this.uiButton1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // textBox_Place
            // 
            this.textBox_Place.Location = new Point(12, 47);
            this.textBox_Place.MaxLength = 200;
            this.textBox_Place.Name = "textBox_Place";
            this.textBox_Place.Size = new Size(422, 23);
            this.textBox_Place.TabIndex = 3;
            this.textBox_Place.TextChanged += new EventHandler(this.textBox_Place_TextChanged);
            this.textBox_Place.KeyDown += new KeyEventHandler(this.textBox_Place_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(440, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(83, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "مکان جلسه :";
            // 
            // MeetingPlaceForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(563, 232);
            this.Margin = new Padding(6, 6, 6, 6);
            this.Name = "MettingPlaceForm";
            this.Text = "MettingPlaceForm";
            this.Load += new EventHandler(this.MeetingPlaceForm_Load);
            ((ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox textBox_Place;
        private Label label1;
        /// <summary>
        /// Shows the blank-name message beside the text box; setting an empty string removes it.
        /// </summary>
        private ErrorProvider errorProvider1;

    }
}
