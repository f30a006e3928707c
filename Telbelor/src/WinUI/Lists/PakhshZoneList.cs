/*
 * Lists zone records from PakhshZoneDA in dataGridView1. It supports start-with navigation, a
 * contains filter, sorting by column header, and adding, editing or deleting through
 * PakhshZoneForm. Every reload runs myWhereStr + " Order by " + ColumnSearch + _SortMode. These
 * parts are static, so the sort column and direction carry over to the next instance, while the
 * constructor resets only the filter. uiButton1 is the pick button: its click loads the current
 * row into MyPakhshZone, and every reload disables it when the grid is empty. Form bounds and
 * column widths are saved per user through SetupNetDA.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class PakhshZoneList : BaseList1
    {
        PakhshZoneDA m_PakhshZoneDA;
        /// <summary>
        /// Holds the zone picked with uiButton1. Until then it is the empty instance created in the
        /// constructor.
        /// </summary>
        public PakhshZoneDATA MyPakhshZone;
        /// <summary>
        /// The column used both in ORDER BY and as the column that the start-with and contains
        /// searches look in. Clicking a header replaces it.
        /// </summary>
        public static string ColumnSearch = "PakhshZoneName";

        /// <summary>
        /// Static reference to the grid of the most recently built instance, used by the start-with
        /// handlers. It is assigned in the constructor before any of those handlers can run.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// The double-click handler branches on this flag. Since nothing here sets it, it keeps its
        /// default false and double-click takes the pick path.
        /// </summary>
        private bool DoubleClickIsForEdit;

        /// <summary>
        /// The surrounding spaces let the value be concatenated straight after the column name in
        /// the ORDER BY text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// "(1=1)" gives the filter a base condition, so the contains search can always append "
        /// AND (...)".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        public PakhshZoneList()
        {
            InitializeComponent();

            this.Text = "نام ناحیه";

            tabControl1.TabPages[0].Text = "ليست نام ناحیه";

            m_PakhshZoneDA = new PakhshZoneDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();

            this.MyPakhshZone = new PakhshZoneDATA();

            PakhshZoneList.myWhereStr = " Where (1=1) ";

            // The first load uses whatever sort column and direction the static fields still hold
            // from an earlier instance.
            this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

            //---------------------------------
            this.dataGridView1.Columns["PakhshZoneId"].Visible = false;

            this.dataGridView1.Columns["PakhshZoneCode"].HeaderText = "کد ناحیه";
            this.dataGridView1.Columns["PakhshZoneName"].HeaderText = "نام ناحیه";
            
            //--------------------------------------
         

            if (PakhshZoneList._SortMode == " ASC ")
            {
                // The label shows the direction of the current sort.
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            //--------------------------------------
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                // Every column is read-only, so the grid is only for browsing and picking, and
                // changes go through PakhshZoneForm.
                this.dataGridView1.Columns[i].ReadOnly = true;
            }

            //----------------------------
            if (this.dataGridView1.RowCount == 0)
            {
                // With no rows there is nothing to pick, so the pick button is disabled.
                this.uiButton1.Enabled = false;
            }
            else
            {
                // Starting on row 0 in the search column gives the Up/Down handler a current row
                // to move from.
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[PakhshZoneList.ColumnSearch];
                this.dataGridView1.Select();

                this.uiButton1.Enabled = true;
            }

            PakhshZoneList.dv = this.dataGridView1;

            this.label_SearchValue.Text = this.dataGridView1.Columns[PakhshZoneList.ColumnSearch].HeaderText;

            //------------------------------------
            this.textBox_StartWith.Select();
        }
        private void PakhshZoneList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;

            //-----------------------

            this.Print_toolStripButton.Visible = false;
            // Print and the other toolbar buttons are hidden, together with their separators.
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;
            

            //------------
            #region Form Handling
            int SavedLeft = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormLeft");
            int SavedTop = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormTop");
            int SavedHeight = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormHeight");
            int SavedWidth = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormWidth");

            // Saved bounds are applied only when both the height and the width are positive.
            if ((SavedHeight > 0) && (SavedWidth > 0))
            {
                this.Left = SavedLeft;
                this.Top = SavedTop;
                this.Height = SavedHeight;
                this.Width = SavedWidth;
            }
            //----------------------------------------------
            int  SavedPakhshZoneName = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListPakhshZoneName");
            int  SavedPakhshZoneCode = this.m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PakhshZoneListPakhshZoneCode");


            // Column widths saved by dataGridView1_ColumnWidthChanged are restored only when
            // positive, so a missing or zero value keeps the default width.
            if (SavedPakhshZoneName > 0)
            {
                this.dataGridView1.Columns["PakhshZoneName"].Width = SavedPakhshZoneName;
            }
            if (SavedPakhshZoneCode > 0)
            {
                this.dataGridView1.Columns["PakhshZoneCode"].Width = SavedPakhshZoneCode;
            }
            //--------------
            #endregion
        }

        /// <summary>
        /// Any header click flips the direction, even when the clicked column differs from the
        /// current one. For example, with ascending order on the name, clicking the code header
        /// sorts by code in descending order.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (PakhshZoneList._SortMode == " ASC ")
            {
                PakhshZoneList._SortMode = " DESC ";
            }
            else 
            {
                PakhshZoneList._SortMode = " ASC ";
            }
            //----------
            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The column's Name, not its header text, is stored because it is put directly into
            // the SQL.
            PakhshZoneList.ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;

            //----------
            if (this.radioButton_Contain.Checked)
            {
                // In contains mode, the filter is rebuilt on the newly chosen column. Single
                // quotes in the text are doubled after SafeFarsiStr so they stay inside the LIKE
                // literal. In start-with mode, the filter is cleared.
                PakhshZoneList.myWhereStr = " Where (1=1) AND (" + PakhshZoneList.ColumnSearch + " Like '%" + this.SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                PakhshZoneList.myWhereStr = " Where (1=1) "; 
            }
            //------------------------
            this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

            if (PakhshZoneList._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            if (this.dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                this.uiButton1.Enabled = true;
            }
            //------------------------
            this.textBox_StartWith.Focus();

            return;
        }
        /// <summary>
        /// Does nothing when SplashForm.myDataBase contains an underscore after its first
        /// character. After the dialog closes, uiButton1 is re-enabled or disabled from the grid's
        /// row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            //------------------------
            PakhshZoneForm PakhshZoneForm2 = new PakhshZoneForm();

            PakhshZoneForm2.ShowDialog();

            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                //----------------
                int EditId = 0;
                // The id is read from the hidden PakhshZoneId column and the record is fetched
                // again. If another user has deleted it, GetById returns null.
                EditId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["PakhshZoneId"].Value);

                PakhshZoneDATA TempPakhshZone1 = m_PakhshZoneDA.GetById(EditId);

                if (TempPakhshZone1 == null)
                {
                    MessageBox.Show("ناحیه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                    if (this.dataGridView1.RowCount == 0)
                    {
                        this.uiButton1.Enabled = false;
                    }
                    else
                    {
                        this.uiButton1.Enabled = true;
                    }
                    return;
                }
                //----------------------
                PakhshZoneForm PakhshZoneForm3 = new PakhshZoneForm(TempPakhshZone1);
                PakhshZoneForm3.ShowDialog();

                if (this.dataGridView1.RowCount == 0)
                {
                    this.uiButton1.Enabled = false;
                }
                else
                {
                    this.uiButton1.Enabled = true;
                }

            }

        }
        /// <summary>
        /// Has the same underscore guard on SplashForm.myDataBase as New, which Edit does not have.
        /// The row is looked up twice: once before the confirmation dialog and once after it.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            //-----------------------------
            if (this.dataGridView1.CurrentRow != null)
            {
                int DeleteId = 0;


                DeleteId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["PakhshZoneId"].Value);

                PakhshZoneDATA TempPakhshZone1 = m_PakhshZoneDA.GetById(DeleteId);

                if (TempPakhshZone1 == null)
                {
                    MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                    this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                    if (this.dataGridView1.RowCount == 0)
                    {
                        this.uiButton1.Enabled = false;
                    }
                    else
                    {
                        this.uiButton1.Enabled = true;
                    }
                    return;
                }
                //---------------------
                #region coding

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    //حتما بار ديگر خوانده شود
                    TempPakhshZone1 = m_PakhshZoneDA.GetById(DeleteId);

                    // The second lookup covers a deletion by another user while the confirmation
                    // dialog was open.
                    if (TempPakhshZone1 == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                        if (this.dataGridView1.RowCount == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }
                        else
                        {
                            this.uiButton1.Enabled = true;
                        }
                        return;
                    }
                    //----
                    if (m_PakhshZoneDA.Delete(DeleteId) == true)
                    {
                        // The index of the row being deleted is taken before the reload, so that a
                        // neighbouring row can be selected afterwards.
                        int n = this.dataGridView1.CurrentRow.Index;

                        this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                        if (PakhshZoneList._SortMode == " ASC ")
                        {
                            this.label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            this.label_NoeSortValue.Text = "نزولی";
                        }

                        if (this.dataGridView1.RowCount == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }
                        else
                        {
                            this.uiButton1.Enabled = true;
                        }

                        //---
                        int z = this.dataGridView1.RowCount;
                        // Selects the row in the deleted one's position, or the last row if the
                        // deleted one was last. For example, with 5 rows and the last one deleted,
                        // n is 4 and z becomes 4, so row 3 is selected. Deleting row 2 of 5 leaves
                        // row 2 selected.
                        if (z != 0)
                        {
                            if (n == z)
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[n - 1].Cells[PakhshZoneList.ColumnSearch];
                            }
                            else
                            {
                                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[n].Cells[PakhshZoneList.ColumnSearch];
                            }
                        }

                    }
                    else
                    {
                        // Delete returned false, so the row stays and the grid is not reloaded.
                        MessageBox.Show("اين ردیف را نميتوانيد حذف كنيد");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// A double-click on the header row (RowIndex -1) is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null && (e.RowIndex != -1))
            {
                if (this.DoubleClickIsForEdit == true)
                {
                    //---------------
                    int EditId = 0;
                    // The edit path uses the same re-fetch and deleted-row check as
                    // Edit_toolStripButton_Click.
                    EditId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["PakhshZoneId"].Value);

                    PakhshZoneDATA TempPakhshZone1 = m_PakhshZoneDA.GetById(EditId);

                    if (TempPakhshZone1 == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");

                        this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                        if (this.dataGridView1.RowCount == 0)
                        {
                            this.uiButton1.Enabled = false;
                        }
                        else
                        {
                            this.uiButton1.Enabled = true;
                        }
                        return;
                    }
                    //----------------------
                    PakhshZoneForm PakhshZoneForm3 = new PakhshZoneForm(TempPakhshZone1);
                    PakhshZoneForm3.ShowDialog();
                }
                else
                {
                    // The pick path focuses uiButton1 and sends Enter, so the button's own click
                    // handler does the picking.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

        }
        #region Form Handling
        /// <summary>
        /// Saved under "PakhshZoneList" plus the column name, which yields the keys that Load reads
        /// back for PakhshZoneName and PakhshZoneCode. It fires for every column, including hidden
        /// ones.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshZoneList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Writes the keys that Load reads back to restore the form's position and size.
        /// </summary>
        private void PakhshZoneList_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormLeft", this.Location.X);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormTop", this.Location.Y);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormHeight", this.Height);
            this.m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PakhshZoneListFormWidth", this.Width);
        }
        #endregion

        /// <summary>
        /// The splitter is reset to 291 after every resize, so a splitter dragged by the user does
        /// not survive a resize.
        /// </summary>
        private void PakhshZoneList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// The record is fetched again by id rather than read from the grid cells. If it was
        /// deleted meanwhile, GetById returns null and MyPakhshZone becomes null.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int Id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["PakhshZoneId"].Value);

                this.MyPakhshZone = this.m_PakhshZoneDA.GetById(Id);
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set for every key, but only Up and Down act here. Setting Handled in
            // KeyDown does not stop KeyPress, so typed characters still reach the box.
            e.Handled = true;
            if (PakhshZoneList.dv.CurrentRow == null)
            {
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                // The move keeps the search column as the current cell and stops at the first and
                // last rows instead of wrapping.
                if (PakhshZoneList.dv.CurrentRow.Index < (PakhshZoneList.dv.RowCount - 1))
                {
                    PakhshZoneList.dv.CurrentCell = PakhshZoneList.dv.Rows[PakhshZoneList.dv.CurrentRow.Index + 1].Cells[PakhshZoneList.ColumnSearch];
                }
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (PakhshZoneList.dv.CurrentRow.Index > 0)
                {
                    PakhshZoneList.dv.CurrentCell = PakhshZoneList.dv.Rows[PakhshZoneList.dv.CurrentRow.Index - 1].Cells[PakhshZoneList.ColumnSearch];
                }
                return;
            }
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // A linear scan selects and scrolls to the first row whose search-column value starts
            // with the trimmed text after SafeFarsiStr. Empty text matches row 0.
            for (int i = 0; i < PakhshZoneList.dv.RowCount; i++)
            {
                if ((PakhshZoneList.dv.Rows[i].Cells[PakhshZoneList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim()))) == true)

                {
                    PakhshZoneList.dv.CurrentCell = PakhshZoneList.dv.Rows[i].Cells[PakhshZoneList.ColumnSearch];

                    PakhshZoneList.dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Runs only when start-with becomes checked. It drops any contains filter, reloads the
        /// grid, then repeats the start-with scan so the existing text is matched again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked == true)
            {
                PakhshZoneList.myWhereStr = " Where (1=1) ";

                this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                if (this.dataGridView1.RowCount == 0)
                {
                    this.uiButton1.Enabled = false;
                }
                else
                {
                    this.uiButton1.Enabled = true;
                }

                //-------------------------------
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < PakhshZoneList.dv.RowCount; i++)
                    {
                        if ((PakhshZoneList.dv.Rows[i].Cells[PakhshZoneList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim()))) == true)
                        {
                            PakhshZoneList.dv.CurrentCell = PakhshZoneList.dv.Rows[i].Cells[PakhshZoneList.ColumnSearch];

                            PakhshZoneList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }


            }

        }

        /// <summary>
        /// Empty text does nothing, so the previous filter and rows stay in place. Otherwise the
        /// contains filter is rebuilt on ColumnSearch and the grid is reloaded.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                PakhshZoneList.myWhereStr = " Where (1=1) AND (" + PakhshZoneList.ColumnSearch + " Like '%" + this.SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_PakhshZoneDA.FindDTO(myWhereStr + " Order by " + PakhshZoneList.ColumnSearch + PakhshZoneList._SortMode);

                if (this.dataGridView1.RowCount == 0)
                {
                    this.uiButton1.Enabled = false;
                }
                else
                {
                    this.uiButton1.Enabled = true;
                }
            }
        }
    }
}
