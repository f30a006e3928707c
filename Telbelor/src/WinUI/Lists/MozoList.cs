/*
 * Shows Mozo records in a WinForms grid where the user can search, sort, add, edit, delete and
 * pick one, and imports records from a dataset returned by ImportMozoFromExcelForm. Both
 * constructors load rows through MozoDA.FindDTO. The query tail is built from the static fields
 * myWhereStr, ColumnSearch and _SortMode, and every later reload rebuilds it from the same fields.
 * Because those fields are static, the filter, search column and sort direction carry over to the
 * next instance in the same process. Column visibility, column widths and the form's position and
 * size are read from SetupNetDA per user and written back under keys starting "ColMozoList" or
 * "MozoListForm". A caller that needs a selection reads the public Mozo_Data after uiButton1 has
 * been clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Takes its grid, tab control, search boxes, toolbar buttons and uiButton1 from BaseList1 and
    /// overrides BaseList1's grid and toolbar handlers.
    /// </summary>
    public class MozoList : BaseList1
    {
        /// <summary>
        /// Grid column used for the start-with search, the LIKE filter and ORDER BY. It is spliced
        /// into the query unquoted and also used as a grid column key, so it must always be a real
        /// column name. Being static, the last column clicked in any instance is the starting
        /// column next time.
        /// </summary>
        public static string ColumnSearch = "MozoName";
        /// <summary>
        /// Sort direction appended after ColumnSearch. The code compares the exact string " ASC ",
        /// spaces included, and the spaces keep it from running into the column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Query head passed to FindDTO; "(1=1)" lets the LIKE filter be added with a plain AND.
        /// Example full string: " Where (1=1)  Order by MozoName ASC ".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        MozoDA m_MozoDA;
        /// <summary>
        /// Record loaded by uiButton1_Click for the caller to read. Until a pick happens it holds
        /// the empty MozoDATA created in the constructor, not null.
        /// </summary>
        public MozoDATA Mozo_Data;

        /// <summary>
        /// Static handle to the grid of the most recently constructed MozoList. The start-with
        /// search and arrow-key handlers work through it, so with two lists open both steer the
        /// newer one.
        /// </summary>
        public static DataGridView dv;

        /// <summary>
        /// Chooses what a double-click does: true opens MozoForm on the row, false acts as if
        /// uiButton1 were pressed. As an unassigned bool field it starts false.
        /// </summary>
        bool DoubleClickIsForEdit;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Sets up the list for normal use: loads rows, names the headers, builds the column menu
        /// from saved settings, makes the grid read-only and puts the cursor in the start-with box.
        /// </summary>
        public MozoList()
        {
            InitializeComponent();
            tabControl1.TabPages[0].Text = "ليست کارتن";
            this.Text = "کارتن";

            m_MozoDA = new MozoDA();
            Mozo_Data = new MozoDATA();
            m_SetupNetDA = new SetupNetDA();

            // The grid generates its columns from the returned DTOs, so the column names used
            // below must match the DTO property names, or indexing by name throws.
            dataGridView1.DataSource =
                m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);


            if (dataGridView1.Rows.Count == 0)
            {
                uiButton1.Enabled = false;
            }

            dataGridView1.Columns["MozoId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["MozoCode"].HeaderText = "شماره کارتن";
            dataGridView1.Columns["MozoName"].HeaderText = "نام کارتن";
            dataGridView1.Columns["FullName"].HeaderText = "دستور دهنده";
            dataGridView1.Columns["CreateDate"].HeaderText = "تاریخ دستور";
            dataGridView1.Columns["CreateTime"].HeaderText = "زمان دستور";
            dataGridView1.Columns["CreateDay"].HeaderText = "روز دستور";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            // Reads this user's saved column entries for the "ColMozoList" group; each entry's
            // Name is compared below with "ColMozoList" plus a column name. An empty list is
            // treated as the first run.
            IList<ListColumnDTO> my_MozoListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColMozoList");
            if (my_MozoListColumn.Count == 0)
            {
                #region shoro
                // First run: every column stays visible and gets a checked menu item. Each column
                // is saved as shown with width 100, so the next opening takes the other branch.
                for (int x = 0; x < dataGridView1.ColumnCount; x++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[x].HeaderText;
                    t1.Name = dataGridView1.Columns[x].Name;

                    // MozoId and MozoCode can't be unchecked because their menu items are
                    // disabled; MozoId is also the key read by edit, delete and pick.
                    if (t1.Name == "MozoId" || t1.Name == "MozoCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, 100);
                        #endregion
                    }
                    if (t1.Name == "MozoName" || t1.Name == "FullName" || t1.Name == "CreateDate" || t1.Name == "CreateTime" || t1.Name == "CreateDay" || t1.Name == "Description" || t1.Name == "SabtDate" || t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, 100);
                        #endregion
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
                #endregion shoro
            }
            else
            {
                // Saved settings exist: each column is first hidden and unchecked, then shown
                // again only if its saved entry says so. A column with no saved entry stays
                // hidden.
                for (int x = 0; x < dataGridView1.ColumnCount; x++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[x].HeaderText;
                    t1.Name = dataGridView1.Columns[x].Name;
                    #region ini
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // MozoId and MozoCode are forced visible and saved as shown. The saved entry
                    // matched in the loop below is applied afterwards and has the last word on
                    // visibility.
                    if (t1.Name == "MozoId" || t1.Name == "MozoCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        #endregion
                    }
                    #endregion ini
                    // Linear match on the full key, for example "ColMozoList" + "MozoName" ==
                    // "ColMozoListMozoName". The first match sets the checkmark, visibility and
                    // width, then stops.
                    for (int y = 0; y < my_MozoListColumn.Count; y++)
                    {
                        if ("ColMozoList" + t1.Name == my_MozoListColumn[y].Name)
                        {
                            t1.Checked = my_MozoListColumn[y].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = my_MozoListColumn[y].HasShow;
                            dataGridView1.Columns[t1.Name].Width = my_MozoListColumn[y].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // The menu is attached only after all of its items exist.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // Any value other than " ASC " is shown as descending.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Makes every column read-only; edits are made only through the MozoForm dialogs
            // opened by the edit handlers.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                // Setting CurrentCell to a cell in a hidden column throws
                // InvalidOperationException, so the first row's search cell is selected only when
                // that column is visible.
                if (dataGridView1.Columns[ColumnSearch].Visible)
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }

            // dv must be set before the start-with box is touched, because its handlers read dv.
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, then seeds the start-with box with myChar
        /// so the list opens already positioned on a matching row.
        /// </summary>
        public MozoList(string myChar)
        {
            InitializeComponent();
            tabControl1.TabPages[0].Text = "ليست کارتن";
            this.Text = "کارتن";

            m_MozoDA = new MozoDA();
            Mozo_Data = new MozoDATA();
            m_SetupNetDA = new SetupNetDA();

            dataGridView1.DataSource =
                m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);


            if (dataGridView1.Rows.Count == 0)
            {
                uiButton1.Enabled = false;
            }

            dataGridView1.Columns["MozoId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["MozoCode"].HeaderText = "شماره کارتن";
            dataGridView1.Columns["MozoName"].HeaderText = "نام کارتن";
            dataGridView1.Columns["FullName"].HeaderText = "دستور دهنده";
            dataGridView1.Columns["CreateDate"].HeaderText = "تاریخ دستور";
            dataGridView1.Columns["CreateTime"].HeaderText = "زمان دستور";
            dataGridView1.Columns["CreateDay"].HeaderText = "روز دستور";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            IList<ListColumnDTO> my_MozoListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColMozoList");
            if (my_MozoListColumn.Count == 0)
            {
                #region shoro
                for (int x = 0; x < dataGridView1.ColumnCount; x++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[x].HeaderText;
                    t1.Name = dataGridView1.Columns[x].Name;

                    if (t1.Name == "MozoId" || t1.Name == "MozoCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, 100);
                        #endregion
                    }
                    if (t1.Name == "MozoName" || t1.Name == "FullName" || t1.Name == "CreateDate" || t1.Name == "CreateTime" || t1.Name == "CreateDay" || t1.Name == "Description" || t1.Name == "SabtDate" || t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName")
                    {
                        t1.Checked = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, 100);
                        #endregion
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
                #endregion shoro
            }
            else
            {
                for (int x = 0; x < dataGridView1.ColumnCount; x++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[x].HeaderText;
                    t1.Name = dataGridView1.Columns[x].Name;
                    #region ini
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "MozoId" || t1.Name == "MozoCode")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        #region ذخیره در جدول تنظیمات
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + t1.Name, true);
                        #endregion
                    }
                    #endregion ini
                    for (int y = 0; y < my_MozoListColumn.Count; y++)
                    {
                        if ("ColMozoList" + t1.Name == my_MozoListColumn[y].Name)
                        {
                            t1.Checked = my_MozoListColumn[y].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = my_MozoListColumn[y].HasShow;
                            dataGridView1.Columns[t1.Name].Width = my_MozoListColumn[y].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                if (dataGridView1.Columns[ColumnSearch].Visible)
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }

            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // AppendText raises TextChanged, which scans dv; dv was assigned just above, so the
            // scan runs on this grid. Example: myChar "b" with ColumnSearch "MozoName" moves to
            // the first row whose MozoName starts with SafeFarsiStr("b").
            textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Hides the second grid, the print and other toolbar items and their separators, then
        /// restores the saved window bounds. It also creates m_CommonDA, which the date formatting
        /// and the import both rely on.
        /// </summary>
        private void MozoList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();

            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            //*********خواندن اندازه و مکان فرم - همیشه به اینجا اضافه شود
            int MozoListFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MozoListFormLeft");
            int MozoListFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MozoListFormTop");
            int MozoListFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MozoListFormHeight");
            int MozoListFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MozoListFormWidth");
            // Bounds are restored only when both saved height and width are positive; otherwise
            // the designer size and default position stay. Left and Top are applied as stored,
            // without a check.
            if (MozoListFormHeight > 0 && MozoListFormWidth > 0)
            {
                this.Left = MozoListFormLeft;
                this.Top = MozoListFormTop;
                this.Height = MozoListFormHeight;
                this.Width = MozoListFormWidth;
            }
        }

        /// <summary>
        /// Clicking any header flips the direction, makes that column the search and sort column,
        /// and reloads. The flip ignores which column was clicked: with ASC current, clicking a new
        /// column sorts it DESC first.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender,
         DataGridViewCellMouseEventArgs e)
        {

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

            // In contains mode the LIKE filter is rebuilt for the new column from textBox_Contain.
            // In start-with mode the filter is dropped, so all rows show.
            if (radioButton_Contain.Checked)
            {
                // Single quotes are doubled after SafeFarsiStr so the typed text stays inside the
                // quoted literal.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource =
                m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (dataGridView1.Rows.Count == 0)
            {
                uiButton1.Enabled = false;
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Nothing is added when SplashForm.myDataBase has an underscore after its first character.
        /// IndexOf returns 0 for a leading underscore and -1 for none, and both pass the check.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            // MozoForm runs modally. The grid isn't reloaded afterwards, so uiButton1 is set from
            // the rows already shown.
            MozoForm mozo_Form = new MozoForm();
            mozo_Form.ShowDialog();

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Re-reads the record by MozoId before editing. A null result means it no longer exists,
        /// so the user is told and the grid is reloaded with the current filter and sort instead of
        /// opening the form.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 I_Id = 0;
                I_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MozoId"].Value);
                MozoDATA mozo_Data = m_MozoDA.GetById(I_Id);

                if (mozo_Data == null)
                {
                    MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }
                MozoForm mozo_Form = new MozoForm(mozo_Data);
                mozo_Form.ShowDialog();
            }
        }

        /// <summary>
        /// Same underscore guard as adding, then the same existence check as editing, before asking
        /// for confirmation.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (dataGridView1.CurrentRow != null)
            {
                System.Int32 I_Id = 0;
                I_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MozoId"].Value);
                MozoDATA mozo_Data = m_MozoDA.GetById(I_Id);

                if (mozo_Data == null)
                {
                    MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }

                // Asks with right-to-left buttons; only OK proceeds.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Fetched again after the confirmation, because the record can be deleted
                    // elsewhere while the dialog is open.
                    mozo_Data = m_MozoDA.GetById(I_Id);

                    if (mozo_Data == null)
                    {
                        MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        return;
                    }

                    // If Delete returns false, the grid is left as it is and a refusal message is
                    // shown.
                    if (m_MozoDA.Delete(I_Id) == true)
                    {
                        // The current row index is taken before the reload so the cursor can
                        // return to the same position afterwards.
                        System.Int32 myRowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        // Keeps the cursor where the deleted row was. If it was the last row, the
                        // index now equals the row count and the previous row is chosen. Example:
                        // five rows, delete index 4, the reload gives four rows, 4 == 4, so row 3
                        // is selected; deleting index 2 selects the new row 2.
                        System.Int32 myRowCount = dataGridView1.RowCount;
                        if (myRowCount != 0)
                        {
                            if (myRowIndex == myRowCount)
                                dataGridView1.CurrentCell = dataGridView1.Rows[myRowIndex - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[myRowIndex].Cells[ColumnSearch];
                        }
                    }

                    else
                    {
                        MessageBox.Show("اين موضوع را نميتوانيد حذف كنيد");
                    }
                }

            }
        }

        /// <summary>
        /// Header double-clicks report RowIndex -1 and are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex == -1)
                    return;


                if (DoubleClickIsForEdit == true)
                {
                    Int32 I_Id = 0;
                    I_Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MozoId"].Value);
                    MozoDATA mozo_Data = m_MozoDA.GetById(I_Id);

                    if (mozo_Data == null)
                    {
                        MessageBox.Show("موضوع مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        return;
                    }
                    MozoForm mozo_Form = new MozoForm(mozo_Data);
                    mozo_Form.ShowDialog();
                }
                else
                {
                    // Focusing uiButton1 and sending Enter presses it, so its Click handler loads
                    // Mozo_Data the same way a keyboard pick would.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Loads the full record for the current row by MozoId into Mozo_Data. With no current row,
        /// Mozo_Data keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Mozo_Data = m_MozoDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["MozoId"].Value));
            }
        }
        /// <summary>
        /// Handled is set for every key so the box ignores navigation keys. SuppressKeyPress isn't
        /// set, so typed characters still reach the text. Up and Down move the grid's current row
        /// while focus stays in the box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;

            if (e.KeyCode == Keys.Down)
            {
                // Moves only within 0..RowCount-1. The new current cell is in ColumnSearch, so
                // that column has to be visible.
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Scans rows from the top and jumps to the first whose ColumnSearch text starts with the
        /// trimmed, SafeFarsiStr-processed input, scrolling that row to the top. StartsWith here is
        /// culture-sensitive and case-sensitive, and an empty box matches row 0. Example: values
        /// "apple", "banana", "band" and input "ban" select row 1.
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
        /// Switching to start-with mode drops any LIKE filter, reloads all rows in the current
        /// order, and re-applies the jump for the text already typed. Unchecking the button does
        /// nothing here.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }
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

        /// <summary>
        /// Applies a contains filter on ColumnSearch. With an empty box, the previous filter and
        /// rows stay as they are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Example: ColumnSearch "MozoName" and text "ab'c" give " Where (1=1) AND
                // (MozoName Like '%ab''c%') ", assuming SafeFarsiStr leaves that text as it is.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_MozoDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Every resize resets the splitter to 291 pixels, overriding any drag and the designer
        /// value of 285.
        /// </summary>
        private void MozoList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves a column's new width each time it changes, under "ColMozoList" plus the column
        /// name, so dragging a column edge can write many times.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves position and size under the MozoListForm keys that MozoList_Load reads back.
        /// </summary>
        private void MozoList_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region ذخیره در جدول تنظیمات
            //*********ذخیره در جدول تنظیمات
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MozoListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MozoListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MozoListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MozoListFormWidth", this.Width);
            #endregion ذخیره در جدول تنظیمات
        }

        /// <summary>
        /// Toggles the clicked column's visibility, then saves that state and the column's current
        /// width. A name missing from the cases leaves visibility unchanged but is still saved;
        /// menu items are built from grid columns, so the name always indexes a column.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "MozoId":
                    if (dataGridView1.Columns["MozoId"].Visible == true)
                        dataGridView1.Columns["MozoId"].Visible = false;
                    else
                        dataGridView1.Columns["MozoId"].Visible = true;
                    break;
                case "MozoCode":
                    if (dataGridView1.Columns["MozoCode"].Visible == true)
                        dataGridView1.Columns["MozoCode"].Visible = false;
                    else
                        dataGridView1.Columns["MozoCode"].Visible = true;
                    break;
                case "MozoName":
                    if (dataGridView1.Columns["MozoName"].Visible == true)
                        dataGridView1.Columns["MozoName"].Visible = false;
                    else
                        dataGridView1.Columns["MozoName"].Visible = true;
                    break;
                case "FullName":
                    if (dataGridView1.Columns["FullName"].Visible == true)
                        dataGridView1.Columns["FullName"].Visible = false;
                    else
                        dataGridView1.Columns["FullName"].Visible = true;
                    break;
                case "CreateDate":
                    if (dataGridView1.Columns["CreateDate"].Visible == true)
                        dataGridView1.Columns["CreateDate"].Visible = false;
                    else
                        dataGridView1.Columns["CreateDate"].Visible = true;
                    break;
                case "CreateTime":
                    if (dataGridView1.Columns["CreateTime"].Visible == true)
                        dataGridView1.Columns["CreateTime"].Visible = false;
                    else
                        dataGridView1.Columns["CreateTime"].Visible = true;
                    break;
                case "CreateDay":
                    if (dataGridView1.Columns["CreateDay"].Visible == true)
                        dataGridView1.Columns["CreateDay"].Visible = false;
                    else
                        dataGridView1.Columns["CreateDay"].Visible = true;
                    break;
                case "Description":
                    if (dataGridView1.Columns["Description"].Visible == true)
                        dataGridView1.Columns["Description"].Visible = false;
                    else
                        dataGridView1.Columns["Description"].Visible = true;
                    break;
                case "SabtDate":
                    if (dataGridView1.Columns["SabtDate"].Visible == true)
                        dataGridView1.Columns["SabtDate"].Visible = false;
                    else
                        dataGridView1.Columns["SabtDate"].Visible = true;
                    break;
                case "SabtTime":
                    if (dataGridView1.Columns["SabtTime"].Visible == true)
                        dataGridView1.Columns["SabtTime"].Visible = false;
                    else
                        dataGridView1.Columns["SabtTime"].Visible = true;
                    break;
                case "SabtDay":
                    if (dataGridView1.Columns["SabtDay"].Visible == true)
                        dataGridView1.Columns["SabtDay"].Visible = false;
                    else
                        dataGridView1.Columns["SabtDay"].Visible = true;
                    break;
                case "UserName":
                    if (dataGridView1.Columns["UserName"].Visible == true)
                        dataGridView1.Columns["UserName"].Visible = false;
                    else
                        dataGridView1.Columns["UserName"].Visible = true;
                    break;
            }
            #region ذخیره در جدول تنظیمات
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColMozoList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColMozoList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
            #endregion ذخیره در جدول تنظیمات
        }
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 6 || e.ColumnIndex == 10)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Imports the rows of table "MozoDT" when ImportMozoFromExcelForm closes with OK. The time
        /// values are computed once before the loop, so every imported row gets the same date, time
        /// and day.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ImportMozoFromExcelForm my_Form = new ImportMozoFromExcelForm();
            if (my_Form.ShowDialog() == DialogResult.OK)
            {
                Mozo_DataSet my_DataSet = my_Form.my_Mozo_DS;
                string myToday = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                // The registration date is today's date passed through MiladiToShamsi and back
                // with ShamsiToMiladi; CreateDate is derived the same way below.
                DateTime mySabtDateMil = m_CommonDA.ShamsiToMiladi(myToday);
                string mySabtTime = m_CommonDA.CurrentTimeLong();
                string mySabtDay = m_CommonDA.RetDayOfWeak(mySabtDateMil);

                for (int i = 0; i < my_DataSet.Tables["MozoDT"].Rows.Count; i++)
                {
                    MozoDATA mozo_Data = new MozoDATA();
                    mozo_Data.MozoCode = SafeFarsiStr(Convert.ToString(my_DataSet.Tables["MozoDT"].Rows[i]["MozoCode"]));
                    mozo_Data.MozoName = SafeFarsiStr(Convert.ToString(my_DataSet.Tables["MozoDT"].Rows[i]["MozoName"]));

                    mozo_Data.CreateDate = m_CommonDA.ShamsiToMiladi(myToday);
                    // CreateTime takes characters 0-1 and 3-4 of CurrentTimeLong, so that string
                    // must be at least five characters long. Example: a value of "09:05:30" gives
                    // "09:05".
                    string myH = mySabtTime.Substring(0, 2);
                    if (myH.Length == 1)
                    {
                        myH = "0" + myH;
                    }
                    string myM = mySabtTime.Substring(3, 2);
                    if (myM.Length == 1)
                    {
                        myM = "0" + myM;
                    }
                    mozo_Data.CreateTime = myH + ":" + myM;
                    mozo_Data.CreateDay = mySabtDay;
                    // CreatorId comes from the dataset and must convert to an int. Description is
                    // stored empty and UserId is the current user.
                    mozo_Data.CreatorId = Convert.ToInt32(my_DataSet.Tables["MozoDT"].Rows[i]["CreatorId"]);
                    mozo_Data.Description = "";

                    mozo_Data.UserId = HomePage.CurrentUser_Data.UserId;
                    mozo_Data.SabtDate = mySabtDateMil;
                    mozo_Data.SabtTime = mySabtTime;
                    mozo_Data.SabtDay = mySabtDay;
                    // Each row is inserted with its own call, in dataset order.
                    m_MozoDA.Insert(mozo_Data);
                }
            }
        }

        private ContextMenuStrip contextMenuStrip1;
        private Button button1;
        /// <summary>
        /// Scratch reference reused for each menu item built in the constructors; the items
        /// themselves belong to contextMenuStrip1.
        /// </summary>
        private ToolStripMenuItem t1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Disposes the designer container, which holds contextMenuStrip1, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adjusts the layout of controls inherited from BaseList1, creates contextMenuStrip1 and
        /// button1, and wires this class's handlers to their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.button1 = new Button();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 393);
            this.panel1.Size = new System.Drawing.Size(752, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.button1);
            this.splitContainer1.Size = new System.Drawing.Size(752, 334);
            this.splitContainer1.SplitterDistance = 285;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(450, 298);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(458, 330);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(62, 204);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 32);
            this.button1.TabIndex = 47;
            this.button1.Text = "ورود از فایل اکسل";
            this.button1.UseCompatibleTextRendering = true;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // MozoList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 474);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "MozoList";
            this.Text = "MozoList";
            this.Load += new System.EventHandler(this.MozoList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MozoList_FormClosed);
            this.Resize += new System.EventHandler(this.MozoList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
