/*
 * Lists the staff records of one unit, given by the id passed to the constructor, in a grid, and
 * lets the user sort, filter, add, edit, delete and print them. Every query is one SQL fragment
 * built from three static fields: myWhereStr, ColumnSearch and _SortMode. They are static, so the
 * sort column and direction carry over to the next instance of this form. Each user's column
 * visibility, column widths and form bounds are saved through m_SetupNetDA under string keys. The
 * constructor rebuilds the column menu from those saved settings, and the event handlers write
 * them back as the user changes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telbelor.DA;

using Telbelor.Model.DTO;
using Telbelor.Model.Data;
namespace Telbelor.WinUI.Lists
{
    public partial class PaziraeeUnitPerosnelList : BaseList1
    {
        /// <summary>
        /// Chooses what a row double-click does: true opens the edit dialog, false presses
        /// uiButton1. The constructor sets it to true.
        /// </summary>
        bool DoubleClickIsForEdit;
        /// <summary>
        /// Reads and writes this user's saved settings. Every call passes the current user id and a
        /// key, such as "ColPaziraeeUnitPerosnelList" plus a column name, or a form-bounds key.
        /// </summary>
        SetupNetDA m_SetupNetDA;
        //**********************************
        public static string ColumnSearch = "FullName";
        /// <summary>
        /// Holds " ASC " or " DESC ", with the spaces, so it can be appended right after the column
        /// name in an order by clause. The comparisons below test the exact padded text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The constructor replaces this with a filter on this form's unit. The search handlers
        /// then add a Like or an equality condition to it.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        //********************************

        public PaziraeeUnitPerosnelList(int PaziraeeUnitId)
        {
            // This must run first, because every control used below is created here or by the base
            // form.
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_PaziraeeUnitPerosnelDA = new PaziraeeUnitPerosnelDA();
            m_CommonDA = new CommonDA();
            m_PaziraeeUnitDA = new PaziraeeUnitDA();
            DoubleClickIsForEdit = true;
            #region Parent

            // This id is set only here. It scopes every query, new records and the printed report
            // to this one unit.
            my_PaziraeeUnitId = PaziraeeUnitId;
            #endregion
            //****************************
            this.Text = "مشخصات ریز پرسنل";
            tabControl1.TabPages[0].Text = "ليست مشخصات ریز پرسنل";
            // Example with unit 7: the query below becomes " Where  (PaziraeeUnitId = 7)  order by
            // FullName ASC " when the static defaults are still in place.
            myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ") ";
            dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Both id columns stay bound so that myEdit and Delete can read PaziraeeUnitPerosnelId
            // from the current row, but the user never sees them.
            dataGridView1.Columns["PaziraeeUnitPerosnelId"].Visible = false;
            dataGridView1.Columns["PaziraeeUnitId"].Visible = false;
            // These header texts are reused later as the column-menu labels and as the
            // search-column label.
            dataGridView1.Columns["FullName"].HeaderText = "نام و نام خانوادگی";
            dataGridView1.Columns["FatherName"].HeaderText = "نام پدر";
            dataGridView1.Columns["ShenasnamehNo"].HeaderText = "شماره شناسنامه";
            dataGridView1.Columns["CodeMelli"].HeaderText = "کد ملی";
            dataGridView1.Columns["Tahsilat"].HeaderText = "تحصیلات";
            dataGridView1.Columns["Reshteh"].HeaderText = "رشته";
            dataGridView1.Columns["NoeTakhassos"].HeaderText = "نوع تخصص";
            dataGridView1.Columns["OnvaneShoghli"].HeaderText = "عنوان شغلی";
            dataGridView1.Columns["Mobile"].HeaderText = "موبایل";
            //*********** ******************************
            IList<ListColumnDTO> theList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList");
            // An empty list means nothing is saved yet for this user. That branch writes default
            // settings. The else branch applies the saved ones.
            if (theList.Count == 0)
            {
                // Starts at index 2, so the first two grid columns get no menu item and can never
                // be toggled.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // FullName is always checked and disabled, so the user can never hide it from
                    // the menu. Its stored flag is forced to true.
                    if (t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, true);
                        int Id = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name);
                        // A stored width of 0 counts as none saved yet, so 100 is written only
                        // then. A width saved earlier is kept.
                        if (Id == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, 100);
                        }
                    }
                    // On first use, each of these columns is marked shown and gets a stored width
                    // of 100. The grid keeps its bound widths until a saved entry exists.
                    if (t1.Name == "FatherName" || t1.Name == "ShenasnamehNo" || t1.Name == "CodeMelli" || t1.Name == "Tahsilat" || t1.Name == "Reshteh" || t1.Name == "NoeTakhassos"
                                  || t1.Name == "OnvaneShoghli" || t1.Name == "Mobile")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, 100);
                    }
                    //***********************
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Every column starts hidden and unchecked. A column shows only if a saved entry
                // for it says so.
                for (int i = 2; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, true);
                        int Id = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name);
                        if (Id == 0)
                        {
                            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + t1.Name, 100);
                        }
                    }
                    // Matches the full key, for example "ColPaziraeeUnitPerosnelListMobile",
                    // against each saved entry and takes the first match. A column with no entry
                    // stays hidden.
                    for (int j = 0; j < theList.Count; j++)
                    {
                        if ("ColPaziraeeUnitPerosnelList" + t1.Name == theList[j].Name)
                        {
                            // The menu check and the column's Visible are set from the same flag.
                            // The menu handler depends on them starting equal, because it flips
                            // each one separately.
                            t1.Checked = theList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = theList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = theList[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // The static dv points at this grid so the StartWith handlers can scan it. If several
            // instances exist, dv holds the grid of the one built last.
            dv = dataGridView1;
            //********************************
            panel1.Visible = false;
            uiButton1.Enabled = false;
            // Shows the header of the current sort and search column. This must be a column in the
            // grid, or the indexer fails.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
        }

        /// <summary>
        /// Restores the form bounds saved by FormClosed under the same four keys.
        /// </summary>
        private void PaziraeeUnitPerosnelList_Load(object sender, EventArgs e)
        {

            //******** load the setup
            dataGridView2.Visible = false;
            panel1.Visible = false;
            int OldFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormLeft");
            int OldFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormTop");
            int OldFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormHeight");
            int OldFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormWidth");
            // Left and Top can legitimately be 0, so only the size is checked. On first use the
            // stored height and width are 0, and the designer size stays.
            if ((OldFormHeight > 0) && (OldFormWidth > 0))
            {
                this.Left = OldFormLeft;
                this.Top = OldFormTop;
                this.Height = OldFormHeight;
                this.Width = OldFormWidth;
            }
            //************ hide the other button ***************
            Sayer_toolStripButton.Visible = false;
            // Hides the Sayer button and its two separators, which the base list form provides.
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
        }
        //*****************************
        private void PaziraeeUnitPerosnelList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291, whatever the designer set or the user
            // dragged it to.
            splitContainer1.SplitterDistance = 291;
        }
        //*****************************
        private void PaziraeeUnitPerosnelList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the final position and size so that the next Load can reopen the form in the
            // same place.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaziraeeUnitPerosnelListFormWidth", this.Width);
        }


        /// <summary>
        /// Opens the entry form for a new person in this unit as a modal dialog. The grid is
        /// reloaded afterwards with the current filter and sort, however the dialog was closed.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            Telbelor.WinUI.Forms.PaziraeeUnitPerosnelForm theForm = new Forms.PaziraeeUnitPerosnelForm(my_PaziraeeUnitId);
            theForm.ShowDialog();
            dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            // myEdit reads CurrentRow without checking it, so callers must make sure a row is
            // selected.
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }
        /// <summary>
        /// Takes the hidden id from the current row and loads the record again from storage. Edits
        /// therefore start from stored data rather than from the grid's copy.
        /// </summary>
        private void myEdit()
        {
            int id = 0;
            id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitPerosnelId"].Value);
            PaziraeeUnitPerosnelDATA theData = m_PaziraeeUnitPerosnelDA.GetById(id);
            // A null record means the row is no longer in storage. The user gets a message and the
            // grid is reloaded so the row disappears.
            if (theData != null)
            {
                Telbelor.WinUI.Forms.PaziraeeUnitPerosnelForm theForm = new Forms.PaziraeeUnitPerosnelForm(theData);
                theForm.ShowDialog();
                dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
            else
            {
                MessageBox.Show("مشخصات پرسنل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Prints every person in the unit, not just the selected row. A selected row is only
        /// required before the report can start.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                PaziraeeUnitDATA theData = m_PaziraeeUnitDA.GetById(my_PaziraeeUnitId);
                // Attaches this unit's staff list to the unit record, so one object feeds every
                // report row.
                theData.ThePaziraeeUnitPerosnel = m_PaziraeeUnitPerosnelDA.PaziraeeUnitPerosnelListGetByPaziraeeUnitId(my_PaziraeeUnitId);
                try
                {
                    #region TheDataSet
                    Telbelor.WinUI.Forms.DataSet.PaziraeeUnitPerosnel_DataSet theDataSet = new Forms.DataSet.PaziraeeUnitPerosnel_DataSet();
                    for (int i = 0; i < theData.ThePaziraeeUnitPerosnel.Count; i++)
                    {
                        // Each report row repeats the unit's name, manager, degree group and
                        // address beside one person's fields, so the report needs only a single
                        // table.
                        DataRow myRow = theDataSet.Tables["PaziraeeUnitPerosnelDT"].NewRow();
                        myRow["PaziraeeUnitPerosnelId"] = theData.ThePaziraeeUnitPerosnel[i].PaziraeeUnitPerosnelId;
                        myRow["UnitName"] = theData.UnitName;
                        myRow["ModirName"] = theData.TheModir.FullName;
                        myRow["DegreeGroup"] = theData.DegreeGroup;
                        myRow["Address"] = theData.Address;
                        myRow["FirstName"] = theData.ThePaziraeeUnitPerosnel[i].FirstName;
                        myRow["LastName"] = theData.ThePaziraeeUnitPerosnel[i].LastName;
                        myRow["FatherName"] = theData.ThePaziraeeUnitPerosnel[i].FatherName;
                        myRow["ShenasnamehNo"] = theData.ThePaziraeeUnitPerosnel[i].ShenasnamehNo;
                        myRow["CodeMelli"] = theData.ThePaziraeeUnitPerosnel[i].CodeMelli;
                        // Sex is turned into display text here. Code 1 gets its own text; 0 and
                        // any other value get the same text as 0.
                        switch (theData.ThePaziraeeUnitPerosnel[i].Sex)
                        {
                            case 0:
                                myRow["Sex"] = "مرد";
                                break;
                            case 1:
                                myRow["Sex"] = "زن";
                                break;
                            default:
                                myRow["Sex"] = "مرد";
                                break;
                        }
                        myRow["BirthDay"] = theData.ThePaziraeeUnitPerosnel[i].BirthDay;
                        myRow["Tahsilat"] = theData.ThePaziraeeUnitPerosnel[i].Tahsilat;
                        myRow["Reshteh"] = theData.ThePaziraeeUnitPerosnel[i].Reshteh;
                        myRow["NoeTakhassos"] = theData.ThePaziraeeUnitPerosnel[i].NoeTakhassos;
                        myRow["OnvaneShoghli"] = theData.ThePaziraeeUnitPerosnel[i].OnvaneShoghli;
                        myRow["StartWorkingDate"] = theData.ThePaziraeeUnitPerosnel[i].StartWorkingDate;
                        myRow["MizaneSabegheKar"] = theData.ThePaziraeeUnitPerosnel[i].MizaneSabegheKar;
                        myRow["NoeMaharat"] = theData.ThePaziraeeUnitPerosnel[i].NoeMaharat;
                        myRow["SatheMaharat"] = theData.ThePaziraeeUnitPerosnel[i].SatheMaharat;
                        myRow["AshnaeeBeZabanType"] = theData.ThePaziraeeUnitPerosnel[i].AshnaeeBeZabanType;
                        myRow["Bimeh"] = theData.ThePaziraeeUnitPerosnel[i].Bimeh;
                        // Codes 0, 1 and 2 each map to their own text. Any other code is shown
                        // with the text for 0.
                        switch (theData.ThePaziraeeUnitPerosnel[i].TaahholStatus)
                        {
                            case 0:
                                myRow["TaahholStatus"] = "مجرد";
                                break;
                            case 1:
                                myRow["TaahholStatus"] = "متآهل";
                                break;
                            case 2:
                                myRow["TaahholStatus"] = "متارکه";
                                break;
                            default:
                                myRow["TaahholStatus"] = "مجرد";
                                break;
                        }
                        myRow["FewFarzand"] = theData.ThePaziraeeUnitPerosnel[i].FewFarzand;
                        myRow["Mobile"] = theData.ThePaziraeeUnitPerosnel[i].Mobile;
                        theDataSet.Tables["PaziraeeUnitPerosnelDT"].Rows.Add(myRow);
                    }
                    #endregion
                    // The filled dataset is passed to the print form, shown modally. Any exception
                    // thrown while building the rows or showing it is caught and its message
                    // displayed.
                    Telbelor.WinUI.Forms.AdvancedPrintForm.PaziraeeUnitPerosnelAdvancedPrintForm frm = new Forms.AdvancedPrintForm.PaziraeeUnitPerosnelAdvancedPrintForm(theDataSet);
                    frm.ShowDialog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        //************************************
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on a header double-click. That case is skipped so a header click
            // never opens an edit.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    myEdit();
                }
                else
                {
                    // Focuses uiButton1 and then simulates an Enter key press so that it acts as
                    // if clicked.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");

                }
            }
        }
        //***************************************
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Each width change is saved at once under the column's key. The saved entries at
            // construction are read back from these keys.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        //***************************************
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Every header click flips the direction, even on a new column. Example: ascending on
            // FullName, then a click on Mobile sorts Mobile descending.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // With Contain selected, the current Contain text is applied to the newly clicked
            // column. Otherwise the filter drops back to the unit only, which clears any equal-to
            // filter.
            if (radioButton_Contain.Checked)
            {
                // SafeFarsiStr runs first, and then single quotes are doubled so the text stays
                // inside the SQL literal. Example: O'Neil becomes O''Neil.
                myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ")  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ")  ";
            }
            dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus moves to the StartWith box so the user can type straight away against the new
            // column.
            textBox_StartWith.Focus();

        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                int index = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaziraeeUnitPerosnelId"].Value);
                // The record is checked before the confirm box is shown, and again after it at
                // 471. A deletion by another user while the box was open then gives a message
                // instead of a delete.
                PaziraeeUnitPerosnelDATA theData = m_PaziraeeUnitPerosnelDA.GetById(id);
                if (theData != null)
                {
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, (MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)) == DialogResult.OK)
                    {
                        theData = m_PaziraeeUnitPerosnelDA.GetById(id);
                        if (theData != null)
                        {
                            m_PaziraeeUnitPerosnelDA.Delete(id);
                            // The row position is kept before the reload so the selection can land
                            // near where the deleted row was.
                            index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            if (_SortMode == " ASC ")
                            {
                                label_NoeSortValue.Text = "صعودی";
                            }
                            else
                            {
                                label_NoeSortValue.Text = "نزولی";
                            }
                            int x = dataGridView1.RowCount;
                            if (x != 0)
                            {
                                // If the deleted row was the last one, its old index now equals
                                // RowCount, so the previous row is selected. Example: 5 rows,
                                // delete index 4, RowCount becomes 4, row 3 is selected. Otherwise
                                // the same index now holds the next row. With no rows left,
                                // nothing is selected.
                                if (index == x)
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                                }
                                else
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("مشخصات پرسنل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("مشخصات پرسنل مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }

        /// <summary>
        /// Searches the loaded rows only, with no query. It selects and scrolls to the first row
        /// whose search-column text starts with the trimmed input. Empty input matches the first
        /// row. If nothing matches, the selection stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// This runs on both check and uncheck, but acts only when StartWith becomes checked. It
        /// clears any Contain or equal-to filter and reloads, then repeats the prefix scan if text
        /// is already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ")  ";
                dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        //*************************

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text does nothing, so the previous filter stays. Otherwise the grid keeps only
            // rows whose search column contains the text, for example Like '%ali%'.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ")  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            // Like button_Biyab, but it keeps only exact matches on the search column. Empty text
            // leaves the current filter unchanged.
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where  (PaziraeeUnitId = " + my_PaziraeeUnitId + ")  AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text).Replace("'", "''") + "') ";
                dataGridView1.DataSource = m_PaziraeeUnitPerosnelDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private PaziraeeUnitPerosnelDA m_PaziraeeUnitPerosnelDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// This one field is reused for every menu item the constructor creates. Each item is added
        /// to the menu before the field is overwritten.
        /// </summary>
        private ToolStripMenuItem t1;
        public static DataGridView dv;
        private int my_PaziraeeUnitId;
        private PaziraeeUnitDA m_PaziraeeUnitDA;
        /// <summary>
        /// CheckOnClick has already flipped the item's check. Here the matching column's visibility
        /// is flipped too, so the two stay in step only because the constructor started them equal.
        /// FullName's item is disabled and cannot reach this handler.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !dataGridView1.Columns["FullName"].Visible;
                    break;
                case "FatherName":
                    dataGridView1.Columns["FatherName"].Visible = !dataGridView1.Columns["FatherName"].Visible;
                    break;

                case "ShenasnamehNo":
                    dataGridView1.Columns["ShenasnamehNo"].Visible = !dataGridView1.Columns["ShenasnamehNo"].Visible;
                    break;
                case "CodeMelli":
                    dataGridView1.Columns["CodeMelli"].Visible = !dataGridView1.Columns["CodeMelli"].Visible;
                    break;

                case "Tahsilat":
                    dataGridView1.Columns["Tahsilat"].Visible = !dataGridView1.Columns["Tahsilat"].Visible;
                    break;
                case "Reshteh":
                    dataGridView1.Columns["Reshteh"].Visible = !dataGridView1.Columns["Reshteh"].Visible;
                    break;
                case "NoeTakhassos":
                    dataGridView1.Columns["NoeTakhassos"].Visible = !dataGridView1.Columns["NoeTakhassos"].Visible;
                    break;
                case "OnvaneShoghli":
                    dataGridView1.Columns["OnvaneShoghli"].Visible = !dataGridView1.Columns["OnvaneShoghli"].Visible;
                    break;

                case "Mobile":
                    dataGridView1.Columns["Mobile"].Visible = !dataGridView1.Columns["Mobile"].Visible;
                    break;
            }
            // Saves the new visibility and the current width under the column's key. The
            // constructor reads these entries back on the next opening.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaziraeeUnitPerosnelList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

    }
}
