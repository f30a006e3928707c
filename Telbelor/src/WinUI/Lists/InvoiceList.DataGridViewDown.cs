/*
 * Builds and refreshes the lower invoice-item grid (dataGridView2) of the invoice list, along with
 * contextMenuStrip4, whose checkable items show or hide its columns. Both methods bind a result
 * from m_InvoiceItemDA and set Persian captions and "N0" formatting on known columns. They then
 * rebuild the menu from the current user's per-column settings, which are read and written through
 * m_SetupNetDA under keys made of "InvoiceListDown" plus the column name. ClearDataGridViewDown
 * binds an item query for InvoiceId -1, while RefreshDataGridViewDown binds the items of one
 * invoice id and does nothing while the upper grid has no rows. Whether SplashForm._Kit contains
 * "dovahedi" decides if UOM2Value and UOMName2 get menu items or stay hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using Telbelor.DA;
using Telbelor.Model;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceList : BaseList1
    {

        /// <summary>
        /// Rebinds the lower grid with no invoice selected and rebuilds its column menu. Apart from
        /// the query, its body matches RefreshDataGridViewDown step for step, so a change to
        /// columns, captions or setting keys has to be made in both.
        /// </summary>
        private void ClearDataGridViewDown()
        {
            // Uses the same FindDTO as a real invoice, filtered to InvoiceId -1. Every name looked
            // up below must be one of the columns this binding produces, because each lookup is
            // dereferenced directly.
            dataGridView2.DataSource = m_InvoiceItemDA.FindDTO(" WHERE  (dbo.InvoiceItem.InvoiceId = -1 ) ");

            // The menu items built below copy these captions as their text, so the captions must
            // be set before the menu loops run.
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView2.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
            dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
            dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView2.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
            dataGridView2.Columns["UOMName2"].HeaderText = "واحد دوم";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            // "N0" shows these amounts with group separators and no decimals; in an en-US culture,
            // 1234567.8 displays as 1,234,568. Price and DiscountPercent keep their default
            // format.
            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // The menu is emptied before it is rebuilt, so repeated calls do not stack duplicate
            // items.
            contextMenuStrip4.Items.Clear();
            // Saved column settings for this user under the "InvoiceListDown" prefix. Each entry's
            // Name is compared below against the prefix joined to a grid column name.
            IList<ListColumnDTO> cols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceListDown");

            // With no saved entries, every listed column is checked and settings are written for
            // it. Otherwise, the saved entries decide each item's check mark, the column's
            // visibility and its width.
            if (cols.Count == 0)
            {
                // Walks the columns in collection order, so menu items appear in that order.
                // Columns outside the seventeen named in the condition get no item.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                        || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName"
                        || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                        || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "UOM2Value" || dataGridView2.Columns[i].Name == "UOMName2" || dataGridView2.Columns[i].Name == "Description")
                    {
                        // t1 is a field reassigned for each column; after the loop it holds only
                        // the last item built. CheckOnClick lets a click toggle the mark.
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;

                        // ProductName's item is disabled, so the user cannot uncheck that column
                        // from the menu.
                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        }
                        // Every listed column is checked and saved as shown here, including
                        // UOM2Value and UOMName2 even when they end up without a menu item.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        // Also stores 100 for the same key through UpdateId. Column widths and
                        // visibility on the grid are not changed in this branch.
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, 100);
                        // With "dovahedi" in the kit string, every listed column gets a menu item.
                        // Otherwise, the else-if list leaves out UOM2Value and UOMName2, so those
                        // two items are built and saved but never added.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                        else if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName"
                            || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                            || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "Description")
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }

                    }
                }
            }
            else
            {


                // Same column filter as above, but here each item's state comes from the saved
                // entries rather than being written.
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                        || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName"
                        || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                        || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "UOM2Value" || dataGridView2.Columns[i].Name == "UOMName2" || dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;

                        // Each listed column starts unchecked and hidden, so a column with no
                        // matching saved entry stays that way.
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        // ProductName is checked, disabled and saved as shown. A matching saved
                        // entry, applied in the loop below, still sets Checked from its HasShow.
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        }
                        // Linear search for the entry whose Name equals the prefix plus the column
                        // name; the first match wins. Example: an entry "InvoiceListDownPrice"
                        // with HasShow false and ColWidth 80 leaves the Price item unchecked, the
                        // column hidden and its width at 80.
                        for (int j = 0; j < cols.Count; j++)
                        {
                            if ("InvoiceListDown" + t1.Name == cols[j].Name)
                            {
                                t1.Checked = cols[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = cols[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = cols[j].ColWidth;
                                break;
                            }
                        }

                        // Same kit rule as in the first branch: without "dovahedi", UOM2Value and
                        // UOMName2 are not added to the menu.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                        else if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName"
                            || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                            || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "Description")
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                    }
                }
            }
            // The strip is attached again on each call, after its items have been rebuilt.
            dataGridView2.ContextMenuStrip = contextMenuStrip4;

            // Without the kit, these two columns are hidden after the menu work. This overrides
            // any visibility that a saved entry gave them above.
            if (SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                dataGridView2.Columns["UOM2Value"].Visible = false;
                dataGridView2.Columns["UOMName2"].Visible = false;
            }

        }


        /// <summary>
        /// Shows the items of invoice codGrid in the lower grid and rebuilds the column menu the
        /// same way ClearDataGridViewDown does.
        /// </summary>
        private void RefreshDataGridViewDown(int codGrid)
        {
            // While the upper grid is empty, the method returns at once, leaving the lower grid
            // and its menu as they were.
            if (dataGridView1.Rows.Count <= 0)
                return;


            // codGrid is an int joined into the filter text. For codGrid 42 the filter is " WHERE
            // (dbo.InvoiceItem.InvoiceId = 42) Order By dbo.InvoiceItem.InvoiceItemId ", which
            // lists items in InvoiceItemId order.
            dataGridView2.DataSource = m_InvoiceItemDA.FindDTO(" WHERE     (dbo.InvoiceItem.InvoiceId = " + codGrid + ") Order By dbo.InvoiceItem.InvoiceItemId ");

            // Same captions as in ClearDataGridViewDown; the menu items below take their text from
            // these.
            dataGridView2.Columns["AnbarName"].HeaderText = "نام انبار";
            dataGridView2.Columns["ProductMainGroupName"].HeaderText = "گروه اصلی";
            dataGridView2.Columns["ProductSubGroupName"].HeaderText = "گروه فرعی";
            dataGridView2.Columns["ProductCode"].HeaderText = "کد کالا";
            dataGridView2.Columns["ProductName"].HeaderText = "نام کالا";
            dataGridView2.Columns["Few"].HeaderText = "تعداد";
            dataGridView2.Columns["UOMName"].HeaderText = "واحد";
            dataGridView2.Columns["Price"].HeaderText = "قیمت";
            dataGridView2.Columns["SubTotalPrice"].HeaderText = "جمع ناخالص";
            dataGridView2.Columns["DiscountPercent"].HeaderText = "درصد تخفیف";
            dataGridView2.Columns["DiscountValue"].HeaderText = "مبلغ تخفیف";
            dataGridView2.Columns["Maliat"].HeaderText = "مالیات";
            dataGridView2.Columns["Avarez"].HeaderText = "عوارض";
            dataGridView2.Columns["TotalPrice"].HeaderText = "جمع کل";
            dataGridView2.Columns["UOM2Value"].HeaderText = "مقدار در واحد دوم";
            dataGridView2.Columns["UOMName2"].HeaderText = "واحد دوم";
            dataGridView2.Columns["Description"].HeaderText = "توضیحات";

            // Same amount formatting as the cleared grid; for example, 2500000 shows as 2,500,000
            // in an en-US culture.
            dataGridView2.Columns["SubTotalPrice"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["DiscountValue"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Maliat"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["Avarez"].DefaultCellStyle.Format = "N0";
            dataGridView2.Columns["TotalPrice"].DefaultCellStyle.Format = "N0";

            // The menu is cleared and the saved settings are re-read on every refresh, so settings
            // stored since the last call take effect here.
            contextMenuStrip4.Items.Clear();
            IList<ListColumnDTO> cols = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "InvoiceListDown");

            // Same two-way choice as in ClearDataGridViewDown: with no saved entries every listed
            // column is checked and written, otherwise the entries drive each item.
            if (cols.Count == 0)
            {
                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                        || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName"
                        || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                        || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "UOM2Value" || dataGridView2.Columns[i].Name == "UOMName2" || dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;

                        if (t1.Name == "ProductName")
                        {
                            t1.Enabled = false;
                            t1.Checked = true;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        }
                        // With no saved entries, each refresh repeats these writes for all
                        // seventeen listed columns.
                        t1.Checked = true;
                        m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        m_SetupNetDA.UpdateId(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, 100);
                        // Same kit rule: without "dovahedi", the UOM2Value and UOMName2 items are
                        // built but not added.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                        else if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName"
                            || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                            || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "Description")
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }

                    }
                }
            }
            else
            {


                for (int i = 0; i < dataGridView2.ColumnCount; i++)
                {
                    if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                        || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                        dataGridView2.Columns[i].Name == "ProductName"
                        || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                        dataGridView2.Columns[i].Name == "Price" ||
                        dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                        || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                        dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "UOM2Value" || dataGridView2.Columns[i].Name == "UOMName2" || dataGridView2.Columns[i].Name == "Description")
                    {
                        t1 = new ToolStripMenuItem();
                        t1.CheckOnClick = true;
                        t1.Text = dataGridView2.Columns[i].HeaderText;
                        t1.Name = dataGridView2.Columns[i].Name;

                        // A column with no matching saved entry remains unchecked and hidden after
                        // this refresh.
                        t1.Checked = false;
                        dataGridView2.Columns[t1.Name].Visible = false;
                        if (t1.Name == "ProductName")
                        {
                            t1.Checked = true;
                            t1.Enabled = false;
                            m_SetupNetDA.UpdateBool(HomePage.CurrentUser_Data.UserId, "InvoiceListDown" + t1.Name, true);
                        }
                        // The first entry whose Name equals the prefix plus the column name sets
                        // the check mark, visibility and width together.
                        for (int j = 0; j < cols.Count; j++)
                        {
                            if ("InvoiceListDown" + t1.Name == cols[j].Name)
                            {
                                t1.Checked = cols[j].HasShow;
                                dataGridView2.Columns[t1.Name].Visible = cols[j].HasShow;
                                dataGridView2.Columns[t1.Name].Width = cols[j].ColWidth;
                                break;
                            }
                        }

                        // Menu membership follows the same kit check as the other branch.
                        if (SplashForm._Kit.IndexOf("dovahedi") >= 0)
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                        else if (dataGridView2.Columns[i].Name == "AnbarName" || dataGridView2.Columns[i].Name == "ProductMainGroupName"
                            || dataGridView2.Columns[i].Name == "ProductSubGroupName" || dataGridView2.Columns[i].Name == "ProductCode" ||
                            dataGridView2.Columns[i].Name == "ProductName"
                            || dataGridView2.Columns[i].Name == "Few" || dataGridView2.Columns[i].Name == "UOMName" ||
                            dataGridView2.Columns[i].Name == "Price" ||
                            dataGridView2.Columns[i].Name == "SubTotalPrice" || dataGridView2.Columns[i].Name == "DiscountPercent"
                            || dataGridView2.Columns[i].Name == "DiscountValue" || dataGridView2.Columns[i].Name == "Maliat" ||
                            dataGridView2.Columns[i].Name == "Avarez" || dataGridView2.Columns[i].Name == "TotalPrice" || dataGridView2.Columns[i].Name == "Description")
                        {
                            this.contextMenuStrip4.Items.Add(t1);
                        }
                    }
                }
            }
            // The strip is reattached to the grid after its items are rebuilt.
            dataGridView2.ContextMenuStrip = contextMenuStrip4;

            // Without the kit, UOM2Value and UOMName2 are hidden last, whatever their saved
            // settings say.
            if (SplashForm._Kit.IndexOf("dovahedi") < 0)
            {
                dataGridView2.Columns["UOM2Value"].Visible = false;
                dataGridView2.Columns["UOMName2"].Visible = false;
            }

        }


    }
}
