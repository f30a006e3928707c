/*
 * Shows a searchable, sortable grid of meeting places and lets the user add, edit, delete or pick
 * one. Every reload goes through m_MeetingPlaceDA.FindDTO with the static myWhereStr filter plus
 * "order by" ColumnSearch and _SortMode, so the search boxes, radio buttons and header clicks all
 * work by rewriting those statics. Row lookups go through the static dv, which the constructor
 * points at dataGridView1 and FormClosed clears. Window bounds and the Place column width are
 * saved per user through m_SetupNetDA when the form closes or the column is resized, and are read
 * back in Load.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;


namespace Telbelor.WinUI.Lists
{
    public partial class MeetingPlaceList : BaseList1
    {
        /// <summary>
        /// Holds the record loaded by uiButton1_Click for the selected row, so code holding this
        /// form can read the choice after it closes.
        /// </summary>
        public MeetingPlaceDATA MeetingPlace_Data;
        private MeetingPlaceDA m_MeetingPlaceDA;
        private CommonDA m_CommonDA;

        /// <summary>
        /// Static alias of dataGridView1, used by the key and prefix-search handlers; it is null
        /// after FormClosed until another instance's constructor sets it again.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Used both as the SQL column in the where and order by clauses and as the grid column
        /// name for cell lookups, so it must match a grid column Name and a database column at the
        /// same time.
        /// </summary>
        public static string ColumnSearch = "Place";
        /// <summary>
        /// Because these fields are static, a new instance starts with the sort order and filter
        /// left by the previous one, and the constructor's first query uses them.
        /// </summary>
        public static string _SortMode = " ASC ";


        /// <summary>
        /// Set to true in the constructor; when false, a double-click picks the row through
        /// uiButton1 instead of opening the edit dialog.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;

        /// <summary>
        /// The "(1=1)" lets each search append its condition with "AND" without checking whether a
        /// condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        private MyPcDefaultDA m_MyPcDefaultDA;

        public MeetingPlaceList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_MeetingPlaceDA = new MeetingPlaceDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();

            DoubleClickIsForEdit = true;

            this.Text = "مکانها";

            tabControl1.TabPages[0].Text = "ليست مکانها";
            MeetingPlace_Data = new MeetingPlaceDATA();
            // Runs before Load resets ColumnSearch to "Place", so this first ordering uses
            // whatever column the static held.
            dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // The id column stays in the grid, hidden, because every edit, delete and pick reads
            // the id from it.
            dataGridView1.Columns["MeetingPlaceId"].Visible = false;
            dataGridView1.Columns["Place"].HeaderText = "مکان";

            // The label shows the ascending word for " ASC " and the descending word otherwise;
            // this check is repeated after each reload that can change the order.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }


            dv = dataGridView1;

            // The machine setting is looked up by the trimmed, lower-cased host name and chooses
            // which search box gets focus first.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == false)
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Restores per-user layout: the saved bounds are applied only when both stored height and
        /// width are positive, and the Place width only when positive.
        /// </summary>
        private void MeetingPlaceList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;
            label_SearchValue.Text = "مکان";
            ColumnSearch = "Place";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormWidth");
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }

            // The key matches the one built in dataGridView1_ColumnWidthChanged,
            // "MeetingPlaceList" plus the column Name, so resizing Place to 220 stores 220 here
            // for the next load.
            int place = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListPlace");
            if (place > 0)
            {
                dataGridView1.Columns["Place"].Width = place;
            }


        }

        /// <summary>
        /// The grid is not reloaded after the dialog; only uiButton1 is enabled or disabled from
        /// the current row count.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            MeetingPlaceForm frm = new MeetingPlaceForm();
            frm.ShowDialog();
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
            // The record is fetched again by id before editing, so a row removed by another user
            // shows the message and refreshes the grid instead of opening the dialog.
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;

                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingPlaceId"].Value);
                MeetingPlaceDATA myTemp;
                myTemp = m_MeetingPlaceDA.GetById(myId);
                if (myTemp == null)
                {
                    MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                MeetingPlaceForm frm = new MeetingPlaceForm(myTemp);
                frm.ShowDialog();

            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;

                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingPlaceId"].Value);
                MeetingPlaceDATA myTemp;
                myTemp = m_MeetingPlaceDA.GetById(myId);
                if (myTemp == null)
                {
                    MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                // The confirmation dialog can stay open for a while, so the record is checked
                // again after OK and before Delete.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                                       MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                    == DialogResult.OK)
                {

                    myTemp = m_MeetingPlaceDA.GetById(myId);
                    if (myTemp == null)
                    {
                        MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    if (m_MeetingPlaceDA.Delete(myId))
                    {
                        // The index of the deleted row is kept so the selection can stay in place
                        // after the reload.
                        int j = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        int Count = dataGridView1.RowCount;
                        if (Count != 0)
                        {
                            // Selects the row that moved into the deleted row's place, or the new
                            // last row when the last one was deleted; with 5 rows and index 4
                            // deleted, Count is 4, j equals Count, and row 3 is selected.
                            if (j == Count)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[j - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[j].Cells[ColumnSearch];
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين مکان را نميتوانيد حذف كنيد");
                    }

                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a column header is ignored here.
            if (dataGridView1.CurrentRow != null & e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    int myId = 0;

                    myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingPlaceId"].Value);
                    MeetingPlaceDATA myTemp;
                    myTemp = m_MeetingPlaceDA.GetById(myId);
                    if (myTemp == null)
                    {
                        MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    MeetingPlaceForm frm = new MeetingPlaceForm(myTemp);
                    frm.ShowDialog();
                }
                else
                {
                    // Sending Enter to uiButton1 raises its Click, which loads MeetingPlace_Data
                    // for the current row.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }

            }
        }


        /// <summary>
        /// Any header click flips the direction, even on a different column, so clicking Place
        /// twice goes ASC, DESC, then ASC again.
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

            // Only a Contain filter is rebuilt for the new column; otherwise the filter is
            // cleared, so an equal-to filter is dropped on a header click.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);


            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus returns to the prefix box so typing continues to move the selection.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Does not filter rows: it walks the grid from the top and selects and scrolls to the
        /// first row whose ColumnSearch value starts with the text, which works because the rows
        /// are ordered by that same column.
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
        /// Up and Down move the grid selection by one row within bounds while the caret stays in
        /// the text box, and Return picks the current row through uiButton1 when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down)
            {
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
            if (e.KeyCode == Keys.Return)
            {
                if (uiButton1.Visible)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }

        }

        /// <summary>
        /// Reloads the record by id rather than reading grid cells, so MeetingPlace_Data holds the
        /// stored values; without a current row it keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["MeetingPlaceId"].Value);
                MeetingPlace_Data = m_MeetingPlaceDA.GetById(myId);
            }

        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck; only the checked case clears the filter,
        /// reloads all rows and repeats the prefix search for any text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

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
        /// With ColumnSearch "Place" the filter becomes " Where (1=1) AND (Place Like '%...%') "
        /// around the SafeFarsiStr result; empty text leaves the current filter and rows as they
        /// are.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Resets the splitter to a fixed 291 pixels on every resize.
        /// </summary>
        private void MeetingPlaceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each column's width under "MeetingPlaceList" plus the column Name; Load reads back
        /// only the Place entry.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingPlaceList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void MeetingPlaceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // RestoreBounds is used when minimized so the saved position and size are those of the
            // normal window and not the minimized one.
            var bounds = this.WindowState == FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormLeft", bounds.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormTop", bounds.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormHeight", bounds.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "MeetingPlaceListFormWidth", bounds.Width);
            // Clears the static grid alias.
            dv = null;
        }

        /// <summary>
        /// Same as button_Biyab_Click but matches the whole value with "=" instead of Like.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Arrow keys are handled only when the grid has a current row; Return runs the same Like
        /// query as button_Biyab_Click, so the two must be kept alike.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                    dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }

            }
        }

        /// <summary>
        /// Mirrors textBox_Contain_KeyDown, with Return running the exact-match query of
        /// button_BiyabEqual_Click.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
            if (e.KeyCode == Keys.Return)
            {

                if (textBox_EqualTo.Text.Length > 0)
                {
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
                    dataGridView1.DataSource = m_MeetingPlaceDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                }
            }
        }
    }
}
