/*
 * Shows the locations where food is served in a grid, for browsing and editing, or for picking one
 * for a caller. Both constructors and every later reload get rows from
 * RestInvoiceLocationDA.FindDTO with one query string built from the static filter, sort column
 * and sort direction. Because those values are static, they carry over from one instance of the
 * form to the next. The start-with box moves the current cell through the static dv reference,
 * while the contain box and header clicks filter or resort by rewriting myWhereStr. Enter, or a
 * double-click in pick mode, routes to uiButton1, whose handler fills Location_Data from the
 * selected row's id.
 */
#region Using

using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

#endregion

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// فرم مشاهده لیست مکانهای درون تالار
    /// </summary>
    public partial class RestInvoiceLocationList : BaseList1
    {
        #region Fild

        /// <summary>
        /// Used both as the ORDER BY column and as the grid column that prefix search compares and
        /// selects, so it must name a column present in both the query result and the grid.
        /// </summary>
        public static string ColumnSearch = "LocationName";
        /// <summary>
        /// Padded with spaces so it can be concatenated straight into the query; every comparison
        /// in this class tests for the exact string " ASC ".
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// The "(1=1)" condition lets a filter be appended with AND, or dropped, without changing
        /// the rest of the string.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Holds the picked location after uiButton1 is clicked; callers read it once the form
        /// closes.
        /// </summary>
        public RestInvoiceLocationDATA Location_Data;
        private RestInvoiceLocationDA m_RestInvoiceLocationDA;
        private CommonDA m_CommonDA;
        /// <summary>
        /// Static alias of dataGridView1 set by each constructor. The prefix-search handlers go
        /// through it, so they address the grid of the most recently built instance.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// True means a double-click opens the edit dialog; false means it confirms a pick through
        /// uiButton1.
        /// </summary>
        private bool DoubleClickIsForEdit;

        #endregion

        #region Constructor

        /// <summary>
        /// Browse-and-edit constructor: double-click edits and panel1 is hidden, unlike the pick
        /// constructor below.
        /// </summary>
        public RestInvoiceLocationList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            dataGridView2.Visible = false;
            DoubleClickIsForEdit = true;
            Text = "مکانهای سرو غذا";
            tabControl1.TabPages[0].Text = "ليست مکانهای سرو غذا";
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            Location_Data = new RestInvoiceLocationDATA();
            // With the defaults this sends " Where (1=1)  order by LocationName ASC ", but a prior
            // instance's header click or search may have changed any of the three static parts.
            dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch +
                                                                       _SortMode);
            dataGridView1.Columns["LocationId"].Visible = false;
            dataGridView1.Columns["LocationName"].HeaderText = "نام مکان";
            dataGridView1.Columns["FewButton"].HeaderText = "تعداد جایگاه";
            // The label reflects the static direction, which may have been flipped by an earlier
            // instance.
            if (_SortMode==" ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // uiButton1 is enabled only when there is at least one row to pick.
            if (dataGridView1.RowCount>0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Points the static search target at this instance's grid.
            dv = dataGridView1;
            panel1.Visible = false;
        }



        /// <summary>
        /// Pick constructor. DoubleClickIsForEdit keeps its default false, so a double-click
        /// confirms the pick. Location_Data stays unset until uiButton1 is clicked with a current
        /// row.
        /// </summary>
        public RestInvoiceLocationList(char InputChar)
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            dataGridView2.Visible = false;
            Text = "مکانهای سرو غذا";
            tabControl1.TabPages[0].Text = "ليست مکانهای سرو غذا";
            m_RestInvoiceLocationDA = new RestInvoiceLocationDA();
            dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch +
                                                                       _SortMode);
            dataGridView1.Columns["LocationId"].Visible = false;
            dataGridView1.Columns["LocationName"].HeaderText = "نام مکان";
            dataGridView1.Columns["FewButton"].HeaderText = "تعداد جایگاه";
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
            // starting with it.
            textBox_StartWith.AppendText(InputChar.ToString());
        }


        #endregion

        #region Event

        #region Main
        
        /// <summary>
        /// Print_toolStripButton is reused as the button-settings command. Access rights decide
        /// which edit buttons are enabled, and the database-name rule below can hide them all.
        /// </summary>
        private void RestInvoiceLocationList_Load(object sender, EventArgs e)
        {
            Print_toolStripButton.Text = "تنظیمات دکمه ها F9";
            Print_toolStripButton.Width = 130;
            label_SearchValue.Text = "نام مکان";
            // Search is reset to the name column on every load. The static sort direction is not
            // reset.
            ColumnSearch = "LocationName";
            textBox_StartWith.Select();
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            //تنظیمات سطح دسترسی کاربران برای ثبت جداول پایه
            New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewLocation || HomePage.CurrentUser_Data.SuperVisor;
            Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditLocation || HomePage.CurrentUser_Data.SuperVisor;
            Delete_toolStripButton.Enabled = HomePage.CurrentUser_Data.DeleteLocation || HomePage.CurrentUser_Data.SuperVisor;
            // A database name with an underscore after its first character turns the list
            // read-only. For example "ab_c" gives index 2 and hides the edit controls, while
            // "_abc" gives 0 and leaves them alone.
            if (SplashForm.myDataBase.IndexOf("_")>0)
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
                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer4.Visible = false;
                ToolStripMenuItem_Sayer5.Visible = false;
                ToolStripMenuItem_Sayer3.Enabled = false;
                ToolStripMenuItem_Sayer4.Enabled = false;
                ToolStripMenuItem_Sayer5.Enabled = false;
            }
        }
        
        /// <summary>
        /// Applies the same database-name rule as Load, exiting before the dialog opens.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            RestInvoiceLocationForm restInvoiceLocationForm = new RestInvoiceLocationForm();
            restInvoiceLocationForm.ShowDialog();
            // uiButton1 is re-evaluated from the grid's current row count after the dialog closes.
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
        /// Loads a fresh copy by id rather than editing the grid row. A null result means another
        /// user removed it, so the grid is reloaded instead of opening the form.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["LocationId"].Value);
                RestInvoiceLocationDATA locationData = m_RestInvoiceLocationDA.GetById(myId);
                if (locationData == null)
                {
                    MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                RestInvoiceLocationForm restInvoiceLocationForm = new RestInvoiceLocationForm(locationData);
                restInvoiceLocationForm.ShowDialog();
            }
        }

        /// <summary>
        /// Reads the record before asking for confirmation and again after it, because the row can
        /// be deleted elsewhere while the question dialog is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int myId = 0;
                myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["LocationId"].Value);
                RestInvoiceLocationDATA locationData = m_RestInvoiceLocationDA.GetById(myId);
                if (locationData == null)
                {
                    MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0,"آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    locationData = m_RestInvoiceLocationDA.GetById(myId);
                    if (locationData == null)
                    {
                        MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    // A false result from Delete keeps the row and shows a message that this
                    // location cannot be deleted.
                    if (m_RestInvoiceLocationDA.Delete(myId))
                    {
                        // The index must be captured before the reload, because replacing
                        // DataSource resets the current row.
                        int curIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (_SortMode == " ASC ")
                        {
                            label_NoeSortValue.Text = "صعودی";
                        }
                        else
                        {
                            label_NoeSortValue.Text = "نزولی";
                        }
                        int Result = dataGridView1.RowCount;
                        if (Result != 0)
                        {
                            // If the deleted row was last, selection moves up one. Example: with 5
                            // rows, deleting index 4 leaves 4 rows, curIndex equals Result, and
                            // row 3 is selected; deleting index 2 selects the new row 2.
                            if (curIndex == Result)
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[curIndex - 1].Cells[ColumnSearch];
                            }
                            else
                            {
                                dataGridView1.CurrentCell = dataGridView1.Rows[curIndex].Cells[ColumnSearch];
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
        /// <summary>
        /// Because of the reuse set up in Load, this opens the location-button settings dialog, not
        /// a print.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            LocationButtonsSettingForm locationButtonsSettingForm = new LocationButtonsSettingForm();
            locationButtonsSettingForm.ShowDialog();
        }
        /// <summary>
        /// RowIndex -1 is the header row, which is ignored.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit)
                {
                    // Rechecks the database rule and the edit right, because a double-click is not
                    // governed by the toolbar button's enabled state.
                    if (SplashForm.myDataBase.IndexOf("_") > 0 || !(HomePage.CurrentUser_Data.EditLocation || HomePage.CurrentUser_Data.SuperVisor))
                    {
                        return;
                    }
                    int myId = 0;
                    myId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["LocationId"].Value);
                    RestInvoiceLocationDATA locationData = m_RestInvoiceLocationDA.GetById(myId);
                    if (locationData == null)
                    {
                        MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }
                    
                    RestInvoiceLocationForm restInvoiceLocationForm = new RestInvoiceLocationForm(locationData);
                    restInvoiceLocationForm.ShowDialog();
                }
                else
                {
                    // Pick path: pressing Enter on the focused button clicks it, which runs
                    // uiButton1_Click.
                    this.uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        /// <summary>
        /// Any header click flips the direction, even one on a new column. For example, ASC on
        /// LocationName followed by a click on FewButton gives FewButton DESC.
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
                // Rebuilds the contain filter against the new column. Single quotes are doubled
                // inside the literal, so a'b becomes a''b.
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + 
                SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                // In start-with mode the filter is cleared, because that mode only moves the
                // selection.
                myWhereStr = " Where (1=1) ";
            }
            dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch +
                                                                       _SortMode);
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Focus returns to the prefix box so typing resumes searching at once.
            textBox_StartWith.Focus();
        }
        
        #endregion
        #region StartWith
        
        /// <summary>
        /// Linear scan from the top that stops at the first row whose search-column text starts
        /// with the trimmed input. If no row matches, the selection is left where it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    // Scrolls the grid so the match is the top visible row.
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        
        /// <summary>
        /// Up and Down move the selection within the grid while focus stays in the text box. The
        /// index checks keep the move inside rows 0 to RowCount-1.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (e.KeyCode == Keys.Down && dv.CurrentRow != null && dv.CurrentRow.Index < dv.RowCount - 1)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dv.CurrentRow != null && dv.CurrentRow.Index > 0)
            {
                dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
            // Enter confirms the pick only when uiButton1 is visible, by focusing it and sending
            // Enter.
            if (e.KeyCode == Keys.Return && uiButton1.Visible)
            {
                this.uiButton1.Select();
                SendKeys.Send("{ENTER}");
            }
        }
        
        #endregion
        #region DataGridView

        /// <summary>
        /// Fetches the record from the database by the row's id rather than copying the grid cells,
        /// so Location_Data is null if the row has since been deleted.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int mylocId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["LocationId"].Value);
                Location_Data = m_RestInvoiceLocationDA.GetById(mylocId);
            }
        }

        #endregion
        #region Option

        /// <summary>
        /// CheckedChanged fires on both check and uncheck; only the checked case clears the filter,
        /// reloads, and reapplies the typed prefix.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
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
        /// Empty text leaves the current filter and grid unchanged.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + 
                    SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                dataGridView1.DataSource = m_RestInvoiceLocationDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        #endregion
        #region SpliterContainer1(Size:291)

        /// <summary>
        /// Each resize forces the splitter back to 291, overriding the designer value of 283 and
        /// any drag by the user.
        /// </summary>
        private void RestInvoiceLocationList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }
        #endregion
        #endregion

        
    }
}
