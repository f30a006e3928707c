/*
 * Shows a brand list in a grid, lets the user search, sort, add, edit and delete brands, and hands
 * the chosen row back through Brand_Data. Every reload builds one clause from the static
 * myWhereStr, ColumnSearch and _SortMode and passes it to BrandDA.FindDTO. The "start with" box
 * only moves the grid's current row, while the "contain" box rebuilds the where clause.
 * Double-clicking a row, or clicking uiButton1, copies that row into Brand_Data. The window's
 * position and size are read per user from SetupNetDA on load and written back on close.
 */
using System;
using System.Data;

using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using System.Data.SqlClient;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI;

namespace Telbelor.WinUI.Lists
{
    public partial class BrandList : BaseList1
    {
        /// <summary>
        /// Filled by uiButton1_Click from the current row, or set to null when there is none;
        /// public so the selection can be read from outside the form.
        /// </summary>
        public BrandDATA Brand_Data;
        BrandDA m_BrandDA;
        public static string ColumnSearch = "BrandName";// ستون جستجو
        public static string _SortMode = " ASC ";// مد مرتب سازی
        public static string myWhereStr = " Where (1=1) ";// ادامه عبارت جستجو
        /// <summary>
        /// Static, so it points at the grid of the most recently built BrandList; the start-with
        /// search and the arrow-key navigation work through it rather than through dataGridView1.
        /// </summary>
        public static DataGridView dv;
        SetupNetDA m_SetupNetDA;

       
        #region Constructor & Dispose Handling

        /// <summary>
        /// The search column and sort mode are static and are not reset here, so a new list opens
        /// sorted the way the last one was left; only the filter is cleared.
        /// </summary>
        public BrandList()
        {
            InitializeComponent();
            myWhereStr = " Where (1=1) ";
            this.Text = "برندها";
            tabControl1.TabPages[0].Text = "ليست برندها";
            m_BrandDA = new BrandDA();
            m_SetupNetDA = new SetupNetDA();
            Brand_Data = new BrandDATA();
            // The full clause looks like " Where (1=1)  order by BrandName  ASC ", and FindDTO
            // appends it to its own query.
            this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BrandId"].Visible = false;
            dataGridView1.Columns["BrandName"].HeaderText = "نام برند";
            dataGridView1.Columns["BrandCode"].HeaderText = "کد برند";
            
            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
                else label_NoeSortValue.Text = "نزولی";
            // uiButton1 confirms a selection, so it is enabled only while the grid has at least
            // one row.
            if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;
            // Must be assigned before any text reaches textBox_StartWith, because its TextChanged
            // handler reads dv.
            dv = this.dataGridView1;




        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus seeding the start-with box with the
        /// key the user first typed.
        /// </summary>
        public BrandList(char InputChar)
        {
            InitializeComponent();
            myWhereStr = " Where (1=1) ";
            this.Text = "برندها";
            tabControl1.TabPages[0].Text = "ليست برندها";
            m_BrandDA = new BrandDA();
            m_SetupNetDA = new SetupNetDA();
            Brand_Data = new BrandDATA();
            this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["BrandId"].Visible = false;
            dataGridView1.Columns["BrandName"].HeaderText = "نام برند";
            dataGridView1.Columns["BrandCode"].HeaderText = "کد برند";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;
            dv = this.dataGridView1;

            // AppendText raises TextChanged, so the grid jumps to the first brand starting with
            // InputChar during construction.
            textBox_StartWith.AppendText(InputChar.ToString());

        }




        #endregion
        #region Event Handling
        private void BrandList_Load(object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;
            this.Print_toolStripButton.Visible = false;
            this.label_SearchValue.Text = "نام برند";
            this.textBox_StartWith.Select();
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

            // Reads four stored values for the current user from SetupNetDA; they are saved in
            // BrandList_FormClosed under the same names.
            int myFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BrandListFormLeft");
            int myFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BrandListFormTop");
            int myFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BrandListFormHeight");
            int myFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "BrandListFormWidth");
            // A stored height or width of zero or less leaves the designer's size and position in
            // place; all four values are applied together or not at all.
            if (myFormHeight > 0 && myFormWidth > 0)
            {
                this.Left = myFormLeft; this.Top = myFormTop; this.Height = myFormHeight; this.Width = myFormWidth;
            }
            
        }       

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sort direction flips on every header click, even when the column changes: with
            // ASC on BrandName, clicking BrandCode sorts it DESC, and a second click sorts it ASC.
            if (_SortMode == " ASC ") _SortMode = " DESC ";
                else _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // With "contain" selected, the filter is rebuilt on the new column, so the same text
            // is now matched against that column; otherwise the filter is dropped.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            else myWhereStr = " Where (1=1) ";

            this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which is ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                uiButton1.Select();
                // Focusing uiButton1 and sending Enter clicks it, so a double-click takes the same
                // path as the confirm button.
                SendKeys.Send("{ENTER}");
            }
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // When the database name in SplashForm.myDataBase has an underscore after its first
            // character, adding is not allowed.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            BrandForm m_BrandForm = new BrandForm();
            m_BrandForm.ShowDialog();

            if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 id = 0;
                id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["BrandId"].Value);
                // The row is fetched again by id because it can be removed from the database after
                // the grid was loaded; null means it is gone.
                BrandDATA m_BrandDATA = m_BrandDA.GetById(id);

                if (m_BrandDATA == null)
                {
                    MessageBox.Show("برند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    // Reloads with the current filter and sort so the missing row disappears from
                    // the grid.
                    this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                    else uiButton1.Enabled = false;

                    return;
                }
                BrandForm m_BrandForm = new BrandForm(m_BrandDATA);
                m_BrandForm.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Deleting is blocked under the same underscore test as adding.
            if (Telbelor.WinUI.Forms.SplashForm.myDataBase.IndexOf("_") > 0) return;
            if (this.dataGridView1.CurrentRow != null)
            {
                Int32 id = 0;
                id = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["BrandId"].Value);
                BrandDATA m_BrandDATA = m_BrandDA.GetById(id);

                if (m_BrandDATA == null)
                {
                    MessageBox.Show("برند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                    else uiButton1.Enabled = false;
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Fetched a second time because the row can vanish while the confirmation
                    // dialog is open.
                    m_BrandDATA = m_BrandDA.GetById(id);
                    if (m_BrandDATA == null)
                    {
                        MessageBox.Show("برند مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                        else uiButton1.Enabled = false;
                        return;
                    }

                    if (m_BrandDA.Delete(id))
                    {
                        // The index is read before the reload so the cursor can stay in the same
                        // place afterwards.
                        Int32 index = dataGridView1.CurrentRow.Index;
                        this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                        else uiButton1.Enabled = false;

                        Int32 rowcount = this.dataGridView1.RowCount;
                        // The same row index is kept, or the one above when the deleted row was
                        // last: with 5 rows, deleting index 4 leaves 4 rows, index equals
                        // rowcount, so row 3 is selected.
                        if (rowcount != 0)
                            if (index == rowcount) this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                            else this.dataGridView1.CurrentCell = this.dataGridView1.Rows[index].Cells[ColumnSearch];
                    }
                    else
                    {
                        MessageBox.Show("اين برند را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        #endregion


        #region انتخاب به وسيله textbox

        /// <summary>
        /// Scans from the top and stops at the first row whose ColumnSearch value starts with the
        /// trimmed text, then makes it current and scrolls it to the top; when nothing matches, the
        /// selection stays where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (Int32 i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled does not suppress the key press, so typed characters still reach the box;
            // only Up and Down are acted on here.
            e.Handled = true;
            // Down moves to the next row unless the current row is already the last one; Up stops
            // at the first row.
            if (e.KeyCode == Keys.Down)
                if (dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            if (e.KeyCode == Keys.Up)
                if (dv.CurrentRow != null && dv.CurrentRow.Index > 0) dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Runs only when the start-with option becomes selected: it drops any "contain"
            // filter, reloads, and seeks the first row that starts with the text.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                else uiButton1.Enabled = false;

                if (textBox_StartWith.Text.Length > 0) for (Int32 i = 0; i < dv.RowCount; i++)
                    {
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box leaves the previous filter and grid unchanged.
            if (textBox_Contain.Text.Length > 0)
            {
                // Single quotes in the text are doubled; for example, ab on BrandCode gives "
                // Where (1=1) AND (BrandCode Like '%ab%') ".
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                this.dataGridView1.DataSource = m_BrandDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (this.dataGridView1.RowCount > 0) uiButton1.Enabled = true;
                else uiButton1.Enabled = false;
            }
        }
           
        #endregion

        private void BrandList_Resize(object sender, EventArgs e)
        {

            // Reset on every resize, so the list pane keeps a fixed width of 291 while the other
            // pane takes the rest.
            splitContainer1.SplitterDistance = 291;
        }

        private void BrandList_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Saved under the names BrandList_Load reads back for this user.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BrandListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BrandListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BrandListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "BrandListFormWidth", this.Width);
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Without a current row, Brand_Data becomes null, so a caller reading it must check
            // for null.
            if (this.dataGridView1.CurrentRow != null)
            {
                Brand_Data.BrandId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["BrandId"].Value);
                Brand_Data.BrandName = this.dataGridView1.CurrentRow.Cells["BrandName"].Value.ToString();
                Brand_Data.BrandCode = this.dataGridView1.CurrentRow.Cells["BrandCode"].Value.ToString();
            }
            else Brand_Data = null;
        }

    }
}
