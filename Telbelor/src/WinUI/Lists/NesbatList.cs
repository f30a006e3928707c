/*
 * Shows the relation records from NesbatDA in a grid, filtered by a where clause and ordered by a
 * chosen column and direction. The column and direction are kept in static fields, so every
 * instance shares them. Header clicks flip the direction and change the search column. Typing in
 * the StartWith box moves the selection to the first row that matches, without querying again. The
 * Contain box and find button query again with a LIKE filter. Toolbar handlers open NesbatForm in
 * a dialog or delete the current row, and uiButton1 copies the current row into Nesbat_Data. The
 * form's bounds are saved for each user through SetupNetDA when it closes and restored when it
 * loads.
 */
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class NesbatList : BaseList1
    {
        #region Attributes

        /// <summary>
        /// Names the grid column used in the ORDER BY, in the LIKE filter and in cell lookups by
        /// the prefix search and the arrow keys, so it must match both a database column and a grid
        /// column name.
        /// </summary>
        public static string ColumnSearch = "NesbatName";
        /// <summary>
        /// Padded with spaces so it can be joined straight after the column name; the code checks
        /// it only against the exact string " ASC ", so any other value counts as descending.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Starting with (1=1) lets a filter be added with a plain AND; both constructors and the
        /// StartWith radio button reset it to this bare form.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";

        /// <summary>
        /// Receives the chosen row in uiButton1_Click, and is set to null there when the grid has
        /// no current row.
        /// </summary>
        public Telbelor.Model.Data.NesbatDATA Nesbat_Data;

        #endregion

        #region SubProcedures

        private Telbelor.DA.NesbatDA m_NesbatDA;
        /// <summary>
        /// Static grid reference that the prefix search and the arrow keys work on; each
        /// constructor points it at its own grid, so it always refers to the most recently built
        /// instance.
        /// </summary>
        public static DataGridView dv;
        private Telbelor.DA.SetupNetDA m_SetupNetDA;

        #endregion

        #region Constructor

        public NesbatList()
        {
            InitializeComponent();

            base.Text = ("نسبتها");
            tabControl1.TabPages[0].Text = "ليست نسبتها";
            m_NesbatDA = new Telbelor.DA.NesbatDA();

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            Nesbat_Data = new Telbelor.Model.Data.NesbatDATA();
            myWhereStr = " Where (1=1) ";

            // The filter is reset, but the static column and direction carry over from earlier
            // instances; for example, after a header click set DESC on NesbatName, the query ends
            // with "order by NesbatName DESC ".
            dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Indexing by name requires the FindDTO result to contain the NesbatId and NesbatName
            // columns; NesbatId stays hidden but is still read by edit, delete and uiButton1.
            dataGridView1.Columns["NesbatId"].Visible = false;
            dataGridView1.Columns["NesbatName"].HeaderText = "نام نسبت";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // uiButton1 is enabled only while the grid has rows, and this same check is repeated
            // after every reload below.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            dv = dataGridView1;
        }

        /// <summary>
        /// Does the same setup as the default constructor and then seeds the StartWith box with a
        /// typed character.
        /// </summary>
        public NesbatList(char InputChar)
        {
            InitializeComponent();

            base.Text = ("نسبتها");
            tabControl1.TabPages[0].Text = "ليست نسبتها";
            m_NesbatDA = new Telbelor.DA.NesbatDA();

            m_SetupNetDA = new Telbelor.DA.SetupNetDA();

            Nesbat_Data = new Telbelor.Model.Data.NesbatDATA();
            myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["NesbatId"].Visible = false;
            dataGridView1.Columns["NesbatName"].HeaderText = "نام نسبت";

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
            // Runs after dv is assigned because AppendText raises TextChanged, which searches dv;
            // for example, opening with 'a' selects the first row whose search column starts with
            // 'a'.
            this.textBox_StartWith.AppendText(InputChar.ToString());
        }

        #endregion

        #region Events

        /// <summary>
        /// Hides toolbar items and the second grid, puts focus in the StartWith box, and restores
        /// the bounds saved in NesbatList_FormClosed.
        /// </summary>
        private void NesbatList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            Print_toolStripButton.Visible = false;

            label_SearchValue.Text = "نام نسبت";

            this.textBox_StartWith.Select();

            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Reads per-user integers stored under the same four keys that NesbatList_FormClosed
            // writes.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NesbatListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NesbatListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NesbatListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NesbatListFormWidth");

            // Bounds are restored only when both height and width are positive, so a missing or
            // zero size leaves the designer layout in place.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }
        }

        /// <summary>
        /// Every click toggles the direction, even on a new column, and then makes the clicked
        /// column the search column; for example, ASC on NesbatName becomes DESC, and a second
        /// click returns it to ASC.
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

            // In Contain mode the LIKE filter is rebuilt for the new column from the Contain box,
            // with single quotes doubled so the text stays inside the SQL literal; otherwise the
            // filter is cleared.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }

            dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the StartWith box so typing continues the prefix search.
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked; for a data row, focus moves to
            // uiButton1 and Enter is sent, which presses that button through the keyboard.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();

                SendKeys.Send("{ENTER}");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens a new-record dialog, then recomputes the button state from the rows already bound
        /// to the grid.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.NesbatForm poReception = new Telbelor.WinUI.Forms.NesbatForm();
            poReception.ShowDialog();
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
                int id = 0;
                // The id comes from the hidden NesbatId cell; if GetById returns null, the row no
                // longer exists, so the grid is reloaded with the current filter and sort and
                // nothing is edited.
                id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NesbatId"].Value);
                Telbelor.Model.Data.NesbatDATA _NesbatDATA = m_NesbatDA.GetById(id);
                if (_NesbatDATA == null)
                {
                    MessageBox.Show("نسبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                Telbelor.WinUI.Forms.NesbatForm poReception = new Telbelor.WinUI.Forms.NesbatForm(_NesbatDATA);
                poReception.ShowDialog();
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Deletion does nothing when SplashForm.myDataBase has an underscore after its first
            // character.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            {
                if (dataGridView1.CurrentRow != null)
                {
                    int id = 0;
                    id = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NesbatId"].Value);

                    Telbelor.Model.Data.NesbatDATA _NesbatDATA = m_NesbatDA.GetById(id);
                    if (_NesbatDATA == null)
                    {
                        MessageBox.Show("نسبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر",
                          "",
                          MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                          == DialogResult.OK)
                    {
                        // The record is read again after confirmation because it may have been
                        // removed while the dialog was open.
                        _NesbatDATA = m_NesbatDA.GetById(id);
                        if (_NesbatDATA == null)
                        {
                            MessageBox.Show("نسبت مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.RowCount > 0)
                            {
                                uiButton1.Enabled = true;
                            }
                            else
                            {
                                uiButton1.Enabled = false;
                            }
                            return;
                        }
                        // If Delete returns false, a message is shown and the grid is left as it
                        // was.
                        if (m_NesbatDA.Delete(id))
                        {
                            // The index is taken before the reload so the selection can stay in
                            // place; for example, with 5 rows, deleting index 4 leaves a count of
                            // 4, so row 3 is selected, while deleting index 1 selects the new row
                            // 1.
                            int index = dataGridView1.CurrentRow.Index;
                            dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            if (dataGridView1.RowCount > 0)
                            {
                                uiButton1.Enabled = true;
                            }
                            else
                            {
                                uiButton1.Enabled = false;
                            }
                            int count = dataGridView1.RowCount;
                            if (count != 0)
                            {
                                if (index == count)
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                                }
                                else
                                {
                                    dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("اين نسبت را نميتوانيد حذف كنيد");
                        }
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Scans dv for the first row whose search-column text starts with the trimmed,
        /// SafeFarsiStr-converted input, then selects it and scrolls it to the top; with no match
        /// the selection stays, and empty text matches the first row.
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
        /// The event fires on both check and uncheck, but only checking acts: it drops the LIKE
        /// filter, reloads, and applies the prefix search again if there is text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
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
        /// Up and Down move the current row by one within the grid's bounds, so the user can move
        /// through the list while focus stays in the text box.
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
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {

            // With an empty Contain box the filter and grid are left unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_NesbatDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }

        private void NesbatList_Resize(object sender, EventArgs e)
        {
            // Each resize sets the splitter back to 291, overriding the designer value.
            splitContainer1.SplitterDistance = 291;
        }

        private void NesbatList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the bounds under the keys that NesbatList_Load reads, so the next form opened
            // by this user appears in the same place.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NesbatListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NesbatListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NesbatListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NesbatListFormWidth", this.Width);
        }

        /// <summary>
        /// Copies the current row's id and name into Nesbat_Data; without a current row it sets
        /// Nesbat_Data to null, so anything reading it afterward must handle null.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                Nesbat_Data.NesbatId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["NesbatId"].Value);
                Nesbat_Data.NesbatName = dataGridView1.CurrentRow.Cells["NesbatName"].Value.ToString();
            }
            else
            {
                Nesbat_Data = null;
            }
        }
    }
}
