/*
 * Runs the voucher list's filtering and sorting: each handler builds a SQL WHERE text, appends an
 * ORDER BY picked from ColumnSearch and _SortMode, and binds m_SanadDA.FindDTO's result to
 * dataGridView1. Date buttons store their condition in WhereSanadDateSqlDataGrid, and every text
 * search ANDs its own condition onto that stored part, so a date range stays in force until
 * another date button replaces it. Because these fields are static, the filter, sort column and
 * direction outlive the form and carry into the next SanadList opened. Column widths and the
 * form's bounds are saved per user through m_SetupNetDA.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.WinUI;
using Telbelor.WinUI.Lists;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Lists
{
    public partial class SanadList : BaseList1
    {
        #region فرم لیست سند
        /// <summary>
        /// Complete WHERE clause, with its leading keyword, of the last grid load; the refresh
        /// after the first-voucher date change in the tools menu reuses it, so it must always be a
        /// full clause that an ORDER BY can follow.
        /// </summary>
        public static string WhereSqlDataGrid = "";
        /// <summary>
        /// Date-only condition with no WHERE keyword; text searches append it after AND, so it must
        /// always be a valid boolean expression, which is why the all-rows button stores (1=1)
        /// rather than an empty string.
        /// </summary>
        public static string WhereSanadDateSqlDataGrid = "";
        /// <summary>
        /// Column that searches filter on and rows are sorted by; header clicks set it to the
        /// column's Name, and it is also the cell name used when moving the current cell, so it
        /// must match a dataGridView1 column.
        /// </summary>
        public static string ColumnSearch = "SanadDate";
        /// <summary>
        /// Sort direction, flipped between " ASC " and " DESC " by each header click; the padding
        /// spaces let it be concatenated straight into ORDER BY.
        /// </summary>
        public static string _SortMode = " ASC "; 
        #endregion       
        public static string myWhereStr = " Where (1=1) "; 

        // The callers open
        // the list to browse it or, with an int, to pick a voucher (mySanad_Data after OK).
        public SanadList()
        {
            InitializeComponent();
            Text = "اسناد";
            tabControl1.TabPages[0].Text = "ليست اسناد";
            // Checking the all-rows option and calling its handler directly loads every voucher at
            // once, sorted by whatever ColumnSearch and _SortMode the static fields hold
            // (SanadDate ASC on first use).
            radioButton_Hame.Checked = true;
            button_Hame_Click(null, EventArgs.Empty);
        }

        public SanadList(int p) : this()
        {
        }

        #region دکمه های نمایش متوسط لیست سند
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            // Keeps vouchers dated strictly before the converted date; formatting as yyyyMMdd with
            // InvariantCulture gives Gregorian digits even when the thread culture uses another
            // calendar, and SQL Server reads an unseparated yyyyMMdd literal the same under any
            // language setting.
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.SanadDate<'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            // ORDER BY choice: UserName and StatusName are qualified with dbo.Users and
            // dbo.Status, SanadNumber sorts by SanadNumber1 then SanadNumber2 in the same
            // direction (" ASC " gives "Order By SanadNumber1 ASC , SanadNumber2 ASC"), and any
            // other name is used bare. The same four-way choice is repeated in every loader, so a
            // new special column has to be added to all of them.
            if (ColumnSearch == "UserName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "StatusName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "SanadNumber")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
            // An empty result leaves no row to drive the detail grid, so dataGridView2 is rebound
            // to the lookup for SanadId -1 instead of keeping the items of the voucher shown
            // before.
            if (dataGridView1.RowCount == 0)
            {
                dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
            }
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            // Same as the before-date search but with a strict greater-than, so vouchers on the
            // entered day itself are left out.
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.SanadDate>'" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            if (ColumnSearch == "UserName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "StatusName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "SanadNumber")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
            if (dataGridView1.RowCount == 0)
            {
                dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
            }
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            // Both bounds are inclusive, so entering the same date in both boxes lists that single
            // day's vouchers.
            WhereSanadDateSqlDataGrid = " ( dbo.Sanad.SanadDate>='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "')  AND ( dbo.Sanad.SanadDate<='" + m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", CultureInfo.InvariantCulture) + "') ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            if (ColumnSearch == "UserName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "StatusName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "SanadNumber")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
            if (dataGridView1.RowCount == 0)
            {
                dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
            }
        }
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // (1=1) keeps every row yet still lets later searches append "AND ..." to it.
            WhereSanadDateSqlDataGrid = " (1=1) ";
            WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
            if (ColumnSearch == "UserName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "StatusName")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
            }
            else if (ColumnSearch == "SanadNumber")
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
            }
            else
            {
                dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
            }
            if (dataGridView1.RowCount == 0)
            {
                dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
            }
        }

        #endregion

        #region نمایش بیاب-میشود با-شروع میشود با
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            // An empty box leaves the grid and WhereSqlDataGrid as they were.
            if (textBox_Contain.Text.Length > 0)
            {
                // Substring match on the chosen column within the current date filter; the typed
                // text goes through SafeFarsiStr before it is placed between the % wildcards.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    // A voucher number has two parts, so the match runs on the text SanadNumber1 +
                    // '/' + SanadNumber2: for parts 12 and 3 that is '12/3', which typing '2/3' or
                    // '12/' finds.
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.Sanad.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10)) Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
                if (dataGridView1.RowCount == 0)
                {
                    dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
                }
            }
        }
        public static Boolean _NoSagsnd = false;

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                // Starts-with mode does not filter in SQL: it reloads with only the date part,
                // dropping any earlier contains or equals filter, and then only moves the cursor.
                WhereSqlDataGrid = " where " + WhereSanadDateSqlDataGrid;
                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }

                if (textBox_StartWith.Text.Length > 0)
                {
                    // Scans dv from the top and stops at the first row whose ColumnSearch cell
                    // text begins with the trimmed, SafeFarsiStr-processed input, making it the
                    // current cell and scrolling it to the top of the view; with no match the
                    // position stays as the reload left it.
                    for (int i = 0; i < dv.RowCount; i++)
                    {
                        // A null ColumnSearch falls back to SanadDate and resets the label, so the
                        // cell lookup below always has a column name.
                        if (ColumnSearch == null)
                        {
                            label_SearchValue.Text = "تاریخ سند";
                            ColumnSearch = "SanadDate";
                        }
                        if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
                if (dataGridView1.RowCount == 0)
                {
                    dataGridView2.DataSource = m_SanadDA.FindListDTO(" WHERE (dbo.Sanad.SanadId = -1 )");
                }
            }
        }

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region کلیک راست

        private void اصلاحسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditSanad();
        }

        /// <summary>
        /// Printing needs a selected row and either the PrintAsnad right or SuperVisor; without
        /// them it returns with no message. The grid row only supplies SanadId, and the full record
        /// from GetById is what SanadAdvancedForm receives, shown modally.
        /// </summary>
        private void چاپسندToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region شرط دسترسی و بدست آوردن لیست آیتم های سند
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintAsnad == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

                // SanadId is read from the current row by cell name, so that column has to stay in
                // the grid even if hidden.
                int _SandId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SanadId"].Value);

                SanadDATA m_SanadInfo = m_SanadDA.GetById(_SandId);

                SanadAdvancedForm frm3 = new SanadAdvancedForm(m_SanadInfo);
                frm3.ShowDialog();



            }
            #endregion

        }

        #endregion     
 
        #region ذخیره کردن تنظیمات دیتاگریدها

        /// <summary>ذخیره کردن عرض ستون های جدول متوسط</summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Width is stored per user under "SanadList" plus the column name, e.g.
            // "SanadListSanadDate" for the SanadDate column; the value is read from dv's column of
            // that name.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }

        /// <summary>ذخیره کردن عرض ستون های جدول پایینی</summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Detail-grid widths use the "SanadDetailList" prefix so they never share a key with
            // the upper grid's columns.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadDetailList" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
        }

        #endregion
             
        #region چیدمان فرم

        // Wired by the designer; the list's own lock check is its only work found.
        private void SanadList_Load(object sender, EventArgs e)
        {
            CheckTinyHID();
        }

        private void SanadList_Resize(object sender, EventArgs e)
        {
            // The splitter is reset to the same fixed distance on every resize, so a dragged
            // splitter position lasts only until the next resize.
            splitContainer1.SplitterDistance = 291;
        }

        private void SanadList_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Position and size go out under four fixed per-user keys once, at close, so only the
            // final bounds are kept.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SanadListFormWidth", this.Width);
       
        } 

        #endregion

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            #region جابجا شدن در گرید
            // Up and Down move the grid's current row while focus stays in the text box; setting
            // Handled stops the box from also acting on the key, and the index checks keep the
            // move between the first and last rows.
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        // The new current cell is taken in ColumnSearch's column, keeping the
                        // highlight on the searched column.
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
            #endregion
            #region نمایش بیابدارد
            // Enter runs the same contains search as button_Biyab_Click, including the
            // SanadNumber1/SanadNumber2 text match, but leaves dataGridView2 untouched when
            // nothing is found.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {

                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.Sanad.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10)) Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  AND " + WhereSanadDateSqlDataGrid;
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
            } 
            #endregion
        }
        #region نمایش برابر-نمایش مساوی
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (textBox_EqualTo.Text.Length > 0)
            {               
                // Exact match instead of LIKE, still limited by the date filter; for SanadNumber
                // the joined text must equal the input in full, so '12/3' finds only that voucher
                // and '12' finds none.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  AND " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.Sanad.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10)) = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  AND " + WhereSanadDateSqlDataGrid;
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
            }
        }

        private void textBox_EqualTo_KeyDown(object sender, KeyEventArgs e)
        {
            #region جابجا شدن در گرید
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
            #endregion

            // Enter repeats button_BiyabEqual_Click's exact-match search; the arrow handling above
            // is the same as in textBox_Contain_KeyDown.
            if (e.KeyCode == Keys.Return && textBox_EqualTo.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  AND " + WhereSanadDateSqlDataGrid;

                if (ColumnSearch == "UserName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Users." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "StatusName")
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By dbo.Status." + ColumnSearch + _SortMode);
                }
                else if (ColumnSearch == "SanadNumber")
                {
                    WhereSqlDataGrid = " Where (1=1) AND ( CAST(dbo.Sanad.SanadNumber1 AS varchar(10))  + '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10)) = '" + SafeFarsiStr(textBox_EqualTo.Text) + "')  AND " + WhereSanadDateSqlDataGrid;
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By  SanadNumber1 " + _SortMode + " , SanadNumber2 " + _SortMode);
                }
                else
                {
                    dataGridView1.DataSource = m_SanadDA.FindDTO(WhereSqlDataGrid + " Order By " + ColumnSearch + _SortMode);
                }
            }
        } 
        #endregion

    }
}
