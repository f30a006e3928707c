/*
 * Rebuilds the invoice grid `gridEX1` so that identical lines are merged into one. It runs only
 * when `mych` is 'S', 'D' or 'R'. It reads every grid row except the last into item objects and
 * adds their quantities and line totals onto the current invoice's `TotalProduct` and
 * `SubTotalPrice`. Along the way it shows stock-limit warnings from the anbar/product record.
 * Items that agree on the whole grouping key are merged by summing `Few` and recomputing
 * `TotalPrice`, the old record rows are deleted, and the merged lines are written back in sorted
 * order. The 'R' branch works on `InvoiceItemData` with per-line `Tool` and `Arz`, while 'S' and
 * 'D' use `SpeedInvoiceItemDATA` with those cells fixed at 1; both finish with
 * `Refresh_NumericTotalPrice`.
 */
using Janus.Windows.GridEX;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using System.Diagnostics.Eventing;
namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {


        /// <summary>
        /// Works entirely through `gridEX1`'s current-row cursor. It sets `Row` before every
        /// `GetValue` and `SetValue`, so the grid's position and current column are changed when it
        /// returns. It also adds onto the invoice header totals rather than replacing them.
        /// </summary>
        private void Refresh_Invoice()
        {

            // Any other value of `mych` leaves the grid and the invoice totals untouched, and
            // `Refresh_NumericTotalPrice` is not called either.
            if (mych == 'S' || mych == 'D' || mych == 'R')
            {
                #region "Sale - SaleReturn - Speed"

                // A single `UOMDA` instance is shared by both branches. It resolves `theUOM` and
                // `TheBaseUOM` for each merged line before the lines are written back.
                UOMDA m_UOMDA = new UOMDA();

                // 'R' takes the `InvoiceItemData` path, which carries `Tool` and `Arz` per line
                // and derives `ProductArea` from them. 'S' and 'D' fall to the else branch, which
                // uses `SpeedInvoiceItemDATA`.
                if (mych == 'R') //حواله فروش
                {
                    // Collects one unmerged item per grid row. The same variable is later
                    // reassigned to the merged, fully resolved list that drives the write-back.
                    IList<InvoiceItemData> AllUpdatedDetails = new List<InvoiceItemData>();


                    // Reads rows 0 through `RowCount` − 2, so the final grid row is not read. With
                    // a `RowCount` of 4, rows 0, 1 and 2 become items.
                    for (int irow = 0; irow < gridEX1.RowCount - 1; irow++)
                    {
                        // `GetValue` reads from the current row, so `Row` must be moved first.
                        // Without this step every item would copy the same row.
                        gridEX1.Row = irow;

                        InvoiceItemData TheInvoiceItem_Data = new InvoiceItemData();

                        TheInvoiceItem_Data.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        // `TheAnbar` is looked up from the row's `AnbarId`. The grouping key
                        // further down, however, takes the anbar name from `TheProduct.TheAnbar`,
                        // not from this value.
                        TheInvoiceItem_Data.TheAnbar = m_AnbarDA.GetById(TheInvoiceItem_Data.AnbarId);

                        TheInvoiceItem_Data.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // `TheProduct` must be resolved here because the grouping key reads its
                        // anbar, main group, subgroup and name.
                        TheInvoiceItem_Data.TheProduct = m_ProductDA.GetById(TheInvoiceItem_Data.ProductId);

                        // A null `ProductCode` cell becomes an empty string, so the grouping key
                        // and the later cell write both receive a string.
                        if (gridEX1.GetValue("ProductCode") == null)
                            TheInvoiceItem_Data.ProductCode = "";
                        else
                            TheInvoiceItem_Data.ProductCode = gridEX1.GetValue("ProductCode").ToString();

                        TheInvoiceItem_Data.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));

                        TheInvoiceItem_Data.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        // The unit id and name on `theUOM` are filled straight from the grid
                        // cells. The merge step later replaces `theUOM` with a fresh lookup by
                        // `UOMId`.
                        TheInvoiceItem_Data.theUOM.UOMId = TheInvoiceItem_Data.UOMId;
                        TheInvoiceItem_Data.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                        // '/' is replaced with '.' before `Convert.ToDecimal`, so a cell shown
                        // with a slash as its decimal mark still parses. Every decimal cell read
                        // in this method uses the same pattern.
                        TheInvoiceItem_Data.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        TheInvoiceItem_Data.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                        // Adds the row's `Few` as entered, in the row's own unit and not converted
                        // to the base unit. `TotalProduct` is not cleared in this method, so
                        // whatever it held before the call is added onto.
                        my_InvoiceDATA.TotalProduct += TheInvoiceItem_Data.Few;

                        // `Tool` and `Arz` are not part of the grouping key. When rows merge, the
                        // merged line keeps the `Tool` and `Arz` of the last row in its group.
                        TheInvoiceItem_Data.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                        TheInvoiceItem_Data.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));

                        // This stock record for the anbar/product pair supplies `Exist`,
                        // `MinValue`, `MaxValue` and `ReorderPoint`. Each check below runs only
                        // when its limit is above zero, so a limit of 0 switches that check off.
                        Product_AnbarDATA m_Product_AnbarDATA =
                            m_Product_AnbarDA.GetByAnbarIdProductId(TheInvoiceItem_Data.AnbarId, TheInvoiceItem_Data.ProductId);
                        // Shortfall check: projected stock is `Exist` minus the line quantity, and
                        // the warning shows when that is strictly below `MinValue`. The message is
                        // informational only; the refresh carries on after it is dismissed.
                        if (m_Product_AnbarDATA.MinValue > 0)
                        {
                            // The shortfall check applies when `mych` is 'F', 'R' or 'X'.
                            if (mych == 'F' || mych == 'R' || mych == 'X')
                            {
                                // When the line's unit is the base unit, `Few` is already in base
                                // units and is subtracted directly.
                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few) < m_Product_AnbarDATA.MinValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود",
                                                        "هشدار حداقل مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    // Otherwise the product/unit record gives a `ConvertionFactor`
                                    // to turn `Few` into base units. With `Exist` 100, `MinValue`
                                    // 20, `Few` 3 and factor 30, the result is 100 − 90 = 10,
                                    // which is below 20, so the warning shows.
                                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(
                                        TheInvoiceItem_Data.ProductId, TheInvoiceItem_Data.UOMId);
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few * m_Pro_UOMDATA.ConvertionFactor) <
                                        m_Product_AnbarDATA.MinValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود",
                                                        "هشدار حداقل مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }

                            }
                        }

                        // Overflow check: projected stock is `Exist` plus the line quantity, and
                        // the warning shows when that exceeds `MaxValue`. This test applies when
                        // `mych` is 'K' or 'Y'.
                        if (m_Product_AnbarDATA.MaxValue > 0)
                        {
                            if (mych == 'K' || mych == 'Y')
                            {

                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist + TheInvoiceItem_Data.Few) >
                                        m_Product_AnbarDATA.MaxValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود",
                                                        "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    // Converted case: with `Exist` 80, `MaxValue` 100, `Few` 2 and
                                    // factor 12, the result is 80 + 24 = 104, which is above 100,
                                    // so the warning shows.
                                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(
                                        TheInvoiceItem_Data.ProductId, TheInvoiceItem_Data.UOMId);
                                    if ((m_Product_AnbarDATA.Exist + TheInvoiceItem_Data.Few * m_Pro_UOMDATA.ConvertionFactor) >
                                        m_Product_AnbarDATA.MaxValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید فروش ، از حداکثر مقدار بیشتر میشود",
                                                        "هشدار حداکثر مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }

                            }
                        }

                        // The reorder test uses <=, so landing exactly on the point warns. With
                        // `Exist` 50, `Few` 10 and `ReorderPoint` 40, 40 <= 40 warns, whereas a
                        // `MinValue` of 40 would not warn because that test is strict.
                        if (m_Product_AnbarDATA.ReorderPoint > 0)
                        {
                            if (mych == 'F' || mych == 'R' || mych == 'X')
                            {
                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few) <= m_Product_AnbarDATA.ReorderPoint)
                                        MessageBox.Show("کالای " +
                                                        TheInvoiceItem_Data.TheProduct.ProductName +
                                                        " پس از تائید ، کالا را سفارش دهید",
                                                        "هشدار نقطه سفارش",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    // Same base-unit conversion as the shortfall check: `Few` ×
                                    // `ConvertionFactor` is subtracted from `Exist` before the
                                    // comparison.
                                    Pro_UOMDATA m_Pro_UOM_Data =
                                        m_ProUOMDA.GetByProductId_UOMId(TheInvoiceItem_Data.ProductId,
                                                                       TheInvoiceItem_Data.UOMId);

                                    if ((m_Product_AnbarDATA.Exist -
                                         TheInvoiceItem_Data.Few *
                                         m_Pro_UOM_Data.ConvertionFactor) <= m_Product_AnbarDATA.ReorderPoint)
                                    {
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }


                                }
                            }
                        }

                        // `price` is part of the grouping key. It is also the factor the merge
                        // step multiplies by when it rebuilds `TotalPrice`.
                        TheInvoiceItem_Data.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));

                        TheInvoiceItem_Data.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                        // `SubTotalPrice` accumulates the grid's own `TotalPrice` for each row
                        // before merging. Like `TotalProduct`, it is added onto rather than reset.
                        my_InvoiceDATA.SubTotalPrice += TheInvoiceItem_Data.TotalPrice; //     کل مبلغ بدون در نظر گرفتن تخفیف

                        // A null `Description` becomes an empty string. Description is part of the
                        // grouping key, so lines with different text stay separate.
                        if (gridEX1.GetValue("Description") == null)
                            TheInvoiceItem_Data.Description = "";
                        else
                            TheInvoiceItem_Data.Description = Convert.ToString(gridEX1.GetValue("Description"));

                        // `AvePurchasePrice` is also in the key, so otherwise identical lines with
                        // different average purchase prices are not merged.
                        TheInvoiceItem_Data.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));

                        AllUpdatedDetails.Add(TheInvoiceItem_Data);
                    }

                    IList<InvoiceItemData> AllUpdatedDetails1 = new List<InvoiceItemData>();

                    // Items merge only when every key field matches. For example, two rows for the
                    // same product, unit, `FewInUOM`, price 1000, purchase price and description,
                    // with `Few` 2 and 3, become one line with `Few` 5.
                    var grouped =
                        from InvoiceItem in AllUpdatedDetails
                        group InvoiceItem by new
                        {

                            // The anbar part of the key is the product's own anbar name, read
                            // through `TheProduct.TheAnbar`.
                            InvoiceItem.TheProduct.TheAnbar.AnbarName,
                            InvoiceItem.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName,
                            InvoiceItem.TheProduct.theProductSubGroup.ProductSubGroupName,
                            InvoiceItem.TheProduct.ProductName,
                            InvoiceItem.ProductCode,
                            InvoiceItem.BaseUOMId,
                            InvoiceItem.FewInUOM,
                            InvoiceItem.UOMId,
                            InvoiceItem.price,
                            InvoiceItem.AvePurchasePrice,
                            InvoiceItem.Description
                        } into NewGroup
                        orderby NewGroup.Key.AnbarName, NewGroup.Key.ProductMainGroupName, NewGroup.Key.ProductSubGroupName, NewGroup.Key.ProductName, NewGroup.Key.ProductCode, NewGroup.Key.BaseUOMId, NewGroup.Key.FewInUOM, NewGroup.Key.UOMId, NewGroup.Key.price, NewGroup.Key.AvePurchasePrice, NewGroup.Key.Description
                        select NewGroup;

                    foreach (var ProductsGroup in grouped)
                    {
                        // One merged item is produced per group.
                        InvoiceItemData Sel_InvoiceItmeData = new InvoiceItemData();
                        // Fields other than `Few` and `TotalPrice` are overwritten on each pass,
                        // so the last item in the group supplies them. For key fields all items
                        // agree anyway; `Tool` and `Arz` may differ.
                        foreach (var item in ProductsGroup)
                        {
                            Sel_InvoiceItmeData.AnbarId = item.AnbarId;
                            Sel_InvoiceItmeData.ProductId = item.ProductId;
                            Sel_InvoiceItmeData.ProductCode = item.ProductCode;
                            Sel_InvoiceItmeData.BaseUOMId = item.BaseUOMId;
                            Sel_InvoiceItmeData.UOMId = item.UOMId;
                            Sel_InvoiceItmeData.FewInUOM = item.FewInUOM;
                            Sel_InvoiceItmeData.AvePurchasePrice = item.AvePurchasePrice;
                            // Adds each item's `Few` onto the running sum held in the merged item.
                            Sel_InvoiceItmeData.Few = Sel_InvoiceItmeData.Few + item.Few;
                            Sel_InvoiceItmeData.price = item.price;
                            Sel_InvoiceItmeData.Tool = item.Tool;
                            Sel_InvoiceItmeData.Arz = item.Arz;
                            // `TotalPrice` is rebuilt as the sum of `Few` × `price`, replacing the
                            // grid totals read earlier. For `Few` 2 and 3 at 1000, that is 2000 +
                            // 3000 = 5000.
                            Sel_InvoiceItmeData.TotalPrice = Sel_InvoiceItmeData.TotalPrice + (item.Few * item.price);
                            Sel_InvoiceItmeData.Description = item.Description;
                        }
                        AllUpdatedDetails1.Add(Sel_InvoiceItmeData);
                    }

                    // A fresh list of copies is built, this time with `TheProduct`, `theUOM` and
                    // `TheBaseUOM` fetched by id. The write-back reads `theUOM.UOMName`, so that
                    // lookup is required.
                    AllUpdatedDetails = new List<InvoiceItemData>();
                    for (int c = 0; c < AllUpdatedDetails1.Count; c++)
                    {
                        InvoiceItemData InvoiceItem_Sel_Data = new InvoiceItemData();
                        InvoiceItem_Sel_Data.AnbarId = AllUpdatedDetails1[c].AnbarId;
                        InvoiceItem_Sel_Data.ProductId = AllUpdatedDetails1[c].ProductId;
                        InvoiceItem_Sel_Data.ProductCode = AllUpdatedDetails1[c].ProductCode;
                        InvoiceItem_Sel_Data.BaseUOMId = AllUpdatedDetails1[c].BaseUOMId;
                        InvoiceItem_Sel_Data.UOMId = AllUpdatedDetails1[c].UOMId;
                        InvoiceItem_Sel_Data.FewInUOM = AllUpdatedDetails1[c].FewInUOM;
                        InvoiceItem_Sel_Data.Few = AllUpdatedDetails1[c].Few;
                        InvoiceItem_Sel_Data.price = AllUpdatedDetails1[c].price;
                        InvoiceItem_Sel_Data.Tool = AllUpdatedDetails1[c].Tool;
                        InvoiceItem_Sel_Data.Arz = AllUpdatedDetails1[c].Arz;
                        InvoiceItem_Sel_Data.TotalPrice = AllUpdatedDetails1[c].TotalPrice;
                        InvoiceItem_Sel_Data.AvePurchasePrice = AllUpdatedDetails1[c].AvePurchasePrice;
                        InvoiceItem_Sel_Data.Description = AllUpdatedDetails1[c].Description;
                        // These three lookups run once per merged line rather than once per
                        // original row.
                        InvoiceItem_Sel_Data.TheProduct = m_ProductDA.GetById(InvoiceItem_Sel_Data.ProductId);
                        InvoiceItem_Sel_Data.theUOM = m_UOMDA.GetById(AllUpdatedDetails1[c].UOMId);
                        InvoiceItem_Sel_Data.TheBaseUOM = m_UOMDA.GetById(AllUpdatedDetails1[c].BaseUOMId);

                        AllUpdatedDetails.Add(InvoiceItem_Sel_Data);
                    }

                    // `i` is fixed at the starting `RowCount` − 1, and each pass deletes row 0 if
                    // it is a record row. With a `RowCount` of 4 there are three passes, so only
                    // the remaining rows are left.
                    for (int i = gridEX1.RowCount - 1, j = 0; j < i; j++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                            gridEX1.CurrentRow.Delete();
                    }

                    // Focuses the grid and returns to row 0 before the current column is chosen
                    // and the merged lines are written.
                    gridEX1.Select();
                    gridEX1.Row = 0;

                    // Loads the current user's column settings for "ProductList". They decide
                    // which column becomes current after the rebuild.
                    IList<ListColumnDTO> my_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                    int gc;
                    // The first entry that matches either name with `HasShow` false sets the
                    // current column and stops the loop. If both names qualify, their order in the
                    // list decides which one is used.
                    for (gc = 0; gc < my_ListColumnDTO.Count; gc++)
                    {
                        if (my_ListColumnDTO[gc].Name == "ProductListProductCode" && !my_ListColumnDTO[gc].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }

                        if (my_ListColumnDTO[gc].Name == "ProductListProductName" && !my_ListColumnDTO[gc].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }

                    // An empty settings list falls back to the `ProductCode` column. A non-empty
                    // list with no match leaves the current column where it was.
                    if (my_ListColumnDTO.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }

                    // Writes merged line `i` into grid row `i`, starting from 0, in the order
                    // produced by the grouping.
                    for (int i = 0; i < AllUpdatedDetails.Count; i++)
                    {
                        gridEX1.Row = i;

                        ProductData Sel_PData = new ProductData();
                        // The product is fetched again for the display names. The `ProductData`
                        // created on the line above is replaced at once.
                        Sel_PData = m_ProductDA.GetById(AllUpdatedDetails[i].ProductId);

                        // Row numbers are 1-based, so row 0 shows 1.
                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                        gridEX1.SetValue("AnbarId", AllUpdatedDetails[i].AnbarId);
                        gridEX1.SetValue("ProductId", AllUpdatedDetails[i].ProductId);

                        // Anbar, group and subgroup names shown on the row come from the product
                        // record, not from the row's original `AnbarId`.
                        gridEX1.SetValue("AnbarName", Sel_PData.TheAnbar.AnbarName);
                        gridEX1.SetValue("ProductMainGroupName", Sel_PData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", Sel_PData.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", AllUpdatedDetails[i].ProductCode);

                        gridEX1.SetValue("ProductName", Sel_PData.ProductName);

                        gridEX1.SetValue("BaseUOMId", AllUpdatedDetails[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", AllUpdatedDetails[i].UOMId);
                        // `UOMName` comes from the unit looked up in the merge step.
                        // `BaseUOMName`, just below, comes from the product's own unit.
                        gridEX1.SetValue("UOMName", AllUpdatedDetails[i].theUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", AllUpdatedDetails[i].FewInUOM);

                        gridEX1.SetValue("BaseUOMName", Sel_PData.theUOM.UOMName);
                        gridEX1.SetValue("AvePurchasePrice", AllUpdatedDetails[i].AvePurchasePrice);

                        gridEX1.SetValue("Tool", AllUpdatedDetails[i].Tool);
                        gridEX1.SetValue("Arz", AllUpdatedDetails[i].Arz);
                        // `Few` must be written before `ProductArea` is computed, because the area
                        // reads the `Few` cell back from the grid.
                        gridEX1.SetValue("Few", AllUpdatedDetails[i].Few);
                        decimal m_ProductArea_SumValue = 0;
                        // The area is `Few` × `Tool` × `Arz` read back from the cells and passed
                        // through `FixedMyNumber`. For example, `Few` 2, `Tool` 3 and `Arz` 1.5
                        // give 9.
                        m_ProductArea_SumValue = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))
                                                                    *
                                                                    Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'))
                                                                    *
                                                                    Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(m_ProductArea_SumValue.ToString()));


                        // Called once per row, after the quantity and area cells are set and
                        // before the price and total cells are written.
                        CheckMazadKasriColumn();

                        gridEX1.SetValue("Price", AllUpdatedDetails[i].price);
                        // `TotalBeforMaliatAvarez` and `TotalPrice` both receive the merged total
                        // computed as `Few` × `price`.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", AllUpdatedDetails[i].TotalPrice);
                        gridEX1.SetValue("TotalPrice", AllUpdatedDetails[i].TotalPrice);
                        gridEX1.SetValue("Description", AllUpdatedDetails[i].Description);

                        // For 'K', a per-unit price is derived from the row's total, quantity and
                        // `FewInUOM`.
                        if (mych == 'K')
                        {
                            decimal PX = 0;
                            // Both divisors must be above zero, which avoids a division by zero.
                            // Otherwise `PX` stays 0, and 0 is still written.
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                // `TotalPrice` 6000 with `Few` 2 and `FewInUOM` 3 gives 6000 / 2 /
                                // 3 = 1000.
                                PX = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PX.ToString()));
                        }
                    }

                }
                else
                {
                    // The 'S' and 'D' path follows the same read, warn, merge, clear and
                    // write-back steps, but on `SpeedInvoiceItemDATA` and `my_SpeedInvoiceDATA`,
                    // and without reading `Tool` or `Arz`.
                    IList<SpeedInvoiceItemDATA> AllUpdatedDetails = new List<SpeedInvoiceItemDATA>();


                    // As in the 'R' branch, the final grid row is not read.
                    for (int irow = 0; irow < gridEX1.RowCount - 1; irow++)
                    {
                        // `Row` must be set before each `GetValue`, since reads come from the
                        // current row.
                        gridEX1.Row = irow;

                        SpeedInvoiceItemDATA TheInvoiceItem_Data = new SpeedInvoiceItemDATA();

                        TheInvoiceItem_Data.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        TheInvoiceItem_Data.TheAnbar = m_AnbarDA.GetById(TheInvoiceItem_Data.AnbarId);

                        TheInvoiceItem_Data.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // `TheProduct` feeds the grouping key's anbar, group and product names, as
                        // in the 'R' branch.
                        TheInvoiceItem_Data.TheProduct = m_ProductDA.GetById(TheInvoiceItem_Data.ProductId);

                        if (gridEX1.GetValue("ProductCode") == null)
                            TheInvoiceItem_Data.ProductCode = "";
                        else
                            TheInvoiceItem_Data.ProductCode = gridEX1.GetValue("ProductCode").ToString();

                        TheInvoiceItem_Data.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));

                        TheInvoiceItem_Data.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        TheInvoiceItem_Data.theUOM.UOMId = TheInvoiceItem_Data.UOMId;
                        TheInvoiceItem_Data.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();

                        TheInvoiceItem_Data.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));

                        TheInvoiceItem_Data.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                        // Adds the raw `Few` onto the speed invoice's `TotalProduct`, which is not
                        // reset here.
                        my_SpeedInvoiceDATA.TotalProduct += TheInvoiceItem_Data.Few;

                        Product_AnbarDATA m_Product_AnbarDATA =
                            m_Product_AnbarDA.GetByAnbarIdProductId(TheInvoiceItem_Data.AnbarId, TheInvoiceItem_Data.ProductId);
                        // Same stock-limit checks as the 'R' branch. Each runs only when its limit
                        // is above zero, and it converts `Few` by the unit's `ConvertionFactor`
                        // when the line is not in the base unit.
                        if (m_Product_AnbarDATA.MinValue > 0)
                        {
                            if (mych == 'F' || mych == 'R' || mych == 'X')
                            {
                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few) < m_Product_AnbarDATA.MinValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، از حداقل مقدار کمتر میشود",
                                                        "هشدار حداقل مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(
                                        TheInvoiceItem_Data.ProductId, TheInvoiceItem_Data.UOMId);
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few * m_Pro_UOMDATA.ConvertionFactor) <
                                        m_Product_AnbarDATA.MinValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید فروش ، از حداقل مقدار کمتر میشود",
                                                        "هشدار حداقل مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }

                            }
                        }

                        // The overflow check adds the quantity to `Exist` and warns above
                        // `MaxValue`. It is gated on 'K' or 'Y'.
                        if (m_Product_AnbarDATA.MaxValue > 0)
                        {
                            if (mych == 'K' || mych == 'Y')
                            {

                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist + TheInvoiceItem_Data.Few) >
                                        m_Product_AnbarDATA.MaxValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، از حداکثر مقدار بیشتر میشود",
                                                        "هشدار حداکثر مقدار", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    Pro_UOMDATA m_Pro_UOMDATA = m_ProUOMDA.GetByProductId_UOMId(
                                        TheInvoiceItem_Data.ProductId, TheInvoiceItem_Data.UOMId);
                                    if ((m_Product_AnbarDATA.Exist + TheInvoiceItem_Data.Few * m_Pro_UOMDATA.ConvertionFactor) >
                                        m_Product_AnbarDATA.MaxValue)
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید فروش ، از حداکثر مقدار بیشتر میشود",
                                                        "هشدار حداکثر مقدار",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }

                            }
                        }

                        // The reorder check warns at or below `ReorderPoint`; the shortfall check
                        // warns strictly below `MinValue`.
                        if (m_Product_AnbarDATA.ReorderPoint > 0)
                        {
                            if (mych == 'F' || mych == 'R' || mych == 'X')
                            {
                                if (TheInvoiceItem_Data.BaseUOMId == TheInvoiceItem_Data.UOMId)
                                {
                                    if ((m_Product_AnbarDATA.Exist - TheInvoiceItem_Data.Few) <= m_Product_AnbarDATA.ReorderPoint)
                                        MessageBox.Show("کالای " +
                                                        TheInvoiceItem_Data.TheProduct.ProductName +
                                                        " پس از تائید ، کالا را سفارش دهید",
                                                        "هشدار نقطه سفارش",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1,
                                                       MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                }
                                else
                                {
                                    Pro_UOMDATA m_Pro_UOM_Data =
                                        m_ProUOMDA.GetByProductId_UOMId(TheInvoiceItem_Data.ProductId,
                                                                       TheInvoiceItem_Data.UOMId);

                                    if ((m_Product_AnbarDATA.Exist -
                                         TheInvoiceItem_Data.Few *
                                         m_Pro_UOM_Data.ConvertionFactor) <= m_Product_AnbarDATA.ReorderPoint)
                                    {
                                        MessageBox.Show("کالای " + TheInvoiceItem_Data.TheProduct.ProductName + " پس از تائید ، کالا را سفارش دهید", "هشدار نقطه سفارش",
                                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                        MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    }


                                }
                            }
                        }
                        // This type names the field `Price` where `InvoiceItemData` uses `price`,
                        // so the key and merge code below use `Price`.
                        TheInvoiceItem_Data.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));

                        TheInvoiceItem_Data.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                        // Accumulates the grid totals before merging, the same way as the 'R'
                        // branch does for `my_InvoiceDATA`.
                        my_SpeedInvoiceDATA.SubTotalPrice += TheInvoiceItem_Data.TotalPrice; //     کل مبلغ بدون در نظر گرفتن تخفیف

                        if (gridEX1.GetValue("Description") == null)
                            TheInvoiceItem_Data.Description = "";
                        else
                            TheInvoiceItem_Data.Description = Convert.ToString(gridEX1.GetValue("Description"));

                        TheInvoiceItem_Data.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));

                        AllUpdatedDetails.Add(TheInvoiceItem_Data);
                    }

                    IList<SpeedInvoiceItemDATA> AllUpdatedDetails1 = new List<SpeedInvoiceItemDATA>();

                    // Same grouping key and ordering as the 'R' branch, with `Price` in place of
                    // `price`. `Tool` and `Arz` do not exist on these items.
                    var grouped =
                            from InvoiceItem in AllUpdatedDetails
                            group InvoiceItem by new
                            {
                                InvoiceItem.TheProduct.TheAnbar.AnbarName,
                                InvoiceItem.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName,
                                InvoiceItem.TheProduct.theProductSubGroup.ProductSubGroupName,
                                InvoiceItem.TheProduct.ProductName,
                                InvoiceItem.ProductCode,
                                InvoiceItem.BaseUOMId,
                                InvoiceItem.FewInUOM,
                                InvoiceItem.UOMId,
                                InvoiceItem.Price,
                                InvoiceItem.AvePurchasePrice,
                                InvoiceItem.Description
                            } into NewGroup
                            orderby NewGroup.Key.AnbarName, NewGroup.Key.ProductMainGroupName, NewGroup.Key.ProductSubGroupName, NewGroup.Key.ProductName, NewGroup.Key.ProductCode, NewGroup.Key.BaseUOMId, NewGroup.Key.FewInUOM, NewGroup.Key.UOMId, NewGroup.Key.Price, NewGroup.Key.AvePurchasePrice, NewGroup.Key.Description
                            select NewGroup;

                    foreach (var ProductsGroup in grouped)
                    {
                        SpeedInvoiceItemDATA Sel_InvoiceItmeData = new SpeedInvoiceItemDATA();
                        foreach (var item in ProductsGroup)
                        {
                            Sel_InvoiceItmeData.AnbarId = item.AnbarId;
                            Sel_InvoiceItmeData.ProductId = item.ProductId;
                            Sel_InvoiceItmeData.ProductCode = item.ProductCode;
                            Sel_InvoiceItmeData.BaseUOMId = item.BaseUOMId;
                            Sel_InvoiceItmeData.UOMId = item.UOMId;
                            Sel_InvoiceItmeData.FewInUOM = item.FewInUOM;
                            Sel_InvoiceItmeData.AvePurchasePrice = item.AvePurchasePrice;
                            // Sums `Few` across the group; the other copied fields come from the
                            // last item.
                            Sel_InvoiceItmeData.Few = Sel_InvoiceItmeData.Few + item.Few;
                            Sel_InvoiceItmeData.Price = item.Price;
                            // `TotalPrice` is rebuilt as the sum of `Few` × `Price`, replacing the
                            // grid totals read earlier.
                            Sel_InvoiceItmeData.TotalPrice = Sel_InvoiceItmeData.TotalPrice + (item.Few * item.Price);
                            Sel_InvoiceItmeData.Description = item.Description;
                        }
                        AllUpdatedDetails1.Add(Sel_InvoiceItmeData);
                    }

                    // Re-resolves the product and both units for each merged line; the write-back
                    // below needs `theUOM.UOMName`.
                    AllUpdatedDetails = new List<SpeedInvoiceItemDATA>();
                    for (int c = 0; c < AllUpdatedDetails1.Count; c++)
                    {
                        SpeedInvoiceItemDATA InvoiceItem_Sel_Data = new SpeedInvoiceItemDATA();
                        InvoiceItem_Sel_Data.AnbarId = AllUpdatedDetails1[c].AnbarId;
                        InvoiceItem_Sel_Data.ProductId = AllUpdatedDetails1[c].ProductId;
                        InvoiceItem_Sel_Data.ProductCode = AllUpdatedDetails1[c].ProductCode;
                        InvoiceItem_Sel_Data.BaseUOMId = AllUpdatedDetails1[c].BaseUOMId;
                        InvoiceItem_Sel_Data.UOMId = AllUpdatedDetails1[c].UOMId;
                        InvoiceItem_Sel_Data.FewInUOM = AllUpdatedDetails1[c].FewInUOM;
                        InvoiceItem_Sel_Data.Few = AllUpdatedDetails1[c].Few;
                        InvoiceItem_Sel_Data.Price = AllUpdatedDetails1[c].Price;
                        InvoiceItem_Sel_Data.TotalPrice = AllUpdatedDetails1[c].TotalPrice;
                        InvoiceItem_Sel_Data.AvePurchasePrice = AllUpdatedDetails1[c].AvePurchasePrice;
                        InvoiceItem_Sel_Data.Description = AllUpdatedDetails1[c].Description;
                        InvoiceItem_Sel_Data.TheProduct = m_ProductDA.GetById(InvoiceItem_Sel_Data.ProductId);
                        InvoiceItem_Sel_Data.theUOM = m_UOMDA.GetById(AllUpdatedDetails1[c].UOMId);
                        InvoiceItem_Sel_Data.TheBaseUOM = m_UOMDA.GetById(AllUpdatedDetails1[c].BaseUOMId);

                        AllUpdatedDetails.Add(InvoiceItem_Sel_Data);
                    }

                    // Deletes record rows at position 0, with the pass count fixed at the starting
                    // `RowCount` − 1.
                    for (int i = gridEX1.RowCount - 1, j = 0; j < i; j++)
                    {
                        gridEX1.Row = 0;
                        if (gridEX1.CurrentRow.RowType == RowType.Record)
                            gridEX1.CurrentRow.Delete();
                    }

                    gridEX1.Select();
                    gridEX1.Row = 0;

                    // Current-column selection follows the same rules as the 'R' branch: the first
                    // matching entry with `HasShow` false wins, and an empty list falls back to
                    // `ProductCode`.
                    IList<ListColumnDTO> my_ListColumnDTO = m_SetupNetDA.FindDTO(HomePage.CurrentUser_Data.UserId, "ProductList");
                    int gc;
                    for (gc = 0; gc < my_ListColumnDTO.Count; gc++)
                    {
                        if (my_ListColumnDTO[gc].Name == "ProductListProductCode" && !my_ListColumnDTO[gc].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                            break;
                        }

                        if (my_ListColumnDTO[gc].Name == "ProductListProductName" && !my_ListColumnDTO[gc].HasShow)
                        {
                            gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                            break;
                        }
                    }

                    if (my_ListColumnDTO.Count == 0)
                    {
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }

                    for (int i = 0; i < AllUpdatedDetails.Count; i++)
                    {
                        // Writes merged line `i` into row `i`; `RowNumber` is `Row` + 1.
                        gridEX1.Row = i;

                        ProductData Sel_PData = new ProductData();
                        Sel_PData = m_ProductDA.GetById(AllUpdatedDetails[i].ProductId);

                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                        gridEX1.SetValue("AnbarId", AllUpdatedDetails[i].AnbarId);
                        gridEX1.SetValue("ProductId", AllUpdatedDetails[i].ProductId);

                        gridEX1.SetValue("AnbarName", Sel_PData.TheAnbar.AnbarName);
                        gridEX1.SetValue("ProductMainGroupName", Sel_PData.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", Sel_PData.theProductSubGroup.ProductSubGroupName);
                        gridEX1.SetValue("ProductCode", AllUpdatedDetails[i].ProductCode);

                        gridEX1.SetValue("ProductName", Sel_PData.ProductName);

                        gridEX1.SetValue("BaseUOMId", AllUpdatedDetails[i].BaseUOMId);
                        gridEX1.SetValue("UOMId", AllUpdatedDetails[i].UOMId);
                        gridEX1.SetValue("UOMName", AllUpdatedDetails[i].theUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", AllUpdatedDetails[i].FewInUOM);

                        gridEX1.SetValue("BaseUOMName", Sel_PData.theUOM.UOMName);

                        gridEX1.SetValue("AvePurchasePrice", AllUpdatedDetails[i].AvePurchasePrice);

                        // In this branch `Tool`, `Arz` and `ProductArea` are set to 1 for every
                        // row, instead of being carried or computed from the line.
                        gridEX1.SetValue("Tool", 1);
                        gridEX1.SetValue("Arz", 1);
                        gridEX1.SetValue("Few", AllUpdatedDetails[i].Few);
                        gridEX1.SetValue("ProductArea", 1);

                        // Runs after the quantity cells and before the price and total cells, in
                        // the same order as the 'R' branch.
                        CheckMazadKasriColumn();

                        gridEX1.SetValue("Price", AllUpdatedDetails[i].Price);
                        gridEX1.SetValue("TotalBeforMaliatAvarez", AllUpdatedDetails[i].TotalPrice);
                        gridEX1.SetValue("TotalPrice", AllUpdatedDetails[i].TotalPrice);
                        gridEX1.SetValue("Description", AllUpdatedDetails[i].Description);

                        // The same guarded per-unit price as the 'R' branch: `TotalPrice` / `Few`
                        // / `FewInUOM`, or 0 when either divisor is not positive.
                        if (mych == 'K')
                        {
                            decimal PX = 0;
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                PX = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PX.ToString()));
                        }
                    }
                }

                // After either branch, the current row moves to the last grid row. Then
                // `Refresh_NumericTotalPrice` runs against the rebuilt rows.
                gridEX1.Row = gridEX1.RowCount - 1;
                Refresh_NumericTotalPrice();

                #endregion
            }
        }

    }
}
