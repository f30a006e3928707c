/*
 * A Windows Forms list of cream types, backed by CakeKhamehTypeDA, where rows can be added,
 * edited, deleted, searched and picked. Every reload sends FindDTO the same text built from the
 * static filter myWhereStr, " order by ", ColumnSearch and _SortMode, so the search handlers, the
 * header-click sort and the edit and delete handlers all work through that shared state. Prefix
 * search runs only over rows already in the grid, while the contains and equals searches rebuild
 * the filter and query again. Window bounds and column widths are saved per user through
 * SetupNetDA when they change or when the form closes, and restored in Load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class CakeKhamehTypeList : BaseList1
    {

        #region Variables
        /// <summary>
        /// Filled by uiButton1_Click with the row picked by the user, so the code that opened this
        /// list reads the choice here; until then it holds the empty object made in the
        /// constructor.
        /// </summary>
        public CakeKhamehTypeDATA CakeKhamehType_Data;

        private CakeKhamehTypeDA m_CakeKhamehTypeDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// When true, a double-click opens the edit form; when false, it acts like pressing
        /// uiButton1. The constructor sets it to true.
        /// </summary>
        private bool DoubleClickIsForEdit;

        #endregion Variables

        /// <summary>
        /// These fields are static, so every open instance of this list shares them. They also keep
        /// their values from one opening to the next. ColumnSearch and the filter are reset in the
        /// constructor, but the sort direction carries over.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Column name used in three places: the ORDER BY, the Like or equals filter, and the cell
        /// the prefix scan compares.
        /// </summary>
        public static string ColumnSearch = "CakeKhamehTypeName";
        /// <summary>
        /// Holds its own spaces because it is concatenated straight after the column name.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The always-true "(1=1)" lets each search append its condition with " AND (...)" without
        /// checking whether a condition already exists.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        public CakeKhamehTypeList()
        {
            // The grid is filled here, before Load, so the column lookups by name below need
            // FindDTO to return columns called CakeKhamehTypeId, CakeKhamehTypeName and
            // PriceAddedValue.
            InitializeComponent();
            ColumnSearch = "CakeKhamehTypeName";
            myWhereStr = " Where (1=1) ";
            this.DoubleClickIsForEdit = true;
            this.Text = "انواع خامه";
            this.tabControl1.TabPages[0].Text = "ليست انواع خامه";
            m_CakeKhamehTypeDA = new CakeKhamehTypeDA();
            this.CakeKhamehType_Data = new CakeKhamehTypeDATA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CommonDA = new CommonDA();
            dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CakeKhamehTypeId"].Visible = false;
            dataGridView1.Columns["CakeKhamehTypeName"].HeaderText = "نوع خامه";
            dataGridView1.Columns["PriceAddedValue"].HeaderText = "مبلغ اضافه برای هر کیلو";
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            dv = dataGridView1;
            // A per-machine flag, looked up by the lowercased host name, decides whether the
            // starts-with box or the contains box gets focus first.
            if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                this.textBox_StartWith.Select();
                // Sends a Left key to the box that was just focused.
                SendKeys.Send("{LEFT}");
            }
            else
            {
                this.textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }


        private void CakeKhamehTypeList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.label_SearchValue.Text = "نوع خامه";
            ColumnSearch = "CakeKhamehTypeName";
            this.textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

            // Each setting is read by the current user's id. The saved position is applied only
            // when both saved height and width are positive, so a missing setting leaves the
            // designer size in place.
            int tmpLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormLeft");
            int tmpTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormTop");
            int tmpHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormHeight");
            int tmpWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormWidth");
            if (tmpHeight > 0 && tmpWidth > 0)
            {
                this.Left = tmpLeft;
                this.Top = tmpTop;
                this.Height = tmpHeight;
                this.Width = tmpWidth;
            }

            // These keys are "CakeKhamehTypeList" plus the column name, the same keys that
            // dataGridView1_ColumnWidthChanged writes. Zero or less keeps the default width.
            int tmpCakeKhamehTypeName = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListCakeKhamehTypeName");
            int tmpPriceAddedValue = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListPriceAddedValue");
            if (tmpCakeKhamehTypeName > 0)
            {
                dataGridView1.Columns["CakeKhamehTypeName"].Width = tmpCakeKhamehTypeName;
            }
            if (tmpPriceAddedValue > 0)
            {
                dataGridView1.Columns["PriceAddedValue"].Width = tmpPriceAddedValue;
            }
        }

        #region Sync Function

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal. For example,
        /// a'b becomes a''b. A null value is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion

        #region Async Function

        #endregion

        #region Events Handlers

        /// <summary>
        /// The grid is not reloaded after the dialog closes. Only uiButton1 is enabled or disabled,
        /// depending on whether the grid has any rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            CakeKhamehTypeForm tmpCakeKhamehTypeForm = new CakeKhamehTypeForm();
            tmpCakeKhamehTypeForm.ShowDialog();
            if (this.dataGridView1.RowCount > 0)
            {
                this.uiButton1.Enabled = true;
            }
            else
            {
                this.uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// The row is read again by id before the edit form opens. If it is null, the row is no
        /// longer in the database, so the grid is reloaded with the current filter and sort.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 tmpCakeKhamehTypeId = 0;
                tmpCakeKhamehTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                CakeKhamehTypeDATA tmpCakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(tmpCakeKhamehTypeId);
                if (tmpCakeKhamehType_Data == null)
                {
                    MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                CakeKhamehTypeForm tmpCakeKhamehTypeForm = new CakeKhamehTypeForm(tmpCakeKhamehType_Data);
                tmpCakeKhamehTypeForm.ShowDialog();
            }
        }

        /// <summary>
        /// The existence check runs twice, once before the confirm dialog and once after it,
        /// because the row can be deleted elsewhere while the dialog waits for an answer.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 tmpCakeKhamehTypeId = 0;
                tmpCakeKhamehTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                CakeKhamehTypeDATA tmpCakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(tmpCakeKhamehTypeId);
                if (tmpCakeKhamehType_Data == null)
                {
                    MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    tmpCakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(tmpCakeKhamehTypeId);
                    if (tmpCakeKhamehType_Data == null)
                    {
                        MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // If Delete returns false, nothing changes and a message is shown instead.
                    if (m_CakeKhamehTypeDA.Delete(tmpCakeKhamehTypeId))
                    {
                        // The index is taken from the old data before the reload, so the selection
                        // can return to the same position afterwards.
                        int _Record_No = this.dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                            label_NoeSortValue.Text = "صعودی";
                        else
                            label_NoeSortValue.Text = "نزولی";
                        int count = dataGridView1.RowCount;
                        if (count == 0)
                        {
                        }
                        else
                        {
                            // If the deleted row was the last one, its index now equals the row
                            // count. For example, with 5 rows and row 4 deleted, count is 4, so
                            // row 3 is selected; otherwise the row that moved into the old index
                            // is selected. An empty grid is left with no selection.
                            if (_Record_No == count)
                                dataGridView1.CurrentCell = dataGridView1.Rows[_Record_No - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[_Record_No].Cells[ColumnSearch];
                        }
                    }
                    else
                        MessageBox.Show("اين نوع خامه را نميتوانيد حذف كنيد");
                }
            }
        }

        /// <summary>
        /// The column is chosen by position, not by name, so the format follows whatever column is
        /// third in the grid. Any exception is swallowed and the cell shows its raw value.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                try
                {
                    e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
                }
                catch (Exception)
                {

                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header was double-clicked, which is ignored here.
            if ((dataGridView1.CurrentRow != null) && (e.RowIndex != -1))
            {
                if (this.DoubleClickIsForEdit)
                {
                    Int32 tmpCakeKhamehTypeId = 0;
                    tmpCakeKhamehTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                    CakeKhamehTypeDATA tmpCakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(tmpCakeKhamehTypeId);
                    if (tmpCakeKhamehType_Data == null)
                    {
                        MessageBox.Show("نوع خامه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    CakeKhamehTypeForm tmpCakeKhamehTypeForm = new CakeKhamehTypeForm(tmpCakeKhamehType_Data);
                    tmpCakeKhamehTypeForm.ShowDialog();
                }
                else
                {
                    // Focuses uiButton1 and sends Enter, so the pick runs through the same path as
                    // pressing the button.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Every header click flips the direction, even when the click is on a different column
        /// than before. The clicked column then becomes ColumnSearch for sorting and for all later
        /// searches.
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

            // A contains search is applied again, this time on the new column. In any other mode
            // the filter is cleared, which also drops an earlier equals filter.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlText(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            this.textBox_StartWith.Focus();
        }

        /// <summary>
        /// Runs only in memory, on the rows already loaded. It selects and scrolls to the first row
        /// whose ColumnSearch cell starts with the text. An empty box matches the first row,
        /// because every string starts with "".
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            dv = dataGridView1;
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

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            dv = dataGridView1;
            // Every key is marked handled here, not only the arrows, so the box does none of its
            // own key handling for these events.
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null)
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null)
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            // Return picks the current row by sending Enter to uiButton1, but only while that
            // button is visible.
            if (e.KeyCode == Keys.Return && this.uiButton1.Visible)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Int32 tmpCakeKhamehTypeId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeKhamehTypeId"].Value);
                // The record is fetched again rather than built from the grid cells, so the result
                // is null if the row was deleted in the meantime.
                CakeKhamehType_Data = m_CakeKhamehTypeDA.GetById(tmpCakeKhamehTypeId);
            }
        }

        /// <summary>
        /// CheckedChanged also fires when the radio button is cleared, so only the checked case
        /// does anything. It clears any server filter, reloads the grid and runs the prefix scan
        /// again for the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            dv = dataGridView1;
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box leaves the current filter and grid as they are.
            if (this.textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlText(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";
                this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        private void CakeKhamehTypeList_Resize(object sender, EventArgs e)
        {
            // Puts the splitter back to a fixed distance on every resize, which differs from the
            // 304 set in the designer.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saved on every width change, under the key that Load reads back for that column.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void CakeKhamehTypeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Bounds are not saved while the window is minimized, so the minimized position and
            // size are not restored next time.
            if (WindowState != FormWindowState.Minimized)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormLeft", this.Location.X);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormTop", this.Location.Y);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormHeight", this.Height);
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeKhamehTypeListFormWidth", this.Width);
            }
            // The shared grid reference is cleared only if it still points to this form's grid, so
            // another open instance keeps its own reference.
            if (CakeKhamehTypeList.dv == this.dataGridView1)
                CakeKhamehTypeList.dv = null;
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (this.textBox_EqualTo.Text.Length > 0)
            {
                // An exact match on the current column, unlike the Like '%…%' used by the contains
                // search.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlText(SafeFarsiStr(this.textBox_EqualTo.Text)) + "') ";
                this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Up and Down are marked handled only when there is a current row. All other keys reach
        /// the text box, so typing still works.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            dv = dataGridView1;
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

            // Return runs the same contains query as button_Biyab_Click, and does nothing when the
            // box is empty.
            if ((e.KeyCode == Keys.Return) && (this.textBox_Contain.Text.Length > 0))
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SqlText(SafeFarsiStr(this.textBox_Contain.Text)) + "%') ";
                this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Behaves like textBox_Contain_KeyDown, except that Return applies the exact-match filter.
        /// </summary>
        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            dv = dataGridView1;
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

            if ((e.KeyCode == Keys.Return) && (this.textBox_EqualTo.Text.Length > 0))
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SqlText(SafeFarsiStr(this.textBox_EqualTo.Text)) + "') ";
                this.dataGridView1.DataSource = m_CakeKhamehTypeDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        #endregion

    }
}
