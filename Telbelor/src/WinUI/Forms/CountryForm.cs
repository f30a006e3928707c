/*
 * A Windows Forms dialog that adds or edits one country record (a name and a code) through
 * CountryDA and keeps the grid exposed as CountryList.dv in step with it. The constructor that is
 * called sets NewMode, which decides whether saving inserts or updates and whether the duplicate
 * checks exclude the record's own id. The toolbar navigation overrides move the grid's current
 * cell and reload the chosen row from the database into the text boxes. Both save buttons run the
 * same validation and duplicate checks, write the record, reload the grid and select the saved
 * row. The first button then clears the form for another entry, and the second closes it.
 */
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Its toolbar buttons, group boxes and the two ui buttons come from BaseForm1, because
    /// InitializeComponent uses them without declaring them here.
    /// </summary>
    public class CountryForm : BaseForm1
    {
        /// <summary>
        /// Holds the record being edited, and save writes into it. Navigation replaces it with a
        /// fresh copy from GetById, and a save with the first button replaces it with an empty
        /// CountryDATA.
        /// </summary>
        public CountryDATA Country_Data;
        CountryDA m_CountryDA;
        private bool _Error;
        /// <summary>
        /// True means save calls Insert and checks duplicates against every row. False means save
        /// calls Update and excludes Country_Data.CountryId from the checks.
        /// </summary>
        private bool NewMode;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_CountryCode;
        private System.Windows.Forms.TextBox textBox_CountryName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;

        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // An empty grid leaves the form unchanged, so Rows[0] is never indexed.
            if (CountryList.dv.RowCount > 0)
            {
                NewMode = false;
                // Setting CurrentCell moves CurrentRow, so the next statement reads the id from
                // the row that was just chosen.
                CountryList.dv.CurrentCell =
                    CountryList.dv.Rows[0].Cells["CountryName"];
                int Id =
                    Convert.ToInt32(CountryList.dv.CurrentRow.Cells["CountryId"].Value);
                // The fields are reloaded from the database by id, not copied from the grid cells,
                // so the text boxes show the stored values.
                Country_Data = m_CountryDA.GetById(Id);
                textBox_CountryName.Text = Country_Data.CountryName;
                textBox_CountryCode.Text = Country_Data.CountryCode;
            }
        }
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CountryList.dv.CurrentRow != null)
            {
                int curRow = CountryList.dv.CurrentRow.Index;
                // At the first row nothing happens. For example, from index 3 the form moves to
                // index 2 and loads that country.
                if (curRow > 0)
                {
                    NewMode = false;
                    CountryList.dv.CurrentCell =
                        CountryList.dv.Rows[curRow - 1].Cells["CountryName"];
                    int Id =
                        Convert.ToInt32(CountryList.dv.CurrentRow.Cells["CountryId"].Value);
                    Country_Data = m_CountryDA.GetById(Id);
                    textBox_CountryName.Text = Country_Data.CountryName;
                    textBox_CountryCode.Text = Country_Data.CountryCode;
                }
            }
        }
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CountryList.dv.CurrentRow != null)
            {
                int curRow = CountryList.dv.CurrentRow.Index;
                // At the last row nothing happens. For example, with RowCount 5 and the current
                // index at 4, the test 4 < 4 fails and the form stays put.
                if (curRow < CountryList.dv.RowCount - 1)
                {
                    NewMode = false;
                    CountryList.dv.CurrentCell =
                        CountryList.dv.Rows[curRow + 1].Cells["CountryName"];
                    int Id =
                        Convert.ToInt32(CountryList.dv.CurrentRow.Cells["CountryId"].Value);
                    Country_Data = m_CountryDA.GetById(Id);
                    textBox_CountryName.Text = Country_Data.CountryName;
                    textBox_CountryCode.Text = Country_Data.CountryCode;
                }
            }
        }
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CountryList.dv.RowCount > 0)
            {
                NewMode = false;
                // RowCount - 1 is the last index, and the RowCount > 0 guard above keeps it from
                // being -1.
                CountryList.dv.CurrentCell =
                    CountryList.dv.Rows[CountryList.dv.RowCount - 1].Cells["CountryName"];
                int Id =
                    Convert.ToInt32(CountryList.dv.CurrentRow.Cells["CountryId"].Value);
                Country_Data = m_CountryDA.GetById(Id);
                textBox_CountryName.Text = Country_Data.CountryName;
                textBox_CountryCode.Text = Country_Data.CountryCode;
            }
        }

        #region Constructor

        public CountryForm()
        {
            // InitializeComponent runs first, so the title set below overrides the one the
            // designer assigns.
            InitializeComponent();
            NewMode = true;
            m_CountryDA = new CountryDA();
            Text = "معرفي کشور";
            Country_Data = new CountryDATA();
            // The code box is prefilled with whatever RetMaxCountryCode returns, so the user
            // normally only has to type a name.
            textBox_CountryCode.Text =
                m_CountryDA.RetMaxCountryCode();
            textBox_CountryName.Select();
        }
        /// <summary>
        /// Edit mode: shows the given record and keeps that same object as Country_Data, so a save
        /// writes the new values into the caller's instance.
        /// </summary>
        public CountryForm(
            CountryDATA Country)
        {
            InitializeComponent();
            NewMode = false;
            this.Text = "اصلاح کشور";
            m_CountryDA = new CountryDA();
            Country_Data = Country;
            textBox_CountryName.Text = Country_Data.CountryName;
            textBox_CountryCode.Text = Country_Data.CountryCode;
            textBox_CountryName.Select();
        }

        #endregion

        #region Event

        private void CountryForm_Load(object sender, EventArgs e)
        {

        }

        #endregion

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // validation
            _Error = false;
            // A blank or whitespace-only name sets an error icon on the box and stops the save.
            // The TextChanged handler clears the icon once text is typed.
            if (textBox_CountryName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CountryName, "لطفا نام کشور را وارد كنيد "); _Error = true; return;
            }
            if (textBox_CountryCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CountryCode, "لطفا کد کشور را وارد کنید");  return;
            }

            bool Valid = true;
            if (NewMode)
            {
                // Single quotes are doubled to '' before the text is placed inside the quoted SQL
                // literal, so a name like O'Hara stays inside the string.
                IList<CountryDTO> cs1 = m_CountryDA.FindDTO(" where CountryName='" + textBox_CountryName.Text.Trim().Replace("'", "''") + "'");
                if (cs1.Count > 0)
                {
                    string Str = "نام کشور تكراري است . آيا ثبت شود ؟";
                    // A duplicate name is only a question: OK keeps Valid true and the save goes
                    // on, while Cancel sets Valid false and the save is skipped without a return.
                    if (MsgBox.ShowMessage(0, Str, " ", "بله",
                               "خیر", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        Valid = true;
                    }
                    else Valid = false;
                }
                if (Valid)
                {
                    // A duplicate code is a hard stop. After the warning the method returns and
                    // nothing is written.
                    IList<CountryDTO> cs2 = m_CountryDA.FindDTO(" where CountryCode='" + textBox_CountryCode.Text.Replace("'", "''") +"'");
                    if (cs2.Count > 0)
                    {
                        string Str = "کد کشور تكراري است . لطفا اصلاح فرمایید";
                        
                        MsgBox.ShowMessage(0, Str, " ", "تایید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                                   MessageBoxOptions.RtlReading);
                        Valid = false;
                        return;
                    }
                }
            }
            else
            {
                // Edit mode adds CountryId <> the current id, so the record does not count as a
                // duplicate of itself.
                IList<CountryDTO> cs1 = m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId + " AND CountryName='" + textBox_CountryName.Text.Replace("'", "''") + "'");
                if (cs1.Count > 0)
                {
                    string Str = "نام کشور تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Str, " ", "بله",
                               "خیر", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        Valid = true;
                    }
                    else Valid = false;
                }
                if (Valid)
                {
                    IList<CountryDTO> cs2 = m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId + " AND CountryCode='" + textBox_CountryCode.Text.Replace("'", "''") + "'");
                    if (cs2.Count > 0)
                    {
                        string Str = "کد کشور تكراري است . لطفا اصلاح فرمایید";

                        MsgBox.ShowMessage(0, Str, " ", "تایید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                                   MessageBoxOptions.RtlReading);
                        Valid = false;
                        return;
                    }
                }
            }
            // Valid is false here only when the user cancelled the duplicate-name question.
            if (!_Error)
                if (Valid)
                {
                    // The id is read before Insert, so for a new country it is whatever CountryId
                    // the object held before saving. The reselect loop below matches grid rows
                    // only against this value.
                    int Id = Country_Data.CountryId;
                    // Both values pass through SafeFarsiStr before storage, so the saved text can
                    // differ from what was typed.
                    Country_Data.CountryName = SafeFarsiStr(textBox_CountryName.Text);
                    Country_Data.CountryCode = SafeFarsiStr(textBox_CountryCode.Text);
                    if (NewMode)
                    {
                        m_CountryDA.Insert(Country_Data);
                    }
                    else
                    {
                        int RetVal = 0;
                        // A nonzero RetVal from Update triggers a message that another user has
                        // changed the country. The form still refreshes the grid and resets below.
                        m_CountryDA.Update(Country_Data, out RetVal);
                        if (RetVal != 0)
                            MessageBox.Show("کشور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                "لطفا فرم را بسته و جهت اصلاح کشور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        // After an update the form drops back to new-entry mode, because the
                        // fields are cleared for the next country below.
                        NewMode = true;
                    }
                    // The grid is reloaded with the list's own filter and ordering: myWhereStr,
                    // then " order by ", then ColumnSearch followed by _SortMode.
                    CountryList.dv.DataSource = m_CountryDA.FindDTO(CountryList.myWhereStr + " order by " + CountryList.ColumnSearch + CountryList._SortMode);
                    // Searches the reloaded rows for the saved id, makes its ColumnSearch cell
                    // current, scrolls it to the top, and stops at the first match.
                    for (int i = 0; i < CountryList.dv.RowCount; i++)
                        if (Convert.ToInt32(CountryList.dv.Rows[i].Cells["CountryId"].Value) == Id)
                        { CountryList.dv.CurrentCell = CountryList.dv.Rows[i].Cells[CountryList.ColumnSearch]; CountryList.dv.FirstDisplayedScrollingRowIndex = i; break; }
                    // Resets the form for another entry: the name is emptied, the code is
                    // prefilled again, and a new CountryDATA is created so the next save cannot
                    // overwrite the record just saved.
                    textBox_CountryName.Text = "";
                    textBox_CountryCode.Text = m_CountryDA.RetMaxCountryCode();
                    Country_Data = new CountryDATA();
                    textBox_CountryName.Select();
                }
        }

        /// <summary>
        /// Clears the name's error icon as soon as the box holds non-whitespace text. Blank text
        /// leaves any existing icon in place.
        /// </summary>
        private void textBox_CountryName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CountryName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CountryName, "");
            }
        }

        private void textBox_CountryCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CountryCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_CountryCode, "");
            }
        }

        /// <summary>
        /// Runs the same validation, duplicate checks, save and grid reselection as
        /// uiButton1_Click, but closes the form afterwards instead of preparing a new entry.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // validation
            _Error = false;
            if (textBox_CountryName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_CountryName, "لطفا نام کشور را وارد كنيد "); _Error = true; return;
            }
            if (textBox_CountryCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_CountryCode, "لطفا کد کشور را وارد کنید"); return;
            }

            bool Valid = true;
            if (NewMode)
            {
                IList<CountryDTO> cs1 = m_CountryDA.FindDTO(" where CountryName='" + textBox_CountryName.Text.Trim().Replace("'", "''") + "'");
                if (cs1.Count > 0)
                {
                    string Str = "نام کشور تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Str, " ", "بله",
                               "خیر", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        Valid = true;
                    }
                    else Valid = false;
                }
                if (Valid)
                {
                    IList<CountryDTO> cs2 = m_CountryDA.FindDTO(" where CountryCode='" + textBox_CountryCode.Text.Replace("'", "''") + "'");
                    if (cs2.Count > 0)
                    {
                        string Str = "کد کشور تكراري است . لطفا اصلاح فرمایید";

                        MsgBox.ShowMessage(0, Str, " ", "تایید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                                   MessageBoxOptions.RtlReading);
                        Valid = false;
                        return;
                    }
                }
            }
            else
            {
                IList<CountryDTO> cs1 = m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId + " AND CountryName='" + textBox_CountryName.Text.Replace("'", "''") + "'");
                if (cs1.Count > 0)
                {
                    string Str = "نام کشور تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Str, " ", "بله",
                               "خیر", "",
                               MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                               MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                               MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                    {
                        Valid = true;
                    }
                    else Valid = false;
                }
                if (Valid)
                {
                    IList<CountryDTO> cs2 = m_CountryDA.FindDTO(" where CountryId <> " + Country_Data.CountryId + " AND CountryCode='" + textBox_CountryCode.Text.Replace("'", "''") + "'");
                    if (cs2.Count > 0)
                    {
                        string Str = "کد کشور تكراري است . لطفا اصلاح فرمایید";

                        MsgBox.ShowMessage(0, Str, " ", "تایید", "", "",
                                   MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign |
                                   MessageBoxOptions.RtlReading);
                        Valid = false;
                        return;
                    }
                }
            }
            if (!_Error)
                if (Valid)
                {
                    int Id = Country_Data.CountryId;
                    Country_Data.CountryName = SafeFarsiStr(textBox_CountryName.Text);
                    Country_Data.CountryCode = SafeFarsiStr(textBox_CountryCode.Text);
                    if (NewMode)
                    {
                        m_CountryDA.Insert(Country_Data);
                    }
                    else
                    {
                        int RetVal = 0;
                        m_CountryDA.Update(Country_Data, out RetVal);
                        if (RetVal != 0)
                            MessageBox.Show("کشور مورد نظر توسط کاربر دیگری تغییر داده شده است \n" +
                                "لطفا فرم را بسته و جهت اصلاح کشور ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        // Has no later effect, because the form closes right after the grid
                        // refresh.
                        NewMode = true;
                    }
                    CountryList.dv.DataSource = m_CountryDA.FindDTO(CountryList.myWhereStr + " order by " + CountryList.ColumnSearch + CountryList._SortMode);
                    for (int i = 0; i < CountryList.dv.RowCount; i++)
                        if (Convert.ToInt32(CountryList.dv.Rows[i].Cells["CountryId"].Value) == Id)
                        { CountryList.dv.CurrentCell = CountryList.dv.Rows[i].Cells[CountryList.ColumnSearch]; CountryList.dv.FirstDisplayedScrollingRowIndex = i; break; }
                    // Closes the form only after a successful save. Every validation failure
                    // returns earlier with the dialog still open.
                    Close();
                }
        }

        /// <summary>
        /// components owns errorProvider1, so disposing it here releases the error provider along
        /// with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the two labelled text boxes inside the inherited uiGroupBox1, with limits of 50
        /// characters for the name and 20 for the code. It wires the two save buttons and both
        /// TextChanged handlers, and sets the form title that the constructors later replace.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_CountryName = new System.Windows.Forms.TextBox();
            this.textBox_CountryCode = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CountryCode);
            this.uiGroupBox1.Controls.Add(this.textBox_CountryName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(428, 142);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 201);
            this.uiGroupBox2.Size = new System.Drawing.Size(428, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(307, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "نام کشور :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "کد کشور :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_CountryName
            // 
            this.textBox_CountryName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CountryName.Location = new System.Drawing.Point(33, 47);
            this.textBox_CountryName.MaxLength = 50;
            this.textBox_CountryName.Name = "textBox_CountryName";
            this.textBox_CountryName.Size = new System.Drawing.Size(268, 27);
            this.textBox_CountryName.TabIndex = 2;
            this.textBox_CountryName.TextChanged += new System.EventHandler(this.textBox_CountryName_TextChanged);
            // 
            // textBox_CountryCode
            // 
            this.textBox_CountryCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_CountryCode.Location = new System.Drawing.Point(189, 80);
            this.textBox_CountryCode.MaxLength = 20;
            this.textBox_CountryCode.Name = "textBox_CountryCode";
            this.textBox_CountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_CountryCode.Size = new System.Drawing.Size(112, 27);
            this.textBox_CountryCode.TabIndex = 3;
            this.textBox_CountryCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_CountryCode.TextChanged += new System.EventHandler(this.textBox_CountryCode_TextChanged);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // CountryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(428, 268);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CountryForm";
            this.Text = "CountryForm";
            this.Load += new System.EventHandler(this.CountryForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
