/*
 * Event handlers for the invoice list: a menu item that creates an invoice, the top search panel,
 * saving the window's placement, show-and-hide column menus for both grids, and per-invoice
 * actions for printing, e-mailing and changing an invoice's user or time. The current query is
 * held in WhereSqlDataGrid, ColumnSearch and _SortMode. Every handler that reloads the top grid
 * builds its query from these three, so filter and sort survive each action. Row actions read
 * InvoiceId from the current row and fetch the invoice again with m_InvoiceDA.GetById, treating
 * null as an invoice deleted since the list loaded. Layout and column choices are written per user
 * through m_SetupNetDA as soon as they change.
 */
using SolriVel;
using Commander;
using Microsoft.Office.Interop.Excel;
using Telbelor.DA;
using Telbelor.Model.DTO;
using System;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TosanProtocol;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {
        #region Menu Items
        /// <summary>
        /// Only users with NewRInvoice or SuperVisor get past the first check; others get no
        /// message. At least one customer with Kharid = 1 must exist. Otherwise a notice is shown
        /// and the invoice form, opened with type 'R', never opens.
        /// </summary>
        private void فاكتوررستورانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (HomePage.CurrentUser_Data.NewRInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
            {
                return;
            }

            CustomerDA m_CustomerDA = new CustomerDA();
            System.Data.DataSet m_DataSet = new System.Data.DataSet();
            m_DataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Kharid = 1 ) ");
            // FindAllCustomer must return a table named Customer; only its row count is used here.
            if (m_DataSet.Tables["Customer"].Rows.Count > 0)
            {
                Telbelor.WinUI.Forms.InvoiceForm m_InvoiceForm = new Forms.InvoiceForm('R');
                m_InvoiceForm.ShowDialog();

                // refresh KhoroojAsnad grid
                this.dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                // An empty reload leaves no invoice selected, so ClearDataGridViewDown empties the
                // lower grid. This same pair follows every reload in this file.
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }
            }
            else
            {
                MessageBox.Show("هيچ طرف حسابي تعريف نكرده ايد . لطفا ابتدا از قسمت طرف حساب ، شخصي را تعريف كنيد");
            }
            m_DataSet = null;
        }
        #endregion
        #region Top Panel
        /// <summary>
        /// CheckedChanged also fires when the button is unchecked, hence the Checked test. After
        /// reloading, the handler scans dv's rows for the first one whose ColumnSearch cell text
        /// starts with the trimmed box text passed through SafeFarsiStr. It selects that cell,
        /// makes it the first displayed row and stops. Example: with ColumnSearch InvoiceNumber and
        /// text 12, rows 9, 120, 125 select 120.
        /// </summary>
        private void radioButton_StartWith_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StartWith.Checked)
            {
                dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count <= 0)
                {
                    ClearDataGridViewDown();
                }


                // With an empty box the grid is only reloaded and no row is searched for.
                if (textBox_StartWith.Text.Length > 0)
                {
                    for (int I = 0; I < dv.RowCount; I++)
                    {
                        if (dv.Rows[I].Cells[ColumnSearch].Value.ToString().StartsWith(SafeFarsiStr(textBox_StartWith.Text.Trim())))
                        {
                            dv.CurrentCell = dv.Rows[I].Cells[ColumnSearch];
                            dv.FirstDisplayedScrollingRowIndex = I;
                            return;
                        }
                    }
                }
            }
        }
        #endregion
        #region Form Events
        /// <summary>
        /// Every resize resets the splitter to 291 pixels, so a distance the user dragged is lost
        /// on the next resize.
        /// </summary>
        private void InvoiceList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }
        /// <summary>
        /// Writes the window's position and size on close under four per-user keys, each stored
        /// with UpdateId.
        /// </summary>
        private void InvoiceList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListFormLeft", this.Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListFormTop", this.Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListFormHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListFormWidth", this.Width);
        }

        #endregion
        #region Top DataGridView
        /// <summary>
        /// Each width change is saved at once under ColInvoiceList plus the column name. This is
        /// the same key the column menu writes, so one width is stored per column whichever path
        /// changed it.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }
        /// <summary>
        /// Flips the visibility of the dv column named like the clicked item, then saves its
        /// visibility and width under ColInvoiceList plus that name. Example: clicking FNaghd while
        /// it is visible hides it and stores false under ColInvoiceListFNaghd. The two save lines
        /// look the column up by the item name even when no case matched, so every item in this
        /// menu must carry the name of an existing column.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {

                #region Top DataGridView
                case "InvoiceType":
                    dv.Columns["InvoiceType"].Visible = !(dv.Columns["InvoiceType"].Visible);
                    break;
                case "InvoiceNumber":
                    dv.Columns["InvoiceNumber"].Visible = !(dv.Columns["InvoiceNumber"].Visible);
                    break;
                case "InvoiceDate":
                    dv.Columns["InvoiceDate"].Visible = !(dv.Columns["InvoiceDate"].Visible);
                    break;
                case "TimeUser":
                    dv.Columns["TimeUser"].Visible = !(dv.Columns["TimeUser"].Visible);
                    break;
                case "FullName":
                    dv.Columns["FullName"].Visible = !(dv.Columns["FullName"].Visible);
                    break;
                case "TotalProduct":
                    dv.Columns["TotalProduct"].Visible = !(dv.Columns["TotalProduct"].Visible);
                    break;
                case "SubTotalPrice":
                    dv.Columns["SubTotalPrice"].Visible = !(dv.Columns["SubTotalPrice"].Visible);
                    break;
                case "TotalDiscount":
                    dv.Columns["TotalDiscount"].Visible = !(dv.Columns["TotalDiscount"].Visible);
                    break;
                case "TotalCharge":
                    dv.Columns["TotalCharge"].Visible = !(dv.Columns["TotalCharge"].Visible);
                    break;
                case "SumMaliat":
                    dv.Columns["SumMaliat"].Visible = !(dv.Columns["SumMaliat"].Visible);
                    break;
                case "SumAvarez":
                    dv.Columns["SumAvarez"].Visible = !(dv.Columns["SumAvarez"].Visible);
                    break;
                case "TotalPrice":
                    dv.Columns["TotalPrice"].Visible = !(dv.Columns["TotalPrice"].Visible);
                    break;
                case "FNaghd":
                    dv.Columns["FNaghd"].Visible = !(dv.Columns["FNaghd"].Visible);
                    break;
                case "Fcart":
                    dv.Columns["Fcart"].Visible = !(dv.Columns["Fcart"].Visible);
                    break;
                case "FCheck":
                    dv.Columns["FCheck"].Visible = !(dv.Columns["FCheck"].Visible);
                    break;
                case "FNesieh":
                    dv.Columns["FNesieh"].Visible = !(dv.Columns["FNesieh"].Visible);
                    break;
                case "GerdShodeh":
                    dv.Columns["GerdShodeh"].Visible = !(dv.Columns["GerdShodeh"].Visible);
                    break;

                case "SanadNumber":
                    dv.Columns["SanadNumber"].Visible = !(dv.Columns["SanadNumber"].Visible);
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !(dv.Columns["UserName"].Visible);
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !(dv.Columns["Description"].Visible);
                    break;
                case "ExtraComment":
                    dv.Columns["ExtraComment"].Visible = !(dv.Columns["ExtraComment"].Visible);
                    break;
                case "ExpenseCenterName":
                    dv.Columns["ExpenseCenterName"].Visible = !(dv.Columns["ExpenseCenterName"].Visible);
                    break;
                case "DriverInvoiceId":
                    dv.Columns["DriverInvoiceId"].Visible = !(dv.Columns["DriverInvoiceId"].Visible);
                    break;
                    #endregion
            }

            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }
        #endregion
        #region Bottom DataGridView
        /// <summary>
        /// Same toggle for dataGridView2, but the keys use the InvoiceListDown prefix. So
        /// SubTotalPrice, TotalPrice and Description, which appear in both menus, are stored apart,
        /// e.g. InvoiceListDownSubTotalPrice versus ColInvoiceListSubTotalPrice. As above, each
        /// item name must match a dataGridView2 column.
        /// </summary>
        private void contextMenuStrip4_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                #region Bottom DataGridView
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
                case "SubTotalPrice":
                    dataGridView2.Columns["SubTotalPrice"].Visible = !(dataGridView2.Columns["SubTotalPrice"].Visible);
                    break;
                case "DiscountPercent":
                    dataGridView2.Columns["DiscountPercent"].Visible = !(dataGridView2.Columns["DiscountPercent"].Visible);
                    break;
                case "DiscountValue":
                    dataGridView2.Columns["DiscountValue"].Visible = !(dataGridView2.Columns["DiscountValue"].Visible);
                    break;
                case "Maliat":
                    dataGridView2.Columns["Maliat"].Visible = !(dataGridView2.Columns["Maliat"].Visible);
                    break;
                case "Avarez":
                    dataGridView2.Columns["Avarez"].Visible = !(dataGridView2.Columns["Avarez"].Visible);
                    break;
                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !(dataGridView2.Columns["TotalPrice"].Visible);
                    break;
                case "UOM2Value":
                    dataGridView2.Columns["UOM2Value"].Visible = !(dataGridView2.Columns["UOM2Value"].Visible);
                    break;
                case "UOMName2":
                    dataGridView2.Columns["UOMName2"].Visible = !(dataGridView2.Columns["UOMName2"].Visible);
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !(dataGridView2.Columns["Description"].Visible);
                    break;
                    #endregion
            }
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }
        /// <summary>
        /// Unlike the top grid, a width is stored only when FindDTO returns a non-empty list for
        /// this user under InvoiceListDown. With an empty list, width changes in the lower grid are
        /// not saved.
        /// </summary>
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            var ListColumn = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceListDown");
            if (ListColumn.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }
        #endregion

        private void radioButton_Contain_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Needs a current row and the PrintOneInvoice or SuperVisor right. The invoice is read
        /// again by InvoiceId so the print form gets the stored data. A null means it was deleted
        /// since the list loaded, so the user is told and the list is reloaded with the current
        /// filter and sort.
        /// </summary>
        private void PrintHavalehInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

                int InvoiceId = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                var Invoiceta = m_InvoiceDA.GetById(InvoiceId);
                if (Invoiceta != null)
                {
                    Forms.AdvancedPrintForm.HavalehInOutAdvancedPrintForm theForm = new Forms.AdvancedPrintForm.HavalehInOutAdvancedPrintForm(Invoiceta);
                    theForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }
        }

        /// <summary>
        /// Returns at once when SplashForm.myDataBase contains an underscore after its first
        /// character. Non-supervisors who have both EditAsnad and DontEditOtherAsnad cannot change
        /// the user of any invoice, their own included. Otherwise, once the pick dialog returns OK
        /// and the user confirms, ChangeUserOfInvoice writes the chosen User_Id.
        /// </summary>
        private void ChangeUser_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    return;
                }

                if (HomePage.CurrentUser_Data.EditAsnad && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.DontEditOtherAsnad)
                {
                    return;
                }

                int InvoiceId = 0;
                InvoiceId = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                var Invoiceta = m_InvoiceDA.GetById(InvoiceId);

                if (Invoiceta == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }

                // The dialog starts from the user name of the invoice's current owner, taken from
                // theUsers.
                Forms.ChangeUserOfInvoice theNewJ = new Forms.ChangeUserOfInvoice(Invoiceta.theUsers.UserName);
                if (theNewJ.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (MsgBox.ShowMessage(0, "کابر گرامی ! \n\n آیا از تغییر کاربر فاکتور انتخاب شده مطمئن هستید؟", "تائیدیه", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        m_InvoiceDA.ChangeUserOfInvoice(InvoiceId, theNewJ.User_Id);
                        // The row index is taken before the reload and restored only if it is
                        // still in range. The position is kept by index, not by InvoiceId.
                        // Example: index 7 with 5 rows after the reload leaves the grid's own
                        // default selection.
                        int rowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        if (rowIndex < dataGridView1.Rows.Count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as ChangeUser_Click, but the rights check comes after the fetch, because it
        /// needs the invoice's owner. The dialog starts from TimeUser, and its NewClock is saved by
        /// ChangeClockOfInvoice after confirmation.
        /// </summary>
        private void ChangeClockOfInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (Forms.SplashForm.myDataBase.IndexOf("_") > 0)
                {
                    return;
                }
                int InvoiceId = 0;
                InvoiceId = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                var Invoiceta = m_InvoiceDA.GetById(InvoiceId);

                if (Invoiceta == null)
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                    return;
                }
                // Stops only when the user is restricted (EditAsnad and DontEditOtherAsnad, not
                // SuperVisor) and also not the owner. Example: restricted user 4 may change the
                // time of an invoice with UserId 4 but not of one with UserId 9.
                if (HomePage.CurrentUser_Data.EditAsnad && HomePage.CurrentUser_Data.SuperVisor == false && HomePage.CurrentUser_Data.DontEditOtherAsnad)
                    if (HomePage.CurrentUser_Data.UserId != Invoiceta.UserId)
                    {
                        return;
                    }

                Forms.ChangeClockOfInvoice theNewJ = new Forms.ChangeClockOfInvoice(Invoiceta.TimeUser);
                if (theNewJ.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (MsgBox.ShowMessage(0, "کابر گرامی ! \n\n آیا از تغییر ساعت فاکتور انتخاب شده مطمئن هستید؟", "تائیدیه", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign) == DialogResult.Yes)
                    {
                        m_InvoiceDA.ChangeClockOfInvoice(InvoiceId, theNewJ.NewClock);
                        int rowIndex = dataGridView1.CurrentRow.Index;
                        dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                        if (dataGridView1.Rows.Count <= 0)
                        {
                            ClearDataGridViewDown();
                        }
                        if (rowIndex < dataGridView1.Rows.Count)
                        {
                            dataGridView1.CurrentCell = dataGridView1.Rows[rowIndex].Cells[ColumnSearch];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Up and Down move dv's current cell one row while focus stays in the box. Handled stops
        /// the text box from also acting on the key. The bounds checks stop at the first and last
        /// rows.
        /// </summary>
        private void textBox_Contain_KeyDown(object sender, KeyEventArgs e)
        {
            if (dv.CurrentRow != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index < dv.RowCount - 1)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index + 1].Cells[ColumnSearch];
                    }
                }
                if (e.KeyCode == Keys.Up)
                {
                    e.Handled = true;
                    if (dv.CurrentRow.Index > 0)
                    {
                        dv.CurrentCell = dv.Rows[dv.CurrentRow.Index - 1].Cells[ColumnSearch];
                    }
                }
            }

            // Return rebuilds WhereSqlDataGrid from the box text plus the type, date and customer
            // filters, then reloads. With an empty box, the previous filter stays in force.
            if (e.KeyCode == Keys.Return)
            {
                if (textBox_Contain.Text.Length > 0)
                {
                    // Single quotes are doubled so the text stays inside the quoted LIKE pattern.
                    // Example: it's becomes it''s.
                    string searchText = SafeFarsiStr(textBox_Contain.Text).Replace("'", "''");
                    if (ColumnSearch == "SanadNumber")
                    {
                        // Document numbers are matched as the text SanadNumber1/SanadNumber2, so
                        // typing 12/3 matches 12/3 and also 112/35.
                        WhereSqlDataGrid = " Where (1=1) AND (CAST(dbo.Sanad.SanadNumber1 AS varchar(30)) +  '/' + CAST(dbo.Sanad.SanadNumber2 AS varchar(10))  Like '%" + searchText + "%') ";
                    }
                    else if (ColumnSearch == "Description")
                    {
                        // Description is qualified with dbo.Invoice so the name resolves to the
                        // invoice's own column in the joined query.
                        WhereSqlDataGrid = " Where (1=1) AND (dbo.Invoice." + ColumnSearch + " Like '%" + searchText + "%') ";
                    }
                    else
                    {
                        // Other columns are inserted by bare name, so ColumnSearch must be a name
                        // the list query can resolve. The (1=1) lets every later filter start with
                        // AND.
                        WhereSqlDataGrid = " Where (1=1) AND (" + ColumnSearch + " Like '%" + searchText + "%') ";
                    }

                    if (WhereInvoiceTypeSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceTypeSqlDataGrid;
                    }
                    if (WhereInvoiceDateSqlDataGrid != "")
                    {
                        WhereSqlDataGrid = WhereSqlDataGrid + " AND " + WhereInvoiceDateSqlDataGrid;
                    }
                    // The customer clause is appended with no connector, so it must be empty or
                    // carry its own leading AND.
                    WhereSqlDataGrid = WhereSqlDataGrid + WhereCustomerSqlDataGrid;

                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }
        }

        /// <summary>
        /// Requires the PrintOneInvoice or SuperVisor right. After the invoice is read again,
        /// PrintMyInvoiceForEmail runs only when the customer's Email is not empty. Otherwise a
        /// notice tells the user to enter the customer's e-mail first. A null invoice is handled as
        /// in PrintHavalehInvoice_Click.
        /// </summary>
        private void EmailInvoice_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                if (HomePage.CurrentUser_Data.PrintOneInvoice == false && HomePage.CurrentUser_Data.SuperVisor == false)
                {
                    return;
                }

                int InvoiceId = System.Convert.ToInt32(this.dataGridView1.CurrentRow.Cells["InvoiceId"].Value);
                var Invoiceta = m_InvoiceDA.GetById(InvoiceId);
                if (Invoiceta != null)
                {
                    if (Invoiceta.theCustomer.Email != "")
                    {
                        PrintMyInvoiceForEmail(Invoiceta, false);
                    }
                    else
                    {
                        MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n ایمیل طرف حساب فاکتور تنظیم نشده است ، جهت ارسال ایمیل باید \nدر قسمت مشخصات شخصی طرف حساب ، ایمیل را وارد نمایید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                else
                {
                    MessageBox.Show("فاکتور مورد نظر توسط کاربر دیگری حذف شده است ", "خطای شبکه ");
                    dataGridView1.DataSource = m_InvoiceDA.FindInvoiceListDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);

                    if (dataGridView1.Rows.Count <= 0)
                    {
                        ClearDataGridViewDown();
                    }
                }
            }
        }
    }
}
