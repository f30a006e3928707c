/*
 * A WinForms dialog for entering a new report-base record or editing an existing one through three
 * text fields: name, creator name and subject. The constructor used decides the mode. New mode
 * starts from an empty data object, and edit mode fills the fields from a record the caller passes
 * in. The navigation buttons move the current row of the grid at EdariReportBaseList.dv and reload
 * that row's record by id. The two save buttons validate the fields, ask before saving a duplicate
 * name, then insert or update. After saving they requery the grid and reselect the saved row. One
 * button then clears the form for another entry, and the other closes the form. NewMode and
 * EdariReportBase_Data hold the state that all of these handlers share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public partial class EdariReportBaseForm : BaseForm1 
    {
        /// <summary>
        /// Data-access object behind every database call here: GetById for navigation, FindDTO for
        /// the duplicate check and the grid refresh, and Insert and Update for saving.
        /// </summary>
        EdariReportBaseDA m_EdariReportBaseDA;
        /// <summary>
        /// The record currently being edited. Its EdariReportBaseId supplies the id for updates and
        /// the starting value used to reselect the row after a save. It is replaced on navigation,
        /// and uiButton1 replaces it again after a successful save.
        /// </summary>
        public EdariReportBaseDATA EdariReportBase_Data;
        /// <summary>
        /// When true, saving calls Insert and checks for a duplicate name first. When false, saving
        /// calls Update and never asks about duplicates.
        /// </summary>
        bool NewMode;
        public EdariReportBaseForm()
        {
            InitializeComponent();
            NewMode = true;
            // An empty object gives the save handlers something to fill, so the first save inserts
            // a new record.
            EdariReportBase_Data = new EdariReportBaseDATA();
            m_EdariReportBaseDA = new EdariReportBaseDA();
            this.Text = "معرفی فرم";
            textBox_EdariReportBaseName.Select();
        }
        /// <summary>
        /// Edit-mode constructor. The caller's object is kept by reference, so a save writes the
        /// field values back into that same instance before calling Update.
        /// </summary>
        public EdariReportBaseForm(EdariReportBaseDATA myEdariReportBasedata)
        {
            InitializeComponent();
            NewMode = false;
            m_EdariReportBaseDA = new EdariReportBaseDA();
            EdariReportBase_Data = myEdariReportBasedata;
            this.Text = "اصلاح فرم";
            toolStrip1.Visible = true;
            // This must run after InitializeComponent, because the text boxes do not exist until
            // then.
            FillForm(EdariReportBase_Data);
            textBox_EdariReportBaseName.Select();
        }

        #region utility
        /// <summary>
        /// Copies the three stored strings into their text boxes. It does not change NewMode or
        /// EdariReportBase_Data, so callers set those themselves.
        /// </summary>
        private void FillForm(EdariReportBaseDATA myEdariReportBasedata)
        {
            textBox_EdariReportBaseName.Text = myEdariReportBasedata.EdariReportBaseName;
            textBox_EdariReportBaseCreatorName.Text = myEdariReportBasedata.EdariReportBaseCreatorName;
            textBox_EdariReportBaseMozoName.Text = myEdariReportBasedata.EdariReportBaseMozoName;
        }

        /// <summary>
        /// Setting the text to empty also raises the TextChanged handlers. Those handlers only
        /// clear error marks on non-empty text, so clearing the fields neither sets nor removes any
        /// error.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_EdariReportBaseName.Text = "";
            textBox_EdariReportBaseCreatorName.Text = "";
            textBox_EdariReportBaseMozoName.Text = "";
        }



        #endregion utility
        /// <summary>
        /// Jumps to the last grid row. Setting CurrentCell to a cell in the ColumnSearch column is
        /// what moves the current row. For example, with 5 rows it selects Rows[4]. The record is
        /// then reloaded from the database by the id in that row, rather than read from the grid
        /// cells.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportBaseList.dv.RowCount > 0)
            {
                NewMode = false;
                int MyRowIndex = EdariReportBaseList.dv.CurrentRow.Index;
                EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[EdariReportBaseList.dv.RowCount - 1].Cells[EdariReportBaseList.ColumnSearch];
                int id = Convert.ToInt32(EdariReportBaseList.dv.CurrentRow.Cells["EdariReportBaseId"].Value);
                EdariReportBaseDATA retval = m_EdariReportBaseDA.GetById(id);
                EdariReportBase_Data = retval;
                FillForm(EdariReportBase_Data);
            }
        }
        /// <summary>
        /// Moves one row down only while a next row exists. With 5 rows and the current row at
        /// index 4, the test 4 &lt; 4 fails and nothing changes.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportBaseList.dv.CurrentRow != null)
            {
                int MyRowIndex = EdariReportBaseList.dv.CurrentRow.Index;
                if (MyRowIndex < EdariReportBaseList.dv.RowCount - 1)
                {
                    NewMode = false;
                    EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[MyRowIndex+1].Cells[EdariReportBaseList.ColumnSearch];
                    int id = Convert.ToInt32(EdariReportBaseList.dv.CurrentRow.Cells["EdariReportBaseId"].Value);
                    EdariReportBaseDATA retval = m_EdariReportBaseDA.GetById(id);
                    EdariReportBase_Data = retval;
                    FillForm(EdariReportBase_Data);
                }
            }
        }
        /// <summary>
        /// Moves one row up. On row index 0 the handler does nothing.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportBaseList.dv.CurrentRow != null)
            {
                int MyRowIndex = EdariReportBaseList.dv.CurrentRow.Index;
                if (MyRowIndex > 0)
                {
                    NewMode = false;
                    EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[MyRowIndex - 1].Cells[EdariReportBaseList.ColumnSearch];
                    int id = Convert.ToInt32(EdariReportBaseList.dv.CurrentRow.Cells["EdariReportBaseId"].Value);
                    EdariReportBaseDATA retval = m_EdariReportBaseDA.GetById(id);
                    EdariReportBase_Data = retval;
                    FillForm(EdariReportBase_Data);
                }
            }
        }
        /// <summary>
        /// Jumps to row 0 and loads it the same way the Last button does.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (EdariReportBaseList.dv.RowCount > 0)
            {
                NewMode = false;
                int MyRowIndex = EdariReportBaseList.dv.CurrentRow.Index;
                EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[0].Cells[EdariReportBaseList.ColumnSearch];
                int id = Convert.ToInt32(EdariReportBaseList.dv.CurrentRow.Cells["EdariReportBaseId"].Value);
                EdariReportBaseDATA retval = m_EdariReportBaseDA.GetById(id);
                EdariReportBase_Data = retval;
                FillForm(EdariReportBase_Data);
            }
        }


        /// <summary>
        /// Save-and-continue button. The fields are checked in the order name, creator, subject.
        /// Only the first empty field gets an error mark, and the handler returns there without
        /// saving.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (textBox_EdariReportBaseName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseName, "لطفا نام فرم را وارد کنید");
                return;
            }
            if (textBox_EdariReportBaseCreatorName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseCreatorName, "لطفا عنوان را وارد کنید");
                return;
            }
            if (textBox_EdariReportBaseMozoName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseMozoName, "لطفا موضوع فرم را وارد کنید");
                return;
            }
            bool EdariReportBaseSave = true;
            IList<EdariReportBaseDTO> dtoList;
            // Looks up any stored record with the same name. Doubling single quotes lets a name
            // such as O'Neil sit inside the quoted literal.
            dtoList = m_EdariReportBaseDA.FindDTO(" where EdariReportBaseName='" + textBox_EdariReportBaseName.Text.Replace("'", "''") + "'");
            // The duplicate prompt appears only in new mode. Edits are saved without this question
            // even when the name matches another record.
            if (dtoList.Count > 0 && NewMode)
            {
                string z;
                z = "نام فرم تكراري است . آيا ثبت شود ؟";
                // Only OK lets the save continue. Any other answer sets the flag to false and
                // skips the rest of the handler.
                if (MsgBox.ShowMessage(0, z, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    EdariReportBaseSave = true;
                }
                else
                {
                    EdariReportBaseSave = false;
                }
            }
            if (EdariReportBaseSave)
            {
                // In edit mode retval keeps the record's own id for reselecting its row. In new
                // mode the id returned by Insert replaces it.
                int retval = EdariReportBase_Data.EdariReportBaseId;
                // Each field passes through SafeFarsiStr before it is stored.
                EdariReportBase_Data.EdariReportBaseName = SafeFarsiStr(textBox_EdariReportBaseName.Text);
                EdariReportBase_Data.EdariReportBaseCreatorName = SafeFarsiStr(textBox_EdariReportBaseCreatorName.Text);
                EdariReportBase_Data.EdariReportBaseMozoName = SafeFarsiStr(textBox_EdariReportBaseMozoName.Text); 

                if (NewMode)
                {
                    retval = m_EdariReportBaseDA.Insert(EdariReportBase_Data);
                }
                else
                {
                    int rowsAffected = 0;
                    m_EdariReportBaseDA.Update(EdariReportBase_Data, out rowsAffected);
                    if (rowsAffected != 0)
                    {
                        MessageBox.Show("فرم مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرم ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    // After an update the form switches to new mode, so the next save from the
                    // cleared fields inserts a new record instead of updating the old one.
                    NewMode = true;
                }

                // Requeries the grid using the list's own filter and sort, so the grid shows the
                // saved values.
                EdariReportBaseList.dv.DataSource = m_EdariReportBaseDA.FindDTO(EdariReportBaseList.myWhereStr + " Order by " + EdariReportBaseList.ColumnSearch + EdariReportBaseList._SortMode);
                // Finds the saved row by id, makes it current and scrolls it to the top of the
                // grid. If no row matches, for example because the filter excludes it, the grid
                // keeps its default position.
                for (int i = 0; i < EdariReportBaseList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(EdariReportBaseList.dv.Rows[i].Cells["EdariReportBaseId"].Value) == retval)
                    {
                        EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[i].Cells[EdariReportBaseList.ColumnSearch];
                        EdariReportBaseList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // A fresh data object is needed here. Without it the next insert would reuse the
                // previous record's object and id.
                ClearMyForm();
                EdariReportBase_Data = new EdariReportBaseDATA();
                textBox_EdariReportBaseName.Select();
            }

        }

        /// <summary>
        /// The Return key walks focus name → creator → subject → name, in the top-to-bottom order
        /// of the boxes at y = 32, 61 and 90.
        /// </summary>
        private void textBox_EdariReportBaseName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_EdariReportBaseCreatorName.Select();

        }

        private void textBox_EdariReportBaseMozoName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_EdariReportBaseName.Select();
        }

        /// <summary>
        /// Save-and-close button. It repeats uiButton1's validation, duplicate prompt, save and
        /// grid reselection step for step, so any change to one handler usually has to be mirrored
        /// in the other.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (textBox_EdariReportBaseName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseName, "لطفا نام فرم را وارد کنید");
                return;
            }
            if (textBox_EdariReportBaseCreatorName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseCreatorName, "لطفا عنوان را وارد کنید");
                return;
            }
            if (textBox_EdariReportBaseMozoName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseMozoName, "لطفا موضوع فرم را وارد کنید");
                return;
            }
            bool EdariReportBaseSave = true;
            IList<EdariReportBaseDTO> dtoList;
            dtoList = m_EdariReportBaseDA.FindDTO(" where EdariReportBaseName='" + textBox_EdariReportBaseName.Text.Replace("'", "''") + "'");
            if (dtoList.Count > 0 && NewMode)
            {
                string z;
                z = "نام فرم تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, z, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    EdariReportBaseSave = true;
                }
                else
                {
                    EdariReportBaseSave = false;
                }
            }
            if (EdariReportBaseSave)
            {
                int retval = EdariReportBase_Data.EdariReportBaseId;
                EdariReportBase_Data.EdariReportBaseName = SafeFarsiStr(textBox_EdariReportBaseName.Text);
                EdariReportBase_Data.EdariReportBaseCreatorName = SafeFarsiStr(textBox_EdariReportBaseCreatorName.Text);
                EdariReportBase_Data.EdariReportBaseMozoName = SafeFarsiStr(textBox_EdariReportBaseMozoName.Text);

                if (NewMode)
                {
                    retval = m_EdariReportBaseDA.Insert(EdariReportBase_Data);
                }
                else
                {
                    int rowsAffected = 0;
                    m_EdariReportBaseDA.Update(EdariReportBase_Data, out rowsAffected);
                    if (rowsAffected != 0)
                    {
                        MessageBox.Show("فرم مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح فرم ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    NewMode = true;
                }

                EdariReportBaseList.dv.DataSource = m_EdariReportBaseDA.FindDTO(EdariReportBaseList.myWhereStr + " Order by " + EdariReportBaseList.ColumnSearch + EdariReportBaseList._SortMode);
                for (int i = 0; i < EdariReportBaseList.dv.RowCount; i++)
                {
                    if (Convert.ToInt32(EdariReportBaseList.dv.Rows[i].Cells["EdariReportBaseId"].Value) == retval)
                    {
                        EdariReportBaseList.dv.CurrentCell = EdariReportBaseList.dv.Rows[i].Cells[EdariReportBaseList.ColumnSearch];
                        EdariReportBaseList.dv.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
                // Closes the form instead of clearing it, so NewMode and EdariReportBase_Data are
                // not reset here.
                Close();
            }

        }

        private void textBox_EdariReportBaseCreatorName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                textBox_EdariReportBaseMozoName.Select();
        }

        /// <summary>
        /// Removes the error mark once the field has non-blank text. Typing only spaces leaves the
        /// mark in place.
        /// </summary>
        private void textBox_EdariReportBaseName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_EdariReportBaseName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseName, "");
            }
        }

        private void textBox_EdariReportBaseMozoName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_EdariReportBaseMozoName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseMozoName, "");
            }
        }

        private void textBox_EdariReportBaseCreatorName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_EdariReportBaseCreatorName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_EdariReportBaseCreatorName, "");
            }
        }

        /// <summary>
        /// The designer wires this handler to Load, so deleting it also means removing that wiring
        /// line.
        /// </summary>
        private void EdariReportBaseForm_Load(object sender, EventArgs e)
        {
            
        }


    }
}
