/*
 * Shows stored mobile-number rows from SpeedInvoiceMobileDA in dataGridView1, filtered by an
 * InsertDate clause that the date-range buttons rebuild and sorted by the column held in
 * ColumnSearch. Every reload goes through FindDTO with a WHERE fragment starting with " AND" plus
 * an "Order by" clause. The fragment is built from WhereInvoiceDateSqlDataGrid (the date part)
 * and, when the contain search is active, a Like clause. The constructor must run its grid setup
 * before the context menu is built, because menu items are copied from the grid's columns. Column
 * visibility and width, and the window's position and size, are saved per user through SetupNetDA
 * and read back on the next opening.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.WinUI.Forms;
using Telbelor.Model.DTO;
using System.IO;
namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceMobileList : BaseList1
    {
        /// <summary>
        /// Name of the grid column used for sorting, the Like search and keyboard row navigation; a
        /// header click replaces it.
        /// </summary>
        private string ColumnSearch = "Mobile";
        /// <summary>
        /// Either " ASC " or " DESC ", with spaces so it can be appended straight after the column
        /// name in the Order by clause.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Full WHERE fragment for the last query; it always ends with the current date clause,
        /// sometimes preceded by a Like clause.
        /// </summary>
        private string myWhereStr = " ";
        /// <summary>
        /// Date part of the filter, kept apart so that the sort, search and export paths can reuse
        /// it; empty means no date limit.
        /// </summary>
        string WhereInvoiceDateSqlDataGrid = "";
        
        /// <summary>
        /// One instance of each data-access class is created in the constructor and reused for the
        /// form's lifetime.
        /// </summary>
        private SpeedInvoiceMobileDA m_SpeedInvoiceMobileDA;
        private CommonDA m_CommonDA;
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Reused for each context-menu item built in the constructor; once the loops finish it
        /// holds only the last item.
        /// </summary>
        private ToolStripMenuItem t1;

        public SpeedInvoiceMobileList()
        {
            InitializeComponent();
            m_SpeedInvoiceMobileDA = new SpeedInvoiceMobileDA();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();

            // Header strings are set in code, and the date boxes start at today's value converted
            // by m_CommonDA.MiladiToShamsi.
            tabControl1.TabPages[0].Text = "ليست شماره موبایلهای ذخیره شده";
            Text = "شماره موبایلهای ذخیره شده";
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);

            // The date text goes back through ShamsiToMiladi, and DateTime.ToString keeps only
            // what comes before its first space. For a string of the form "d/m/y h:mm:ss", only
            // "d/m/y" remains, which is the value quoted into the equality clause.
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( InsertDate='" + dateMiladi + "') ";

            // Only the controls of the checked option stay enabled, so everything that belongs to
            // the other four date options is switched off here to match.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            myWhereStr = WhereInvoiceDateSqlDataGrid;

            // Loads the first view: rows whose InsertDate equals today, ordered by Mobile
            // ascending.
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);

            // These column names must exist on the DTO that FindDTO returns, or the indexer fails.
            dataGridView1.Columns["SpeedInvoiceMobileId"].Visible = false;
            dataGridView1.Columns["InsertDate"].HeaderText = "تاریخ";
            dataGridView1.Columns["InsertTime"].HeaderText = "ساعت";
            dataGridView1.Columns["Mobile"].HeaderText = "شماره موبایل";
            dataGridView1.Columns["FirstName"].HeaderText = "نام";
            dataGridView1.Columns["LastName"].HeaderText = "نام خانوادگی";

            // Saved column settings for this user; entries are named "ColSpeedInvoiceMobileList"
            // plus the column name.
            IList<ListColumnDTO> lstColShow = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList");

            // With no saved settings, a menu item is built for every column from index 1 on,
            // skipping column 0. The five listed columns are marked checked, and their visible
            // state and a width of 100 are stored. The grid's own column visibility and width stay
            // as they are here.
            if (lstColShow.Count == 0)
            {
                for (int j = 1; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;

                    // Mobile is always shown, so its menu item is disabled; it cannot be
                    // unchecked.
                    if (t1.Name == "Mobile")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + t1.Name, 100);
                    }
                    if (t1.Name == "InsertDate" || t1.Name == "InsertTime" || t1.Name == "FirstName" || t1.Name == "LastName")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // With saved settings, each column from index 1 is hidden first. A matching saved
                // entry then sets its check mark, visibility and width. A column with no entry
                // stays hidden, apart from Mobile.
                for (int j = 1; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;
                    t1.Checked = false;
                    // Hiding before the lookup means a column absent from lstColShow ends up
                    // hidden and unchecked.
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "Mobile")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + t1.Name, true);
                    }
                    // Linear search by full setting name, stopping at the first match, so a
                    // duplicate entry after it is ignored.
                    for (int i = 0; i < lstColShow.Count; i++)
                    {
                        if ("ColSpeedInvoiceMobileList" + t1.Name == lstColShow[i].Name)
                        {
                            t1.Checked = lstColShow[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = lstColShow[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = lstColShow[i].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens the column menu, whose ItemClicked handler toggles the
            // columns.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The sort label shows one of two fixed strings, chosen from _SortMode.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            // Cells are made read-only column by column, so the grid works only as a viewer.
            for (int i = 0; i < dataGridView1.ColumnCount; i++)
            {
                dataGridView1.Columns[i].ReadOnly = true;
            }
            // With no rows, uiButton1 is disabled; otherwise the first row's cell in the search
            // column becomes current so the arrow-key handler has a starting row.
            if (dataGridView1.RowCount == 0)
            {
                uiButton1.Enabled = false;
            }
            else
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[ColumnSearch];
                dataGridView1.Select();
                uiButton1.Enabled = true;
            }
            // Focus ends in textBox_StartWith, so typing searches straight away.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            textBox_StartWith.Select();

        }

        /// <summary>
        /// Hides the controls from BaseList1 that this list does not use, then restores the saved
        /// window geometry.
        /// </summary>
        private void SpeedInvoiceMobileList_Load(object sender, EventArgs e)
        {
            radioButton_EqualTo.Visible = false;
            textBox_EqualTo.Visible = false;
            button_BiyabEqual.Visible = false;
            toolStrip1.Visible = false;
            // The form shrinks by the hidden tool strip's height so no empty band is left.
            this.Height -= toolStrip1.Height;
            dataGridView2.Visible = false;
            panel1.Visible = false;
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            // The four values written by SpeedInvoiceMobileList_FormClosed are read back here.
            int m_FirstX = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormLeft");
            int m_FirstY = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormTop");
            int m_FormHeigth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormHeight");
            int m_FormWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormWidth");
            // Saved geometry is applied only when both the stored height and width are positive;
            // otherwise the size and position from the designer stay.
            if (m_FormHeigth > 0 && m_FormWidth > 0)
            {
                this.Left = m_FirstX;
                this.Top = m_FirstY;
                this.Height = m_FormHeigth;
                this.Width = m_FormWidth;
            }
        }

        /// <summary>
        /// Any header click flips the sort direction, even on a different column. For example,
        /// Mobile ASC, then a click on LastName, gives LastName DESC. The grid is then reloaded,
        /// ordered by the clicked column.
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

            // When the contain option is checked, the Like clause is rebuilt against the new
            // column with the text already in textBox_Contain, with single quotes doubled;
            // otherwise only the date clause remains.
            if (radioButton_Contain.Checked)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
            }
            else
            {
                myWhereStr = "";
            }
            // The date clause always follows, so re-sorting keeps the current date range.
            myWhereStr += WhereInvoiceDateSqlDataGrid;
                dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Whatever column sits at index 1 is shown through MiladiToShamsi; a value that cannot be
        /// converted to DateTime is shown as an empty string.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {//تاریخ در دیتا گرید به شمسی نمایش داده شود
                try { e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value)); }
                catch (Exception) { e.Value = ""; }
            }
        }

        /// <summary>
        /// Arrow keys in the search box move the grid's current cell one row up or down, staying in
        /// the ColumnSearch column.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            // Marks every key as handled, not just Up and Down.
            e.Handled = true;
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // The index bounds stop the selection at the first and last rows instead of running
            // past the ends.
            if (e.KeyCode == Keys.Down && dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
            }
            if (e.KeyCode == Keys.Up && dataGridView1.CurrentRow.Index > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }

        /// <summary>
        /// Incremental search: it scans rows from the top and selects the first whose ColumnSearch
        /// text starts with the trimmed input after SafeFarsiStr, scrolling that row to the top.
        /// Without a match the selection stays as it was.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int Driver = 0; Driver < dataGridView1.RowCount; Driver++)
            {
                if (dataGridView1.Rows[Driver].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[Driver].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = Driver;
                    break;
                }
            }
        }

        /// <summary>
        /// When switching to the starts-with option, any Like clause is dropped, the grid is
        /// reloaded with only the date clause, and the typed prefix is searched again.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                myWhereStr = WhereInvoiceDateSqlDataGrid;
                dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
                // The re-scan is skipped for an empty box; otherwise it repeats the scan done in
                // textBox_StartWith_TextChanged.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int Driver = 0; Driver < dataGridView1.RowCount; Driver++)
                    {
                        if (dataGridView1.Rows[Driver].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[Driver].Cells[ColumnSearch];
                            dataGridView1.FirstDisplayedScrollingRowIndex = Driver;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies a Like '%text%' filter on ColumnSearch within the current date range; with an
        /// empty box nothing is reloaded.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                myWhereStr += WhereInvoiceDateSqlDataGrid;
                dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// The splitter is reset to 291 on every resize, so a splitter moved by hand does not
        /// survive resizing the window.
        /// </summary>
        private void SpeedInvoiceMobileList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Each width change is stored right away under the column's setting name, so the
        /// constructor can restore it.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// Saves location and size for SpeedInvoiceMobileList_Load to restore when the form next
        /// opens.
        /// </summary>
        private void SpeedInvoiceMobileList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceMobileListFormWidth", this.Width);
        }

        /// <summary>
        /// Toggles the grid column whose Name matches the clicked item; item names were copied from
        /// column names in the constructor. CheckOnClick flips the check mark on its own, so the
        /// mark and the column stay in step only while both start in step.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "InsertDate":
                    dataGridView1.Columns["InsertDate"].Visible = !dataGridView1.Columns["InsertDate"].Visible;
                    break;
                case "InsertTime":
                    dataGridView1.Columns["InsertTime"].Visible = !dataGridView1.Columns["InsertTime"].Visible;
                    break;
                case "Mobile":
                    dataGridView1.Columns["Mobile"].Visible = !dataGridView1.Columns["Mobile"].Visible;
                    break;
                case "FirstName":
                    dataGridView1.Columns["FirstName"].Visible = !dataGridView1.Columns["FirstName"].Visible;
                    break;
                case "LastName":
                    dataGridView1.Columns["LastName"].Visible = !dataGridView1.Columns["LastName"].Visible;
                    break;
            }
            // Both visibility and current width are stored for the clicked column, whether it was
            // just shown or hidden.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceMobileList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Exports distinct mobile numbers for the current date range only; any Like filter shown
        /// in the grid is not applied.
        /// </summary>
        private void button_SaveToTXTFile_Click(object sender, EventArgs e)
        {
            // When the list is empty, the dialog is never opened and only a message is shown.
            IList<string> lstDistinctMobile = m_SpeedInvoiceMobileDA.GetDistinctMobileFromSpeedInvoiceMobile(WhereInvoiceDateSqlDataGrid);
            if (lstDistinctMobile.Count > 0)
            {
                DistinctMobileSaveForm frm = new DistinctMobileSaveForm();
                // DistinctMobileSaveForm supplies _SavePath and _FileName; nothing is written
                // unless it returns OK.
                if (frm.ShowDialog() == DialogResult.OK)
                {// .. مسیر و اسم فایل دریافت شد
                    try
                    {
                        // The file is overwritten (append is false) and written as UTF-8, one
                        // number per line; ".txt" is always appended to the name.
                        using (StreamWriter sw = new StreamWriter(frm._SavePath + "\\" + frm._FileName + ".txt", false, Encoding.UTF8))
                        {
                            for (int i = 0; i < lstDistinctMobile.Count; i++)
                            {
                                string Mobile = lstDistinctMobile[i];
                                string sLine = string.Format("{0}", Mobile);
                                sw.WriteLine(sLine);
                            }
                        }
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nفایل درخواستی در مسیر مورد نظر ایجاد شد", " ", "تایید", "", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    catch (Exception ex)
                    {
                        // Any write failure, such as a bad path or a denied folder, is reported
                        // with the exception message instead of propagating.
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else
            { MessageBox.Show("شماره موبایل ذخیره شده ای یافت نشد"); }
        }

        /// <summary>
        /// The mask "0000/00/00" gives exactly 10 characters when complete, so a shorter Text means
        /// an unfinished entry. Complete text must still pass ShamsiDateIsTrue. Setting Cancel
        /// keeps focus in the box until a valid date is entered.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mosavi.Select();
                    e.Cancel = true;
                }
            }
        }

        private void maskedEditBox_Kamtar_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the same two checks as the other date boxes: full mask length first, then
        /// ShamsiDateIsTrue.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Kamtar.Select();
                    e.Cancel = true;
                }
            }
        }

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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Bishtar.Select();
                    e.Cancel = true;
                }
            }
        }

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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// CheckedChanged fires on both the button being unchecked and the one being checked, so
        /// the old option's inputs are disabled as the new one's are enabled.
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
        /// This option has no date box; only its search button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Builds an equality clause on InsertDate from the box's date, using the same
        /// ToString-and-cut step as the constructor. This replaces the stored date clause and drops
        /// any Like clause.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = " AND ( InsertDate='" + dateMiladi + "') ";
            myWhereStr = WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Same conversion as button_Mosavi_Click, but the clause keeps rows with InsertDate
        /// strictly before the entered date.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            // No leading space is needed: the clause is used alone or after a Like clause that
            // ends with a space.
            WhereInvoiceDateSqlDataGrid = "AND ( InsertDate<'" + dateMiladi + "') ";
            myWhereStr = WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Keeps rows with InsertDate strictly after the entered date; the entered date itself is
        /// left out.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
            string dateMiladi = dateTimeMiladi.Substring(0, dateTimeMiladi.IndexOf(' '));
            WhereInvoiceDateSqlDataGrid = "AND ( InsertDate>'" + dateMiladi + "') ";
            myWhereStr = WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Both ends are converted separately, then combined into an inclusive range. For example,
        /// if both boxes hold the same date, only rows from that one day remain.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string dateTimeMiladi1, dateMiladi1, dateTimeMiladi2, dateMiladi2;
            DateTime dt = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            dateTimeMiladi1 = dt.ToString();
            dateMiladi1 = dateTimeMiladi1.Substring(0, dateTimeMiladi1.IndexOf(' '));

            DateTime dtST = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            dateTimeMiladi2 = dtST.ToString();
            dateMiladi2 = dateTimeMiladi2.Substring(0, dateTimeMiladi2.IndexOf(' '));

            WhereInvoiceDateSqlDataGrid = " AND ( InsertDate>='" + dateMiladi1 + "')  AND ( InsertDate<='" + dateMiladi2 + "') ";
            myWhereStr = WhereInvoiceDateSqlDataGrid;
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Clears the date clause entirely, so this reload and any later sort, search or export
        /// cover all stored rows.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereInvoiceDateSqlDataGrid = "";
            myWhereStr = "";
            dataGridView1.DataSource = m_SpeedInvoiceMobileDA.FindDTO(myWhereStr, " Order by " + ColumnSearch + _SortMode);
        }

    }
}
