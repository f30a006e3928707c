/*
 * Shows a filterable, sortable grid of daily notes and lets the user add or edit notes and open
 * the referral list for one of them. Every reload sends one SQL WHERE/ORDER BY string to
 * m_UserDailyNoteDA.FindDTO. That string is built from separate fragments: free text, date range,
 * employees, topic and visibility. Each handler rewrites only its own fragment and then re-runs
 * the whole query, so filters set by other handlers stay in force. Column visibility, column
 * widths and the form's position and size are saved per user through SetupNetDA under fixed keys
 * and read back when the form opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Net;
using System.Globalization;
using Telbelor.WinUI.Forms;


namespace Telbelor.WinUI.Lists
{
    public partial class UserDailyNoteList : BaseList1
    {
        /// <summary>
        /// Data-access helpers created once in the constructor and shared by every handler; all
        /// grid reloads go through m_UserDailyNoteDA.FindDTO.
        /// </summary>
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;
        NoteMozoDA m_NoteMozoDA;
        EdariReportErjaToKarmandDA m_EdariReportErjaToKarmandDA;
        UserDailyNoteDA m_UserDailyNoteDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        SetupNetDA m_SetupNetDA;

        /// <summary>
        /// Decides what a double-click on a row does: true runs myEdit, false presses uiButton1
        /// through a simulated Enter key. The constructor sets it to true.
        /// </summary>
        bool DoubleClickIsForEdit;

        /// <summary>
        /// Reused by the constructor for each column menu item it creates; the two handlers that
        /// declare a local t1 hide this field and do not touch it.
        /// </summary>
        ToolStripMenuItem t1;

        /// <summary>
        /// Holds the grid column name that is both the ORDER BY column of every query and the cell
        /// the StartWith search scans. Handlers swap NoteType to PublicNote only while they build
        /// SQL.
        /// </summary>
        string ColumnSearch = "FullName";
        /// <summary>
        /// Holds " ASC " or " DESC ", with surrounding spaces so it can be appended straight after
        /// the ORDER BY column.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Always begins with "Where (1=1)" so that every later fragment can start with " AND "
        /// whether or not it is preceded by another fragment. The free-text handlers add a LIKE
        /// clause here, and the date buttons reset it.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Visibility restriction set once in the constructor for users who are not supervisors. It
        /// stays empty for supervisors and is never rebuilt afterwards.
        /// </summary>
        string myWhereNote = "";
        /// <summary>
        /// Employee filter built from the checked combo; it is empty when no employee is checked.
        /// </summary>
        string myWhereKarmand = "";
        /// <summary>
        /// Date filter on NoteDate or SabtDate, depending on comboBox_DateType; button_Hame clears
        /// it.
        /// </summary>
        string myWhereDate = "";
        /// <summary>
        /// Topic filter; empty unless the topic checkbox is on and a topic is selected.
        /// </summary>
        string myWhereMozo = "";

   
        /// <summary>
        /// Builds the data-access helpers, sets the initial date filter to today and loads the
        /// grid. It then builds the column chooser menu from the user's saved settings and focuses
        /// a search box. The grid must be loaded before the column loop runs, because the columns
        /// come from the FindDTO result.
        /// </summary>
        public UserDailyNoteList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_SetupNetDA = new SetupNetDA();
            m_UserDailyNoteDA = new UserDailyNoteDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_CustomerDA = new CustomerDA();
            m_NoteMozoDA = new NoteMozoDA();
            m_EdariReportErjaToKarmandDA = new EdariReportErjaToKarmandDA();

            // dataGridView2 and panel1 are hidden on this list; dataGridView2 is hidden again
            // below.
            dataGridView2.Visible = false;
            panel1.Visible = false;

            DoubleClickIsForEdit = true;

            // Index 0 makes the date buttons filter on NoteDate and index 1 on SabtDate, so the
            // first load filters by note date.
            comboBox_DateType.SelectedIndex = 0;
            comboBox_NoteMozo.Enabled = false;
            this.Text = "یادداشت های روزانه";
            tabControl1.TabPages[0].Text = "ليست یادداشت های روزانه";
            dataGridView2.Visible = false;
            // A user who is not a supervisor sees only rows with PublicNote = 1 or rows whose
            // UserId is their own. The user id is put directly into the SQL text.
            if (HomePage.CurrentUser_Data.SuperVisor == false)
            {
                myWhereNote = " AND " +
                              " (dbo.UserDailyNote.PublicNote = 1" +
                              " OR " +
                              " dbo.UserDailyNote.UserId = " + HomePage.CurrentUser_Data.UserId +

                              ")";


            }


            // All five date boxes start at today's date in the Shamsi text form, so any date
            // button pressed without editing the box filters on today.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The Shamsi date is converted back to a DateTime and formatted with the invariant
            // culture. Everything before the first space, the eight-character yyyyMMdd part,
            // becomes the SQL date literal, so the time part never reaches the query.
            DateTime newDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string strDate1 = newDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate11 = strDate1.Substring(0, strDate1.IndexOf(' '));
            myWhereDate = " AND (" +
                             "  dbo.UserDailyNote.NoteDate='" + newDate11 + "') ";

            // Only the "equal" option starts active; the other date boxes and buttons stay
            // disabled until their radio button is checked. Each radio handler enables its own
            // controls.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;


            // First load, filtered to notes dated today and ordered by FullName ascending.
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

            // The id column stays hidden but is still read by RowEnter, Sayer1 and myEdit to find
            // the selected note.
            dataGridView1.Columns["UserDailyNoteId"].Visible = false;
            dataGridView1.Columns["FullName"].HeaderText = "نام کارمند";
            dataGridView1.Columns["NoteType"].HeaderText = "نوع یادداشت";
            dataGridView1.Columns["NoteNumberKol"].HeaderText = "شماره کل";
            dataGridView1.Columns["DailyNoteNumber"].HeaderText = "شماره روزانه";
            dataGridView1.Columns["NoteDay"].HeaderText = "روز یاداشت";
            dataGridView1.Columns["NoteTime"].HeaderText = "ساعت یادداشت";
            dataGridView1.Columns["NoteDate"].HeaderText = "تاریخ یادداشت";
            dataGridView1.Columns["NoteMozoName"].HeaderText = "نام موضوع";
            dataGridView1.Columns["Sharh"].HeaderText = "شرح یادداشت";
            dataGridView1.Columns["SabtDay"].HeaderText = "روز ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "ساعت ثبت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر";

            // Loads the user's saved column settings. Each setting's Name is
            // "ColUserDailyNoteList" followed by a grid column name, for example
            // "ColUserDailyNoteListSharh".
            var lcUserDailyNoteList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList");

            // No saved settings yet: every listed column gets a checked menu item, and a visible =
            // true, width = 100 setting is written for it. Later opens then take the saved branch.
            if (lcUserDailyNoteList.Count == 0)
            {

                // The loop starts at index 1, so column 0 gets no menu item and cannot be shown or
                // hidden from the menu.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;


                    // FullName cannot be unchecked because its menu item is disabled, so at least
                    // one data column always stays visible.
                    if (t1.Name == "FullName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + t1.Name, 100);

                    }
                    // Columns not named in this list still get a menu item, but the item is
                    // unchecked and no setting is saved for it.
                    if (t1.Name == "NoteType" ||
                        t1.Name == "NoteNumberKol" ||
                        t1.Name == "DailyNoteNumber" ||
                        t1.Name == "NoteDay" ||
                        t1.Name == "NoteTime" ||
                        t1.Name == "NoteDate" ||
                        t1.Name == "NoteMozoName" ||
                        t1.Name == "Sharh" ||
                        t1.Name == "SabtDay" ||
                        t1.Name == "SabtTime" ||
                        t1.Name == "SabtDate" ||
                        t1.Name == "UserName")

                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + t1.Name, 100);

                    }

                    contextMenuStrip1.Items.Add(t1);

                }

            }
            else
            {
                // Saved settings exist: each column starts hidden and unchecked. Only a matching
                // saved setting can make it visible again and restore its stored width.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // FullName is always shown and its saved flag is rewritten to true, whatever
                    // was stored before.
                    if ("FullName" == t1.Name)
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;

                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + t1.Name, true);
                    }

                    // A linear match on the full key; the first match wins. A column with no
                    // stored key stays hidden.
                    for (int j = 0; j < lcUserDailyNoteList.Count; j++)
                    {
                        if ("ColUserDailyNoteList" + t1.Name == lcUserDailyNoteList[j].Name)
                        {
                            t1.Checked = lcUserDailyNoteList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = lcUserDailyNoteList[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = lcUserDailyNoteList[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);

                }
            }

            // The menu is attached only after all items are built; contextMenuStrip1_ItemClicked
            // does the toggling and saving.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;


            // _SortMode is still its initial " ASC " here, so the first branch always runs at this
            // point; the same check runs after every header click.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // ColumnSearch must name an existing grid column here, otherwise the indexer throws.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            // A per-machine setting, keyed by the trimmed, lower-cased host name, decides whether
            // the "contains" box or the "starts with" box gets the initial focus.
            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch") == true)
            {


                textBox_Contain.Select();
                // The queued Left key is handled after the constructor returns, by whichever box
                // has just been selected.
                SendKeys.Send("{LEFT}");

            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");


            }



        }




        #region Load Methods

        /// <summary>
        /// Hides the base-list controls this form does not use and relabels Sayer1 as its one extra
        /// command. It then restores the saved window bounds.
        /// </summary>
        void UserDailyNoteList_Load(object sender, EventArgs e)
        {
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            Print_toolStripButton.Visible = false;
            toolStripSeparator5.Visible = false;
            ToolStripMenuItem_Sayer2.Visible = false;
            ToolStripMenuItem_Sayer3.Visible = false;
            ToolStripMenuItem_Sayer4.Visible = false;
            ToolStripMenuItem_Sayer5.Visible = false;

            ToolStripMenuItem_Sayer1.Text = "ارجاع فرم";


            // The value read from the ...FormLeft key ends up in this.Left and the ...FormTop
            // value in this.Top. This matches how FormClosed stores Location.X and Location.Y
            // under those keys.
            int myFormTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormLeft");
            int myFormLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormTop");
            int myFormHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormHeight");
            int myFormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormWidth");

            // Bounds are applied only when a positive height and width are stored, so a first open
            // keeps the designer's size and position.
            if (myFormHeight > 0 && myFormWidth > 0)
            {
                this.Left = myFormTop;
                this.Top = myFormLeft;
                this.Height = myFormHeight;
                this.Width = myFormWidth;
            }



        }
        #endregion

        #region RowEnter DoubleClick Methods  

        /// <summary>
        /// Refreshes the referral count and status labels for the row just entered. A negative row
        /// index resets them to "0" and blank.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            var rowIndex = e.RowIndex;
            if (rowIndex >= 0)
            {
                int _UserDailyNoteId = Convert.ToInt32(dataGridView1.Rows[rowIndex].Cells["UserDailyNoteId"].Value);

                // Number of referrals recorded for this note, shown in the count label and used
                // below to choose the status text.
                var cc = m_EdariReportErjaToKarmandDA.GetTotalErjaOfUserDailyNote(_UserDailyNoteId);
                label_TotalErjaOfEdariReportValue.Text = cc.ToString();
                // Status precedence: a finished note always gets the first text, even if referrals
                // exist. Otherwise a count above zero picks the second text and zero picks the
                // third. Example: 3 referrals and not finished gives the second text.
                var dd = m_UserDailyNoteDA.IsFinishedPasokhOfUserDailyNote(_UserDailyNoteId);
                if (dd == true)
                {
                    label_StatusValue.Text = "به اتمام رسیده";

                }
                else
                {
                    if (cc > 0)
                    {
                        label_StatusValue.Text = "در دست اقدام";
                    }
                    else
                    {
                        label_StatusValue.Text = "اقدام نشده";

                    }
                }
            }
            else
            {
                label_TotalErjaOfEdariReportValue.Text = "0";
                label_StatusValue.Text = "";
            }
        }

        /// <summary>
        /// Opens the referral list dialog for the selected note, after re-reading the note from the
        /// database.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {

                int UserDailyNoteId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UserDailyNoteId"].Value);


                UserDailyNoteDATA t1 = m_UserDailyNoteDA.GetById(UserDailyNoteId);


                // A null result means another user has deleted the row. The user is told, and the
                // grid is reloaded with the current filters instead of opening the dialog.
                if (t1 == null)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
                    return;
                }

                EdariReportErjaToKarmandList frm = new EdariReportErjaToKarmandList(t1);
                frm.ShowDialog();

            }
        }






        /// <summary>
        /// Converts the raw date values in two columns to Shamsi text for display. The indexes are
        /// positional, so they depend on the column order that FindDTO returns.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {

                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }

            if (e.ColumnIndex == 12)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Opens an empty note form; only after OK are the server-side fields filled in and the row
        /// inserted. Cancel changes nothing.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            Telbelor.WinUI.Forms.UserDailyNoteForm frm1 = new Telbelor.WinUI.Forms.UserDailyNoteForm();

            if (frm1.ShowDialog() == DialogResult.OK)
            {

                // The owner is always the signed-in user, whatever the form filled in.
                frm1.my_UserDailyNote.UserId = HomePage.CurrentUser_Data.UserId;
                // Today is converted to the Shamsi text form and back, so SabtDate is whatever
                // ShamsiToMiladi builds from that date string, not the raw DateTime.Now.
                var xxDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                frm1.my_UserDailyNote.SabtDate = m_CommonDA.ShamsiToMiladi(xxDate);
                frm1.my_UserDailyNote.SabtTime = m_CommonDA.CurrentTimeLong();
                frm1.my_UserDailyNote.SabtDay = m_CommonDA.RetDayOfWeak(frm1.my_UserDailyNote.SabtDate);
                // Both numbers depend on KarmandId and NoteDate, which come from the dialog. This
                // is why they are computed after ShowDialog returns and before Insert.
                frm1.my_UserDailyNote.NoteNumberKol = m_UserDailyNoteDA.GetNoteNumberKol(frm1.my_UserDailyNote.KarmandId);
                frm1.my_UserDailyNote.DailyNoteNumber = m_UserDailyNoteDA.GetMaxDailyNoteNumber(frm1.my_UserDailyNote.KarmandId, frm1.my_UserDailyNote.NoteDate);

                // The grid is reloaded after inserting, so the new row shows only if it passes the
                // active filters.
                m_UserDailyNoteDA.Insert(frm1.my_UserDailyNote);

                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// Edits the current row. CurrentRow must be non-null; both callers check this before
        /// calling.
        /// </summary>
        private void myEdit()
        {
            int UserDailyNoteId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["UserDailyNoteId"].Value);

            UserDailyNoteDATA t1 = m_UserDailyNoteDA.GetById(UserDailyNoteId);


            // Same deleted-row handling as Sayer1: the user is warned and the grid is reloaded
            // instead of editing.
            if (t1 == null)
            {
                MessageBox.Show("سطر مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
                return;
            }

            Telbelor.WinUI.Forms.UserDailyNoteForm frm = new Telbelor.WinUI.Forms.UserDailyNoteForm(t1);


            if (frm.ShowDialog() == DialogResult.OK)
            {
                int _ChangeUserID = 0;
                // A non-zero _ChangeUserID reports that another user changed the row. The user
                // gets a warning, and the grid is reloaded either way so it shows what the
                // database now holds.
                m_UserDailyNoteDA.Update(frm.my_UserDailyNote, out _ChangeUserID);
                if (_ChangeUserID != 0)
                {
                    MessageBox.Show("سطر مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح سطر ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                }
                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);


            }
        }

        /// <summary>
        /// Ignores double-clicks on the header row (RowIndex -1) and when there is no current row.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null && e.RowIndex != -1)
            {
                if (DoubleClickIsForEdit == true)
                {
                    myEdit();

                }
                else
                {
                    // Pressing Enter on uiButton1 is how the non-edit mode acts on the
                    // double-clicked row.
                    uiButton1.Select();
                    SendKeys.Send("{ENTER}");
                }
            }
        }
        #endregion

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();

            }
        }

        /// <summary>
        /// Saves the window position and size under the four keys that UserDailyNoteList_Load reads
        /// back.
        /// </summary>
        void UserDailyNoteList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "UserDailyNoteListFormWidth", this.Width);

        }

        /// <summary>
        /// Every resize puts the splitter back at 291 pixels, overriding the designer value of 285
        /// and any drag by the user.
        /// </summary>
        void UserDailyNoteList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Saves each width change at once, under the same key the constructor uses to restore
        /// widths.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Any header click flips the sort direction, even when the clicked column differs from the
        /// current one. That column then becomes both the ORDER BY column and the search column.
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


            // The grid shows NoteType, but the query filters and sorts on PublicNote. The name is
            // swapped here and swapped back after the query runs.
            if (ColumnSearch == "NoteType")
            {
                ColumnSearch = "PublicNote";
            }


            // If "contains" mode is active, the LIKE filter is rebuilt for the new column. Quotes
            // are doubled and the text goes through SafeFarsiStr first. Otherwise the text filter
            // is dropped.
            if (radioButton_Contain.Checked == true)
            {
                myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = " Where (1=1) ";
            }


            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Restored because the StartWith search and the Up/Down keys index grid cells by
            // ColumnSearch, and the grid has no PublicNote column.
            if (ColumnSearch == "PublicNote")
            {
                ColumnSearch = "NoteType";
            }
            // Focus goes back to the "starts with" box so typing continues right after sorting.
            textBox_StartWith.Focus();

        }

        /// <summary>
        /// Toggles the clicked column's visibility; CheckOnClick already updates the menu check
        /// mark. Every case uses a name equal to its column's name, so the two save calls below can
        /// index by e.ClickedItem.Name.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !dataGridView1.Columns["FullName"].Visible;
                    break;
                case "NoteType":
                    dataGridView1.Columns["NoteType"].Visible = !dataGridView1.Columns["NoteType"].Visible;
                    break;
                case "NoteNumberKol":
                    dataGridView1.Columns["NoteNumberKol"].Visible = !dataGridView1.Columns["NoteNumberKol"].Visible;
                    break;
                case "DailyNoteNumber":
                    dataGridView1.Columns["DailyNoteNumber"].Visible = !dataGridView1.Columns["DailyNoteNumber"].Visible;
                    break;
                case "NoteDay":
                    dataGridView1.Columns["NoteDay"].Visible = !dataGridView1.Columns["NoteDay"].Visible;
                    break;
                case "NoteTime":
                    dataGridView1.Columns["NoteTime"].Visible = !dataGridView1.Columns["NoteTime"].Visible;
                    break;
                case "NoteDate":
                    dataGridView1.Columns["NoteDate"].Visible = !dataGridView1.Columns["NoteDate"].Visible;
                    break;
                case "NoteMozoName":
                    dataGridView1.Columns["NoteMozoName"].Visible = !dataGridView1.Columns["NoteMozoName"].Visible;
                    break;

                case "Sharh":
                    dataGridView1.Columns["Sharh"].Visible = !dataGridView1.Columns["Sharh"].Visible;
                    break;

                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible;
                    break;

                case "SabtDay":
                    dataGridView1.Columns["SabtDay"].Visible = !dataGridView1.Columns["SabtDay"].Visible;
                    break;
                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible;
                    break;

            }
            // Saves both the new visibility and the current width, which the constructor's
            // saved-settings branch reads on the next open.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColUserDailyNoteList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Client-side search with no query: selects and scrolls to the first row whose
        /// search-column text starts with the typed, trimmed text. If no row matches, the selection
        /// stays where it is.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {

                // This is a case-sensitive prefix test on the cell's string form, for example
                // "Ali" matches "Alireza" but not "ali".
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }

            }
        }

        /// <summary>
        /// Switching to "starts with" mode drops any LIKE filter and reloads the grid. It then
        /// re-runs the prefix search if the box already has text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked == true)
            {
                myWhereStr = " Where (1=1) ";
                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {

                        if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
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
        /// Runs the "contains" search on the current search column. An empty box does nothing and
        /// keeps the previous filter.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Same NoteType-to-PublicNote swap as the header click; it is undone after the
                // query.
                if (ColumnSearch == "NoteType")
                {
                    ColumnSearch = "PublicNote";
                }

                 // The LIKE pattern wraps the text in %, so "abc" becomes '%abc%'. Doubling single
                 // quotes keeps the text inside the SQL literal.
                 myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";

                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
                if (ColumnSearch == "PublicNote")
                {
                    ColumnSearch = "NoteType";
                }
            }
        }

        /// <summary>
        /// While typing in the "contains" box, Up and Down move the grid's current row, and Enter
        /// runs the search.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {


            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Marking the key handled stops the text box from also moving its caret. The
                    // index checks keep the selection inside the first and last rows.
                    e.Handled = true;

                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];


                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;

                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];


                    }
                }
            }

            // Return is handled even with no current row, so a search can still run on an empty
            // grid.
            if (e.KeyCode == Keys.Return)
            {
                button_Biyab_Click(sender, e);
            }

        }

        /// <summary>
        /// Keeps focus in the box until it holds a full-length, valid Shamsi date. Ten characters
        /// matches the 0000/00/00 mask.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                // Length alone cannot catch impossible days or months; ShamsiDateIsTrue checks the
                // date itself.
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check as the Mosavi box, for the date used by the strictly-before search.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }

            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check, for the date used by the strictly-after search.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check, for the lower bound of the range search.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();

                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check, for the upper bound of the range search.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();

                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Each date radio button enables only its own box and button; radio grouping unchecks the
        /// others, and their handlers disable those controls.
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
        /// The "all dates" option has no date box, only its button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();

        }

        private void checkBox_Karmand_CheckedChanged(object sender, EventArgs e)
        {
        }


        private void comboBox_Karmand_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters on one exact day, in the date column picked by comboBox_DateType. Resetting
        /// myWhereStr also drops any "contains" filter.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {

            DateTime newDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string strDate1 = newDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate11 = strDate1.Substring(0, strDate1.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            if (comboBox_DateType.SelectedIndex == 0)
            {

                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.NoteDate='" + newDate11 + "') ";
            }
            else
            {
                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.SabtDate='" + newDate11 + "') ";
            }
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Strictly before the entered day; the entered day itself is excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            DateTime newDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            string strDate1 = newDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate11 = strDate1.Substring(0, strDate1.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            if (comboBox_DateType.SelectedIndex == 0)
            {

                // The comparison is against the bare yyyyMMdd literal built above.
                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.NoteDate<'" + newDate11 + "') ";
            }
            else
            {
                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.SabtDate<'" + newDate11 + "') ";
            }
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Strictly after the entered day; the entered day itself is excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            DateTime newDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            string strDate1 = newDate1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate11 = strDate1.Substring(0, strDate1.IndexOf(' '));
            myWhereStr = " WHERE (1=1) ";
            if (comboBox_DateType.SelectedIndex == 0)
            {

                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.NoteDate>'" + newDate11 + "') ";
            }
            else
            {
                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.SabtDate>'" + newDate11 + "') ";
            }
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Inclusive range: both end days are included. If the first date is later than the second,
        /// no rows match.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            DateTime newDatetm1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string strDate1 = newDatetm1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate1 = strDate1.Substring(0, strDate1.IndexOf(' '));

            DateTime newDatetm2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string strDate2 = newDatetm2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string newDate2 = strDate2.Substring(0, strDate2.IndexOf(' '));

            myWhereStr = " WHERE (1=1) ";
            if (comboBox_DateType.SelectedIndex == 0)
            {

                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.NoteDate>='" + newDate1 + "') " +
                              " AND (" +
                              "  dbo.UserDailyNote.NoteDate<='" + newDate2 + "') ";
            }
            else
            {
                myWhereDate = " AND (" +
                              "  dbo.UserDailyNote.SabtDate>='" + newDate1 + "') " +
                              " AND (" +
                              "  dbo.UserDailyNote.SabtDate<='" + newDate2 + "') ";
            }

            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Removes the date filter and any "contains" filter; the employee, topic and visibility
        /// filters remain.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            myWhereStr = " WHERE (1=1) ";
            myWhereDate = "";
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

        }

        /// <summary>
        /// Turning the topic checkbox on loads all topics and filters on whichever topic the combo
        /// selects after binding. Turning it off unbinds the combo, which clears the filter.
        /// </summary>
        private void checkBox_NoteMozo_CheckedChanged(object sender, EventArgs e)
        {
            // Cleared first, so the filter is gone whenever no topic ends up selected.
            myWhereMozo = "";

            comboBox_NoteMozo.Enabled = checkBox_NoteMozo.Checked;

            if (checkBox_NoteMozo.Checked == true)
            {
                DataSet lcNoteMozo = m_NoteMozoDA.FindAllNoteMozo();

                comboBox_NoteMozo.DataSource = lcNoteMozo.Tables["NoteMozo"];
                comboBox_NoteMozo.DisplayMember = "NoteMozoName";
                comboBox_NoteMozo.ValueMember = "NoteMozoId";
                lcNoteMozo = null;

            }
            else
            {
                comboBox_NoteMozo.DataSource = null;
            }

            // After unbinding, SelectedValue is null, so the unchecked path always reloads without
            // a topic filter.
            if (comboBox_NoteMozo.SelectedValue != null)
            {
                myWhereMozo = " AND (dbo.UserDailyNote.NoteMozoId=" + Convert.ToInt32(comboBox_NoteMozo.SelectedValue) + ")";
            }
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Changes the topic filter only when the user commits a choice in the combo, not when the
        /// selection is changed from code.
        /// </summary>
        private void comboBox_NoteMozo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_NoteMozo.SelectedValue != null)
            {
                myWhereMozo = " AND (dbo.UserDailyNote.NoteMozoId=" + Convert.ToInt32(comboBox_NoteMozo.SelectedValue) + ")";
                dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

            }
        }

        /// <summary>
        /// Each click empties the employee list and reloads it, so earlier checks and the shown
        /// text are cleared too.
        /// </summary>
        private void checkedComboBox_Karmand_Click(object sender, EventArgs e)
        {
            checkedComboBox_Karmand.DropDownList.ClearItems();
            checkedComboBox_Karmand.Text = "";

            DataSet lcCustomerPersonel = new DataSet();
            // Only rows with Personel = 1 and IsActive = 1 are listed.
            lcCustomerPersonel = m_CustomerDA.FindAllCustomer("WHERE ( Personel = 1 ) AND (IsActive=1) ");

            for (int i = 0; i < lcCustomerPersonel.Tables["Customer"].Rows.Count; i++)
            {
                checkedComboBox_Karmand.DropDownList.AddItem();
                checkedComboBox_Karmand.DropDownList.Row = i;
                checkedComboBox_Karmand.DropDownList.SetValue("CustomerId", Convert.ToInt32(lcCustomerPersonel.Tables["Customer"].Rows[i]["CustomerId"]));
                checkedComboBox_Karmand.DropDownList.SetValue("CustomerName", Convert.ToString(lcCustomerPersonel.Tables["Customer"].Rows[i]["CustomerName"]));
            }

            // With an empty result the row cursor is left unset.
            if (checkedComboBox_Karmand.DropDownList.RowCount > 0)
            {
                checkedComboBox_Karmand.DropDownList.Row = 0;
            }
        }

        /// <summary>
        /// Rebuilds the employee filter and the combo's display text from every checked row, then
        /// reloads the grid.
        /// </summary>
        private void checkedComboBox_Karmand_CheckedValuesChanged(object sender, EventArgs e)
        {
            checkedComboBox_Karmand.Text = "";
            myWhereKarmand = "";
            for (int i = 0; i < checkedComboBox_Karmand.DropDownList.RowCount; i++)
            {
                // The drop-down list has a single row cursor, so it must be moved to row i before
                // GetValue reads that row.
                checkedComboBox_Karmand.DropDownList.Row = i;
                object _IsSelected = checkedComboBox_Karmand.DropDownList.GetValue("IsSelected");
                bool dd = Convert.ToBoolean(_IsSelected);
                int _CustomerId = Convert.ToInt32(checkedComboBox_Karmand.DropDownList.GetValue("CustomerId"));
                string _CustomerName = Convert.ToString(checkedComboBox_Karmand.DropDownList.GetValue("CustomerName"));
                if (dd==true)
                {

                    // Each checked id adds a "CustomerId = n OR" term. The display text gets
                    // "name, " for each checked employee, and the trailing comma stays.
                    myWhereKarmand = myWhereKarmand + " dbo.Customer.CustomerId =" + _CustomerId + " OR ";
                    checkedComboBox_Karmand.Text = checkedComboBox_Karmand.Text + _CustomerName + ", ";

                }
            }

            if (myWhereKarmand.Length > 0)
            {
                // Dropping the last three characters removes the final "OR ". Example: "
                // dbo.Customer.CustomerId =5 OR  dbo.Customer.CustomerId =9 OR " becomes " AND (
                // dbo.Customer.CustomerId =5 OR  dbo.Customer.CustomerId =9 )". With nothing
                // checked the filter stays empty and no employee restriction applies.
                myWhereKarmand = myWhereKarmand.Substring(0, myWhereKarmand.Length - 3);
                myWhereKarmand = " AND (" + myWhereKarmand + ")";
            }



            // Reload with the new employee filter combined with the current text, date, topic and
            // visibility filters.
            dataGridView1.DataSource = m_UserDailyNoteDA.FindDTO(myWhereStr + myWhereDate + myWhereKarmand + myWhereMozo + myWhereNote + " order by " + ColumnSearch + _SortMode);

        }
    }
}
