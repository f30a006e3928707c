/*
 * Shows caller-id log rows in a grid that the user can filter by call date, search by text and
 * sort by clicking column headers. Every query is built the same way: WhereSqlDataGrid, then "
 * Order by ", then ColumnSearch and _SortMode, all passed to m_CallerIdLogDA.FindDTO and bound to
 * dataGridView1. WhereCallDate holds the current date condition on its own, so a text search can
 * add it back after rebuilding WhereSqlDataGrid. Dates are typed as Shamsi text, converted with
 * ShamsiToMiladi, and cut to their date part before going into SQL. Per-user column visibility,
 * column widths and form bounds are read and written through m_SetupNetDA, under keys that start
 * with "ColCallerIdLogList" and "CallerIdLogList".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Builds on BaseList1: it configures the base grid, search boxes and panels, and overrides the
    /// base grid's formatting, header-click and width-change handlers.
    /// </summary>
    public class CallerIdLogList : BaseList1
    {
        public CallerIdLogList()
        {
            // Must run first, because every line below uses controls created here.
            InitializeComponent();
            // The data access objects are created before the first query and before the column
            // settings are loaded, since both need them.
            m_CommonDA = new DA.CommonDA();
            m_SetupNetDA = new DA.SetupNetDA();
            m_CallerIdLogDA = new DA.CallerIdLogDA();
            m_MyPcDefaultDA = new DA.MyPcDefaultDA();

            dataGridView2.Visible = false;
            panel1.Visible = false;
            this.Text = "تماسهای تلفنی";

            tabControl1.TabPages[0].Text = "لیست تماسهای تلفنی";

            // All five date boxes start at today's Shamsi date, so whichever filter mode is picked
            // already holds a full 10-character date that passes its Validating check.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            string strJeyariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            // Keeps only the text before the first space of the converted value's ToString, which
            // drops the time part. The text must contain a space: otherwise IndexOf returns -1 and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            string strJeyariNewDate = strJeyariDate.Substring(0, strJeyariDate.IndexOf(' '));
            WhereCallDate = " AND ( dbo.CallerIdLog.CallDate='" + strJeyariNewDate + "') ";
            // Field initializers run before the constructor body, so WhereSqlDataGrid already
            // holds " where ( 1=1 ) " here. The opening filter therefore shows only today's calls.
            WhereSqlDataGrid += WhereCallDate;
            // The designer already checks this radio before its handler is attached, so no
            // CheckedChanged fires here. That is why the inputs of the other modes are disabled by
            // hand below.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            // First load. With the field defaults the query ends in " Order by CustomerName ASC ".
            // Column names below must match the DTO property names, or the Columns[name] lookups
            // return null.
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["CallerIdLogId"].Visible = false;
            dataGridView1.Columns["PcName"].Visible = false;
            dataGridView1.Columns["LineNumber"].HeaderText = "شماره خط";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد اشتراک";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["TeLConnect"].HeaderText = "تلفن تماس";
            dataGridView1.Columns["CallDate"].HeaderText = "تاریخ تماس";
            dataGridView1.Columns["CallTime"].HeaderText = "ساعت تماس";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["PazireshShod"].HeaderText = "قبول پذیرش";

            // Compares with the exact text " ASC ", including its spaces, to choose the
            // sort-direction label.
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; } else { label_NoeSortValue.Text = "نزولی"; }
            // Loads the saved column settings for this user. An empty list means nothing has been
            // stored yet, so defaults are built and written.
            IList<ListColumnDTO> listPich = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList");
            if (listPich.Count == 0)
            {
                // Starts at index 2, so the first two grid columns never get a menu item.
                for (int ColIndex = 2; ColIndex < dataGridView1.ColumnCount; ColIndex++)
                {
                    // t1 is a shared field. Each pass creates a new item, and after the loop the
                    // field points at the last one.
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[ColIndex].HeaderText;
                    t1.Name = dataGridView1.Columns[ColIndex].Name;
                    // CustomerName and TeLConnect get disabled, checked items, so the menu cannot
                    // hide them. Each is saved as shown with width 100.
                    if (t1.Name == "CustomerName" || t1.Name == "TeLConnect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + t1.Name, 100);
                    }
                    // The other known columns start checked and are saved the same way. A column
                    // that matches neither list gets an unchecked item and nothing saved, although
                    // it stays visible in the grid.
                    if (t1.Name == "LineNumber" || t1.Name == "CustomerCode" || t1.Name == "CallDate" || t1.Name == "CallTime" || t1.Name == "UserName" || t1.Name == "PazireshShod")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist. Each column is hidden first and then shown only if a
                // matching saved entry says so.
                for (int ColIndex = 2; ColIndex < dataGridView1.ColumnCount; ColIndex++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[ColIndex].HeaderText;
                    t1.Name = dataGridView1.Columns[ColIndex].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // listPich was read before the UpdateBool below, so the matching loop that
                    // follows still applies the stored HasShow and width to these two columns.
                    if (t1.Name == "CustomerName" || t1.Name == "TeLConnect")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + t1.Name, true);
                    }
                    // Finds the saved entry by its full key "ColCallerIdLogList" plus the column
                    // name, and the first match wins. A column with no entry stays hidden and its
                    // item stays unchecked.
                    for (int j = 0; j < listPich.Count; j++)
                    {
                        if ("ColCallerIdLogList" + t1.Name == listPich[j].Name)
                        {
                            t1.Checked = listPich[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = listPich[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = listPich[j].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            label_SearchValue.Text = "طرف حساب";
            // A per-machine flag, looked up by the trimmed, lower-cased host name, decides which
            // search box gets focus. SendKeys then sends a Left arrow keystroke to that box.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "PelvalixActiveInProductSearch"))
            {
                textBox_Contain.Select();
                System.Windows.Forms.SendKeys.Send("{LEFT}");
                return;
            }
            textBox_StartWith.Select();
            System.Windows.Forms.SendKeys.Send("{LEFT}");
        }

        /// <summary>
        /// The current date condition as an SQL fragment starting with " AND ", or empty when the
        /// "all" mode was applied.
        /// </summary>
        string WhereCallDate = "";
        private void CallerIdLogList_Load(object sender, EventArgs e)
        {
            // Hides the tool strip and shrinks the form by its height, so the rest of the layout
            // does not leave a gap.
            toolStrip1.Visible = false;
            this.Height = this.Height - toolStrip1.Height;
            int _left, _top, _height, _width;
            _left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CallerIdLogListLeft");
            _top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CallerIdLogListTop");
            _height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CallerIdLogListHeight");
            _width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "CallerIdLogListWidth");
            // The saved bounds are used only when both the saved height and the saved width are
            // positive. Otherwise the saved left and top are ignored as well, and the designer
            // size stays.
            if (_height > 0 && _width > 0)
            {
                this.Left = _left;
                this.Top = _top;
                this.Height = _height;
                this.Width = _width;
            }
        }
        /// <summary>
        /// The always-true "1=1" lets every added condition begin with " AND ".
        /// </summary>
        string WhereSqlDataGrid = " where ( 1=1 ) ";

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Chooses the column by position, not by name: whatever column sits at index 6 of the
            // bound DTO is read as a DateTime and shown as Shamsi text.
            if (e.ColumnIndex == 6)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }

        /// <summary>
        /// The column that drives ORDER BY, the Like search and the starts-with lookup. A header
        /// click changes it.
        /// </summary>
        string ColumnSearch = "CustomerName";
        /// <summary>
        /// The leading and trailing spaces matter: the value is concatenated directly after the
        /// column name and compared as exact text.
        /// </summary>
        string _SortMode =" ASC ";

        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            // The mask "0000/00/00" yields 10 characters only when every digit is filled. A
            // shorter text, or one that ShamsiDateIsTrue rejects, shows a message, and e.Cancel
            // keeps focus in the box.
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else
            {
                if (m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text) == false)
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check as the first date box, applied to this box.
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

        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            // Same two-step check as the first date box, applied to this box.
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

        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            // Same check, applied to the start date of the range. The order of the two range dates
            // is not checked.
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

        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            // Same check, applied to the end date of the range.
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

        private void CallerIdLogList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the bounds under the same keys that CallerIdLogList_Load reads, so the next
            // opening restores them.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CallerIdLogListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CallerIdLogListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CallerIdLogListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "CallerIdLogListWidth", this.Width);
        }

        private void CallerIdLogList_Resize(object sender, EventArgs e)
        {
            // Each resize puts the splitter back at a fixed distance, so the left panel's width
            // stays the same as the form changes size.
            splitContainer1.SplitterDistance = 291;
        }

        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string strJeyariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string strJeyariNewDate = strJeyariDate.Substring(0, strJeyariDate.IndexOf(' '));
            // Filters to calls on exactly this date.
            WhereCallDate = " AND ( dbo.CallerIdLog.CallDate='" + strJeyariNewDate + "') ";
            // Resetting WhereSqlDataGrid discards any Like condition from an earlier text search.
            // Only the date condition remains.
            WhereSqlDataGrid = " where ( 1=1 ) ";
            WhereSqlDataGrid += WhereCallDate;
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string strJeyariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string strJeyariNewDate = strJeyariDate.Substring(0, strJeyariDate.IndexOf(' '));
            // Strictly earlier than the entered date, so that day itself is excluded.
            WhereCallDate = " AND ( dbo.CallerIdLog.CallDate<'" + strJeyariNewDate + "') ";
            WhereSqlDataGrid = " where ( 1=1 ) ";
            WhereSqlDataGrid += WhereCallDate;
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string strJeyariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string strJeyariNewDate = strJeyariDate.Substring(0, strJeyariDate.IndexOf(' '));
            // Strictly later than the entered date, so that day itself is excluded.
            WhereCallDate = " AND ( dbo.CallerIdLog.CallDate>'" + strJeyariNewDate + "') ";
            WhereSqlDataGrid = " where ( 1=1 ) ";
            WhereSqlDataGrid += WhereCallDate;
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string strJeyariDate, strJeyariNewDate;
            string strJeyariDate2, strJeyariNewDate2;
            strJeyariDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
            strJeyariNewDate = strJeyariDate.Substring(0, strJeyariDate.IndexOf(' '));
            strJeyariDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
            strJeyariNewDate2 = strJeyariDate2.Substring(0, strJeyariDate2.IndexOf(' '));
            // Both ends are inclusive. If the first date is after the second, the query returns no
            // rows.
            WhereCallDate = " AND ( dbo.CallerIdLog.CallDate>='" + strJeyariNewDate + "') "
                           + " AND ( dbo.CallerIdLog.CallDate<='" + strJeyariNewDate2 + "') ";
            WhereSqlDataGrid = " where ( 1=1 ) ";
            WhereSqlDataGrid += WhereCallDate;
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        private void button_Hame_Click(object sender, EventArgs e)
        {
            // Clears the date condition, so a later text search adds none, and the grid shows
            // every row under the current sort.
            WhereCallDate = "";
            WhereSqlDataGrid = " where ( 1=1 ) ";
            WhereSqlDataGrid += WhereCallDate;
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }

        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires both for the radio that becomes checked and for the one that
            // loses the check, so each mode's inputs follow its own state. The filter is applied
            // only when that mode's button is clicked.
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable/disable logic as the first date mode, applied to this mode's inputs.
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            // Same enable/disable logic as the first date mode, applied to this mode's inputs.
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables both range boxes and the range button together.
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            // This mode has no date box, only its button.
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            dataGridView1.Columns["LineNumber"].HeaderText = "شماره خط";
            dataGridView1.Columns["CustomerCode"].HeaderText = "کد اشتراک";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["TeLConnect"].HeaderText = "تلفن تماس";
            dataGridView1.Columns["CallDate"].HeaderText = "تاریخ تماس";
            dataGridView1.Columns["CallTime"].HeaderText = "ساعت تماس";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["PazireshShod"].HeaderText = "قبول پذیرش";
            // Flips the clicked column's visibility. The item's CheckOnClick already flips its own
            // check mark, so the menu and the grid stay in step.
            switch (e.ClickedItem.Name)
            {
                case "LineNumber":
                    dataGridView1.Columns["LineNumber"].Visible = !dataGridView1.Columns["LineNumber"].Visible;
                    break;
                case "CustomerCode":
                    dataGridView1.Columns["CustomerCode"].Visible = !dataGridView1.Columns["CustomerCode"].Visible;
                    break;
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "TeLConnect":
                    dataGridView1.Columns["TeLConnect"].Visible = !dataGridView1.Columns["TeLConnect"].Visible;
                    break;
                case "CallDate":
                    dataGridView1.Columns["CallDate"].Visible = !dataGridView1.Columns["CallDate"].Visible;
                    break;
                case "CallTime":
                    dataGridView1.Columns["CallTime"].Visible = !dataGridView1.Columns["CallTime"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "PazireshShod":
                    dataGridView1.Columns["PazireshShod"].Visible = !dataGridView1.Columns["PazireshShod"].Visible;
                    break;

            }
            // Items are named after grid columns, so the clicked name always finds its column. The
            // new visibility and the current width are saved under the same key that the
            // constructor reads.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The direction flips on every header click, even when the clicked column differs from
            // the current one. For example, after ascending by CustomerName, a click on the
            // CallDate header gives " Order by CallDate DESC ".
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            // The clicked column also becomes the target of later text searches, and the search
            // label shows its header text.
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Keeps WhereSqlDataGrid as it is, so the current date and Like filters survive the
            // re-sort.
            dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ") { label_NoeSortValue.Text = "صعودی"; } else { label_NoeSortValue.Text = "نزولی"; }
            textBox_StartWith.Focus();
        }

        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            // Acts only on the radio becoming checked. It re-queries with the current filter and
            // then jumps to the first row whose ColumnSearch text begins with the trimmed,
            // SafeFarsiStr-converted input.
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int iR = 0; iR < dataGridView1.RowCount; iR++)
                    {
                        // جستجو در ابتدای رشته موردنظر
                        if (dataGridView1.Rows[iR].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[iR].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = iR;
                            return;
                        }
                    }
                }
            }
        }

        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                // Rebuilds the filter as a contains-match on ColumnSearch, with single quotes
                // doubled so they stay inside the SQL literal. The date condition is added back
                // after it. Empty input changes nothing.
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (WhereCallDate != "") { WhereSqlDataGrid = WhereSqlDataGrid + WhereCallDate; }
                dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            // Searches only the rows already loaded, with no query. Empty input matches the first
            // row, because every string starts with "".
            for (int iR = 0; iR < dataGridView1.RowCount; iR++)
            {
                // جستجو در ابتدای رشته موردنظر
                if (dataGridView1.Rows[iR].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[iR].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = iR;
                    return;
                }
            }
        }

        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            // The arrow keys move the current row by one, within the grid's bounds, and keep the
            // selection in the ColumnSearch column. Setting Handled keeps the text caret from
            // moving.
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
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
            // Enter runs the same contains search as button_Biyab_Click.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (WhereCallDate != "") { WhereSqlDataGrid = WhereSqlDataGrid + WhereCallDate; }
                dataGridView1.DataSource = m_CallerIdLogDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }

        }

        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled is set for every key, but a KeyDown Handled does not suppress KeyPress, so
            // typed characters still reach the box and trigger the starts-with lookup.
            e.Handled = true;
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }

                if (e.KeyCode == Keys.Up)
                {
                    if (dataGridView1.CurrentRow.Index > 0)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves each width change under the same key that the menu and the constructor use, so
            // widths are restored on the next opening.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColCallerIdLogList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        #region
        /// <summary>
        /// Designer-managed container. contextMenuStrip1 is created with it, so disposing it also
        /// disposes the menu.
        /// </summary>
        private IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        private MaskedEditBox maskedEditBox_Mabayn2;
        private MaskedEditBox maskedEditBox_Mabayn1;
        private MaskedEditBox maskedEditBox_Bishtar;
        private MaskedEditBox maskedEditBox_Kamtar;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        /// <summary>
        /// Data access objects, created in the constructor after InitializeComponent.
        /// </summary>
        private DA.CommonDA m_CommonDA;
        private DA.SetupNetDA m_SetupNetDA;
        private DA.CallerIdLogDA m_CallerIdLogDA;
        private DA.MyPcDefaultDA m_MyPcDefaultDA;
        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Reused while the column menu is built. Each new item replaces the previous reference.
        /// </summary>
        private ToolStripMenuItem t1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran. Otherwise this disposes
            // the menu and any other components registered in it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class disposes its own controls, including the grid and the search boxes.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            button_Bishtar = new Button();
            button_Kamtar = new Button();
            button_Mabayn = new Button();
            button_Hame = new Button();
            button_Mosavi = new Button();
            maskedEditBox_Mabayn2 = new MaskedEditBox();
            maskedEditBox_Mabayn1 = new MaskedEditBox();
            maskedEditBox_Bishtar = new MaskedEditBox();
            maskedEditBox_Kamtar = new MaskedEditBox();
            radioButton_Mabayn = new RadioButton();
            radioButton_Bishtar = new RadioButton();
            radioButton_Kamtar = new RadioButton();
            maskedEditBox_Mosavi = new MaskedEditBox();
            radioButton_Hame = new RadioButton();
            radioButton_Mosavi = new RadioButton();
            contextMenuStrip1 = new ContextMenuStrip(components);
            panel1.SuspendLayout();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_SearchType)).BeginInit();
            uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            SuspendLayout();
            panel1.Location = new System.Drawing.Point(0, 577);
            panel1.Size = new System.Drawing.Size(760, 59);
            splitContainer1.Location = new System.Drawing.Point(0, 59);
            splitContainer1.Panel1.Controls.Add(uiGroupBox1);
            splitContainer1.Size = new System.Drawing.Size(760, 518);
            splitContainer1.SplitterDistance = 288;
            textBox_StartWith.TextChanged += textBox_StartWith_TextChanged;
            textBox_StartWith.KeyDown += textBox_StartWith_KeyDown;
            tabPage1.Size = new System.Drawing.Size(455, 482);
            tabControl1.Size = new System.Drawing.Size(463, 514);
            textBox_Contain.Margin = new Padding(3, 4, 3, 4);
            textBox_Contain.KeyDown += textBox_Contain_KeyDown;
            radioButton_StartWith.CheckedChanged += radioButton_StartWith_CheckedChanged;
            button_Biyab.Click += button_Biyab_Click;
            uiGroupBox1.Controls.Add(button_Bishtar);
            uiGroupBox1.Controls.Add(button_Kamtar);
            uiGroupBox1.Controls.Add(button_Mabayn);
            uiGroupBox1.Controls.Add(button_Hame);
            uiGroupBox1.Controls.Add(button_Mosavi);
            uiGroupBox1.Controls.Add(maskedEditBox_Mabayn2);
            uiGroupBox1.Controls.Add(maskedEditBox_Mabayn1);
            uiGroupBox1.Controls.Add(maskedEditBox_Bishtar);
            uiGroupBox1.Controls.Add(maskedEditBox_Kamtar);
            uiGroupBox1.Controls.Add(radioButton_Mabayn);
            uiGroupBox1.Controls.Add(radioButton_Bishtar);
            uiGroupBox1.Controls.Add(radioButton_Kamtar);
            uiGroupBox1.Controls.Add(maskedEditBox_Mosavi);
            uiGroupBox1.Controls.Add(radioButton_Hame);
            uiGroupBox1.Controls.Add(radioButton_Mosavi);
            uiGroupBox1.Location = new System.Drawing.Point(13, 195);
            uiGroupBox1.Name = "uiGroupBox1";
            uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            uiGroupBox1.TabIndex = 9;
            uiGroupBox1.Text = "محدوده تاريخ تماس   ";
            uiGroupBox1.UseCompatibleTextRendering = true;
            button_Bishtar.Location = new System.Drawing.Point(15, 84);
            button_Bishtar.Name = "button_Bishtar";
            button_Bishtar.Size = new System.Drawing.Size(36, 23);
            button_Bishtar.TabIndex = 13;
            button_Bishtar.Text = "بیاب";
            button_Bishtar.UseCompatibleTextRendering = true;
            button_Bishtar.UseVisualStyleBackColor = true;
            button_Bishtar.Click += button_Bishtar_Click;
            button_Kamtar.Location = new System.Drawing.Point(15, 55);
            button_Kamtar.Name = "button_Kamtar";
            button_Kamtar.Size = new System.Drawing.Size(36, 23);
            button_Kamtar.TabIndex = 12;
            button_Kamtar.Text = "بیاب";
            button_Kamtar.UseCompatibleTextRendering = true;
            button_Kamtar.UseVisualStyleBackColor = true;
            button_Kamtar.Click += button_Kamtar_Click;
            button_Mabayn.Location = new System.Drawing.Point(15, 123);
            button_Mabayn.Name = "button_Mabayn";
            button_Mabayn.Size = new System.Drawing.Size(36, 23);
            button_Mabayn.TabIndex = 11;
            button_Mabayn.Text = "بیاب";
            button_Mabayn.UseCompatibleTextRendering = true;
            button_Mabayn.UseVisualStyleBackColor = true;
            button_Mabayn.Click += button_Mabayn_Click;
            button_Hame.Location = new System.Drawing.Point(15, 164);
            button_Hame.Name = "button_Hame";
            button_Hame.Size = new System.Drawing.Size(36, 23);
            button_Hame.TabIndex = 11;
            button_Hame.Text = "بیاب";
            button_Hame.UseCompatibleTextRendering = true;
            button_Hame.UseVisualStyleBackColor = true;
            button_Hame.Click += button_Hame_Click;
            button_Mosavi.Location = new System.Drawing.Point(15, 26);
            button_Mosavi.Name = "button_Mosavi";
            button_Mosavi.Size = new System.Drawing.Size(36, 23);
            button_Mosavi.TabIndex = 10;
            button_Mosavi.Text = "بیاب";
            button_Mosavi.UseCompatibleTextRendering = true;
            button_Mosavi.UseVisualStyleBackColor = true;
            button_Mosavi.Click += button_Mosavi_Click;
            maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            maskedEditBox_Mabayn2.Mask = "0000/00/00";
            maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            maskedEditBox_Mabayn2.RightToLeft = RightToLeft.No;
            maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_Mabayn2.TabIndex = 9;
            maskedEditBox_Mabayn2.Validating += maskedEditBox_Mabayn2_Validating;
            maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            maskedEditBox_Mabayn1.Mask = "0000/00/00";
            maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            maskedEditBox_Mabayn1.RightToLeft = RightToLeft.No;
            maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_Mabayn1.TabIndex = 8;
            maskedEditBox_Mabayn1.Validating += maskedEditBox_Mabayn1_Validating;
            maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            maskedEditBox_Bishtar.Mask = "0000/00/00";
            maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            maskedEditBox_Bishtar.RightToLeft = RightToLeft.No;
            maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_Bishtar.TabIndex = 7;
            maskedEditBox_Bishtar.Validating += maskedEditBox_Bishtar_Validating;
            maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
            maskedEditBox_Kamtar.Mask = "0000/00/00";
            maskedEditBox_Kamtar.Name = "maskedEditBox_Kamtar";
            maskedEditBox_Kamtar.RightToLeft = RightToLeft.No;
            maskedEditBox_Kamtar.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_Kamtar.TabIndex = 6;
            maskedEditBox_Kamtar.Validating += maskedEditBox_Kamtar_Validating;
            radioButton_Mabayn.AutoSize = true;
            radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
            radioButton_Mabayn.Name = "radioButton_Mabayn";
            radioButton_Mabayn.Size = new System.Drawing.Size(56, 22);
            radioButton_Mabayn.TabIndex = 5;
            radioButton_Mabayn.Text = "مابين ";
            radioButton_Mabayn.UseCompatibleTextRendering = true;
            radioButton_Mabayn.UseVisualStyleBackColor = true;
            radioButton_Mabayn.CheckedChanged += radioButton_Mabayn_CheckedChanged;
            radioButton_Bishtar.AutoSize = true;
            radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
            radioButton_Bishtar.Name = "radioButton_Bishtar";
            radioButton_Bishtar.Size = new System.Drawing.Size(68, 22);
            radioButton_Bishtar.TabIndex = 4;
            radioButton_Bishtar.Text = "بيشتر از";
            radioButton_Bishtar.UseCompatibleTextRendering = true;
            radioButton_Bishtar.UseVisualStyleBackColor = true;
            radioButton_Bishtar.CheckedChanged += radioButton_Bishtar_CheckedChanged;
            radioButton_Kamtar.AutoSize = true;
            radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
            radioButton_Kamtar.Name = "radioButton_Kamtar";
            radioButton_Kamtar.Size = new System.Drawing.Size(60, 22);
            radioButton_Kamtar.TabIndex = 3;
            radioButton_Kamtar.Text = "كمتر از";
            radioButton_Kamtar.UseCompatibleTextRendering = true;
            radioButton_Kamtar.UseVisualStyleBackColor = true;
            radioButton_Kamtar.CheckedChanged += radioButton_Kamtar_CheckedChanged;
            maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
            maskedEditBox_Mosavi.Mask = "0000/00/00";
            maskedEditBox_Mosavi.Name = "maskedEditBox_Mosavi";
            maskedEditBox_Mosavi.RightToLeft = RightToLeft.No;
            maskedEditBox_Mosavi.Size = new System.Drawing.Size(100, 23);
            maskedEditBox_Mosavi.TabIndex = 2;
            maskedEditBox_Mosavi.Validating += maskedEditBox_Mosavi_Validating;
            radioButton_Hame.AutoSize = true;
            radioButton_Hame.Location = new System.Drawing.Point(196, 167);
            radioButton_Hame.Name = "radioButton_Hame";
            radioButton_Hame.Size = new System.Drawing.Size(48, 22);
            radioButton_Hame.TabIndex = 1;
            radioButton_Hame.Text = "همه";
            radioButton_Hame.UseCompatibleTextRendering = true;
            radioButton_Hame.UseVisualStyleBackColor = true;
            radioButton_Hame.CheckedChanged += radioButton_Hame_CheckedChanged;
            radioButton_Mosavi.AutoSize = true;
            radioButton_Mosavi.Checked = true;
            radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            radioButton_Mosavi.Name = "radioButton_Mosavi";
            radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            radioButton_Mosavi.TabIndex = 0;
            radioButton_Mosavi.TabStop = true;
            radioButton_Mosavi.Text = "مساوي";
            radioButton_Mosavi.UseCompatibleTextRendering = true;
            radioButton_Mosavi.UseVisualStyleBackColor = true;
            radioButton_Mosavi.CheckedChanged += radioButton_Mosavi_CheckedChanged;
            contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.RightToLeft = RightToLeft.Yes;
            contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            contextMenuStrip1.ItemClicked += contextMenuStrip1_ItemClicked;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 658);
            Margin = new Padding(6);
            Name = "CallerIdLogList";
            Text = "لیست تماسهای تلفنی";
            Load += CallerIdLogList_Load;
            FormClosed += CallerIdLogList_FormClosed;
            this.Resize += CallerIdLogList_Resize;
            this.Controls.SetChildIndex(panel1, 0);
            this.Controls.SetChildIndex(splitContainer1, 0);
            panel1.ResumeLayout(false);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox_SearchType)).EndInit();
            uiGroupBox_SearchType.ResumeLayout(false);
            uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
