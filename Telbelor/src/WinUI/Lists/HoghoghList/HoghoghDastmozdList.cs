/*
 * Shows the year/month salary records in a grid and drives the actions on them: create and edit
 * through GetYearMonthForHoghoghDastmozForm, delete after a dependency check, open the per-person
 * detail list, copy detail rows from another record, and build a payslip DataSet for preview. The
 * constructor sets one of two modes. In the normal list, double-click edits. In the picker, which
 * this same class opens when copying, one record id is left out and the chosen record is handed
 * back through HoghoghDastmozd_Data. Every refresh rebuilds SQL text from myWhereStr, ColumnSearch
 * and _SortMode, so header clicks, the search controls and all reloads share and rewrite those
 * three fields. Column widths and window bounds are read per user from SetupNetDA on load, and
 * written back when they change or when the form closes.
 */
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.DA.HoghoghDA;
using Telbelor.Model.Data.HoghoghData;
using Telbelor.Model.DTO.HoghoghDTO;
using Telbelor.WinUI.Forms.CrystalForm.Hoghogh;
using Telbelor.WinUI.Forms.DataSet.HoghoghDataSet;
using Telbelor.WinUI.Forms.HoghoghForm;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Telbelor.WinUI.Lists.HoghoghList
{
    public partial class HoghoghDastmozdList : BaseList1
    {
        // اگر از طريق  فرم
        // HaghoghDastmozdLeftBaseList
        // باز شده باشد 
        // آنگاه با دابل کلیک باید این فرم بسته شود
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Data access for the records in the grid. FindDTO fills the grid from a WHERE plus ORDER
        /// BY text. GetById reloads one full record for edit, delete, print, payslip and the picker
        /// result. CanDelete decides whether Delete may run.
        /// </summary>
        private HoghoghDastmozdDA m_HoghoghDastmozdDA;
        /// <summary>
        /// Per-user integer settings keyed by name. Here it holds only window bounds and column
        /// widths: Load reads them, and dataGridView1_ColumnWidthChanged and
        /// HaghoghDastmozdList_FormClosed write them.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Per-machine settings, queried with the trimmed, lowercased host name. The constructors
        /// use it only to choose which search box gets focus, so two machines can start in
        /// different search modes.
        /// </summary>
        private MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Returns the column configuration rows for one Year and Month. In the payslip builder
        /// these rows decide which amounts are printed and under which title.
        /// </summary>
        private HoghoghColumnDA m_HoghoghColumnDA;
        /// <summary>
        /// Used only in cell formatting: MiladiToShamsi for the date column and FixedMyNumber for
        /// the three amount columns.
        /// </summary>
        private CommonDA m_CommonDA;
        /// <summary>
        /// Reads and inserts per-person detail rows. It checks whether a record already has rows,
        /// and it copies rows from one record to another.
        /// </summary>
        private HoghoghDastmozdItemDA m_HoghoghDastmozdItemDA;

        /// <summary>
        /// Declared with new, so it hides the same-named member of BaseList1; base class code using
        /// that name works on its own copy, not this one. It is the ORDER BY column, the column
        /// compared by the start-with jump and the LIKE filter, and the column kept when Up and
        /// Down move the current cell. A header click replaces it with that column's Name.
        /// </summary>
        private new string ColumnSearch = "HoghoghDastmozdId";
        /// <summary>
        /// Must be exactly " ASC " or " DESC ", spaces included, because it is appended straight
        /// after the column name in the query. The label code compares against the spaced " ASC "
        /// literal, so any other value shows the descending label.
        /// </summary>
        private new string _SortMode = " ASC "; //DESC

        /// <summary>
        /// Starts with the always-true " Where (1=1) " so every filter can be added as " AND
        /// (...)". In picker mode it also carries the exclusion of _Else_HoghoghDastmozdId. Every
        /// branch that rebuilds it checks _SelFromOld and re-adds that clause, otherwise the
        /// excluded record would come back into the list.
        /// </summary>
        private new string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Static, so one reference is shared by every open instance of this form, including a
        /// picker opened on top of a normal list. Both constructors assign it, and each handler
        /// that uses it first sets it to its own dataGridView1 before reading rows.
        /// </summary>
        public static DataGridView dv;

        /// <summary>
        /// True only when the picker constructor ran. Every where-builder tests it to decide
        /// whether to add the exclusion of _Else_HoghoghDastmozdId.
        /// </summary>
        private bool _SelFromOld;

        //بدان معنی که در حالت کپی اگر کاربر یک ماه را برای مثال انتخاب نماید که همین الان در حال ثبت سند آن هستیم در این حالت آن ماه به لیست نمایش داده نشود
        //علت این می باشد با توجه به آن که در حالت همزمان ثبت اطلاعات انجام می گیرد این عمل روند ذخیره را دچار مشکل می نماید لذا برای آنکه این مشکل به وجود نیاید این قابلیت گنجانده شده است
        private int _Else_HoghoghDastmozdId;

        /// <summary>
        /// Result of picker mode. Only uiButton1_Click sets it, from a fresh GetById of the current
        /// row. button_GetRizHoghogh_Click reads it after the picker's ShowDialog returns OK. It
        /// stays null until uiButton1 is clicked with a current row.
        /// </summary>
        public HoghoghDastmozdDATA HoghoghDastmozd_Data;

        /// <summary>
        /// Normal mode: double-click edits, no record is excluded, and the panel holding uiButton1
        /// stays hidden.
        /// </summary>
        public HoghoghDastmozdList()
        {
            // Creates and wires every control. Everything below touches dataGridView1, the labels,
            // panel1 and uiButton1, so this call must come first.
            InitializeComponent();

            DoubleClickIsForEdit = true;
            this.Text = "حقوق و دستمزد";
            tabControl1.TabPages[0].Text = "ليست حقوق و دستمزد";

            // Created before the first FindDTO call below, and before the focus step that needs
            // m_MyPcDefaultDA.
            m_HoghoghDastmozdDA = new HoghoghDastmozdDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_HoghoghColumnDA = new HoghoghColumnDA();
            m_CommonDA = new CommonDA();
            m_HoghoghDastmozdItemDA = new HoghoghDastmozdItemDA();

            _SelFromOld = false;

            // Repeats the field initial values. The first query text is " Where (1=1)  order by
            // HoghoghDastmozdId ASC ", so every record is listed by id, ascending.
            myWhereStr = " Where (1=1) ";
            ColumnSearch = "HoghoghDastmozdId";
            dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Columns are looked up by name, and they exist only after DataSource is assigned
            // above. These names must match the properties of the DTO that FindDTO returns.
            dataGridView1.Columns["HoghoghDastmozdId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["Year"].HeaderText = "سال";
            dataGridView1.Columns["Month"].HeaderText = "ماه";
            dataGridView1.Columns["TanzimDate"].HeaderText = "تاریخ تنظیم";
            dataGridView1.Columns["MoafAzMaliatValue"].HeaderText = "مبلغ معافیت مالیات";
            dataGridView1.Columns["ZaribMaliat"].HeaderText = "ضریب مالیات";
            dataGridView1.Columns["SaghfeBimeh"].HeaderText = "سقف بیمه";
            dataGridView1.Columns["UserName"].HeaderText = "تنظیم کننده";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            // The label shows the direction in words. The same three-branch block is repeated
            // after each header click, so the label stays in step with _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی"; //"ASC"
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";// "DESC"
            }

            // Shows the header text of the search column, not its Name. It must come after the
            // header assignments above to show the translated title.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // Keeps the shared static reference pointing at this instance's grid.
            dv = dataGridView1;
            
            //در آغاز می بایست این پنل مخفی باشد
            //زمانی که اطلاعات  را از جدول حقوق به این قسمت می آوریم
            //این پنل باید نمایش داده شود
            panel1.Visible = false;
            // Disabled in normal mode. Later, the picker constructor and
            // Delete_toolStripButton_Click set it from the row count.
            uiButton1.Enabled = false;
            
            //برای چک کردن رشته جستجو فعال است false چنانچه مقدار * 
            //و در شروع رشته مورد جستجو فعال است true چنانچه مقدار * 
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                // Select gives the box focus, and SendKeys then queues a Left arrow keystroke. The
                // keystroke goes to whichever control has focus when the queued key is processed.
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                // Same focus step for the start-with box. Load selects this box again when the
                // form is first shown.
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Picker mode, opened by button_GetRizHoghogh_Click. It lists every record except
        /// Else_HoghoghDastmozdId and hides the copy button and the toolbar. Double-click or Enter
        /// presses uiButton1, which stores the chosen record in HoghoghDastmozd_Data.
        /// </summary>
        public HoghoghDastmozdList(int Else_HoghoghDastmozdId)
        {
            InitializeComponent();

            // False sends double-click to uiButton1 instead of Edit.
            DoubleClickIsForEdit = false;
            this.Text = "حقوق و دستمزد";
            tabControl1.TabPages[0].Text = "ليست حقوق و دستمزد";

            m_HoghoghDastmozdDA = new HoghoghDastmozdDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_HoghoghColumnDA = new HoghoghColumnDA();
            m_CommonDA = new CommonDA();
            m_HoghoghDastmozdItemDA = new HoghoghDastmozdItemDA();

            // Makes every later where-builder in this instance add the exclusion clause again.
            _SelFromOld = true;
            
            _Else_HoghoghDastmozdId = Else_HoghoghDastmozdId;

            ColumnSearch = "HoghoghDastmozdId";
            // Example: with Else_HoghoghDastmozdId = 7 the full query text is " Where (1=1) AND (
            // HoghoghDastmozdId <>7)  order by HoghoghDastmozdId ASC ", so record 7 never shows in
            // this picker.
            myWhereStr = " Where (1=1) AND ( HoghoghDastmozdId <>" + _Else_HoghoghDastmozdId + ") ";
            dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            dataGridView1.Columns["HoghoghDastmozdId"].HeaderText = "شماره ثابت";
            dataGridView1.Columns["Year"].HeaderText = "سال";
            dataGridView1.Columns["Month"].HeaderText = "ماه";
            dataGridView1.Columns["TanzimDate"].HeaderText = "تاریخ تنظیم";
            dataGridView1.Columns["MoafAzMaliatValue"].HeaderText = "مبلغ معافیت مالیات";
            dataGridView1.Columns["ZaribMaliat"].HeaderText = "ضریب مالیات";
            dataGridView1.Columns["SaghfeBimeh"].HeaderText = "سقف بیمه";
            dataGridView1.Columns["UserName"].HeaderText = "تنظیم کننده";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی"; //"ASC"
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";// "DESC"
            }

            // As in the normal constructor, this must follow the header assignments so the label
            // gets the translated title.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            dv = dataGridView1;

            //چون اطلاعات  را از جدول حقوق به این قسمت منتقل می کنیم
            //این قابلیت باید از فرم خارج شود
            button_GetRizHoghogh.Visible = false;

            //چون اطلاعات  را از جدول حقوق به این قسمت منتقل می کنیم
            //این قابلیت باید از فرم خارج شود
            this.toolStrip1.Visible = false;

            // Shrinks the window by the hidden toolbar's height. Load later replaces Height when
            // the user has a saved positive height and width.
            this.Height = (this.Height - this.toolStrip1.Height);

            //چون اطلاعات  را از جدول حقوق به این قسمت منتقل می کنیم
            //این قابلیت باید از فرم خارج شود
            if (dataGridView1.RowCount > 0)
            {
                // With at least one row, uiButton1 can return a choice. An empty list leaves it
                // disabled, since there is nothing to pick.
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

            //برای چک کردن رشته جستجو فعال است false چنانچه مقدار * 
            //و در شروع رشته مورد جستجو فعال است true چنانچه مقدار * 
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                // Same per-machine focus choice as the normal constructor. Load selects the
                // start-with box again afterwards.
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Runs when the form is first shown, after either constructor. It hides dataGridView2 and
        /// some toolbar items, then restores the current user's saved window bounds and column
        /// widths.
        /// </summary>
        private void HaghoghDastmozdList_Load(object sender, EventArgs e)
        {
            // Selects the start-with box again, so on first display that box has focus whichever
            // box the constructor chose.
            textBox_StartWith.Select();

            dataGridView2.Visible = false;
            // Hidden in both modes. In picker mode the whole toolbar was already hidden.
            Sayer_toolStripButton.Visible = false;

            //مخفی گردیدن این قابلیت
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;

            // All four keys are read for HomePage.CurrentUser_Data.UserId. They are the same four
            // keys HaghoghDastmozdList_FormClosed writes, so renaming one on either side loses the
            // saved value.
            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormWidth");

            // Bounds are applied only when both the stored height and width are positive, so a
            // user with no saved size keeps the designer size. Left and top are used as stored,
            // with no range check, and zero is accepted.
            if (height > 0 && width > 0)
            {
                this.Left = left;
                this.Top = top;
                this.Height = height;
                this.Width = width;
            }

            // Width keys are "HaghoghDastmozdList" plus the column Name. This is the same scheme
            // dataGridView1_ColumnWidthChanged writes, so renaming a DTO property or this prefix
            // disconnects the saved width.
            int colHoghoghDastmozdIdWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListHoghoghDastmozdId");
            int colYearWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListYear");
            int colMonthWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListMonth");
            int colTanzimDateWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListTanzimDate");
            int colMoafAzMaliatValueWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListMoafAzMaliatValue");
            int colZaribMaliatWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListZaribMaliat");
            int colSaghfeBimehWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListSaghfeBimeh");
            int colUserNameWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListUserName");
            int colDescriptionWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListDescription");

            // A stored width of zero or less leaves the default width. Setting Width to a
            // different value raises ColumnWidthChanged, which writes that same value back under
            // the same key.
            if (colHoghoghDastmozdIdWidth > 0)
            {
                dataGridView1.Columns["HoghoghDastmozdId"].Width = colHoghoghDastmozdIdWidth;
            }

            if (colYearWidth > 0)
            {
                dataGridView1.Columns["Year"].Width = colYearWidth;
            }

            if (colMonthWidth > 0)
            {
                dataGridView1.Columns["Month"].Width = colMonthWidth;
            }

            if (colTanzimDateWidth > 0)
            {
                dataGridView1.Columns["TanzimDate"].Width = colTanzimDateWidth;
            }

            if (colMoafAzMaliatValueWidth > 0)
            {
                dataGridView1.Columns["MoafAzMaliatValue"].Width = colMoafAzMaliatValueWidth;
            }

            if (colZaribMaliatWidth > 0)
            {
                dataGridView1.Columns["ZaribMaliat"].Width = colZaribMaliatWidth;
            }

            if (colSaghfeBimehWidth > 0)
            {
                dataGridView1.Columns["SaghfeBimeh"].Width = colSaghfeBimehWidth;
            }

            if (colUserNameWidth > 0)
            {
                dataGridView1.Columns["UserName"].Width = colUserNameWidth;
            }

            // Description is the last of the nine named columns. Any other bound column keeps its
            // default width, although its width changes are still saved by
            // dataGridView1_ColumnWidthChanged.
            if (colDescriptionWidth > 0)
            {
                dataGridView1.Columns["Description"].Width = colDescriptionWidth;
            }
        }

        /// <summary>
        /// Opens the year/month dialog with no record as a modal window. The grid is then reloaded
        /// with the current filter and sort, whatever the dialog result, so a newly saved record
        /// shows up in the current order.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)//4
        {
                GetYearMonthForHoghoghDastmozForm frm = new GetYearMonthForHoghoghDastmozForm();
                frm.ShowDialog();

                dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Guard for Edit, which reads CurrentRow without checking it.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)//5
        {
            if (dataGridView1.CurrentRow != null)
            {
                Edit();
            }
        }

        /// <summary>
        /// Re-reads the record by id instead of trusting the grid values, so the dialog always gets
        /// the stored state. The grid is reloaded on every path through this method.
        /// </summary>
        private void Edit()
        {
            // The id column is looked up by name, so this works whatever the column order or the
            // current ColumnSearch.
            int editId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);

            HoghoghDastmozdDATA tmpHoghoghDastmozdDATA = m_HoghoghDastmozdDA.GetById(editId);

            // A null result means the row was removed after the grid loaded. The message reports
            // it, and the reload drops the stale row before returning.
            if (tmpHoghoghDastmozdDATA == null)
            {
                MessageBox.Show("لیست حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                return;
            }
                // The same dialog used by New, given the existing record. The refresh afterwards
                // runs whether the dialog saved or was cancelled.
                GetYearMonthForHoghoghDastmozForm frm = new GetYearMonthForHoghoghDastmozForm(tmpHoghoghDastmozdDATA);
                frm.ShowDialog();

                dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both modes share this handler. DoubleClickIsForEdit decides between editing and
        /// returning a choice.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)//6
        {
            if (dataGridView1.CurrentRow != null)
            {
                // RowIndex -1 is the header row, so double-clicking a header does nothing here.
                // Header clicks are handled in dataGridView1_ColumnHeaderMouseClick.
                if (e.RowIndex != -1)
                {
                    if (DoubleClickIsForEdit)
                    {
                        Edit();
                    }
                    else
                    {
                        // Focusing uiButton1 and sending Enter presses that button. A double-click
                        // therefore runs uiButton1_Click exactly as a real click would, and
                        // HoghoghDastmozd_Data is filled from the current row.
                        uiButton1.Select();
                        SendKeys.Send("{ENTER}");//۱.۴۳ بعد از ظهر جمعه۲۵ اسفند ۱۴۰۰ 
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation through MsgBox with right-aligned, right-to-left text. Only OK
        /// continues. Then it re-reads the record, checks CanDelete, deletes, and reloads.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (MsgBox.ShowMessage(0, "آیا حقوق و دستمزد کارمند انتخاب شده حذف گردد ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    int deleteId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);

                    // Reloaded so Delete gets the full record, and so a removal by another user is
                    // caught before CanDelete runs.
                    HoghoghDastmozdDATA tmpHoghoghDastmozdDATA = m_HoghoghDastmozdDA.GetById(deleteId);

                    if (tmpHoghoghDastmozdDATA == null)
                    {
                        MessageBox.Show("لیست حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    // When CanDelete is false nothing is removed and the refusal message is shown.
                    // The grid is not reloaded on that path.
                    if (m_HoghoghDastmozdDA.CanDelete(deleteId) == true)
                    {
                        m_HoghoghDastmozdDA.Delete(tmpHoghoghDastmozdDATA);

                        dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        // The row count after deletion sets uiButton1's state. This runs in normal
                        // mode too, where the constructor had disabled the button.
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else
                        {
                            uiButton1.Enabled = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("لیست انتخاب شده دارای زیر مجموعه میباشد ، لذا نمی توانید آنرا حذف نمایید");
                    }
                }
            }
        }

        /// <summary>
        /// Opens the advanced print form, modally, for the record reloaded by the current row's id.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int printId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);

                HoghoghDastmozdDATA tmpHoghoghDastmozdDATA = m_HoghoghDastmozdDA.GetById(printId);

                Telbelor.WinUI.Forms.AdvancedPrintForm.Hoghogh.HoghoghDastmozdAdvancedPrintForm frm = new Forms.AdvancedPrintForm.Hoghogh.HoghoghDastmozdAdvancedPrintForm(tmpHoghoghDastmozdDATA);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Formats cells by position, not by name. Index 3 goes through MiladiToShamsi, and indexes
        /// 4 to 6 go through FixedMyNumber. The indexes follow the bound column order, so adding or
        /// reordering DTO properties changes which columns are converted.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)//TanzimDate
            {
                // Only the displayed text changes. The bound value stays a date, so sorting by
                // this column in SQL still uses the stored date.
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if(e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                // The value is passed as a string, so FixedMyNumber receives the value's ToString
                // form whatever its numeric type.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }

        /// <summary>
        /// Every header click flips the direction, even when the clicked column changes. Example:
        /// starting from HoghoghDastmozdId ASC, clicking Year gives Year DESC, and then clicking
        /// Month gives Month ASC.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC "; //"ASC" -> DESC"
            }
            else
            {
                _SortMode = " ASC "; //"DESC" --> ASC"
            }

            // The label gets the header text, while ColumnSearch gets the Name. Only the Name
            // works in the SQL text and in cell lookups.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            // In contain mode the LIKE filter is rebuilt on the newly clicked column, so the same
            // typed text now filters that column. In start-with mode the filter drops back to the
            // base clause, plus the picker exclusion when _SelFromOld is set.
            if (radioButton_Contain.Checked)
            {
                if (_SelFromOld == false)
                {
                    // The contain text goes through SafeFarsiStr and is wrapped in % on both
                    // sides. For example, if SafeFarsiStr returns 98 and Year was clicked, the
                    // filter is " Where (1=1) AND (Year Like '%98%') ".
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    myWhereStr = " Where (1=1) AND ( HoghoghDastmozdId <>" + _Else_HoghoghDastmozdId + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
            }
            else
            {
                if (_SelFromOld == false)
                {
                    myWhereStr = " Where (1=1) ";
                }
                else
                {
                    // Picker mode keeps the exclusion in start-with mode too, so sorting never
                    // brings the excluded record back.
                    myWhereStr = " Where (1=1) AND ( HoghoghDastmozdId <>" + _Else_HoghoghDastmozdId + ")";
                }
            }

            //نحوه مرتب نمودن اطلاعات
            dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی"; //"ASC"
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";// "DESC"
            }

            // Focus always returns to the start-with box, even when the contain radio button is
            // checked.
            textBox_StartWith.Focus();
        }

        #region StartWith()
        /// <summary>
        /// A jump inside the loaded rows, with no query. It walks the rows in display order and
        /// makes current the first one whose search-column text starts with the trimmed input after
        /// SafeFarsiStr. Empty input matches row 0, so clearing the box goes back to the top. No
        /// match leaves the selection as it was. string.StartsWith(string) is case-sensitive and
        /// uses the current culture.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            dv = dataGridView1;
            for (int i = 0; i < dv.RowCount; i++)
            {
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    // Setting CurrentCell in the ColumnSearch column selects the row.
                    // FirstDisplayedScrollingRowIndex then scrolls that row to the top of the
                    // view.
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Lets the start-with box steer the grid. Down and Up move the current row by one, staying
        /// in the search column. Enter presses uiButton1 when it is visible.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, including keys that none of the branches below act on.
            e.Handled = true;
            dv = dataGridView1;

            if (e.KeyCode == Keys.Down)
            {
                // Bounds check: on the last row Down does nothing and does not wrap. Up likewise
                // stops at row 0.
                if (dv.CurrentRow.Index < (dv.RowCount - 1))
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (dv.CurrentRow.Index > 0)
                {
                    dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }
            else if (e.KeyCode == Keys.Return)
            {
                // Enter counts only while uiButton1 is visible. Select followed by sending Enter
                // clicks it, the same path as the picker's double-click.
                if (uiButton1.Visible == true)
                {
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");//۱.۴۳ بعد از ظهر جمعه۲۵ اسفند ۱۴۰۰ 
                }
            }
        }
        #endregion

        /// <summary>
        /// Stores the current row's record, freshly read by id, as the picker result. With no
        /// current row, HoghoghDastmozd_Data keeps its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int selectID = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);
                HoghoghDastmozd_Data = m_HoghoghDastmozdDA.GetById(selectID);
            }
        }

        /// <summary>
        /// Fires on both checking and unchecking, but only the checked side does work. Switching to
        /// start-with drops any LIKE filter left from contain mode, reloads, then repeats the
        /// start-with jump for text already typed.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                if (_SelFromOld == false)
                {
                    myWhereStr = " Where (1=1) "; //--الگوریتم جستجو
                }
                else
                {
                    myWhereStr = " Where (1=1) AND ( HoghoghDastmozdId <>" + _Else_HoghoghDastmozdId + ")";
                }
                //نحوه مرتب نمودن اطلاعات
                dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                dv = dataGridView1;
                // Unlike the TextChanged handler, an empty box skips the jump here, so the
                // reloaded grid keeps its default current row.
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
        /// Contain search: applies a LIKE filter in SQL on the current ColumnSearch. With an empty
        /// box nothing happens and the previous filter stays. The filter is cleared by switching to
        /// start-with, or by clicking a header while start-with is checked.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                if (_SelFromOld == false)
                {
                    // Normal mode: only the LIKE clause is added after the always-true base.
                    myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }
                else
                {
                    // Picker mode: the exclusion comes first, then the LIKE clause. Both must
                    // match for a row to be listed.
                    myWhereStr = " Where (1=1) AND ( HoghoghDastmozdId <>" + _Else_HoghoghDastmozdId + ") AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                }

                //نحوه مرتب نمودن اطلاعات
                dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Sets the splitter to 291 on every resize. This overrides any distance the user dragged
        /// and the designer's 307.
        /// </summary>
        private void HaghoghDastmozdList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves the new width for the current user under "HaghoghDastmozdList" plus the column
        /// Name, the key Load reads. It also fires for the width changes Load itself makes while
        /// restoring.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Location X and Y are saved as left and top, next to height and width. These are the four
        /// keys Load reads back. The picker saves too, so closing it records whatever size and
        /// position the picker had.
        /// </summary>
        private void HaghoghDastmozdList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "HaghoghDastmozdListFormWidth", this.Width);
        }

        /// <summary>
        /// Opens the detail list of the current record. If that record has no detail rows yet, it
        /// first offers to copy all rows from another record, chosen in a picker instance of this
        /// form.
        /// </summary>
        private void button_GetRizHoghogh_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int selectHoghoghDastmozdId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);
                // Only the count matters. Any existing detail row means the record is already
                // filled, and the detail list opens directly without offering a copy.
                IList<HoghoghDastmozdItemDTO> theItemList = m_HoghoghDastmozdItemDA.FindDTO(" Where (dbo.HoghoghDastmozdItem.HoghoghDastmozdId=" + selectHoghoghDastmozdId + ")");

                if (theItemList.Count > 0)
                {
                    HoghoghDastmozdRizList frm = new HoghoghDastmozdRizList(selectHoghoghDastmozdId);
                    frm.ShowDialog();
                }
                else
                {
                    // The record has no rows. Yes starts the copy through a picker; No opens the
                    // empty detail list.
                    DialogResult yy = MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nآیا مایل به کپی اطلاعات ، از ماه خاصی به این لیست می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (yy == DialogResult.Yes)
                    {//بله
                        // The picker leaves out the current record, so rows cannot be copied onto
                        // the record they came from. The picker hides button_GetRizHoghogh, so
                        // copies cannot be nested.
                        HoghoghDastmozdList frm = new HoghoghDastmozdList(selectHoghoghDastmozdId);

                        // Only DialogResult.OK continues. Cancelling or closing the picker leaves
                        // the record empty and opens nothing.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Reads the chosen record's detail rows as DTOs, only to get their
                            // item ids.
                            IList<HoghoghDastmozdItemDTO> theSelectItemList = m_HoghoghDastmozdItemDA.FindDTO(" WHere (dbo.HoghoghDastmozdItem.HoghoghDastmozdId=" + frm.HoghoghDastmozd_Data.HoghoghDastmozdId + ")");

                            if (theSelectItemList.Count > 0)
                            {
                                IList<HoghoghDastmozdItemDATA> theSelectItemDATAList = new List<HoghoghDastmozdItemDATA>();

                                int index = 0;
                                HoghoghDastmozdItemDATA theHoghoghDastmozdItemDATA;

                                // First pass: loads each full item through GetById and points it
                                // at the current record, before any insert starts. Example:
                                // copying 3 items from record 5 while record 9 is selected gives 3
                                // items that all carry HoghoghDastmozdId 9.
                                for (index = 0; index < theSelectItemList.Count; index++)
                                {
                                    theHoghoghDastmozdItemDATA = m_HoghoghDastmozdItemDA.GetById(theSelectItemList[index].HoghoghDastmozdItemId);

                                    theHoghoghDastmozdItemDATA.HoghoghDastmozdId = selectHoghoghDastmozdId; //کلیک جاری
                                    theSelectItemDATAList.Add(theHoghoghDastmozdItemDATA);
                                }
                                // Second pass: one Insert call per retargeted item, in the order
                                // they were read.
                                for (int i = 0; i < theSelectItemDATAList.Count; i++)
                                {
                                    m_HoghoghDastmozdItemDA.Insert(theSelectItemDATAList[i]);
                                }

                                //نمایش مجدد با اطلاعات  DT به روز شده

                                HoghoghDastmozdRizList frm2 = new HoghoghDastmozdRizList(selectHoghoghDastmozdId);
                                // Opened only after every insert, so the detail list loads the
                                // copied rows.
                                frm2.ShowDialog();
                            }
                            else
                            {
                                // The chosen record had no rows. Nothing is inserted and the
                                // detail list does not open.
                                MessageBox.Show("ماه انتخاب شده ، خالی می باشد");
                            }
                        }
                    }
                    else
                    {
                        // No was chosen: the detail list opens with no rows, for manual entry.
                        HoghoghDastmozdRizList frm = new HoghoghDastmozdRizList(selectHoghoghDastmozdId);
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Builds a FishHoghoghi_DataSet for the current record and previews it. It adds one
        /// MainFishDT row per person, then one row in PayehDT, MazayaDT or KosoratDT for each
        /// amount whose configuration is set to show. Each ColumnCode is tied here to one fixed
        /// item field. The Year/Month configuration rows only decide whether that amount appears
        /// and supply its title.
        /// </summary>
        private void button_PrintFisheHoghoghi_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int selectHoghoghDastmozdId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HoghoghDastmozdId"].Value);
                HoghoghDastmozdDATA tmpHoghoghDastmozdDATA = m_HoghoghDastmozdDA.GetById(selectHoghoghDastmozdId);

                // The record was removed after the grid loaded. Same message and reload as in
                // Edit.
                if (tmpHoghoghDastmozdDATA == null)
                {
                    MessageBox.Show("لیست حقوق و دستمزد مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_HoghoghDastmozdDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                //تمام فیلد های موجود در تنظیمات حقوق
                string myWhereStrForHoghoghColumn = " Where (Year=" + tmpHoghoghDastmozdDATA.Year + ") AND (Month=" + tmpHoghoghDastmozdDATA.Month + ")";
                // Every configuration row of the record's Year and Month. The whole list is
                // scanned once per ColumnCode for each person.
                IList<HoghoghColumnDATA> theHoghoghColumnDATAList = m_HoghoghColumnDA.FindAllData(myWhereStrForHoghoghColumn);

                FishHoghoghi_DataSet dataSet = new FishHoghoghi_DataSet();

                // Checked after the configuration query. A record with no people shows a message
                // and no preview.
                if (tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem.Count == 0)
                {
                    MessageBox.Show("لیست افراد وارد نشده است");
                    return;
                }

                //بدست آوردن اطلاعات
                //Main
                for (int i = 0; i < tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem.Count; i++)
                {
                    // One main row per person. The sub-rows below all carry this person's item id
                    // in Number, and that shared Number is the only field that ties them to this
                    // main row; HoghoghDastmozdId is the same for everyone.
                    DataRow row = dataSet.Tables["MainFishDT"].NewRow();
                    //جدول فرعی
                    row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                    row["FullName"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].TheCustomer.FullName;
                    row["CustomerCode"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].TheCustomer.CustomerCode;
                    row["Year"] = tmpHoghoghDastmozdDATA.Year;
                    row["Month"] = tmpHoghoghDastmozdDATA.Month;
                    row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                    row["SumHoghoghMazaya"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].SumHoghoghMazaya;
                    row["SumKasr"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].SumKasr;
                    row["KhalesePardakhti"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].KhalesePardakhti;

                    // Taken from the record itself, so every person's main row repeats the same
                    // description.
                    row["Description"] = tmpHoghoghDastmozdDATA.Description;
                    dataSet.Tables["MainFishDT"].Rows.Add(row);

                    //ستون ابروند حقوق + یا سپرده - (سال و ماه و شماره ستون ثابت است )
                    //PayehDT
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // A code adds a row only if some configuration row with that ColumnCode
                        // has ShowInHoghoghFish true. The break keeps the first such row, so
                        // duplicate configurations never duplicate a line. Code 1 takes its Price
                        // from HoghoghRoozaneh.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 1)
                        {
                            // row is reused for a new PayehDT row. The main row it held was
                            // already added, so that row is unaffected.
                            row = dataSet.Tables["PayehDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghRoozaneh;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["PayehDT"].Rows.Add(row);
                            break;
                        }
                    }
                    //ستون Payeh حقوق با سابقه 95/11 + ساعت-1-اضافه کار-1-کار روزهای تعطیل-1
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 2 is the second PayehDT line and reads RoozKar. The title comes
                        // from the matched configuration, not from this code.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 2)
                        {
                            row = dataSet.Tables["PayehDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].RoozKar;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["PayehDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 3 reads HoghoghMahaneh into PayehDT, with this person's item id as
                        // Number.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 3)
                        {
                            row = dataSet.Tables["PayehDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghMahaneh;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["PayehDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 4 reads TimeEzafehKar into PayehDT.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 4)
                        {
                            row = dataSet.Tables["PayehDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].TimeEzafehKar;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["PayehDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 5 reads PriceEzafehKar, the last of the five PayehDT codes (1 to
                        // 5).
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 5)
                        {
                            row = dataSet.Tables["PayehDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].PriceEzafehKar;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["PayehDT"].Rows.Add(row);
                            break;
                        }
                    }

                    //MazayaDT
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // MazayaDT takes codes 6 to 28. Code 6 reads Maskan.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 6)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maskan;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 7 reads Jazb into MazayaDT.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 7)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Jazb;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 8 reads Olad, the last named field before the numbered Maz fields.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 8)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Olad;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // From here on, code N reads MazN-8, ending at code 28 with Maz20. Code 9
                        // gives Maz1.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 9)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz1;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 10 gives Maz2 (10 − 8).
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 10)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz2;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 11 gives Maz3.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 11)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz3;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 12 gives Maz4. Like every loop here, it adds nothing when no shown
                        // configuration has this code.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 12)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz4;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 13 gives Maz5.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 13)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz5;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 14 gives Maz6.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 14)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz6;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 15 gives Maz7.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 15)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz7;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 16 gives Maz8.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 16)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz8;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 17 gives Maz9 (17 − 8).
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 17)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz9;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 18 gives Maz10.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 18)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz10;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 19 gives Maz11.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 19)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz11;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 20 gives Maz12.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 20)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz12;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 21 gives Maz13.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 21)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz13;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 22 gives Maz14.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 22)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz14;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 23 gives Maz15.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 23)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz15;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 24 gives Maz16.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 24)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz16;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 25 gives Maz17.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 25)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz17;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 26 gives Maz18.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 26)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz18;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 27 gives Maz19.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 27)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz19;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 28 gives Maz20, the last MazayaDT code.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 28)
                        {
                            row = dataSet.Tables["MazayaDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maz20;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["MazayaDT"].Rows.Add(row);
                            break;
                        }
                    }

                    //KosoratDT
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // KosoratDT takes codes 32 to 55. Codes 29 to 31 are not read anywhere in
                        // this method, so configuration rows with those codes never reach the
                        // payslip. Code 32 reads SahmeBimeh.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 32)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].SahmeBimeh;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 33 reads Maliat into KosoratDT.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 33)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Maliat;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 34 reads Mosaedeh.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 34)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Mosaedeh;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 35 reads Vam, the last named field before the numbered Kasr fields.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 35)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Vam;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // From here on, code N reads KasrN-35, ending at code 55 with Kasr20. Code
                        // 36 gives Kasr1.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 36)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr1;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 37 gives Kasr2 (37 − 35).
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 37)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr2;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 38 gives Kasr3.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 38)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr3;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 39 gives Kasr4.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 39)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr4;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 40 gives Kasr5.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 40)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr5;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 41 gives Kasr6.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 41)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr6;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 42 gives Kasr7.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 42)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr7;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 43 gives Kasr8.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 43)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr8;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 44 gives Kasr9.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 44)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr9;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 45 gives Kasr10.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 45)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr10;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 46 gives Kasr11.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 46)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr11;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 47 gives Kasr12.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 47)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr12;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 48 gives Kasr13.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 48)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr13;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 49 gives Kasr14.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 49)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr14;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 50 gives Kasr15 (50 − 35).
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 50)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr15;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 51 gives Kasr16.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 51)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr16;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 52 gives Kasr17.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 52)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr17;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 53 gives Kasr18.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 53)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr18;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 54 gives Kasr19.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 54)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr19;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                    for (int j = 0; j < theHoghoghColumnDATAList.Count; j++)
                    {
                        // Code 55 gives Kasr20, the last code read for each person.
                        if (theHoghoghColumnDATAList[j].ShowInHoghoghFish == true && theHoghoghColumnDATAList[j].ColumnCode == 55)
                        {
                            row = dataSet.Tables["KosoratDT"].NewRow();
                            //جدول فرعی
                            row["HoghoghDastmozdId"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdId;
                            row["TitleInHoghoghFish"] = theHoghoghColumnDATAList[j].TitleInHoghoghFish;
                            row["Price"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].Kasr20;
                            //ستون 
                            row["Number"] = tmpHoghoghDastmozdDATA.TheHoghoghDastmozdItem[i].HoghoghDastmozdItemId;
                            dataSet.Tables["KosoratDT"].Rows.Add(row);
                            break;
                        }
                    }
                }

                // The filled dataset goes to the preview form as a whole, with false as the second
                // argument. Its sub-tables are linked to MainFishDT only through the shared Number
                // values.
                FisheHoghoghiPreviewForm frm = new FisheHoghoghiPreviewForm(dataSet, false);
                frm.ShowDialog();
            }
        }
    }
}
