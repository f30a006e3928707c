/*
 * Shows, filters and edits the answers stored for one referral-to-employee record, passed in to
 * the constructor as EdariReportErjaToKarmandDATA. Every grid reload sends myWhereStr, then
 * myWhereDate, then " order by " with ColumnSearch and _SortMode to FindDTO. So the owner filter,
 * the date-range filter and the sort column/direction are shared state, and each handler rewrites
 * only its own part before reloading. Column visibility and width, form bounds, and the row search
 * box that gets focus are read from per-user or per-host settings on open, and written back as the
 * user changes them. New, edit and delete open EdariReportErjaPasokhForm or a confirmation, then
 * save through EdariReportErjaPasokhDA and reload with the current filters.
 */
namespace Telbelor.WinUI.Lists
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// List form based on BaseList1; besides its own controls, it sets up and hooks into the search
    /// boxes, grid, tabs and panels it inherits.
    /// </summary>
    public class EdariReportErjaPasokhList : BaseList1
    {

        /// <summary>
        /// Name of the grid column used both for ORDER BY and for the text searches; a header click
        /// changes it. It must match a column in the grid, or lookups such as Columns[ColumnSearch]
        /// fail.
        /// </summary>
        private string ColumnSearch = "Pasokh";
        /// <summary>
        /// Keeps its surrounding spaces so plain concatenation gives valid SQL, e.g. " order by " +
        /// "Pasokh" + " ASC " gives " order by Pasokh ASC ".
        /// </summary>
        private string _SortMode = " ASC ";

        //مدیریت مخزن
        private Telbelor.DA.SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reads settings keyed by this machine's host name; here it picks which search box gets
        /// focus on open.
        /// </summary>
        private Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        /// <summary>
        /// Supplies the date conversions, date checks and current-time helpers used by the filters
        /// and by the Sabt stamping.
        /// </summary>
        private Telbelor.DA.CommonDA m_CommonDA;
        /// <summary>
        /// Runs every query and write for the answer rows shown in the grid.
        /// </summary>
        private Telbelor.DA.EdariReportErjaPasokhDA m_EdariReportErjaPasokhDA;
        /// <summary>
        /// Owner record for every row shown; its EdariReportErjaToKarmandId is written into each
        /// WHERE clause and into new or edited answers.
        /// </summary>
        private Telbelor.Model.Data.EdariReportErjaToKarmandDATA _EdariReportErjaToKarmand_Data;

        /// <summary>
        /// Reused while the context menu is built: it holds only the item most recently created.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem t1;
        #region ********************************************* Public Methods

        /// <summary>
        /// Runs in this order: load data, rename headers, then build the column menu from the
        /// loaded columns. The menu loop reads HeaderText and Columns by name, so the grid must
        /// already be bound before it runs.
        /// </summary>
        public EdariReportErjaPasokhList(Telbelor.Model.Data.EdariReportErjaToKarmandDATA EdariReportErjaToKarmand_Data, string PreviousCaption)
        {
            this.InitializeComponent();

            //دسترسی به کل مخزن
            m_SetupNetDA = new Telbelor.DA.SetupNetDA();
            m_MyPcDefaultDA = new Telbelor.DA.MyPcDefaultDA();
            m_CommonDA = new Telbelor.DA.CommonDA();
            m_EdariReportErjaPasokhDA = new Telbelor.DA.EdariReportErjaPasokhDA();

            //مقدار تابع سازنده به متغیر مربوط انتقال یافت
            this._EdariReportErjaToKarmand_Data = EdariReportErjaToKarmand_Data;

            // PreviousCaption is appended unchanged after the fixed title, followed by the
            // answering employee's FullName, which must not be null.
            this.Text = "پاسخ های فرم اداری" + PreviousCaption + " - پاسخ دهنده : " + EdariReportErjaToKarmand_Data.TheKarmand.FullName;

            this.tabControl1.TabPages[0].Text = "ليست پاسخ های فرم اداری";
            // Only dataGridView1 is used by this form; the second inherited grid stays hidden.
            this.dataGridView2.Visible = false;

            //ارائه کنترلهای مرتبط با جستجوی محدوده تاریخ برای ارائه اطلاعات مرتبط به هر دوره زمانی خاص
            comboBox_DateType.SelectedIndex = 0;

            // Replaces the field default " Where (1=1) ", so every query from here on is limited
            // to this owner's answers.
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            // All five date boxes start on today's converted text, so any range button works
            // without typing first.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            // Date text becomes a DateTime, then "yyyyMMdd HH:mm:ss" text. The space is always at
            // index 8, so Substring(0, 8) keeps just the eight date digits for the SQL literal.
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);//تبديل تاريخ شمسي به میلادی
            string dt2 = dt.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string myDt = dt2.Substring(0, dt2.IndexOf(' '));
            // The first load shows only answers whose PasokhDate is today, matching
            // comboBox_DateType index 0 and the checked equals radio button.
            myWhereDate = " AND (  dbo.EdariReportErjaPasokh.PasokhDate='" + myDt + "') ";
            radioButton_Mosavi.Checked = true;
            // The other range boxes and buttons are disabled here, because checking
            // radioButton_Mosavi only enables its own pair.
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // First query; the column setup below needs the columns this binding creates.
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);


            // Hidden by default; in the saved-settings branch below, a stored entry for this
            // column can override it.
            dataGridView1.Columns["EdariReportErjaToKarmandId"].Visible = false;

            dataGridView1.Columns["EdariReportErjaPasokhId"].HeaderText = "شماره ثابت پاسخ";
            dataGridView1.Columns["Pasokh"].HeaderText = "پاسخ";
            dataGridView1.Columns["PasokhDay"].HeaderText = "روز پاسخ";
            dataGridView1.Columns["PasokhTime"].HeaderText = "زمان پاسخ";
            dataGridView1.Columns["PasokhDate"].HeaderText = "تاریخ پاسخ";
            dataGridView1.Columns["PasokhNumber"].HeaderText = "شماره پاسخ";
            dataGridView1.Columns["Description"].HeaderText = "شرح";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["PasokhNumber"].HeaderText = "شماره پاسخ";


            // Saved column settings for this user. Their Name values have the form
            // "ColEdariReportErjaPasokhList"+column name, e.g.
            // "ColEdariReportErjaPasokhListPasokh".
            System.Collections.Generic.IList<Telbelor.Model.DTO.ListColumnDTO> C = (m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList"));
            // No saved entries means first use: columns keep their current visibility, and
            // defaults are written for the known columns.
            if (C.Count == 0)
            {
                // Starts at 1, so the grid's first column (index 0) never gets a menu item or a
                // stored setting from this loop.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;//مشخصه جدول تزريقي را باز شده ذخيره می سازد تا در اينجا شناسايی شود
                    // These two columns can't be unchecked: their items are disabled, and they are
                    // stored as visible with width 100.
                    if (t1.Name == "EdariReportErjaPasokhId" || t1.Name == "Pasokh")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + t1.Name, 100);
                    }
                    // Other known columns start checked and are stored as visible with width 100.
                    // Any column not named here gets an unchecked item and no stored setting.
                    if (t1.Name == "PasokhDate" || t1.Name == "PasokhTime" ||
                        t1.Name == "PasokhDay" || t1.Name == "Description" || t1.Name == "SabtDate" ||
                        t1.Name == "SabtTime" || t1.Name == "SabtDay" || t1.Name == "UserName" ||
                        t1.Name == "PasokhNumber")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + t1.Name, 100);
                    }
                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Settings exist: each column starts hidden and unchecked, and is shown only if
                // its saved entry says so.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;//مشخصه جدول تزريقي را باز شده ذخيره می سازد تا در اينجا شناسايی شود
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // The fixed columns are forced visible and stored as visible before the saved
                    // entry is read.
                    if (t1.Name == "EdariReportErjaPasokhId" || t1.Name == "Pasokh")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + t1.Name, true);
                    }

                    // Linear scan for the entry matching this column's key. A match sets checked
                    // state, visibility and saved width, then stops; with no match the column
                    // stays hidden.
                    for (int j = 0; j < C.Count; j++)
                    {
                        if (("ColEdariReportErjaPasokhList" + t1.Name) == C[j].Name)
                        {
                            t1.Checked = C[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = C[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = C[j].ColWidth;
                            break;
                        }
                    }
                    this.contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens the per-column show/hide menu built above.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;//اضافه کردن منو به جدول


            // The sort label follows _SortMode, which is always " ASC " when the form opens.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            panel1.Visible = false;
            uiButton1.Enabled = false;

            // Shows which column the text searches currently look in; a header click changes it.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // Key is the trimmed, lower-cased host name, so the choice applies to this machine
            // whichever user is logged on. True focuses the contains-search box, false the
            // starts-with box.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                // Sends a Left-arrow keystroke to the box just selected.
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
            }

        }

        /// <summary>
        /// Field initializers run before the constructor body, and the constructor overwrites this
        /// default before its first query.
        /// </summary>
        private string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Appended after myWhereStr in every query. It either starts with " AND " or is empty;
        /// empty means no date limit.
        /// </summary>
        private string myWhereDate = "";


        /// <summary>
        /// Hides the equals-search controls and some inherited toolbar items, then restores the
        /// saved bounds.
        /// </summary>
        private void EdariReportErjaPasokhList_Load(object sender, EventArgs e)
        {

            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            this.Sayer_toolStripButton.Visible = false;
            this.toolStripSeparator4.Visible = false;
            this.toolStripSeparator5.Visible = false;


            int MyLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormLeft");
            int MyTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormTop");
            int MyHeigth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormHeight");
            int MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormWidth");
            // Bounds are applied only if both stored height and width are positive. Otherwise the
            // designer size and position stay, e.g. a stored width of 0 keeps ClientSize 774×606.
            if (MyHeigth > 0 && MyWidth > 0)
            {
                Left = MyLeft;
                Top = MyTop;
                Height = MyHeigth;
                Width = MyWidth;
            }

        }

        /// <summary>
        /// Writes the position and size read back in Load, under the same four keys.
        /// </summary>
        private void EdariReportErjaPasokhList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "EdariReportErjaPasokhListFormWidth", this.Width);
        }

        private void EdariReportErjaPasokhList_Resize(object sender, EventArgs e)
        {
            // Every resize sets the splitter back to 291 pixels, so the left search panel keeps a
            // fixed width.
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Each width change is saved under the same per-column key that the constructor reads
        /// ColWidth from.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
          
             m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + e.Column.Name, this.dataGridView1.Columns[e.Column.Name].Width);
        }


        /// <summary>
        /// Opens an empty answer form. On OK it fills in owner, stamp, user and sequence number,
        /// inserts, then reloads with the current filters.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            Telbelor.WinUI.Forms.EdariReportErjaPasokhForm F = new Telbelor.WinUI.Forms.EdariReportErjaPasokhForm();
            if (F.ShowDialog() == DialogResult.OK)
            {
                Telbelor.Model.Data.EdariReportErjaPasokhDATA myEdariReportErjaPasokh = F.myEdariReportErjaPasokh;

                myEdariReportErjaPasokh.EdariReportErjaToKarmandId = _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId;

                string myShClock = m_CommonDA.MiladiToShamsi(DateTime.Now);
                // Today's date goes through MiladiToShamsi and back through ShamsiToMiladi, the
                // same conversions the date filters use. The time is stored separately in
                // SabtTime.
                myEdariReportErjaPasokh.SabtDate = m_CommonDA.ShamsiToMiladi(myShClock);//تاریخ امروز
                myEdariReportErjaPasokh.SabtTime = m_CommonDA.CurrentTimeLong();//ساعت جاری
                myEdariReportErjaPasokh.SabtDay = m_CommonDA.RetDayOfWeak(myEdariReportErjaPasokh.SabtDate);

                myEdariReportErjaPasokh.UserId = HomePage.CurrentUser_Data.UserId;

                // The new answer's number is one more than this owner/employee pair's current
                // total, e.g. 3 existing answers make it 4.
                int TotalPasokhOfErjab = m_EdariReportErjaPasokhDA.GetTotalPasokhOfErjaByKarmandId(myEdariReportErjaPasokh.EdariReportErjaToKarmandId,_EdariReportErjaToKarmand_Data.KarmandId);
                myEdariReportErjaPasokh.PasokhNumber = TotalPasokhOfErjab + 1;

                m_EdariReportErjaPasokhDA.Insert(myEdariReportErjaPasokh);
                // The reload keeps the current filters, so a new answer dated outside the active
                // date range does not show.
                dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);


            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                MyEdit();
            }
        }

        /// <summary>
        /// e.RowIndex of -1 is a header double-click, which must not open the editor.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
                MyEdit();
        }

        /// <summary>
        /// Re-reads the selected row by id first, so edits start from stored data and a row deleted
        /// by another user is caught.
        /// </summary>
        private void MyEdit()
        {

            int myEdariReportErjaPasokhId = 0;
            myEdariReportErjaPasokhId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportErjaPasokhId"].Value);
            Telbelor.Model.Data.EdariReportErjaPasokhDATA myEdariReportErjaPasokh = m_EdariReportErjaPasokhDA.GetById(myEdariReportErjaPasokhId);
            // Null means the row no longer exists: the user is told, the grid is reloaded, and
            // uiButton1 is disabled if nothing is left.
            if (myEdariReportErjaPasokh == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count == 0)
                    uiButton1.Enabled = false;
                return;
            }


            Telbelor.WinUI.Forms.EdariReportErjaPasokhForm F = new Telbelor.WinUI.Forms.EdariReportErjaPasokhForm(myEdariReportErjaPasokh);
            if (F.ShowDialog() == DialogResult.OK)
            {
                Telbelor.Model.Data.EdariReportErjaPasokhDATA myEdariReportErjaPasokh2 = F.myEdariReportErjaPasokh;

                // Owner, Sabt date/time/day and user are overwritten on every edit, so they record
                // the latest save rather than the original entry. PasokhNumber is not
                // recalculated.
                myEdariReportErjaPasokh2.EdariReportErjaToKarmandId = _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId;

                string myShClock = m_CommonDA.MiladiToShamsi(DateTime.Now);
                myEdariReportErjaPasokh2.SabtDate = m_CommonDA.ShamsiToMiladi(myShClock);//تاریخ امروز
                myEdariReportErjaPasokh2.SabtTime = m_CommonDA.CurrentTimeLong();//ساعت جاری
                myEdariReportErjaPasokh2.SabtDay = m_CommonDA.RetDayOfWeak(myEdariReportErjaPasokh2.SabtDate);

                myEdariReportErjaPasokh2.UserId = HomePage.CurrentUser_Data.UserId;

                int lastChange = 0;
                // A non-zero lastChange from Update means the row was changed by another user; a
                // message is shown, and the grid reloads in both cases.
                m_EdariReportErjaPasokhDA.Update(myEdariReportErjaPasokh2, out lastChange);
                if (lastChange != 0)
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");

                dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Picks columns by position: cells at indices 5 and 10 are replaced with MiladiToShamsi
        /// text. A change in the DTO column order changes which columns this hits.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 10)//نمايش تاريخ به صورت شمسي
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// The row is read once before the confirmation and again after it, since another user may
        /// delete it while the dialog is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int myEdariReportErjaPasokhId = 0;
                myEdariReportErjaPasokhId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["EdariReportErjaPasokhId"].Value);
                Telbelor.Model.Data.EdariReportErjaPasokhDATA myEdariReportErjaPasokh = m_EdariReportErjaPasokhDA.GetById(myEdariReportErjaPasokhId);
                if (myEdariReportErjaPasokh == null)
                {
                    MessageBox.Show("پاسخ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);
                    return;
                }
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    myEdariReportErjaPasokh = m_EdariReportErjaPasokhDA.GetById(myEdariReportErjaPasokhId);
                    if (myEdariReportErjaPasokh == null)
                    {
                        MessageBox.Show("پاسخ مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);
                        return;
                    }

                    m_EdariReportErjaPasokhDA.Delete(myEdariReportErjaPasokh);

                    // Index is taken before the reload, so it still refers to the deleted row's
                    // old position.
                    int index = dataGridView1.CurrentRow.Index;
                    dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);
                    int count = dataGridView1.RowCount;
                    if (count != 0)
                    {
                        // Keeps the selection near the deleted row. With 5 rows, deleting index 4
                        // leaves count 4, so index 3 is selected; deleting index 2 selects the row
                        // that moved up to 2.
                        if (index == count)
                            dataGridView1.CurrentCell = dataGridView1.Rows[index - 1].Cells[ColumnSearch];
                        else
                            dataGridView1.CurrentCell = dataGridView1.Rows[index].Cells[ColumnSearch];
                    }
                }
            }
        }



        /// <summary>
        /// Every header click flips the direction, even when the clicked column differs from the
        /// current one. For example, an ascending Pasokh sort followed by a click on PasokhDate
        /// gives PasokhDate descending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ضمن مرتبطسازی سرستونها، موارد ذیل به روز آوری می شوند
            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;

            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";

            // The contains filter is reapplied only while its radio button is checked; single
            // quotes are doubled so the text stays inside the SQL literal.
            if (radioButton_Contain.Checked)
                myWhereStr += " AND  (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr+myWhereDate + " order by " + ColumnSearch + _SortMode);

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            //جهت آغاز جستجوی جدید ، متغیر جستجو مقدار دهی مجدد می شود
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId="+_EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId +")";

            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
        }


        /// <summary>
        /// CheckOnClick has already toggled the item. This flips the matching column's visibility,
        /// then saves the column's visibility and width.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

            switch (e.ClickedItem.Name)
            {
                case "EdariReportErjaPasokhId":
                    {
                        dataGridView1.Columns["EdariReportErjaPasokhId"].Visible = !dataGridView1.Columns["EdariReportErjaPasokhId"].Visible;
                        break;
                    }
                case "Pasokh":
                    {
                        dataGridView1.Columns["Pasokh"].Visible = !dataGridView1.Columns["Pasokh"].Visible;
                        break;
                    }
                case "PasokhDate":
                    {
                        dataGridView1.Columns["PasokhDate"].Visible = !dataGridView1.Columns["PasokhDate"].Visible;
                        break;
                    }
                case "PasokhTime":
                    {
                        dataGridView1.Columns["PasokhTime"].Visible = !dataGridView1.Columns["PasokhTime"].Visible;
                        break;
                    }
                case "PasokhDay":
                    {
                        dataGridView1.Columns["PasokhDay"].Visible = !dataGridView1.Columns["PasokhDay"].Visible;
                        break;
                    }
                case "Description":
                    {
                        dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                        break;
                    }
                case "SabtDate":
                    {
                        dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible;
                        break;
                    }
                case "SabtTime":
                    {
                        dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible;
                        break;
                    }
                case "SabtDay":
                    {
                        dataGridView1.Columns["SabtDay"].Visible = !dataGridView1.Columns["SabtDay"].Visible;
                        break;
                    }
                case "UserName":
                    {
                        dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                        break;
                    }
                  case "PasokhNumber":
                    {
                        dataGridView1.Columns["PasokhNumber"].Visible = !dataGridView1.Columns["PasokhNumber"].Visible;
                        break;
                    }
            }
            // Runs for any clicked item: a name with no case above keeps its visibility, but its
            // current state and width are still written.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColEdariReportErjaPasokhList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }




        /// <summary>
        /// When starts-with mode is chosen, the grid is reloaded and then the first row whose
        /// search column begins with the box text is selected.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                                 // Linear scan from the top; the first match becomes the current
                                 // cell and is scrolled to the top of the view, and later matches
                                 // are ignored.
                                 if ((dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith((SafeFarsiStr(textBox_StartWith.Text.Trim())))))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every keystroke against the rows already loaded, with no new query; it moves the
        /// selection only.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {


                if ((dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith((SafeFarsiStr(textBox_StartWith.Text.Trim())))))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Only a non-empty box triggers a query; the date filter in myWhereDate still applies.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {

            if (textBox_Contain.Text.Length > 0)
            {


                myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";

                if (radioButton_Contain.Checked)
                    myWhereStr += " AND  (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// The mask "0000/00/00" has 10 characters, so any shorter text means an unfinished date.
        /// Setting Cancel keeps focus in the box until it is valid.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
                return;
            }
            // A complete-length value is also checked with ShamsiDateIsTrue; the same two-step
            // check repeats for each date box below.
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
                return;
            }
            if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Radio buttons in one group uncheck each other, so each handler runs on both check and
        /// uncheck. This enables the pair for the chosen mode and disables the one just left.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// This mode has no date box; only its button is enabled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Equality filter on the chosen date column, using the eight-digit date built by the same
        /// Substring step as in the constructor.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);//تبديل تاريخ شمسي به میلادی
            string dt2 = dt.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string myDt = dt2.Substring(0, dt2.IndexOf(' '));
            // The text filter is dropped, so any contains search entered before is cleared by a
            // date search.
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            // Index 0 of comboBox_DateType filters PasokhDate, and any other index filters
            // SabtDate.
            if (comboBox_DateType.SelectedIndex == 0)
                myWhereDate = " AND (  dbo.EdariReportErjaPasokh.PasokhDate='" + myDt + "') ";
            else myWhereDate = " AND (  dbo.EdariReportErjaPasokh.SabtDate='" + myDt + "') ";
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Keeps rows whose chosen date is strictly earlier than the entered date; the entered day
        /// itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);//تبديل تاريخ شمسي به میلادی
            string dt2 = dt.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string myDt = dt2.Substring(0, dt2.IndexOf(' '));
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            if (comboBox_DateType.SelectedIndex == 0)
                myWhereDate = " AND (  dbo.EdariReportErjaPasokh.PasokhDate<'" + myDt + "') ";
            else myWhereDate = " AND (  dbo.EdariReportErjaPasokh.SabtDate<'" + myDt + "') ";
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Keeps rows whose chosen date is strictly later than the entered date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);//تبديل تاريخ شمسي به میلادی
            string dt2 = dt.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string myDt = dt2.Substring(0, dt2.IndexOf(' '));
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            if (comboBox_DateType.SelectedIndex == 0)
                myWhereDate = " AND (  dbo.EdariReportErjaPasokh.PasokhDate>'" + myDt + "') ";
            else myWhereDate = " AND (  dbo.EdariReportErjaPasokh.SabtDate>'" + myDt + "') ";
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both ends are inclusive. If the first date is later than the second, no row can match
        /// and the grid comes back empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);//تبديل تاريخ شمسي به میلادی
            string dt2 = dt.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string dt1 = dt2.Substring(0, dt2.IndexOf(' '));
            DateTime dt3 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);//تبديل تاريخ شمسي به میلادی
            string dt4 = dt3.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            string dt5 = dt4.Substring(0, dt4.IndexOf(' '));
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            if (comboBox_DateType.SelectedIndex == 0)
                myWhereDate = " AND (  dbo.EdariReportErjaPasokh.PasokhDate>='" + dt1 + "')  AND (  dbo.EdariReportErjaPasokh.PasokhDate<='" + dt5 + "') ";
            else myWhereDate = " AND (  dbo.EdariReportErjaPasokh.SabtDate>='" + dt1 + "')  AND (  dbo.EdariReportErjaPasokh.SabtDate<='" + dt5 + "') ";
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Clears both the text and date filters, leaving only the owner filter.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            myWhereStr = " where (dbo.EdariReportErjaPasokh.EdariReportErjaToKarmandId=" + _EdariReportErjaToKarmand_Data.EdariReportErjaToKarmandId + ")";
            myWhereDate = "";
            dataGridView1.DataSource = m_EdariReportErjaPasokhDA.FindDTO(myWhereStr + myWhereDate + " order by " + ColumnSearch + _SortMode);
        }

        #endregion ********************************************* Public Methods

        /// <summary>
        /// Disposes the designer container and the components it owns, then lets the base class
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the date-range group and its controls, and also sets layout and event handlers on
        /// controls inherited from BaseList1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_DateType = new System.Windows.Forms.ComboBox();
            this.button_Bishtar = new System.Windows.Forms.Button();
            this.button_Kamtar = new System.Windows.Forms.Button();
            this.button_Mabayn = new System.Windows.Forms.Button();
            this.button_Hame = new System.Windows.Forms.Button();
            this.button_Mosavi = new System.Windows.Forms.Button();
            this.maskedEditBox_Mabayn2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Mabayn1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Bishtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_Kamtar = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Mabayn = new System.Windows.Forms.RadioButton();
            this.radioButton_Bishtar = new System.Windows.Forms.RadioButton();
            this.radioButton_Kamtar = new System.Windows.Forms.RadioButton();
            this.maskedEditBox_Mosavi = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_Hame = new System.Windows.Forms.RadioButton();
            this.radioButton_Mosavi = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 525);
            this.panel1.Size = new System.Drawing.Size(774, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(774, 466);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(464, 430);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(472, 462);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.CheckedChanged += new System.EventHandler(this.radioButton_StartWith_CheckedChanged);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.comboBox_DateType);
            this.uiGroupBox1.Controls.Add(this.button_Bishtar);
            this.uiGroupBox1.Controls.Add(this.button_Kamtar);
            this.uiGroupBox1.Controls.Add(this.button_Mabayn);
            this.uiGroupBox1.Controls.Add(this.button_Hame);
            this.uiGroupBox1.Controls.Add(this.button_Mosavi);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn2);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mabayn1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Bishtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Kamtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mabayn);
            this.uiGroupBox1.Controls.Add(this.radioButton_Bishtar);
            this.uiGroupBox1.Controls.Add(this.radioButton_Kamtar);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Mosavi);
            this.uiGroupBox1.Controls.Add(this.radioButton_Hame);
            this.uiGroupBox1.Controls.Add(this.radioButton_Mosavi);
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 199);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 229);
            this.uiGroupBox1.TabIndex = 46;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "بر حسب :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_DateType
            // 
            this.comboBox_DateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_DateType.FormattingEnabled = true;
            this.comboBox_DateType.Items.AddRange(new object[] {
            "تاریخ پاسخ",
            "تاریخ ثبت"});
            this.comboBox_DateType.Location = new System.Drawing.Point(7, 22);
            this.comboBox_DateType.Name = "comboBox_DateType";
            this.comboBox_DateType.Size = new System.Drawing.Size(142, 24);
            this.comboBox_DateType.TabIndex = 14;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(7, 111);
            this.button_Bishtar.Name = "button_Bishtar";
            this.button_Bishtar.Size = new System.Drawing.Size(36, 23);
            this.button_Bishtar.TabIndex = 13;
            this.button_Bishtar.Text = "بیاب";
            this.button_Bishtar.UseCompatibleTextRendering = true;
            this.button_Bishtar.UseVisualStyleBackColor = true;
            this.button_Bishtar.Click += new System.EventHandler(this.button_Bishtar_Click);
            // 
            // button_Kamtar
            // 
            this.button_Kamtar.Location = new System.Drawing.Point(7, 82);
            this.button_Kamtar.Name = "button_Kamtar";
            this.button_Kamtar.Size = new System.Drawing.Size(36, 23);
            this.button_Kamtar.TabIndex = 12;
            this.button_Kamtar.Text = "بیاب";
            this.button_Kamtar.UseCompatibleTextRendering = true;
            this.button_Kamtar.UseVisualStyleBackColor = true;
            this.button_Kamtar.Click += new System.EventHandler(this.button_Kamtar_Click);
            // 
            // button_Mabayn
            // 
            this.button_Mabayn.Location = new System.Drawing.Point(7, 150);
            this.button_Mabayn.Name = "button_Mabayn";
            this.button_Mabayn.Size = new System.Drawing.Size(36, 23);
            this.button_Mabayn.TabIndex = 11;
            this.button_Mabayn.Text = "بیاب";
            this.button_Mabayn.UseCompatibleTextRendering = true;
            this.button_Mabayn.UseVisualStyleBackColor = true;
            this.button_Mabayn.Click += new System.EventHandler(this.button_Mabayn_Click);
            // 
            // button_Hame
            // 
            this.button_Hame.Location = new System.Drawing.Point(7, 191);
            this.button_Hame.Name = "button_Hame";
            this.button_Hame.Size = new System.Drawing.Size(36, 23);
            this.button_Hame.TabIndex = 11;
            this.button_Hame.Text = "بیاب";
            this.button_Hame.UseCompatibleTextRendering = true;
            this.button_Hame.UseVisualStyleBackColor = true;
            this.button_Hame.Click += new System.EventHandler(this.button_Hame_Click);
            // 
            // button_Mosavi
            // 
            this.button_Mosavi.Location = new System.Drawing.Point(7, 53);
            this.button_Mosavi.Name = "button_Mosavi";
            this.button_Mosavi.Size = new System.Drawing.Size(36, 23);
            this.button_Mosavi.TabIndex = 10;
            this.button_Mosavi.Text = "بیاب";
            this.button_Mosavi.UseCompatibleTextRendering = true;
            this.button_Mosavi.UseVisualStyleBackColor = true;
            this.button_Mosavi.Click += new System.EventHandler(this.button_Mosavi_Click);
            // 
            // maskedEditBox_Mabayn2
            // 
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(49, 165);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(49, 138);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(49, 110);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(49, 81);
            this.maskedEditBox_Kamtar.Mask = "0000/00/00";
            this.maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            this.maskedEditBox_Kamtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Kamtar.TabIndex = 6;
            this.maskedEditBox_Kamtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Kamtar_Validating);
            // 
            // radioButton_Mabayn
            // 
            this.radioButton_Mabayn.AutoSize = true;
            this.radioButton_Mabayn.Location = new System.Drawing.Point(180, 149);
            this.radioButton_Mabayn.Name = "radioButton_Mabayn";
            this.radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Mabayn.TabIndex = 5;
            this.radioButton_Mabayn.TabStop = true;
            this.radioButton_Mabayn.Text = "مابين ";
            this.radioButton_Mabayn.UseCompatibleTextRendering = true;
            this.radioButton_Mabayn.UseVisualStyleBackColor = true;
            this.radioButton_Mabayn.CheckedChanged += new System.EventHandler(this.radioButton_Mabayn_CheckedChanged);
            // 
            // radioButton_Bishtar
            // 
            this.radioButton_Bishtar.AutoSize = true;
            this.radioButton_Bishtar.Location = new System.Drawing.Point(168, 111);
            this.radioButton_Bishtar.Name = "radioButton_Bishtar";
            this.radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            this.radioButton_Bishtar.TabIndex = 4;
            this.radioButton_Bishtar.TabStop = true;
            this.radioButton_Bishtar.Text = "بيشتر از";
            this.radioButton_Bishtar.UseCompatibleTextRendering = true;
            this.radioButton_Bishtar.UseVisualStyleBackColor = true;
            this.radioButton_Bishtar.CheckedChanged += new System.EventHandler(this.radioButton_Bishtar_CheckedChanged);
            // 
            // radioButton_Kamtar
            // 
            this.radioButton_Kamtar.AutoSize = true;
            this.radioButton_Kamtar.Location = new System.Drawing.Point(176, 82);
            this.radioButton_Kamtar.Name = "radioButton_Kamtar";
            this.radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            this.radioButton_Kamtar.TabIndex = 3;
            this.radioButton_Kamtar.TabStop = true;
            this.radioButton_Kamtar.Text = "كمتر از";
            this.radioButton_Kamtar.UseCompatibleTextRendering = true;
            this.radioButton_Kamtar.UseVisualStyleBackColor = true;
            this.radioButton_Kamtar.CheckedChanged += new System.EventHandler(this.radioButton_Kamtar_CheckedChanged);
            // 
            // maskedEditBox_Mosavi
            // 
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(49, 52);
            this.maskedEditBox_Mosavi.Mask = "0000/00/00";
            this.maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            this.maskedEditBox_Mosavi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mosavi.TabIndex = 2;
            this.maskedEditBox_Mosavi.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mosavi_Validating);
            // 
            // radioButton_Hame
            // 
            this.radioButton_Hame.AutoSize = true;
            this.radioButton_Hame.Location = new System.Drawing.Point(188, 194);
            this.radioButton_Hame.Name = "radioButton_Hame";
            this.radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            this.radioButton_Hame.TabIndex = 1;
            this.radioButton_Hame.TabStop = true;
            this.radioButton_Hame.Text = "همه";
            this.radioButton_Hame.UseCompatibleTextRendering = true;
            this.radioButton_Hame.UseVisualStyleBackColor = true;
            this.radioButton_Hame.CheckedChanged += new System.EventHandler(this.radioButton_Hame_CheckedChanged);
            // 
            // radioButton_Mosavi
            // 
            this.radioButton_Mosavi.AutoSize = true;
            this.radioButton_Mosavi.Location = new System.Drawing.Point(171, 52);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // EdariReportErjaPasokhList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 606);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EdariReportErjaPasokhList";
            this.Text = "EdariReportErjaPasokhList";
            this.Load += new System.EventHandler(this.EdariReportErjaPasokhList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportErjaPasokhList_FormClosed);
            this.Resize += new System.EventHandler(this.EdariReportErjaPasokhList_Resize);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Owns the context menu and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Holds the date-range controls inside the left pane of splitContainer1.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Its items are fixed: index 0 filters PasokhDate, index 1 filters SabtDate.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_DateType;
        private System.Windows.Forms.Button button_Bishtar;
        private System.Windows.Forms.Button button_Kamtar;
        private System.Windows.Forms.Button button_Mabayn;
        private System.Windows.Forms.Button button_Hame;
        private System.Windows.Forms.Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private System.Windows.Forms.RadioButton radioButton_Mabayn;
        private System.Windows.Forms.RadioButton radioButton_Bishtar;
        private System.Windows.Forms.RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private System.Windows.Forms.RadioButton radioButton_Hame;
        private System.Windows.Forms.RadioButton radioButton_Mosavi;


    }
}
