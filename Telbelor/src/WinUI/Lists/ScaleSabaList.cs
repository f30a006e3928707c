/*
 * Lists scale records in a grid and lets the user search, sort, add, edit and delete them, keeping
 * the data-access calls and the dialog form in step with the grid. Every reload goes through
 * FindDTO with the same three pieces: a where clause, the sort column and the sort direction.
 * These are static fields, so they are shared by all open instances. Typing and the radio buttons
 * only move the selection or change the where clause before the next reload. The form's position
 * and size are read per user when it loads and written back when it closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class ScaleSabaList : BaseList1
    {
        #region " Properties "

        public Telbelor.Model.Data.SabaScaleDATA SabaScale_DATA;
        private Telbelor.DA.SabaScaleDA m_SabaScaleDA;
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Column name used both in the order by clause and as the cell looked up by prefix search
        /// and keyboard moves; header clicks change it.
        /// </summary>
        public static string ColumnSearch = "SabaScaleModel";
        /// <summary>
        /// Sort direction, either " ASC " or " DESC ". The constructor does not reset it, so the
        /// direction from an earlier opening carries over to a new one.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Current filter; "(1=1)" lets a condition be appended with AND or left off without
        /// changing the clause's shape.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Static handle to the grid, set at the end of the constructor; the search handlers go
        /// through it, so it points at the grid of the most recently built instance.
        /// </summary>
        public static DataGridView dv;

        private Telbelor.DA.SetupNetDA m_SetupNetDA;

        #endregion

        #region Constructor

        public ScaleSabaList()
        {
            InitializeComponent();


            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            this.Text = "ترازوها";
            tabControl1.TabPages[0].Text = "ليست ترازوها";

            SabaScale_DATA = new Model.Data.SabaScaleDATA();
            m_SabaScaleDA = new Telbelor.DA.SabaScaleDA();

            // Resets the shared search column and filter, so a new list starts unfiltered and
            // sorted by model.
            ColumnSearch = "SabaScaleModel";
            myWhereStr = " Where (1=1) ";

            // Binding must happen before the column settings below, since the columns only exist
            // once the result is bound.
            dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["SabaScaleId"].Visible = false;

            dataGridView1.Columns["SabaScaleModel"].HeaderText = "مدل ترازو";
            dataGridView1.Columns["SabaScaleName"].HeaderText = "نام ترازو";
            dataGridView1.Columns["SabaScaleIp"].HeaderText = "آی پی ترازو";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            // uiButton1 is enabled only when there is at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            dv = dataGridView1;
            panel1.Visible = false;
        }

        #endregion

        #region Event Handlers

        private void ScaleSabaList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;

            m_CommonDA = new Telbelor.DA.CommonDA();

            // Four per-user settings read by key; FormClosed writes the same keys.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormLeft"),
                top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormTop"),
                height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormHeight"),
                width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormWidth");

            // When the stored height or width is not positive, the designer's position and size
            // are kept.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }

            Print_toolStripButton.Visible = false;

            label_SearchValue.Text = "مدل ترازو";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;


        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.ScaleSabaForm m_ScaleSabaForm = new Forms.ScaleSabaForm();
            // The dialog is modal, so the row-count check below runs only after it closes; the
            // grid is not rebound here.
            m_ScaleSabaForm.ShowDialog();

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int right_data_index = 0;

                // The hidden SabaScaleId column identifies the record behind the selected row.
                right_data_index = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SabaScaleId"].Value);

                Model.Data.SabaScaleDATA SabaScale = m_SabaScaleDA.GetById(right_data_index);
                // A null result means the record no longer exists, so the user is told and the
                // grid is reloaded with the current filter and sort.
                if (SabaScale == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                Forms.ScaleSabaForm m_ScaleSabaForm = new Forms.ScaleSabaForm(SabaScale);
                m_ScaleSabaForm.ShowDialog();

            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                int right_data_index = 0;

                right_data_index = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SabaScaleId"].Value);

                Model.Data.SabaScaleDATA SabaScale = m_SabaScaleDA.GetById(right_data_index);
                if (SabaScale == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading) == System.Windows.Forms.DialogResult.OK)
                {
                    // The record is read again after the confirmation dialog, since it may have
                    // been removed while the dialog was open.
                    SabaScale = m_SabaScaleDA.GetById(right_data_index);
                    if (SabaScale == null)
                    {
                        MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }



                    m_SabaScaleDA.Delete(right_data_index);

                    // The row index is read after Delete but before the grid is rebound, so it
                    // still refers to the deleted row's position.
                    int current_index = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                    if (_SortMode == " ASC ")
                    {
                        label_NoeSortValue.Text = "صعودی";
                    }
                    else
                    {
                        label_NoeSortValue.Text = "نزولی";
                    }
                    int current_count = dataGridView1.RowCount;

                    if (current_count != 0)
                    {
                        // Keeps the selection near the deleted row. Example: with five rows and
                        // row 4 (the last) deleted, four remain, the index equals the count, and
                        // row 3 is selected; deleting row 2 instead selects the new row 2, which
                        // was the next row.
                        if (current_index == current_count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[current_index - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[current_index].Cells[ColumnSearch];
                        }
                    }
                }

            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                int right_data_index = 0;

                right_data_index = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SabaScaleId"].Value);

                Model.Data.SabaScaleDATA SabaScale = m_SabaScaleDA.GetById(right_data_index);
                if (SabaScale == null)
                {
                    MessageBox.Show("ترازوی مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                Forms.ScaleSabaForm m_ScaleSabaForm = new Forms.ScaleSabaForm(SabaScale);
                m_ScaleSabaForm.ShowDialog();
            }
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when another column is clicked:
            // clicking column B after an ascending sort on A gives a descending sort on B.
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

            // In "contain" mode the filter is rebuilt on the newly clicked column; in any other
            // mode the filter is cleared.
            if (radioButton_Contain.Checked)
            {
                // Single quotes in the typed text are doubled so an apostrophe stays part of the
                // LIKE pattern.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the prefix box so typing can continue right after sorting.
            textBox_StartWith.Focus();
        }

        #endregion

        #region Text Change And Keydowns

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Scans rows from the top and selects the first one whose cell in the search column
            // starts with the trimmed text, then scrolls it to the top of the view. The grid is
            // not filtered.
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

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the selection by one row while the focus stays in the text box; the
            // bounds checks keep it on the first and last rows.
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            // Enter moves focus to uiButton1 and sends Enter to it, so the key acts on that
            // button.
            if (e.KeyCode == Keys.Enter && uiButton1.Visible)
            {
                uiButton1.Select();
                SendKeys.Send("{ENTER}");

            }
        }

        #endregion

        #region Resize SplitterDistance

        private void ScaleSabaList_Resize(object sender, EventArgs e)
        {
            // Every resize resets the splitter to 291 pixels, overriding the designer's value of
            // 282.
            splitContainer1.SplitterDistance = 291;
        }

        #endregion

        #region Radio Buttons Changes Index
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box does nothing, so the previous filter and rows stay as they are.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both checking and unchecking; only checking clears the
            // filter and reloads.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_SabaScaleDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                // After the unfiltered reload, the prefix jump is repeated so the selection
                // matches the text already typed.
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

        #region Save Formsize

        private void ScaleSabaList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stored per user under the keys that Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ScaleSabaListFormWidth", this.Width);
        }

        #endregion


    }
}
