/*
 * Lists public printer records in the upper grid (dataGridView1) and, for the selected record, its
 * related rows with kitchen names in the lower grid (dataGridView2). Every upper-grid query is
 * built by joining three shared fields, myWhereStr, ColumnSearch and _SortMode, and passing the
 * result to FindDTO. Header clicks change the sort, and the search controls change the filter or
 * move the selection. Per-user settings are read and written through SetupNetDA under string keys.
 * Column visibility and width use keys prefixed "ColPublicRestPrinterList", or
 * "ColPublicRestPrinterListDown" for the lower grid, while the window bounds are read in Load and
 * written in FormClosed.
 */
using System;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Lists
{
    public partial class PublicRestPrinterList : BaseList1
    {

        /// <summary>
        /// Reused while the constructor builds the column menus: each loop pass assigns a new item,
        /// so afterwards it refers only to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
        /// <summary>
        /// Grid column name used both as the ORDER BY column and as the column the search boxes and
        /// filter buttons match against; a header click replaces it, and label_SearchValue shows
        /// its header text.
        /// </summary>
        string ColumnSearch = "PublicRestPrinterName";
        /// <summary>
        /// Holds " ASC " or " DESC ", spaces included, because it is appended straight after the
        /// column name; the label code compares against the exact " ASC " string.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// The "(1=1)" term lets the filter buttons append their condition with AND; a header click
        /// resets this to an unfiltered clause.
        /// </summary>
        string myWhereStr = " Where (1=1) ";
        PublicRestPrinterDA m_PublicRestPrinterDA;
        PublicRestPrinterItemDA m_PublicRestPrinterItemDA;
        SetupNetDA m_SetupNetDA;

        public PublicRestPrinterList()
        {
            InitializeComponent();

            m_PublicRestPrinterDA = new PublicRestPrinterDA();
            m_PublicRestPrinterItemDA = new PublicRestPrinterItemDA();
            m_SetupNetDA = new SetupNetDA();

            this.Text = "چاپگرهای عمومی ";
            this.tabControl1.TabPages[0].Text = "لیست چاپگرهای عمومی";
            panel1.Visible = false;
            uiButton1.Enabled = false;

            // The grid is bound before any settings are read, because the column menus below are
            // built from the columns this binding creates. Both menu loops start at index 1, so
            // the first bound column never gets a menu item.
            this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            this.dataGridView1.Columns["PublicRestPrinterId"].Visible = false;

            dataGridView1.Columns["PublicRestPrinterName"].HeaderText = "نام مکان چاپگر عمومی";

            dataGridView1.Columns["PrinterName"].HeaderText = "نام چاپگر";
            dataGridView1.Columns["FewPrint"].HeaderText = "تعداد چاپ";

            // The loop further down matches each entry by comparing its Name with the full key,
            // prefix plus column name, and reads HasShow and ColWidth from that entry.
            var columnSettings = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList");

            // An empty result means this user has no saved columns yet. Defaults are written:
            // name, printer and copy count shown, with width 100.
            if (columnSettings.Count == 0)
            {
                // In this first-run branch the grid columns keep their bound visibility; only the
                // menu check marks and the stored settings are set here. Columns other than the
                // three named ones get an unchecked item and no stored entry.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;


                    // The name item is disabled, so the name column cannot be hidden from the
                    // menu.
                    if (t1.Name == "PublicRestPrinterName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + t1.Name, 100);
                    }
                    if (t1.Name == "PrinterName" || t1.Name == "FewPrint")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + t1.Name, 100);
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {


                // Each column is first hidden and unchecked, the name column is then forced
                // visible, and a matching stored entry has the last word. For example, a stored
                // FewPrint entry with HasShow false leaves that column hidden and unchecked, while
                // a column with no stored entry stays hidden. columnSettings was read before the
                // UpdateBool call inside this loop, so a stored false for the name column still
                // wins below.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {

                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;

                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    if (t1.Name == "PublicRestPrinterName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + t1.Name, true);
                    }

                    // Linear scan that stops at the first entry with the same key, so if a key
                    // appears twice only its first entry is applied.
                    for (int j = 0; j < columnSettings.Count; j++)
                    {
                        if ("ColPublicRestPrinterList" + t1.Name == columnSettings[j].Name)
                        {
                            t1.Checked = columnSettings[j].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = columnSettings[j].HasShow;
                            dataGridView1.Columns[t1.Name].Width = columnSettings[j].ColWidth;
                            break;
                        }
                    }

                    contextMenuStrip1.Items.Add(t1);
                }
            }

            dataGridView1.ContextMenuStrip = contextMenuStrip1;



            // With rows present, the lower grid is loaded for the first row's id. Otherwise
            // ClearDataGridViewDown still binds it, so its columns exist for the menu building
            // that follows.
            if (dataGridView1.Rows.Count > 0)
            {
                int PublicRestPrinterId = Convert.ToInt32(dataGridView1.Rows[0].Cells["PublicRestPrinterId"].Value);
                this.dataGridView2.DataSource = m_PublicRestPrinterItemDA.FindDTO(" WHERE     (dbo.PublicRestPrinterItem.PublicRestPrinterId = "+ PublicRestPrinterId +")");
                this.dataGridView2.Columns["PublicRestPrinterItemId"].Visible = false;
                dataGridView2.Columns["KitchenName"].HeaderText = "نام آشپزخانه مرتبط";
            }
            else
            {
                ClearDataGridViewDown();
            }

            // Only the KitchenName column of the lower grid gets a menu item; every other lower
            // column is left out of this menu.
            contextMenuStrip2.Items.Clear();
            var downColumnSettings = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown");

            if (downColumnSettings.Count == 0)
            {
                // First-run branch for the lower grid: KitchenName is marked shown and stored with
                // width 100. The inner name check always passes, because the enclosing if already
                // requires that name.
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {
                    if (this.dataGridView2.Columns[i].Name == "KitchenName")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = this.dataGridView2.Columns[i].HeaderText;
                        t1.Name = this.dataGridView2.Columns[i].Name;


                        if (t1.Name == "KitchenName")
                        {
                            t1.Enabled = true;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + t1.Name, true);

                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }
            }
            else
            {


                // Same order as the upper grid: KitchenName is hidden, then forced visible and
                // checked, then any matching stored entry overrides its visibility and width.
                for (int i = 1; i < this.dataGridView2.ColumnCount; i++)
                {


                    if (this.dataGridView2.Columns[i].Name == "KitchenName")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = this.dataGridView2.Columns[i].HeaderText;
                        t1.Name = this.dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        this.dataGridView2.Columns[t1.Name].Visible = false;

                        if (t1.Name == "KitchenName")
                        {
                            t1.Checked = true;
                            t1.Enabled = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + t1.Name, true);
                        }

                        for (int j = 0; j < downColumnSettings.Count; j++)
                        {
                            if ("ColPublicRestPrinterListDown" + t1.Name == downColumnSettings[j].Name)
                            {
                                t1.Checked = downColumnSettings[j].HasShow;
                                this.dataGridView2.Columns[t1.Name].Visible = downColumnSettings[j].HasShow;
                                this.dataGridView2.Columns[t1.Name].Width = downColumnSettings[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }//for
            }

            dataGridView2.ContextMenuStrip = contextMenuStrip2;

            // Any value other than exactly " ASC " gets the second label text.
            if (this._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            this.label_SearchValue.Text = this.dataGridView1.Columns[ColumnSearch].HeaderText;
            // Focuses the start-with box, so typed text goes straight into the incremental search
            // in textBox_StartWith_TextChanged.
            this.textBox_StartWith.Select();


        }

        /// <summary>
        /// Hides four toolbar items inherited from BaseList1, then restores the window bounds saved
        /// by PublicRestPrinterList_FormClosed.
        /// </summary>
        private void PublicRestPrinterList_Load(object sender, EventArgs e)
        {
            Print_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;

            int MyLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormLeft");
            int MyTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormTop");
            int MyHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormHeight");
            int MyWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormWidth");
            // Bounds are applied only when both stored height and width are positive. Otherwise
            // the designer size and the default position are kept.
            if (MyHeight > 0 && MyWidth > 0)
            {
                this.Left = MyLeft;
                this.Top = MyTop;
                this.Height = MyHeight;
                this.Width = MyWidth;
            }
        }

        /// <summary>
        /// The dialog is built with true; a record is inserted only when the dialog returns OK. The
        /// upper grid is re-queried either way, using the current filter and sort.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {

            PublicRestPrinterForm myPublicRestPrinterForm = new PublicRestPrinterForm(true);
                if (myPublicRestPrinterForm.ShowDialog() == DialogResult.OK)
                {
                    m_PublicRestPrinterDA.Insert(myPublicRestPrinterForm.myPublicRestPrinter);
                }

                this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            
        }

        /// <summary>
        /// Reads the record for the current row, edits it in PublicRestPrinterForm, and on OK saves
        /// it through Update, which reports a status code. Code 1 and code -1 each show their own
        /// message box; any other code shows nothing. Does nothing when there is no current row.
        /// </summary>
        private void EditMyPublicRestPrinter()
        {

            if (this.dataGridView1.CurrentRow != null)
            {
                int PublicRestPrinterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PublicRestPrinterId"].Value);
                PublicRestPrinterDATA mypublicrestprinter = m_PublicRestPrinterDA.GetById(PublicRestPrinterId);
                PublicRestPrinterForm publicrestprinterForm = new PublicRestPrinterForm(mypublicrestprinter);
                if (publicrestprinterForm.ShowDialog() == DialogResult.OK)
                {
                    int NetworkStatusCode = 0;
                    m_PublicRestPrinterDA.Update(publicrestprinterForm.myPublicRestPrinter,out NetworkStatusCode);
                    if (NetworkStatusCode == 1)
                    {
                        MessageBox.Show("مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    }
                    else if (NetworkStatusCode == -1)
                    {
                        MessageBox.Show("لطفا آشپزخانه تکراری معرفی نکنید ", "خطای شبکه ");
                    }
                }

                // Re-queried even when the dialog was cancelled, so the grid shows the stored data
                // after any edit attempt.
                this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Deletes the current row's record after a confirmation. The record is looked up before
        /// the question and again after OK, because the confirmation dialog can stay open while the
        /// record changes. If either lookup returns null, a message is shown and nothing is
        /// deleted.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                int PublicRestPrinterId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["PublicRestPrinterId"].Value);
                PublicRestPrinterDATA mypublicrestprinter = m_PublicRestPrinterDA.GetById(PublicRestPrinterId);
                if (mypublicrestprinter == null)
                {
                    MsgBox.ShowMessage(0, "مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    return;
                }

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {

                    mypublicrestprinter = m_PublicRestPrinterDA.GetById(PublicRestPrinterId);
                    if (mypublicrestprinter == null)
                    {
                        MsgBox.ShowMessage(0, "مکان مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }

                    m_PublicRestPrinterDA.Delete(PublicRestPrinterId);
                    this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                    // When the last record is gone, the lower grid is emptied, since it would
                    // otherwise keep showing items for the deleted record.
                    if (dataGridView1.Rows.Count == 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }
        }

        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            EditMyPublicRestPrinter();

        }

        /// <summary>
        /// Reloads the lower grid for the entered row's id; a negative RowIndex is ignored. The
        /// column setup is repeated after each bind, as in the constructor and
        /// ClearDataGridViewDown.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int PublicRestPrinterId = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["PublicRestPrinterId"].Value);
                this.dataGridView2.DataSource = m_PublicRestPrinterItemDA.FindDTO(" WHERE     (dbo.PublicRestPrinterItem.PublicRestPrinterId = " + PublicRestPrinterId + ")");
                this.dataGridView2.Columns["PublicRestPrinterItemId"].Visible = false;
                dataGridView2.Columns["KitchenName"].HeaderText = "نام آشپزخانه مرتبط";
            }
        }

        /// <summary>
        /// Every resize resets the splitter to 291 pixels, overriding the designer value of 296
        /// after the first resize.
        /// </summary>
        private void PublicRestPrinterList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Location.X and Location.Y are the same values as the Left and Top that Load restores, so
        /// the window reopens where it was closed.
        /// </summary>
        private void PublicRestPrinterList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "PublicRestPrinterListFormWidth", this.Width);
        }

        /// <summary>
        /// Upper-grid width changes are written unconditionally under the column's key.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }


        /// <summary>
        /// The lower-grid width is written only when stored lower-grid settings already exist; they
        /// are read again on every width change.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            var downColumnSettings = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown");
            if (downColumnSettings.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Only PrinterName and FewPrint actually toggle their grid column. For any other item the
        /// column is not changed, but the column's current visibility and width are still stored
        /// under that item's key.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "PrinterName":
                    dataGridView1.Columns["PrinterName"].Visible = !dataGridView1.Columns["PrinterName"].Visible;
                    break;
                case "FewPrint":
                    dataGridView1.Columns["FewPrint"].Visible = !dataGridView1.Columns["FewPrint"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same pattern as the upper menu, with only KitchenName toggled and stored under the
        /// "Down" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "KitchenName":
                    dataGridView2.Columns["KitchenName"].Visible = !dataGridView2.Columns["KitchenName"].Visible;
                    break;
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColPublicRestPrinterListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Rebinds the lower grid with a query for id 0 and repeats its column setup, so the lower
        /// grid keeps its columns while no printer is shown.
        /// </summary>
        private void ClearDataGridViewDown()
        {
            this.dataGridView2.DataSource = m_PublicRestPrinterItemDA.FindDTO(" WHERE     (dbo.PublicRestPrinterItem.PublicRestPrinterId = 0 )");
            this.dataGridView2.Columns["PublicRestPrinterItemId"].Visible = false;
            this.dataGridView2.Columns["KitchenName"].HeaderText = "نام آشپزخانه مرتبط";
        }


        /// <summary>
        /// Each header click flips the sort direction, whichever column was clicked. For example,
        /// ascending by name, then a click on the printer column, sorts by printer descending. The
        /// filter is also reset, so any active search filter is dropped.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (this._SortMode == " ASC ")
            {
                this._SortMode = " DESC ";
            }
            else
            {
                this._SortMode = " ASC ";
            }
            this.label_SearchValue.Text = this.dataGridView1.Columns[e.ColumnIndex].HeaderText;

            ColumnSearch = this.dataGridView1.Columns[e.ColumnIndex].Name;
            myWhereStr = " Where (1=1 ) ";
            this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (this.dataGridView1.Rows.Count <= 0)
            {
                ClearDataGridViewDown();
            }
            if (this._SortMode == " ASC ")
            {
                this.label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                this.label_NoeSortValue.Text = "نزولی";
            }
            this.textBox_StartWith.Focus();



        }

        /// <summary>
        /// When this radio is checked and the box has text, rows are scanned from the top. The
        /// first row whose ColumnSearch cell text starts with the trimmed input, after
        /// SafeFarsiStr, is selected and scrolled to the top of the view. string.StartsWith(string)
        /// compares using the current culture.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked && textBox_StartWith.Text.Length > 0)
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

        /// <summary>
        /// Same scan as radioButton_StartWith_CheckedChanged, but without checking the radio.
        /// Clearing the box matches the first row, because every string starts with an empty
        /// string.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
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

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only when the contain box has text. With radioButton_Contain checked it builds a
        /// LIKE filter on ColumnSearch and doubles single quotes; for example, if SafeFarsiStr
        /// returns O'K, the pattern becomes '%O''K%'. With it unchecked, the filter is reset.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (this.textBox_Contain.Text.Length > 0)
            {
                if (radioButton_Contain.Checked)
                {
                    this.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(this.textBox_Contain.Text).Replace("'", "''") + "%') ";
                }
                else
                {
                    myWhereStr = " Where (1=1 ) ";
                }
                this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }
        }

        /// <summary>
        /// Same as button_Biyab_Click but with an exact match: with radioButton_EqualTo checked,
        /// ColumnSearch must equal the quoted, quote-doubled text; with it unchecked, the filter is
        /// reset.
        /// </summary>
        private void button_BiyabEqual_Click(object sender, EventArgs e)
        {
            if (this.textBox_EqualTo.Text.Length > 0)
            {
                if (radioButton_EqualTo.Checked)
                {
                    this.myWhereStr = " Where (1=1) AND (" + ColumnSearch + " = '" + SafeFarsiStr(this.textBox_EqualTo.Text).Replace("'", "''") + "') ";
                }
                else
                {
                    myWhereStr = " Where (1=1 ) ";
                }
                this.dataGridView1.DataSource = m_PublicRestPrinterDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            }

        }
    }
}
