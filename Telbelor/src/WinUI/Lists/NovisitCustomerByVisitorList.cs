/*
 * Lists records of customers a visitor marked as not visited, filtered by any mix of customer,
 * visitor, no-visit reason and registration date range. Each filter checkbox and its combo box
 * keep one SQL fragment field current. The search button joins those fragments behind " WHERE
 * (1=1) " into WhereSqlDataGrid, and RefreshList sends that plus an ORDER BY built from
 * ColumnSearch and _SortMode to the data-access layer. Column visibility and widths, and the
 * form's position and size, are saved per user through SetupNetDA under fixed key names and
 * restored in the constructor and Load. RefreshList runs in the constructor before the column menu
 * is built, because that loop reads the grid columns RefreshList binds and titles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class NovisitCustomerByVisitorList : BaseList1
    {
        /// <summary>
        /// Grid column name used as the ORDER BY target and as the cell selected after a delete. It
        /// starts as CustomerName and is replaced by whichever header is clicked.
        /// </summary>
        private string ColumnSearch = "CustomerName";
        /// <summary>
        /// Holds " ASC " or " DESC " with padding spaces so it can be appended right after the
        /// column name. Each header click toggles it.
        /// </summary>
        private string _SortMode = " ASC ";
        /// <summary>
        /// Each WhereSql* filter field holds either one " AND (...)" clause or an empty or blank
        /// string that adds nothing when concatenated. WhereSqlDataGrid is rebuilt only in
        /// button_Search_Click, so changing a filter shows no effect until Search is pressed.
        /// </summary>
        private string WhereSqlCustomer = "";
        private string WhereSqlVaseteh = "";
        private string WhereSqlSabtDate = "";
        private string WhereSqlNovisitOfCustomerReason = "";
        private string WhereSqlDataGrid = "";

        /// <summary>
        /// Reused for every menu item created in the constructor loops; after construction it
        /// refers only to the last item added.
        /// </summary>
        private ToolStripMenuItem t1;

        private CommonDA m_CommonDA;
        private CustomerDA m_CustomerDA;
        private SetupNetDA m_SetupNetDA;
        private MyPcDefaultDA m_MyPcDefaultDA;
        private NovisitOfCustomerReasonDA m_NovisitOfCustomerReasonDA;
        private NovisitCustomerByVisitorDA m_NovisitCustomerByVisitorDA;
        //----------------------------------------------------------------
        public NovisitCustomerByVisitorList()
        {
            // Must run first, since every following line touches controls it creates.
            InitializeComponent();

            m_CommonDA = new CommonDA();
            m_CustomerDA = new CustomerDA();
            m_SetupNetDA = new SetupNetDA();
            m_MyPcDefaultDA = new MyPcDefaultDA();
            m_NovisitOfCustomerReasonDA = new NovisitOfCustomerReasonDA();
            m_NovisitCustomerByVisitorDA = new NovisitCustomerByVisitorDA();

            tabControl1.TabPages[0].Text = "ليست مشتریان عدم ویزیت از طریق تبلت";

            dataGridView2.Visible = false;
            panel1.Visible = false;
            WhereSqlDataGrid = "";

            // Both date boxes start at today's Shamsi date, so the default date range is the
            // current day.
            maskedEditBox_Mabayn1.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
            maskedEditBox_Mabayn2.Text = m_CommonDA.MiladiToShamsi(System.DateTime.Now);

            comboBox_Customer.Enabled = false;
            comboBox_Vaseteh.Enabled = false;
            comboBox_NoVisitReason.Enabled = false;
            maskedEditBox_Mabayn1.Enabled = false;
            maskedEditBox_Mabayn2.Enabled = false;

            // The checkbox starts unchecked, so setting it fires checkBox_SabtDate_CheckedChanged,
            // which re-enables both date boxes that were just disabled. The date filter is
            // therefore on by default and the other three filters are off.
            checkBox_SabtDate.Checked = true;

            // WhereSqlDataGrid is still empty here, so the first load shows all rows ordered by
            // CustomerName ascending. The date clause is applied only after Search is clicked.
            RefreshList();

            if (_SortMode == " ASC ")
            {
                label_NoeSortValue.Text = "صعودی";
            }
            else
            {
                label_NoeSortValue.Text = "نزولی";
            }

            // Saved column settings for this user under the list key. An empty list means no
            // settings were saved yet, and defaults are written.
            IList<ListColumnDTO> ColumnList1 = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList");
            if (ColumnList1.Count == 0)
            {
                // First use: the loop starts at index 1, so column 0 gets no menu item.
                // CustomerName, VisitorName, NoVisitReason, SabtDate and SabtTime get checked
                // items and are saved as shown with width 100. Other columns get unchecked items
                // without their visibility being changed.
                for (int j = 1; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;
                    if (t1.Name == "CustomerName")
                    {
                        t1.Checked = true;
                        t1.Enabled = false;
                        // CustomerName's item is disabled so it cannot be unchecked, keeping at
                        // least this column on screen.
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + t1.Name, 100);
                    }
                    if (t1.Name == "VisitorName" || t1.Name == "NoVisitReason" || t1.Name == "SabtDate" || t1.Name == "SabtTime")
                    {
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + t1.Name, 100);
                    }
                    contextMenuStrip1.Items.Add(t1);
                }
            }
            else
            {
                // Saved settings exist: every column from index 1 is first hidden and unchecked,
                // then restored from its matching saved entry. A column with no saved entry stays
                // hidden.
                for (int j = 1; j < dataGridView1.ColumnCount; j++)
                {
                    t1 = new System.Windows.Forms.ToolStripMenuItem();
                    t1.CheckOnClick = true;
                    t1.Text = dataGridView1.Columns[j].HeaderText;
                    t1.Name = dataGridView1.Columns[j].Name;
                    t1.Checked = false;
                    dataGridView1.Columns[t1.Name].Visible = false;

                    // CustomerName is forced visible both before and after its saved entry is
                    // applied, so a saved false cannot hide it.
                    if (t1.Name == "CustomerName")
                    {
                        t1.Enabled = false;
                        t1.Checked = true;
                        dataGridView1.Columns[t1.Name].Visible = true;
                    }
                    // Linear search by the key "ColNovisitCustomerByVisitorList" plus the column
                    // name. The first match wins because of the break.
                    for (int i = 0; i < ColumnList1.Count; i++)
                    {
                        if ("ColNovisitCustomerByVisitorList" + t1.Name == ColumnList1[i].Name)
                        {
                            t1.Checked = ColumnList1[i].HasShow;
                            dataGridView1.Columns[t1.Name].Visible = ColumnList1[i].HasShow;
                            dataGridView1.Columns[t1.Name].Width = ColumnList1[i].ColWidth;

                            if (t1.Name == "CustomerName")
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
            // Right-clicking the grid opens the column menu. Its item names equal the column
            // names, which contextMenuStrip1_ItemClicked relies on.
            dataGridView1.ContextMenuStrip = contextMenuStrip1;

            // The label shows the header text of the current sort column.
            label_SearchValue.Text = dataGridView1.Columns[ColumnSearch].HeaderText;

            // A machine-level setting, keyed by the lower-cased host name, chooses which search
            // text box gets focus. SendKeys then queues a Left-arrow keystroke for it.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),"ShamelActiveInProductSearch"))
            {
                textBox_Contain.Select();
                SendKeys.Send("{LEFT}");
            }
            else
            {
                textBox_StartWith.Select();
                SendKeys.Send("{LEFT}");
            }
        }

        private void NovisitCustomerByVisitorList_Load(object sender, EventArgs e)
        {
            // The toolbar's new, edit and other buttons are hidden, so this list only supports
            // viewing, sorting and deleting.
            New_toolStripButton.Visible = false;
            Edit_toolStripButton.Visible = false;
            Sayer_toolStripButton.Visible = false;

            int left = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormLeft");
            int top = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormTop");
            int height = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormHeight");
            int width = m_SetupNetDA.GetIdByName(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormWidth");
            // Saved geometry is applied only when both height and width are positive. Otherwise
            // the form keeps its default size and position.
            if (height > 0 && width > 0)
            {
                Left = left;
                Top = top;
                Height = height;
                Width = width;
            }
        }

        private void maskedEditBox_Mabayn1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The "0000/00/00" mask gives a 10-character yyyy/MM/dd text when fully typed. Any
            // other length is rejected before the calendar check. Setting e.Cancel keeps focus in
            // the box until a valid date is entered.
            if (maskedEditBox_Mabayn1.Text.Length != 10)
            {
                MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                maskedEditBox_Mabayn1.Select();
                e.Cancel = true;
            }
            else
            {
                // ShamsiDateIsTrue checks that the complete text is a real Shamsi date, for
                // example that the day fits the month.
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn1.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn1.Select();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same two-step check as the lower bound, applied to the upper date of the range.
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
                if (!m_CommonDA.ShamsiDateIsTrue(maskedEditBox_Mabayn2.Text))
                {
                    MessageBox.Show("لطفا تاریخ را بطور صحیح وارد کنید");
                    maskedEditBox_Mabayn2.Select();
                    e.Cancel = true;
                }
            }
        }

        private void checkBox_Customer_CheckedChanged(object sender, EventArgs e)
        {
            // The combo is usable only while its checkbox is checked.
            comboBox_Customer.Enabled = checkBox_Customer.Checked;

            if (checkBox_Customer.Checked)
            {
                DataSet DataSet1 = new DataSet();
                // FindAllCustomer takes a condition string. A blank one is passed here, while the
                // Vaseteh list passes a WHERE clause limiting rows to Vaseteh=1 and IsActive=1.
                DataSet1 = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = DataSet1.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                DataSet1 = null;

                // Binding selects the first row, so a clause is built from it at once without
                // waiting for a user pick. With no rows, SelectedValue is null and the fragment is
                // blank.
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereSqlCustomer = " AND (dbo.NovisitCustomerByVisitor.CustomerId =" + System.Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlCustomer = " ";
                }
            }
            else
            {
                // Unchecking unbinds the list and clears the fragment, so the customer filter
                // drops out on the next search.
                comboBox_Customer.DataSource = null;
                WhereSqlCustomer = " ";
            }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item, not when SelectedValue
        /// is set in code. The code paths that set the value therefore rebuild the fragment
        /// themselves.
        /// </summary>
        private void comboBox_Customer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Customer.SelectedValue != null)
            {
                WhereSqlCustomer = " AND (dbo.NovisitCustomerByVisitor.CustomerId =" + System.Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
            }
            else
            {
                WhereSqlCustomer = " ";
            }
        }

        /// <summary>
        /// Enter passes through to the control. Any other key is swallowed and opens CustomersList
        /// seeded with the typed character and the "FullName" search column.
        /// </summary>
        private void comboBox_Customer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            CustomersList CustomersList1 = new CustomersList(e.KeyChar, "FullName", false);
            if (CustomersList1.ShowDialog() == DialogResult.OK)
            {
                DataSet DataSet1 = new DataSet();
                // The list is reloaded before the chosen id is selected. The fragment then follows
                // whatever SelectedValue ends up as.
                DataSet1 = m_CustomerDA.FindAllCustomer(" ");
                comboBox_Customer.DataSource = DataSet1.Tables["Customer"];
                comboBox_Customer.DisplayMember = "CustomerName";
                comboBox_Customer.ValueMember = "CustomerId";
                DataSet1 = null;

                comboBox_Customer.SelectedValue = CustomersList1.myCustomerData.CustomerId;

                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereSqlCustomer = " AND (dbo.NovisitCustomerByVisitor.CustomerId =" + System.Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlCustomer = " ";
                }
            }
            else
            {
                // When the dialog is cancelled, the clause is rebuilt from the combo's current
                // selection, so the previous choice stays in effect.
                if (comboBox_Customer.SelectedValue != null)
                {
                    WhereSqlCustomer = " AND (dbo.NovisitCustomerByVisitor.CustomerId =" + System.Convert.ToInt32(comboBox_Customer.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlCustomer = " ";
                }
            }
        }

        /// <summary>
        /// The visitor filter compares NovisitCustomerByVisitor.VisitorId with the id of a customer
        /// row flagged Vaseteh=1 and IsActive=1.
        /// </summary>
        private void checkBox_Vaseteh_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_Vaseteh.Enabled = checkBox_Vaseteh.Checked;
            if (checkBox_Vaseteh.Checked)
            {
                DataSet DataSet1 = new DataSet();
                DataSet1 = m_CustomerDA.FindAllCustomer(" Where (Vaseteh=1) AND (IsActive=1) ");
                comboBox_Vaseteh.DataSource = DataSet1.Tables["Customer"];
                comboBox_Vaseteh.DisplayMember = "CustomerName";
                comboBox_Vaseteh.ValueMember = "CustomerId";
                DataSet1 = null;

                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereSqlVaseteh = " AND (dbo.NovisitCustomerByVisitor.VisitorId=" + System.Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlVaseteh = "";
                }
            }
            else
            {
                comboBox_Vaseteh.DataSource = null;
                WhereSqlVaseteh = "";
            }
        }

        private void comboBox_Vaseteh_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_Vaseteh.SelectedValue != null)
            {
                WhereSqlVaseteh = " AND (dbo.NovisitCustomerByVisitor.VisitorId=" + System.Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
            }
            else
            {
                WhereSqlVaseteh = " ";
            }
        }

        private void comboBox_Vaseteh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                return;
            }
            e.Handled = true;
            // The dialog returns an id in VasetehId. The filter changes only when that id is
            // positive and GetById finds the record. An OK with a non-positive id leaves the
            // fragment unchanged.
            VasetehList VasetehList1 = new VasetehList();
            if (VasetehList1.ShowDialog() == DialogResult.OK)
            {
                if (VasetehList1.VasetehId > 0)
                {
                    int VasetehId = VasetehList1.VasetehId;
                    CustomerData myData = m_CustomerDA.GetById(VasetehId);
                    if (myData != null)
                    {
                        // Unlike the customer path, the combo is not reloaded here; the id is
                        // simply selected in the list already bound.
                        comboBox_Vaseteh.SelectedValue = VasetehId;
                        WhereSqlVaseteh = " AND (dbo.NovisitCustomerByVisitor.VisitorId=" + System.Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                    }
                    else
                    {
                        WhereSqlVaseteh = "";
                    }
                }
            }
            else
            {
                if (comboBox_Vaseteh.SelectedValue != null)
                {
                    WhereSqlVaseteh = " AND (dbo.NovisitCustomerByVisitor.VisitorId=" + System.Convert.ToString(comboBox_Vaseteh.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlVaseteh = " ";
                }
            }
        }

        /// <summary>
        /// Only enables the date boxes; the date clause itself is built when Search is clicked.
        /// </summary>
        private void checkBox_SabtDate_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = checkBox_SabtDate.Checked;
            maskedEditBox_Mabayn2.Enabled = checkBox_SabtDate.Checked;
        }

        /// <summary>
        /// Builds the date clause from the boxes' current text, then combines all four fragments
        /// and reloads the grid.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            if (checkBox_SabtDate.Checked)
            {
                string MiladiDate, MiladiDateOnly;
                DateTime dateTime = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text);
                // The date is written as yyyyMMdd HH:mm:ss in the invariant culture. Cutting at
                // the first space keeps only the date part: "20150314 00:00:00" becomes
                // "20150314", which the server reads the same whatever the machine's culture.
                MiladiDate = dateTime.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                MiladiDateOnly = MiladiDate.Substring(0, MiladiDate.IndexOf(' '));
                string MiladiDate2, MiladiDateOnly2;
                DateTime dateTime2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text);
                MiladiDate2 = dateTime2.ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                MiladiDateOnly2 = MiladiDate2.Substring(0, MiladiDate2.IndexOf(' '));
                // Both bounds are inclusive and compared as yyyyMMdd strings, so a one-day range
                // uses the same date in both boxes.
                WhereSqlSabtDate = " AND (dbo.NovisitCustomerByVisitor.SabtDate >='" + MiladiDateOnly + "') " +
                                   " AND (dbo.NovisitCustomerByVisitor.SabtDate <='" + MiladiDateOnly2 + "') ";
            }
            else
            {
                WhereSqlSabtDate = "";
            }

            // "(1=1)" lets every fragment begin with " AND ", so any subset of filters, including
            // none, still forms a valid WHERE clause. The fragments are appended in the order
            // customer, visitor, date, reason.
            WhereSqlDataGrid = " WHERE (1=1) " + WhereSqlCustomer + WhereSqlVaseteh + WhereSqlSabtDate + WhereSqlNovisitOfCustomerReason;

            RefreshList();
        }

        private void NovisitCustomerByVisitorList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves position and size under the keys that NovisitCustomerByVisitorList_Load reads
            // on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormHeight", Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "NovisitCustomerByVisitorListFormWidth", Width);
        }

        private void NovisitCustomerByVisitorList_Resize(object sender, EventArgs e)
        {
            // Each resize resets the splitter to 291 pixels, so the filter panel keeps a fixed
            // width while the grid takes the remaining space.
            splitContainer1.SplitterDistance = 291;
        }

        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Saves the new width under the same key the constructor and column menu use, so the
            // width is restored on the next open.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + e.Column.Name, dataGridView1.Columns[e.Column.Name].Width);
        }

        private void checkBox_NoVisitReason_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_NoVisitReason.Enabled = checkBox_NoVisitReason.Checked;
            if (checkBox_NoVisitReason.Checked)
            {
                DataSet DataSet1 = new DataSet();
                // Reasons come from their own table; Reason is displayed and
                // NovisitOfCustomerReasonId becomes the filter value.
                DataSet1 = m_NovisitOfCustomerReasonDA.FindAllNovisitOfCustomerReason();
                comboBox_NoVisitReason.DataSource = DataSet1.Tables["NovisitOfCustomerReason"];
                comboBox_NoVisitReason.DisplayMember = "Reason";
                comboBox_NoVisitReason.ValueMember = "NovisitOfCustomerReasonId";
                DataSet1 = null;

                if (comboBox_NoVisitReason.SelectedValue != null)
                {
                    WhereSqlNovisitOfCustomerReason = " AND (dbo.NovisitCustomerByVisitor.NovisitOfCustomerReasonId=" + System.Convert.ToString(comboBox_NoVisitReason.SelectedValue) + ")";
                }
                else
                {
                    WhereSqlNovisitOfCustomerReason = "";
                }
            }
            else
            {
                comboBox_NoVisitReason.DataSource = null;
                WhereSqlNovisitOfCustomerReason = "";
            }
        }

        private void comboBox_NoVisitReason_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboBox_NoVisitReason.SelectedValue != null)
            {
                WhereSqlNovisitOfCustomerReason = " AND (dbo.NovisitCustomerByVisitor.NovisitOfCustomerReasonId=" + System.Convert.ToString(comboBox_NoVisitReason.SelectedValue) + ")";
            }
            else
            {
                WhereSqlNovisitOfCustomerReason = " ";
            }
        }

        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 4 is chosen by position: its value is converted to DateTime and displayed as
            // a Shamsi date. Reordering the columns returned by FindDTO would move this formatting
            // to another column.
            if (e.ColumnIndex == 4)
            {
                e.Value = m_CommonDA.MiladiToShamsi(System.Convert.ToDateTime(e.Value));
            }
        }

        private void RefreshList()
        {
            // With no filters and the default sort, the string passed is " Order by CustomerName
            // ASC ". Rebinding replaces the grid contents, so the id column is hidden and the
            // headers are set again on every refresh.
            dataGridView1.DataSource = m_NovisitCustomerByVisitorDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
            dataGridView1.Columns["NovisitCustomerByVisitorId"].Visible = false;
            dataGridView1.Columns["CustomerName"].HeaderText = "نام مشتری";
            dataGridView1.Columns["VisitorName"].HeaderText = "نام ویزیتور";
            dataGridView1.Columns["NoVisitReason"].HeaderText = "دلیل عدم ویزیت";
            dataGridView1.Columns["SabtDate"].HeaderText = "تاریخ ثبت";
            dataGridView1.Columns["SabtTime"].HeaderText = "زمان ثبت";
        }

        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Toggles the column named by the clicked item. CheckOnClick has already flipped the
            // item's check mark, so the mark and the visibility stay in step.
            switch (e.ClickedItem.Name)
            {
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "VisitorName":
                    dataGridView1.Columns["VisitorName"].Visible = !dataGridView1.Columns["VisitorName"].Visible;
                    break;
                case "NoVisitReason":
                    dataGridView1.Columns["NoVisitReason"].Visible = !dataGridView1.Columns["NoVisitReason"].Visible;
                    break;
                case "SabtDate":
                    dataGridView1.Columns["SabtDate"].Visible = !dataGridView1.Columns["SabtDate"].Visible;
                    break;
                case "SabtTime":
                    dataGridView1.Columns["SabtTime"].Visible = !dataGridView1.Columns["SabtTime"].Visible;
                    break;
            }
            // The visibility flag and current width are saved after every click, using the keys
            // the constructor reads back.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColNovisitCustomerByVisitorList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click flips the direction and makes that column the sort key. Clicking
            // a different column therefore sorts opposite to the previous order: ascending
            // CustomerName followed by a click on VisitorName gives VisitorName descending.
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
            // Sorting is done by the query through RefreshList rather than by the grid.
            RefreshList();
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

        protected override void Delete_toolStripButton_Click(object sender, EventArgs e)
        {
            // Returns without doing anything when the current database name contains "_" after its
            // first character.
            if (SplashForm.myDataBase.IndexOf("_") > 0)
            {
                return;
            }
            if (dataGridView1.CurrentRow != null)
            {
                int NovisitCustomerByVisitorId = 0;
                NovisitCustomerByVisitorId = System.Convert.ToInt32(dataGridView1.CurrentRow.Cells["NovisitCustomerByVisitorId"].Value);

                if (MsgBox.ShowMessage(0, "آیا از حذف مطمئن هستید ؟", " ", "بله", "خیر", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                {
                    // The record is re-read before deleting. If another user has already removed
                    // it, a message is shown and nothing more happens.
                    NovisitCustomerByVisitorDATA NovisitCustomerByVisitorData1 = m_NovisitCustomerByVisitorDA.GetById(NovisitCustomerByVisitorId);
                    if (NovisitCustomerByVisitorData1 == null)
                    {
                        MessageBox.Show("ردیف مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                        return;
                    }

                    m_NovisitCustomerByVisitorDA.Delete(NovisitCustomerByVisitorId);

                    // Captured before RefreshList, because rebinding resets the current row.
                    int rowindex = dataGridView1.CurrentRow.Index;

                    RefreshList();

                    int rowCount = dataGridView1.RowCount;

                    if (rowCount > 0)
                    {
                        // Reselects the same index, or the one before it when the deleted row was
                        // last. For example, deleting index 4 of 5 rows leaves 4 rows, rowindex
                        // equals rowCount, and index 3 is selected in the ColumnSearch column.
                        if (rowindex == rowCount)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowindex - 1].Cells[ColumnSearch];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowindex].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }
    }
}
