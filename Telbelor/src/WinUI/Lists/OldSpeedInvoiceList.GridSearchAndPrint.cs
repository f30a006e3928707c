/*
 * Handles display, search and printing for a list of stored invoices shown in a master grid and a
 * detail grid. Cell formatting rewrites numbers and dates for display. Column menus, width changes
 * and header clicks save per-user column settings through m_SetupNetDA, keyed by a fixed prefix
 * plus the column name. Searching builds a SQL WHERE clause from separate fragment fields, stores
 * it in WhereSqlDataGrid, and passes it with ColumnSearch and _SortMode to
 * m_OldSpeedInvoiceDA.FindDTO. Header sorting and barcode lookup reuse and overwrite those same
 * shared fields, so later sorts re-run whichever query was built last. Toolbar buttons reprint the
 * selected invoice in a mode chosen per machine or open a sales report form, and a helper requests
 * two QR barcode images for a total amount.
 */
#region using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.WinUI.Lists;
using Janus.Windows.ExplorerBar;
using Telbelor.Model.Data.KFCQRBarcode;
#endregion
namespace Telbelor.WinUI.Lists
{
    public partial class OldSpeedInvoiceList : BaseList1
    {
        #region ----------------------------- متد های نمایشی دیتاگرید -------------------------------------
        #region dataGridView1_CellFormatting
        /// <summary>
        /// Formats master grid cells by position, not by name, so reordering the grid's columns
        /// changes which cells get rewritten: index 2 goes through FixedMyNumber, and indexes 5 and
        /// 22 are treated as dates.
        /// </summary>
        protected override void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                // e.Value.ToString() needs a non-null value in this column, because a null cell
                // would throw here while the grid paints.
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
            else if (e.ColumnIndex == 5 || e.ColumnIndex == 22)
            {
                // Year 1 is the year of DateTime.MinValue, which marks an unset date, so such
                // cells show blank instead of a converted Shamsi date.
                if (Convert.ToDateTime(e.Value).Year != 1)
                {
                    // Converts the Gregorian value to Shamsi text for display only, so the bound
                    // value underneath stays a DateTime.
                    e.Value = m_CommonDA.MiladiToShamsi(Convert.ToDateTime(e.Value));
                }
                else
                {
                    e.Value = "";
                }
            }
        }
        #endregion
        #region dataGridView1_ColumnWidthChanged
        /// <summary>
        /// Saves the new width whenever the user drags a column edge, keyed as
        /// "ColOldSpeedInvoiceList" plus the column name. For example, a column named TotalPrice is
        /// stored under "ColOldSpeedInvoiceListTotalPrice". The width is read from dv's column of
        /// the same name, so that name must exist there.
        /// </summary>
        protected override void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + e.Column.Name, dv.Columns[e.Column.Name].Width);
        }
        #endregion
        #region dataGridView1_ColumnHeaderMouseClick
        /// <summary>
        /// Each header click flips the shared sort direction, even when the clicked column differs
        /// from the last one. For example, sorting column A ascending and then clicking column B
        /// sorts B descending.
        /// </summary>
        protected override void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The padded values " ASC " and " DESC " are appended straight after the column name,
            // so the spaces keep the ORDER BY text well formed. Any value other than " ASC ",
            // including an initial empty or null one, resolves to " ASC ".
            if (_SortMode == " ASC ")
            {
                _SortMode = " DESC ";
            }
            else
            {
                _SortMode = " ASC ";
            }
            // The header caption goes to label_SearchValue so the user sees the sort column, while
            // the column's Name, not its caption, becomes ColumnSearch because it is written into
            // SQL.
            label_SearchValue.Text = dataGridView1.Columns[e.ColumnIndex].HeaderText;
            ColumnSearch = dataGridView1.Columns[e.ColumnIndex].Name;
            // Re-queries with the last built WHERE clause instead of sorting the bound rows
            // locally. The current search filter therefore stays in effect, and ColumnSearch stays
            // the sort column for later searches.
            dataGridView1.DataSource = m_OldSpeedInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }
        #endregion

        #region dataGridView2_CellFormatting
        /// <summary>
        /// Detail grid columns at indexes 5, 7, 9 and 11 go through FixedMyNumber. As in the master
        /// grid, this depends on column order, and each of those cells needs a non-null value.
        /// </summary>
        protected override void dataGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 7 || e.ColumnIndex == 9 || e.ColumnIndex == 11)
            {
                e.Value = m_CommonDA.FixedMyNumber(e.Value.ToString());
            }
        }
        #endregion

        #region dataGridView2_ColumnWidthChanged     2
        protected override void dataGridView2_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Detail widths are saved under "OldSpeedInvoiceListDown" plus the column name, but
            // only when FindDTO returns at least one stored setting for this user under
            // "SpeedInvoiceListDown". With no such settings, the drag is not persisted.
            IList<ListColumnDTO> ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "SpeedInvoiceListDown");
            if (ListColumnDTO.Count > 0)
            {
                m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + e.Column.Name, dataGridView2.Columns[e.Column.Name].Width);
            }
        }
        #endregion
        #endregion

        #region ----------------------------- متد های رویداد های منو ها -------------------------------------
        #region contextMenuStrip2_ItemClicked
        /// <summary>
        /// Each menu item's Name doubles as the column name, so clicking an item toggles the dv
        /// column of that name and then stores the result. For example, the item named Mobile
        /// toggles the Mobile column.
        /// </summary>
        private void contextMenuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                case "SpeedInvoiceId":
                    dv.Columns["SpeedInvoiceId"].Visible = !dv.Columns["SpeedInvoiceId"].Visible;
                    break;
                case "LocationName":
                    dv.Columns["LocationName"].Visible = !dv.Columns["LocationName"].Visible;
                    break;
                case "DeskNumber":
                    dv.Columns["DeskNumber"].Visible = !dv.Columns["DeskNumber"].Visible;
                    break;
                case "CustomerName":
                    dv.Columns["CustomerName"].Visible = !dv.Columns["CustomerName"].Visible;
                    break;
                case "StartDate":
                    dv.Columns["StartDate"].Visible = !dv.Columns["StartDate"].Visible;
                    break;
                case "StartTime":
                    dv.Columns["StartTime"].Visible = !dv.Columns["StartTime"].Visible;
                    break;
                case "Description":
                    dv.Columns["Description"].Visible = !dv.Columns["Description"].Visible;
                    break;
                // Money columns toggle only for supervisors, UserMiani users, or when the
                // PriceViewJustForModirInFori setting is true. Everyone else gets the column
                // forced hidden, so clicking never reveals it to them.
                case "SubTotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dv.Columns["SubTotalPrice"].Visible = !dv.Columns["SubTotalPrice"].Visible;
                    }
                    else
                    {
                        dv.Columns["SubTotalPrice"].Visible = false;
                    }
                    break;
                case "TotalDiscount":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dv.Columns["TotalDiscount"].Visible = !dv.Columns["TotalDiscount"].Visible;
                    }
                    else
                    {
                        dv.Columns["TotalDiscount"].Visible = false;
                    }
                    break;
                case "TotalCharge":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dv.Columns["TotalCharge"].Visible = !dv.Columns["TotalCharge"].Visible;
                    }
                    else
                    {
                        dv.Columns["TotalCharge"].Visible = false;
                    }
                    break;
                case "TotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dv.Columns["TotalPrice"].Visible = !dv.Columns["TotalPrice"].Visible;
                    }
                    else
                    {
                        dv.Columns["TotalPrice"].Visible = false;
                    }
                    break;
                // Payment columns follow the same pattern but are gated by the
                // ElseOfModirCanSeeNaghdCol setting, so the money group and the payment group can
                // be opened to other users independently.
                case "FNaghd":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["FNaghd"].Visible = !dv.Columns["FNaghd"].Visible;
                    }
                    else
                    {
                        dv.Columns["FNaghd"].Visible = false;
                    }
                    break;
                case "FNesieh":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["FNesieh"].Visible = !dv.Columns["FNesieh"].Visible;
                    }
                    else
                    {
                        dv.Columns["FNesieh"].Visible = false;
                    }
                    break;
                case "Bon":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["Bon"].Visible = !dv.Columns["Bon"].Visible;
                    }
                    else
                    {
                        dv.Columns["Bon"].Visible = false;
                    }
                    break;
                case "BonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["BonBes"].Visible = !dv.Columns["BonBes"].Visible;
                    }
                    else
                    {
                        dv.Columns["BonBes"].Visible = false;
                    }
                    break;
                case "Fcart":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["Fcart"].Visible = !dv.Columns["Fcart"].Visible;
                    }
                    else
                    {
                        dv.Columns["Fcart"].Visible = false;
                    }
                    break;
                case "BankAccountName":
                    // Columns without a gate, such as BankAccountName, UserName and StatusName,
                    // toggle for every user.
                    dv.Columns["BankAccountName"].Visible = !dv.Columns["BankAccountName"].Visible;
                    break;
                case "UserName":
                    dv.Columns["UserName"].Visible = !dv.Columns["UserName"].Visible;
                    break;
                case "StatusName":
                    dv.Columns["StatusName"].Visible = !dv.Columns["StatusName"].Visible;
                    break;
                case "FewGuest":
                    dv.Columns["FewGuest"].Visible = !dv.Columns["FewGuest"].Visible;
                    break;
                case "Outer_Order":
                    dv.Columns["Outer_Order"].Visible = !dv.Columns["Outer_Order"].Visible;
                    break;
                case "Mobile":  
                    dv.Columns["Mobile"].Visible = !dv.Columns["Mobile"].Visible;
                    break;
                // The three BonBes source columns share the payment-column gate, so they are
                // hidden whenever the payment amounts are hidden for that user.
                case "SourceSpeedInvoiceIdForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible;
                    }
                    else
                    {
                        dv.Columns["SourceSpeedInvoiceIdForBonBes"].Visible = false;
                    }
                    break;
                case "SourceSpeedInvoiceDateForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible;
                    }
                    else
                    {
                        dv.Columns["SourceSpeedInvoiceDateForBonBes"].Visible = false;
                    }
                    break;
                case "SourceSpeedInvoiceTimeForBonBes":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("ElseOfModirCanSeeNaghdCol") == true)
                    {
                        dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible = !dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible;
                    }
                    else
                    {
                        dv.Columns["SourceSpeedInvoiceTimeForBonBes"].Visible = false;
                    }
                    break; 
                    // An item name that matches no case changes nothing here but still reaches the
                    // two saving calls below, which index dv's columns by that same name.
                    default:
                    break;
            }
            // Saves both visibility and width after every click, including forced hides, so a
            // hidden money column also stays hidden in the user's saved layout.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "ColOldSpeedInvoiceList" + e.ClickedItem.Name, dv.Columns[e.ClickedItem.Name].Width);
        }
        #endregion

        #region contextMenuStrip3_ItemClicked     2
        /// <summary>
        /// Uses the same toggle-and-save scheme for the detail grid: item names must equal
        /// dataGridView2 column names, and settings are keyed with the "OldSpeedInvoiceListDown"
        /// prefix.
        /// </summary>
        private void contextMenuStrip3_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Name)
            {
                // Descriptive detail columns (AnbarName through UOMName and Description) toggle
                // for every user without any permission check.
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
                // Price, SubTotalPrice, DiscountPercent, DiscountValue, Maliat, Avarez and
                // TotalPrice use the PriceViewJustForModirInFori gate. Users who fail it get these
                // columns forced hidden rather than toggled.
                case "Price":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["Price"].Visible = !dataGridView2.Columns["Price"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["Price"].Visible = false;
                    }
                    break;
                case "SubTotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["SubTotalPrice"].Visible = !dataGridView2.Columns["SubTotalPrice"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["SubTotalPrice"].Visible = false;
                    }
                    break;
                case "DiscountPercent":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["DiscountPercent"].Visible = !dataGridView2.Columns["DiscountPercent"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["DiscountPercent"].Visible = false;
                    }
                    break;
                case "DiscountValue":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["DiscountValue"].Visible = !dataGridView2.Columns["DiscountValue"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["DiscountValue"].Visible = false;
                    }
                    break;
                case "Maliat":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["Maliat"].Visible = !dataGridView2.Columns["Maliat"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["Maliat"].Visible = false;
                    }
                    break;
                case "Avarez":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["Avarez"].Visible = !dataGridView2.Columns["Avarez"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["Avarez"].Visible = false;
                    }
                    break;
                case "TotalPrice":
                    if (HomePage.CurrentUser_Data.SuperVisor || HomePage.CurrentUser_Data.UserMiani || m_SoftwareSettingDA.GetBoolByName("PriceViewJustForModirInFori") == true)
                    {
                        dataGridView2.Columns["TotalPrice"].Visible = !dataGridView2.Columns["TotalPrice"].Visible;
                    }
                    else
                    {
                        dataGridView2.Columns["TotalPrice"].Visible = false;
                    }
                    break;
                case "Description":
                    dataGridView2.Columns["Description"].Visible = !dataGridView2.Columns["Description"].Visible;
                    break;
                default:
                    break;
            }
            // Writing visibility and width together after the switch means one click updates both
            // saved values for that detail column.
            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Visible);
            m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "OldSpeedInvoiceListDown" + e.ClickedItem.Name, dataGridView2.Columns[e.ClickedItem.Name].Width);
        }
        #endregion
        #endregion

        #region ----------------------------- متد های رویداد های چک باکس  ها -------------------------------------
        #region checkBox_User_CheckedChanged
        /// <summary>
        /// The user combo is usable only while its checkbox is ticked. button_Search_Click also
        /// checks the box, so a disabled combo never filters.
        /// </summary>
        private void checkBox_User_CheckedChanged(object sender, EventArgs e)
        {
            comboBox_User.Enabled = checkBox_User.Checked;
        }
        #endregion

        #region checkBox_ProductCode_CheckedChanged
        private void checkBox_ProductCode_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #endregion

        #region ----------------------------- متد های رویداد های جدید سه تایی -------------------------------------
        #region textBox_Barcode_TextChanged
        /// <summary>
        /// Keeps checkBox_SpeedInvoiceBarcode in step with whether the barcode box holds text.
        /// Because of Trim, whitespace-only text counts as empty.
        /// </summary>
        private void textBox_Barcode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_Barcode.Text.Trim() == "")
            {
                checkBox_SpeedInvoiceBarcode.Checked = false;
            }
            else
            {
                checkBox_SpeedInvoiceBarcode.Checked = true;
            }
        }
        #endregion

        #region textBox_ProductCode_TextChanged
        /// <summary>
        /// Typing a product code ticks checkBox_ProductCode automatically, so the filter applies on
        /// the next search without a separate click; clearing the box unticks it.
        /// </summary>
        private void textBox_ProductCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductCode.Text.Trim() == "")
            {
                checkBox_ProductCode.Checked = false;
            }
            else
            {
                checkBox_ProductCode.Checked = true;
            }
        }
        #endregion

        #region textBox_ProductName_TextChanged
        /// <summary>
        /// The product name checkbox is ticked the same way, and button_Search_Click applies this
        /// filter only when the box is ticked and the trimmed text is non-empty.
        /// </summary>
        private void textBox_ProductName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_ProductName.Text.Trim() == "")
            {
                checkBox_ProductName.Checked = false;
            }
            else
            {
                checkBox_ProductName.Checked = true;
            }
        }
        #endregion
        #endregion

        #region ----------------------------- متد های رویداد های جستجو -------------------------------------
        #region button_Search_Click
        /// <summary>
        /// Rebuilds every filter fragment from the current controls, then joins them with
        /// WhereInvoiceTypeSqlDataGrid into WhereSqlDataGrid. That type fragment is not set in this
        /// method.
        /// </summary>
        private void button_Search_Click(object sender, EventArgs e)
        {
            if (radioButton_Mosavi.Checked)
            {
                // Each date branch converts the Shamsi input to a Gregorian DateTime, turns it
                // into text, and keeps only the part before the first space. That leaves the date
                // without its time for comparison with StartDate.
                string mosaviDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mosavi.Text).ToString();
                // IndexOf(' ') relies on the DateTime text having a space between date and time.
                // The resulting date text goes into SQL in the current culture's format.
                mosaviDate = mosaviDate.Substring(0, mosaviDate.IndexOf(' '));
                // Sets an equal-date filter. The checks below form their own if/else-if chain, so
                // this fragment stays as set while the other date radio buttons are unchecked.
                WhereInvoiceDateSqlDataGrid = "  AND  ( dbo.OldSpeedInvoice.StartDate='" + mosaviDate + "') ";
            }
            if (radioButton_Bishtar.Checked)
            {
                string bishtarDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Bishtar.Text).ToString();
                bishtarDate = bishtarDate.Substring(0, bishtarDate.IndexOf(' '));
                // Keeps invoices strictly after the given date; invoices on the date itself are
                // excluded.
                WhereInvoiceDateSqlDataGrid = "  AND ( dbo.OldSpeedInvoice.StartDate>'" + bishtarDate + "') ";
            }
            else if (radioButton_Kamtar.Checked)
            {
                string kamtarDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Kamtar.Text).ToString();
                kamtarDate = kamtarDate.Substring(0, kamtarDate.IndexOf(' '));
                // Keeps invoices strictly before the given date; invoices on that date are
                // excluded.
                WhereInvoiceDateSqlDataGrid = "  AND ( dbo.OldSpeedInvoice.StartDate<'" + kamtarDate + "') ";
            }
            else if (radioButton_Mabayn.Checked)
            {
                // Builds an inclusive range: both bounds use >= and <=, so invoices on the start
                // date and on the end date are both returned.
                string fromDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn1.Text).ToString();
                fromDate = fromDate.Substring(0, fromDate.IndexOf(' '));
                string toDate = m_CommonDA.ShamsiToMiladi(maskedEditBox_Mabayn2.Text).ToString();
                toDate = toDate.Substring(0, toDate.IndexOf(' '));
                WhereInvoiceDateSqlDataGrid = "  AND ( dbo.OldSpeedInvoice.StartDate>='" + fromDate + "')  AND ( dbo.OldSpeedInvoice.StartDate<='" + toDate + "')";
            }
            else if (radioButton_Hame.Checked)
            {
                // Clears the date filter so all dates are included. If no date radio button is
                // checked at all, WhereInvoiceDateSqlDataGrid keeps whatever the previous search
                // left in it.
                WhereInvoiceDateSqlDataGrid = " ";
            }

            if (checkBox_CustomerName.Checked && comboBox_Customer.SelectedValue != null)
            {
                // The customer id goes through Convert.ToInt32, so only a number is appended to
                // the SQL. A null SelectedValue skips the filter.
                WhereCustomerIdSqlDataGrid = " AND ( dbo.Customer.CustomerId=" + Convert.ToInt32(comboBox_Customer.SelectedValue) + ") ";
            }
            else
            {
                WhereCustomerIdSqlDataGrid = " ";
            }

            if (checkBox_ProductCode.Checked && textBox_ProductCode.Text.Trim() != "")
            {
                // Doubling single quotes keeps an apostrophe inside the SQL string literal. For
                // example, the code A'1 becomes 'A''1'.
                WhereProductCodeSqlDataGrid = " AND  (dbo.OldSpeedInvoiceItem.ProductCode='" + textBox_ProductCode.Text.Trim().Replace("'", "''") + "') ";
            }
            else
            {
                WhereProductCodeSqlDataGrid = " ";
            }

            if (checkBox_ProductName.Checked && textBox_ProductName.Text.Trim() != "")
            {
                // Matches the product name anywhere in the text, using LIKE with % on both sides,
                // after the input passes through SafeFarsiStr.
                WhereProductNameSqlDataGrid = " AND (dbo.Product.ProductName LIKE '%" + SafeFarsiStr(textBox_ProductName.Text.Trim()) + "%')";
            }
            else
            {
                WhereProductNameSqlDataGrid = " ";
            }

            if (checkBox_User.Checked && comboBox_User.SelectedValue != null)
            {
                WhereUserSqlDataGrid = " AND (dbo.Users.UserId=" + Convert.ToInt32(comboBox_User.SelectedValue) + ") ";
            }
            else
            {
                WhereUserSqlDataGrid = " ";
            }

            // Unlike the product filters, the mobile filter depends only on its checkbox, not on
            // whether the text box is empty.
            if (checkBox_Mobile.Checked)
            {
                WhereMobileSqlDataGrid = " AND (dbo.SpeedInvoiceMobile.Mobile LIKE '%" + SafeFarsiStr(textBox_Mobile.Text.Trim()) + "%')";
            }
            else
            {
                WhereMobileSqlDataGrid = "";
            }

            // (1=1) lets every fragment begin with AND, so any mix of blank and filled fragments
            // still forms a valid WHERE clause.
            WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid + WhereInvoiceDateSqlDataGrid + WhereCustomerIdSqlDataGrid + WhereProductCodeSqlDataGrid + WhereProductNameSqlDataGrid + WhereUserSqlDataGrid + WhereMobileSqlDataGrid;
            // Passes the current ColumnSearch and _SortMode, so the new results keep the order
            // last chosen by a header click.
            dataGridView1.DataSource = m_OldSpeedInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
        }
        #endregion

        #region textBox_Barcode_KeyDown
        /// <summary>
        /// On Enter, looks up one invoice from a scanned barcode. The barcode holds the Shamsi
        /// start date as 8 digits, the start time as 6 digits, and the invoice id from position 14
        /// onward.
        /// </summary>
        private void textBox_Barcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && textBox_Barcode.Text.Trim() != "")
            {
                string barcode = textBox_Barcode.Text.Trim();
                // Fewer than 15 characters cannot hold the date, the time and at least one id
                // digit, so the key press is ignored without a message.
                if (barcode.Length < 15)
                {
                    return;
                }
                // Resets the shared WHERE clause to the invoice type alone, dropping every date,
                // customer, product, user and mobile filter. Later header sorts re-run this
                // barcode query.
                WhereSqlDataGrid = " where (1=1) " + WhereInvoiceTypeSqlDataGrid;
                // Characters 0-3, 4-5 and 6-7 form a yyyy/mm/dd Shamsi date. For a 17-character
                // barcode, characters 8-13 give hh:mm:ss and characters 14-16 give a three-digit
                // id.
                string shamsiDate = barcode.Substring(0, 4) + "/" + barcode.Substring(4, 2) + "/" + barcode.Substring(6, 2);
                try
                {
                    string startDate = m_CommonDA.ShamsiToMiladi(shamsiDate).ToString();
                    startDate = startDate.Substring(0, startDate.IndexOf(' '));
                    string startTime = barcode.Substring(8, 2) + ":" + barcode.Substring(10, 2) + ":" + barcode.Substring(12, 2);
                    // Non-numeric id text throws here and, like an unparsable date, ends in the
                    // format message instead of a query.
                    long speedInvoiceId = Convert.ToInt64(barcode.Substring(14));
                    WhereSqlDataGrid = WhereSqlDataGrid + " AND (dbo.OldSpeedInvoice.StartDate='" + startDate + "') AND (dbo.OldSpeedInvoice.StartTime='" + startTime.Replace("'", "''") + "') AND (dbo.OldSpeedInvoice.SpeedInvoiceId=" + speedInvoiceId + ")";
                    dataGridView1.DataSource = m_OldSpeedInvoiceDA.FindDTO(WhereSqlDataGrid + " Order by " + ColumnSearch + _SortMode);
                }
                catch (Exception)
                {
                    // The same message appears for any exception inside the try, including a
                    // failure in FindDTO itself.
                    MessageBox.Show("فرمت بارکد صحیح نمی باشد");
                }
            }
        }
        #endregion
        #endregion

        #region ----------------------------- متد های رویداد های دکمه ها -------------------------------------
        #region New_toolStripButton_Click
        /// <summary>
        /// Reprints the selected invoice; with no current row nothing happens. Id, start date and
        /// start time are read from cells by name, so those columns must exist in the grid even
        /// when hidden.
        /// </summary>
        protected override void New_toolStripButton_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            // The id text is converted with Convert.ToInt32, so an id outside the Int32 range
            // throws before any printing starts.
            int speedInvoiceId = Convert.ToInt32(dataGridView1.CurrentRow.Cells["SpeedInvoiceId"].Value.ToString());
            DateTime startDate = Convert.ToDateTime(dataGridView1.CurrentRow.Cells["StartDate"].Value.ToString());
            string startTime = dataGridView1.CurrentRow.Cells["StartTime"].Value.ToString();
            // The print mode is a per-computer setting looked up by the lower-cased, trimmed host
            // name, so different machines can reprint in different modes.
            int typeOfPrint = m_MyPcDefaultDA.GetIdByName(Dns.GetHostName().Trim().ToLower(), "TypeOfPrintFori");

            // MyInvoiceType 'S' routes to SpeedInvoicePrintForCustomer, and any other value routes
            // to RestSpeedInvoicePrintForCustomer. Both switches map mode 1 to true, mode 2 to
            // false, and mode 3 to a user choice.
            if (MyInvoiceType == 'S')
            {
                switch (typeOfPrint)
                {
                    case 1:
                        SpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, 1, true);
                        break;
                    case 2:
                        SpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, 1, false);
                        break;
                    case 3:
                        // Mode 3 asks on every reprint, and the choice is read from the static
                        // _TypeOfPrint: 2 gives false and any other value gives true. Cancelling
                        // the dialog prints nothing.
                        QuestionFori_RasmiPrintForm questionForm = new QuestionFori_RasmiPrintForm();
                        if (questionForm.ShowDialog() == DialogResult.OK)
                        {
                            if (QuestionFori_RasmiPrintForm._TypeOfPrint == 2)
                            {
                                SpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, 1, false);
                            }
                            else
                            {
                                SpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, 1, true);
                            }
                        }
                        break;
                    // An unset or unknown mode, such as 0, prints the same way as mode 1.
                    default:
                        SpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, 1, true);
                        break;
                }
            }
            else
            {
                switch (typeOfPrint)
                {
                    case 1:
                        RestSpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, true);
                        break;
                    case 2:
                        RestSpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, false);
                        break;
                    case 3:
                        // The mode 3 dialog works the same way here, passing false when
                        // _TypeOfPrint is 2 and true otherwise, and printing nothing on cancel.
                        QuestionFori_RasmiPrintForm questionForm = new QuestionFori_RasmiPrintForm();
                        if (questionForm.ShowDialog() == DialogResult.OK)
                        {
                            if (QuestionFori_RasmiPrintForm._TypeOfPrint == 2)
                            {
                                RestSpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, false);
                            }
                            else
                            {
                                RestSpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, true);
                            }
                        }
                        break;
                    default:
                        RestSpeedInvoicePrintForCustomer(speedInvoiceId, startDate, startTime, true);
                        break;
                }
            }
        }
        #endregion

        #region Print_toolStripButton_Click
        protected override void Print_toolStripButton_Click(object sender, EventArgs e)
        {
            // Only users with UsersForosh or SuperVisor can open the report; for anyone else the
            // button does nothing.
            if (HomePage.CurrentUser_Data.UsersForosh || HomePage.CurrentUser_Data.SuperVisor)
            {
                try
                {
                    // TAG_CODE selects the report form's character argument: codes 10-13 and 19
                    // open it with 'S', codes 21-23 and 29 open it with 'D', and any other code
                    // opens nothing.
                    switch (HomePage.TAG_CODE)
                    {
                        case "10":
                        case "11":
                        case "12":
                        case "13":
                        case "19":
                            ForooshPreReportForm storeReportForm = new ForooshPreReportForm(true, 'S');
                            storeReportForm.ShowDialog();
                            break;
                        case "21":
                        case "22":
                        case "23":
                        case "29":
                            ForooshPreReportForm restaurantReportForm = new ForooshPreReportForm(true, 'D');
                            restaurantReportForm.ShowDialog();
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // An exception raised while building or showing the form is shown as its
                    // message instead of propagating out of the toolbar handler.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion
        #endregion

        #region ----------------------------- متد های بارکد QR -------------------------------------
        #region PrintQRBarcodeinPrint
        /// <summary>
        /// Requests two QR barcode images for an amount. Both out values start empty, so the caller
        /// gets empty strings when the call returns nothing or reports failure.
        /// </summary>
        private void PrintQRBarcodeinPrint(long MyTotalPrice, out string _QR1, out string _QR2)
        {
            _QR1 = "";
            _QR2 = "";
            HTTP_Helper_Request httpHelper = new HTTP_Helper_Request();
            Requset request = new Requset();
            request.Header.ApiKey = "YOUR_API_KEY";
            // The request fixes class Ticket, method RequestTicket, Manual operation, Percentage
            // issue type, order id 1 and zero credit. Only BuyAmount varies, taken from
            // MyTotalPrice.
            request.Command.ClassName = "Ticket";
            request.Command.MethodName = "RequestTicket";
            request.Parameters.BusinessId = "YOUR_BUSINESS_ID";
            request.Parameters.BusinessBranchId = "YOUR_BUSINESS_BRANCH_ID";
            request.Parameters.OrderId = 1L;
            request.Parameters.OperateType = "Manual";
            request.Parameters.IssueType = "Percentage";
            request.Parameters.CreditAmount = 0L;
            request.Parameters.GroupId = string.Empty;
            request.Parameters.UserMobile = string.Empty;
            request.Parameters.SpendId = string.Empty;
            request.Parameters.BuyAmount = MyTotalPrice;

            // Serializes the request to JSON and sends it through get_Response. An empty response
            // string is treated as no answer, and both outputs stay empty.
            string responseJson = httpHelper.get_Response("https://startoff.net/api/", Serialize.ToJson(request));
            if (responseJson != "")
            {
                Response response = Response.FromJson(responseJson);
                // Barcode images are copied only when the response's General.Status is true; a
                // false status leaves both outputs empty.
                if (response.General.Status == true)
                {
                    _QR1 = response.Data.Barcode1.Image;
                    _QR2 = response.Data.Barcode2.Image;
                }
            }
        }
        #endregion
        #endregion
    }
}
