/*
 * A list form that shows rows returned by TableAction_SpeedInvoiceDA.FindDTO, always filtered by
 * ActionId = 3. Users narrow the rows with a date filter and a "contains" text filter, and can
 * jump to the first row that starts with typed text. The current WHERE text (WhereSTR), the date
 * part of it (WhereSqlDate), the sort column (ColumnSearch) and the sort direction (_SortMode) are
 * shared state; every filter, sort and search handler rebuilds the query from them. Per-user
 * column visibility and width, and the form's position and size, are stored through SetupNetDA
 * under fixed key names. They are read back in the constructor and Load, and written back whenever
 * they change and when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    /// <summary>
    /// Grid form built on BaseList1. The constructor must run its steps in order: bind the data
    /// first, then name the columns, then build the column menu from the bound columns.
    /// </summary>
    public class SpeedInvoice_RowDeletedList : BaseList1
    {
        /// <summary>
        /// Either " ASC " or " DESC ". The spaces matter because the value is appended straight
        /// after the column name in the ORDER BY text.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Full WHERE clause reused by every query. The date buttons rebuild it from the fixed
        /// ActionId part plus WhereSqlDate, which drops any earlier contains filter. The contains
        /// search rebuilds it with the pattern and then re-appends WhereSqlDate.
        /// </summary>
        private string WhereSTR = " Where (ActionId = 3 ) ";
        /// <summary>
        /// Date fragment that starts with AND, or is empty for all dates. It is kept apart from
        /// WhereSTR so the contains search can re-apply whichever date filter was chosen last.
        /// </summary>
        private string WhereSqlDate = "";
        /// <summary>
        /// Name of the column that is the ORDER BY key, the target of the prefix and contains
        /// searches, and the one column whose menu item is locked so it cannot be hidden.
        /// </summary>
        private string ColumnSearch;
        CommonDA m_CommonDA;
        TableAction_SpeedInvoiceDA m_TableAction_SpeedInvoiceDA;
        SetupNetDA m_SetupNetDA;
        public SpeedInvoice_RowDeletedList()
        {
            InitializeComponent();
            m_CommonDA = new CommonDA();
            m_TableAction_SpeedInvoiceDA = new TableAction_SpeedInvoiceDA();
            m_SetupNetDA = new SetupNetDA();
            panel1.Visible = false;
            dataGridView2.Visible = false;
            ColumnSearch = "ProductName";
            // All five date boxes start at today's date, converted to the Shamsi text form the
            // masked boxes expect.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            // The date goes back to a DateTime, and only the text before the first space of its
            // ToString is kept. That drops the time part, so the SQL compares against a bare date
            // string in the current culture's format. If the text had no space, IndexOf would
            // return -1 and Substring would throw.
            string dateM = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text)).ToString();
            string DateTextM = dateM.Substring(0, dateM.IndexOf(' '));
            // The default filter matches rows whose DateUser equals today.
            WhereSqlDate = "  AND ( DateUser='" + DateTextM + "') ";
            // Checking this button raises its CheckedChanged handler, which enables the matching
            // box and button.
            radioButton_Mosavi.Checked = true;
            // The other modes' inputs start disabled because their radio buttons start unchecked.
            // Their CheckedChanged handlers turn the inputs on only while the button is selected.
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;
            // WhereSTR now holds the ActionId condition followed by the today-equality fragment.
            WhereSTR = WhereSTR + WhereSqlDate;
            // First load is sorted by ProductName ascending.
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
            // Header lookups are by name, so the bound result must contain columns with exactly
            // these names.
            dataGridView1.Columns["DateUser"].HeaderText = "تاریخ";
            dataGridView1.Columns["TimeUser"].HeaderText = "ساعت";
            dataGridView1.Columns["UserName"].HeaderText = "کاربر";
            dataGridView1.Columns["CustomerName"].HeaderText = "طرف حساب";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات";
            dataGridView1.Columns["Comment"].HeaderText = "شرح";
            dataGridView1.Columns["AnbarName"].HeaderText = "انبار";
            dataGridView1.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView1.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView1.Columns["UOMName"].HeaderText = "واحد";
            dataGridView1.Columns["Few"].HeaderText = "تعداد";
            dataGridView1.Columns["Price"].HeaderText = "فی";
            dataGridView1.Columns["TotalPrice"].HeaderText = "جمع";
            dataGridView1.Columns["RowDescription"].HeaderText = "توضیح سطری";
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // Per-user saved column entries, stored under names of the form
            // "ColSpeedInvoice_RowDeletedList" plus the column name. An empty list means nothing
            // has been saved for this user yet.
            IList<ListColumnDTO> DTOList = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList");
            // First-run branch: every column stays visible, each gets a checked menu item, and an
            // entry is written for each one so later runs take the other branch.
            if (DTOList.Count == 0)
            {
                for (int i = 0; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    // The sort column's item is checked and disabled so the column cannot be
                    // hidden. Its stored width is fixed at 100, while the other columns store
                    // their current width.
                    if (t1.Name == ColumnSearch)
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + t1.Name, 100);
                    }
                    else
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + t1.Name, dataGridView1.Columns[i].Width);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved-settings branch: each column starts hidden and unchecked, then takes
                // visibility and width from its stored entry. A column with no stored entry stays
                // hidden unless it is the sort column.
                for (int j = 0; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == ColumnSearch)
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    // Linear scan for the entry whose name is the prefix plus this column name;
                    // the break stops at the first match.
                    for (int i = 0; i < DTOList.Count; i++)
                    {
                        if (("ColSpeedInvoice_RowDeletedList" + t1.Name) == DTOList[i].Name)
                        {
                            t1.Checked = DTOList[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = DTOList[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = DTOList[i].ColWidth;
                            // A stored HasShow of false would otherwise hide the sort column, so
                            // it is forced visible and locked again after the stored values are
                            // applied.
                            if (t1.Name == ColumnSearch)
                            {
                                t1.Enabled = false;
                                t1.Checked = true;
                                dataGridView1.Columns[t1.Name].Visible = true;
                            }

                            break;

                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            // Right-clicking the grid opens the column menu. Each item's Name equals its column's
            // Name, so handlers can index both collections by it.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            tabControl1.TabPages[0].Text = "ليست سطرهای حذف شده";
            // The label shows the header text, not the internal name, of the sort column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
        }

        /// <summary>
        /// Hides the toolbar and takes its height off the form. Saved geometry is restored only
        /// when both the stored height and width are greater than 0; otherwise the designer size
        /// and position stay. Left and Top are applied as stored.
        /// </summary>
        private void SpeedInvoice_RowDeletedList_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            this.Height -= toolStrip1.Height;
            panel1.Visible = false;
            int iLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormLeft");
            int iTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormTop");
            int iHeigth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormHeight");
            int iWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormWidth");
            if ((iHeigth > 0) && (iWidth > 0))
            {
                this.Left = iLeft;
                this.Top = iTop;
                this.Height = iHeigth;
                this.Width = iWidth;

            }
        }

        private void SpeedInvoice_RowDeletedList_Resize(object sender, EventArgs e)
        {
            // The splitter is pinned to this distance on every resize, which overrides the
            // designer value of 287.
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Rejects any text that is not exactly 10 characters, which is the length of the
        /// "0000/00/00" mask (4+1+2+1+2), or that fails ShamsiDateIsTrue. Setting e.Cancel keeps
        /// focus in the box until a valid date is entered.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same two-step length-and-validity check, applied to maskedEditBox_Kamtar.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same check, applied to maskedEditBox_Bishtar.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same check, applied to the first maskedEditBox_Mabayn box.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Same check, applied to the second maskedEditBox_Mabayn box.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
            else if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Flips the visibility of the column whose name matches the clicked item. CheckOnClick
        /// toggles the item's check mark at the same time, so the two stay in step. A name not in
        /// the switch leaves visibility unchanged, but it is still written back below.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "DateUser":
                    dataGridView1.Columns["DateUser"].Visible = !dataGridView1.Columns["DateUser"].Visible;
                    break;
                case "TimeUser":
                    dataGridView1.Columns["TimeUser"].Visible = !dataGridView1.Columns["TimeUser"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "Comment":
                    dataGridView1.Columns["Comment"].Visible = !dataGridView1.Columns["Comment"].Visible;
                    break;
                case "AnbarName":
                    dataGridView1.Columns["AnbarName"].Visible = !dataGridView1.Columns["AnbarName"].Visible;
                    break;
                case "ProductName":
                    dataGridView1.Columns["ProductName"].Visible = !dataGridView1.Columns["ProductName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView1.Columns["ProductCode"].Visible = !dataGridView1.Columns["ProductCode"].Visible;
                    break;
                case "UOMName":
                    dataGridView1.Columns["UOMName"].Visible = !dataGridView1.Columns["UOMName"].Visible;
                    break;
                case "Few":
                    dataGridView1.Columns["Few"].Visible = !dataGridView1.Columns["Few"].Visible;
                    break;
                case "Price":
                    dataGridView1.Columns["Price"].Visible = !dataGridView1.Columns["Price"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView1.Columns["TotalPrice"].Visible = !dataGridView1.Columns["TotalPrice"].Visible;
                    break;
                case "RowDescription":
                    dataGridView1.Columns["RowDescription"].Visible = !dataGridView1.Columns["RowDescription"].Visible;
                    break;

            }
            // Persists the new visibility and the current width under the same key format the
            // constructor reads.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Saves a column's width each time it changes. This also runs when the constructor
        /// restores stored widths, which simply writes the same values back.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoice_RowDeletedList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Formatting goes by column position, not name. Index 0 is shown as a Shamsi date, and
        /// indices 10 to 12 are passed through FixedMyNumber. A null value in those cells would
        /// throw at Convert or ToString.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
            else if ((e.ColumnIndex == 10)
                || (e.ColumnIndex == 11)
                || (e.ColumnIndex == 12))
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        /// <summary>
        /// Every header click flips the direction, even when a different column is clicked. For
        /// example, if rows are sorted by ProductName ASC, clicking Price gives Price DESC. The
        /// current WhereSTR is kept, so any active filters still apply.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (_SortMode == " ASC ")
                _SortMode = " DESC ";
            else
                _SortMode = " ASC ";
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;

            // The lock moves from the old sort column's menu item to the new one. This must happen
            // before ColumnSearch is reassigned.
            contextMenuStrip1.Items[ColumnSearch].Enabled = true;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            contextMenuStrip1.Items[ColumnSearch].Enabled = false;
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
            if (_SortMode == " ASC ")
                label_NoeSortValue.Text = "صعودی";
            else
                label_NoeSortValue.Text = "نزولی";
            // Focus returns to the prefix box so the user can type immediately.
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Searches only the rows already loaded, in their displayed order. It selects and scrolls
        /// to the first row whose sort-column value starts with the trimmed, SafeFarsiStr-processed
        /// text. An empty box matches row 0.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
                if (dataGridView1.Rows[i].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
        }
        /// <summary>
        /// Does nothing when the box is empty. Otherwise it replaces WhereSTR with the ActionId
        /// condition, a LIKE '%text%' on the sort column, and the current date fragment. Single
        /// quotes in the text are doubled so they stay inside the SQL string literal.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {

                WhereSTR = " Where (ActionId = 3 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') " + WhereSqlDate;
                dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Each radio handler runs for both the newly checked and the newly unchecked button. That
        /// way only the selected mode's inputs are ever enabled.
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

        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Equality filter. Like the other date buttons, it rebuilds WhereSTR from scratch, so an
        /// earlier contains filter is dropped while the sort column and direction are kept.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string dateMiladi1 = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text)).ToString();
            string DateText1 = dateMiladi1.Substring(0, dateMiladi1.IndexOf(' '));

            WhereSqlDate = "  AND ( DateUser='" + DateText1 + "') ";
            WhereSTR = " Where (ActionId = 3 ) " + WhereSqlDate;
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// DateUser strictly before the entered date; rows on that date are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string dateMiladi1 = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text)).ToString();
            string DateText1 = dateMiladi1.Substring(0, dateMiladi1.IndexOf(' '));
            WhereSqlDate = "  AND ( DateUser<'" + DateText1 + "') ";
            WhereSTR = " Where (ActionId = 3 ) " + WhereSqlDate;
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// DateUser strictly after the entered date.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string dateMiladi1 = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text)).ToString();
            string DateText1 = dateMiladi1.Substring(0, dateMiladi1.IndexOf(' '));
            WhereSqlDate = "  AND ( DateUser>'" + DateText1 + "') ";
            WhereSTR = " Where (ActionId = 3 ) " + WhereSqlDate;
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Inclusive range from the first box to the second; both ends use &gt;= and &lt;=.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string dsm1 = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text)).ToString();
            string DateText1 = dsm1.Substring(0, dsm1.IndexOf(' '));
            string dsm2 = (m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text)).ToString();
            string DateText2 = dsm2.Substring(0, dsm2.IndexOf(' '));
            WhereSqlDate = " AND ( DateUser>='" + DateText1 + "')  AND ( DateUser<='" + DateText2 + "') ";
            WhereSTR = " Where (ActionId = 3 ) " + WhereSqlDate;
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Clears the date fragment, so later contains searches run across all dates.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereSqlDate = "";
            WhereSTR = " Where (ActionId = 3 )  ";
            dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
        }

        /// <summary>
        /// Saves geometry under the keys that Load reads. Location.X and Location.Y are the same
        /// values as Left and Top.
        /// </summary>
        private void SpeedInvoice_RowDeletedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoice_RowDeletedListFormWidth", this.Width);
        }
        /// <summary>
        /// Up and Down move the current cell within the sort column without leaving the text box.
        /// They are marked handled so the key does not also act in the box. The bounds checks stop
        /// movement at the first and last rows.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;

                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];
                }

                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dataGridView1.CurrentRow.Index > 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
                }
            }

            // Enter runs the same contains search as button_Biyab, but only when the box has text.
            if (e.KeyCode == Keys.Return && textBox_Contain.Text.Length > 0)
            {

                WhereSTR = " Where (ActionId = 3 ) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') " + WhereSqlDate;
                dataGridView1.DataSource = m_TableAction_SpeedInvoiceDA.FindDTO(WhereSTR + " Order by " + ColumnSearch + _SortMode);
                textBox_StartWith.Select();
            }
        }
        /// <summary>
        /// Same Up and Down navigation as the contains box, for the prefix box.
        /// </summary>
        private void textBox_StartWith_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            if (dataGridView1.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                    if (dataGridView1.CurrentRow.Index < dataGridView1.RowCount - 1)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index + 1].Cells[ColumnSearch];

                if (e.KeyCode == Keys.Up)
                    if (dataGridView1.CurrentRow.Index > 0)
                        dataGridView1.CurrentCell = dataGridView1.Rows[dataGridView1.CurrentRow.Index - 1].Cells[ColumnSearch];
            }
        }

        /// <summary>
        /// Disposes the designer component container, which owns contextMenuStrip1, before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the date-filter group inside the first panel of splitContainer1. It gives every
        /// date box the "0000/00/00" mask and wires all the filter, validation, menu and form-level
        /// handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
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
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 556);
            this.panel1.Size = new System.Drawing.Size(759, 59);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(759, 497);
            this.splitContainer1.SplitterDistance = 287;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            this.textBox_StartWith.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_StartWith_KeyDown);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(455, 461);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(463, 493);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textBox_Contain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Contain_KeyDown);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // uiGroupBox1
            // 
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
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = "محدوده تاريخ  ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // button_Bishtar
            // 
            this.button_Bishtar.Location = new System.Drawing.Point(15, 84);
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
            this.button_Kamtar.Location = new System.Drawing.Point(15, 55);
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
            this.button_Mabayn.Location = new System.Drawing.Point(15, 123);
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
            this.button_Hame.Location = new System.Drawing.Point(15, 164);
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
            this.button_Mosavi.Location = new System.Drawing.Point(15, 26);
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
            this.maskedEditBox_Mabayn2.Location = new System.Drawing.Point(57, 138);
            this.maskedEditBox_Mabayn2.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn2.Name = "maskedEditBox_Mabayn2";
            this.maskedEditBox_Mabayn2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn2.TabIndex = 9;
            this.maskedEditBox_Mabayn2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn2_Validating);
            // 
            // maskedEditBox_Mabayn1
            // 
            this.maskedEditBox_Mabayn1.Location = new System.Drawing.Point(57, 111);
            this.maskedEditBox_Mabayn1.Mask = "0000/00/00";
            this.maskedEditBox_Mabayn1.Name = "maskedEditBox_Mabayn1";
            this.maskedEditBox_Mabayn1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Mabayn1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Mabayn1.TabIndex = 8;
            this.maskedEditBox_Mabayn1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Mabayn1_Validating);
            // 
            // maskedEditBox_Bishtar
            // 
            this.maskedEditBox_Bishtar.Location = new System.Drawing.Point(57, 83);
            this.maskedEditBox_Bishtar.Mask = "0000/00/00";
            this.maskedEditBox_Bishtar.Name = "maskedEditBox_Bishtar";
            this.maskedEditBox_Bishtar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Bishtar.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_Bishtar.TabIndex = 7;
            this.maskedEditBox_Bishtar.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_Bishtar_Validating);
            // 
            // maskedEditBox_Kamtar
            // 
            this.maskedEditBox_Kamtar.Location = new System.Drawing.Point(57, 54);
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
            this.radioButton_Mabayn.Location = new System.Drawing.Point(188, 122);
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
            this.radioButton_Bishtar.Location = new System.Drawing.Point(176, 84);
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
            this.radioButton_Kamtar.Location = new System.Drawing.Point(184, 55);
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
            this.maskedEditBox_Mosavi.Location = new System.Drawing.Point(57, 25);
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
            this.radioButton_Hame.Location = new System.Drawing.Point(196, 167);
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
            this.radioButton_Mosavi.Location = new System.Drawing.Point(179, 25);
            this.radioButton_Mosavi.Name = "radioButton_Mosavi";
            this.radioButton_Mosavi.Size = new System.Drawing.Size(65, 22);
            this.radioButton_Mosavi.TabIndex = 0;
            this.radioButton_Mosavi.TabStop = true;
            this.radioButton_Mosavi.Text = "مساوي";
            this.radioButton_Mosavi.UseCompatibleTextRendering = true;
            this.radioButton_Mosavi.UseVisualStyleBackColor = true;
            this.radioButton_Mosavi.CheckedChanged += new System.EventHandler(this.radioButton_Mosavi_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // SpeedInvoice_RowDeletedList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(759, 637);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SpeedInvoice_RowDeletedList";
            this.Text = "نمایش سطرهای حذف شده";
            this.Load += new System.EventHandler(this.SpeedInvoice_RowDeletedList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SpeedInvoice_RowDeletedList_FormClosed);
            this.Resize += new System.EventHandler(this.SpeedInvoice_RowDeletedList_Resize);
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
        /// Container that owns contextMenuStrip1, so Dispose releases the menu with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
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
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Scratch reference reused while the constructor builds each column menu item. Once the
        /// loops finish, it only points at the last item added.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem t1;
}
}
