/*
 * Shows a pick list of units of measure in a grid and returns the chosen row through UOM_Data when
 * uiButton1 is pressed. Every reload builds one query text from the shared filter, sort column and
 * sort direction and passes it to UOMDA.FindDTO, so the header click, the search buttons and the
 * delete handler all rebuild the grid the same way. Add, edit and delete open UOMForm or call
 * UOMDA, and each re-fetches the record by id first so a row removed elsewhere is caught before
 * use. The prefix box does not filter rows; it moves the current cell to the first matching row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.DA;


namespace Telbelor.WinUI.Lists
{
    public partial class UOMList : BaseList1
    {
        /// <summary>
        /// Static, so the search column, sort direction and filter outlast one form and are reused
        /// by the next UOMList opened in the same process.
        /// </summary>
        public static string ColumnSearch = "UOMName";
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Always starts with "Where (1=1)" so a filter can be added with "AND (...)"; with the
        /// defaults the query text becomes " Where (1=1)  order by UOMName ASC ".
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        UOMDA m_UOMDA;
        public UOMData UOM_Data;
        CommonDA m_CommonDA;
        
        /// <summary>
        /// Static reference to the current grid, used by the prefix search and arrow-key handlers;
        /// it must be set before any text reaches textBox_StartWith.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Never set to true in this class, so a double-click always picks the row rather than
        /// editing it.
        /// </summary>
        bool DoubleClickIsForEdit = false;

        public UOMList()
        {
            InitializeComponent();
            this.Text = "واحدها";
            this.AcceptButton = uiButton1;
            label_SearchValue.Text = "نام";
            tabControl1.TabPages[0].Text = "ليست واحدها";
            //--------------------------
            m_UOMDA = new UOMDA();
            UOM_Data = new UOMData();


            //----------------
            dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // With no rows there is nothing to pick, so the accept button is disabled.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            //-----------------------
            dataGridView1.Columns["UOMId"].Visible = false;
            dataGridView1.Columns["UOMName"].HeaderText = "نام واحد";


            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            //------------------
            for (int k = 0; k < dataGridView1.ColumnCount; k++)
            {
                // Cells stay read-only; changes go through UOMForm only.
                dataGridView1.Columns[k].ReadOnly = true;
            }
            //-------------------
            dv = dataGridView1;
            label_SearchValue.Text = "نام";
            //-------------------
            textBox_StartWith.Select();



        }


        /// <summary>
        /// Opens the list with a first character already typed, so the grid jumps to the first unit
        /// starting with it.
        /// </summary>
        public UOMList(string myChar)
        {
            InitializeComponent();
            this.Text = "واحدها";
            this.AcceptButton = uiButton1;
            label_SearchValue.Text = "نام";
            tabControl1.TabPages[0].Text = "ليست واحدها";

            //--------------------------
            m_UOMDA = new UOMDA();
            UOM_Data = new UOMData();


            //----------------
            dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                // Puts focus on the first row of the search column so the keyboard works in the
                // grid at once.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }


            //-----------------------
            dataGridView1.Columns["UOMId"].Visible = false;
            dataGridView1.Columns["UOMName"].HeaderText = "نام واحد";

            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            //------------------
            for (int k = 0; k < dataGridView1.ColumnCount; k++)
            {
                dataGridView1.Columns[k].ReadOnly = true;
            }

            // Repeats the row-count check above; the result is the same as long as the data source
            // has not changed in between.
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
            //-------------------
            dv = dataGridView1;
            label_SearchValue.Text = "نام";
            //-------------------
            textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();


        }

        private void UOMList_Load(object sender, EventArgs e)
        {
            // When the database name from SplashForm has an underscore after its first character,
            // the new, edit and delete buttons, their separators and the related menu items are
            // hidden and disabled.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;
                toolStripSeparator1.Visible = false;
                toolStripSeparator2.Visible = false;
                toolStripSeparator3.Visible = false;
                toolStripSeparator4.Visible = false;
                Sayer_toolStripButton.Visible = false;
                ToolStripMenuItem_Sayer1.Visible = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }
            //------------------ 
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            m_CommonDA = new CommonDA();

        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // The same database-name check as in Load, so the handler does nothing even if it is
            // reached by some other route.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            UOMForm frm = new UOMForm();
            frm.ShowDialog();
            //-----------------
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
                return;
            }

            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
            dataGridView1.Select();
            uiButton1.Enabled = true;
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 ID = 0;
                // The id is read from the hidden UOMId column, then the record is fetched again so
                // a unit already removed is reported and the grid is reloaded instead.
                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UOMId"].Value);
                UOMData MS = m_UOMDA.GetById(ID);
                if (MS == null)
                {
                    MessageBox.Show("واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                UOMForm frm = new UOMForm(MS);
                frm.ShowDialog();

            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                Int32 ID = 0;
                ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UOMId"].Value);

                UOMData MS = m_UOMDA.GetById(ID);
                if (MS == null)
                {
                    MessageBox.Show("واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                // The unit with id 1 is never deleted here; the user is shown a message and
                // nothing changes.
                if (ID == 1)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین واحد رزور شده است و نمیتوانید آنرا حذف نمایید . \nمی توانید نام آنرا اصلاح نمایید ", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is checked again after the confirmation, because time may pass
                    // while the dialog is open.
                    MS = m_UOMDA.GetById(ID);
                    if (MS == null)
                    {
                        MessageBox.Show("واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    m_UOMDA.Delete(ID);
                    // The old row index is kept so that after the reload the selection stays in
                    // the same place.
                    int i = dataGridView1.CurrentRow.Index;

                    dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    int r = dataGridView1.RowCount;
                    if (r != 0)
                    {
                        // If the last row was deleted the old index is past the end; for example,
                        // with 5 rows and index 4 deleted, r is 4 and i is 4, so row 3 is
                        // selected.
                        if (i == r)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i - 1].Cells[ColumnSearch];
                            return;
                        }
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    }



                }

            }
        }
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (DoubleClickIsForEdit)
                {
                    Int32 ID = 0;
                    ID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UOMId"].Value);
                    UOMData MS = m_UOMDA.GetById(ID);
                    if (MS == null)
                    {
                        MessageBox.Show("واحد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    UOMForm frm = new UOMForm(MS);
                    frm.ShowDialog();
                    return;
                }
                // Choosing a row by double-click works like pressing the accept button: focus
                // moves to uiButton1 and Enter is sent to click it.
                uiButton1.Select();
                SendKeys.Send(("{ENTER}"));


            }
        }
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Each header click flips the direction whichever column is clicked: ASC becomes DESC
            // and DESC becomes ASC.
            if (_SortMode == " ASC ") { _SortMode = " DESC "; }
            else _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The clicked column becomes the search column, so the prefix search, the contains
            // filter and the sort all use it from now on.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // In contains mode the filter is rebuilt for the new column with the current text;
            // otherwise it is cleared.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);



            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus goes back to the prefix box so typing can continue right away.
            textBox_StartWith.Focus();


        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The record is re-read by id; the caller reads UOM_Data after the form closes and
                // gets null when no row is current.
                UOM_Data = m_UOMDA.GetById(Convert.ToInt32(dataGridView1.CurrentRow.Cells["UOMId"].Value));

            }
            else
            {
                UOM_Data = null;
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // A linear scan stops at the first row whose value starts with the trimmed text; empty
            // text matches the first row, and the grid scrolls so the match is at the top.
            for (int r = 0; r < dv.RowCount; r++)
            {
                if (dv.Rows[r].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[r].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = r;
                    break;
                }
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled; Up and Down move the grid row while focus stays in the
            // text box, and stop at the first and last rows.
            e.Handled = true;
            if (dv.CurrentRow == null)
            {
                return;
            }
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

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both check and uncheck, so only the checked case acts: it
            // clears the filter, reloads, and runs the prefix jump again if there is text.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int r = 0; r < dv.RowCount; r++)
                    {
                        if (dv.Rows[r].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[r].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = r;
                            break;
                        }
                    }
                }
            }

        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // With empty text nothing happens and the previous filter stays in place.
            if (textBox_Contain.Text.Length > 0)
            {
                // Rows are filtered by the current search column containing the text anywhere,
                // passed through SafeFarsiStr first, and the current sort is kept.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_UOMDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }

        }

        private void textBox_StartWith_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void UOMList_Resize(object sender, EventArgs e)
        {
            // The splitter is set back to a fixed 291 on every resize, not kept in proportion to
            // the width.
            splitContainer1.SplitterDistance = 291;
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

    }
}
