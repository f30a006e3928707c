/*
 * Shows paper size records in a grid with the PaperSizeId column hidden. The user can sort by
 * clicking a column header, jump to a row by prefix, filter by substring, and add, edit or delete
 * records through PaperSizeForm and PaperSizeDA. The sort column, sort direction and WHERE clause
 * live in static fields, and every reload passes them to FindDTO as one string: the WHERE clause,
 * then ORDER BY. Per-user settings in SetupNetDA hold each column's visibility and width under
 * keys made of ColPaperSizeList plus the column name, and the window bounds under
 * PaperSizeListForm keys. The constructor and Load read these settings, and the column, menu and
 * close handlers write them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
 

namespace Telbelor.WinUI.Lists
{
    public partial class PaperSizeList : BaseList1
    {
        /// <summary>
        /// These fields are static, so the search column, sort direction and filter carry over to
        /// the next opening of the form in the same process. They start as PaperSizeName, ascending
        /// and no filter.
        /// </summary>
        public static string ColumnSearch = "PaperSizeName";
        /// <summary>
        /// Keep the padding spaces: the value is appended straight after the column name in ORDER
        /// BY, and elsewhere it is compared by exact text with " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The (1=1) lets a filter be appended as an AND clause without checking whether a
        /// condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";


        PaperSizeDA m_PaperSizeDA;
        public PaperSizeDATA PaperSize_Data;
        /// <summary>
        /// Static alias of dataGridView1, assigned at the end of the constructor; the prefix-search
        /// and arrow-key handlers reach the grid through it.
        /// </summary>
        public static DataGridView dv;
        private bool DoubleClickIsForEdit;
        CommonDA m_CommonDA;
        SetupNetDA m_SetupNetDA;

        public PaperSizeList()
        {

            InitializeComponent();
            m_PaperSizeDA = new PaperSizeDA();
            PaperSize_Data = new PaperSizeDATA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
          

            tabControl1.TabPages[0].Text = "ليست سایز";
            this.Text = "سایز";
            
            

            dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["PaperSizeId"].Visible =false;
            dataGridView1.Columns["PaperSizeName"].HeaderText = "نام سایز";
            dataGridView1.Columns["Tool"].HeaderText = "طول";
            dataGridView1.Columns["Arz"].HeaderText = "عرض";


            // An empty list means this user has no saved column settings yet, so the first branch
            // writes defaults; otherwise the saved entries drive visibility and width.
            IList<ListColumnDTO> list = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList");
            if (list.Count == 0)
            {
                // The loop starts at index 1, so the first grid column gets no menu item.
                // PaperSizeName, Tool and Arz get checked items and are saved as shown with width
                // 100. Any other column gets an unchecked item and nothing is saved for it.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    if (t1.Name == "PaperSizeName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + t1.Name, 100);
                    }
                    if (t1.Name == "Tool" || t1.Name == "Arz")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Every column is first hidden and unchecked, and PaperSizeName is forced back on
                // with its menu item disabled. Then the first saved entry whose name equals the
                // key sets check state, visibility and width; for Tool the key is
                // ColPaperSizeListTool. Columns with no saved entry stay hidden.
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "PaperSizeName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + t1.Name, true);
                    }
                    for (int j = 0; j < list.Count; j++)
                    {
                        if ("ColPaperSizeList" + t1.Name == list[j].Name)
                        {
                            t1.Checked = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = list[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = list[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }

            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;

 
            // The label text follows the direction stored in _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // All columns are read-only; changes go through PaperSizeForm.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
                
            }


            // uiButton1 is enabled only when there is a row to pick. With rows, the current cell
            // goes to the search column of row 0, so the prefix search and the arrow keys start
            // there.
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {

                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            dv = dataGridView1;
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }
        /// <summary>
        /// Hides the equal-to search, the second grid, the panel and the print tools, then restores
        /// the saved window bounds.
        /// </summary>
        private void PaperSizeList_Load(object sender, EventArgs e)
        {
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            dataGridView2.Visible = false;
           panel1.Visible=false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int Left, Top, Height, Width;
            Left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormLeft");
            Top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormTop");
            Height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormHeight");
            Width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormWidth");


            // Saved bounds are applied only when both height and width are positive; otherwise the
            // designer size and position stay. & evaluates both sides but gives the same result
            // here as &&.
            if (Height > 0 & Width > 0)
            {
                this.Left = Left;
                this.Top = Top;
                this.Height = Height;
                this.Width = Width;
            }
        }

        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked: with
        /// ASC, a click on Arz sorts Arz descending. The clicked column becomes both the sort
        /// column and the column used by the prefix and contain searches.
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
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;


            // The contain filter is rebuilt against the new column only while the contain radio
            // button is checked; otherwise the filter is cleared. Single quotes are doubled so the
            // text stays inside the quoted LIKE pattern.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1)  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);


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

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            PaperSizeForm f = new PaperSizeForm();
            f.ShowDialog();
        }

        /// <summary>
        /// Re-reads the selected row by PaperSizeId before editing. A null result means the record
        /// no longer exists: the user is told, the grid reloads with the current filter and sort,
        /// and uiButton1 is disabled if no rows remain. Callers check CurrentRow for null first.
        /// </summary>
        private void MyEdit()
        {
            int Id = 0;
            Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaperSizeId"].Value);
            PaperSizeDATA paperSize = m_PaperSizeDA.GetById(Id);

            if (paperSize == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }
                return;
            }
            
            PaperSizeForm f = new PaperSizeForm(paperSize);
            f.ShowDialog();
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyEdit();
            }

        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Deletion is skipped without a message when the first underscore in
            // SplashForm.myDataBase comes after its first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int Id = 0;
                Id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaperSizeId"].Value);
                PaperSizeDATA paperSize = m_PaperSizeDA.GetById(Id);

                if (paperSize == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count == 0)
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }
                // The record is fetched again after confirmation because it can be removed
                // elsewhere while the dialog is open.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    paperSize = m_PaperSizeDA.GetById(Id);
                    if (paperSize == null)
                    {
                        MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count == 0)
                        {
                            uiButton1.Enabled = false;
                        }
                        return;
                    }
                    m_PaperSizeDA.Delete(Id);
                    // RowIndex is read before the reload so the selection can return to the same
                    // position afterwards.
                    int RowIndex = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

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
                    int RowCount = dataGridView1.RowCount;
                    if (RowCount != 0)
                    {
                        // Keeps the cursor near the deleted row. With 5 rows, deleting index 4
                        // leaves RowCount 4, which equals RowIndex, so row 3 is selected. Deleting
                        // index 2 selects the new row 2, the row that followed it.
                        if (RowIndex == RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                        }
                    }

                    
                     
                   
                }
            }
        }

        /// <summary>
        /// Header double-clicks give RowIndex -1 and are ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.RowIndex != -1)
                {
                    
                    MyEdit();

                   
                }
                

            }
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by position, not by name: the columns at index 2 and 3 get their
            // displayed text from FixedMyNumber. The bound value itself is unchanged.
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Loads the full record for the selected row into the public PaperSize_Data field; with no
        /// current row, nothing changes.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                PaperSize_Data = m_PaperSizeDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["PaperSizeId"].Value));
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, but only Down and Up act. Each moves one row within the
            // grid's bounds, staying in the search column, so browsing works while focus stays in
            // the text box.
            e.Handled = true;
            if (dv.CurrentRow == null)
            { return; }
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[(dv.CurrentRow.Index) + 1].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch];

                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[(dv.CurrentRow.Index) - 1].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch];

                }
            }
        }
        /// <summary>
        /// Scans rows in display order and selects and scrolls to the first one whose search-column
        /// text starts with the trimmed, SafeFarsiStr-converted input. An empty input matches row
        /// 0; no match leaves the selection where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }
        }
        #region Check Radio Button

        /// <summary>
        /// Runs on both checking and unchecking. Only checking clears the contain filter, reloads
        /// all rows and re-runs the prefix jump for any text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }
                if (textBox_StartWith.Text.Length > 0)
                {

                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[Telbelor.WinUI.Lists.PaperSizeList.ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }

                    }

                }

            }
        }


        #endregion

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // Empty text does nothing, leaving the previous filter and rows. Example: with search
            // column PaperSizeName and converted text A4, the filter becomes Where (1=1) AND
            // (PaperSizeName Like '%A4%').
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1)  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_PaperSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);


                if (dataGridView1.Rows.Count == 0)
                {
                    uiButton1.Enabled = false;
                }

            }
        }

        #region Context Menu Strip

        /// <summary>
        /// Working menu item shared by the constructor loops; each pass assigns a new item before
        /// adding it to contextMenuStrip1.
        /// </summary>
        ToolStripMenuItem t1;

        #endregion

        #region Me Codes

        private void PaperSizeList_Resize(object sender, EventArgs e)
        {
            // Resets the splitter to a fixed distance on every resize.
            splitContainer1.SplitterDistance = 291;

        }

        #endregion

        /// <summary>
        /// Saves the new width under the column's settings key on each width change; the
        /// constructor reads that key back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves position and size for Load to restore next time.
        /// </summary>
        private void PaperSizeList_FormClosed(object sender, FormClosedEventArgs e)
        {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormLeft", Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormTop", Location.Y);


                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormHeight", this.Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PaperSizeListFormWidth", this.Width);
        }

        /// <summary>
        /// Only the three known column names toggle visibility here; the item's own check mark
        /// flips through CheckOnClick. The visibility and width of the clicked item's column are
        /// then saved under its key, whatever its name.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "PaperSizeName":
                    dataGridView1.Columns["PaperSizeName"].Visible = !dataGridView1.Columns["PaperSizeName"].Visible;
                    break;
                case "Tool":
                    dataGridView1.Columns["Tool"].Visible = !dataGridView1.Columns["Tool"].Visible;
                    break;
                case "Arz":
                    dataGridView1.Columns["Arz"].Visible = !dataGridView1.Columns["Arz"].Visible;
                    break;
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPaperSizeList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }
    }
}
