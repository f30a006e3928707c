/*
 * Shows product sizes from ProductSizeDA in a read-only grid with prefix jump, contains-filter and
 * column-header sorting, and opens ProductSizeForm to add or edit entries. The filter, sort
 * column, sort direction and grid reference dv are static, so every instance shares them and they
 * carry over the next time the list opens. Each reload concatenates myWhereStr, an ORDER BY on
 * ColumnSearch and _SortMode into the text passed to FindDTO. Window bounds and column widths are
 * saved per user through SetupNetDA and restored in Load. New and delete return at once when
 * SplashForm.myDataBase has an underscore after its first character.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.WinUI.Lists
{
    public class ProductSizeList : BaseList1
    {
        /// <summary>
        /// Static, so a column chosen by clicking a header stays the sort and search column for
        /// later instances of this list.
        /// </summary>
        public static string ColumnSearch = "ProductSizeName";

        /// <summary>
        /// Toggled by every header click. It is compared literally with " ASC " to pick the sort
        /// label text.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Static filter text. button_Biyab_Click and header clicks in contains mode add a LIKE
        /// condition, and every reload keeps using it until it is reset.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        private ProductSizeDA m_ProductSizeDA;
        public ProductSizeDATA ProductSize_Data;
        /// <summary>
        /// Static reference to the latest instance's grid. The prefix search and arrow-key handlers
        /// work through it.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// When false, a double-click on a row acts like pressing uiButton1 instead of opening the
        /// editor.
        /// </summary>
        private bool DoubleClickIsForEdit;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// Loads the list with the shared filter and sort, then makes every column read-only. If
        /// there are rows, it puts the current cell on the first row's search column. Focus then
        /// moves to the prefix text box.
        /// </summary>
        public ProductSizeList()
        {
            InitializeComponent();
            tabControl1.TabPages[0].Text = "ليست سایز";
            Text = "سایز";

            m_ProductSizeDA = new ProductSizeDA();
            ProductSize_Data = new ProductSizeDATA();
            m_SetupNetDA = new SetupNetDA();
            dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductSizeCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductSizeName"].HeaderText = "نام";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            // Read-only columns keep edits out of the grid, so changes go through ProductSizeForm
            // only.
            for (var i = 0; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].ReadOnly = true;


            if (dataGridView1.RowCount == 0)
                uiButton1.Enabled = false;
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            // Must be set before any handler that reads dv runs, including the TextChanged caused
            // by the other constructor.
            dv = dataGridView1;
            label_SearchValue.Text = "نام";
            textBox_StartWith.Select();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, plus it puts myChar in the prefix box.
        /// AppendText raises TextChanged, so the grid jumps to the first row starting with that
        /// character.
        /// </summary>
        public ProductSizeList(string myChar)
        {
            InitializeComponent();
            tabControl1.TabPages[0].Text = "ليست سایز";
            Text = "سایز";

            m_ProductSizeDA = new ProductSizeDA();
            ProductSize_Data = new ProductSizeDATA();
            m_SetupNetDA = new SetupNetDA();
            dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["ProductSizeCode"].HeaderText = "کد";
            dataGridView1.Columns["ProductSizeName"].HeaderText = "نام";

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";

            for (var i = 0; i < dataGridView1.ColumnCount; i++)
                dataGridView1.Columns[i].ReadOnly = true;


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
            textBox_StartWith.AppendText(myChar);
            textBox_StartWith.Select();
        }

        #endregion

        #region Events

        /// <summary>
        /// m_CommonDA is created here rather than in the constructors.
        /// </summary>
        private void ProductSizeList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            m_CommonDA = new CommonDA();
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            #region Form Position Maintain From Table

            var myLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormLeft");
            var myTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormTop");
            var myHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormHeight");
            var myWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormWidth");
            // The stored bounds are applied only when both height and width are positive.
            // Otherwise the designer layout stays.
            if (myHeight > 0 && myWidth > 0)
            {
                Left = myLeft;
                Top = myTop;
                Height = myHeight;
                Width = myWidth;
            }

            #endregion

            #region DataGridViewColumn Width Maintain From Table

            // Column widths are read under "ProductSizeList" plus the column name, the same keys
            // that dataGridView1_ColumnWidthChanged writes. A stored value of zero or less keeps
            // the default width.
            var myProductSizeName =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListProductSizeName");
            var myProductSizeCode =
                m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductSizeListProductSizeCode");

            if (myProductSizeName > 0)
                dataGridView1.Columns["ProductSizeName"].Width = myProductSizeName;
            if (myProductSizeCode > 0)
                dataGridView1.Columns["ProductSizeCode"].Width = myProductSizeCode;

            #endregion
        }

        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked. For
        /// example, ASC becomes DESC on one click and ASC again on the next. The clicked column
        /// becomes ColumnSearch. In contains mode the filter is rebuilt on that column, and
        /// otherwise the filter is cleared.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ") _SortMode = " DESC ";
            else _SortMode = " ASC ";

            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Single quotes in the typed text are doubled so they stay inside the SQL string
            // literal.
            if (radioButton_Contain.Checked)
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                             SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") +
                             "%') ";
            else
                myWhereStr = " Where (1=1) ";

            dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
            else label_NoeSortValue.Text = "نزولی";
            textBox_StartWith.Focus();
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // IndexOf > 0 ignores an underscore at position 0. Only one later in the name blocks
            // adding.
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;

            var myform = new ProductSizeForm();
            myform.ShowDialog();

            // Only the button state is updated after the dialog closes.
            if (dataGridView1.RowCount > 0) uiButton1.Enabled = true;
            else uiButton1.Enabled = false;
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // Sizes are keyed by ProductSizeCode read as a string, not by a numeric id.
                var id = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductSizeCode"].Value);
                var p = m_ProductSizeDA.GetByCode(id);
                if (p == null)
                {
                    MessageBox.Show("سایز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                var myform = new ProductSizeForm(p);
                myform.ShowDialog();
            }
        }

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Uses the same underscore check as New_toolStripButton_Click, so deletion is blocked
            // for the same database names.
            if (SplashForm.myDataBase.IndexOf("_") > 0) return;

            if (dataGridView1.CurrentRow != null)
            {
                var id = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductSizeCode"].Value);
                var p = m_ProductSizeDA.GetByCode(id);
                if (p == null)
                {
                    MessageBox.Show("سایز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (
                    MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) ==
                    DialogResult.OK)
                {
                    // Re-checked after confirmation, because the size could be removed while the
                    // question was open.
                    p = m_ProductSizeDA.GetByCode(id);
                    if (p == null)
                    {
                        MessageBox.Show("سایز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    ;
                    if (m_ProductSizeDA.Delete(id))
                    {
                        // The row index is captured before the reload. If the deleted row was
                        // last, for example index 3 of 4, then cr == r == 3 and index 2 is
                        // selected. Otherwise the row that moved up into index cr is selected.
                        var cr = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ") label_NoeSortValue.Text = "صعودی";
                        else label_NoeSortValue.Text = "نزولی";
                        var r = dataGridView1.RowCount;

                        if (r != 0)
                        {
                            if (cr == r)
                                dataGridView1.CurrentCell = dataGridView1.Rows[cr - 1].Cells[ColumnSearch];
                            else
                                dataGridView1.CurrentCell = dataGridView1.Rows[cr].Cells[ColumnSearch];
                        }
                        ;
                    }
                    else
                        MessageBox.Show("اين سایز را نميتوانيد حذف كنيد");
                }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so header double-clicks are ignored.
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    var id = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductSizeCode"].Value);
                    var p = m_ProductSizeDA.GetByCode(id);
                    if (p == null)
                    {
                        MessageBox.Show("سایز مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    var myform = new ProductSizeForm(p);
                    myform.ShowDialog();
                }
                else
                {
                    // Focuses uiButton1 and sends Enter to press it, which runs uiButton1_Click
                    // with the current row.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                var id = Convert.ToString(dataGridView1.CurrentRow.Cells["ProductSizeCode"].Value);
                // The public ProductSize_Data is replaced by the GetByCode result, which is null
                // if the size was deleted in the meantime.
                ProductSize_Data = m_ProductSizeDA.GetByCode(id);
            }
        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set before any check, for every key.
            e.Handled = true;
            if (dv.CurrentRow == null) return;
            // Down and Up move the current row by one, staying within the first and last row,
            // while focus stays in the text box.
            if (e.KeyCode == Keys.Down)
            {
                if (dv.CurrentRow.Index < dv.RowCount - 1)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Scans rows in display order and selects the first one whose search column starts
            // with the trimmed, SafeFarsiStr-processed text. It also scrolls to that row. If no
            // row matches, the current selection is left as it was.
            for (var i = 0; i < dv.RowCount; i++)
                if (
                    dv.Rows[i].Cells[ColumnSearch].Value.ToString()
                        .StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires when the button is unchecked. Only the checked case clears
            // the filter and reloads the grid.
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";

                dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);

                // After reloading without a filter, the prefix in the text box is applied again so
                // the selection follows it.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (var i = 0; i < dv.RowCount; i++)
                        if (
                            dv.Rows[i].Cells[ColumnSearch].Value.ToString()
                                .StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty contains box leaves the current filter and grid untouched.
            if (textBox_Contain.Text.Length > 0)
            {
                // For text that SafeFarsiStr leaves unchanged, "ab" on ProductSizeName gives "
                // Where (1=1) AND (ProductSizeName Like '%ab%') ".
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" +
                             SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") +
                             "%') ";

                dataGridView1.DataSource = m_ProductSizeDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            }
        }

        private void ProductSizeList_Resize(object sender, EventArgs e)
        {
            // Every resize puts the splitter back at 291 pixels, overriding the 287 set in
            // InitializeComponent.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves each width as the user drags it, under "ProductSizeList" plus the column name,
            // for example "ProductSizeListProductSizeName". ProductSizeList_Load reads these keys
            // back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSizeList" + e.Column.Name,
                dataGridView1.Columns[e.Column.Name].Width);
        }

        private void ProductSizeList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the window bounds under the keys that ProductSizeList_Load reads back.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductSizeListFormWidth", Width);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the components container only when disposing explicitly and when it exists,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts controls inherited from BaseList1 and wires the prefix search, contains search
        /// and button handlers. The changes are made between SuspendLayout and ResumeLayout so
        /// layout runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((ISupportInitialize) uiGroupBox_SearchType).BeginInit();
            uiGroupBox_SearchType.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Location = new Point(0, 312);
            panel1.Size = new Size(761, 59);
            // 
            // uiButton1
            // 
            uiButton1.Click += uiButton1_Click;
            // 
            // splitContainer1
            // 
            splitContainer1.Location = new Point(0, 59);
            splitContainer1.Size = new Size(761, 253);
            splitContainer1.SplitterDistance = 287;
            // 
            // textBox_StartWith
            // 
            textBox_StartWith.TextChanged += textBox_StartWith_TextChanged;
            textBox_StartWith.KeyDown += textBox_StartWith_KeyDown;
            // 
            // tabPage1
            // 
            tabPage1.Size = new Size(457, 217);
            // 
            // tabControl1
            // 
            tabControl1.Size = new Size(465, 249);
            // 
            // textBox_Contain
            // 
            textBox_Contain.Margin = new Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            radioButton_StartWith.CheckedChanged += radioButton_StartWith_CheckedChanged;
            // 
            // button_Biyab
            // 
            button_Biyab.Click += button_Biyab_Click;
            // 
            // textBox_EqualTo
            // 
            textBox_EqualTo.Margin = new Padding(3, 4, 3, 4);
            // 
            // ProductSizeList
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(761, 393);
            Margin = new Padding(6);
            Name = "ProductSizeList";
            Text = "ProductSizeList";
            Load += ProductSizeList_Load;
            FormClosed += ProductSizeList_FormClosed;
            Resize += ProductSizeList_Resize;
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((ISupportInitialize) uiGroupBox_SearchType).EndInit();
            uiGroupBox_SearchType.ResumeLayout(false);
            uiGroupBox_SearchType.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
