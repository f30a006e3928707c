using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class ReceptionList : BaseList1
    {
        #region Fields
        
        /// <summary>
        /// Static reference to this form's grid, set at the end of the constructor and walked by
        /// the start-with search. Being static, it is shared by every instance and points at the
        /// grid of the most recently constructed list.
        /// </summary>
        public static DataGridView dv;
        /// <summary>
        /// Column used for ordering, LIKE filtering and the start-with search. Between handlers it
        /// holds the bare grid column name. Handlers swap "RoomNumber" to
        /// "dbo.Room_Customer.RoomNumber" only while building SQL and then swap it back, because
        /// grid cells are looked up by the bare name. Being static, the last chosen column carries
        /// over when the form is opened again.
        /// </summary>
        public static string ColumnSearch = "PazireshNumber";
        /// <summary>
        /// Sort direction text appended right after the column in ORDER BY, so it carries its own
        /// surrounding spaces. Code compares it to " ASC " exactly, so any other value is treated
        /// and labelled as descending. It is static, so the direction carries over between form
        /// instances.
        /// </summary>
        public static string _SortMode = " ASC ";
        /// <summary>
        /// Last WHERE clause built by a filter handler, including the leading "Where". The add,
        /// edit, delete and settlement refreshes reuse it, so the grid keeps the user's current
        /// filter after those actions.
        /// </summary>
        public static string myWhereStr = " Where (1=1) ";
        /// <summary>
        /// Each data-access object is created once in the constructor and reused by all handlers of
        /// this form.
        /// </summary>
        private DA.SetupNetDA m_SetupNetDA;
        private DA.Room_CustomerDA m_Room_CustomerDA;
        private DA.CommonDA m_CommonDA;
        private DA.SpeedInvoiceDA m_SpeedInvoiceDA;
        private DA.SoftwareSettingDA m_SoftwareSettingDA;
        private DA.RoomDA m_RoomDA;
        private bool _CheckOutSelection;
        #endregion Fields
        #region Constructors

        /// <summary>
        /// Builds the first view: both date ranges start at today, the check-out range is active,
        /// and only unsettled records are listed.
        /// </summary>
        public ReceptionList()
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            m_SetupNetDA = new DA.SetupNetDA();
            m_Room_CustomerDA = new DA.Room_CustomerDA();
            m_CommonDA = new DA.CommonDA();
            m_SpeedInvoiceDA = new DA.SpeedInvoiceDA();
            m_SoftwareSettingDA = new DA.SoftwareSettingDA();
            m_RoomDA = new DA.RoomDA();
            // Window title and first tab caption are set here, replacing the designer's values.
            Text = "پذیرش ها";
            tabControl1.TabPages[0].Text = "ليست پذیرش ها";
            _CheckOutSelection = true;

            // The designer checks the check-out radio button, so the check-in range starts
            // disabled to match; radioButton_CheckOut_CheckedChanged keeps the two group boxes in
            // step after that.
            uiGroupBox_CheckIn.Enabled = false;

            // Today is written as Shamsi text, converted back to Miladi and shifted by zero days,
            // so the To box ends equal to the From box and the range covers one day.
            maskedEditBox_CheckOutFrom.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime tempDateCheckOut = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);            
            DateTime date1b = tempDateCheckOut.AddDays(0);
            maskedEditBox_CheckOutTo.Text = m_CommonDA.MiladiToShamsi(date1b);

            // Same one-day setup for the check-in range, which becomes active once the user
            // switches to it.
            maskedEditBox_CheckInFrom.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            DateTime tempDateCheckIn = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);            
            DateTime date2b = tempDateCheckIn.AddDays(0);
            maskedEditBox_CheckInTo.Text = m_CommonDA.MiladiToShamsi(date2b);

            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;

            // Each Miladi DateTime is turned to text with ToString and cut at the first space.
            // This keeps only the date part, in the current culture's format, and drops the time
            // before the string goes into the SQL comparison. Text with no space would make
            // IndexOf return -1 and Substring throw.
            dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
            strDateFrom = dateTempFrom.ToString();
            string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
            dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
            strDateTo = dateTempTo.ToString();
            string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

            // Both bounds are inclusive (>= and <=). With From equal to To, the condition selects
            // the single day in the boxes.
            myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                         " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
            // ISNULL turns a missing TasviyehShodeh into 0, so records that were never flagged
            // count as unsettled and appear in this default list.
            myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";

            // ColumnSearch and _SortMode may still hold values left by an earlier instance, since
            // both are static, so the first query can already be ordered by the last chosen
            // column.
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Lookups by name require that FindDTO's result exposes each of these columns. The id
            // column is hidden but stays readable, because the edit, delete and settlement
            // handlers take the record id from it.
            dataGridView1.Columns["Room_CustomerId"].Visible = false;
            dataGridView1.Columns["PazireshDate"].HeaderText = "تاریخ پذیرش";
            dataGridView1.Columns["PazireshNumber"].HeaderText = "شماره پذیرش";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["CountryName"].HeaderText = "تابعیت";
            dataGridView1.Columns["RoomNumber"].HeaderText = "شماره اتاق";
            dataGridView1.Columns["FewHamrah"].HeaderText = "تعداد همراه";
            dataGridView1.Columns["FewEghamat"].HeaderText = "مدت اقامت";
            dataGridView1.Columns["CheckInDate"].HeaderText = "تاریخ ورود";
            dataGridView1.Columns["CheckOutDate"].HeaderText = "تاریخ خروج";
            dataGridView1.Columns["UserName"].HeaderText = "نام کاربر";

            // The label shows the text for the current direction; the header-click handler uses
            // the same test after it flips the direction.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // uiButton1 is enabled only when the first query returned at least one row.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // Publishes this grid through the static dv, which the start-with search walks.
            dv = this.dataGridView1;
            // panel1 is hidden for this list.
            panel1.Visible = false;
        }

        #endregion Constructors

        /// <summary>
        /// Hides the second grid, puts focus in the start-with box, restores the saved window
        /// bounds and trims the toolbar and menu for this list.
        /// </summary>
        private void ReceptionList_Load(object sender, EventArgs e)
        {
            dataGridView2.Visible = false;
            label_SearchValue.Text = "شماره پذیرش";

            // Focus starts in the start-with box, so typing at once searches the default column.
            textBox_StartWith.Select();
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            // Saved bounds are read per user under fixed setting names. ReceptionList_FormClosed
            // writes the same names.
            int MyLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReceptionListFormLeft");
            int MyTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReceptionListFormTop");
            int MyHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReceptionListFormHeight");
            int MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ReceptionListFormWidth");
            // Saved bounds are applied only when both the stored height and width are positive;
            // otherwise the designer position and size stay. For example, a stored width of 0
            // leaves all four stored values unused.
            if ((MyHeight > 0) && (MyWidth > 0))
            {
                Left = MyLeft;
                Top = MyTop;
                Height = MyHeight;
                Width = MyWidth;
            }

            // Only the first two general menu items are used here and get new captions. The next
            // lines dispose the other three items and separator 4, so they disappear from the
            // menu.
            ToolStripMenuItem_Sayer1.Text = "عملیات تسویه حساب اتاق ";
            ToolStripMenuItem_Sayer2.Text = "تهیه لیست مسافران ";
            ToolStripMenuItem_Sayer3.Dispose();
            ToolStripMenuItem_Sayer4.Dispose();
            toolStripSeparator4.Dispose();
            ToolStripMenuItem_Sayer5.Dispose();

            // When IsFirstDoreh returns true, the add, edit and delete buttons are hidden and
            // disabled, so records can't be changed from the toolbar.
            DA.SanadDA mySanadDA = new DA.SanadDA();
            if (mySanadDA.IsFirstDoreh())
            {
                New_toolStripButton.Visible = false;
                New_toolStripButton.Enabled = false;
                Edit_toolStripButton.Visible = false;
                Edit_toolStripButton.Enabled = false;
                Delete_toolStripButton.Visible = false;
                Delete_toolStripButton.Enabled = false;
            }
        }

        /// <summary>
        /// Stores location and size under the names read in ReceptionList_Load, so this user's next
        /// opening restores the same bounds.
        /// </summary>
        private void ReceptionList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReceptionListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReceptionListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReceptionListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ReceptionListFormWidth", this.Width);
        }

        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked. The
        /// clicked column then becomes the sort and search column, and the grid is queried again.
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
            // label_SearchValue shows the clicked column's header text, so the search boxes
            // visibly follow the new column.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // RoomNumber is table-qualified while it is embedded in the LIKE and ORDER BY text,
            // and reset to the bare name after the query.
            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }

            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;
            // The radio button decides which date column is filtered: check-out when it is
            // checked, check-in otherwise.
            if (radioButton_CheckOut.Checked)
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
                // The contains condition is added only in contains mode. The text is normalized by
                // SafeFarsiStr and its single quotes are doubled so it stays inside the quoted
                // LIKE pattern; for example, input ab'c becomes '%ab''c%'.
                if (radioButton_Contain.Checked)
                {
                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
            }
            else
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
                if (radioButton_Contain.Checked)
                {
                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
            }

            // A checked box lists only settled records (flag 1); an unchecked box lists records
            // whose flag is 0 or null.
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }

            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

            // Back to the bare name, because the start-with search and the reselection after
            // delete address grid cells by it.
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Focus goes back to the start-with box, so typing continues the incremental search on
            // the newly chosen column.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Opens the reception form as a modal dialog. Only an OK result inserts the record it
        /// exposes through My_RoomCustomer and refreshes with the stored filter. A new record
        /// outside the current date range or settled setting will not show in the refreshed grid.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            ReceptionForm frm = new ReceptionForm();
            // Display the form as a modal dialog box.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                m_Room_CustomerDA.Insert(frm.My_RoomCustomer);
                if (ColumnSearch == "RoomNumber")
                {
                    ColumnSearch = "dbo.Room_Customer.RoomNumber";
                }
                dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                {
                    ColumnSearch = "RoomNumber";
                }
            }
        }

        /// <summary>
        /// Works on the current row's record id. The record is loaded again first, so a row removed
        /// by another user is reported and the grid refreshed instead of opening the form.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Room_CustomerId = 0;
                Room_CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Room_CustomerId"].Value);
                Room_CustomerDATA tempRoom_CustomerDATA = m_Room_CustomerDA.GetById(Room_CustomerId);
                if (tempRoom_CustomerDATA == null)
                {
                    // After this message the grid is reloaded with the stored filter, so the
                    // missing row disappears, and the handler returns.
                    MessageBox.Show("پذیرش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    if (ColumnSearch == "RoomNumber")
                    {
                        ColumnSearch = "dbo.Room_Customer.RoomNumber";
                    }
                    dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                    {
                        ColumnSearch = "RoomNumber";
                    }
                    return;
                }

                // The form gets the freshly loaded record rather than the grid row, so it edits
                // current database values.
                ReceptionForm frm = new ReceptionForm(tempRoom_CustomerDATA);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    int BadDucomentDATAConcurrency = 0;
                    // Update reports a conflict through the out value: any non-zero value means
                    // another user changed the record, and the user is told to close and reopen
                    // the form. The grid is refreshed whether or not a conflict occurred.
                    m_Room_CustomerDA.Update(frm.My_RoomCustomer, out BadDucomentDATAConcurrency);
                    if (BadDucomentDATAConcurrency != 0)
                    {
                        MessageBox.Show("پذیرش مورد نظر توسط کاربر دیگری تغییر داده شده است " + "\n" + "لطفا فرم را بسته و جهت اصلاح پذیرش ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                    }
                    if (ColumnSearch == "RoomNumber")
                    {
                        ColumnSearch = "dbo.Room_Customer.RoomNumber";
                    }
                    dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                    {
                        ColumnSearch = "RoomNumber";
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then checks again that the record exists, because another user
        /// may remove it while the confirmation box is open.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Room_CustomerId = 0;
                Room_CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Room_CustomerId"].Value);
                Room_CustomerDATA tempRoom_CustomerDATA = m_Room_CustomerDA.GetById(Room_CustomerId);
                if (tempRoom_CustomerDATA == null)
                {
                    MessageBox.Show("پذیرش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    if (ColumnSearch == "RoomNumber")
                    {
                        ColumnSearch = "dbo.Room_Customer.RoomNumber";
                    }
                    dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                    {
                        ColumnSearch = "RoomNumber";
                    }
                    return;
                }

                // The custom message box returns OK for the first button; any other answer leaves
                // the record untouched without a refresh.
                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // Second existence check, made after the confirmation for the reason above.
                    tempRoom_CustomerDATA = m_Room_CustomerDA.GetById(Room_CustomerId);
                    if (tempRoom_CustomerDATA == null)
                    {
                        MessageBox.Show("پذیرش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        if (ColumnSearch == "RoomNumber")
                        {
                            ColumnSearch = "dbo.Room_Customer.RoomNumber";
                        }
                        dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                        {
                            ColumnSearch = "RoomNumber";
                        }
                        return;
                    }

                    // A settled record needs an extra confirmation; Cancel there returns without
                    // deleting or refreshing.
                    if (tempRoom_CustomerDATA.TasviyehShodeh)
                    {
                        if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\nبا حذف این پذیرش تسویه شده ، فقط سند مربوط به بیعانه پذیرش ، بصورت اتوماتیک حذف خواهد شد آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "",
                             MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                             MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                    // A false return from Delete means the record could not be removed; a message
                    // is shown and the grid is not reloaded.
                    if (m_Room_CustomerDA.Delete(tempRoom_CustomerDATA))
                    {
                        // The removed row's position is taken before the data source is replaced,
                        // so the selection can be put back near it.
                        int index = dataGridView1.CurrentRow.Index;
                        if (ColumnSearch == "RoomNumber")
                        {
                            ColumnSearch = "dbo.Room_Customer.RoomNumber";
                        }
                        dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                        {
                            ColumnSearch = "RoomNumber";
                        }
                        // Example of reselection: with 5 rows and row 4 deleted, 4 rows remain and
                        // index 4 equals the count, so row 3 is selected; deleting row 2 instead
                        // selects the new row 2, the one that followed. With no rows left, nothing
                        // is selected. Cells are addressed by ColumnSearch, which is why the bare
                        // name was restored just above.
                        int edad = dataGridView1.RowCount;
                        if (edad != 0)
                        {
                            if (index == edad)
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
                        MessageBox.Show("اين پذیرش را نميتوانيد حذف كنيد");
                    }
                }
            }
        }

        /// <summary>
        /// Print opens PazireshListForAmakenForm with true; the second menu item opens the same
        /// form with false.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            PazireshListForAmakenForm frm;
            frm = new PazireshListForAmakenForm(true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Each resize sets the splitter back to a fixed 291 pixels, overriding the designer's 316
        /// and any position the user dragged.
        /// </summary>
        private void ReceptionList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Date columns are found by position, not by name. Indices 1, 8 and 9 fall on
        /// PazireshDate, CheckInDate and CheckOutDate only while FindDTO keeps its column order,
        /// with the hidden id at index 0. Their Miladi values are shown as Shamsi text.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 1) || (e.ColumnIndex == 8) || (e.ColumnIndex == 9))
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// Searches only the loaded rows and sends no query. Scanning from the top, it selects and
        /// scrolls to the first row whose ColumnSearch cell text starts with the trimmed,
        /// SafeFarsiStr-normalized input. An empty box matches the first row, because every string
        /// starts with the empty string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dv.RowCount; i++)
            {
                // ColumnSearch must hold the bare column name here; the table-qualified form is
                // not a grid column.
                if (dv.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dv.CurrentCell = dv.Rows[i].Cells[ColumnSearch];
                    dv.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }

        /// <summary>
        /// Acts only when start-with mode becomes selected, although the event also fires when it
        /// is cleared. The rebuilt WHERE clause has no LIKE condition, so any contains filter is
        /// dropped and the whole date range comes back before the incremental search is applied
        /// again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                string strDateFrom;
                DateTime dateTempFrom;
                string strDateTo;
                DateTime dateTempTo;
                if (radioButton_CheckOut.Checked)
                {
                    dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
                    strDateFrom = dateTempFrom.ToString();
                    string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                    dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
                    strDateTo = dateTempTo.ToString();
                    string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                    myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                                 " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
                }
                else
                {
                    dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
                    strDateFrom = dateTempFrom.ToString();
                    string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                    dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
                    strDateTo = dateTempTo.ToString();
                    string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                    myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                                 " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
                }
                // The settled condition is added after the date range, in the same way as in every
                // other filter builder.
                if (checkBox_TasviyehShodeh.Checked)
                {
                    myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
                }
                else
                {
                    myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
                }

                if (ColumnSearch == "RoomNumber")
                {
                    ColumnSearch = "dbo.Room_Customer.RoomNumber";
                }
                dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);      
                if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                {
                    ColumnSearch = "RoomNumber";
                }

                // The start-with text already typed is applied to the reloaded rows, so the
                // selection matches the box again.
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
        /// Reloads the record, then rejects it if it is already settled or its room status is not
        /// 1. It then requires that today equals the check-out date and that the customer has no
        /// Movaghat invoices, before the cash-desk step and the reset of the room's status and
        /// link.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int Room_CustomerId = 0;
                Room_CustomerId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["Room_CustomerId"].Value);
                Room_CustomerDATA tempRoom_CustomerDATA = m_Room_CustomerDA.GetById(Room_CustomerId);
                if (tempRoom_CustomerDATA == null)
                {
                    MessageBox.Show("پذیرش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    if (ColumnSearch == "RoomNumber")
                    {
                        ColumnSearch = "dbo.Room_Customer.RoomNumber";
                    }
                    dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                    {
                        ColumnSearch = "RoomNumber";
                    }
                    return;
                }

                // An already settled record stops here with an error message and no refresh.
                if (tempRoom_CustomerDATA.TasviyehShodeh)
                {
                    MessageBox.Show("این پذیرش قبلا تسویه حساب شده است ", "خطا ");
                    return;
                }

                // Only RoomStatus 1 continues; any other value shows a message and falls through
                // to the shared refresh at the end.
                if (tempRoom_CustomerDATA.TheRoom.RoomStatus == 1)
                {
                    // Today is converted to Shamsi text and back. The same Miladi value is
                    // compared with CheckOutDate here and later stored by
                    // SetRoom_CustomerForTasviyeh, so the two agree.
                    string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                    // Any difference, including a check-out date already passed, stops settlement
                    // with a warning and a refresh; the check-out date has to be corrected first.
                    if (tempRoom_CustomerDATA.CheckOutDate != m_CommonDA.ShamsiToMiladi(shamsiDate))
                    {
                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\nتاریخ تسویه این شماره پذیرش با تاریخ خروج برابر نمی باشد \n لطفا تاریخ خروج این پذیرش را اصلاح فرمایید", " ", "تایید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        if (ColumnSearch == "RoomNumber")
                        {
                            ColumnSearch = "dbo.Room_Customer.RoomNumber";
                        }
                        dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                        if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                        {
                            ColumnSearch = "RoomNumber";
                        }
                        return;
                    }
                    else
                    {
                        // Counts this customer's Movaghat invoices of type 'D'. Any count above
                        // zero blocks settlement, and the message shows the count.
                        int FewOfMovaghatInvoice = m_SpeedInvoiceDA.FewOfMovaghatInvoiceOfOneCustomer(tempRoom_CustomerDATA.CustomerId, 'D');
                        if (FewOfMovaghatInvoice > 0)
                        {
                            MsgBox.ShowMessage(0, "کاربر گرامی : \n\n قبل از ادامه عملیات ابتدا فاکتور های موقت این طرف حساب را کامل نمایید \n\nتعداد فاکتورهای موقت این طرف حساب = " + FewOfMovaghatInvoice.ToString(), " ", "تایید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            if (ColumnSearch == "RoomNumber")
                            {
                                ColumnSearch = "dbo.Room_Customer.RoomNumber";
                            }
                            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                            {
                                ColumnSearch = "RoomNumber";
                            }
                            return;
                        }
                        else
                        {
                            // Collects the speed invoice ids linked to this room's number, which
                            // goes into a quoted SQL literal. Whether the list is empty decides
                            // which branch follows.
                            IList<int> MyName = m_SpeedInvoiceDA.FindSpeedInvoiceIdForRoom_Customer(" WHERE     (dbo.Room_Customer.RoomNumber = '" + tempRoom_CustomerDATA.TheRoom.RoomNumber + "') ");
                            if (MyName.Count > 0)
                            {
                                // With linked invoices the user must answer Yes to go on; No skips
                                // everything below and ends at the shared refresh.
                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n اين اتاق ، فاکتور تایید نشده در فروش فوری دارد \nتعداد فاکتور تایید نشده = " + MyName.Count.ToString() + "\nبعد از تایید فرم ، این فاکتورها بطور اتوماتیک توسط نرم افزار تایید می شوند  \n\n\nآيا از ادامه عملیات مطمئن هستيد ؟", " ", "بله", "خیر", "",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                {
                                    // Production invoices are generated before TaeedSandogh runs,
                                    // and only when the AutoTolidInRest setting is on.
                                    if (m_SoftwareSettingDA.GetBoolByName("AutoTolidInRest"))
                                    {
                                        AutoRestTolid_INHOTEL(tempRoom_CustomerDATA.CustomerId);
                                    }
                                    // Only a false result from TaeedSandogh leads to the updates
                                    // below. A true result falls through to the shared refresh and
                                    // leaves the room and the record as they were.
                                    bool result = m_Room_CustomerDA.TaeedSandogh(tempRoom_CustomerDATA, 'D');
                                    if (!result)
                                    {
                                        // Order of updates: the room's status becomes 0, then its
                                        // Room_CustomerId becomes 0, then the reception record is
                                        // marked settled with today's date.
                                        m_RoomDA.UpdateRoomStatus(tempRoom_CustomerDATA.TheRoom.RoomNumber, 0);
                                        m_RoomDA.UpdateRoom_CustomerId(tempRoom_CustomerDATA.TheRoom.RoomNumber, 0);
                                        m_Room_CustomerDA.SetRoom_CustomerForTasviyeh(Room_CustomerId, m_CommonDA.ShamsiToMiladi(shamsiDate));
                                        MsgBox.ShowMessage(0, "کاربر گرامی : \n\n عملیات تایید صندوق به پایان رسید \n\nمانده حساب این اتاق را می توانید از طریق منوی گزارشات/حسابداری/معین اشخاص ملاحظه نمایید\nنام طرف حساب مربوط به این اتاق = " + tempRoom_CustomerDATA.TheCustomer.FullName + " می باشد .", " ", "تایید", "", "",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        if (ColumnSearch == "RoomNumber")
                                        {
                                            ColumnSearch = "dbo.Room_Customer.RoomNumber";
                                        }
                                        dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                                        if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                                        {
                                            ColumnSearch = "RoomNumber";
                                        }
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                // With no linked invoices, an information message names the
                                // customer. The user then decides whether to reset the room and
                                // mark the record settled; either answer ends with a refresh and
                                // return.
                                MsgBox.ShowMessage(0, "کاربر گرامی : \n\n این اتاق فاکتور تایید نشده ندارد \n\nمانده حساب این اتاق را می توانید از طریق منوی گزارشات/حسابداری/معین اشخاص ملاحظه نمایید\nنام طرف حساب مربوط به این اتاق = " + tempRoom_CustomerDATA.TheCustomer.FullName + " می باشد .", " ", "تایید", "", "",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                                if (MsgBox.ShowMessage(0, "کاربر گرامی : \n\n آیا می خواهید این اتاق را برای اجاره بعدی آزاد نمایید ؟ ", " ", "بله", "خیر", "",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.Yes)
                                {
                                    m_RoomDA.UpdateRoomStatus(tempRoom_CustomerDATA.TheRoom.RoomNumber, 0);
                                    m_RoomDA.UpdateRoom_CustomerId(tempRoom_CustomerDATA.TheRoom.RoomNumber, 0);
                                    m_Room_CustomerDA.SetRoom_CustomerForTasviyeh(Room_CustomerId, m_CommonDA.ShamsiToMiladi(shamsiDate));
                                }

                                if (ColumnSearch == "RoomNumber")
                                {
                                    ColumnSearch = "dbo.Room_Customer.RoomNumber";
                                }
                                dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                                if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                                {
                                    ColumnSearch = "RoomNumber";
                                }
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when the room status is not 1.
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاین اتاق پر نیست", " ", "تایید", "", "", 
                        MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }

                // Shared refresh for paths that did not return earlier.
                if (ColumnSearch == "RoomNumber")
                {
                    ColumnSearch = "dbo.Room_Customer.RoomNumber";
                }
                dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                {
                    ColumnSearch = "RoomNumber";
                }
            }
        }

        /// <summary>
        /// Creates one production invoice of type 'T' for each of the customer's 'D' daily sales
        /// lines whose product has a 'T' formula. The formula's ingredients are used in proportion
        /// to the quantity sold.
        /// </summary>
        private void AutoRestTolid_INHOTEL(int CustomerId)
        {
            DA.TolidFormulaDA myTolidFormulaDA = new DA.TolidFormulaDA();
            ProductDA mypp = new ProductDA();
            DA.AnbarDA mya = new DA.AnbarDA();
            UOMDA uom = new UOMDA();
            DA.Invoice_TolidDA mytd = new DA.Invoice_TolidDA();

            // Formula product ids are loaded once. Each sales line is matched against the
            // TolidFormula table by a linear scan.
            System.Data.DataSet dsproId = myTolidFormulaDA.FindAllFormulaId('T');
            IList<ForooshRoozanehDTO> MyForooshRoozanehDTO = m_SpeedInvoiceDA.FindForooshRoozanehDTO_INHOTEL(CustomerId, 'D');
            // Every generated invoice gets today's date through the same Shamsi round trip used in
            // settlement.
            string shamsiDate = m_CommonDA.MiladiToShamsi(DateTime.Now);

            for (int i = 0; i < MyForooshRoozanehDTO.Count; i++) 
            {
                bool inKochakForm = false;
                for (int j = 0; j < dsproId.Tables["TolidFormula"].Rows.Count; j++)
                {
                    // inKochakForm becomes true at the first formula row with the same ProductId;
                    // a sales line with no matching row creates nothing.
                    if (MyForooshRoozanehDTO[i].ProductId == Convert.ToInt32(dsproId.Tables["TolidFormula"].Rows[j]["ProductId"]))
                    {
                        inKochakForm = true;
                        break;
                    }
                }

                if (inKochakForm)
                {
                    // Loads the whole formula for that product. It supplies the store, code, unit,
                    // ingredient items and HazinehValue entries.
                    TolidFormulaDATA tempTolidFormulaDATA = myTolidFormulaDA.GetByProductId(MyForooshRoozanehDTO[i].ProductId, 'T');

                    decimal SumAddTolidFactor = 0;
                    Invoice_TolidDATA MyInvoice_TolidDATA = new Invoice_TolidDATA();
                    MyInvoice_TolidDATA.AnbarId = tempTolidFormulaDATA.AnbarId;
                    MyInvoice_TolidDATA.ProductId = tempTolidFormulaDATA.ProductId;
                    MyInvoice_TolidDATA.ProductCode = tempTolidFormulaDATA.ProductCode;
                    
                    // Time and date are taken separately for each invoice, so invoices created in
                    // one run can have different times.
                    MyInvoice_TolidDATA.InvoiceTime = m_CommonDA.CurrentTimeLong();
                    MyInvoice_TolidDATA.InvoiceDate = m_CommonDA.ShamsiToMiladi(shamsiDate);
                    MyInvoice_TolidDATA.InvoiceType = 'T';
                    MyInvoice_TolidDATA.Comment = "";
                    
                    // The invoice quantity is the total sold on this line, SumFew.
                    MyInvoice_TolidDATA.Few = MyForooshRoozanehDTO[i].SumFew;
                    MyInvoice_TolidDATA.UOMId = tempTolidFormulaDATA.UOMId;
                    MyInvoice_TolidDATA.UserId = HomePage.CurrentUser_Data.UserId;
                    // Cleared so the item list holds only the items built below.
                    MyInvoice_TolidDATA.TheInvoice_TolidItem.Clear();
                    for (int j = 0; j < tempTolidFormulaDATA.TheTolidFormulaItem.Count; j++)
                    {
                        Invoice_TolidItemDATA tempInvoice_TolidItemDATA = new Invoice_TolidItemDATA();
                        tempInvoice_TolidItemDATA.AnbarId = tempTolidFormulaDATA.TheTolidFormulaItem[j].AnbarId;
                        // Store, product and unit objects are loaded by id for each ingredient,
                        // one lookup per item.
                        tempInvoice_TolidItemDATA.TheAnbar = mya.GetById(tempInvoice_TolidItemDATA.AnbarId);
                        tempInvoice_TolidItemDATA.ProductId = tempTolidFormulaDATA.TheTolidFormulaItem[j].ProductId;
                        tempInvoice_TolidItemDATA.TheProduct = mypp.GetById(tempInvoice_TolidItemDATA.ProductId);
                        tempInvoice_TolidItemDATA.ProductCode = tempTolidFormulaDATA.TheTolidFormulaItem[j].ProductCode;
                        tempInvoice_TolidItemDATA.BaseUOMId = tempTolidFormulaDATA.TheTolidFormulaItem[j].BaseUOMId;
                        tempInvoice_TolidItemDATA.UOMId = tempTolidFormulaDATA.TheTolidFormulaItem[j].UOMId;
                        tempInvoice_TolidItemDATA.TheUOM = uom.GetById(tempInvoice_TolidItemDATA.UOMId);
                        tempInvoice_TolidItemDATA.FewInUOM = tempTolidFormulaDATA.TheTolidFormulaItem[j].FewInUOM;
                        // Ingredient quantity grows with sales: SumFew × formula Few × FewInUOM.
                        // For example, SumFew 4, Few 2 and FewInUOM 1 give 8.
                        tempInvoice_TolidItemDATA.Few = MyForooshRoozanehDTO[i].SumFew * tempTolidFormulaDATA.TheTolidFormulaItem[j].Few * tempTolidFormulaDATA.TheTolidFormulaItem[j].FewInUOM;
                        // Each ingredient is costed at the average purchase price of the formula
                        // item's product.
                        tempInvoice_TolidItemDATA.AvePurchasePrice = tempTolidFormulaDATA.TheTolidFormulaItem[j].TheProduct.AvePurchasePrice;
                        tempInvoice_TolidItemDATA.Description = tempTolidFormulaDATA.TheTolidFormulaItem[j].Description;
                        MyInvoice_TolidDATA.TheInvoice_TolidItem.Add(tempInvoice_TolidItemDATA);
                        // SumAddTolidFactor adds Few × FewInUOM × AvePurchasePrice for each
                        // formula item, without SumFew. With the numbers above and a price of 10,
                        // it adds 20.
                        SumAddTolidFactor = SumAddTolidFactor + (tempTolidFormulaDATA.TheTolidFormulaItem[j].Few * tempInvoice_TolidItemDATA.FewInUOM * tempInvoice_TolidItemDATA.AvePurchasePrice);
                    }
                    // HHH is the total of the formula's HazinehValue entries.
                    decimal HHH = 0;
                    for (int j = 0; j < tempTolidFormulaDATA.TheTolidFormula_HazinehSarfasl.Count; j++)
                    {
                        HHH = HHH + tempTolidFormulaDATA.TheTolidFormula_HazinehSarfasl[j].HazinehValue;
                    }

                    // Division binds before addition, so the price is SumAddTolidFactor / SumFew
                    // plus HHH. Continuing the example with HHH 5: 20 / 4 + 5 = 10. A SumFew of
                    // zero makes the decimal division throw DivideByZeroException.
                    decimal Price = SumAddTolidFactor / MyForooshRoozanehDTO[i].SumFew + HHH;

                    MyInvoice_TolidDATA.Price = Price;
                    
                    // The next 'T' number is fetched just before each Insert, so each invoice in
                    // the loop is numbered after the one before it has been stored.
                    MyInvoice_TolidDATA.InvoiceNumber = mytd.MaxInvoiceTolidNumber('T');
                    mytd.Insert(MyInvoice_TolidDATA, true);
                }

            }

            dsproId = null;
        }

        protected override void ToolStripMenuItem_Sayer2_Click(object sender, EventArgs e)
        {
            PazireshListForAmakenForm frm;
            frm = new PazireshListForAmakenForm(false);
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds the filter from the active date range and the settled setting, with no contains
        /// condition, and queries again.
        /// </summary>
        private void checkBox_InHotel_CheckedChanged(object sender, EventArgs e)
        {
            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;
            if (radioButton_CheckOut.Checked)
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
            }
            else
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
            }

            // The settled condition follows the same rule as in the other filter builders: checked
            // means flag 1, unchecked means 0 or null.
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }
            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }

        /// <summary>
        /// Text must be exactly 10 characters long, matching the filled "0000/00/00" mask, and
        /// ShamsiDateIsTrue must accept it. Otherwise a message is shown and e.Cancel keeps focus
        /// in the box, so handlers that later read it get text that passed both checks.
        /// </summary>
        private void maskedEditBox_CheckInFrom_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_CheckInFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckInFrom.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckInFrom.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckInFrom.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks as the check-in From box, applied to the check-in To box.
        /// </summary>
        private void maskedEditBox_CheckInTo_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_CheckInTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckInTo.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckInTo.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckInTo.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks, applied to the check-out From box.
        /// </summary>
        private void maskedEditBox_CheckOutFrom_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_CheckOutFrom.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckOutFrom.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckOutFrom.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckOutFrom.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Same two checks, applied to the check-out To box.
        /// </summary>
        private void maskedEditBox_CheckOutTo_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_CheckOutTo.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckOutTo.Select();
                e.Cancel = true;
                return;
            }

            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_CheckOutTo.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_CheckOutTo.Select();
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// Applies the check-in range even when the check-out radio button is checked, adds the
        /// settled condition, leaves out any contains condition, and queries.
        /// </summary>
        private void button_MabaynIn_Click(object sender, EventArgs e)
        {
            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;
            
            dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
            strDateFrom = dateTempFrom.ToString();
            string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
            dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
            strDateTo = dateTempTo.ToString();
            string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

            myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                         " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }

            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }

        /// <summary>
        /// Applies the check-out range even when the check-in radio button is checked, adds the
        /// settled condition, leaves out any contains condition, and queries.
        /// </summary>
        private void button_MabaynOut_Click(object sender, EventArgs e)
        {
            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;
            
            dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
            strDateFrom = dateTempFrom.ToString();
            string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
            dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
            strDateTo = dateTempTo.ToString();
            string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

            myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                         " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }
            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }

        /// <summary>
        /// Only this radio button has a CheckedChanged handler. The two buttons share a container
        /// and exclude each other, so it also fires when the check-in button is chosen. Each group
        /// box is enabled exactly when its button is checked, so only the active range can be
        /// edited.
        /// </summary>
        private void radioButton_CheckOut_CheckedChanged(object sender, EventArgs e)
        {
            // _CheckOutSelection is set to the opposite of the check-out button's state.
            _CheckOutSelection = !radioButton_CheckOut.Checked;
            uiGroupBox_CheckOut.Enabled = radioButton_CheckOut.Checked;
            uiGroupBox_CheckIn.Enabled = radioButton_CheckIn.Checked;
        }

        /// <summary>
        /// Sets the check-out To date to From plus the day count, then queries that range. For
        /// example, a count of 3 puts To three days after From, and 0 makes them equal; the
        /// designer caps the count at 366.
        /// </summary>
        private void integerUpDown_FewEghamatOut_ValueChanged(object sender, EventArgs e)
        {
            // The To box is written before the dates are read back below, so the query uses the
            // new end date. Setting Text does not raise Validating, which only runs on a change of
            // focus.
            DateTime tempDateCheckOut = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
            DateTime date1b = tempDateCheckOut.AddDays(System.Convert.ToDouble(integerUpDown_FewEghamatOut.Value));
            maskedEditBox_CheckOutTo.Text = m_CommonDA.MiladiToShamsi(date1b);

            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;

            dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
            strDateFrom = dateTempFrom.ToString();
            string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
            dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
            strDateTo = dateTempTo.ToString();
            string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

            myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                         " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }

            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }

        /// <summary>
        /// Sets the check-in To date to From plus the day count, then queries the check-in range as
        /// the check-out version does.
        /// </summary>
        private void integerUpDown_FewEghamatIn_ValueChanged(object sender, EventArgs e)
        {
            DateTime tempDateCheckIn = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
            DateTime date2b = tempDateCheckIn.AddDays(System.Convert.ToDouble(integerUpDown_FewEghamatIn.Value));
            maskedEditBox_CheckInTo.Text = m_CommonDA.MiladiToShamsi(date2b);

            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;

            dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
            strDateFrom = dateTempFrom.ToString();
            string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
            dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
            strDateTo = dateTempTo.ToString();
            string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

            myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                         " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }

            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }

        /// <summary>
        /// Does nothing when the contains box is empty. Otherwise it builds the active date range,
        /// a LIKE on ColumnSearch and the settled condition.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {

                // The swap comes before the LIKE is built, because both the LIKE and the ORDER BY
                // embed ColumnSearch.
                if (ColumnSearch == "RoomNumber")
                {
                    ColumnSearch = "dbo.Room_Customer.RoomNumber";
                }

                string strDateFrom;
                DateTime dateTempFrom;
                string strDateTo;
                DateTime dateTempTo;
                if (radioButton_CheckOut.Checked)
                {
                    dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
                    strDateFrom = dateTempFrom.ToString();
                    string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                    dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
                    strDateTo = dateTempTo.ToString();
                    string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                    myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                                 " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";

                    // Quotes are doubled after SafeFarsiStr, as in the header-click handler, so
                    // the text stays inside the pattern.
                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
                    strDateFrom = dateTempFrom.ToString();
                    string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                    dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
                    strDateTo = dateTempTo.ToString();
                    string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                    myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                                 " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";

                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                if (checkBox_TasviyehShodeh.Checked)
                {
                    myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
                }
                else
                {
                    myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
                }


                // The grid shows only rows whose ColumnSearch value contains the text; the
                // start-with search later walks only these rows.
                dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);

                if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
                {
                    ColumnSearch = "RoomNumber";
                }
            }            
        }

        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Calls InsertToRoom_CustomerTemp; the designer creates this button hidden.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            m_Room_CustomerDA.InsertToRoom_CustomerTemp();
        }

        /// <summary>
        /// Queries the active date range again with the new settled setting; any contains condition
        /// is dropped.
        /// </summary>
        private void checkBox_TasviyehShodeh_CheckedChanged(object sender, EventArgs e)
        {
            string strDateFrom;
            DateTime dateTempFrom;
            string strDateTo;
            DateTime dateTempTo;
            if (radioButton_CheckOut.Checked)
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckOutFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckOutTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckOutTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckOutDate >='" + MyDateCheckOutFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckOutDate <='" + MyDateCheckOutTo + "') ";
            }
            else
            {
                dateTempFrom = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInFrom.Text);
                strDateFrom = dateTempFrom.ToString();
                string MyDateCheckInFrom = strDateFrom.Substring(0, strDateFrom.IndexOf(' '));
                dateTempTo = m_CommonDA.ShamsiToMiladi(maskedEditBox_CheckInTo.Text);
                strDateTo = dateTempTo.ToString();
                string MyDateCheckInTo = strDateTo.Substring(0, strDateTo.IndexOf(' '));

                myWhereStr = " Where ( dbo.Room_Customer.CheckInDate >='" + MyDateCheckInFrom + "')  " +
                             " AND   ( dbo.Room_Customer.CheckInDate <='" + MyDateCheckInTo + "') ";
            }

            if (checkBox_TasviyehShodeh.Checked)
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 1) ";
            }
            else
            {
                myWhereStr += " AND (ISNULL(dbo.Room_Customer.TasviyehShodeh, 0) = 0) ";
            }
            if (ColumnSearch == "RoomNumber")
            {
                ColumnSearch = "dbo.Room_Customer.RoomNumber";
            }
            dataGridView1.DataSource = m_Room_CustomerDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (ColumnSearch == "dbo.Room_Customer.RoomNumber")
            {
                ColumnSearch = "RoomNumber";
            }
        }
    }
}
