/*
 * Filters, searches and prints the list of deleted quick invoices, shown as a master grid
 * (dataGridView1) whose selected invoice's item lines fill a detail grid (dataGridView2), and
 * stores per-user grid and window layout. Every filter handler rebuilds the shared myWhereStr from
 * " Where (1=1) " plus three fragments kept in fields: WhereDateSqlDataGrid for the date condition
 * on the column named by _DateType, WhereUserId for the user, and myStatusSTR for the status. Each
 * handler replaces only its own fragment and reuses the other two, so filters chosen earlier stay
 * in force when another one changes. After every master query the detail grid is reloaded for the
 * first master row, or given an id-zero query when the master result is empty. Column visibility
 * and width, and the window bounds, are written through m_SetupNetDA under keys made from a fixed
 * prefix and the current user's id.
 */
using System;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using System.Data.SqlClient;

namespace Telbelor.WinUI.Lists
{
    public partial class SpeedInvoiceDeletedList : BaseList1
    {
        #region ContextMenuStrip1_ItemClicked
        /// <summary>
        /// Flips one master-grid column between shown and hidden when its context-menu item is
        /// clicked. The item's Name is used as the switch label and again as the column key when
        /// saving, so every menu item must be named exactly like the column it controls.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each case inverts Visible, so clicking the same item a second time shows a hidden
            // column again.
            switch (e.ClickedItem.Name)
            {
                case "SpeedInvoiceId":
                    dataGridView1.Columns["SpeedInvoiceId"].Visible = !dataGridView1.Columns["SpeedInvoiceId"].Visible;
                    break;
                case "LocationName":
                    dataGridView1.Columns["LocationName"].Visible = !dataGridView1.Columns["LocationName"].Visible;
                    break;
                case "DeskNumber":
                    dataGridView1.Columns["DeskNumber"].Visible = !dataGridView1.Columns["DeskNumber"].Visible;
                    break;
                case "CustomerName":
                    dataGridView1.Columns["CustomerName"].Visible = !dataGridView1.Columns["CustomerName"].Visible;
                    break;
                case "StartDate":
                    dataGridView1.Columns["StartDate"].Visible = !dataGridView1.Columns["StartDate"].Visible;
                    break;
                case "StartTime":
                    dataGridView1.Columns["StartTime"].Visible = !dataGridView1.Columns["StartTime"].Visible;
                    break;
                case "SubTotalPrice":
                    dataGridView1.Columns["SubTotalPrice"].Visible = !dataGridView1.Columns["SubTotalPrice"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView1.Columns["TotalPrice"].Visible = !dataGridView1.Columns["TotalPrice"].Visible;
                    break;
                case "FNaghd":
                    dataGridView1.Columns["FNaghd"].Visible = !dataGridView1.Columns["FNaghd"].Visible;
                    break;
                case "FNesieh":
                    dataGridView1.Columns["FNesieh"].Visible = !dataGridView1.Columns["FNesieh"].Visible;
                    break;
                case "Fcart":
                    dataGridView1.Columns["Fcart"].Visible = !dataGridView1.Columns["Fcart"].Visible;
                    break;
                case "BankAccountName":
                    dataGridView1.Columns["BankAccountName"].Visible = !dataGridView1.Columns["BankAccountName"].Visible;
                    break;
                case "UserName":
                    dataGridView1.Columns["UserName"].Visible = !dataGridView1.Columns["UserName"].Visible;
                    break;
                case "StatusName":
                    dataGridView1.Columns["StatusName"].Visible = !dataGridView1.Columns["StatusName"].Visible;
                    break;
                case "DeletedDate":
                    dataGridView1.Columns["DeletedDate"].Visible = !dataGridView1.Columns["DeletedDate"].Visible;
                    break;
                case "DeletedTime":
                    dataGridView1.Columns["DeletedTime"].Visible = !dataGridView1.Columns["DeletedTime"].Visible;
                    break;
                case "DelByUser":
                    dataGridView1.Columns["DelByUser"].Visible = !dataGridView1.Columns["DelByUser"].Visible;
                    break;
            }
            // Runs after the switch for every clicked item and saves the column's new visibility
            // under "ColSpeedInvoiceDeletedList" plus the item name. For example, clicking
            // DeskNumber stores the flag under ColSpeedInvoiceDeletedListDeskNumber for the
            // current user.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Visible);
            // The width of the clicked column is saved under the same key on every toggle, so a
            // width the user dragged on that column is stored the next time it is toggled.
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedList" + e.ClickedItem.Name, dataGridView1.Columns[e.ClickedItem.Name].Width);
        }

        #endregion

        #region ContextMenuStrip2_ItemClicked
        /// <summary>
        /// Same toggle-and-save scheme as the master grid's menu, applied to the item-line grid and
        /// its own set of column names.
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
                case "Price":
                    dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    break;
                case "TotalPrice":
                    dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible;
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
            }
            // The item grid uses the prefix ColSpeedInvoiceDeletedItemList. TotalPrice exists in
            // both grids, and the different prefixes keep its two settings apart:
            // ColSpeedInvoiceDeletedListTotalPrice for the master grid and
            // ColSpeedInvoiceDeletedItemListTotalPrice here.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColSpeedInvoiceDeletedItemList" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }

        #endregion

        #region Events
        #region SpeedInvoiceDeletedList_FormClosed
        /// <summary>
        /// Saves the window's left, top, height and width for the current user when the form
        /// closes, each under its own SpeedInvoiceDeletedList key, so the same four keys can
        /// restore the bounds later.
        /// </summary>
        private void SpeedInvoiceDeletedList_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListLeft", Location.X);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListTop", Location.Y);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListHeight", this.Height);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceDeletedListWidth", this.Width);
        }

        #endregion

        #region Date Buttons

        #region button_Mosavi_Click
        /// <summary>
        /// Applies an exact-date filter. The text in maskedEditBox_Mosavi goes through
        /// m_CommonDA.ShamsiToMiladi, and rows whose date column equals the result are listed
        /// within the current user and status filters.
        /// </summary>
        private void button_Mosavi_Click(object sender, EventArgs e)
        {
            // The WHERE string is rebuilt from scratch. (1=1) is always true, so every fragment
            // appended after it can start with AND whether or not the other fragments are empty.
            myWhereStr = " Where (1=1) ";
            // The converted date is written as eight digits, yyyyMMdd, with the invariant culture,
            // so the text uses Western digits and the Gregorian calendar whatever the current
            // culture is. In this fixed-width year-month-day form, a greater string is a later
            // date.
            string strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // The condition is kept in the field, not a local, so the later user, status and
            // search handlers keep this date filter. _DateType names the column, StartDate or
            // DeletedDate, as set by the date-type radio buttons.
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "='" + strDateMosavi + "') ";

            // All three fragments must be appended. Leaving one out would silently drop a filter
            // chosen earlier.
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            // ColumnSearch is also the sort column, and _SortMode is joined right after it, so any
            // direction keyword it holds needs its own leading space.
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            // Master-detail sync: when the master result has rows, the detail grid shows the items
            // of the first row.
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                // The master row's SpeedInvoiceDeletedId cell holds the key that links item lines
                // to their deleted invoice.
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                // The id is inserted as a number, so the condition reads, for example,
                // SpeedInvoiceDeletedId = 42 for a first row with id 42.
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }

        #endregion

        #region button_Kamtar_Click
        /// <summary>
        /// Same flow as the exact-date button, but with a strict less-than. Records dated on the
        /// entered day itself are left out.
        /// </summary>
        private void button_Kamtar_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where (1=1) ";
            string strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // If the converted text is D and _DateType is StartDate, the fragment reads AND (
            // dbo.SpeedInvoiceDeleted.StartDate<'D').
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<'" + strDateMosavi + "') ";

            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            // The user and status fragments set earlier are included unchanged in this query.
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }

        #endregion

        #region button_Bishtar_Click
        /// <summary>
        /// Same flow with a strict greater-than. Records dated on the entered day are again
        /// excluded.
        /// </summary>
        private void button_Bishtar_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where (1=1) ";
            string strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            // Only the comparison sign differs from the exact-date and less-than buttons. The
            // column still comes from _DateType.
            WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + ">'" + strDateMosavi + "') ";

            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }

        #endregion

        #region button_Mabayn_Click
        /// <summary>
        /// Range filter in which both ends are inclusive (&gt;= and &lt;=). If the first box holds
        /// a later date than the second, no row meets both conditions and both grids end up empty.
        /// </summary>
        private void button_Mabayn_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where (1=1) ";

            string strDate1, strDate2;

            // Both boxes go through the same conversion and format, so the two bounds compare
            // consistently with each other.
            strDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            strDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);


            // The bounds are two separate AND terms on the same column. A range entered the wrong
            // way round is not swapped here.
            WhereDateSqlDataGrid = " AND (  dbo.SpeedInvoiceDeleted." + _DateType + ">='" + strDate1 + "')  AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<='" + strDate2 + "') ";
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }

        #endregion

        #region button_Hame_Click
        /// <summary>
        /// Clears only the date condition. The user and status fragments still apply, so every date
        /// within the other active filters is shown.
        /// </summary>
        private void button_Hame_Click(object sender, EventArgs e)
        {
            myWhereStr = " Where (1=1) ";
            // A blank fragment is also what the date-type handlers leave when no date mode with a
            // box is checked.
            WhereDateSqlDataGrid = " ";
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }





        #endregion
        #endregion

        #region comboBox_User
        /// <summary>
        /// Runs when the user commits a choice in comboBox_User. A selected value of 0 means no
        /// user restriction.
        /// </summary>
        private void comboBox_User_SelectionChangeCommitted(object sender, EventArgs e)
        {

            myWhereStr = " Where (1=1) ";

            // The selected value is converted to an int. Any non-zero id loads that user and sets
            // the user fragment.
            if (Convert.ToInt32(comboBox_User.SelectedValue) != 0)
            {
                // myUser is replaced by the chosen user's record from m_UserDA. The filter itself
                // uses only the selected id.
                myUser = m_UserDA.GetById(Convert.ToInt32(comboBox_User.SelectedValue));
                // The id is compared as a quoted literal. For example, a selected value of 7 gives
                // AND (dbo.SpeedInvoiceDeleted.UserId='7').
                WhereUserId = " AND (dbo.SpeedInvoiceDeleted.UserId='" + Convert.ToString(comboBox_User.SelectedValue) + "')";
            }
            else
            {
                // Only the id on the existing myUser object is reset to 0. Any other fields loaded
                // for a previously chosen user stay in it.
                myUser.UserId = 0;
                WhereUserId = "";
            }
            // The date and status fragments from earlier handlers carry over into this query.
            myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
            dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
            if (dataGridView1.Rows.Count > 0)
            {
                long MySelectId;
                MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
            }
            else
                dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
        }



        #endregion

        #region RadioButtons

        #region radioButton_Mosavi
        /// <summary>
        /// Enabled follows Checked in both directions because CheckedChanged also fires on the
        /// radio button being cleared. That call disables its own box and button, so only the
        /// chosen mode's controls stay usable.
        /// </summary>
        private void radioButton_Mosavi_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mosavi.Enabled = radioButton_Mosavi.Checked;
            button_Mosavi.Enabled = radioButton_Mosavi.Checked;
            // Focus is also called on the button being cleared. A disabled control cannot take
            // focus, so the newly checked mode's box is where focus lands.
            maskedEditBox_Mosavi.Focus();
        }

        #endregion

        #region radioButton_Kamtar
        /// <summary>
        /// Same enable-and-focus handling for the less-than mode's box and button.
        /// </summary>
        private void radioButton_Kamtar_CheckedChanged(object sender, EventArgs e)
        {
            button_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Enabled = radioButton_Kamtar.Checked;
            maskedEditBox_Kamtar.Focus();
        }

        #endregion

        #region radioButton_Bishtar
        /// <summary>
        /// Same handling for the greater-than mode's box and button.
        /// </summary>
        private void radioButton_Bishtar_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Bishtar.Enabled = radioButton_Bishtar.Checked;
            button_Bishtar.Enabled = radioButton_Bishtar.Checked;
            maskedEditBox_Bishtar.Focus();
        }

        #endregion

        #region radioButton_Mabayn
        /// <summary>
        /// Both range boxes and the range button follow the check state. Focus goes to the first
        /// box, the lower bound.
        /// </summary>
        private void radioButton_Mabayn_CheckedChanged(object sender, EventArgs e)
        {
            maskedEditBox_Mabayn1.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn2.Enabled = radioButton_Mabayn.Checked;
            button_Mabayn.Enabled = radioButton_Mabayn.Checked;
            maskedEditBox_Mabayn1.Focus();
        }

        #endregion

        #region radioButton_Hame
        /// <summary>
        /// Only the button follows the check state, since this mode has no date box to fill.
        /// </summary>
        private void radioButton_Hame_CheckedChanged(object sender, EventArgs e)
        {
            button_Hame.Enabled = radioButton_Hame.Checked;
        }

        #endregion

        #region radioButton_Kamel
        /// <summary>
        /// Lists only records whose StatusId is 1. The Checked guard matters: clearing this button
        /// also raises CheckedChanged, and without the guard its status would be set and queried
        /// again on the way out.
        /// </summary>
        private void radioButton_Kamel_CheckedChanged(object sender, EventArgs e)
        {

            if (radioButton_Kamel.Checked)
            {
                myWhereStr = " Where (1=1) ";
                // Kept in myStatusSTR so the date, user and search handlers keep this status
                // condition.
                myStatusSTR = " and ( dbo.SpeedInvoiceDeleted.StatusId= 1 )";
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }

        }

        #endregion

        #region radioButton_Naghes
        /// <summary>
        /// Same as the StatusId 1 handler but filters on StatusId 2, with the same guard against
        /// running for the button being cleared.
        /// </summary>
        private void radioButton_Naghes_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Naghes.Checked)
            {
                myWhereStr = " Where (1=1) ";
                myStatusSTR = " and ( dbo.SpeedInvoiceDeleted.StatusId=2 )";
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
        }

        #endregion

        #region radioButton_Hameh
        /// <summary>
        /// Removes the status condition by setting the fragment to blanks, so records of any status
        /// are listed within the date and user filters.
        /// </summary>
        private void radioButton_Hameh_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Hameh.Checked)
            {

                myWhereStr = " Where (1=1) ";
                myStatusSTR = "  ";
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
        }

        #endregion
        #endregion
        #endregion
        #region button_Biyab
        /// <summary>
        /// Searches the column named by ColumnSearch within the current date, user and status
        /// filters. With an empty text box nothing is queried and both grids keep their current
        /// rows.
        /// </summary>
        private void button_Biyab_Click(object sender, EventArgs e)
        {
            if (textBox_Contain.Text.Length > 0)
            {
                myWhereStr = " Where (1=1) ";
                // The search condition is appended only to myWhereStr and is not kept in a field.
                // The next handler that rebuilds myWhereStr therefore drops the search.
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                // CustomerName is matched against FirstName or LastName separately. Part of either
                // name finds the row, but text that spans both names does not.
                if (ColumnSearch != "CustomerName")
                    myWhereStr = myWhereStr + " AND (" + ColumnSearch + " Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') ";
                else
                    myWhereStr = myWhereStr + " AND (( FirstName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%')  OR ( LastName Like '%" + SafeFarsiStr(textBox_Contain.Text) + "%') )";
                // ColumnSearch also sets the sort order, so results come back sorted by the
                // searched column.
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
        }


        #endregion

        #region radioButton_StartDate
        /// <summary>
        /// Switches the date filter to the StartDate column and re-applies whichever date mode is
        /// checked, reading the current text of its box or boxes again. Runs only for the button
        /// that becomes checked.
        /// </summary>
        private void radioButton_StartDate_CheckedChanged(object sender, EventArgs e)
        {
            #region radioButton_StartDate
            if (radioButton_StartDate.Checked)
            {
                // _DateType must be set before any fragment is built, since each fragment embeds
                // it as the column name.
                _DateType = "StartDate"; myWhereStr = " Where (1=1) ";
                string strDateMosavi;

                // Default when none of the four box-based modes is checked, which gives the same
                // no-date result as the all-dates button.
                WhereDateSqlDataGrid = " ";

                // Only the first checked mode in this chain builds the fragment. The comparison
                // signs match the four date buttons: equal, less-than, greater-than and inclusive
                // range.
                if (radioButton_Mosavi.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "='" + strDateMosavi + "') ";
                }

                else if (radioButton_Kamtar.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<'" + strDateMosavi + "') ";
                }

                else if (radioButton_Bishtar.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + ">'" + strDateMosavi + "') ";
                }

                else if (radioButton_Mabayn.Checked)
                {
                    string strDate1, strDate2;
                    strDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    strDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

                    // Same inclusive two-term range as the range button, now on the StartDate
                    // column.
                    WhereDateSqlDataGrid = " AND (  dbo.SpeedInvoiceDeleted." + _DateType + ">='" + strDate1 + "')  AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<='" + strDate2 + "') ";
                }

                // The user and status fragments are kept, so changing the date column leaves those
                // filters in place.
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
            #endregion
        }

        #endregion

        /// <summary>
        /// Mirror of the StartDate handler for the DeletedDate column. Switching the date type
        /// keeps the chosen comparison and the entered dates; only the column changes.
        /// </summary>
        private void radioButton_DeletedDate_CheckedChanged(object sender, EventArgs e)
        {
            #region radioButton_DeletedDate
            if (radioButton_DeletedDate.Checked)
            {
                // Set before the fragments below so they compare against DeletedDate.
                _DateType = "DeletedDate";
                myWhereStr = " Where (1=1) ";
                string strDateMosavi;

                WhereDateSqlDataGrid = " ";

                if (radioButton_Mosavi.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "='" + strDateMosavi + "') ";
                }

                else if (radioButton_Kamtar.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<'" + strDateMosavi + "') ";
                }

                else if (radioButton_Bishtar.Checked)
                {
                    strDateMosavi = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    WhereDateSqlDataGrid = " AND ( dbo.SpeedInvoiceDeleted." + _DateType + ">'" + strDateMosavi + "') ";
                }

                else if (radioButton_Mabayn.Checked)
                {
                    string strDate1, strDate2;

                    strDate1 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    strDate2 = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);


                    WhereDateSqlDataGrid = " AND (  dbo.SpeedInvoiceDeleted." + _DateType + ">='" + strDate1 + "')  AND ( dbo.SpeedInvoiceDeleted." + _DateType + "<='" + strDate2 + "') ";
                }

                // Rebuilds and re-runs the master query, then syncs the detail grid to the first
                // row as everywhere else.
                myWhereStr = myWhereStr + WhereDateSqlDataGrid + WhereUserId + myStatusSTR;
                dataGridView1.DataSource = m_SpeedInvoiceDeletedDA.FindDTO(myWhereStr + " order by " + ColumnSearch + _SortMode);
                if (dataGridView1.Rows.Count > 0)
                {
                    long MySelectId;
                    MySelectId = Convert.ToInt64(dataGridView1.Rows[0].Cells["SpeedInvoiceDeletedId"].Value);
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = " + MySelectId + ")");
                }
                else
                    dataGridView2.DataSource = m_SpeedInvoiceDeletedItemDA.FindDTO(" WHERE     (dbo.SpeedInvoiceDeletedItem.SpeedInvoiceDeletedId = 0 )");
            }
            #endregion
        }

        /// <summary>
        /// Sets the splitter back to the same fixed distance on every resize, so the first pane
        /// keeps its size and the second pane takes up the change.
        /// </summary>
        private void SpeedInvoiceDeletedList_Resize(object sender, EventArgs e)
        {
            splitContainer1.SplitterDistance = 291;
        }

        /// <summary>
        /// Prints the selected deleted invoice. It uses CurrentRow, the row the user selected,
        /// while the detail reloads above always follow the first row.
        /// </summary>
        private void button_Print_Click(object sender, EventArgs e)
        {
            // With no current row, for example an empty grid, nothing happens.
            if (dataGridView1.CurrentRow != null)
            {
                // Asks for confirmation with a Farsi Yes/No message. Any answer other than Yes
                // returns without printing.
                if (MsgBox.ShowMessageFarsi(0, "کاربر گرامی : \n\nبه وضعیت فاکتور دقت نمایید :که آیا فاکتور حذف شده کامل بوده و یا ناقص ؟   \n\nآیا از چاپ فاکتور مطمئن می باشید ؟", " ", "بله", "خیر", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                    return;

                long SpeedInvoiceDeletedId = Convert.ToInt64(dataGridView1.CurrentRow.Cells["SpeedInvoiceDeletedId"].Value);

                // Loads the full deleted record by id, then passes it to m_SpeedInvoiceDA, which
                // returns the SpeedInvoiceDATA that the print calls receive.
                SpeedInvoiceDeletedDATA MySpeedInvoiceDeletedData = m_SpeedInvoiceDeletedDA.GetById(SpeedInvoiceDeletedId);
                SpeedInvoiceDATA MySpeedInvoiceData = m_SpeedInvoiceDA.Save_SpeedInvoiceDeleted_To_SpeedInvoice(MySpeedInvoiceDeletedData);
                // MyInvoiceType 'S' selects SpeedInvoicePrintForCustomer, which also receives the
                // type. Any other value goes to RestSpeedInvoicePrintForCustomer.
                if (MyInvoiceType == 'S')
                    SpeedInvoicePrintForCustomer(MySpeedInvoiceData, true, MyInvoiceType);
                else
                    RestSpeedInvoicePrintForCustomer(MySpeedInvoiceData, true);
            }
        }


    }
}
