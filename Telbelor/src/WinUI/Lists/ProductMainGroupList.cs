/*
 * Lists product main groups in a grid, with a "starts with" box that jumps to the first matching
 * row and a "contains" box that filters the rows in the query. Every reload sends FindDTO a query
 * made of myWhereStr, " Order by ", ColumnSearch and _SortMode. Those three are static, so the
 * filter, sort column and direction carry over to the next instance of this form. New, edit and
 * delete open ProductMainGroupForm or call the data layer and then reload the grid. Window bounds
 * and column widths are saved per user through SetupNetDA on close and width change, and restored
 * on Load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductMainGroupList : Telbelor.WinUI.Lists.BaseList1
    {
        /// <summary>
        /// Data access for main groups, used for every grid reload, by-id lookup and delete.
        /// </summary>
        Telbelor.DA.ProductMainGroupDA m_MainGroupDA;
        /// <summary>
        /// Holds the group picked with uiButton1, fetched fresh by id; until then it is an empty
        /// instance created in the constructor.
        /// </summary>
        public Telbelor.Model.Data.ProductMainGroupDATA ProMain_Data;

        /// <summary>
        /// Column name used both in ORDER BY and as the cell looked up by the row search and by
        /// arrow-key moves, so it must be a column present in the grid.
        /// </summary>
        public static string ColumnSearch = "ProductMainGroupName";
        /// <summary>
        /// Always " ASC " or " DESC ", with spaces, because it is appended straight after the
        /// column name and compared with " ASC " to choose the sort label.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Filter clause that starts every query; "(1=1)" lets later conditions be added with AND.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Static reference to the grid of the most recently constructed instance, used by the key
        /// and text handlers.
        /// </summary>
        public static System.Windows.Forms.DataGridView dv;

        /// <summary>
        /// Chooses what a cell double-click does: open the edit form when true, otherwise press
        /// uiButton1.
        /// </summary>
        bool DoubleClickIsForEdit;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// The grid is filled from the static query parts, so a contains-filter left by an earlier
        /// instance still applies when this form opens.
        /// </summary>
        public ProductMainGroupList()
        {
            InitializeComponent();
            this.tabControl1.TabPages[0].Text = "ليست گروههاي اصلي";
            this.Text = "گروههاي اصلي";
            m_MainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            ProMain_Data = new Telbelor.Model.Data.ProductMainGroupDATA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            // The id column is hidden but still read by edit, delete and pick to find the record.
            this.dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductMainGroupId"].Visible = false;
            dataGridView1.Columns["ProductMainGroupCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "نام";
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            // Every column is made read-only, so the grid is for choosing rows only, never for
            // editing them.
            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {

                this.dataGridView1.Columns[i].ReadOnly = true;
            }
            // With no rows there is nothing to pick, so uiButton1 is disabled. Otherwise the first
            // row's search-column cell becomes current, so the arrow keys and search start from
            // it.
            if (this.dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                this.dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                this.dataGridView1.Select();
                this.uiButton1.Enabled = true;
            }

            // Publishes this grid through the static field before the search box gets focus and
            // starts raising events.
            dv = dataGridView1;
            this.label_SearchValue.Text = "نام";
            this.textBox_StartWith.Select();

        }
        /// <summary>
        /// Same setup as the parameterless constructor, plus a starting character for the search
        /// box.
        /// </summary>
        public ProductMainGroupList(string myChar)
        {
            InitializeComponent();
            this.tabControl1.TabPages[0].Text = "ليست گروههاي اصلي";
            this.Text = "گروههاي اصلي";
            m_MainGroupDA = new Telbelor.DA.ProductMainGroupDA();
            ProMain_Data = new Telbelor.Model.Data.ProductMainGroupDATA();
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            this.dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductMainGroupId"].Visible = false;
            dataGridView1.Columns["ProductMainGroupCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductMainGroupName"].HeaderText = "نام";
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }

            for (int i = 0; i < this.dataGridView1.ColumnCount; i++)
            {

                this.dataGridView1.Columns[i].ReadOnly = true;
            }
            if (this.dataGridView1.RowCount == 0)
            {
                this.uiButton1.Enabled = false;
            }
            else
            {
                this.dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                this.dataGridView1.Select();
                this.uiButton1.Enabled = true;
            }

            dv = dataGridView1;
            this.label_SearchValue.Text = "نام";
            // AppendText raises TextChanged, so the grid jumps at once to the first row that
            // starts with myChar.
            this.textBox_StartWith.AppendText(myChar);
            this.textBox_StartWith.Select();

        }


        /// <summary>
        /// Hides the second grid and the print and extra toolbar items, then restores the per-user
        /// layout saved by FormClosed and ColumnWidthChanged.
        /// </summary>
        private void ProductMainGroupList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;

            m_CommonDA = new Telbelor.DA.CommonDA();
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;


            // The four values use the same setting names that FormClosed writes.
            int mlft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormLeft");
            int mtop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormTop");
            int mhei = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormHeight");
            int mwid = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormWidth");

            // The saved bounds are used only when both height and width are positive. A user with
            // no saved values keeps the designer size of 683 by 534.
            if (mhei > 0 && mwid > 0)
            {
                this.Left = mlft;
                this.Top = mtop;
                this.Height = mhei;
                this.Width = mwid;
            }

            // Keys are "ProductMainGroupList" plus the column name, matching the keys
            // ColumnWidthChanged writes. Setting a width here raises that event again, which
            // stores the same value back.
            int mProductMainGroupName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListProductMainGroupName");

            int mProductMainGroupCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListProductMainGroupCode");

            if (mProductMainGroupName > 0)
            {
                dataGridView1.Columns["ProductMainGroupName"].Width = mProductMainGroupName;
            }

            if (mProductMainGroupCode > 0)
            {
                dataGridView1.Columns["ProductMainGroupCode"].Width = mProductMainGroupCode;
            }





        }
        /// <summary>
        /// Each header click flips the direction, whatever column was clicked: for example, ASC on
        /// Name followed by a click on Code gives Code DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            this.label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the filter is rebuilt for the newly clicked column. In starts-with
            // mode the filter is cleared, because that search only moves the current row.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            // The reload replaces the DataSource, so the current row goes back to the grid's
            // default.
            dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Opens an empty group form as a dialog and then enables uiButton1 only if the grid has
        /// rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // New and Delete return at once when the database name from SplashForm contains an
            // underscore after its first character.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            Telbelor.WinUI.Forms.ProductMainGroupForm m_MainGroupF = new Telbelor.WinUI.Forms.ProductMainGroupForm();
            m_MainGroupF.ShowDialog();
            if (dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }

        }
        /// <summary>
        /// Loads the current row's record again by id before editing, so the form gets the stored
        /// values rather than the grid cells.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;

                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductMainGroupId"].Value);

                Telbelor.Model.Data.ProductMainGroupDATA _MainGroupData = m_MainGroupDA.GetById(myId);

                // A null record means the row no longer exists; the user is told and the grid is
                // reloaded with the current filter and sort.
                if (_MainGroupData == null)
                {
                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                Telbelor.WinUI.Forms.ProductMainGroupForm m_MainGroupF = new Telbelor.WinUI.Forms.ProductMainGroupForm(_MainGroupData);

                m_MainGroupF.ShowDialog();
            }
        }
        /// <summary>
        /// Checks the record three times: it must exist, it must not be id 1, and it must still
        /// exist after the user confirms.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;

                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductMainGroupId"].Value);

                Telbelor.Model.Data.ProductMainGroupDATA _MainGroupData = m_MainGroupDA.GetById(myId);

                if (_MainGroupData == null)
                {

                    MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    
                    return;
                }

                // Group id 1 can never be deleted here; the message says it can only be renamed.
                if (myId == 1)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین گروه رزور شده است و نمیتوانید آنرا حذف نمایید . \nمی توانید نام آنرا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }



                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    #region Check Is Exists ?
                    // Checked again because the record may have been removed while the
                    // confirmation box was open.
                    _MainGroupData = m_MainGroupDA.GetById(myId);

                    if (_MainGroupData == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    #endregion
                    if (m_MainGroupDA.Delete(myId))
                    {
                        // The row index is taken before the reload so the selection can return to
                        // about the same place.
                        int rowNumber1 = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                        {
                            this.label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            this.label_NoeSortValue.Text = "نزولی";
                        }

                        int rowCount1 = dataGridView1.RowCount;
                        if (rowCount1 != 0)
                        {
                            // If the last row was deleted, the index now equals the count, so the
                            // previous row is chosen. For example, with 5 rows and index 4
                            // deleted, the count becomes 4 and row 3 is selected. Otherwise the
                            // same index now holds the row that followed.
                            if (rowNumber1 == rowCount1)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowNumber1 - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[rowNumber1].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين گروه را نميتوانيد حذف كنيد");
                    }
                }
            }
        }
        /// <summary>
        /// Clicks on the header row, where RowIndex is -1, are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    int myId = 0;

                    myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductMainGroupId"].Value);

                    Telbelor.Model.Data.ProductMainGroupDATA _MainGroupData = m_MainGroupDA.GetById(myId);

                    if (_MainGroupData == null)
                    {
                        MessageBox.Show("گروه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    Telbelor.WinUI.Forms.ProductMainGroupForm m_MainGroupF = new Telbelor.WinUI.Forms.ProductMainGroupForm(_MainGroupData);

                    m_MainGroupF.ShowDialog();
                    return;
                }
                // Focusing uiButton1 and sending Enter presses it, so a double-click works like
                // choosing the row.
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        /// <summary>
        /// Sets ProMain_Data from the database by the current row's id. With no current row it
        /// keeps its earlier value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                ProMain_Data = m_MainGroupDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductMainGroupId"].Value));
            }
        }
        /// <summary>
        /// Up and Down in the search box move the grid's current row by one, staying inside the
        /// first and last rows. Handled is set for every key.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow == null)
            {
                return;
            }
            // Moving onto the search-column cell keeps the current cell in the column that the
            // text search compares.
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < (dv.RowCount - 1))
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }
        /// <summary>
        /// Scans from the top and selects the first row whose search-column value starts with the
        /// trimmed box text. The row is also scrolled to the top of the view. If no row matches,
        /// the selection stays where it was.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < dv.RowCount; i++)
            {
                // The comparison is case- and culture-sensitive StartsWith on the cell's string
                // value.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }

        }
        /// <summary>
        /// Switching back to starts-with mode drops any contains filter, reloads all rows and
        /// repeats the text jump for the text already typed. Unchecking does nothing.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                // An empty box skips the scan, since every value starts with an empty string and
                // the first row would always be chosen.
                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Filters rows whose search column contains the box text. An empty box leaves the current
        /// filter as it is.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text) + "%') ";
                this.dataGridView1.DataSource = m_MainGroupDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Sets the splitter back to 291 on every resize, so it stays the same even when the window
        /// is resized.
        /// </summary>
        private void ProductMainGroupList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Saves the new width under "ProductMainGroupList" plus the column name, the key that Load
        /// reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender,
    System.Windows.Forms.DataGridViewColumnEventArgs e)
        {

            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductMainGroupList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);

        }
        /// <summary>
        /// Stores the window position and size for the current user; Load uses them only when
        /// height and width are positive.
        /// </summary>
        private void ProductMainGroupList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductMainGroupListFormWidth", this.Width);

        }
    }
}
