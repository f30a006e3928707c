/*
 * Edits one administrative section record (name and description) and, through a grid bound to the
 * sub-section data access object, the sub-sections that belong to it. One constructor opens the
 * form empty in new mode, the other opens it loaded with an existing record in edit mode, and
 * NewMode decides whether a save inserts or updates. The toolbar navigation overrides and both
 * save handlers share the static grid in EdariSectionList: navigation moves that grid's current
 * cell and reloads the record by the id in that row. Saving reloads the same grid and selects the
 * saved row again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class EdariSectionForm : BaseForm1
    {
        /// <summary>
        /// Record currently shown in the form. Navigation and the second constructor replace it,
        /// and uiButton1_Click replaces it with a fresh empty object after each save.
        /// </summary>
        public Telbelor.Model.Data.EdariSectionDATA EdariSection_Data;
        private Telbelor.DA.EdariSectionDA m_EdariSectionDA;
        private Telbelor.DA.EdariSubSectionDA m_EdariSubSectionDA;
        private bool _Error;
        /// <summary>
        /// True means a save inserts and the duplicate-name check looks at every section. False
        /// means a save updates and the check leaves out this record's own id.
        /// </summary>
        private bool NewMode;
        private Telbelor.DA.CommonDA m_CommonDA;

        /// <summary>
        /// New-record mode: the data object starts empty and focus goes to the name box.
        /// </summary>
        public EdariSectionForm()
        {
            InitializeComponent();

            m_EdariSectionDA = new Telbelor.DA.EdariSectionDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_EdariSubSectionDA = new Telbelor.DA.EdariSubSectionDA();
            this.Text = "معرفي بخش اداری";

            EdariSection_Data = new Telbelor.Model.Data.EdariSectionDATA();

            NewMode = true;
            panel_Bottom.Visible = false;
            textBox_EdariSectionName.Select();
        }

        /// <summary>
        /// Edit mode: the given record is kept as EdariSection_Data and FillForm copies its fields
        /// and sub-sections into the controls.
        /// </summary>
        public EdariSectionForm(Telbelor.Model.Data.EdariSectionDATA EdariSectionData)
        {
            InitializeComponent();

            m_EdariSectionDA = new Telbelor.DA.EdariSectionDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_EdariSubSectionDA = new Telbelor.DA.EdariSubSectionDA();

            this.Text = "اصلاح بخش اداری";
            NewMode = false;
            panel_Bottom.Visible = false;
            EdariSection_Data = EdariSectionData;
            FillForm(EdariSection_Data);
        }

        /// <summary>
        /// Copies the section's fields into the text boxes and binds the sub-section grid to the
        /// rows whose EdariSectionId equals this section's id.
        /// </summary>
        private void FillForm(Telbelor.Model.Data.EdariSectionDATA myEdariSection)
        {
            textBox_EdariSectionName.Text = myEdariSection.EdariSectionName;
            textBox_Description.Text = myEdariSection.Description;
           
            panel_Bottom.Visible = false;

            // The id is joined into the filter text, so an id of 7 gives the filter " WHERE
            // (EdariSubSection.EdariSectionId=7)".
            IList<Telbelor.Model.DTO.EdariSubSectionDTO> list = m_EdariSubSectionDA.FindDTO(" WHERE (EdariSubSection.EdariSectionId=" + myEdariSection.EdariSectionId + ")");
            dataGridView1.DataSource = list;
            // Columns are looked up by name, so these names must match the properties of
            // EdariSubSectionDTO that appear as grid columns once DataSource is set.
            dataGridView1.Columns["EdariSubSectionId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["EdariSubSectionName"].HeaderText = "نام زیربخش اداری";
            dataGridView1.Columns["SubSectionDescription"].HeaderText = "شرح";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["EdariSubSectionName"].Visible = true;
          
        }

        /// <summary>
        /// Resets only the visible inputs. The caller must replace EdariSection_Data itself, as
        /// uiButton1_Click does right after calling this.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_EdariSectionName.Text = "";
            textBox_Description.Text = "";

            panel_Bottom.Visible = false;

            textBox_EdariSectionName.Select();
        }

        private void EdariSectionForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Jumps to the last row of the shared list grid and loads the record whose id that row
        /// holds. Nothing happens when the grid is empty.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount > 0)
            {
                NewMode = false;
                int IndexRow = Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Index;
                // Setting CurrentCell is what moves CurrentRow, so the id on the next line is read
                // from the new last row.
                Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount - 1].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                int LastCount = Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Cells["EdariSectionId"].Value);
                EdariSection_Data = m_EdariSectionDA.GetById(LastCount);
                FillForm(EdariSection_Data);

            }
        }

        /// <summary>
        /// Moves one row down in the shared list grid. With 5 rows and the current row at index 3,
        /// the check 3 &lt; 4 passes and row 4 is loaded. At index 4 the check fails and nothing
        /// happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow != null)
            {
                int IndexRow = Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Index;
                if (IndexRow < Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount - 1)
                {
                    NewMode = false;
                    Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[IndexRow + 1].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                    int LastCount = Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Cells["EdariSectionId"].Value);
                    EdariSection_Data = m_EdariSectionDA.GetById(LastCount);
                    FillForm(EdariSection_Data);
                }
            }
        }

        /// <summary>
        /// Moves one row up. The guard IndexRow &gt; 0 means that on the first row the form keeps
        /// its current record.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow != null)
            {
                int IndexRow = Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Index;
                if (IndexRow > 0)
                {
                    NewMode = false;
                    Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[IndexRow - 1].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                    int LastCount = Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Cells["EdariSectionId"].Value);
                    EdariSection_Data = m_EdariSectionDA.GetById(LastCount);
                    FillForm(EdariSection_Data);
                }
            }
        }

        /// <summary>
        /// Jumps to row 0 of the shared list grid and reloads the form from it. Nothing happens
        /// when the grid is empty.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount > 0)
            {
                NewMode = false;
                int IndexRow = Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Index;
                Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[0].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                int LastCount = Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentRow.Cells["EdariSectionId"].Value);
                EdariSection_Data = m_EdariSectionDA.GetById(LastCount);
                FillForm(EdariSection_Data);
            }
        }

        /// <summary>
        /// Validates and saves, then clears the form for another entry and keeps it open.
        /// uiButton2_Click runs the same steps but closes the form at the end.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            _Error = false;

            // A blank or whitespace-only name stops the save and marks the name box.
            // textBox_EdariSectionName_TextChanged removes the mark once text is typed.
            if (textBox_EdariSectionName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_EdariSectionName, "لطفا نام بخش را وارد کنید");
                return;
            }

            if (NewMode)
            {
                // Single quotes are doubled so the name stays inside the quoted literal. For
                // example, a'b is sent as a''b. Any match means the name is taken, and a warning
                // is shown.
                IList<Telbelor.Model.DTO.EdariSectionDTO> TList = m_EdariSectionDA.FindDTO(" where EdariSectionName='" + textBox_EdariSectionName.Text.Trim().Replace("'", "''") + "'");
                if (TList.Count > 0)
                {
                    string message = "نام بخش تكراري است . ";
                    MsgBox.ShowMessage(0, message, " ", "بله",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    _Error = false;
                    return;
                }
            }
            else
            {
                // In edit mode the record's own row is left out. Saving an unchanged name
                // therefore finds no match, while a name used by another section still does.
                IList<Telbelor.Model.DTO.EdariSectionDTO> list = m_EdariSectionDA.FindDTO(" where EdariSectionId <> " + EdariSection_Data.EdariSectionId + " AND EdariSectionName='" + textBox_EdariSectionName.Text.Trim().Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام بخش تكراري است . ";
                    MsgBox.ShowMessage(0, message, " ", "بله",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    _Error = false;
                    return;
                }
            }

            // In edit mode this keeps the existing id. For an insert it is replaced by the id that
            // Insert returns, and it is later used to reselect the saved row.
            int RefId = EdariSection_Data.EdariSectionId;

            EdariSection_Data.EdariSectionName = textBox_EdariSectionName.Text.Trim();
            EdariSection_Data.Description = textBox_Description.Text.Trim();
            EdariSection_Data.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;

            if (NewMode)
            {
                // The current time goes to Shamsi and back through the CommonDA converters, and
                // the result becomes SabtDate. SabtDay is then derived from that date, not from
                // DateTime.Now.
                string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                EdariSection_Data.SabtDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                EdariSection_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                EdariSection_Data.SabtDay = m_CommonDA.RetDayOfWeak(EdariSection_Data.SabtDate);
                RefId = m_EdariSectionDA.Insert(EdariSection_Data);
            }
            else
            {
                int CurrVersion = 0;
                // CurrVersion comes back through the out parameter. A non-zero value shows the
                // warning that another user changed the section, and the flow then continues
                // either way.
                m_EdariSectionDA.Update(EdariSection_Data, out CurrVersion);
                if (CurrVersion != 0)
                {
                    MessageBox.Show("بخش مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح بخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                // Once an edit is saved, the form returns to new mode, so the next save on the
                // cleared form inserts.
                NewMode = true;
            }

            // Reloads the shared list with the list's own filter and its ordering by ColumnSearch
            // plus _SortMode, so the list reflects the save.
            Telbelor.WinUI.Lists.EdariSectionList.dv.DataSource = m_EdariSectionDA.FindDTO(Telbelor.WinUI.Lists.EdariSectionList.myWhereStr + " Order by " + Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch + Telbelor.WinUI.Lists.EdariSectionList._SortMode);

            // Finds the saved record by id in the reloaded grid, selects it and scrolls it to the
            // top. If the list's filter hides it, no row matches and the selection stays as the
            // reload left it.
            for (int i = 0; i < Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[i].Cells["EdariSectionId"].Value) == RefId)
                {
                    Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[i].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                    Telbelor.WinUI.Lists.EdariSectionList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }


            ClearMyForm();
            EdariSection_Data = new Telbelor.Model.Data.EdariSectionDATA();
            textBox_EdariSectionName.Select();

        }

        /// <summary>
        /// Enter in the name box moves focus to the description box, and Enter there moves it back,
        /// so Enter alternates between the two.
        /// </summary>
        private void textBox_EdariSectionName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Description.Select();
            }
        }

        private void textBox_Description_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_EdariSectionName.Select();
            }
        }

        /// <summary>
        /// Clears the error mark only when the text is non-blank. Clearing the box does not set the
        /// mark again; only a save attempt does.
        /// </summary>
        private void textBox_EdariSectionName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_EdariSectionName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_EdariSectionName, "");
            }
        }

        /// <summary>
        /// Same validation, save and list reselection as uiButton1_Click, but the form closes at
        /// the end instead of being cleared.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            _Error = false;

            if (textBox_EdariSectionName.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_EdariSectionName, "لطفا نام بخش را وارد کنید");
                return;
            }

            if (NewMode)
            {
                IList<Telbelor.Model.DTO.EdariSectionDTO> TList = m_EdariSectionDA.FindDTO(" where EdariSectionName='" + textBox_EdariSectionName.Text.Trim().Replace("'", "''") + "'");
                if (TList.Count > 0)
                {
                    string message = "نام بخش تكراري است . ";
                    MsgBox.ShowMessage(0, message, " ", "بله",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    _Error = false;
                    return;
                }
            }
            else
            {
                IList<Telbelor.Model.DTO.EdariSectionDTO> list = m_EdariSectionDA.FindDTO(" where EdariSectionId <> " + EdariSection_Data.EdariSectionId + " AND EdariSectionName='" + textBox_EdariSectionName.Text.Trim().Replace("'", "''") + "'");
                if (list.Count > 0)
                {
                    string message = "نام بخش تكراري است . ";
                    MsgBox.ShowMessage(0, message, " ", "بله",
                           "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    _Error = false;
                    return;
                }
            }

            int RefId = EdariSection_Data.EdariSectionId;

            EdariSection_Data.EdariSectionName = textBox_EdariSectionName.Text.Trim();
            EdariSection_Data.Description = textBox_Description.Text.Trim();
            EdariSection_Data.UserId = Telbelor.HomePage.CurrentUser_Data.UserId;

            if (NewMode)
            {
                string Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                EdariSection_Data.SabtDate = m_CommonDA.ShamsiToMiladi(Shamsi);
                EdariSection_Data.SabtTime = m_CommonDA.CurrentTimeLong();
                EdariSection_Data.SabtDay = m_CommonDA.RetDayOfWeak(EdariSection_Data.SabtDate);
                RefId = m_EdariSectionDA.Insert(EdariSection_Data);
            }
            else
            {
                int CurrVersion = 0;
                m_EdariSectionDA.Update(EdariSection_Data, out CurrVersion);
                if (CurrVersion != 0)
                {
                    MessageBox.Show("بخش مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح بخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                NewMode = true;
            }

            Telbelor.WinUI.Lists.EdariSectionList.dv.DataSource = m_EdariSectionDA.FindDTO(Telbelor.WinUI.Lists.EdariSectionList.myWhereStr + " Order by " + Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch + Telbelor.WinUI.Lists.EdariSectionList._SortMode);

            for (int i = 0; i < Telbelor.WinUI.Lists.EdariSectionList.dv.RowCount; i++)
            {
                if (Convert.ToInt32(Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[i].Cells["EdariSectionId"].Value) == RefId)
                {
                    Telbelor.WinUI.Lists.EdariSectionList.dv.CurrentCell = Telbelor.WinUI.Lists.EdariSectionList.dv.Rows[i].Cells[Telbelor.WinUI.Lists.EdariSectionList.ColumnSearch];
                    Telbelor.WinUI.Lists.EdariSectionList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }

            // Close runs after the list grid has been reloaded and reselected, so the list shows
            // the saved row when the form goes away.
            Close();
        }

        /// <summary>
        /// Opens the sub-section dialog empty. Only on OK is its data linked to this section's id
        /// and inserted. FillForm then rebinds the grid so the new row appears.
        /// </summary>
        private void button_NewEdariSubSection_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.EdariSubSectionFrom f1 = new Telbelor.WinUI.Forms.EdariSubSectionFrom();

            if (f1.ShowDialog() == DialogResult.OK)
            {
                f1.EdariSubSection_Data.EdariSectionId = EdariSection_Data.EdariSectionId;
                m_EdariSubSectionDA.Insert(f1.EdariSubSection_Data);
                FillForm(EdariSection_Data);
            }

        }

        /// <summary>
        /// Edits the sub-section in the selected grid row. Without a current row nothing happens.
        /// </summary>
        private void button_EditEdariSubSection_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int _EdariSubSectionId = 0;
                _EdariSubSectionId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariSubSectionId"].Value);
                // The record is read again by id rather than taken from the grid row. A null
                // result shows the message that another user deleted it, and the handler stops
                // before opening the dialog.
                Telbelor.Model.Data.EdariSubSectionDATA EdariSubSection_Data = m_EdariSubSectionDA.GetById(_EdariSubSectionId);
                if (EdariSubSection_Data == null)
                {
                    MessageBox.Show("زیربخش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }

                Telbelor.WinUI.Forms.EdariSubSectionFrom f1 = new Telbelor.WinUI.Forms.EdariSubSectionFrom(EdariSubSection_Data);

                if (f1.ShowDialog() == DialogResult.OK)
                {
                    // The parent id is set again on the dialog's data before Update, so the
                    // sub-section stays attached to the section shown in this form.
                    f1.EdariSubSection_Data.EdariSectionId = EdariSection_Data.EdariSectionId;
                    int CurrVersion = 0;
                    // As with sections, a non-zero CurrVersion shows the changed-by-another-user
                    // warning, and the grid is refreshed either way.
                    m_EdariSubSectionDA.Update(f1.EdariSubSection_Data, out CurrVersion);
                    if (CurrVersion != 0)
                    {
                        MessageBox.Show("زیربخش مورد نظر توسط کاربر دیگری تغییر داده شده است \n" + "لطفا فرم را بسته و جهت اصلاح زیربخش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    FillForm(EdariSection_Data);
                }
            }
        }

    }
}
