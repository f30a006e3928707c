/*
 * Shows product colours in a grid, with type-ahead search, a "contains" filter, column sorting and
 * New/Edit/Delete/select actions, and keeps each user's window bounds and column widths. Every
 * reload goes through m_ProductColorDA.FindDTO with the WHERE text in myWhereStr, then " Order by
 * ", the column in ColumnSearch and the direction in _SortMode. The handlers that change the
 * filter or sort rewrite those static fields first and then reload, so the grid and the fields
 * stay in step. Layout values are read through m_SetupNetDA in the Load handler and written back
 * on column resize and on close, under keys built from "ProductColorList" plus a control name.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductColorList : BaseList1
    {
        /// <summary>
        /// These fields are static, so every open instance shares them; the constructors reset
        /// ColumnSearch and myWhereStr but not _SortMode, so the last sort direction carries over
        /// to the next list that is opened.
        /// </summary>
        public static string ColumnSearch = "ProductColorName";
        public static string _SortMode = " ASC ";
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Filled by uiButton1_Click with the full record of the row the user picked.
        /// </summary>
        public ProductColorDATA ProductColor_Data;
        /// <summary>
        /// Static handle to the most recently built grid, used by the type-ahead handlers.
        /// </summary>
        public static DataGridView dv;
        bool DoubleClickIsForEdit = true;
        Telbelor.DA.CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;
        public ProductColorList()
        {
            InitializeComponent();
            ColumnSearch = "ProductColorName";
            myWhereStr = " Where (1=1) ";
            tabControl1.TabPages[0].Text = "ليست رنگ";
            this.Text = "رنگ";
            m_ProductColorDA = new ProductColorDA();
            ProductColor_Data = new ProductColorDATA();
            m_SetupNetDA = new SetupNetDA();
            // The data source is bound before the header texts are set because the columns come
            // from the returned data, so "ProductColorCode" and "ProductColorName" must be present
            // in the result.
            dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductColorCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductColorName"].HeaderText = "نام";
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].ReadOnly = true;

            // With no rows there is nothing to pick, so the select button is disabled; otherwise
            // the first row's search-column cell becomes current.
            if (dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            dv = dataGridView1;
            label_SearchValue.Text = "نام";
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Same setup as the parameterless constructor, plus seeding the type-ahead box with a
        /// character the caller passes in.
        /// </summary>
        public ProductColorList(string myChar)
        {
            InitializeComponent();
            ColumnSearch = "ProductColorName";
            myWhereStr = " Where (1=1) ";
            tabControl1.TabPages[0].Text = "ليست رنگ";
            this.Text = "رنگ";
            m_ProductColorDA = new ProductColorDA();
            ProductColor_Data = new ProductColorDATA();
            m_SetupNetDA = new SetupNetDA();
            dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductColorCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductColorName"].HeaderText = "نام";
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";

            for (int i = 0; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].ReadOnly = true;

            if (dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            // dv must be assigned before AppendText below, because appending raises TextChanged,
            // whose handler scans dv for the first matching row.
            dv = dataGridView1;
            label_SearchValue.Text = "نام";
            textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();
        }
        private void ProductColorList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            m_CommonDA = new Telbelor.DA.CommonDA();
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int m_FormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListFormLeft");
            int m_FormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListFormTop");
            int m_FormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListFormHeight");
            int m_FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListFormWidth");
            // Saved left and top are applied only when a positive height and width were stored, so
            // position and size are restored together or not at all.
            if (m_FormHeight > 0 && m_FormWidth > 0)
            {
                this.Left = m_FormLeft;
                this.Top = m_FormTop;
                this.Height = m_FormHeight;
                this.Width = m_FormWidth;
            }

            int m_ProductColorName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListProductColorName");
            int m_ProductColorCode = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductColorListProductColorCode");
            // A stored width of zero or less keeps the designer width; the keys match those
            // written by dataGridView1_ColumnWidthChanged, for example "ProductColorList" +
            // "ProductColorName".
            if (m_ProductColorName > 0)
                dataGridView1.Columns["ProductColorName"].Width = m_ProductColorName;
            if (m_ProductColorCode > 0)
                dataGridView1.Columns["ProductColorCode"].Width = m_ProductColorCode;
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction, even on a different column, so after ASC on
            // the name column a click on the code column sorts the codes DESC.
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // The contains filter is rebuilt against the newly chosen column, so the same search
            // text now applies to that column; in start-with mode the filter is cleared.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else
                myWhereStr = " Where (1=1) ";
            dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // Focus goes back to the type-ahead box so typing keeps searching the newly chosen
            // column.
            textBox_StartWith.Focus();
        }
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Creating is blocked when the database name has an underscore after its first
            // character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;
            ProductColorForm m_ProductColorForm = new ProductColorForm();
            m_ProductColorForm.ShowDialog();

            // The grid is not reloaded here; only the select button is re-enabled or disabled from
            // the current row count.
            if (dataGridView1.RowCount > 0)
                uiButton1.Enabled = true;
            else
                uiButton1.Enabled = false;
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The record is read again by code instead of trusting the grid row; null means it
                // no longer exists, so the grid is reloaded with the current filter and sort.
                string m_Code = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductColorCode"].Value);
                ProductColorDATA m_ProductColor = m_ProductColorDA.GetByCode(m_Code);
                if (m_ProductColor == null)
                {
                    MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                ProductColorForm m_ProductColorForm = new ProductColorForm(m_ProductColor);
                m_ProductColorForm.ShowDialog();
            }
        }
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same underscore check as New, so deleting is blocked under the same condition.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
                return;

            if (dataGridView1.CurrentRow != null)
            {
                string m_Code = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductColorCode"].Value);
                ProductColorDATA m_ProductColor = m_ProductColorDA.GetByCode(m_Code);
                if (m_ProductColor == null)
                {
                    MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر",
                        "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    // The record is read a second time after the confirmation, since it may have
                    // been removed while the dialog was open.
                    m_ProductColor = m_ProductColorDA.GetByCode(m_Code);
                    if (m_ProductColor == null)
                    {
                        MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    if (m_ProductColorDA.Delete(m_Code))
                    {
                        // The row index is read before the reload so the cursor can stay near the
                        // same place. Example: with five rows and the last (index 4) deleted,
                        // rowCount becomes 4, which equals currentRow, so row 3 is selected;
                        // deleting index 1 selects the row that moved up into index 1.
                        int currentRow = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
                        else label_NoeSortValue.Text = "نزولی";
                        int rowCount = dataGridView1.RowCount;
                        if (rowCount != 0)
                        {
                            if (currentRow == rowCount) dataGridView1.CurrentCell = dataGridView1.Rows[currentRow - 1].Cells[ColumnSearch];
                            else dataGridView1.CurrentCell = dataGridView1.Rows[currentRow].Cells[ColumnSearch];
                        }
                    }
                    else MessageBox.Show("اين رنگ را نميتوانيد حذف كنيد");
                }
            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (RowIndex -1) are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
                if (DoubleClickIsForEdit == true)
                {
                    string m_Code = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductColorCode"].Value);
                    ProductColorDATA m_ProductColor = m_ProductColorDA.GetByCode(m_Code);
                    if (m_ProductColor == null)
                    {
                        MessageBox.Show("رنگ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    ProductColorForm m_ProductColorForm = new ProductColorForm(m_ProductColor);
                    m_ProductColorForm.ShowDialog();
                }
                else
                {
                    // In select mode the double click is turned into an Enter press on the select
                    // button, which runs uiButton1_Click.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
        }
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string Code = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductColorCode"].Value);
                // Loads the full record for the current row into the public ProductColor_Data
                // field.
                ProductColor_Data = m_ProductColorDA.GetByCode(Code);
            }
        }
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the grid's current row while the focus stays in the text box, and
            // moves stop at the first and last rows; with three rows and index 2 current, Down
            // does nothing.
            e.Handled = true;
            if (dv.CurrentRow == null)
                return;
            if (e.KeyCode == Keys.Down && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Linear scan in grid order that stops at the first row whose search-column text
            // starts with the trimmed input, then makes it current and scrolls it to the top.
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
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                // Switching to start-with mode drops any contains filter and reloads all rows,
                // then repeats the type-ahead scan so the cursor goes back to the match for the
                // text already typed.
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // With empty text the current filter and grid are left unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                // Single quotes in the text returned by SafeFarsiStr are doubled so they stay
                // inside the Like literal, for example O'x becomes O''x, giving Like '%O''x%'.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_ProductColorDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }

        private void ProductColorList_Resize(object sender, EventArgs e)
        {
            // The splitter is reset on every resize, which replaces the designer value of 282 as
            // soon as the form is resized.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The key is "ProductColorList" plus the column's Name, the same key the Load handler
            // reads to restore the width.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductColorList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void ProductColorList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These four keys are the ones the Load handler reads, so the window reopens with
            // these bounds.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductColorListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductColorListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductColorListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductColorListFormWidth", this.Width);
        }
    }
}
