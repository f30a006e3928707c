/*
 * Shows a list of check records read through TazminCheckDA and lets the user add, edit, delete,
 * mark as returned or undo a return, search, sort and print them. Two combo boxes pick an In_Out
 * value and an Amani_Bargashti value. Their SQL fragments, an optional LIKE term, the ORDER BY
 * column and the direction are kept in fields. Every action rebuilds the grid from those fields
 * through FindDTO, then reapplies the uiButton1 rules. Each action is gated by flags on
 * HomePage.CurrentUser_Data, with SuperVisor allowing all of them. A database name in
 * SplashForm.myDataBase containing an underscore hides the buttons that add, edit, delete and
 * return checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Takes dataGridView1, the toolbar buttons, the search boxes, the radio buttons and uiButton1
    /// from BaseList1 and overrides its grid and toolbar handlers. Every data change here is
    /// followed by a full re-query through FindDTO rather than an in-place row update.
    /// </summary>
    public class TazminCheckList : BaseList1
    {
        /// <summary>
        /// All record access goes through this object: GetById, FindDTO, Insert, Update,
        /// UpdateForOdat and Delete.
        /// </summary>
        private TazminCheckDA m_TazminCheckDA;
        /// <summary>
        /// Holds the current WHERE clause. It always starts with " where (1=1) " plus the type and
        /// status fragments, and after a contains search it also has a LIKE term. Every refresh
        /// reuses it, so a contains filter stays in force until a combo change or the StartWith
        /// radio button rebuilds the clause without it.
        /// </summary>
        private string WhereSqlGrid;
        /// <summary>
        /// Supplies MiladiToShamsi, ShamsiToMiladi and ShamsiDateIsTrue, used for grid display and
        /// for the return date.
        /// </summary>
        private CommonDA m_CommonDA;
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem AmaniCheckIn;
        private ToolStripMenuItem AmaniCheckOut;
        private Label label1;
        private ComboBox comboBox_CheckType;
        private ComboBox comboBox_CheckStatus;
        private Label label2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_DateNow;
        private Label label_DateNow;
        /// <summary>
        /// Grid column name used three ways: as the ORDER BY column, as the column matched by the
        /// start-with lookup, and as the column tested with LIKE in the contains filter. A header
        /// click replaces it.
        /// </summary>
        private string ColumnSearch = "CheckNumber";
        /// <summary>
        /// Either " AND In_Out = 1 " for comboBox_CheckType index 0 or " AND In_Out = 0 " for index
        /// 1.
        /// </summary>
        private string WhereCheckTypeSqlDataGrid = "";
        /// <summary>
        /// Amani_Bargashti fragment from comboBox_CheckStatus: 1 for index 0 and 0 for index 1.
        /// </summary>
        private string WhereCheckStatusSqlDataGrid = "";
        /// <summary>
        /// Kept with surrounding spaces so it can be appended straight after the column name in the
        /// ORDER BY clause.
        /// </summary>
        private string _SortMode = " ASC ";

        public TazminCheckList()
        {
            // Must run first, because the combo boxes, date box and menu items set below are
            // created there.
            InitializeComponent();

            ColumnSearch = "CheckNumber";
            m_TazminCheckDA = new TazminCheckDA();
            m_CommonDA = new CommonDA();
            // Index 0 of comboBox_CheckType pairs with In_Out = 1, as in
            // comboBox_CheckType_SelectionChangeCommitted, so the first load and later changes
            // agree.
            comboBox_CheckType.SelectedIndex = 0;
            WhereCheckTypeSqlDataGrid = " AND In_Out = 1 ";

            // Index 0 of comboBox_CheckStatus pairs with Amani_Bargashti = 1; the designer's
            // uiButton1 text and the visible date box assume this starting state.
            comboBox_CheckStatus.SelectedIndex = 0;
            WhereCheckStatusSqlDataGrid = " AND Amani_Bargashti=1";

            // "(1=1)" lets every fragment begin with AND whichever ones are present. With the
            // defaults, the next line sends " where (1=1)  AND In_Out = 1  AND Amani_Bargashti=1
            // Order by CheckNumber ASC ".
            WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
            dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // uiButton1 works on CurrentRow, so it is enabled only when the grid has rows; this
            // check is repeated after every rebind in the class.
            if(dataGridView1.RowCount>0)
                this.uiButton1.Enabled = true;
            else this.uiButton1.Enabled = false;
            #region بررسی نوع نسخه نرم افزار

            // When the database name has an underscore after its first character, uiButton1 is
            // hidden and disabled. This must follow the row-count check, which would otherwise
            // re-enable it.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion


            // These columns are hidden, not removed, because Edit, Delete and uiButton1_Click
            // still read CheckTazminiId from the current row.
            dataGridView1.Columns["CheckTazminiId"].Visible = false;
            dataGridView1.Columns["BackNumber"].Visible = false;
            dataGridView1.Columns["Description"].Visible = false;
            dataGridView1.Columns["CheckNumber"].HeaderText = "شماره چک";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["BankName"].HeaderText = "نام بانک";
            dataGridView1.Columns["SodoorDate"].HeaderText = "تاریخ صدور";
            dataGridView1.Columns["SarresidDate"].HeaderText = "تاریخ سررسید";
            dataGridView1.Columns["AccountNumber"].HeaderText = "شماره حساب";
            dataGridView1.Columns["Price"].HeaderText = "مبلغ";
            // Every column is read-only, so the grid is only for viewing and selecting; changes go
            // through TazminCheckForm.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            // N0 shows Price with group separators and no decimals, e.g. 1500000 displays as
            // 1,500,000 under a culture that uses commas.
            dataGridView1.Columns["Price"].DefaultCellStyle.Format = "N0";

            // The search label and the start-with box begin bound to CheckNumber, so typing at
            // once searches check numbers.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();
        }

        private void TazminCheckList_Load(object sender, EventArgs e)
        {
            // dataGridView2 is hidden here, and nothing in this class shows it again.
            dataGridView2.Visible = false;
            // A user with neither AmaniCheck nor SuperVisor has the form closed during Load.
            if (HomePage.CurrentUser_Data.AmaniCheck==false && HomePage.CurrentUser_Data.SuperVisor==false)
            {
                Close();
            }

            // Each toolbar button and menu item below follows one rule: enabled when the user has
            // the matching flag or is SuperVisor. Edit, Delete, Print and the two menu handlers
            // repeat the same test before acting.
            if (HomePage.CurrentUser_Data.NewAmaniCheck == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.New_toolStripButton.Enabled =true;
            else
                this.New_toolStripButton.Enabled = false;

            if (HomePage.CurrentUser_Data.EditAmaniCheck == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.Edit_toolStripButton.Enabled = true;
            else
                this.Edit_toolStripButton.Enabled = false;

            if (HomePage.CurrentUser_Data.DeleteAmaniCheck == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.Delete_toolStripButton.Enabled = true;
            else
                this.Delete_toolStripButton.Enabled = false;

            if (HomePage.CurrentUser_Data.PrintAmaniCheck == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.Print_toolStripButton.Enabled = true;
            else
                this.Print_toolStripButton.Enabled = false;

            if (HomePage.CurrentUser_Data.AmaniCheckIn == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.AmaniCheckIn.Enabled = true;
            else
                this.AmaniCheckIn.Enabled = false;

            if (HomePage.CurrentUser_Data.AmaniCheckOut == true || HomePage.CurrentUser_Data.SuperVisor == true)
                this.AmaniCheckOut.Enabled = true;
            else
                this.AmaniCheckOut.Enabled = false;
            #region متن همه فرم ها
            // Sets the Persian form and tab captions and hides the inherited Sayer button with its
            // separator.
            this.Text = "چکهای امانی";
            this.tabControl1.TabPages[0].Text = "ليست چکهای امانی";            
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator5.Visible = false;
            
            #endregion

            #region بررسی نوع نسخه نرم افزار

            // Under the same underscore condition as the constructor, the add, edit and delete
            // buttons, all four separators and uiButton1 are hidden. New_toolStripButton_Click and
            // Delete_toolStripButton_Click also return early for it.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.New_toolStripButton.Visible =false;
                this.New_toolStripButton.Enabled = false;
                this.Edit_toolStripButton.Visible =false;
                this.Edit_toolStripButton.Enabled = false;
                this.Delete_toolStripButton.Visible =false;
                this.Delete_toolStripButton.Enabled = false;

                this.toolStripSeparator1.Visible=false;
                this.toolStripSeparator2.Visible =false;
                this.toolStripSeparator3.Visible = false;
                this.toolStripSeparator4.Visible =false;

                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion
            // The return date box starts at today's date, produced from DateTime.Now by
            // MiladiToShamsi.
            maskedEditBox_DateNow.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
        }

        /// <summary>
        /// Changes only the displayed text of the columns at indexes 5 and 6; which columns sit
        /// there depends on the column order FindDTO returns.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                // Year 1 is the default DateTime value, so such cells show empty text; every other
                // date is shown through MiladiToShamsi.
                if (Convert.ToDateTime(e.Value).Year == 1)
                {
                    e.Value = "";
                    return;
                }
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Opens the selected check for editing after re-reading it by CheckTazminiId, so the form
        /// starts from stored data. Nothing happens when comboBox_CheckStatus is not at index 0,
        /// because the whole body sits inside that test.
        /// </summary>
        private void Edit()
        {
            if (HomePage.CurrentUser_Data.EditAmaniCheck == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            int m_TazmintCheckId = 0;
            // Both callers return before this point when CurrentRow is null.
            m_TazmintCheckId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CheckTazminiId"].Value);
            TazminCheckDATA m_TazminCheck = new TazminCheckDATA();
            m_TazminCheck = m_TazminCheckDA.GetById(m_TazmintCheckId);

            if (this.comboBox_CheckStatus.SelectedIndex == 0)
            {
            // A null from GetById means the record is gone from storage; re-querying with the
            // current filter removes the stale row from the grid.
            if (m_TazminCheck == null)
            {
                MessageBox.Show("چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
                
                return;
            }
            TazminCheckForm frm = new TazminCheckForm(m_TazminCheck);
            // Only an OK result saves. The form's my_TazminCheck carries the edited values, and
            // checkBox_SarresidDate.Checked is passed to Update with it.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_TazminCheck = frm.my_TazminCheck;
                int ConcurrencyNumber = 0;
                m_TazminCheckDA.Update(m_TazminCheck,frm.checkBox_SarresidDate.Checked, out ConcurrencyNumber);
                // Update reports a conflict through ConcurrencyNumber; any non-zero value means
                // another user changed the record. The grid is refreshed either way.
                if (ConcurrencyNumber != 0)
                {
                    MessageBox.Show("چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
            }
            }
        }

        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row; without this test a header double-click would edit
            // whichever row was current.
            if (dataGridView1.CurrentRow == null || e.RowIndex == -1)
            {
                return;
            }
            Edit();
        }

        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {          
            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            #endregion
            // Opens the received/paid menu just under the toolbar, 40 pixels left of its right
            // edge; each menu item checks its own permission.
            contextMenuStrip1.Show(toolStrip1, (toolStrip1.Right - 40), toolStrip1.Top + toolStrip1.Height);     

        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            // Edit checks permission itself, so this handler only guards against an empty grid.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            Edit();
        }

        /// <summary>
        /// Deletes the selected check after confirmation.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            #endregion
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }

            if (HomePage.CurrentUser_Data.DeleteAmaniCheck == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            int m_TazmintCheckId = 0;
            m_TazmintCheckId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CheckTazminiId"].Value);

            TazminCheckDATA m_TazminCheck = new TazminCheckDATA();
            // GetById runs here and again after the prompt, because the record may be removed by
            // someone else while the dialog is open.
            m_TazminCheck = m_TazminCheckDA.GetById(m_TazmintCheckId);

            if(m_TazminCheck==null)
            {
                MessageBox.Show("چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                this.dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
                return;
            }

            // Only DialogResult.OK proceeds; the box uses right-to-left reading and Persian yes/no
            // labels.
            if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
            {
                m_TazminCheck = m_TazminCheckDA.GetById(m_TazmintCheckId);
                if (m_TazminCheck == null)
                {
                    MessageBox.Show("چک مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.RowCount > 0)
                        this.uiButton1.Enabled = true;
                    else this.uiButton1.Enabled = false;
                    #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                    if (SplashForm.myDataBase.IndexOf("_") > 0)
                    {
                        this.uiButton1.Visible = false;
                        this.uiButton1.Enabled = false;
                    }
                    #endregion
                    return;
                }

                m_TazminCheckDA.Delete(m_TazmintCheckId);

                // The index is read before the rebind so the selection can be placed near the
                // removed row.
                int RowIndex = dataGridView1.CurrentRow.Index;
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (_SortMode == " ASC ")
                    label_NoeSortValue.Text = "صعودی";
                else
                    label_NoeSortValue.Text = "نزولی";

                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;

                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion

                int rowCounts = dataGridView1.RowCount;
                if (rowCounts == 0)
                    return;
                // After a removal the old index points at the following row, unless the last row
                // was removed. For example, with 10 rows, deleting index 9 leaves 9 rows, so
                // RowIndex equals rowCounts and row 8 is selected; deleting index 4 selects the
                // new row 4.
                if (RowIndex == rowCounts)
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex - 1].Cells[ColumnSearch];
                }
                else
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[RowIndex].Cells[ColumnSearch];
                }
            }
        }

        /// <summary>
        /// Opens TazminCheckAdvancedPrintForm modally, built with no arguments from this list.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.PrintAmaniCheck == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            Forms.AdvancedPrintForm.TazminCheckAdvancedPrintForm frm = new Telbelor.WinUI.Forms.AdvancedPrintForm.TazminCheckAdvancedPrintForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Any header click flips the direction for all columns, then sorts by the clicked column.
        /// Since the toggle ignores which column was clicked, moving columns also flips:
        /// CheckNumber ASC, then a click on Price gives Price DESC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else _SortMode = " ASC ";

            // The label shows the header text, while ColumnSearch keeps the column Name, which is
            // what goes into SQL.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // The clause is rebuilt from the two combo fragments. The contains term is added back
            // only while the Contain radio button is checked, so it now tests the newly clicked
            // column.
            WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
            if (this.radioButton_Contain.Checked == true)
            {
                // The CustomerName grid column is matched in SQL against FirstName + ' ' +
                // LastName, not a column of that name. Single quotes in the typed text are doubled
                // to stay inside the '%...%' literal, so ab'c becomes ab''c.
                if (ColumnSearch != "CustomerName")
                {
                    this.WhereSqlGrid = this.WhereSqlGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    this.WhereSqlGrid = this.WhereSqlGrid + " AND ( FirstName + ' '+ LastName  Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
            }
            dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            if (dataGridView1.RowCount > 0)
                this.uiButton1.Enabled = true;
            else this.uiButton1.Enabled = false;
            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion
            // Focus returns to the start-with box so typing continues against the newly chosen
            // column.
            textBox_StartWith.Focus();
        }        

        /// <summary>
        /// Adds a received check. The form is opened with true here and with false in the
        /// paid-check handler. The record is inserted only on OK, and the reload shows it only if
        /// it matches the current type, status and contains filters.
        /// </summary>
        private void چکدریافتیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.AmaniCheckIn == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            TazminCheckForm frm = new TazminCheckForm(true);
            if(frm.ShowDialog()==DialogResult.OK)
            {
                this.m_TazminCheckDA.Insert(frm.my_TazminCheck);
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
            }
        }

        /// <summary>
        /// Same flow as the received-check handler, but it requires AmaniCheckOut and opens the
        /// form with false.
        /// </summary>
        private void چکپرداختیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.AmaniCheckOut == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }
            TazminCheckForm frm = new TazminCheckForm(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.m_TazminCheckDA.Insert(frm.my_TazminCheck);
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
            }
        }

        /// <summary>
        /// Moves the selection to the first row, in current sort order, whose ColumnSearch cell
        /// starts with the trimmed input, and scrolls that row to the top. Nothing is filtered, and
        /// the selection stays put when no row matches.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Uses the cell's underlying value, not its formatted text: a date column compares
                // the DateTime string rather than the Shamsi display, and Price compares digits
                // without the N0 separators.
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Runs a server-side contains search on the current column; an empty box does nothing and
        /// keeps the previous filter.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
                if (ColumnSearch != "CustomerName")
                {
                    this.WhereSqlGrid = this.WhereSqlGrid + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    this.WhereSqlGrid = this.WhereSqlGrid + " AND ( FirstName + ' '+ LastName  Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                
                // Sort column and direction stay as they were; only the WHERE clause changed.
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion
            }
        }

        /// <summary>
        /// Changing the check type rebuilds WhereSqlGrid from the two fragments only, so any
        /// contains term is dropped, while ColumnSearch and _SortMode are kept.
        /// SelectionChangeCommitted fires only on user choice, so the constructor's SelectedIndex
        /// assignment does not reach here.
        /// </summary>
        private void comboBox_CheckType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.comboBox_CheckType.SelectedIndex == 0)
            {
                this.WhereCheckTypeSqlDataGrid = " AND In_Out = 1 ";
            }
            else
            {
                this.WhereCheckTypeSqlDataGrid = " AND In_Out = 0 ";
            }
            WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
            dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                this.uiButton1.Enabled = true;
            else this.uiButton1.Enabled = false;
            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// Same rebuild for the status fragment, after which the screen switches between its two
        /// modes.
        /// </summary>
        private void comboBox_CheckStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_CheckStatus.SelectedIndex == 0)
            {
                this.WhereCheckStatusSqlDataGrid = " AND Amani_Bargashti = 1";
            }
            else
            {
                this.WhereCheckStatusSqlDataGrid = " AND Amani_Bargashti = 0";
            }
            WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
            dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.RowCount > 0)
                this.uiButton1.Enabled = true;
            else this.uiButton1.Enabled = false;
            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion

            // At index 0, uiButton1 is labelled for returning a check, edit and delete are
            // enabled, and the date box is shown. At index 1, it is labelled for undoing a return,
            // edit and delete are disabled, and the date box is hidden.
            if (this.comboBox_CheckStatus.SelectedIndex == 0)
            {
                this.uiButton1.Text = "عودت چک  F3";
                this.Edit_toolStripButton.Enabled = true;
                this.Delete_toolStripButton.Enabled = true;

                this.label_DateNow.Visible = true;
                this.maskedEditBox_DateNow.Visible = true;
            }
            else
            {
                this.uiButton1.Text = "خروج از عودت  F3";
                this.Edit_toolStripButton.Enabled = false;
                this.Delete_toolStripButton.Enabled = false;

                this.label_DateNow.Visible = false;
                this.maskedEditBox_DateNow.Visible = false;
            }
            #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
            // Applied last so the underscore condition overrides the mode settings above for
            // uiButton1.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                this.uiButton1.Visible = false;
                this.uiButton1.Enabled = false;
            }
            #endregion
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, and only the checked case acts. Choosing
        /// start-with drops any contains term, reloads the grid, then repeats the start-with lookup
        /// when the box has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_StartWith.Checked == true)
            {
                WhereSqlGrid = " where (1=1) " + WhereCheckTypeSqlDataGrid + WhereCheckStatusSqlDataGrid;
                dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.RowCount > 0)
                    this.uiButton1.Enabled = true;
                else this.uiButton1.Enabled = false;
                #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                if (SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    this.uiButton1.Visible = false;
                    this.uiButton1.Enabled = false;
                }
                #endregion

                if (this.textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(this.textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both branches re-read the current record by GetById and call UpdateForOdat with it. They
        /// pass false for status index 0 or true for index 1, plus the date box converted by
        /// ShamsiToMiladi; the date is sent even from the index 1 branch, where the box is hidden.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if(dataGridView1.CurrentRow!=null)
            {
                int m_CheckTazmintId = 0;
                m_CheckTazmintId = Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["CheckTazminiId"].Value);
                TazminCheckDATA m_TazminCheck = new TazminCheckDATA();
                m_TazminCheck = m_TazminCheckDA.GetById(m_CheckTazmintId);
                if (this.comboBox_CheckStatus.SelectedIndex == 0)
                {
                    if (MessageBox.Show("از عودت چک مورد نظر ، اطمینان دارید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        int ConcurrencyNumber = 0;
                        m_TazminCheckDA.UpdateForOdat(m_TazminCheck, false, this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_DateNow.Text), out ConcurrencyNumber);
                        // A non-zero ConcurrencyNumber means another user changed the record, as
                        // in Edit; the grid is reloaded regardless.
                        if (ConcurrencyNumber != 0)
                        {
                            MessageBox.Show("چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.RowCount > 0)
                            this.uiButton1.Enabled = true;
                        else this.uiButton1.Enabled = false;
                        #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            this.uiButton1.Visible = false;
                            this.uiButton1.Enabled = false;
                        }
                        #endregion
                    }
                }
                else
                {
                    if (MessageBox.Show("برای خروج از عودت چک مورد نظر ، اطمینان دارید ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        int ConcurrencyNumber = 0;
                        m_TazminCheckDA.UpdateForOdat(m_TazminCheck, true, this.m_CommonDA.ShamsiToMiladi(this.maskedEditBox_DateNow.Text), out ConcurrencyNumber);
                        if (ConcurrencyNumber != 0)
                        {
                            MessageBox.Show("چک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح چک ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        dataGridView1.DataSource = m_TazminCheckDA.FindDTO(WhereSqlGrid + " Order by " + ColumnSearch + _SortMode);
                        #region بررسی نوع نسخه نرم افزار در رابطه با چاپ و ویرایش
                        if (dataGridView1.RowCount > 0)
                            this.uiButton1.Enabled = true;
                        else this.uiButton1.Enabled = false;
                        if (SplashForm.myDataBase.IndexOf("_") > 0)
                        {
                            this.uiButton1.Visible = false;
                            this.uiButton1.Enabled = false;
                        }
                        #endregion
                    }
                }
            }
        }

        /// <summary>
        /// Focus cannot leave the date box until its text is all 10 characters of the "0000/00/00"
        /// mask and ShamsiDateIsTrue accepts it. Setting e.Cancel keeps focus in the box.
        /// </summary>
        private void maskedEditBox_DateNow_Validating(object sender, CancelEventArgs e)
        {
            if (this.maskedEditBox_DateNow.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_DateNow.Select();
                e.Cancel = true;
            }
            else if (m_CommonDA.ShamsiDateIsTrue(this.maskedEditBox_DateNow.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_DateNow.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Every resize puts the splitter back at 291 pixels, overriding the designer's 300 and any
        /// drag by the user.
        /// </summary>
        private void TazminCheckList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// components owns contextMenuStrip1, which is disposed here before BaseList1 disposes its
        /// own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: resizes controls inherited from BaseList1, places the type and status
        /// combos, date box and labels in splitContainer1.Panel1, and builds the context menu with
        /// F5 and Ctrl+F5 shortcuts. It also wires every event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AmaniCheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.AmaniCheckOut = new System.Windows.Forms.ToolStripMenuItem();
            this.comboBox_CheckType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_CheckStatus = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_DateNow = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_DateNow = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 439);
            this.panel1.Size = new System.Drawing.Size(942, 60);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(153, 6);
            this.uiButton2.Size = new System.Drawing.Size(138, 38);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.uiButton1.Size = new System.Drawing.Size(140, 38);
            this.uiButton1.Text = "عودت چک  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_CheckType);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_CheckStatus);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label_DateNow);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox_DateNow);
            this.splitContainer1.Size = new System.Drawing.Size(942, 380);
            this.splitContainer1.SplitterDistance = 300;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(625, 344);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(633, 376);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AmaniCheckIn,
            this.AmaniCheckOut});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(186, 48);
            // 
            // AmaniCheckIn
            // 
            this.AmaniCheckIn.Name = "AmaniCheckIn";
            this.AmaniCheckIn.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.AmaniCheckIn.Size = new System.Drawing.Size(185, 22);
            this.AmaniCheckIn.Text = "چک دریافتی";
            this.AmaniCheckIn.Click += new System.EventHandler(this.چکدریافتیToolStripMenuItem_Click);
            // 
            // AmaniCheckOut
            // 
            this.AmaniCheckOut.Name = "AmaniCheckOut";
            this.AmaniCheckOut.ShortcutKeys = System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control;
            this.AmaniCheckOut.Size = new System.Drawing.Size(185, 22);
            this.AmaniCheckOut.Text = "چک پرداختی";
            this.AmaniCheckOut.Click += new System.EventHandler(this.چکپرداختیToolStripMenuItem_Click);
            // 
            // comboBox_CheckType
            // 
            this.comboBox_CheckType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CheckType.FormattingEnabled = true;
            this.comboBox_CheckType.Items.AddRange(new object[] {
            "چک دریافتی",
            "چک پرداختی"});
            this.comboBox_CheckType.Location = new System.Drawing.Point(20, 196);
            this.comboBox_CheckType.Name = "comboBox_CheckType";
            this.comboBox_CheckType.Size = new System.Drawing.Size(173, 24);
            this.comboBox_CheckType.TabIndex = 9;
            this.comboBox_CheckType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CheckType_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "نوع چک ";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_CheckStatus
            // 
            this.comboBox_CheckStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CheckStatus.FormattingEnabled = true;
            this.comboBox_CheckStatus.Items.AddRange(new object[] {
            "چکهای موجود",
            "چکهای عودت شده"});
            this.comboBox_CheckStatus.Location = new System.Drawing.Point(20, 226);
            this.comboBox_CheckStatus.Name = "comboBox_CheckStatus";
            this.comboBox_CheckStatus.Size = new System.Drawing.Size(173, 24);
            this.comboBox_CheckStatus.TabIndex = 11;
            this.comboBox_CheckStatus.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CheckStatus_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 229);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "وضعیت چک";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_DateNow
            // 
            this.maskedEditBox_DateNow.Location = new System.Drawing.Point(93, 268);
            this.maskedEditBox_DateNow.Mask = "0000/00/00";
            this.maskedEditBox_DateNow.Name = "maskedEditBox_DateNow";
            this.maskedEditBox_DateNow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_DateNow.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_DateNow.TabIndex = 13;
            this.maskedEditBox_DateNow.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_DateNow_Validating);
            // 
            // label_DateNow
            // 
            this.label_DateNow.AutoSize = true;
            this.label_DateNow.Location = new System.Drawing.Point(212, 268);
            this.label_DateNow.Name = "label_DateNow";
            this.label_DateNow.Size = new System.Drawing.Size(66, 21);
            this.label_DateNow.TabIndex = 14;
            this.label_DateNow.Text = "تاریخ عودت";
            this.label_DateNow.UseCompatibleTextRendering = true;
            // 
            // TazminCheckList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 521);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TazminCheckList";
            this.Text = "TazminCheckList";
            this.Load += new System.EventHandler(this.TazminCheckList_Load);
            this.Resize += new System.EventHandler(this.TazminCheckList_Resize);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
