/*
 * Lists product orders in a master grid and shows the selected order's items in a detail grid.
 * From here the user can filter, sort, search, create, edit, print and delete orders. Each filter
 * control rewrites one SQL fragment field, and the fragments are joined behind " where (1=1)" into
 * WhereSqlDataGrid. That clause, plus an ORDER BY built from ColumnSearch and _SortMode, goes to
 * ProductOrderDA.FindDTO; after every master query the first row's items are loaded into the
 * detail grid. Column visibility and widths of both grids, and the form's bounds, are stored per
 * user through SetupNetDA. An empty InvoiceChar opens the list for browsing and changes, while a
 * non-empty one fixes the order type and lets uiButton1 load the current order into the public
 * my_ProductOrderData.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Forms.DataSet;
using Telbelor.WinUI.Forms.AdvancedPrintForm;

namespace Telbelor.WinUI.Lists
{
    public partial class ProductOrderList : BaseList1
    {
        /// <summary>
        /// Per-user settings store: saved column visibility and widths for both grids, plus the
        /// form's left, top, height and width.
        /// </summary>
        private SetupNetDA m_SetupNetDA;
        /// <summary>
        /// Converts between Shamsi text and DateTime, validates Shamsi dates and formats numbers;
        /// used by the date filters, the Validating handlers and cell formatting.
        /// </summary>
        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private ProductOrderDA m_ProductOrderDA;
        private ProductOrderItemDA m_ProductOrderItemDA;
        /// <summary>
        /// Order type passed in by the opener; it seeds the type filter in the constructor and
        /// stays in effect until the user commits a choice in comboBox1.
        /// </summary>
        char OrderType;
        /// <summary>
        /// Mode selector: empty means list mode, where new, edit and delete work; "F" or "K"
        /// preselects and locks comboBox1, and myEdit and Delete_toolStripButton_Click return at
        /// once.
        /// </summary>
        string InvoiceChar;
        /// <summary>
        /// Scratch menu item reused while building both column menus; every loop pass assigns a new
        /// instance, so afterwards it only refers to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;
        private bool DoubleClickIsForEdit;
        /// <summary>
        /// Filled by uiButton1_Click and PrintSefaresh_Click with the full data of the current
        /// master row; stays null until then, and can become null again if the order no longer
        /// exists.
        /// </summary>
        public ProductOrderDATA my_ProductOrderData=null;
        /// <summary>
        /// Date condition such as " AND ( dbo.ProductOrder.OrderDate='...') ", set by the date
        /// buttons and emptied by button_Hame_Click; several handlers test it for emptiness before
        /// joining it into the WHERE clause.
        /// </summary>
        private string WhereProductOrderDateSqlDataGrid="";
        /// <summary>
        /// Order type condition, set from OrderType in the constructor and from
        /// comboBox1_SelectionChangeCommitted afterwards.
        /// </summary>
        private string WhereProductOrderTypeSqlDataGrid = "";
        /// <summary>
        /// Customer condition; set to a single space when the check box is cleared, which joins
        /// into the WHERE text without adding a condition.
        /// </summary>
        private string WhereCustomerSqlDataGrid = "";
        /// <summary>
        /// Invoice condition; the shown code only ever assigns an empty string to it, yet every
        /// composed WHERE clause still appends it.
        /// </summary>
        private string WhereInvoiceIdSqlDataGrid = "";
        /// <summary>
        /// Full WHERE clause last built by a filter handler. Sorting, the new-order dialogs, edit
        /// and delete re-run it unchanged, so a LIKE condition from button_Biyab_Click stays active
        /// until another filter handler rebuilds the clause from the fragments.
        /// </summary>
        private string WhereSqlDataGrid = "";
        /// <summary>
        /// Column name used both in ORDER BY and by the start-with and contains searches; a header
        /// click replaces it.
        /// </summary>
        private string ColumnSearch = "OrderNumber";
        /// <summary>
        /// Stored with surrounding spaces so it can be appended straight after the column name in
        /// the ORDER BY text.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// True when the last double-click landed on the header row; dataGridView1_MouseDoubleClick
        /// then skips opening the order menu.
        /// </summary>
        private bool _TitleClick=false;

        /// <summary>
        /// Builds the initial state in a fixed order: data-access objects, mode-dependent controls,
        /// default dates, filter fragments, the customer list, the first query, header texts and
        /// finally the column menu. The menu reads HeaderText, so it must come after the headers
        /// are set.
        /// </summary>
        public ProductOrderList(char _OrderType , string _InvoiceChar)
        {
            InitializeComponent();
            m_SetupNetDA = new SetupNetDA();
            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_ProductOrderDA = new ProductOrderDA();
            m_ProductOrderItemDA = new ProductOrderItemDA();
            this.Text ="سفارشات" ;
            tabControl1.TabPages[0].Text = "ليست سفارشات";

            OrderType = _OrderType;
            InvoiceChar = _InvoiceChar;
            // List mode: the type selector stays enabled with its first item selected, but the
            // initial type filter still comes from OrderType. Setting SelectedIndex in code does
            // not raise SelectionChangeCommitted, so comboBox1's handler does not run here.
            if (InvoiceChar == "")
            {
                //all order
                comboBox1.SelectedIndex = 0;
                DoubleClickIsForEdit = true;
                panel1.Visible = false;//EditPanel
                // This Enabled value is overwritten further down by the row-count check that
                // follows the first query.
                uiButton1.Enabled = false;
            }
            else
            {
                //order to invoice
                WhereInvoiceIdSqlDataGrid = "";
                // Only "F" and "K" map to an item; any other non-empty value keeps whatever
                // selection the combo already has, and the combo is disabled in every case.
                switch (InvoiceChar)
                {
                    case "F":
                        comboBox1.SelectedIndex = 0;
                        break;

                    case "K":
                        comboBox1.SelectedIndex = 1;
                        break;
                  
                }
                // Disabled so the user cannot commit a different order type while InvoiceChar is
                // set.
                comboBox1.Enabled = false;
            }

            //defult value for StartingDate
            maskedEditBox_Mosavi.Text =m_CommonDA.MiladiToShamsi(DateTime.Now) ;
            // All date boxes start filled with today's Shamsi date, so their Validating handlers
            // accept them before the user edits anything.
            maskedEditBox_Kamtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Bishtar.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(DateTime.Now);
           
            // Only the equality filter starts active; the other editors and buttons are disabled
            // here and re-enabled by their radio buttons' CheckedChanged handlers.
            radioButton_Mosavi.Checked = true;
            maskedEditBox_Kamtar.Enabled = false;
            button_Kamtar.Enabled = false;
            maskedEditBox_Bishtar.Enabled = false;
            button_Bishtar.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;
            button_Mabayn.Enabled = false;
            button_Hame.Enabled = false;

            ColumnSearch = "OrderNumber";
            //searching and show list Of Documents  
            DateTime InputMiladiDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            // DateTime.ToString uses the current culture, and the text before the first space is
            // the date part of that output. It is placed in quotes in the SQL, so the database
            // must read dates in that culture's format.
            string AASS=InputMiladiDateTime.ToString() ;
            string ParsDate = AASS.Substring(0, AASS.IndexOf(' '));
            // The first list therefore shows only orders dated today, matching radioButton_Mosavi
            // being checked.
            WhereProductOrderDateSqlDataGrid = " AND ( dbo.ProductOrder.OrderDate='" + ParsDate + "') ";

            // OrderType is a char, so the fragment reads, for example, OrderType='F'.
            WhereProductOrderTypeSqlDataGrid = " AND ( dbo.ProductOrder.OrderType='"+OrderType+"') ";

            //Fill Customer            
            DataSet myDataSetFaktor = new DataSet();
            // Fills the customer combo; CustomerId is the value that the customer filter puts into
            // the SQL.
            myDataSetFaktor = m_CustomerDA.FindAllCustomer(" ");
            comboBox_Customer.DataSource = myDataSetFaktor.Tables["Customer"];
            comboBox_Customer.DisplayMember = "CustomerName";
            comboBox_Customer.ValueMember = "CustomerId";
            myDataSetFaktor = null;

            // (1=1) lets every fragment start with AND, so any fragment may be empty. Example for
            // OrderType 'K' and no customer filter: " where (1=1)  AND (
            // dbo.ProductOrder.OrderType='K')  AND ( dbo.ProductOrder.OrderDate='...') ".
            WhereSqlDataGrid = " where (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid+" Order by " + ColumnSearch + _SortMode);
            // uiButton1 is enabled only when there is a row to load; the same check follows every
            // master query in this class.
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            // These column names must match the properties of the DTOs returned by FindDTO;
            // indexing a missing name gives null, and setting a property on it throws.
            dataGridView1.Columns["ProductOrderId"].Visible = false;
            dataGridView1.Columns["OrderNumber"].HeaderText = "شماره سفارش";
            dataGridView1.Columns["FullName"].HeaderText = "نام طرف حساب";
            dataGridView1.Columns["UserName"].HeaderText = "نام كاربر";
            dataGridView1.Columns["OrderDate"].HeaderText = "تاريخ سفارش";
            dataGridView1.Columns["OrderTime"].HeaderText = "ساعت سفارش";
            dataGridView1.Columns["OrderType"].HeaderText = "نوع سفارش";
            dataGridView1.Columns["Description"].HeaderText = "توضیحات سفارش";
            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Saved master-column settings for this user under the "ColProductOrderList" key
            // prefix; an empty result is treated as first use, and defaults are written.
            IList<ListColumnDTO> myListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColProductOrderList");
            // First use: the menu loop starts at index 1 and skips column 0. OrderNumber is
            // checked and disabled so it cannot be unchecked, and the six listed columns are
            // checked; each of these is saved as visible with width 100. Other columns get an
            // unchecked item but keep their current visibility.
            if (myListColumnDTO.Count == 0)
            {
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    if (t1.Name == "OrderNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        // These writes repeat on each opening while FindDTO still returns no
                        // entries for the key.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + t1.Name, 100);
                    }
                    if (t1.Name == "FullName" || t1.Name == "UserName" || t1.Name == "OrderDate" || t1.Name == "OrderTime" || t1.Name == "OrderType" || t1.Name == "Description")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: every column from index 1 first becomes hidden and
                // unchecked, then OrderNumber is made visible. A saved entry matched by
                // "ColProductOrderList" plus the column name sets visibility and width; a saved
                // entry for OrderNumber overrides it as well.
                for (int i = 1; i < dataGridView1.ColumnCount; i++)
                {
                    t1 = new ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[i].HeaderText;
                    t1.Name = dataGridView1.Columns[i].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;
                    if (t1.Name == "OrderNumber")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        t1.Visible = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + t1.Name, true);
                    }
                    
                    // Linear search; break keeps the first entry whose name matches.
                    for (int k = 0; k < myListColumnDTO.Count; k++)
                    {
                        if ("ColProductOrderList" + t1.Name == myListColumnDTO[k].Name)
                        {
                            t1.Checked = myListColumnDTO[k].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = myListColumnDTO[k].HasShow;
                            dataGridView1.Columns[t1.Name].Width = myListColumnDTO[k].ColWidth;
                            break;
                        }
                    }
                    contextMenuStrip1.Items.Add(t1);
                }

            } 
            // Attached after the items are built; contextMenuStrip1_ItemClicked toggles a column
            // and saves the choice.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;
            // Loads the detail grid for the first order. With no rows, -1 is passed so the detail
            // grid is still bound and has the columns that RefreshDataGridViewDown names.
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
            
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            // Shows the header text of the search and sort column, so it relies on the headers set
            // above.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;
            //My PC
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ShamelActiveInProductSearch"))
            {
                // A per-machine setting, keyed by the trimmed, lowercased host name, decides
                // whether focus starts in the contains box or the start-with box. SendKeys then
                // sends a Left arrow key to whichever box has focus.
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        /// <summary>
        /// Enables toolbar actions from the user's rights, with supervisor overriding each one.
        /// Hides the toolbar print button, since printing is reached through contextMenuStrip4,
        /// then configures the extra menu and restores the saved bounds.
        /// </summary>
        private void ProductOrderList_Load(object sender, EventArgs e)
        {
            New_toolStripButton.Enabled = HomePage.CurrentUser_Data.NewProductOrder || HomePage.CurrentUser_Data.SuperVisor;
            Edit_toolStripButton.Enabled = HomePage.CurrentUser_Data.EditProductOrder || HomePage.CurrentUser_Data.SuperVisor;
            Delete_toolStripButton.Enabled =HomePage.CurrentUser_Data.DeleteProductOrder || HomePage.CurrentUser_Data.SuperVisor;
            Print_toolStripButton.Enabled = false;
            Print_toolStripButton.Visible = false;
            toolStripSeparator3.Visible = false;
            //Mazad Kasri in order
            if (Telbelor.WinUI.Forms.SplashForm._Kit.IndexOf("MazadKasri") > 0)
            {
                // Runs when IndexOf finds "MazadKasri" in the kit string at a position greater
                // than zero; the first extra item then opens the report in
                // ToolStripMenuItem_Sayer1_Click and the other four items are hidden.
                ToolStripMenuItem_Sayer1.Text = "کاردکس مازاد و کسری اقلام سفارش";
                ToolStripMenuItem_Sayer2.Visible = false;
                ToolStripMenuItem_Sayer3.Visible = false;
                ToolStripMenuItem_Sayer4.Visible = false;
                ToolStripMenuItem_Sayer5.Visible = false;
            }
            else
            {
                // Without that token, the extra menu item and its toolbar button are disabled and
                // hidden.
                ToolStripMenuItem_Sayer1.Enabled = false;
                toolStripSeparator4.Visible = false;
                Sayer_toolStripButton.Visible = false;
                Sayer_toolStripButton.Enabled = false;
            }

            // Each bound is read from the per-user store under its own key, the same keys
            // ProductOrderList_FormClosed writes.
            int L = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormLeft");
            int T = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormTop");
            int H = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormHeight");
            int W = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormWidth");
            // Bounds are applied only when both stored height and width are positive; otherwise
            // the designer size and position stay. Left and top are applied exactly as stored.
            if (H > 0 && W > 0)
            {
                Left = L;
                Top = T;
                Height = H;
                Width = W;
            } 
        }

        /// <summary>
        /// Saves the form's position and size at close, so ProductOrderList_Load can restore them
        /// on the next opening.
        /// </summary>
        private void ProductOrderList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListFormWidth", this.Width);
        }

        /// <summary>
        /// A fully filled "0000/00/00" mask gives 10 characters. Shorter text fails first and
        /// returns, so only one message appears; then ShamsiDateIsTrue checks the calendar value.
        /// Setting Cancel keeps focus in the box until the date passes.
        /// </summary>
        private void maskedEditBox_Mosavi_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mosavi.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mosavi.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mosavi.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check as maskedEditBox_Mosavi_Validating, for the Kamtar box.
        /// </summary>
        private void maskedEditBox_Kamtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Kamtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Kamtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Kamtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check, for the Bishtar box.
        /// </summary>
        private void maskedEditBox_Bishtar_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Bishtar.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Bishtar.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Bishtar.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check, for the first range box.
        /// </summary>
        private void maskedEditBox_Mabayn1_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Same two-step check, for the second range box.
        /// </summary>
        private void maskedEditBox_Mabayn2_Validating(object sender, CancelEventArgs e)
        {
            if (maskedEditBox_Mabayn2.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true; return;
            }
            if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn2.Select();
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Radio buttons in one group box uncheck each other, so a switch raises CheckedChanged on
        /// both buttons. The newly checked option enables its date box and search button, and the
        /// old one disables its own. Focus then returns to the start-with box.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same pattern for the Kamtar editor and button.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Same pattern for the Bishtar editor and button.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Both range boxes and the range button follow this option.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// The Hame option has no date box, only its search button.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// Rebuilds the customer fragment and re-queries at once. Checking with a selected customer
        /// filters by its CustomerId; checking with nothing selected, or unchecking, sets the
        /// fragment to a single space, which removes the condition.
        /// </summary>
        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Customer.Checked)
            {
                if (comboBox_Customer.SelectedValue!=null)
                {
                    WhereCustomerSqlDataGrid = " AND (dbo.ProductOrder.CustomerId =" +Convert.ToInt32( comboBox_Customer.SelectedValue) + ")";
                }
                else
                {
                    WhereCustomerSqlDataGrid = " ";
                }
            }
            else
            {
                WhereCustomerSqlDataGrid = " ";
            }
            // The date fragment is joined only when it is not empty; with an empty fragment both
            // branches give the same text.
            if (WhereProductOrderDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where (1=1)" + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where (1=1)" + WhereProductOrderTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            }
            // Re-queries with the current sort, reloads the details for the first row and updates
            // uiButton1, the same sequence used after every filter change.
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the chosen customer as soon as a selection is committed, whether or not
        /// checkBox_Customer is checked. A null SelectedValue leaves both the filter and the grid
        /// unchanged.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue!=null)
            {
                WhereCustomerSqlDataGrid = " AND (dbo.ProductOrder.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
                if (WhereProductOrderDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid = " where  (1=1) " + WhereProductOrderTypeSqlDataGrid+WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
                }
                else
                {
                    WhereSqlDataGrid = " where (1=1)" + WhereProductOrderTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
                }
                dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                    RefreshDataGridViewDown(id);
                }
               
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Maps the committed item to a type fragment: index 0 gives 'F', index 1 gives 'K', and
        /// index 2 allows either. This event fires only on user choices, so the constructor's
        /// SelectedIndex assignments do not reach it.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedIndex)
            {
                case 0:
                    WhereProductOrderTypeSqlDataGrid = " AND (dbo.ProductOrder.OrderType='F')  ";
                    break;
                case 1:
                    WhereProductOrderTypeSqlDataGrid = " AND (dbo.ProductOrder.OrderType='K') ";
                    break;
              
                case 2:
                    WhereProductOrderTypeSqlDataGrid = " AND ( (dbo.ProductOrder.OrderType='F') OR (dbo.ProductOrder.OrderType='K') ) ";
                    break;
                
            }
            if (WhereProductOrderDateSqlDataGrid != "")
            {
                WhereSqlDataGrid = " where (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            }
            else
            {
                WhereSqlDataGrid = " where (1=1) " + WhereProductOrderTypeSqlDataGrid +  WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            }
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
            textBox_StartWith.Focus();
        }

        /// <summary>
        /// When the start-with option is turned on, reloads the details for the first row. If the
        /// start-with box has text, it then jumps to the first row whose search-column value begins
        /// with that text.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                    RefreshDataGridViewDown(id);
                }
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {

                        // Culture-sensitive StartsWith between the cell text and the trimmed box
                        // text after SafeFarsiStr; break keeps the first match. Setting
                        // CurrentCell makes that row current, which raises RowEnter and reloads
                        // its details.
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
        /// Incremental search: each change to the text scans from the top and selects the first row
        /// whose search-column text starts with the box text. FirstDisplayedScrollingRowIndex
        /// scrolls the match to the top of the view.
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

        /// <summary>
        /// Binds one order's items to dataGridView2, ordered by AnbarName, main group, sub group
        /// and product name. Every master query and every RowEnter calls this, so contextMenuStrip2
        /// is rebuilt each time; clearing it first keeps the items from piling up.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // The order id is concatenated into the query; callers pass -1 when the master grid
            // has no rows.
            dataGridView2.DataSource = m_ProductOrderItemDA.FindDTO(" WHERE     (dbo.ProductOrder.ProductOrderId = " + codGrid + ") Order By dbo.Anbar.AnbarName,dbo.ProductMainGroup.ProductMainGroupName ,dbo.ProductSubGroup.ProductSubGroupName,dbo.Product.ProductName ");

            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            contextMenuStrip2.Items.Clear();
            // Saved detail-column settings for this user under the "ProductOrderListDown" key
            // prefix.
            IList<ListColumnDTO> myListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown");
            // First use: only the ten listed columns get menu items. Each item is checked, and the
            // column is saved as visible with width 100 on every refresh until entries exist.
            // ProductName is also disabled so its item cannot be unchecked, and column visibility
            // is left as bound.
            if (myListColumnDTO.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if ( dataGridView2.Columns[i].Name == "AnbarName"
                                                                || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                                                                || dataGridView2.Columns[i].Name == "ProductSubGroupName"
                                                                || dataGridView2.Columns[i].Name == "ProductCode"
                                                                || dataGridView2.Columns[i].Name == "ProductName"
                                                                || dataGridView2.Columns[i].Name == "Few"
                                                                || dataGridView2.Columns[i].Name == "UOMName"
                                                                || dataGridView2.Columns[i].Name == "Price"
                                                                || dataGridView2.Columns[i].Name == "TotalPrice"
                                                                || dataGridView2.Columns[i].Name == "Description"
                        )
                    {

                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + t1.Name, true);
                        }
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + t1.Name, 100);
                        contextMenuStrip2.Items.Add(t1);
                    }
                }

            }
            else
            {
                // Saved settings: this list also includes UOM2Value and UOMName2. Each listed
                // column starts hidden and unchecked, and ProductName's item is checked, disabled
                // and saved as true. A matching saved entry then sets the column's visibility and
                // width. Columns outside the list keep their bound visibility and get no item.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (    dataGridView2.Columns[i].Name == "AnbarName"
                                                                || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                                                                || dataGridView2.Columns[i].Name == "ProductSubGroupName"
                                                                || dataGridView2.Columns[i].Name == "ProductCode"
                                                                || dataGridView2.Columns[i].Name == "ProductName"
                                                                || dataGridView2.Columns[i].Name == "Few"
                                                                || dataGridView2.Columns[i].Name == "UOMName"
                                                                || dataGridView2.Columns[i].Name == "Price"
                                                                || dataGridView2.Columns[i].Name == "TotalPrice"
                                                                || dataGridView2.Columns[i].Name == "UOM2Value"
                                                                || dataGridView2.Columns[i].Name == "UOMName2"
                                                                || dataGridView2.Columns[i].Name == "Description"
                        )
                    {

                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + t1.Name, true);
                        }
                        // Linear search over the saved entries; break keeps the first match.
                        for (int j = 0; j < myListColumnDTO.Count; j++)
                        {
                            if ("ProductOrderListDown" + t1.Name == myListColumnDTO[j].Name)
                            {
                                t1.Checked = myListColumnDTO[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = myListColumnDTO[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = myListColumnDTO[j].ColWidth;
                                break;
                            }
                        }
                        contextMenuStrip2.Items.Add(t1);
                    }
                }

            }

            // Attached after rebuilding, so the menu always reflects the order just loaded.
            dataGridView2.ContextMenuStrip = contextMenuStrip2;
            //نمان سر قیمت و جمع کل برای خودمان
            if (comboBox1.SelectedIndex != 0)
            {
                // When comboBox1's index is not 0, a non-supervisor with
                // DontShowPriceInOwnSefaresh never sees Price and TotalPrice. This runs after the
                // saved settings, so it overrides them.
                if (!(HomePage.CurrentUser_Data.SuperVisor) && (HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh))
                {
                    dataGridView2.Columns["Price"].Visible = false;
                    dataGridView2.Columns["TotalPrice"].Visible = false;                    
                }
            }
        }

        /// <summary>
        /// Every width change on the master grid is saved immediately under "ColProductOrderList"
        /// plus the column name.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        /// <summary>
        /// The header row gives RowIndex -1 and is skipped; otherwise the entered order's items are
        /// loaded into the detail grid.
        /// </summary>
        protected override void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[e.RowIndex].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
        }

        /// <summary>
        /// A detail column width is saved only when at least one "ProductOrderListDown" entry
        /// already exists for the user.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            IList<ListColumnDTO> myListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown");
            if (myListColumnDTO.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }

        /// <summary>
        /// Columns at positions 5, 7 and 8 of the detail grid are shown through FixedMyNumber; the
        /// test uses column positions, not names, so reordering the DTO's properties changes which
        /// columns are affected.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 8)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }

           
        }

        /// <summary>
        /// The column at position 8 shows blank instead of "0". Columns at positions 4 and 9 are
        /// treated as dates: year 1, the DateTime default, shows blank, and any other value shows
        /// as Shamsi text from MiladiToShamsi.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
                if (e.ColumnIndex == 8)
                {
                    if (e.Value.ToString() == "0")
                    {
                        e.Value = "";
                    }
                }
                if (e.ColumnIndex == 4 || e.ColumnIndex == 9)
                {
                    DateTime myDateTime = Convert.ToDateTime(e.Value);

                    if (myDateTime.Year == 1)
                    {
                        e.Value = "";
                    }
                    else
                    {
                        e.Value = m_CommonDA.MiladiToShamsi(myDateTime);
                    }
                }

           
        }

        /// <summary>
        /// Every resize resets the splitter to a fixed distance, so the left filter panel keeps its
        /// width while the grids take the rest.
        /// </summary>
        private void ProductOrderList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// CheckOnClick has already flipped the item's check mark; this handler flips the matching
        /// column. A name not in the switch leaves the column as it was.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "OrderNumber":
                    dataGridView1.Columns["OrderNumber"].Visible = !(dataGridView1.Columns["OrderNumber"].Visible);
                    break;

                case "FullName":
                    dataGridView1.Columns["FullName"].Visible = !(dataGridView1.Columns["FullName"].Visible);
                    break;

                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !(dataGridView1.Columns["UserName"].Visible);
                    break;

                case "OrderDate":
                    dataGridView1.Columns["OrderDate"].Visible = !(dataGridView1.Columns["OrderDate"].Visible);
                    break;

                case "OrderTime":
                    dataGridView1.Columns["OrderTime"].Visible = !(dataGridView1.Columns["OrderTime"].Visible);
                    break;

                case "OrderType":
                    dataGridView1.Columns["OrderType"].Visible = !(dataGridView1.Columns["OrderType"].Visible);
                    break;
                case "Description":
                    dataGridView1.Columns["Description"].Visible = !(dataGridView1.Columns["Description"].Visible);
                    break;
            }
            // Visibility and width are read back after the toggle, so the stored values match what
            // the grid shows.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColProductOrderList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Same toggle-and-save pattern for the detail grid, keyed by "ProductOrderListDown" plus
        /// the column name.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "AnbarName":
                    dataGridView2.Columns["AnbarName"].Visible = !(dataGridView2.Columns["AnbarName"].Visible);
                    break;


                case "ProductMainGroupName":
                    dataGridView2.Columns["ProductMainGroupName"].Visible = !(dataGridView2.Columns["ProductMainGroupName"].Visible);

                    break;

                case "ProductSubGroupName":
                    dataGridView2.Columns["ProductSubGroupName"].Visible = !(dataGridView2.Columns["ProductSubGroupName"].Visible);
                    break;

                case "ProductCode":
                    dataGridView2.Columns["ProductCode"].Visible = !(dataGridView2.Columns["ProductCode"].Visible);
                    break;
                case "ProductName":
                    dataGridView2.Columns["ProductName"].Visible = !(dataGridView2.Columns["ProductName"].Visible);
                    break;
                case "Few":
                    dataGridView2.Columns["Few"].Visible = !(dataGridView2.Columns["Few"].Visible);
                    break;
                case "UOMName":
                    dataGridView2.Columns["UOMName"].Visible = !(dataGridView2.Columns["UOMName"].Visible);
                    break;
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !(dataGridView2.Columns["Price"].Visible);
                    break;
                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !(dataGridView2.Columns["TotalPrice"].Visible);
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !(dataGridView2.Columns["Description"].Visible);
                    break;
                case "UOM2Value":
                    dataGridView2.Columns["UOM2Value"].Visible = !(dataGridView2.Columns["UOM2Value"].Visible);
                    break;
                case "UOMName2":
                    dataGridView2.Columns["UOMName2"].Visible = !(dataGridView2.Columns["UOMName2"].Visible);
                    break;
            }
            //نمان سر قیمت و جمع کل برای خودمان
            if (comboBox1.SelectedIndex != 0)
            {
                // The price rule is applied again after the toggle, so for a restricted user Price
                // and TotalPrice end hidden, and that hidden state is what gets saved below.
                if (!(HomePage.CurrentUser_Data.SuperVisor) && (HomePage.CurrentUser_Data.DontShowPriceInOwnSefaresh))
                {
                    dataGridView2.Columns["Price"].Visible = false;
                    dataGridView2.Columns["TotalPrice"].Visible = false;                    
                }
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ProductOrderListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        /// <summary>
        /// Returns with no action when IndexOf finds "_" in the database name after its first
        /// character. In list mode, opens contextMenuStrip3 below the toolbar's right end to choose
        /// the order type; in invoice mode nothing happens.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }

            if (InvoiceChar == "")
            {
                contextMenuStrip3.Show(toolStrip1, toolStrip1.Right - 40, toolStrip1.Top + toolStrip1.Height);

            }
        }

        /// <summary>
        /// Requires the CustomerProductOrder right or supervisor. Opens a new 'F' order modally,
        /// then re-runs the current WHERE clause, so a saved order shows up if it matches the
        /// active filters.
        /// </summary>
        private void CustomerProductOrder_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.CustomerProductOrder && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            ProductOrderForm myProductOrderForm = new ProductOrderForm('F');
            myProductOrderForm.ShowDialog();

            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
            
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

        }

        /// <summary>
        /// Same flow as CustomerProductOrder_Click for a 'K' order, gated by the OwnProductOrder
        /// right or supervisor.
        /// </summary>
        private void OwnProductOrder_Click(object sender, EventArgs e)
        {
            if (!HomePage.CurrentUser_Data.OwnProductOrder && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            ProductOrderForm myProductOrderForm = new ProductOrderForm('K');
            myProductOrderForm.ShowDialog();

            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
            
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Any header click flips the sort direction and makes that column the sort and search
        /// column. Example: with ASC on OrderNumber, clicking OrderDate sorts by OrderDate DESC,
        /// and clicking it again gives ASC.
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
            // The column's Name goes straight into ORDER BY, so it has to be a name the query can
            // sort by.
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }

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
        /// Equality date filter: converts the Shamsi box to DateTime, keeps the culture-formatted
        /// date part and matches OrderDate to it exactly, keeping the other fragments. Any LIKE
        /// condition from button_Biyab_Click is dropped, because WhereSqlDataGrid is rebuilt from
        /// the fragments.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            //searching and show list Of Documents  
            DateTime InputMiladiDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text);
            string AASS =InputMiladiDateTime.ToString() ;
            string ParsDate = AASS.Substring(0, AASS.IndexOf(' '));
            WhereProductOrderDateSqlDataGrid = " AND ( dbo.ProductOrder.OrderDate='" + ParsDate + "') ";

            WhereSqlDataGrid = " where  (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Before-date filter: OrderDate must be strictly less than the entered date, so orders on
        /// that date are excluded.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            //searching and show list Of Documents  
            DateTime InputMiladiDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text);
            string AASS = InputMiladiDateTime.ToString();
            string ParsDate = AASS.Substring(0, AASS.IndexOf(' '));
            WhereProductOrderDateSqlDataGrid = " AND ( dbo.ProductOrder.OrderDate<'" + ParsDate + "') ";

            WhereSqlDataGrid = " where (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// After-date filter: OrderDate must be strictly greater than the entered date, so orders
        /// on that date are excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            //searching and show list Of Documents  
            DateTime InputMiladiDateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text);
            string AASS = InputMiladiDateTime.ToString();
            string ParsDate = AASS.Substring(0, AASS.IndexOf(' '));
            WhereProductOrderDateSqlDataGrid = " AND ( dbo.ProductOrder.OrderDate>'" + ParsDate + "') ";

            WhereSqlDataGrid = " where  (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
            
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Range filter, inclusive at both ends. The two dates are not swapped, so a first date
        /// later than the second matches no rows.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            //searching and show list Of Documents  
            DateTime InputMiladiDateTime1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
            string AASS1 =InputMiladiDateTime1.ToString() ;
            string ParsDate1 = AASS1.Substring(0, AASS1.IndexOf(' '));
            DateTime InputMiladiDateTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
            string AASS2 = InputMiladiDateTime2.ToString();
            string ParsDate2 = AASS2.Substring(0, AASS2.IndexOf(' '));
            WhereProductOrderDateSqlDataGrid = " AND ( dbo.ProductOrder.OrderDate>='" + ParsDate1 + "')  AND ( dbo.ProductOrder.OrderDate<='" + ParsDate2 + "') ";

            WhereSqlDataGrid = " where  (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
           
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the date condition by emptying its fragment; the other handlers then skip it
        /// through their emptiness checks.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            WhereProductOrderDateSqlDataGrid = "";
            WhereSqlDataGrid = " where (1=1) " + WhereProductOrderTypeSqlDataGrid +   WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
            dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                RefreshDataGridViewDown(id);
            }
            
            if (dataGridView1.Rows.Count <= 0)
            {
                RefreshDataGridViewDown(-1);
            }
            if (dataGridView1.RowCount > 0)
            {
                uiButton1.Enabled = true;
            }
            else
            {
                uiButton1.Enabled = false;
            }
        }
        
        /// <summary>
        /// Contains search. When text is present, starts a new WHERE clause with a LIKE on
        /// ColumnSearch, doubling each single quote left after SafeFarsiStr. The type, date,
        /// customer and invoice fragments are appended after it. An empty box does nothing.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text).Replace("'", "''") + "%') ";
                if (WhereProductOrderTypeSqlDataGrid != "")
                {
                    WhereSqlDataGrid = WhereSqlDataGrid + WhereProductOrderTypeSqlDataGrid;
                }
                if (WhereProductOrderDateSqlDataGrid != "")
                {
                    WhereSqlDataGrid =WhereSqlDataGrid+ WhereProductOrderDateSqlDataGrid ;
                }
                WhereSqlDataGrid = WhereSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
                dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                    RefreshDataGridViewDown(id);
                }
               
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }

                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                // Focus moves to the start-with box for a follow-up jump within the results.
                textBox_StartWith.Select();
            }

        }

        /// <summary>
        /// Records whether the double-click hit the header row (RowIndex -1), for
        /// dataGridView1_MouseDoubleClick to read.
        /// </summary>
        protected override void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex==-1)
            {
                _TitleClick = true;
                return;
            }
            _TitleClick=false ;
        }

        /// <summary>
        /// Edits the current master row; does nothing in invoice mode or without edit rights. The
        /// order is re-read by id so that changes by other users are seen before the edit form
        /// opens.
        /// </summary>
        private void myEdit()
        {
            if (InvoiceChar != "")
            {
                return;
            }
            if (!HomePage.CurrentUser_Data.EditProductOrder && !HomePage.CurrentUser_Data.SuperVisor)
            {
                return;
            }
            int ProductOrderIdToUpdate = 0;
            // CurrentRow is dereferenced here; EditSefaresh_Click checks it for null before
            // calling.
            ProductOrderIdToUpdate = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductOrderId"].Value);
            ProductOrderDATA myProductOrderDATA = m_ProductOrderDA.GetById(ProductOrderIdToUpdate);
            // The order is gone: shows a message, re-queries the master grid and reloads the
            // details for its first row.
            if (myProductOrderDATA == null)
            {
                MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                    RefreshDataGridViewDown(id);
                }
                
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }
                return;
            }
            // A positive InvoiceId blocks editing with a message; otherwise ProductOrderForm opens
            // on the loaded data.
            if (myProductOrderDATA.InvoiceId > 0)
            {
                MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر به فاکتور تبدیل شده است ، لذا نمیتوانید آنرا اصلاح نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                ProductOrderForm form = new ProductOrderForm(myProductOrderDATA);
                form.ShowDialog();
                // Only the master grid is re-queried after the edit form closes.
                dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            }
        }
        /// <summary>
        /// Opens the print and edit menu below the toolbar instead of editing directly; with no
        /// current row nothing happens.
        /// </summary>
        protected override void Edit_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow!=null)
            {
                contextMenuStrip4.Show(toolStrip1, toolStrip1.Right - 80, toolStrip1.Top + toolStrip1.Height);
            }
        }
        
        /// <summary>
        /// Deletes the current order after confirmation; invoice mode and missing rights return
        /// silently.
        /// </summary>
        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            if (InvoiceChar != "")
            {
                return;
            }
            if (!HomePage.CurrentUser_Data.DeleteProductOrder && !HomePage.CurrentUser_Data.SuperVisor)
            {

                return;
            }
             // && stops at a null CurrentRow, so the confirmation appears only when a row is
             // current.
             if ((dataGridView1.CurrentRow!=null) && (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK))

            {
                int ProductOrderIdToDelete = 0;
                ProductOrderIdToDelete = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductOrderId"].Value);
                // Re-read by id: a missing order refreshes the grid with a message, and one with a
                // positive InvoiceId is refused.
                ProductOrderDATA myProductOrderDATA = m_ProductOrderDA.GetById(ProductOrderIdToDelete);
                if (myProductOrderDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                        RefreshDataGridViewDown(id);
                    }
                    
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                    return;
                }
                if (myProductOrderDATA.InvoiceId > 0)
                {
                    MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nاز آنجائیکه سفارش مورد نظر به فاکتور تبدیل شده است ، لذا نمیتوانید آنرا حذف نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Deletion runs only after both checks pass; the list and details are then
                // reloaded with the current WHERE clause.
                m_ProductOrderDA.Delete(ProductOrderIdToDelete);
                dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                    RefreshDataGridViewDown(id);
                }
                
                if (dataGridView1.Rows.Count <= 0)
                {
                    RefreshDataGridViewDown(-1);
                }
                if (dataGridView1.RowCount > 0)
                {
                    uiButton1.Enabled = true;
                }
                else
                {
                    uiButton1.Enabled = false;
                }

            }
        }
        /// <summary>
        /// Left empty; ProductOrderList_Load hides and disables the toolbar print button.
        /// </summary>
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the full data of the current order into the public my_ProductOrderData, where code
        /// holding this form can read it; GetById may return null, as the other callers here check.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ProductOrderIdToSave = 0;
                ProductOrderIdToSave = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductOrderId"].Value);
                my_ProductOrderData = m_ProductOrderDA.GetById(ProductOrderIdToSave);
            }
        }

        
        /// <summary>
        /// Opens the print and edit menu at the mouse position, shifted down by 100, unless
        /// _TitleClick marks a header double-click. The coordinates come from the grid's event but
        /// are applied relative to the form.
        /// </summary>
        protected override void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.CurrentRow != null  && _TitleClick==false)
            {
                contextMenuStrip4.Show(this, e.X,e.Y+100);
            }
        }

        /// <summary>
        /// Needs print rights or supervisor. Re-reads the current order and opens
        /// ProductOrderAdvancedPrintForm only if the order still exists; the result also remains in
        /// my_ProductOrderData.
        /// </summary>
        private void PrintSefaresh_Click(object sender, EventArgs e)
        {
            if (!(HomePage.CurrentUser_Data.PrintProductOrder || HomePage.CurrentUser_Data.SuperVisor))
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int ProductOrderIdToPrint = 0;
                ProductOrderIdToPrint = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductOrderId"].Value);
                my_ProductOrderData = m_ProductOrderDA.GetById(ProductOrderIdToPrint);
                if (my_ProductOrderData != null)
                {
                    ProductOrderAdvancedPrintForm form = new ProductOrderAdvancedPrintForm(my_ProductOrderData);
                    form.ShowDialog();
                }

            }

        }

        /// <summary>
        /// Edit rights are checked here and again inside myEdit.
        /// </summary>
        private void EditSefaresh_Click(object sender, EventArgs e)
        {
            if (!(HomePage.CurrentUser_Data.EditProductOrder || HomePage.CurrentUser_Data.SuperVisor))
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                myEdit();
            }
        }

        /// <summary>
        /// Any key except Enter is swallowed and opens CustomersList with that key as the first
        /// character, searching FullName.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                return;
            }
            e.Handled = true;
            CustomersList Frm = new CustomersList(e.KeyChar, "FullName", false);
            if (Frm.ShowDialog() == DialogResult.OK)
            {
                //delete all items in comboBoxCustomer and reload
                DataSet myDataSetFaktor = new DataSet();
                // On OK the customer combo is reloaded before the chosen CustomerId is selected,
                // so the items reflect current data.
                myDataSetFaktor = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = myDataSetFaktor.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                myDataSetFaktor = null;
                comboBox_Customer.SelectedValue = Frm.myCustomerData.CustomerId;
                // The filter is applied only when SelectedValue is non-null after the assignment
                // above, using the same steps as comboBox_Customer_SelectionChangeCommitted.
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereCustomerSqlDataGrid = " AND (dbo.ProductOrder.CustomerId =" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
                    if (WhereProductOrderDateSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = " where  (1=1) " + WhereProductOrderTypeSqlDataGrid + WhereProductOrderDateSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
                    }
                    else
                    {
                        WhereSqlDataGrid = " where (1=1)" + WhereProductOrderTypeSqlDataGrid + WhereCustomerSqlDataGrid + WhereInvoiceIdSqlDataGrid;
                    }
                    dataGridView1.DataSource = m_ProductOrderDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count > 0)
                    {
                        int id = Convert.ToInt32(dataGridView1.Rows[0].Cells["ProductOrderId"].Value);
                        RefreshDataGridViewDown(id);
                    }
                    
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        RefreshDataGridViewDown(-1);
                    }
                    if (dataGridView1.RowCount > 0)
                    {
                        uiButton1.Enabled = true;
                    }
                    else
                    {
                        uiButton1.Enabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// Builds the MazadKasri report for the current order: one row per kardex entry of each
        /// item, with Mandeh as a running balance that starts at the ordered quantity. The filled
        /// DataSet goes to ProductOrderMazadKasri_AdvancedPrintForm.
        /// </summary>
        protected override void ToolStripMenuItem_Sayer1_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                int ProductOrderIdToSayerMazadKasri = 0;
                ProductOrderIdToSayerMazadKasri = Convert.ToInt32(dataGridView1.CurrentRow.Cells["ProductOrderId"].Value);
                ProductOrderDATA myProductOrderDATA = m_ProductOrderDA.GetById(ProductOrderIdToSayerMazadKasri);
                if (myProductOrderDATA == null)
                {
                    MessageBox.Show("سفارش مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    return;
                }
                try
                {
                    ProductOrderMazadKasri_DataSet temp = new ProductOrderMazadKasri_DataSet();
                    decimal CountProduct = 0;
                    // CountProduct is reset to each item's ordered Few, so balances do not carry
                    // over from one product to the next.
                    for (int i = 0; i < myProductOrderDATA.TheProductOrderItem.Count; i++)
                    {
                        IList<ProductOrderMazadKasriKardexDTO> myProductOrderMazadKasriKardexDTO = new List<ProductOrderMazadKasriKardexDTO>();
                        myProductOrderMazadKasriKardexDTO = m_ProductOrderDA.FindMazadKasriKardexDTO(myProductOrderDATA.ProductOrderId, myProductOrderDATA.TheProductOrderItem[i].ProductId);
                        CountProduct = myProductOrderDATA.TheProductOrderItem[i].Few;
                        // No entries: one row whose Mandeh equals the ordered quantity, with the
                        // current time as InvoiceDate.
                        if (myProductOrderMazadKasriKardexDTO.Count == 0)
                        {
                            DataRow dr = temp.Tables["MazadKasriDT"].NewRow();
                            dr["ProductOrderId"] = myProductOrderDATA.ProductOrderId;
                            dr["ProductOrderItemId"] = myProductOrderDATA.TheProductOrderItem[i].ProductOrderItemId;
                            dr["Few"] = myProductOrderDATA.TheProductOrderItem[i].Few;
                            dr["UOMName"] = "";
                            dr["InvoiceType"] = "";
                            dr["InvoiceTypeDesc"] = "کالای بدون گردش";
                            dr["ProductId"] = myProductOrderDATA.TheProductOrderItem[i].ProductId;
                            dr["InvoiceDate"] = DateTime.Now;
                            dr["TimeUser"] = "";
                            dr["UserName"] = "";
                            dr["FewInOrder"] = myProductOrderDATA.TheProductOrderItem[i].Few;
                            dr["UOMNameInOrder"] = myProductOrderDATA.TheProductOrderItem[i].TheUOM.UOMName;
                            dr["ProductName"] = myProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductName;
                            dr["OrderDate"] = myProductOrderDATA.OrderDate;
                            dr["OrderTime"] = myProductOrderDATA.OrderTime;
                            dr["OrderType"] = myProductOrderDATA.OrderType;
                            dr["FullName"] = myProductOrderDATA.TheCustomer.FullName;
                            dr["OrderNumber"] = myProductOrderDATA.OrderNumber;
                            dr["Mandeh"] = CountProduct;
                            temp.Tables["MazadKasriDT"].Rows.Add(dr);
                        }
                        else
                        {
                            // Each entry row repeats the order and item details next to the
                            // entry's own fields.
                            for (int j = 0; j < myProductOrderMazadKasriKardexDTO.Count; j++)
                            {
                                DataRow dr = temp.Tables["MazadKasriDT"].NewRow();
                                dr["ProductOrderId"] = myProductOrderMazadKasriKardexDTO[j].ProductOrderId;
                                dr["ProductOrderItemId"] = myProductOrderMazadKasriKardexDTO[j].ProductOrderItemId;
                                dr["Few"] = myProductOrderMazadKasriKardexDTO[j].Few;
                                dr["UOMName"] = myProductOrderMazadKasriKardexDTO[j].UOMName;
                                dr["InvoiceType"] = myProductOrderMazadKasriKardexDTO[j].InvoiceType;
                                dr["InvoiceTypeDesc"] = myProductOrderMazadKasriKardexDTO[j].InvoiceTypeDesc;
                                dr["ProductId"] = myProductOrderMazadKasriKardexDTO[j].ProductId;
                                dr["InvoiceDate"] = myProductOrderMazadKasriKardexDTO[j].InvoiceDate;
                                dr["TimeUser"] = myProductOrderMazadKasriKardexDTO[j].TimeUser;
                                dr["UserName"] = myProductOrderMazadKasriKardexDTO[j].UserName;
                                dr["FewInOrder"] = myProductOrderDATA.TheProductOrderItem[i].Few;
                                dr["UOMNameInOrder"] = myProductOrderDATA.TheProductOrderItem[i].TheUOM.UOMName;
                                dr["ProductName"] = myProductOrderDATA.TheProductOrderItem[i].TheProduct.ProductName;
                                dr["OrderDate"] = myProductOrderDATA.OrderDate;
                                dr["OrderTime"] = myProductOrderDATA.OrderTime;
                                dr["OrderType"] = myProductOrderDATA.OrderType;
                                dr["FullName"] = myProductOrderDATA.TheCustomer.FullName;
                                dr["OrderNumber"] = myProductOrderDATA.OrderNumber;
                               
                                //calc CountProduct
                                if (myProductOrderDATA.OrderType == 'F')
                                {
                                    // For an 'F' order, entries with InvoiceType "F" reduce the
                                    // balance and all others increase it. Example: an 'F' order of
                                    // 10 with entries F 4 then K 1 gives Mandeh 6, then 7.
                                    if (myProductOrderMazadKasriKardexDTO[j].InvoiceType == "F")
                                    {
                                        CountProduct = CountProduct - myProductOrderMazadKasriKardexDTO[j].Few;
                                    }
                                    else
                                    {
                                        CountProduct = CountProduct + myProductOrderMazadKasriKardexDTO[j].Few;
                                    }
                                }
                                else
                                {
                                    // Mirror rule for orders whose type is not 'F': entries with
                                    // InvoiceType "K" reduce the balance and all others increase
                                    // it.
                                    if (myProductOrderMazadKasriKardexDTO[j].InvoiceType == "K")
                                    {
                                        CountProduct = CountProduct - myProductOrderMazadKasriKardexDTO[j].Few;
                                    }
                                    else
                                    {
                                        CountProduct = CountProduct + myProductOrderMazadKasriKardexDTO[j].Few;
                                    }
                                }
                                //End calc CountProduct
                                dr["Mandeh"] = CountProduct;
                                temp.Tables["MazadKasriDT"].Rows.Add(dr);
                            }

                        }

                    }
                    // The report form receives the whole DataSet and is shown modally.
                    ProductOrderMazadKasri_AdvancedPrintForm form = new ProductOrderMazadKasri_AdvancedPrintForm(temp);
                    form.ShowDialog();
                    
                }
                catch (Exception ex)
                {
                    // Any exception while building the rows is shown as a message, and the report
                    // form is not opened.
                    MessageBox.Show(ex.Message);
                }

            }
        }

    }
}
