/*
 * Lists value-added tax calculation records in a grid and moves each one through four stages: the
 * calculation, a Tahator accounting voucher, a Tasviyeh voucher and an EzharNameh. Every filter
 * control rebuilds a WHERE string from five clause fields in a fixed order. RefreshGrid passes
 * that string, plus an ORDER BY on ColumnSearch and _SortMode, to m_TaxAdvantageDA.FindDTO.
 * RowEnter reloads the selected record and enables only the menu items that fit its stage. The
 * four base toolbar buttons are repurposed to open one context menu per stage. Each stage action
 * opens a modal form and then refreshes the grid.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data;
using System.ServiceProcess;
using System.Net;
using System.Printing;
using System.Data.Common;
using Janus.Windows.EditControls;
using Telbelor;
using Telbelor.DA;
using Telbelor.Model.Data;

using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Lists
{
    public partial class CalcMaliatBarAvarezAfzoodehList : BaseList1
    {


        /// <summary>
        /// Full filter sent to FindDTO. It always starts with "(1=1)" so every appended clause can
        /// begin with AND. It is rebuilt from the five Where fields below, in the same order, each
        /// time a filter changes.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// کوئری ساخت جستجو ترکیب ستون
        /// </summary>
        private string WhereNumberDoreh = "";

        /// <summary>
        /// Each of these holds either "" (no filter) or one complete " AND (...) " clause for a
        /// single TaxAdvantage column. Keeping them apart lets one control change its own clause
        /// without re-reading the others.
        /// </summary>
        private string WhereYearAmalkard = "";
        private string WhereIsTahator = "";
        private string WhereIsTasviyeh = "";
        private string WhereIsEzharNameh = "";



        /// <summary>
        /// Data-access helpers, one per store, created in the constructor and used for the life of
        /// the form.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        private CommonDA m_CommonDA;
        private TaxAdvantageDA m_TaxAdvantageDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private SoftwareSettingDA m_SoftwareSettingDA;
        /// <summary>
        /// A field rather than a local like m3, because RefreshGrid and RowEnter must switch its
        /// Enabled state after Load has added it to the Sayer drop-down.
        /// </summary>
        private ToolStripMenuItem m4;

        /// <summary>
        /// ستون جستجو
        /// </summary>
        private string ColumnSearch = "YearAmalkard";
        /// <summary>
        /// نوع مرتب سازی صعودی یا نزولی
        /// </summary>
        private string _SortMode = " ASC ";




        /// <summary>
        /// Period-number and year filters. A value in a box only filters once its checkbox is
        /// ticked.
        /// </summary>
        private CheckBox checkBox_Doreh;
        private CheckBox checkBox_AmalkardYear;
        private TextBox textBox_AmalkardYear;
        private TextBox textBox_Doreh;

        /// <summary>
        /// Status checkboxes that drive the IsTahator, IsTasviyeh and IsEzharNameh clauses.
        /// </summary>
        private UIGroupBox uiGroupBox_Status;
        private CheckBox checkBox_EzharNameh;
        private CheckBox checkBox_Tasviyeh;
        private CheckBox checkBox_Tahator;

        private CustomerDA m_CustomerDA;

        private EzharNamehDA m_EzharNamehDA;
        private SanadDA m_SanadDA;

        /// <summary>
        /// Four context menus, one per stage, opened by the repurposed New, Edit, Delete and Print
        /// toolbar buttons.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_MaliatBarArzesheAfzoodeh;
        private ToolStripMenuItem NewMaliatBarArzesheAfzoodeh;
        private ToolStripMenuItem EditMaliatBarArzesheAfzoodeh;
        private ToolStripMenuItem DeleteMaliatBarArzesheAfzoodeh;

        private ContextMenuStrip contextMenuStrip_HesabdariTahator;
        private ToolStripMenuItem NewHesabdariTahator;
        private ToolStripMenuItem EditHesabdariTahator;
        private ToolStripMenuItem DeleteHesabdariTahator;

        private ContextMenuStrip contextMenuStrip_TasviyehMaliatAvarez;
        private ToolStripMenuItem NewTasviyehMaliatAvarez;
        private ToolStripMenuItem EditTasviyehMaliatAvarez;
        private ToolStripMenuItem DeleteTasviyehMaliatAvarez;

        private ContextMenuStrip contextMenuStrip_EzharNameh;
        private ToolStripMenuItem NewEzharNameh;
        private ToolStripMenuItem DeleteEzharNameh;




        /// <summary>
        /// InitializeComponent runs first so the controls exist before any handler can touch them.
        /// The data-access objects are built before Load, which uses several of them at once.
        /// </summary>
        public CalcMaliatBarAvarezAfzoodehList()
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_TaxAdvantageDA = new TaxAdvantageDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_SoftwareSettingDA = new SoftwareSettingDA();
            m_CustomerDA = new CustomerDA();
            m_EzharNamehDA = new EzharNamehDA();
            m_SanadDA = new SanadDA();
        }


        /// <summary>
        /// Reloads the grid from the current filter and sort. It only disables actions when the
        /// result is empty and never re-enables them. Enabling is left to dataGridView1_RowEnter,
        /// which fires once a row becomes current.
        /// </summary>
        private void RefreshGrid()
        {

            // ColumnSearch may be a grid column name or a qualified SQL expression set by the
            // header-click mapping. Both are pasted straight into the ORDER BY. _SortMode carries
            // its own spaces, so no separator is added.
            dataGridView1.DataSource = m_TaxAdvantageDA.FindDTO(myWhereStr + " Order by " + ColumnSearch + _SortMode);
            // With no rows there is no record to edit, settle, print or view vouchers for, so
            // every record-bound action is switched off.
            if (dataGridView1.RowCount == 0)
            {
                EditMaliatBarArzesheAfzoodeh.Enabled = false;
                DeleteMaliatBarArzesheAfzoodeh.Enabled = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Enabled = false;
                Print_toolStripButton.Enabled = false;
                ToolStripMenuItem_Sayer1.Enabled = false;
                ToolStripMenuItem_Sayer2.Enabled = false;
                ToolStripMenuItem_Sayer3.Enabled = false;
                ToolStripMenuItem_Sayer4.Enabled = false;
                m4.Enabled = false;
            }
        }

        /// <summary>
        /// Restores the saved window geometry, relabels the inherited toolbar, adds the two extra
        /// drop-down items, loads the grid, then sets up columns and focus. The grid has to be
        /// bound before the Columns lookups by name, or those lookups would find no columns.
        /// </summary>
        private void CalcMaliatBarAvarezAfzoodehList_Load
            (object sender, EventArgs e)
        {
            this.dataGridView2.Visible = false;

            // Geometry is read per user from keys that FormClosed writes back, so each user
            // reopens the form where they left it.
            int tmpLeft = m_SetupNetDA.GetIdByName
                (HomePage.CurrentUser_Data.UserId
                , "CalcMaliatBarAvarezAfzoodehListFormLeft");
            int tmpTop = m_SetupNetDA.GetIdByName
                (HomePage.CurrentUser_Data.UserId
                , "CalcMaliatBarAvarezAfzoodehListFormTop");
            int tmpHeight = m_SetupNetDA.GetIdByName
                (HomePage.CurrentUser_Data.UserId
                , "CalcMaliatBarAvarezAfzoodehListFormHeight");
            int tmpWidth = m_SetupNetDA.GetIdByName
                (HomePage.CurrentUser_Data.UserId
                , "CalcMaliatBarAvarezAfzoodehListFormWidth");
            // Position is applied only when both height and width are positive. Otherwise the
            // designer's size and position stay, for example when a stored height is 0.
            if ((tmpHeight > 0) && (tmpWidth > 0))
            {
                this.Left = tmpLeft;
                this.Top = tmpTop;
                this.Height = tmpHeight;
                this.Width = tmpWidth;
            }


            // The base list's first tab, toolbar buttons and Sayer items get labels for this
            // form's stages.
            this.tabControl1.TabPages[0].Text = "لیست محاسبه و تسویه مالیات بر ارزش افزوده";

            // Each of the four buttons gets width 170. The drop-down offsets in the toolbar click
            // handlers step by that same 170.
            this.New_toolStripButton.Text = "مالیات بر ارزش افزوده  F6";
            this.New_toolStripButton.Width = 170;

            this.Edit_toolStripButton.Text = "سند حسابداری تهاتر  F7";
            this.Edit_toolStripButton.Width = 170;

            this.Delete_toolStripButton.Text = "مالیات و عوارض  F8";
            this.Delete_toolStripButton.Width = 170;

            this.Print_toolStripButton.Text = "اظهارنامه مالیاتی  F9";
            this.Print_toolStripButton.Width = 170;

            ToolStripMenuItem_Sayer1.Text = "نمایش سند تهاتر به صورت معمولی";
            ToolStripMenuItem_Sayer2.Text = "نمایش سند تهاتر به صورت ستونی";
            ToolStripMenuItem_Sayer3.Text = "نمایش سند تسویه به صورت معمولی";
            ToolStripMenuItem_Sayer4.Text = "نمایش سند تسویه به صورت ستونی";
            ToolStripMenuItem_Sayer5.Text = "سرفصل مالیات و عوارض";

            // m3 is local and is hidden at the end of Load, and its click handler is empty, so it
            // is never reachable from the menu.
            ToolStripMenuItem m3 = new ToolStripMenuItem();
            m3.Click += new EventHandler(m3_Click);
            m3.Text = "مبلغ مالیات و عوارض";
            m3.ShortcutKeys = Keys.Control | Keys.F6;
            Sayer_toolStripButton.DropDownItems.Add(m3);

            // Ctrl+F7 shortcut for m4_Click, which prints the current row's EzharNameh. RowEnter
            // only enables it once that stage exists.
            m4 = new ToolStripMenuItem();
            m4.Click += new EventHandler(m4_Click);
            m4.Text = "اظهارنامه";
            m4.ShortcutKeys = Keys.Control | Keys.F7;
            Sayer_toolStripButton.DropDownItems.Add(m4);


            // Both boxes start at "0". No filter results from this, because the Where fields stay
            // "" until a checkbox is ticked.
            this.textBox_Doreh.Text = "0";
            this.textBox_AmalkardYear.Text = "0";


            // The inherited bottom panel is hidden and disabled here.
            this.panel1.Visible = false;
            this.panel1.Enabled = false;
            // At this point all five Where fields are still "", so the first load is unfiltered.
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;

            // Runs before any column setup, because the columns only exist once the DataSource is
            // bound.
            RefreshGrid();

            // The id column stays in the grid, hidden, because every handler reads the current
            // row's TaxAdvantageId cell to reload the record.
            dataGridView1.Columns["TaxAdvantageId"].Visible = false;

            dataGridView1.Columns["YearAmalkard"].HeaderText = "سال عملکرد";
            dataGridView1.Columns["Fasl"].HeaderText = "فصل";
            dataGridView1.Columns["FromDate"].HeaderText = "از تاریخ";
            dataGridView1.Columns["ToDate"].HeaderText = "تا تاریخ";
            dataGridView1.Columns["NumberDoreh"].HeaderText = "شماره دوره مالیاتی";
            dataGridView1.Columns["IsTahator"].HeaderText = "تهاتر";
            dataGridView1.Columns["TahatorSanadShamsiDate"].HeaderText = "تاریخ تهاتر";
            dataGridView1.Columns["IsTasviyeh"].HeaderText = "تسویه";
            dataGridView1.Columns["TasviyehSanadShamsiDate"].HeaderText = "تاریخ تسویه";
            dataGridView1.Columns["IsEzharNameh"].HeaderText = "اظهار نامه";
            dataGridView1.Columns["FinalSum"].HeaderText = "مبلغ";
            dataGridView1.Columns["Tashkhis"].HeaderText = "تشخیص";

            // "N0" shows the amount with group separators and no decimals, e.g. 1234567.8 shows as
            // 1,234,568.
            dataGridView1.Columns["FinalSum"].DefaultCellStyle.Format = "N0";

            // width 
            for (int i = 1; i < this.dataGridView1.ColumnCount; i++)
            {
                // The loop starts at 1, so column 0 keeps its default width and is never saved.
                // Widths are stored per user under the form name plus the column name.
                string tmpString = this.dataGridView1.Columns[i].Name;
                int tmpColumnWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehList" + tmpString);
                // A stored width of 0 counts as no saved width. The column gets 100 and that 100
                // is written back, so the next load reads 100.
                if (tmpColumnWidth == 0)
                {
                    this.dataGridView1.Columns[tmpString].Width = 100;
                    m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehList" + tmpString, 100);
                }
                else
                {
                    this.dataGridView1.Columns[tmpString].Width = tmpColumnWidth;
                }
            }

            // The right-click menu on the grid is contextMenuStrip1. The stage menus open only
            // from the toolbar.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // ColumnSearch is still "YearAmalkard" here, a real grid column name, so it can be
            // used as a cell key. After a header click it may hold a SQL expression that is not a
            // column name.
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
            }
            // Shows the current sort direction. The same check is repeated after each header
            // click.
            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-machine setting, keyed by the lower-cased host name, chooses which search box
            // gets the initial focus. The sent Left key moves the caret within that box.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            // Sayer5 and m3 are labelled above but hidden, so neither can be used from this form.
            this.ToolStripMenuItem_Sayer5.Visible = false;
            m3.Visible = false;

        }


        /// <summary>
        /// Saves a column's new width under the same per-user key that Load reads, so resized
        /// widths survive a reopen.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged
            (object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId
                    , "CalcMaliatBarAvarezAfzoodehList" + e.Column.Name
                    , dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Converts the two date columns from Gregorian to Shamsi text for display only. The
        /// underlying values stay DateTime for sorting and filtering.
        /// </summary>
        protected override void dataGridView1_CellFormatting
            (object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The indices are positional. They must match where FromDate and ToDate land in the
            // bound columns. A change in the column order of FindDTO's result would convert the
            // wrong cells.
            if ((e.ColumnIndex == 3) || (e.ColumnIndex == 4))
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

        }

        /// <summary>
        /// A header click both re-sorts and re-searches. The clicked column becomes the ORDER BY
        /// and the column the search text is matched against.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick
            (object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even on a different column. After an
            // ascending sort, clicking any new header sorts it descending.
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            // The label gets the display header before ColumnSearch is remapped, so it shows the
            // readable name rather than the SQL expression.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // These columns are display-only or computed, so they are mapped to the underlying
            // expressions. Fasl sorts by FaslNumber, the two voucher dates by their voucher
            // tables' SanadDate, and Tashkhis by FinalSum.
            if (ColumnSearch == "Fasl")
            {
                ColumnSearch = "dbo.TaxAdvantage.FaslNumber";
            }
            else if (ColumnSearch == "TahatorSanadShamsiDate")
            {
                ColumnSearch = "TahatorSanad.SanadDate";
            }
            else if (ColumnSearch == "TasviyehSanadShamsiDate")
            {
                ColumnSearch = "TasviyehSanad.SanadDate";
            }
            else if (ColumnSearch == "Tashkhis")
            {
                ColumnSearch = "dbo.TaxAdvantage.FinalSum";
            }
            //
            myWhereStr = " Where (1=1) " + WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            // The filter is rebuilt from the five clause fields. Then, depending on the search
            // mode, it adds a LIKE '%text%' or an equality test on ColumnSearch. With neither
            // radio checked, only the checkbox filters apply.
            if (radioButton_Contain.Checked)
            {
                myWhereStr += "  AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
            }
            else if (radioButton_EqualTo.Checked)
            {
                myWhereStr += "  AND (" + ColumnSearch + " = '" + SafeFarsiStr(textBox_EqualTo.Text) + "') ";
            }
            // The sort label is updated after the refresh, and focus returns to the starts-with
            // box, whatever search mode is selected.
            RefreshGrid();

            if (_SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Select();
        }

        /// <summary>
        /// The inherited New button opens the calculation menu instead of creating a record
        /// directly.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            // Offset from the toolbar's right edge, 40 here and then 210, 380 and 550 below. Each
            // step is the 170-pixel button width set in Load, so each stage menu drops under its
            // own button.
            this.contextMenuStrip_MaliatBarArzesheAfzoodeh.Show
               (this.toolStrip1, this.toolStrip1.Right - 40,
               this.toolStrip1.Top + this.toolStrip1.Height);
        }
        /// <summary>
        /// The Edit button opens the Tahator voucher menu. RowEnter disables this button once the
        /// record has a Tasviyeh voucher.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {

            this.contextMenuStrip_HesabdariTahator.Show
               (this.toolStrip1, this.toolStrip1.Right - 210,
               this.toolStrip1.Top + this.toolStrip1.Height);
        }

        /// <summary>
        /// The Delete button opens the Tasviyeh menu. It is enabled only once a Tahator voucher
        /// exists, and disabled again once an EzharNameh exists.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {

            this.contextMenuStrip_TasviyehMaliatAvarez.Show
               (this.toolStrip1, this.toolStrip1.Right - 380,
               this.toolStrip1.Top + this.toolStrip1.Height);
        }

        /// <summary>
        /// The Print button opens the EzharNameh menu. It is enabled only after the Tasviyeh stage.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {

            this.contextMenuStrip_EzharNameh.Show
               (this.toolStrip1, this.toolStrip1.Right - 550,
               this.toolStrip1.Top + this.toolStrip1.Height);
        }
        /// <summary>
        /// Handler for the hidden m3 item. It does nothing.
        /// </summary>
        private void m3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Prints the existing EzharNameh of the current row. If the record or its EzharNameh no
        /// longer exists, nothing is shown.
        /// </summary>
        private void m4_Click(object sender, EventArgs e)
        {
            // The record is re-read from the database rather than taken from the grid row, so a
            // row that another user deleted yields null and is skipped.
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    // The print form is keyed by EzharNamehId, not TaxAdvantageId, so the
                    // EzharNameh row has to be looked up first.
                    EzharNamehDATA ezharNamehDATA = m_EzharNamehDA.GetByTaxAdvantageId(taxAdvantageId);
                    if (ezharNamehDATA != null)
                    {
                        EzharNamehAdvancedPrintForm ezharNamehAdvancedPrintForm = new EzharNamehAdvancedPrintForm(ezharNamehDATA.EzharNamehId);
                        ezharNamehAdvancedPrintForm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Empty handler. Closing is never cancelled here.
        /// </summary>
        private void CalcMaliatBarAvarezAfzoodehList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Every resize resets the split to 291, so a user-dragged splitter position does not
        /// survive a resize.
        /// </summary>
        private void CalcMaliatBarAvarezAfzoodehList_Resize(object sender, EventArgs e)
        {
            this.splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Writes back the four geometry values that Load restores. Location X and Y are stored
        /// under the Left and Top keys.
        /// </summary>
        private void CalcMaliatBarAvarezAfzoodehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CalcMaliatBarAvarezAfzoodehListFormWidth", this.Width);

        }

        #region "textBox_Doreh"

        /// <summary>
        /// Runs when focus leaves the box. Non-empty text must parse as a decimal, after '/' is
        /// turned into '.', or focus is kept with the parse error shown. Empty text becomes "0".
        /// This also covers pasted text, which KeyPress never sees.
        /// </summary>
        private void textBox_Doreh_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_Doreh.Text.Trim() != "")
            {
                try
                {
                    // The parsed value is discarded. The call only serves as a format check.
                    System.Convert.ToDecimal(textBox_Doreh.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                // An emptied box is reset to "0", so Validated always has a value to convert.
                textBox_Doreh.Text = "0";
            }

        }

        /// <summary>
        /// After validation, normalizes the text through FixedMyNumber, rebuilds the period clause
        /// if its checkbox is ticked, and refreshes the grid.
        /// </summary>
        private void textBox_Doreh_Validated(object sender, EventArgs e)
        {
            // Applied before the Int32 conversion below, so the text it returns is the text that
            // is converted.
            textBox_Doreh.Text = m_CommonDA.FixedMyNumber(textBox_Doreh.Text);

            if (checkBox_Doreh.Checked)
            {
                if (textBox_Doreh.Text.Trim() != "")
                {
                    // The value is round-tripped through Int32, so the SQL gets a plain integer.
                    // For example, "12" gives " AND (dbo.TaxAdvantage.NumberDoreh=12) ".
                    WhereNumberDoreh = " AND (dbo.TaxAdvantage.NumberDoreh=" + (Convert.ToInt32(textBox_Doreh.Text)).ToString() + ") ";
                }
            }
            else
            {
                // Unticked means no period filter, whatever the box contains.
                WhereNumberDoreh = "";
            }
            // The full filter is rebuilt rather than patched, keeping the fixed clause order used
            // everywhere else.
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();

        }

        /// <summary>
        /// Only digits and Backspace (char 8) reach the box. char.IsNumber also accepts non-ASCII
        /// digits.
        /// </summary>
        private void textBox_Doreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key, so letters, '/' and separators cannot be typed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true; //cancels the standard key action
            }
        }

        /// <summary>
        /// Same rule as the period box: non-empty text must parse as a decimal or focus stays, and
        /// empty text becomes "0".
        /// </summary>
        private void textBox_AmalkardYear_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textBox_AmalkardYear.Text.Trim() != "")
            {
                try
                {
                    System.Convert.ToDecimal(textBox_AmalkardYear.Text.Replace('/', '.'));
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    e.Cancel = true;
                }
            }
            else
            {
                textBox_AmalkardYear.Text = "0";
            }
        }

        /// <summary>
        /// Rebuilds the year clause and refreshes the grid. Unlike the period box, commas are
        /// stripped before conversion, e.g. "1,234" becomes 1234.
        /// </summary>
        private void textBox_AmalkardYear_Validated(object sender, EventArgs e)
        {

            if (checkBox_AmalkardYear.Checked)
            {
                if (textBox_AmalkardYear.Text.Trim() != "")
                {
                    // The integer round-trip means the SQL receives a number, not the raw text.
                    WhereYearAmalkard = " AND (dbo.TaxAdvantage.YearAmalkard=" + (Convert.ToInt32(textBox_AmalkardYear.Text.Replace(",", ""))).ToString() + ") ";
                }
            }
            else
            {
                WhereYearAmalkard = "";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }

        /// <summary>
        /// Same keystroke rule as the period box: digits and Backspace only.
        /// </summary>
        private void textBox_AmalkardYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true; //cancels the standard key action
            }
        }

        /// <summary>
        /// Enter moves focus to the year box. Leaving the period box this way raises its Validating
        /// and Validated handlers, so Enter both applies the filter and moves on.
        /// </summary>
        private void textBox_Doreh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_AmalkardYear.Select();
            }
        }

        /// <summary>
        /// Enter moves back to the period box, which in turn validates and applies the year box.
        /// </summary>
        private void textBox_AmalkardYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_Doreh.Select();
            }
        }

        #endregion

        /// <summary>
        /// Opens a blank calculation form modally, then refreshes so a newly saved calculation
        /// appears.
        /// </summary>
        private void NewMaliatBarArzesheAfzoodeh_Click(object sender, EventArgs e)
        {
            MohasebehMaliatAfzoodehForm mohasebehMaliatAfzoodehForm = new MohasebehMaliatAfzoodehForm();
            mohasebehMaliatAfzoodehForm.ShowDialog();

            // Runs after the dialog closes, whether or not anything was saved.
            RefreshGrid();
        }

        /// <summary>
        /// Enables actions by stage. Each row entry re-reads the record by id, so the flags come
        /// from the database rather than the grid cells.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is skipped, so the Cells lookup always has a real row.
            if (e.RowIndex >= 0)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.Rows[e.RowIndex].Cells["TaxAdvantageId"].Value);
                // If the record was deleted elsewhere, GetById returns null and the enabled states
                // from the previous row are kept.
                Telbelor.Model.Data.TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {

                    Edit_toolStripButton.Enabled = true;
                    // Once a Tahator voucher exists, the calculation itself is locked: edit and
                    // delete are off. The Tahator voucher can be edited or deleted, and the
                    // Tasviyeh stage becomes available.
                    if (taxAdvantageDATA.IsTahator)
                    {
                        EditMaliatBarArzesheAfzoodeh.Enabled = false;
                        DeleteMaliatBarArzesheAfzoodeh.Enabled = false;
                        NewHesabdariTahator.Enabled = false;
                        EditHesabdariTahator.Enabled = true;
                        DeleteHesabdariTahator.Enabled = true;
                        m4.Enabled = false;
                        Delete_toolStripButton.Enabled = true;
                        NewTasviyehMaliatAvarez.Enabled = true;
                        EditTasviyehMaliatAvarez.Enabled = false;
                        DeleteTasviyehMaliatAvarez.Enabled = false;
                        ToolStripMenuItem_Sayer1.Enabled = true;
                        ToolStripMenuItem_Sayer2.Enabled = true;


                        // With a Tasviyeh voucher, the Tahator menu button is disabled, so the
                        // earlier voucher cannot be changed, and the EzharNameh menu opens up.
                        if (taxAdvantageDATA.IsTasviyeh)
                        {
                            NewTasviyehMaliatAvarez.Enabled = false;
                            EditTasviyehMaliatAvarez.Enabled = true;
                            DeleteTasviyehMaliatAvarez.Enabled = true;
                            // The earlier stage is locked while a later one exists. Undoing must
                            // go in reverse order: EzharNameh, then Tasviyeh, then Tahator.
                            Edit_toolStripButton.Enabled = false;
                            ToolStripMenuItem_Sayer3.Enabled = true;
                            ToolStripMenuItem_Sayer4.Enabled = true;
                            Print_toolStripButton.Enabled = true;
                            DeleteEzharNameh.Enabled = false;
                            // With an EzharNameh, the Tasviyeh menu button is disabled and m4
                            // printing becomes available. Without one, only creating it is
                            // offered.
                            if (taxAdvantageDATA.IsEzharNameh)
                            {
                                NewEzharNameh.Enabled = false;
                                DeleteEzharNameh.Enabled = true;
                                // Disabling this button blocks editing or deleting the Tasviyeh
                                // voucher while the EzharNameh exists.
                                Delete_toolStripButton.Enabled = false;
                                m4.Enabled = true;
                            }
                            else
                            {
                                NewEzharNameh.Enabled = true;
                                Delete_toolStripButton.Enabled = true;
                            }
                        }
                        else
                        {
                            NewTasviyehMaliatAvarez.Enabled = true;
                            EditTasviyehMaliatAvarez.Enabled = false;
                            DeleteTasviyehMaliatAvarez.Enabled = false;
                            Edit_toolStripButton.Enabled = true;
                            ToolStripMenuItem_Sayer3.Enabled = false;
                            ToolStripMenuItem_Sayer4.Enabled = false;
                            Print_toolStripButton.Enabled = false;
                        }
                    }
                    else
                    {
                        // A record still at the calculation stage can be edited, deleted or given
                        // a Tahator voucher. The Tasviyeh and EzharNameh buttons and all voucher
                        // viewers are off.
                        EditMaliatBarArzesheAfzoodeh.Enabled = true;
                        DeleteMaliatBarArzesheAfzoodeh.Enabled = true;
                        NewHesabdariTahator.Enabled = true;
                        EditHesabdariTahator.Enabled = false;
                        DeleteHesabdariTahator.Enabled = false;
                        // The Tasviyeh menu items themselves are not reset here. Disabling this
                        // button is what keeps that menu from opening.
                        Delete_toolStripButton.Enabled = false;
                        Print_toolStripButton.Enabled = false;
                        ToolStripMenuItem_Sayer1.Enabled = false;
                        ToolStripMenuItem_Sayer2.Enabled = false;
                        ToolStripMenuItem_Sayer3.Enabled = false;
                        ToolStripMenuItem_Sayer4.Enabled = false;
                        m4.Enabled = false;
                    }

                }
            }
        }

        /// <summary>
        /// Opens the calculation form with the existing record. This is allowed only while the four
        /// Sarfasl codes saved on the record still equal the current software settings.
        /// </summary>
        private void EditMaliatBarArzesheAfzoodeh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    // Current setting values for the purchase and sales Maliat and Avarez Sarfasl
                    // codes, read fresh on every click.
                    string MaliatKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                    string AvarezKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                    string MaliatForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                    string AvarezForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
                    bool tmpBoolKharid = true;
                    // Any one of the four codes differing blocks the action. For example, if only
                    // the sales Avarez code was changed in settings, tmpBoolKharid becomes false
                    // and the warning is shown.
                    if ((taxAdvantageDATA.KharidMaliatSarfasl != MaliatKharidSarfaslCode) ||
                        (taxAdvantageDATA.KharidAvarezSarfasl != AvarezKharidSarfaslCode) ||
                        (taxAdvantageDATA.ForooshMaliatSarfasl != MaliatForoshSarfaslCode) ||
                        (taxAdvantageDATA.ForooshAvarezSarfasl != AvarezForoshSarfaslCode)
                        )
                    {
                        tmpBoolKharid = false;
                    }
                    // After the form closes, the grid is refreshed so recalculated amounts show.
                    if (tmpBoolKharid)
                    {

                        MohasebehMaliatAfzoodehForm mohasebehMaliatAfzoodehForm = new MohasebehMaliatAfzoodehForm(taxAdvantageDATA);
                        mohasebehMaliatAfzoodehForm.ShowDialog();
                        RefreshGrid();
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0
                          , "کاربر گرامی :\n\n" +
                          "به دلیل تغییر سرفصلهای مالیات و عوارض ، امکان حذف و یا اصلاح وجود ندارد", " "
                          , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    // A null record means the row was deleted since the grid was loaded. The
                    // refresh removes it from view.
                    MessageBox.Show("محاسبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Deletes a calculation under the same Sarfasl-code rule as editing, after a yes/no
        /// confirmation.
        /// </summary>
        private void DeleteMaliatBarArzesheAfzoodeh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    string MaliatKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatKharidSarfaslCode");
                    string AvarezKharidSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezKharidSarfaslCode");
                    string MaliatForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("MaliatForoshSarfaslCode");
                    string AvarezForoshSarfaslCode = m_SoftwareSettingDA.GetStringByName("AvarezForoshSarfaslCode");
                    bool tmpBoolKharid = true;
                    if ((taxAdvantageDATA.KharidMaliatSarfasl != MaliatKharidSarfaslCode) ||
                        (taxAdvantageDATA.KharidAvarezSarfasl != AvarezKharidSarfaslCode) ||
                        (taxAdvantageDATA.ForooshMaliatSarfasl != MaliatForoshSarfaslCode) ||
                        (taxAdvantageDATA.ForooshAvarezSarfasl != AvarezForoshSarfaslCode)
                        )
                    {
                        tmpBoolKharid = false;
                    }
                    if (tmpBoolKharid)
                    {

                        // OK maps to the first (yes) button. Any other result leaves the record
                        // untouched and skips the refresh.
                        if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ",
                                                     "بله", "خیر", "",
                                                     MessageBoxButtons.OKCancel,
                                                     MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign |
                                                     MessageBoxOptions.RtlReading) == DialogResult.OK)
                        {
                            // The record is re-read after the confirmation, because another user
                            // may have deleted it while the dialog was open.
                            taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                            if (taxAdvantageDATA != null)
                            {
                                m_TaxAdvantageDA.Delete(taxAdvantageId);
                            }
                            else
                            {
                                MessageBox.Show("محاسبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                            }
                            RefreshGrid();
                        }
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0
                           , "کاربر گرامی :\n\n" +
                           "به دلیل تغییر سرفصلهای مالیات و عوارض ، امکان حذف و یا اصلاح وجود ندارد", " "
                           , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("محاسبه مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Opens the Tahator voucher form for the current record. A DefaultCustomerIdForTahator
        /// setting must be present and must point to an existing customer.
        /// </summary>
        private void NewHesabdariTahator_Click
            (object sender, EventArgs e)
        {
            // An id of 0 means the setting was never set. The warning is shown and the method
            // returns without touching the grid.
            int LCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            if (LCustomerId == 0)
            {
                MsgBox.ShowMessageFarsi(0
             , "کاربر گرامی :\n\n" +
             "از مسیر تنظیمات نرم افزار/ستونهای فاکتور در قسمت تهاتر ، نام طرف حساب مروبطه را تنظیم نمایید\n" +
             "پیشنهاد میشود یک طرف حساب حقوقی به نام معاونت مالیات بر ارزش افزوده تعریف نمایید"
             , " "
             , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // A non-zero id whose customer is missing gets the same warning, as in the zero case.
            CustomerData customerData = m_CustomerDA.GetById(LCustomerId);
            if (customerData != null)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        // The form receives the freshly read record. The grid is refreshed
                        // afterwards so the IsTahator flag and date update.
                        TahatorSabtSanadForm tahatorSabtSanadForm = new TahatorSabtSanadForm(taxAdvantageDATA);
                        tahatorSabtSanadForm.ShowDialog();
                        RefreshGrid();
                    }
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0
             , "کاربر گرامی :\n\n" +
             "از مسیر تنظیمات نرم افزار/ستونهای فاکتور در قسمت تهاتر ، نام طرف حساب مروبطه را تنظیم نمایید\n" +
             "پیشنهاد میشود یک طرف حساب حقوقی به نام معاونت مالیات بر ارزش افزوده تعریف نمایید"
             , " "
             , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same checks and the same TahatorSabtSanadForm as creating. The record's existing voucher
        /// state decides what the form does.
        /// </summary>
        private void EditHesabdariTahator_Click(object sender, EventArgs e)
        {

            int LCustomerId = m_SoftwareSettingDA.GetIdByName("DefaultCustomerIdForTahator");
            if (LCustomerId == 0)
            {
                MsgBox.ShowMessageFarsi(0
             , "کاربر گرامی :\n\n" +
             "از مسیر تنظیمات نرم افزار/ستونهای فاکتور در قسمت تهاتر ، نام طرف حساب مروبطه را تنظیم نمایید\n" +
             "پیشنهاد میشود یک طرف حساب حقوقی به نام معاونت مالیات بر ارزش افزوده تعریف نمایید"
             , " "
             , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            CustomerData customerData = m_CustomerDA.GetById(LCustomerId);
            if (customerData != null)
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        TahatorSabtSanadForm tahatorSabtSanadForm = new TahatorSabtSanadForm(taxAdvantageDATA);
                        tahatorSabtSanadForm.ShowDialog();
                        RefreshGrid();
                    }
                }
            }
            else
            {
                MsgBox.ShowMessageFarsi(0
             , "کاربر گرامی :\n\n" +
             "از مسیر تنظیمات نرم افزار/ستونهای فاکتور در قسمت تهاتر ، نام طرف حساب مروبطه را تنظیم نمایید\n" +
             "پیشنهاد میشود یک طرف حساب حقوقی به نام معاونت مالیات بر ارزش افزوده تعریف نمایید"
             , " "
             , "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Removes the Tahator voucher through the data layer after confirmation. The calculation
        /// record itself is kept.
        /// </summary>
        private void DeleteHesabdariTahator_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ",
                                         "بله", "خیر", "",
                                         MessageBoxButtons.OKCancel,
                                         MessageBoxIcon.Question,
                                         MessageBoxDefaultButton.Button1,
                                         MessageBoxOptions.RightAlign |
                                         MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The whole record object is passed, not just its id, so the data layer
                        // can reach the voucher it references.
                        m_TaxAdvantageDA.DeleteTahatorSanad(taxAdvantageDATA);
                        RefreshGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Creating and editing a Tasviyeh voucher both open AutoMaliForm with the current record.
        /// The grid refresh then picks up the changed flags.
        /// </summary>
        private void NewTasviyehMaliatAvarez_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    AutoMaliForm autoMaliForm = new AutoMaliForm(taxAdvantageDATA);
                    autoMaliForm.ShowDialog();
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Same form as creating. RowEnter decides which of the two items is enabled.
        /// </summary>
        private void EditTasviyehMaliatAvarez_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    AutoMaliForm autoMaliForm = new AutoMaliForm(taxAdvantageDATA);
                    autoMaliForm.ShowDialog();
                    RefreshGrid();
                }
            }
        }

        /// <summary>
        /// Removes the Tasviyeh voucher after confirmation, passing the whole record to the data
        /// layer.
        /// </summary>
        private void DeleteTasviyehMaliatAvarez_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ",
                                        "بله", "خیر", "",
                                        MessageBoxButtons.OKCancel,
                                        MessageBoxIcon.Question,
                                        MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign |
                                        MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        m_TaxAdvantageDA.DeleteTasviyehSanad(taxAdvantageDATA);
                        RefreshGrid();
                    }
                }
            }

        }

        /// <summary>
        /// Opens EzharNamehForm for the current record, then refreshes so IsEzharNameh shows the
        /// new state.
        /// </summary>
        private void NewEzharNameh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    EzharNamehForm ezharNamehForm = new EzharNamehForm(taxAdvantageDATA);
                    ezharNamehForm.ShowDialog();
                    RefreshGrid();
                }
            }

        }

        /// <summary>
        /// Deletes the EzharNameh linked to the current record after confirmation.
        /// </summary>
        private void DeleteEzharNameh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                long taxAdvantageId
                    = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                if (taxAdvantageDATA != null)
                {
                    if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ",
                                                     "بله", "خیر", "",
                                                     MessageBoxButtons.OKCancel,
                                                     MessageBoxIcon.Question,
                                                     MessageBoxDefaultButton.Button1,
                                                     MessageBoxOptions.RightAlign |
                                                     MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        // The delete is keyed by TaxAdvantageId. A success message appears only
                        // when it reports true, but the grid refreshes either way.
                        bool tmpBool = m_EzharNamehDA.Delete(taxAdvantageId);
                        if (tmpBool)
                        {
                            MessageBox.Show("اظهارنامه مورد نظر حذف شد");
                        }
                        RefreshGrid();
                    }
                }
            }
        }

        /// <summary>
        /// Ticking applies the period clause from the box's current text, and unticking clears it.
        /// Either way the filter is rebuilt and the grid reloaded.
        /// </summary>
        private void checkBox_Doreh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Doreh.Checked)
            {
                if (textBox_Doreh.Text.Trim() != "")
                {
                    WhereNumberDoreh = " AND (dbo.TaxAdvantage.NumberDoreh=" + (Convert.ToInt32(textBox_Doreh.Text)).ToString() + ") ";
                }
            }
            else
            {
                WhereNumberDoreh = "";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }

        /// <summary>
        /// Same pattern for the year. This path converts the text without stripping commas, unlike
        /// the Validated handler.
        /// </summary>
        private void checkBox_AmalkardYear_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_AmalkardYear.Checked)
            {
                if (textBox_AmalkardYear.Text.Trim() != "")
                {
                    // For example, a box holding "3" with the checkbox ticked gives " AND
                    // (dbo.TaxAdvantage.YearAmalkard=3) ".
                    WhereYearAmalkard = " AND (dbo.TaxAdvantage.YearAmalkard=" + (Convert.ToInt32(textBox_AmalkardYear.Text)).ToString() + ") ";
                }
            }
            else
            {
                WhereYearAmalkard = "";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }

        /// <summary>
        /// After the first change, this status filter is never empty. Checked keeps rows with
        /// IsTahator = 1, and unchecked keeps rows with IsTahator = 0.
        /// </summary>
        private void checkBox_Tahator_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tahator.Checked == true)
            {
                WhereIsTahator = " AND (dbo.TaxAdvantage.IsTahator = 1) ";
            }
            else
            {
                // Unticking therefore shows only records without a Tahator voucher, rather than
                // all records.
                WhereIsTahator = " AND (dbo.TaxAdvantage.IsTahator = 0) ";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }

        /// <summary>
        /// Same two-state rule for IsTasviyeh: once touched, the clause always tests 1 or 0.
        /// </summary>
        private void checkBox_Tasviyeh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Tasviyeh.Checked == true)
            {
                WhereIsTasviyeh = " AND (dbo.TaxAdvantage.IsTasviyeh = 1) ";
            }
            else
            {
                WhereIsTasviyeh = " AND (dbo.TaxAdvantage.IsTasviyeh = 0) ";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }

        /// <summary>
        /// Same two-state rule for IsEzharNameh. With all three status boxes touched, every one of
        /// the three flags is constrained.
        /// </summary>
        private void checkBox_EzharNameh_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_EzharNameh.Checked == true)
            {
                WhereIsEzharNameh = " AND (dbo.TaxAdvantage.IsEzharNameh = 1) ";
            }
            else
            {
                WhereIsEzharNameh = " AND (dbo.TaxAdvantage.IsEzharNameh = 0) ";
            }
            myWhereStr = " Where (1=1) ";
            myWhereStr += WhereNumberDoreh + WhereYearAmalkard + WhereIsTahator + WhereIsTasviyeh + WhereIsEzharNameh;
            RefreshGrid();
        }



        /// <summary>
        /// Shows the current record's Tahator voucher in SanadAdvancedForm. Any failure while
        /// reading or opening is reported in a message box.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        // The voucher id comes from the record re-read from the database, not from
                        // the grid.
                        int sanadId = taxAdvantageDATA.TahatorSanadId;
                        SanadDATA sanadDATA = m_SanadDA.GetById(sanadId);
                        SanadAdvancedForm sanadAdvancedForm = new SanadAdvancedForm(sanadDATA);
                        sanadAdvancedForm.ShowDialog();

                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are shown as their message text and not rethrown, so the list stays
                // open.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same Tahator voucher in the same SanadAdvancedForm as Sayer1, with the same
        /// error handling.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        int sanadId = taxAdvantageDATA.TahatorSanadId;
                        SanadDATA sanadDATA = m_SanadDA.GetById(sanadId);
                        SanadAdvancedForm sanadAdvancedForm = new SanadAdvancedForm(sanadDATA);

                        sanadAdvancedForm.ShowDialog();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the Tasviyeh voucher, which RowEnter enables only once IsTasviyeh is set.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer3_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        // TasviyehSanadId is used here in place of TahatorSanadId. That is the
                        // only difference from the Tahator viewers.
                        int sanadId = taxAdvantageDATA.TasviyehSanadId;
                        SanadDATA sanadDATA = m_SanadDA.GetById(sanadId);
                        SanadAdvancedForm sanadAdvancedForm = new SanadAdvancedForm(sanadDATA);

                        sanadAdvancedForm.ShowDialog();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the same Tasviyeh voucher in the same form as Sayer3, with the same error
        /// handling.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer4_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow != null)
                {
                    long taxAdvantageId
                        = Convert.ToInt64(dataGridView1.CurrentRow.Cells["TaxAdvantageId"].Value);
                    TaxAdvantageDATA taxAdvantageDATA = m_TaxAdvantageDA.GetById(taxAdvantageId);
                    if (taxAdvantageDATA != null)
                    {
                        int sanadId = taxAdvantageDATA.TasviyehSanadId;
                        SanadDATA sanadDATA = m_SanadDA.GetById(sanadId);
                        SanadAdvancedForm sanadAdvancedForm = new SanadAdvancedForm(sanadDATA);

                        sanadAdvancedForm.ShowDialog();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

    }
}
