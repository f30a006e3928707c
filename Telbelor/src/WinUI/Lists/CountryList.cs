/*
 * Shows the country table in a searchable, sortable grid, lets the user add, edit or delete
 * countries, and returns the chosen row through Country_Data when uiButton1 is clicked. Every grid
 * load sends FindDTO a query built from three static strings: the where clause, the sort column
 * and the sort direction. Because these are static, they are shared by all CountryList instances,
 * and the sort direction keeps its value from one opening of the form to the next. Fast search
 * works on dv, a static reference to the grid of the most recently constructed form, so the
 * constructors must set dv before any search handler runs.
 */
using System;
using System.Data;
using System.Windows.Forms;


using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CountryList : BaseList1
    {
        #region Class members

        /// <summary>
        /// Filled by uiButton1_Click with the id, name and code of the selected row, so a caller
        /// can read the chosen country after the dialog closes.
        /// </summary>
        public CountryDATA Country_Data;
        CountryDA m_CountryDA;
        /// <summary>
        /// Always starts with " Where (1=1) " so a filter can be added as " AND (...) " without
        /// checking whether a condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// The column that is both the sort key and the column searched by the text boxes. It must
        /// match a column name that FindDTO returns, because cells are looked up by this name.
        /// </summary>
        public static string ColumnSearch = "CountryName";
        /// <summary>
        /// Holds either " ASC " or " DESC ", including the spaces, because it is added directly
        /// after the column name in the order by text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Static, so it points to the grid of the last CountryList that was constructed, and every
        /// instance reads and writes through it.
        /// </summary>
        public static DataGridView dv;
        SetupNetDA m_SetupNetDA;
        #endregion

        #region Constructors
        public CountryList()
        {
            InitializeComponent();
            // The search column and filter are reset on every construction, but _SortMode is not,
            // so a descending sort chosen earlier stays in effect.
            ColumnSearch = "CountryName";
            myWhereStr = " Where (1=1) ";

            
            this.Text = "کشورها";
            this.tabControl1.TabPages[0].Text = "ليست کشورها";

            m_CountryDA = new CountryDA();
            m_SetupNetDA = new SetupNetDA();
            Country_Data = new CountryDATA();

            // The query text becomes, for example, " Where (1=1)  order by CountryName ASC ".
            this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // The column names CountryId, CountryName and CountryCode must exist in the FindDTO
            // result, or these indexers fail.
            this.dataGridView1.Columns["CountryId"].Visible = false;
            this.dataGridView1.Columns["CountryName"].HeaderText = "نام کشور";
            this.dataGridView1.Columns["CountryCode"].HeaderText = "کد کشور";
           
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }

            // The select button works only when there is at least one row to pick.
            if (this.dataGridView1.RowCount > 0)
            { this.uiButton1.Enabled = true; }
            else
            { this.uiButton1.Enabled = false; }

            // Must run before any text reaches textBox_StartWith, because its TextChanged handler
            // reads dv.
            dv = this.dataGridView1;
        }

 

        /// <summary>
        /// Same as the default constructor, but seeds the fast-search box with a character the
        /// caller passes in.
        /// </summary>
        public CountryList(char InputChar)
        {
            InitializeComponent();
            ColumnSearch = "CountryName";
            myWhereStr = " Where (1=1) ";

            
            this.Text = "کشورها";
            this.tabControl1.TabPages[0].Text = "ليست کشورها";

            m_CountryDA = new CountryDA();
            m_SetupNetDA = new SetupNetDA();
            Country_Data = new CountryDATA();

            this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            this.dataGridView1.Columns["CountryId"].Visible = false;
            this.dataGridView1.Columns["CountryName"].HeaderText = "نام کشور";
            this.dataGridView1.Columns["CountryCode"].HeaderText = "کد کشور";
          
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }

            if (this.dataGridView1.RowCount > 0)
            { this.uiButton1.Enabled = true; }
            else
            { this.uiButton1.Enabled = false; }

            dv = this.dataGridView1;

            // Appending raises TextChanged, which moves the grid to the first matching row. This
            // only works because dv was assigned just above.
            this.textBox_StartWith.AppendText(InputChar.ToString());
        }

        #endregion

        #region Load

        private void CountryList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.label_SearchValue.Text = "نام کشور";

            // Puts the cursor in the fast-search box so the user can start typing at once.
            this.textBox_StartWith.Select();

            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

            // Reads the per-user form bounds that CountryList_FormClosed saves under the same four
            // keys.
            int myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CountryListFormLeft");
            int myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CountryListFormTop");
            int myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CountryListFormHeight");
            int myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CountryListFormWidth");
            // The stored bounds are applied only when the height and width are both positive, so
            // the designer size is kept when there is nothing usable to restore.
            if (myHeight > 0 && myWidth > 0)
            {
                this.Left = myLeft;
                this.Top = myTop;
                this.Height = myHeight;
                this.Width = myWidth;
            }


        }

        #endregion

        #region dataGridView1

        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked. For
        /// example, with ascending on CountryName, clicking CountryCode gives a descending sort on
        /// CountryCode. The clicked column also becomes the search column.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") { _SortMode = " DESC "; }
            else { _SortMode = " ASC "; }

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contains mode, the filter is rebuilt for the new column from textBox_Contain,
            // with single quotes doubled inside the LIKE literal. In starts-with mode, all rows
            // are loaded.
            if (radioButton_Contain.Checked == true)
            { myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') "; }
            else
            { myWhereStr = " Where (1=1) "; }

            this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else { label_NoeSortValue.Text = "نزولی"; }

            // Returns focus to the fast-search box so the user can keep typing after sorting.
            this.textBox_StartWith.Focus();
        }

        #endregion

        #region Overrides

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was double-clicked, so that case is ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                // Focuses uiButton1 and sends Enter so its click runs, which makes a double-click
                // act like pressing select.
                uiButton1.Select();
                System.Windows.Forms.SendKeys.Send("{ENTER}");
            }
        }

        #endregion

        #region ToolStripMenu

        #region New_toolStripButton
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
             // Adding does nothing when the database name held by SplashForm contains an
             // underscore after its first character. Delete has the same check.
             if (SplashForm.myDataBase.IndexOf("_") > 0)
            { return; }
            CountryForm myForm = new CountryForm();
            myForm.ShowDialog();
        }
        #endregion

        #region Edit_toolStripButton
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CountryId"].Value);

                 CountryDATA myCountryInfo = m_CountryDA.GetById(myId);
                // A null result means the row no longer exists in the database, so the grid is
                // reloaded instead of opening the form.
                if (myCountryInfo == null)
                {
                    MessageBox.Show("کشور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                CountryForm myForm = new CountryForm(myCountryInfo); 
                myForm.ShowDialog();
            }
        }
        #endregion

        #region Delete_toolStripButton
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            { return; }

            if (this.dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CountryId"].Value);

                CountryDATA myCountryInfo = m_CountryDA.GetById(myId);
                if (myCountryInfo == null)
                {
                    MessageBox.Show("کشور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // Continues only when the user confirms in the right-to-left message box.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Reads the row again after confirmation, because it may have been deleted
                    // while the confirmation box was open.
                    myCountryInfo = m_CountryDA.GetById(myId);
                    if (myCountryInfo == null)
                    {
                        MessageBox.Show("کشور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    if (m_CountryDA.Delete(myId) == true)
                    {
                        // The index of the deleted row is saved before the reload so the selection
                        // can stay near the same place.
                        int i = this.dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        int icount = this.dataGridView1.RowCount;
                        if (icount != 0)
                        {
                            // If the deleted row was the last one, the new last row is selected.
                            // For example, with 5 rows and index 4 deleted, 4 rows remain, i
                            // equals icount, and row 3 is selected. Otherwise the row that moved
                            // up into index i is selected.
                            if (i == icount)
                            { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i - 1].Cells[ColumnSearch]; }
                            else
                            { this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[ColumnSearch]; }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين کشور را نميتوانيد حذف كنيد");
                    }
                }

            }
        }
        #endregion

        #endregion

        #region Fast search

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Selects and scrolls to the first row, in the current grid order, whose search-column
            // text starts with the trimmed input after SafeFarsiStr. If nothing matches, the
            // selection does not change.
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
        /// Up and Down move the current cell one row within the grid while focus stays in the
        /// search box. Nothing happens at the first or last row, or when no row is current.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dv.CurrentRow == null)
            { return; }
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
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

        #endregion

        #region Radio buttons
        /// <summary>
        /// Switching to starts-with mode removes any contains filter and reloads all rows, then
        /// jumps again to the typed prefix, if any.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
        #endregion

        #region Biyabad
        /// <summary>
        /// Filters the rows with LIKE '%text%' on the current search column. An empty box leaves
        /// the grid as it is.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_CountryDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        #endregion

        private void CountryList_Resize(object sender, EventArgs e)
        {
            // Resets the splitter to a fixed 291 on every resize, which overrides the 279 set in
            // the designer.
            this.splitContainer1.SplitterDistance = 291;
        }

        #region Form Events
        /// <summary>
        /// Saves the form's bounds under the keys that CountryList_Load reads, so the next opening
        /// restores them.
        /// </summary>
        private void CountryList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CountryListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CountryListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CountryListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CountryListFormWidth", this.Width);

        }
        /// <summary>
        /// With no current row, the DialogResult is set to None, which keeps a modal form open.
        /// Otherwise the row's cells are copied into Country_Data for the caller.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            {
                this.DialogResult = DialogResult.None;
                return;
            }
            this.Country_Data.CountryId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CountryId"].Value);
            this.Country_Data.CountryName = this.dataGridView1.CurrentRow.Cells["CountryName"].Value.ToString();
            this.Country_Data.CountryCode = this.dataGridView1.CurrentRow.Cells["CountryCode"].Value.ToString();
        }
        #endregion

    }
}
