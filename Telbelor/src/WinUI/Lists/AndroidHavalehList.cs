/*
 * Lists AndroidHavaleh records in dataGridView1 and the AndroidHavalehItem rows of the current
 * record in dataGridView2, with date and visitor filters and a per-user column layout. Every
 * reload of the upper grid joins a visitor fragment and a date fragment behind " where (1=1 ) ",
 * then appends " Order by " with ColumnSearch and _SortMode, which header clicks change. Entering
 * a row calls RefreshDataGridViewDown, which rebinds the lower grid and rebuilds its column menu.
 * Column visibility and widths for both grids, and the form's bounds, are read from and written to
 * m_SetupNetDA under the current user's id. When not standalone, uiButton1 copies the current
 * row's HavalehId into _HavalehId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Lists
{
    public class AndroidHavalehList : BaseList1
    {
        private ToolStripMenuItem t1;
        CommonDA m_CommonDA;
        CustomerDA m_CustomerDA;      
        AndroidHavalehDA m_AndroidHavalehDA;
        SetupNetDA m_SetupNetDA;
        MyPcDefaultDA m_MyPcDefaultDA;
        AndroidHavalehItemDA m_AndroidHavalehItemDA;
        /// <summary>
        /// Date part of the upper grid's WHERE clause. It is " AND (...)" or blank and is replaced
        /// by each date button.
        /// </summary>
        string WhereHavalehDateSqlDataGrid="";
        /// <summary>
        /// Visitor part of the WHERE clause. It is " AND (dbo.Customer.CustomerId=n)" or blank and
        /// is set by the visitor check box and combo handlers.
        /// </summary>
        string WhereVasetehSqlDataGrid = "";
        /// <summary>
        /// Full WHERE clause last sent to FindDTO. It is rebuilt from the two fragments before
        /// every reload, and button_Biyab_Click also appends its text filter to it.
        /// </summary>
        string WhereSqlDataGrid = "";


        
        /// <summary>
        /// Holds " ASC " or " DESC ". The surrounding spaces let it be appended directly after the
        /// column name in the ORDER BY text.
        /// </summary>
        string _SortMode = " ASC ";
        /// <summary>
        /// Name of the dataGridView1 column used for three things: ORDER BY, the StartWith jump,
        /// and the LIKE filter in button_Biyab_Click. A header click changes it.
        /// </summary>
        string ColumnSearch = "HavalehId";


      
        /// <summary>
        /// When true, panel1 is hidden and uiButton1 stays disabled, because every row-count check
        /// below is skipped.
        /// </summary>
        bool _Standalone=false;
        /// <summary>
        /// Set by uiButton1_Click to the current row's HavalehId. It stays 0 until then.
        /// </summary>
        public int _HavalehId = 0;

        private IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Button button_Bishtar;
        private Button button_Kamtar;
        private Button button_Mabayn;
        private Button button_Hame;
        private Button button_Mosavi;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mabayn1;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Bishtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Kamtar;
        private RadioButton radioButton_Mabayn;
        private RadioButton radioButton_Bishtar;
        private RadioButton radioButton_Kamtar;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Mosavi;
        private RadioButton radioButton_Hame;
        private RadioButton radioButton_Mosavi;
        private ComboBox comboBox_Vaseteh;
        private CheckBox checkBox_Vaseteh;
        private ContextMenuStrip contextMenuStrip1;
        private ContextMenuStrip contextMenuStrip2;

        /// <summary>
        /// Builds the form and loads the records for today's date, ordered by HavalehId ascending.
        /// It then builds the column menu for dataGridView1 from saved settings and fills
        /// dataGridView2 for the first row. Standalone selects the mode described at _Standalone.
        /// </summary>
        public AndroidHavalehList(bool Standalone)
        {
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_AndroidHavalehDA = new AndroidHavalehDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_AndroidHavalehItemDA = new AndroidHavalehItemDA();
          
            this.Text = "حواله های تبلت ویزیتور";
            tabControl1.TabPages[0].Text = "ليست حواله های تبلت ویزیتور";

            _Standalone = Standalone;
            
            if (_Standalone)//_Standalone = true ==> standalone 
            {
                panel1.Visible = false;
                uiButton1.Enabled = false;
            }

            // Every date box starts at today's date in Shamsi form, so each filter option opens
            // with a usable value.
            maskedEditBox_Mosavi.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);


            // This converts the Shamsi text to a Miladi DateTime and keeps the part before the
            // first space of ToString(). For example, the invariant format "yyyyMMdd HH:mm:ss"
            // gives "20140321". If ToString() has no space, IndexOf returns -1 and Substring
            // throws.
            string Datetimestr = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string datestr = Datetimestr.Substring(0, Datetimestr.IndexOf(' '));
            // HavalehDate is compared with a yyyyMMdd string literal, so the initial view holds
            // only records dated today.
            WhereHavalehDateSqlDataGrid = " AND ( dbo.AndroidHavaleh.HavalehDate='" + datestr + "') ";
            // Setting radioButton_Mosavi.Checked raises its CheckedChanged handler, which enables
            // the Mosavi box and button. The other options' controls are disabled explicitly
            // below, because their handlers do not run here.
            comboBox_Vaseteh.Enabled = false;
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;

            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;

            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;

            button_Hame.Enabled = false;

            // The constant (1=1) lets every fragment, including a blank one, begin with AND or be
            // empty without breaking the SQL.
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch+_SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                // uiButton1 is usable only when there is at least one row whose HavalehId it could
                // copy.
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            //set titr
            dataGridView1.Columns["HavalehId"].HeaderText = "شماره ثابت حواله";
            dataGridView1.Columns["VisitorName"].HeaderText = "نام بازاریاب";
            dataGridView1.Columns["HavalehDate"].HeaderText = "تاريخ حواله";
            dataGridView1.Columns["HavalehTime"].HeaderText = "زمان ثبت";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات حواله";
            dataGridView1.Columns["TotalRow"].HeaderText = "تعداد ردیف";
          


            // The label shows the direction in Persian, ascending for " ASC " and descending
            // otherwise.
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else { label_NoeSortValue.Text = "نزولی"; }
            // This text is overwritten at the end of the constructor by the header text of
            // ColumnSearch.
            label_SearchValue.Text = "شماره فاكتور";

            #region dataGridView1 ContextMenuStrip

            IList<ListColumnDTO> listColumnsList1 = new List<ListColumnDTO>();
            // Loads the saved column entries for this user. Each entry's Name is the prefix plus a
            // column name, and each carries HasShow and ColWidth.
            listColumnsList1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList");
            // This is the first run for this user. The menu is built from the grid columns, and
            // each listed column is saved as visible with width 100. The HavalehId item is
            // disabled so that it cannot be unchecked, and it is saved as visible with width 100.
            if (listColumnsList1.Count == 0)//jadid
            {
                for (int j = 0; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;
                    // The HavalehId item is disabled, so the user can never hide that column
                    // through the menu.
                    if (t1.Name == "HavalehId")
                    {
                       
                        t1.Enabled = false;
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + t1.Name, 100);
                    }

                    // A column not named here, or in the HavalehId check above, gets an unchecked
                    // item and no saved entry. Its grid visibility is left unchanged.
                    if (t1.Name == "VisitorName" || t1.Name == "HavalehDate" ||
                        t1.Name == "HavalehTime" || t1.Name == "Description" || t1.Name == "TotalRow")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + t1.Name, true);

                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + t1.Name, 100);
                    }
                   
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else//Ghadimi
            {
                // Saved settings exist, so every column is hidden and unchecked first. It is then
                // shown only if a saved entry says so.
                for (int j = 0; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    // HavalehId is forced visible and checked. A saved entry for it still
                    // overrides these values in the loop below, because listColumnsList1 was read
                    // before this UpdateBool call.
                    if (t1.Name == "HavalehId")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + t1.Name, true);
                    }
                   
                    for (int i = 0; i < listColumnsList1.Count; i++)
                    {

                        // Matches on the full key, for example "ColAndroidHavalehListVisitorName".
                        // It stops at the first match, so a duplicate saved entry is never
                        // applied.
                        if ("ColAndroidHavalehList" + t1.Name == listColumnsList1[i].Name.ToString())
                        {
                            t1.Checked = listColumnsList1[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = listColumnsList1[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = listColumnsList1[i].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            #endregion

            // Fills the lower grid for the first row, or with -1 when the upper grid is empty.
            // This way dataGridView2 is bound and its header and menu setup run in both cases.
            int codGrid;//DataGridViewDown
            if (dataGridView1.Rows.Count > 0)
            {
                codGrid = Convert.ToInt32(dataGridView1.Rows[0].Cells["HavalehId"].Value);
                RefreshDataGridViewDown(codGrid);
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }

            // The search label follows ColumnSearch, which is "HavalehId" at this point.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;


            // A per-host flag read by lowercase machine name chooses which search box gets focus.
            // A Left-arrow keystroke is then sent to that box.
            if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
        }
        /// <summary>
        /// Restores the bounds saved in AndroidHavalehList_FormClosed. If the stored height or
        /// width is zero or negative, the designer's size and position are kept.
        /// </summary>
        private void AndroidHavalehList_Load(object sender, EventArgs e)
        {
            int HavalehListLeft = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListLeft");
            int HavalehListTop = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListTop");
            int HavalehListHeight = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListHeight");
            int HavalehListWidth = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListWidth");
            if (HavalehListHeight > 0 && HavalehListWidth > 0)
            {
                this.Left = HavalehListLeft;
                this.Top = HavalehListTop;
                this.Height = HavalehListHeight;
                this.Width = HavalehListWidth;
            }
            #region General
            // Hides the base list's New, Edit, Print and Sayer buttons and their separators.
            // Delete_toolStripButton is not touched here, and its click is handled by the override
            // further down.
            New_toolStripButton.Visible = false;
            New_toolStripButton.Enabled = false;
            Edit_toolStripButton.Visible = false;
            Edit_toolStripButton.Enabled = false;
            Print_toolStripButton.Visible = false;
            Print_toolStripButton.Enabled = false;
            Sayer_toolStripButton.Visible = false;
            Sayer_toolStripButton.Enabled = false;
            toolStripSeparator1.Visible = false;
            toolStripSeparator2.Visible = false;
            toolStripSeparator4.Visible = false;
            toolStripSeparator5.Visible = false;
            #endregion
        }
        /// <summary>
        /// A complete entry in the mask 0000/00/00, such as 1393/01/01, is 10 characters. A shorter
        /// text or a date that ShamsiDateIsTrue rejects shows a message, and setting e.Cancel keeps
        /// focus in the box.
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
        /// Same length and calendar check as the Mosavi box, for the "before" date.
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
        /// Same length and calendar check as the Mosavi box, for the "after" date.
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
        /// Same check for the start of the range. Nothing here compares it with Mabayn2.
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
        /// Same check for the end of the range.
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
        /// CheckedChanged fires for both the radio button being checked and the one being
        /// unchecked. The pair of handlers therefore disables the old option's controls and enables
        /// the new ones. Choosing an option does not reload the grid; only its button does.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables the "before" box and button only while this option is checked.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables the "after" box and button only while this option is checked.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Enables both range boxes and their button only while this option is checked.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// The "all dates" option has no date box, so only its button is toggled.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Checking the box loads active customers with Vaseteh=1 into the combo, and the filter
        /// takes the combo's first selected value. Unchecking unbinds the combo and clears the
        /// visitor filter. Both paths reload the upper grid with the current date filter.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;
            if (checkBox_Vaseteh.Checked)
            {
                var ds = new DataSet();
                ds = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                // The combo shows CustomerName and returns CustomerId as SelectedValue, which the
                // visitor filter uses.
                comboBox_Vaseteh.DataSource = ds.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                ds = null;

                // SelectedValue is null when no active visitor exists. The filter then becomes
                // blank and the list is not narrowed.
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereVasetehSqlDataGrid = " AND (dbo.Customer.CustomerId =" + Convert.ToInt32(comboBox_Vaseteh.SelectedValue) + ") ";
                }
                else { WhereVasetehSqlDataGrid = " "; }
            }
            else { comboBox_Vaseteh.DataSource = null; WhereVasetehSqlDataGrid = " "; }

            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            // When rows remain, the lower grid is not reloaded here; only dataGridView1_RowEnter
            // reloads it.
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        /// <summary>
        /// Every header click flips the sort direction, whichever column is clicked. Starting from
        /// ASC, clicking HavalehId gives DESC, clicking VisitorName next gives VisitorName ASC, and
        /// clicking it again gives DESC. The clicked column also becomes ColumnSearch for both
        /// search boxes.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else { _SortMode = " ASC "; }
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // The ORDER BY uses the grid column's Name as a SQL column name. For example,
            // ColumnSearch "HavalehId" with DESC produces " Order by HavalehId DESC ".
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else { label_NoeSortValue.Text = "نزولی"; }
            textBox_StartWith.Focus();
        }
        /// <summary>
        /// Rebinds dataGridView2 to the items of one HavalehId. They are sorted by warehouse, main
        /// group, sub group and product name. It then rebuilds contextMenuStrip2 from saved
        /// settings under the prefix "AndroidHavalehListDown". It runs on every row change, so the
        /// settings are read again each time.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            dataGridView2.DataSource = m_AndroidHavalehItemDA.FindDTO(" WHERE     (dbo.AndroidHavalehItem.HavalehId = " + codGrid + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

            // These column lookups by name need FindDTO's result to expose all seven columns, even
            // when no item matches.
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";

            #region dataGridView2 ContextMenuStrip
            // Clearing first keeps menu items from piling up, since this method runs on every row
            // entry.
            contextMenuStrip2.Items.Clear();
            IList<ListColumnDTO> listColumnsList1 = new List<ListColumnDTO>();
            listColumnsList1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown");
            // First use for this user: each of the seven listed columns gets a checked item. It is
            // saved as visible with width 100, and the grid's own visibility is left as bound.
            if (listColumnsList1.Count == 0)//jadid
            {
                for (int j = 0; j < dataGridView2.ColumnCount; j++)
                {
                    // Only these seven columns get a menu item and a saved entry. Any other column
                    // the DTO exposes is left untouched.
                    if (dataGridView2.Columns[j].Name == "AnbarName" || dataGridView2.Columns[j].Name == "ProductMainGroupName" || dataGridView2.Columns[j].Name == "ProductSubGroupName" || dataGridView2.Columns[j].Name == "ProductCode"
                       || dataGridView2.Columns[j].Name == "ProductName" || dataGridView2.Columns[j].Name == "Few" || dataGridView2.Columns[j].Name == "UOMName"
                        )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[j].HeaderText;
                        t1.Name = dataGridView2.Columns[j].Name;
                        // ProductName's item is disabled, so the product name column cannot be
                        // hidden through the menu.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + t1.Name, true);
                        }

                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + t1.Name, true);

                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + t1.Name, 100);

                        if (dataGridView2.Columns[j].Name == "AnbarName" || dataGridView2.Columns[j].Name == "ProductMainGroupName" || dataGridView2.Columns[j].Name == "ProductSubGroupName" || dataGridView2.Columns[j].Name == "ProductCode"
                        || dataGridView2.Columns[j].Name == "ProductName" || dataGridView2.Columns[j].Name == "Few" || dataGridView2.Columns[j].Name == "UOMName"
                         )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            else//Ghadimi
            {
                // Saved settings exist, so each listed column starts hidden. It is shown only if
                // its saved entry has HasShow true, and the saved width is applied.
                for (int j = 0; j < dataGridView2.ColumnCount; j++)
                {
                    if (dataGridView2.Columns[j].Name == "AnbarName" || dataGridView2.Columns[j].Name == "ProductMainGroupName" || dataGridView2.Columns[j].Name == "ProductSubGroupName" || dataGridView2.Columns[j].Name == "ProductCode"
                       || dataGridView2.Columns[j].Name == "ProductName" || dataGridView2.Columns[j].Name == "Few" || dataGridView2.Columns[j].Name == "UOMName"
                        )
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[j].HeaderText;
                        t1.Name = dataGridView2.Columns[j].Name;
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        // ProductName is forced checked and visible in the stored setting. A saved
                        // entry for it still overrides the grid column in the loop below, because
                        // listColumnsList1 was read before this update.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + t1.Name, true);
                        }
                       
                        for (int i = 0; i < listColumnsList1.Count; i++)
                        {

                            if ("AndroidHavalehListDown" + t1.Name == listColumnsList1[i].Name.ToString())
                            {
                                t1.Checked = listColumnsList1[i].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = listColumnsList1[i].HasShow;
                                dataGridView2.Columns[t1.Name].Width = listColumnsList1[i].ColWidth;

                                break;
                            }
                        }

                        if (dataGridView2.Columns[j].Name == "AnbarName" || dataGridView2.Columns[j].Name == "ProductMainGroupName" || dataGridView2.Columns[j].Name == "ProductSubGroupName" || dataGridView2.Columns[j].Name == "ProductCode"
                        || dataGridView2.Columns[j].Name == "ProductName" || dataGridView2.Columns[j].Name == "Few" || dataGridView2.Columns[j].Name == "UOMName"
                        )
                        {
                            contextMenuStrip2.Items.Add(t1);
                        }
                    }
                }
            }
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
            #endregion

        }
        /// <summary>
        /// Filters to records whose HavalehDate equals the entered Shamsi date after conversion to
        /// a yyyyMMdd string. The visitor filter is kept. Any text filter from button_Biyab_Click
        /// is dropped because WhereSqlDataGrid is rebuilt without it.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            string Datetimestr = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string datestr = Datetimestr.Substring(0, Datetimestr.IndexOf(' '));
            WhereHavalehDateSqlDataGrid = " AND ( dbo.AndroidHavaleh.HavalehDate='" + datestr + "') ";
            //***grid
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            string Datetimestr = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string datestr = Datetimestr.Substring(0, Datetimestr.IndexOf(' '));
            // A strict less-than. The entered day itself is excluded, so entering today lists only
            // earlier records.
            WhereHavalehDateSqlDataGrid = " AND ( dbo.AndroidHavaleh.HavalehDate<'" + datestr + "') ";
            //***grid
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            string Datetimestr = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            string datestr = Datetimestr.Substring(0, Datetimestr.IndexOf(' '));
            // A strict greater-than. The entered day itself is excluded.
            WhereHavalehDateSqlDataGrid = " AND ( dbo.AndroidHavaleh.HavalehDate>'" + datestr + "') ";
            //***grid
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        /// <summary>
        /// Converts both range ends to yyyyMMdd strings and keeps records between them, both ends
        /// included. If the first date is later than the second, no row can satisfy both bounds.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            string DatetimestrMabayn1, DatetimestrMabayn2, datestrMabayn1, datestrMabayn2;
            DateTime tarikhMoghyasMabayn1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            DatetimestrMabayn1 = tarikhMoghyasMabayn1.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            datestrMabayn1 = DatetimestrMabayn1.Substring(0, DatetimestrMabayn1.IndexOf(' '));

            DateTime tarikhMoghyasMabayn2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            DatetimestrMabayn2 = tarikhMoghyasMabayn2.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
            datestrMabayn2 = DatetimestrMabayn2.Substring(0, DatetimestrMabayn2.IndexOf(' '));
            WhereHavalehDateSqlDataGrid = " AND ( dbo.AndroidHavaleh.HavalehDate>='" + datestrMabayn1 + "')  AND ( dbo.AndroidHavaleh.HavalehDate<='" + datestrMabayn2 + "') ";
            //***grid
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }

            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        private void button_Hame_Click(object sender, EventArgs e)
        {
            // A blank date fragment removes the date condition and leaves only the visitor filter,
            // if one is set.
            WhereHavalehDateSqlDataGrid = " ";

            //***grid
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        /// <summary>
        /// Reloads the upper grid for the newly chosen visitor. If SelectedValue is null, only the
        /// visitor fragment is cleared, and the grid is not reloaded until another filter action
        /// runs.
        /// </summary>
        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                WhereVasetehSqlDataGrid = " AND (dbo.Customer.CustomerId=" + Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
                dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)//when have Grid Check 
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else { uiButton1.Enabled = false; }
                }

                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
            }
            else { WhereVasetehSqlDataGrid = " "; }
        }
        /// <summary>
        /// Enter returns without handling, so the combo keeps its normal behaviour. Any other key
        /// is swallowed and opens the VasetehList dialog. On OK with a positive VasetehId that
        /// m_CustomerDA finds, that customer is selected and filtered on. The grid is then reloaded
        /// in every case except Enter.
        /// </summary>
        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                return;
            }
            e.Handled = true;

            VasetehList VasetehForm = new VasetehList();
            if (VasetehForm.ShowDialog() == DialogResult.OK)
            {

                if (VasetehForm.VasetehId > 0)
                {
                    int vasetehId = VasetehForm.VasetehId;
                    CustomerData _CustomerData = m_CustomerDA.GetById(vasetehId);
                    if (_CustomerData != null)
                    {
                        comboBox_Vaseteh.SelectedValue = vasetehId;
                        WhereVasetehSqlDataGrid = " AND (dbo.Customer.CustomerId=" + Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                    }
                    else { WhereVasetehSqlDataGrid = ""; }
                }
            }
            else
            {
                // Dialog cancelled: the filter is rebuilt from whatever the combo already shows.
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereVasetehSqlDataGrid = " AND (dbo.Customer.CustomerId=" + Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                }
                else { WhereVasetehSqlDataGrid = " "; }
            }
            WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
            dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (!_Standalone)//when have Grid Check 
            {
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else { uiButton1.Enabled = false; }
            }


            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
        }
        /// <summary>
        /// Saves the form's position and size under the same keys that AndroidHavalehList_Load
        /// reads.
        /// </summary>
        private void AndroidHavalehList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListWidth", this.Width);
        }
        /// <summary>
        /// CheckOnClick has already flipped the item's check mark, and the switch flips the
        /// matching column's visibility. The two stay in step only while they started equal. The
        /// saved state is then read back from the column itself.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
              case "HavalehId":
                    dataGridView1.Columns["HavalehId"].Visible = !dataGridView1.Columns["HavalehId"].Visible;
                    break;
                case "VisitorName":
                    dataGridView1.Columns["VisitorName"].Visible = !dataGridView1.Columns["VisitorName"].Visible;
                    break;
                case "HavalehDate":
                    dataGridView1.Columns["HavalehDate"].Visible = !dataGridView1.Columns["HavalehDate"].Visible;
                    break;
                case "HavalehTime":
                    dataGridView1.Columns["HavalehTime"].Visible = !dataGridView1.Columns["HavalehTime"].Visible;
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !dataGridView1.Columns["Description"].Visible;
                    break;
                case "TotalRow":
                    dataGridView1.Columns["TotalRow"].Visible = !dataGridView1.Columns["TotalRow"].Visible;
                    break;
               
            }

            // The item name is used as a column name. Every item therefore has to carry the Name
            // of an existing dataGridView1 column, which the constructor ensures by copying it.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);

        }
        /// <summary>
        /// Every width change, including one made by the user dragging a header edge, is stored
        /// immediately under "ColAndroidHavalehList" plus the column name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColAndroidHavalehList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Selects by position, not name. The value in column index 2 is shown as a Shamsi date
        /// while the bound value stays a DateTime.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
            }
        }
        /// <summary>
        /// The splitter is reset to 291 pixels on every resize, so a dragged splitter position is
        /// undone the next time the form is resized.
        /// </summary>
        private void AndroidHavalehList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Copies the current row's HavalehId into _HavalehId. With no current row the field keeps
        /// its previous value.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                _HavalehId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HavalehId"].Value);
            }
        }
        /// <summary>
        /// Deletes the current record only after the user confirms. It then reloads with the
        /// visitor and date fragments only, so any text filter from button_Biyab_Click is dropped.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int codGrid=0;
                codGrid = Convert.ToInt32(dataGridView1.CurrentRow.Cells["HavalehId"].Value);
                if (MsgBox.ShowMessage(0, " آیا از حذف حواله مربوطه مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading|MessageBoxOptions.RightAlign) == DialogResult.OK)
                {
                    m_AndroidHavalehDA.Delete(codGrid);

                    WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid;
                    dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (!_Standalone)//when have Grid Check 
                    {
                        if (dataGridView1.RowCount > 0)
                        {
                            uiButton1.Enabled = true;
                        }
                        else { uiButton1.Enabled = false; }
                    }


                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                }
            }
        }
        /// <summary>
        /// RowIndex is checked against negative values before the HavalehId cell is read. The
        /// matching items then fill the lower grid.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int codGrid = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["HavalehId"].Value);
                RefreshDataGridViewDown(codGrid);
            }
        }
        /// <summary>
        /// Widths are stored only once saved entries already exist for this prefix. The first
        /// RefreshDataGridViewDown call writes those entries.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> listColumnsList1 = new List<ListColumnDTO>();
            listColumnsList1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown"); if (listColumnsList1.Count > 0)//Ghadimi
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }

        }
        /// <summary>
        /// Column index 5 is matched by position and its value is passed through FixedMyNumber as a
        /// string. e.Value has to be non-null here, because ToString is called on it directly.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        /// <summary>
        /// Works the same way as contextMenuStrip1_ItemClicked, for the lower grid and the
        /// "AndroidHavalehListDown" prefix.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView2.Columns["AnbarName"].Visible = !dataGridView2.Columns["AnbarName"].Visible;
                    break;
                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !dataGridView2.Columns["ProductMainGroupName"].Visible;
                    break;
                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !dataGridView2.Columns["ProductSubGroupName"].Visible;
                    break;
                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !dataGridView2.Columns["ProductCode"].Visible;
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !dataGridView2.Columns["ProductName"].Visible;
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !dataGridView2.Columns["Few"].Visible;
                    break;
                case "UOMName":
                    dataGridView2.Columns["UOMName"].Visible = !dataGridView2.Columns["UOMName"].Visible;
                    break;
       
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "AndroidHavalehListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);

        }
        /// <summary>
        /// Scans rows in their current order and moves to the first one whose ColumnSearch value,
        /// as a string, starts with the typed text. With HavalehId as ColumnSearch, typing "12"
        /// jumps to the first of 120, 1234 and so on. Empty text matches the first row. The
        /// comparison uses the bound value, not the formatted text, so a HavalehDate is compared in
        /// its DateTime string form.
        /// </summary>
        private void textBox_StartWith_TextChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (Convert.ToString(dataGridView1.Rows[i].Cells[ColumnSearch].Value).StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[ColumnSearch];
                    dataGridView1.FirstDisplayedScrollingRowIndex = i;
                    break;
                }
            }
        }
        /// <summary>
        /// Runs only for non-empty text. It adds a LIKE '%text%' condition on the column behind
        /// ColumnSearch to the current visitor and date filters.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                string WhereSqlTextBox = "";
                // Doubling single quotes keeps the text inside its SQL literal. For example, ab'c
                // becomes ab''c.
                string SearchText = SafeFarsiStr(textBox_Contain.Text).Replace("'", "''");
                // VisitorName and Description are mapped to table-qualified columns. Any other
                // ColumnSearch name is used as the SQL column as it stands.
                if (ColumnSearch == "VisitorName")
                {
                    WhereSqlTextBox = "  AND ( dbo.Customer.FullName  Like '%" + SearchText + "%') ";
                }
                else if (ColumnSearch == "Description")
                {
                    WhereSqlTextBox = "  AND ( dbo.AndroidHavaleh.Description  Like '%" + SearchText + "%') ";
                }
                else
                {
                    WhereSqlTextBox = "  AND (" + ColumnSearch + " Like '%" + SearchText + "%') ";
                }
                WhereSqlDataGrid = " where (1=1 ) " + WhereVasetehSqlDataGrid + WhereHavalehDateSqlDataGrid + WhereSqlTextBox;
                dataGridView1.DataSource = m_AndroidHavalehDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (!_Standalone)//when have Grid Check 
                {
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else { uiButton1.Enabled = false; }
                }


                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                textBox_StartWith.Select();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the two context menus, then lets the base
        /// form dispose its own parts.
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
        /// Creates the date-filter group box, the visitor check box and combo, and both context
        /// menus. It places them in splitContainer1.Panel1 and wires each private event handler of
        /// this form. The overridden grid handlers are not wired here.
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
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.checkBox_Vaseteh = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.panel1.Location = new System.Drawing.Point(0, 528);
            this.panel1.Size = new System.Drawing.Size(775, 59);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBox_Vaseteh);
            this.splitContainer1.Panel1.Controls.Add(this.comboBox_Vaseteh);
            this.splitContainer1.Size = new System.Drawing.Size(775, 469);
            this.splitContainer1.SplitterDistance = 293;
            // 
            // textBox_StartWith
            // 
            this.textBox_StartWith.TextChanged += new System.EventHandler(this.textBox_StartWith_TextChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(465, 433);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(473, 465);
            // 
            // textBox_Contain
            // 
            this.textBox_Contain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // button_Biyab
            // 
            this.button_Biyab.Click += new System.EventHandler(this.button_Biyab_Click);
            // 
            // textBox_EqualTo
            // 
            this.textBox_EqualTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.uiGroupBox1.Location = new System.Drawing.Point(13, 194);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(261, 193);
            this.uiGroupBox1.TabIndex = 17;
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
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.DropDownWidth = 220;
            this.comboBox_Vaseteh.FormattingEnabled = true;
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(19, 393);
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(174, 24);
            this.comboBox_Vaseteh.TabIndex = 19;
            this.comboBox_Vaseteh.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Vaseteh_SelectionChangeCommitted);
            this.comboBox_Vaseteh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Vaseteh_KeyPress);
            // 
            // checkBox_Vaseteh
            // 
            this.checkBox_Vaseteh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox_Vaseteh.AutoSize = true;
            this.checkBox_Vaseteh.Location = new System.Drawing.Point(212, 393);
            this.checkBox_Vaseteh.Name = "checkBox_Vaseteh";
            this.checkBox_Vaseteh.Size = new System.Drawing.Size(58, 22);
            this.checkBox_Vaseteh.TabIndex = 18;
            this.checkBox_Vaseteh.Text = "ویزیتور";
            this.checkBox_Vaseteh.UseCompatibleTextRendering = true;
            this.checkBox_Vaseteh.UseVisualStyleBackColor = true;
            this.checkBox_Vaseteh.CheckedChanged += new System.EventHandler(this.checkBox_Vaseteh_CheckedChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip2.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
            // 
            // AndroidHavalehList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(775, 609);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "AndroidHavalehList";
            this.Text = "AndroidHavalehList";
            this.Load += new System.EventHandler(this.AndroidHavalehList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AndroidHavalehList_FormClosed);
            this.Resize += new System.EventHandler(this.AndroidHavalehList_Resize);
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

    }
}
