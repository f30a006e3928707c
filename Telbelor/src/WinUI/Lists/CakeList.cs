/*
 * Shows cakes in a searchable grid and, when opened with a search column and a first typed
 * character, works as a picker that returns the chosen cake in Cake_Data. Every reload goes
 * through RefreshGrid, which joins the static filter strings myWhereStr and WhereSqlIsActive with
 * the static sort column and direction into one query for CakeDA.FindDTO. The search box, the
 * status radio buttons, header clicks and the contain search each change one of those strings and
 * then reload. The static fields and the static grid reference dv are shared by all open
 * instances, so the last instance built owns dv. Form bounds and column widths are read per user
 * at load and written back on close or on resize of a column.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;
using System.IO;
using System.Drawing;

namespace Telbelor.WinUI.Lists
{
    public partial class CakeList : BaseList1
    {
        #region Instance Variables

        /// <summary>
        /// Public so the code that opened the form can read the cake picked by uiButton1_Click, or
        /// null when no row was current.
        /// </summary>
        public CakeDATA Cake_Data;

        private CakeDA m_CakeDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static grid reference used by the prefix search and arrow-key handlers; every
        /// constructor points it at its own grid, so the newest instance wins.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Only the parameterless constructor sets this to true, so a form built by the picker
        /// constructor keeps the default false and a double click picks a row instead of opening
        /// the editor.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Holds a grid column name, but RefreshGrid may swap it for a padded sort expression, so
        /// handlers turn it back to "CakeCode" before using it as a cell key.
        /// </summary>
        public static string ColumnSearch = "CakeName";
        /// <summary>
        /// Status condition appended after myWhereStr; it must start with AND (or be blank) because
        /// myWhereStr always ends right after its own WHERE conditions.
        /// </summary>
        public static string WhereSqlIsActive = "";
        /// <summary>
        /// Not reset by the constructors, so a new instance keeps the sort direction last chosen in
        /// any instance.
        /// </summary>
        public static string _SortMode = " ASC ";
        #endregion Instance Variables

        #region Constructor(s)

        /// <summary>
        /// Browse mode: double click edits, the bottom panel with the select button is hidden, and
        /// the search column is cake name.
        /// </summary>
        public CakeList()
        {
            InitializeComponent();
            DoubleClickIsForEdit = true;
            Text = "کیکها";
            tabControl1.TabPages[0].Text = "ليست کیکها";
            m_CakeDA = new CakeDA();
            Cake_Data = new Telbelor.Model.Data.CakeDATA();

            m_SetupNetDA = new SetupNetDA();

            // Resets the shared filters that another instance may have left behind, so the grid
            // opens showing only active cakes and no text filter.
            myWhereStr = " where (1=1) ";
            WhereSqlIsActive = " AND (Cake.Isactive=1) ";
            // Must run before the headers are renamed, because the grid columns come from the data
            // source that this call sets.
            RefreshGrid();

            dataGridView1.Columns["CakeId"].Visible = false;
            dataGridView1.Columns["CakeCode"].HeaderText = "کد کیک";
            dataGridView1.Columns["CakeName"].HeaderText = "نام کیک";
            dataGridView1.Columns["Price"].HeaderText = "قیمت هر کیلوگرم";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // The select button is enabled only when there is at least one row to pick.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;

            // Hiding the panel also makes uiButton1 report Visible as false, so pressing Return in
            // the search box does nothing in this mode.
            panel1.Visible = false;
            label_SearchValue.Text = "نام کیک";
            ColumnSearch = "CakeName";
        }

        /// <summary>
        /// Picker mode: the caller names the search column and passes the character that was typed
        /// to open the list, which seeds the prefix search.
        /// </summary>
        public CakeList(string _ColName, char InputChar)
        {
            InitializeComponent();

           
            Text = "کیکها";
            tabControl1.TabPages[0].Text = "ليست کیکها";
            m_CakeDA = new CakeDA();
            Cake_Data = new Telbelor.Model.Data.CakeDATA();

            m_SetupNetDA = new SetupNetDA();
            ColumnSearch = _ColName;
            if (ColumnSearch == "CakeName")
            {
                label_SearchValue.Text = "نام کیک";
            }
            else
            {
                label_SearchValue.Text = "کد کیک";
            }


            myWhereStr = " where (1=1) ";
            WhereSqlIsActive = " AND (Cake.Isactive=1) ";
            // With _ColName "CakeCode", this call replaces ColumnSearch with the padded sort
            // expression; the text change raised by AppendText below turns it back.
            RefreshGrid();

            dataGridView1.Columns["CakeId"].Visible = false;
            dataGridView1.Columns["CakeCode"].HeaderText = "کد کیک";
            dataGridView1.Columns["CakeName"].HeaderText = "نام کیک";
            dataGridView1.Columns["Price"].HeaderText = "قیمت هر کیلوگرم";
            dataGridView1.Columns["IsActive"].HeaderText = "وضعیت";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;

            // Appending the character raises TextChanged, which jumps straight to the first row
            // that starts with it.
            textBox_StartWith.AppendText(InputChar.ToString());

        }
        #endregion Constructor(s)

        /// <summary>
        /// Restores the form bounds and column widths saved for the current user; a stored value of
        /// 0 or less counts as not saved.
        /// </summary>
        private void CakeList_Load(object sender, EventArgs e)
        {

            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            int a = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListFormLeft");
            int b = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListFormTop");
            int c = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListFormHeight");
            int d = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListFormWidth");
            // Bounds are applied only when both height and width are positive; left and top are
            // then taken as stored, even 0.
            if (c > 0 && d > 0)
            {
                Left = a;
                Top = b;
                Height = c;
                Width = d;
            }

            int e1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListCakeCode");
            int f1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListCakeName");
            int g1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListPrice");
            int h1 = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CakeListIsActive");

            // Each width key is "CakeList" plus the column name, the same key that
            // dataGridView1_ColumnWidthChanged writes.
            if (e1 > 0)
            {
                dataGridView1.Columns["CakeCode"].Width = e1;
            }
            if (f1 > 0)
            {
                dataGridView1.Columns["CakeName"].Width = f1;
            }
            if (g1 > 0)
            {
                dataGridView1.Columns["Price"].Width = g1;
            }
            if (h1 > 0)
            {
                dataGridView1.Columns["IsActive"].Width = h1;
            }

        }

        #region Event Handler(s)
        /// <summary>
        /// After the modal editor closes, the select button is enabled only if the grid has rows.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            var CakeForm = new CakeForm();
            CakeForm.ShowDialog();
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
        /// For the fourth column, the text is replaced by CommonDA.FixedMyNumber's result; any
        /// exception leaves the cell's own value unchanged.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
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

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeId"].Value);

                // The record is read again by id, because another user may have deleted it after
                // the grid was loaded; in that case the grid is reloaded.
                var Cake_Data = m_CakeDA.GetById(id);
                if (Cake_Data == null)
                {
                    MessageBox.Show("کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                var CakeForm = new CakeForm(Cake_Data);
                CakeForm.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the current cake after confirmation, then reloads and keeps the cursor near the
        /// same position.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = 0;
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeId"].Value);

                var Cake_Data = m_CakeDA.GetById(id);
                if (Cake_Data == null)
                {
                    MessageBox.Show("کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Checked again after the modal question, since the record may have been
                    // deleted while the dialog was open.
                    Cake_Data = m_CakeDA.GetById(id);
                    if (Cake_Data == null)
                    {
                        MessageBox.Show("کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }

                    if (m_CakeDA.Delete(id))
                    {
                        // The row index is saved before the reload so the cursor can return to the
                        // same place.
                        int Selected_Index = dataGridView1.CurrentRow.Index;
                        RefreshGrid();
                        // The reload just turned "CakeCode" into a sort expression, which contains
                        // "CakeCode" past index 0; restoring the name lets it be used as a cell
                        // key below.
                        if (ColumnSearch.IndexOf("CakeCode") > 0)
                        {
                            ColumnSearch = "CakeCode";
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
                        if (RowCount == 0)
                        {
                            return;
                        }
                        // If the last row was deleted, the old index is now past the end: with 5
                        // rows and index 4 deleted, RowCount becomes 4, so row 3 is chosen;
                        // otherwise the same index now holds the next cake.
                        if (Selected_Index == RowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[Selected_Index - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[Selected_Index].Cells[ColumnSearch];
                        }
                    }
                    else
                    {
                        MessageBox.Show("اين کیک را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                // In picker mode the double click selects uiButton1 and sends Enter, which runs
                // uiButton1_Click as if the user had pressed it.
                if (DoubleClickIsForEdit)
                {
                    int id = 0;
                    id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeId"].Value);

                    var Cake_Data = m_CakeDA.GetById(id);
                    if (Cake_Data == null)
                    {
                        MessageBox.Show("کیک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        RefreshGrid();
                        return;
                    }

                    var CakeForm = new CakeForm(Cake_Data);
                    CakeForm.ShowDialog();
                }
                else
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        /// <summary>
        /// Every header click flips the direction, even on a new column, and makes the clicked
        /// column both the search and the sort column.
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
            if (radioButton_Contain.Checked)
            {
                // A contain filter already in the text box is rebuilt for the new column, with
                // single quotes doubled; in prefix mode only the base WHERE is kept.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }
            RefreshGrid();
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
        /// Scans rows from the top and selects the first value that starts with the trimmed text,
        /// scrolling it to the top; empty text matches row 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            if (ColumnSearch.IndexOf("CakeCode") > 0)
            {
                ColumnSearch = "CakeCode";
            }

            // Uses dv instead of dataGridView1, so it searches whichever grid the newest instance
            // built.
            for (int p = 0; p < dv.RowCount; p++)
            {
                if (dv.Rows[p].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[p].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = p;
                    break;
                }
            }
        }

        /// <summary>
        /// Up and Down move the current row by one while keeping the search column, so the user can
        /// browse without leaving the box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            if (ColumnSearch.IndexOf("CakeCode") > 0)
            {
                ColumnSearch = "CakeCode";
            }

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
                // Return picks the current row only when the select button is showing, which is
                // true in picker mode.
                if (uiButton1.Visible)

                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }

            }
        }

        /// <summary>
        /// Stores the current row's cake, read fresh by id, in Cake_Data, or null when no row is
        /// current.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["CakeId"].Value);
                Cake_Data = m_CakeDA.GetById(id);
            }
            else
            {
                Cake_Data = null;
            }

        }
        #endregion Event Handler(s)

        /// <summary>
        /// Choosing prefix search drops any contain filter, reloads the whole list and runs the
        /// prefix search again on the text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                RefreshGrid();
                if (ColumnSearch.IndexOf("CakeCode") > 0)
                {
                    ColumnSearch = "CakeCode";
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int p = 0; p < dv.RowCount; p++)
                    {
                        if (dv.Rows[p].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[p].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = p;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ignores an empty box; otherwise filters the search column with LIKE '%text%', doubling
        /// single quotes in the text.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                RefreshGrid();
            }

        }

        /// <summary>
        /// Resets the splitter to 291 on every resize so the left panel keeps a fixed width.
        /// </summary>
        private void CakeList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;

        }

        /// <summary>
        /// Saves each new column width at once under "CakeList" plus the column name, the key
        /// CakeList_Load reads back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);

        }

        /// <summary>
        /// Saves the position and size read back in CakeList_Load.
        /// </summary>
        private void CakeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CakeListFormWidth", this.Width);

        }

        /// <summary>
        /// Loads the row's cake by id on every row entry and shows its image; no record or no image
        /// clears the picture.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["CakeId"].Value);

                CakeDATA Cake_Data = m_CakeDA.GetById(id);
                byte[] img = Cake_Data != null ? Cake_Data.CakeImage : null;
                if (img != null)
                {
                    // The stream is left open, as Image.FromStream needs it for the whole life of
                    // the image.
                    var ms = new MemoryStream(img);
                    pictureBox1.Image = Image.FromStream(ms);
                }
                else
                {
                    pictureBox1.Image = null;
                }
            }
        }

        private void radioButton_Active_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Active.Checked)
            {
                WhereSqlIsActive = " AND (Cake.Isactive=1)";
                RefreshGrid();
            }
        }

        private void radioButton_NoActive_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_NoActive.Checked)
            {
                WhereSqlIsActive = " AND (Cake.Isactive=0) ";
                RefreshGrid();
            }
        }

        private void radioButton_All_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_All.Checked)
            {
                // A blank condition removes the status filter so both active and inactive cakes
                // are listed.
                WhereSqlIsActive = "  ";
                RefreshGrid();
            }
        }

        /// <summary>
        /// Builds the full query from the shared strings, e.g. " where (1=1) " + " AND
        /// (Cake.Isactive=1) " + " order by CakeName ASC ", and binds the result to the grid.
        /// </summary>
        private void RefreshGrid()
        {
            if (ColumnSearch == "CakeCode")
            {
                // Pads numeric codes with leading zeros to 18 characters so they sort by number:
                // "7" gets 17 zeros and "12" gets 16, so 7 sorts before 12; non-numeric codes are
                // left as they are. The field itself is changed, so callers must restore the name.
                ColumnSearch = "  CASE IsNumeric(CakeCode) WHEN 1 THEN Replicate('0', 18 - Len(CakeCode)) + CakeCode ELSE CakeCode END ";
            }


            dataGridView1.DataSource = m_CakeDA.FindDTO(myWhereStr + WhereSqlIsActive + " order by " + ColumnSearch + _SortMode);
        }
    }
}
