/*
 * Turns an Enter press on a product code cell of the order grid into a priced order line. The
 * typed code is resolved through the product table, then alternate product codes, then unit codes,
 * to one product-warehouse record. That record either adds one to a matching earlier line or fills
 * the current line with warehouse and unit lists, quantity, price, discount, Maliat, Avarez and
 * totals. Per-computer switches from m_MyPcDefaultDA and system-wide ones from m_SoftwareSettingDA
 * steer almost every step, so the same keystroke can act differently on each computer. The form
 * field _KeyPressInInvoice must be true for the lookup to run and is reset by it, and each price
 * step reads back cells written by the step before it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Media;
using System.Net;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {
        /// <summary>
        /// Enter on a product code or technical code fills the current line from the product,
        /// warehouse and unit data, or adds to an existing line for the same product. Delete is
        /// always swallowed so a grid row is never removed from the keyboard here.
        /// </summary>
        private void gridEX1_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete test sits outside the column check and does not return, so a Delete press
            // still reaches the switch below, where it fails the Enter test and changes nothing
            // more.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }

            // With no current column the method ends here, so apart from Delete no key has any
            // effect while the grid has no column selected.
            if (gridEX1.CurrentColumn != null)
            {
                string col = gridEX1.CurrentColumn.Key;
                // Only the two code columns are handled. A press in any other column leaves the
                // switch at once, because there is no default case.
                switch (col)
                {
                    // Both code columns share one path. The value of col still matters later: it
                    // picks GetByCode or GetByFanniCode and, with FewOneAtInvoice on, the column
                    // the focus returns to.
                    case "ProductCode":
                    case "ProductFanniCode":
                        // Only runs when this machine's "DontShowSearchProduct" setting is on and
                        // the cell holds a value. Settings are read per machine, keyed by the
                        // lower-cased, trimmed host name.
                        if (e.KeyCode == Keys.Return && gridEX1.GetValue(col) != null && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "DontShowSearchProduct"))
                        {
                            // The press is marked handled before the flag is checked, so Enter is
                            // consumed here whether or not a lookup follows.
                            e.Handled = true;
                            // _KeyPressInInvoice is cleared here, so the lookup runs once per
                            // press. Cursor movement below still runs when the flag is off.
                            if (_KeyPressInInvoice)
                            {
                                // Because the flag is cleared before any work, every early return
                                // below also leaves it false, and another lookup needs it set to
                                // true again.
                                _KeyPressInInvoice = false;
                                // These fresh objects are the defaults. DataProductUI keeps its
                                // fresh value only when no table matches, and DataPro_UOM keeps
                                // its fresh value unless a unit-code lookup runs. Its ProductId is
                                // compared with the product later to decide whether a unit code
                                // was typed.
                                Product_AnbarDATA DataProductUI = new Product_AnbarDATA();
                                ProductData DataProduct = new ProductData();
                                Pro_UOMDATA DataPro_UOM = new Pro_UOMDATA();
                                // A local data-access object for unit codes, created on every
                                // press and used for each unit lookup in this method.
                                Pro_UOMDA m_Pro_UOMDA = new Pro_UOMDA();
                                // The cell text is trimmed and passed through SafeFarsiStr before
                                // any lookup. The same ProCode is then searched in every table,
                                // looked up again during the merge scan, and written into the line
                                // when it came from the alternate code table.
                                string ProCode = SafeFarsiStr(gridEX1.GetValue(col).ToString().Trim());
                                // A code that is empty after trimming leaves the line untouched
                                // and skips the cursor move below.
                                if (ProCode == "") return;
                                // The column that received Enter chooses the search: ProductCode
                                // is searched with GetByCode and ProductFanniCode with
                                // GetByFanniCode. A null result from either sends the code on to
                                // the other tables.
                                if (col == "ProductCode")
                                {
                                    DataProduct = m_ProductDA.GetByCode(ProCode);
                                }
                                else
                                {
                                    // The technical-code result goes through the same null check
                                    // as a main-code result.
                                    DataProduct = m_ProductDA.GetByFanniCode(ProCode);
                                }
                                // Lookup order is the product code, then the product code table,
                                // then the unit code table. A unit code also selects that unit's
                                // price and conversion factor further down.
                                if (DataProduct == null)
                                {
                                    // Here a miss is recognised by the record's ProductId rather
                                    // than by a null result.
                                    ProductCodeDATA DataProductCode = m_ProductCodeDA.GetByCode(ProCode);
                                    // A ProductId of 0 means the code table has no match, so the
                                    // lookup falls through to unit codes.
                                    if (DataProductCode.ProductId == 0)
                                    {
                                        // The unit record found here stays in DataPro_UOM and is
                                        // reused at the end of the fill step, where its unit,
                                        // conversion factor, code and price go into the line.
                                        DataPro_UOM = m_Pro_UOMDA.GetByCode(ProCode);
                                        // With no match anywhere, DataProductUI stays a fresh
                                        // Product_AnbarDATA and processing goes on with it. The
                                        // beep is optional and any failure to play it is ignored.
                                        if (DataPro_UOM.Pro_UOMId == 0)
                                        {
                                            // SystemBeep is another per-computer switch. With it
                                            // off, an unknown code passes without any sound.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "SystemBeep"))
                                            {
                                                try
                                                {
                                                    // The sound file is looked for in the Options folder
                                                    // under the application's startup folder, and Player
                                                    // is a form-level member reused for every beep.
                                                    Player.SoundLocation = Application.StartupPath + "\\Options\\urgent.wav";
                                                    Player.Play();
                                                }
                                                catch (Exception)
                                                {
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A unit record gives only the product id, so the
                                            // product is loaded first to learn its warehouse. The
                                            // line is then built from the product-warehouse record
                                            // for that warehouse and product.
                                            ProductData pd = m_ProductDA.GetById(DataPro_UOM.ProductId);
                                            DataProductUI = m_Product_AnbarDA.GetByAnbarIdProductId(pd.AnbarId, DataPro_UOM.ProductId);
                                        }
                                    }
                                    else
                                    {
                                        // An alternate code record carries its own warehouse id as
                                        // well as the product id, and the product-warehouse record
                                        // is fetched for that pair.
                                        DataProductUI = m_Product_AnbarDA.GetByAnbarIdProductId(DataProductCode.AnbarId, DataProductCode.ProductId);
                                        // The line shows the alternate code that was typed, not
                                        // the product's main code.
                                        DataProductUI.TheProduct.ProductCode = ProCode;
                                    }
                                }
                                else
                                {
                                    // A direct hit on the product uses the warehouse stored on the
                                    // product itself.
                                    DataProductUI = m_Product_AnbarDA.GetByAnbarIdProductId(DataProduct.AnbarId, DataProduct.ProductId);
                                }
                                // Inactive products stop here, before any grid value is changed.
                                if (!DataProductUI.TheProduct.IsActive)
                                {
                                    // The warning names the product. Returning here also skips the
                                    // focus move at the end, so the cursor stays on the code cell
                                    // that was typed in.
                                    MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد\n" + DataProductUI.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                    return;
                                }
                                // On a 'K' order, items whose Model is "#*Not_Article*#" are
                                // refused.
                                if (this._OrderType == 'K')
                                {
                                    // Like the inactive check, this runs before any cell is
                                    // written, so a refused item leaves the line as it was typed.
                                    if (DataProductUI.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید\n" + DataProductUI.TheProduct.ProductName, "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        return;
                                    }
                                }

                                // BeforeRowExist stays true unless an existing line was increased.
                                // A true value means the current line gets filled as a new one.
                                bool BeforeRowExist = true;
                                // SavedRow is taken before the merge scan, because the scan moves
                                // gridEX1.Row to each row it inspects.
                                int SavedRow = gridEX1.Row;
                                // With "SumTekrariInOwnRow" on, a repeated product adds one to its
                                // existing line instead of filling a new line. The scan goes from
                                // RowCount - 2 down to 0, which skips the last row and finds the
                                // lowest matching row last.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "SumTekrariInOwnRow"))
                                {
                                    // Because the loop breaks on its first match, the row that is
                                    // increased is the matching row with the highest index below
                                    // the last row. Example: with RowCount 5, i takes 3, 2, 1 and
                                    // 0; with RowCount 1 the body never runs and the current line
                                    // is filled.
                                    for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                                    {
                                        // Moving gridEX1.Row makes the GetValue/SetValue calls
                                        // below act on row i. SavedRow is kept so the cursor can
                                        // go back if nothing matches.
                                        gridEX1.Row = i;
                                        // Convert.ToInt32 turns a null cell into 0, so rows with
                                        // empty id cells are read without an error and compared as
                                        // 0.
                                        int Anbar_Id = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                        int Product_id = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                        int UOM_id = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        // By default a row is compared on the product's base unit.
                                        int UOM_idcompare = DataProductUI.TheProduct.UOMId;
                                        // A unit code counts only if it belongs to the same
                                        // product. When it does, its unit replaces the product's
                                        // base unit in the comparison.
                                        DataPro_UOM = m_Pro_UOMDA.GetByCode(ProCode);
                                        // A unit record is kept only when its ProductId equals the
                                        // product being entered. Otherwise it is replaced with a
                                        // fresh record, so the next test treats the code as no
                                        // unit code.
                                        if (DataProductUI.ProductId != DataPro_UOM.ProductId)
                                        {
                                            DataPro_UOM = new Pro_UOMDATA();
                                        }
                                        // Example: a product with base unit id 4 and a unit code
                                        // whose UOMId is 7 make the scan look for rows with UOMId
                                        // 7.
                                        if (DataPro_UOM.Pro_UOMId != 0)
                                        {
                                            UOM_idcompare = DataPro_UOM.UOMId;
                                        }
                                        // Convert.ToString gives an empty string for a null cell,
                                        // so a row whose Description was never set still counts as
                                        // blank.
                                        string Description = Convert.ToString(gridEX1.GetValue("Description"));
                                        // A row matches only on the same warehouse, product and
                                        // unit, and only when its Description is blank. Rows with
                                        // a description are never merged into.
                                        if (DataProductUI.AnbarId == Anbar_Id && DataProductUI.ProductId == Product_id && UOM_idcompare == UOM_id && Description.Trim() == "")
                                        {
                                            // Grid numbers may use '/' as the decimal mark, so it
                                            // is changed to '.' before conversion. Every numeric
                                            // read below does the same.
                                            decimal dTemp = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                            // The pre-increment writes the raised value, so the
                                            // quantity goes up by exactly one in the row's own
                                            // unit. Example: Few 2 becomes 3, whatever the row's
                                            // FewInUOM.
                                            gridEX1.SetValue("Few", ++dTemp);
                                            // The recalculation order matters, since each field
                                            // reads the ones written before it. Example: Few 3,
                                            // Price 1000, discount 10% gives SubTotal 3000,
                                            // Discount 300 and a net of 2700. Maliat 9% gives 243,
                                            // Avarez 0 gives 0, and TotalPrice is 2943.
                                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                                               Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                            // The row's DiscountPercent is kept as it is and only
                                            // the discount value is worked out again from the new
                                            // SubTotal. No discount rule runs on a merged row.
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                               Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            if (DataProductUI.TheProduct.Include_MaliatAvarez)
                                            {
                                                // The tax amount is built as a decimal, turned into
                                                // text and passed through FixedMyNumber before it is
                                                // written. The rates come from
                                                // DataProductUI.TheProduct, the product the row
                                                // matched on.
                                                gridEX1.SetValue("Maliat",
                                                    m_CommonDA.FixedMyNumber(((DataProductUI.TheProduct.Maliat *
                                                                               (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                                                Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((DataProductUI.TheProduct.Avarez *
                                                                               (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                                                Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                            }
                                            else
                                            {
                                                // When the product excludes these taxes, both cells
                                                // are set to zero even if the row held amounts
                                                // before.
                                                gridEX1.SetValue("Maliat", 0);
                                                gridEX1.SetValue("Avarez", 0);
                                            }
                                            // TotalBeforMaliatAvarez is the net after discount.
                                            // With the numbers above it is 3000 - 300 = 2700.
                                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                                            // TotalPrice reads Maliat and Avarez back from their
                                            // cells, so it adds the values as FixedMyNumber stored
                                            // them rather than the raw decimals.
                                            gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                               Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                               Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                               Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                            // Clearing BeforeRowExist means the current line is
                                            // not filled. The cursor stays on the matched row.
                                            BeforeRowExist = false;
                                            // After the break the cursor is still on the matched
                                            // row. The Description step and, without
                                            // FewOneAtInvoice, the focus move then act on that row
                                            // instead of the row where Enter was pressed.
                                            break;
                                        }
                                    }
                                }
                                // BeforeRowExist is still true when SumTekrariInOwnRow is off,
                                // when the scan found no match, or when there were no rows to
                                // scan. An unmatched scan leaves the cursor on row 0, which is why
                                // the row is restored first.
                                if (BeforeRowExist)
                                {
                                    // Puts the cursor back on the row that was active when Enter
                                    // was pressed before filling it.
                                    gridEX1.Row = SavedRow;
                                    // From here every SetValue writes into the restored row,
                                    // starting with the id from the product-warehouse record.
                                    gridEX1.SetValue("ProductId", DataProductUI.ProductId);
                                    // ProData_Current is a form-level field. It gets a product
                                    // loaded separately by id, not the object held in
                                    // DataProductUI.TheProduct.
                                    ProData_Current = m_ProductDA.GetById(DataProductUI.ProductId);
                                    // The warehouse drop-down is rebuilt with only the warehouses
                                    // that stock this product.
                                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                    // The filter is built by appending the numeric product id to a
                                    // Where clause.
                                    IList<Product_AnbarDTO> DTOProduct_AnbarDTOIList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + DataProductUI.TheProduct.ProductId);
                                    for (int i = 0; i < DTOProduct_AnbarDTOIList.Count; i++)
                                    {
                                        // Each entry is added with the warehouse name in its first
                                        // two arguments and the warehouse id as the third.
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(DTOProduct_AnbarDTOIList[i].AnbarName, DTOProduct_AnbarDTOIList[i].AnbarName, DTOProduct_AnbarDTOIList[i].AnbarId);
                                    }
                                    // The warehouse written here is the product's own AnbarId and
                                    // warehouse name from TheProduct. It is not the AnbarId of the
                                    // product-warehouse record, which on the alternate code path
                                    // came from the code record.
                                    gridEX1.SetValue("AnbarId", DataProductUI.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", DataProductUI.TheProduct.TheAnbar.AnbarName);
                                    // Group names are reached through the product's subgroup,
                                    // whose main group supplies ProductMainGroupName.
                                    gridEX1.SetValue("ProductMainGroupName", DataProductUI.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                    gridEX1.SetValue("ProductSubGroupName", DataProductUI.TheProduct.theProductSubGroup.ProductSubGroupName);

                                    // Like the warehouse list, the unit list is cleared and
                                    // rebuilt on every fill, so it holds only units of the product
                                    // just entered.
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                    // The unit list starts with the base unit and then adds each
                                    // extra unit defined for the product. FewInUOM 1 is the base
                                    // unit's factor.
                                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(DataProductUI.TheProduct.theUOM.UOMName, DataProductUI.TheProduct.theUOM.UOMName, DataProductUI.TheProduct.UOMId);
                                    // FewInUOM starts at 1 here and is replaced only when a unit
                                    // code for this product was typed.
                                    gridEX1.SetValue("FewInUOM", 1);
                                    // The extra units come from the Pro_UOM table for this product
                                    // id, in the order the query returns them.
                                    IList<Pro_UOMDTO> DTOPro_UOMDTOIList = m_Pro_UOMDA.FindDTO(" where ProductId=" + DataProductUI.TheProduct.ProductId);
                                    for (int i = 0; i < DTOPro_UOMDTOIList.Count; i++)
                                    {
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(DTOPro_UOMDTOIList[i].UOMName, DTOPro_UOMDTOIList[i].UOMName, DTOPro_UOMDTOIList[i].UOMId);
                                    }
                                    // BaseUOMId and BaseUOMName hold the product's base unit even
                                    // when a unit code later switches UOMId and UOMName to another
                                    // unit.
                                    gridEX1.SetValue("BaseUOMId", DataProductUI.TheProduct.UOMId);
                                    gridEX1.SetValue("BaseUOMName", DataProductUI.TheProduct.theUOM.UOMName);

                                    // UOMId starts as the base unit. A unit code for this product
                                    // overwrites it below, and the discount step reads it back
                                    // from the cell.
                                    gridEX1.SetValue("UOMId", DataProductUI.TheProduct.UOMId);
                                    // RowNumber is one-based, while gridEX1.Row is zero-based.
                                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                                    // For an alternate code this is the typed code, because
                                    // ProductCode on the product object was set to ProCode
                                    // earlier.
                                    gridEX1.SetValue("ProductCode", DataProductUI.TheProduct.ProductCode);
                                    gridEX1.SetValue("ProductFanniCode", DataProductUI.TheProduct.ProductFanniCode);
                                    gridEX1.SetValue("ProductName", DataProductUI.TheProduct.ProductName);
                                    // The quantity is 1 when "FewOneAtInvoice" is on, or for items
                                    // whose Model is "#*Not_Article*#". Otherwise it is the
                                    // warehouse stock (Exist).
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "FewOneAtInvoice") || DataProductUI.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        gridEX1.SetValue("Few", 1);
                                    }
                                    else
                                    {
                                        // Exist comes from the product-warehouse record, so the
                                        // quantity offered is the stock of the warehouse that
                                        // record was fetched for, turned to text and passed
                                        // through FixedMyNumber.
                                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(DataProductUI.Exist.ToString()));
                                    }
                                    // ProductCode is written a second time with the same value.
                                    // Only a unit code for this product changes it further down.
                                    gridEX1.SetValue("ProductCode", DataProductUI.TheProduct.ProductCode);
                                    // UOMName starts as the base unit's name, matching UOMId
                                    // above.
                                    gridEX1.SetValue("UOMName", DataProductUI.TheProduct.theUOM.UOMName);

                                    // Price stays 0 for any order type other than 'F' or 'K'. It
                                    // also stays 0 for a 'K' "PhiTypeInKharid" value other than 1
                                    // to 3.
                                    decimal Price = 0;
                                    // _OrderType picks the price source: 'F' orders use sale
                                    // prices and customer terms, while 'K' orders use the
                                    // PhiTypeInKharid setting.
                                    switch (this._OrderType)
                                    {
                                        // 'F' pricing depends first on LastPriceForForosh, then on
                                        // the customer's SellTypeId and the item's Model.
                                        case 'F':
                                            // For 'F' orders with "LastPriceForForosh" off, a
                                            // customer whose SellTypeId is not 1 gets the price of
                                            // that sell type. Items whose Model is
                                            // "#*Not_Article*#" use the general rule instead.
                                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                            {
                                                // SellTypeId 1 skips the sell-type table and goes to
                                                // the general rule in the else branch.
                                                if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                                                {
                                                    if (DataProductUI.TheProduct.Model != "#*Not_Article*#")
                                                    {
                                                        Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                                        // A new Pro_SellTypeDA is created for this one
                                                        // lookup. The record for the product and the
                                                        // customer's sell type supplies the price.
                                                        Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(DataProductUI.TheProduct.ProductId, my_ProductOrderDATA.TheCustomer.SellTypeId);
                                                        Price = m_Pro_SellTypeDATA.Price;
                                                    }
                                                    else
                                                    {
                                                        // General rule: a positive discounted sale price
                                                        // wins, then the purchase price for customers priced
                                                        // by last purchase, then the sale price.
                                                        if (DataProductUI.TheProduct.IsSaleWithDiscount && DataProductUI.TheProduct.SalePriceWithDiscount > 0) Price = DataProductUI.TheProduct.SalePriceWithDiscount;
                                                        else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid) Price = DataProductUI.TheProduct.PurchasePrice;
                                                        else Price = DataProductUI.TheProduct.SalePrice;

                                                    }
                                                }
                                                else
                                                {
                                                    // Example of the general rule: with
                                                    // IsSaleWithDiscount on and SalePriceWithDiscount
                                                    // 900, Price is 900. With that price at 0, a
                                                    // PriceByLastKharid customer gets PurchasePrice and
                                                    // any other customer gets SalePrice.
                                                    if (DataProductUI.TheProduct.IsSaleWithDiscount && DataProductUI.TheProduct.SalePriceWithDiscount > 0) Price = DataProductUI.TheProduct.SalePriceWithDiscount;
                                                    else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid) Price = DataProductUI.TheProduct.PurchasePrice;
                                                    else Price = DataProductUI.TheProduct.SalePrice;
                                                }
                                            }
                                            else
                                            {
                                                // With "LastPriceForForosh" on, the last sale price
                                                // takes the place of the sale price in the same
                                                // rule.
                                                if (DataProductUI.TheProduct.IsSaleWithDiscount && DataProductUI.TheProduct.SalePriceWithDiscount > 0) Price = DataProductUI.TheProduct.SalePriceWithDiscount;
                                                else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid) Price = DataProductUI.TheProduct.PurchasePrice;
                                                else Price = DataProductUI.TheProduct.LastSalePrice;

                                            }
                                            break;
                                        // 'K' pricing ignores the customer and reads one
                                        // system-wide setting.
                                        case 'K':
                                            // GetIdByName returns the number that chooses among
                                            // purchase price, average purchase price and sale
                                            // price.
                                            switch (m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                                            {
                                                case 1: Price = DataProductUI.TheProduct.PurchasePrice; break;
                                                case 2: Price = DataProductUI.TheProduct.AvePurchasePrice; break;
                                                case 3: Price = DataProductUI.TheProduct.SalePrice; break;
                                            }
                                            break;
                                    }
                                    // The Price cell is written through FixedMyNumber, while the
                                    // local Price keeps the unformatted value for the seasonal
                                    // price bands below.
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Price.ToString()));

                                    // A unit record from another product is dropped, so only a
                                    // unit code typed for this product sets the unit, factor and
                                    // price. The unit's SalePrice replaces the price chosen above
                                    // on both 'F' and 'K' orders.
                                    if (DataProductUI.ProductId != DataPro_UOM.ProductId)
                                    {
                                        // DataPro_UOM may hold a record from the unit lookup or
                                        // from the merge scan. Only one whose ProductId matches
                                        // this product survives this check.
                                        DataPro_UOM = new Pro_UOMDATA();
                                    }
                                    if (DataPro_UOM.Pro_UOMId > 0)
                                    {
                                        // With a unit code, the line shows the unit record's own
                                        // code in place of the product code.
                                        gridEX1.SetValue("ProductCode", DataPro_UOM.ProductCode);
                                        gridEX1.SetValue("UOMId", DataPro_UOM.UOMId);
                                        gridEX1.SetValue("UOMName", DataPro_UOM.TheUOM.UOMName);
                                        // ConvertionFactor goes into FewInUOM only; Few itself is
                                        // not scaled by it.
                                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(DataPro_UOM.ConvertionFactor.ToString()));
                                        // The unit's SalePrice replaces the Price cell, and
                                        // SubTotal below reads that cell, so the unit price is the
                                        // one multiplied. Example: Few 2 and a unit price of 1500
                                        // give SubTotal 3000.
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(DataPro_UOM.SalePrice.ToString()));
                                    }

                                    // SubTotal has to be written before the discount step, since
                                    // every discount is taken as a percent of it.
                                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) *
                                                             Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                    #region CalculateDiscount

                                    // Discounts apply only to 'F' orders while
                                    // "DeactiveSatriTakhfif" is off. Every other case writes zero
                                    // percent and zero value.
                                    if (this._OrderType == 'F')
                                    {
                                        // With DeactiveSatriTakhfif on, both discount cells are
                                        // set to zero in the else branch, and no product, unit or
                                        // seasonal percent is used.
                                        if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                        {
                                            // With "TakhfifMoredi" on, the percent comes from the
                                            // product for its base unit or from the Pro_UOM record
                                            // for another unit. It is 0 when that unit has no
                                            // record.
                                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                            {
                                                // UOMId is read back from the cell, so it is the
                                                // unit-code unit when one was typed and the base
                                                // unit otherwise.
                                                int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                if (DataProductUI.TheProduct.UOMId == UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DataProductUI.TheProduct.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    // A match is confirmed by comparing the returned
                                                    // UOMId with the one asked for, not by a null check.
                                                    Pro_UOMDATA theData = m_Pro_UOMDA.GetByProductId_UOMId(DataProductUI.TheProduct.ProductId, UOMId);
                                                    if (theData.UOMId == UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theData.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", 0);
                                                    }
                                                }
                                                // Example: SubTotal 3000 with DiscountPercent 5
                                                // gives DiscountValue 3000 * 5 / 100 = 150. The
                                                // percent is read back from the cell, after
                                                // FixedMyNumber.
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                   Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                            else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                            {
                                                #region TakhfifMoredi2

                                                // This seasonal branch runs only when TakhfifMoredi
                                                // is off and IsDiscountDate is on.
                                                DiscountInSeasonsDA m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
                                                // Today's date goes to Shamsi and back, and the
                                                // result as yyyyMMdd in the invariant culture is
                                                // compared with FromDate and ToDate. Both ends are
                                                // inclusive.
                                                string Today = m_CommonDA.MiladiToShamsi(System.DateTime.Now);
                                                // The list query is built as text with the converted
                                                // date inserted twice. Each entry is a DTO, and the
                                                // full rule is fetched by its DiscountId inside the
                                                // loop.
                                                IList<DiscountInSeasonsDTO> m_DiscountInSeasonsDTOIList = m_DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(Today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(Today).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                                // IsDiscounted records whether any rule wrote a
                                                // discount. It ends the loop and decides whether the
                                                // unit-based fallback runs.
                                                bool IsDiscounted = false;
                                                // Active seasonal discounts are tried in list order,
                                                // and the first one that applies wins. A rule tied
                                                // to a price band applies only when Price is at
                                                // least the lower bound and below the upper bound.
                                                // Price here is the one chosen before any unit-code
                                                // price replaced it.
                                                for (int i = 0; i < m_DiscountInSeasonsDTOIList.Count; i++)
                                                {
                                                    // A rule that GetById returns as null is passed
                                                    // over, and the loop goes on to the next entry.
                                                    DiscountInSeasonsDATA m_DiscountInSeasonsDATA = m_DiscountInSeasonsDA.GetById(m_DiscountInSeasonsDTOIList[i].DiscountId);
                                                    if (m_DiscountInSeasonsDATA != null)
                                                    {
                                                        // DiscountType decides what DiscountTypeValue is
                                                        // compared with: 0 the main group id, 1 the subgroup
                                                        // id, 2 the product id, and 3 nothing, so that rule
                                                        // fits every product. Any other DiscountType matches
                                                        // nothing.
                                                        switch (m_DiscountInSeasonsDATA.DiscountType)
                                                        {
                                                            // The main group id is taken from the main group of
                                                            // the product's subgroup.
                                                            case 0: //تخفیف بر اساس گروه اصلی
                                                                if (m_DiscountInSeasonsDATA.DiscountTypeValue == DataProductUI.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                                {
                                                                    // With DiscountBySalePrice off, the rule applies to
                                                                    // every match without a price test.
                                                                    if (!m_DiscountInSeasonsDATA.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        // Setting IsDiscounted here makes the check after
                                                                        // the switch end the loop, so no later rule can
                                                                        // overwrite this percent.
                                                                        IsDiscounted = true;
                                                                    }
                                                                    else if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                    {
                                                                        // Band example: with SalePriceLowerChecker 1000 and
                                                                        // SalePriceUpperChecker 5000, a Price of 1000 or
                                                                        // 4999 gets the discount, while 5000 does not.
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsDiscounted = true;
                                                                    }
                                                                }
                                                                break;
                                                            case 1: //تخفیف بر اساس گروه فرعی
                                                                // Same steps as the main group case, compared with
                                                                // the subgroup id instead.
                                                                if (m_DiscountInSeasonsDATA.DiscountTypeValue == DataProductUI.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                                {
                                                                    if (!m_DiscountInSeasonsDATA.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsDiscounted = true;
                                                                    }
                                                                    else if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsDiscounted = true;
                                                                    }
                                                                }
                                                                break;
                                                            case 2: //تخفیف بر اساس نام کالا
                                                                // Here DiscountTypeValue is compared with the
                                                                // product id.
                                                                if (m_DiscountInSeasonsDATA.DiscountTypeValue == DataProductUI.TheProduct.ProductId)
                                                                {
                                                                    if (!m_DiscountInSeasonsDATA.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsDiscounted = true;
                                                                    }
                                                                    else if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                           Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsDiscounted = true;
                                                                    }
                                                                }
                                                                break;
                                                            case 3: //تخفیف بر اساس کلیه کالاها
                                                                // With no id to compare, a type 3 rule applies to
                                                                // every product, still subject to the price band
                                                                // when DiscountBySalePrice is on.
                                                                if (!m_DiscountInSeasonsDATA.DiscountBySalePrice)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                       Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsDiscounted = true;
                                                                }
                                                                else if (Price >= m_DiscountInSeasonsDATA.SalePriceLowerChecker && Price < m_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(m_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                                       Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsDiscounted = true;
                                                                }
                                                                break;
                                                        }
                                                    }
                                                    if (IsDiscounted) break;
                                                }
                                                // When no seasonal rule applied, the percent falls
                                                // back to the product's or the unit's own
                                                // PercentDiscount, by the same steps as the
                                                // TakhfifMoredi branch.
                                                if (!IsDiscounted)
                                                {
                                                    int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                    if (DataProductUI.TheProduct.UOMId == UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DataProductUI.TheProduct.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        Pro_UOMDATA theData = m_Pro_UOMDA.GetByProductId_UOMId(DataProductUI.TheProduct.ProductId, UOMId);
                                                        if (theData.UOMId == UOMId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theData.PercentDiscount.ToString()));
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", 0);
                                                        }
                                                    }
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                       Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                                #endregion
                                            }
                                            else
                                            {
                                                // With neither TakhfifMoredi nor IsDiscountDate on,
                                                // the product or unit percent is used directly, by
                                                // the same steps as above.
                                                int UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                if (DataProductUI.TheProduct.UOMId == UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(DataProductUI.TheProduct.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    Pro_UOMDATA theData = m_Pro_UOMDA.GetByProductId_UOMId(DataProductUI.TheProduct.ProductId, UOMId);
                                                    if (theData.UOMId == UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theData.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", 0);
                                                    }
                                                }
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) *
                                                                   Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                            gridEX1.SetValue("DiscountValue", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Orders of any type other than 'F', such as 'K', get no
                                        // discount on a newly filled line.
                                        gridEX1.SetValue("DiscountPercent", 0);
                                        gridEX1.SetValue("DiscountValue", 0);
                                    }
                                    // Temp is read but never used, so these two reads change no
                                    // value.
                                    object Temp = gridEX1.GetValue("SubTotalPrice");
                                    Temp = gridEX1.GetValue("DiscountValue");
                                    #endregion
                                    // Maliat and Avarez are percents of the net after discount.
                                    // Both are zero when the product excludes them.
                                    if (DataProductUI.TheProduct.Include_MaliatAvarez)
                                    {
                                        // Example: SubTotal 3000, DiscountValue 150 and a Maliat
                                        // rate of 9 give 9 * 2850 / 100 = 256.5, which is stored
                                        // after FixedMyNumber.
                                        gridEX1.SetValue("Maliat",
                                            m_CommonDA.FixedMyNumber(((DataProductUI.TheProduct.Maliat *
                                                                       (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        // Avarez follows the same formula with the product's
                                        // Avarez rate.
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((DataProductUI.TheProduct.Avarez *
                                                                       (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) -
                                                                        Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("Maliat", 0);
                                        gridEX1.SetValue("Avarez", 0);
                                    }
                                    // With the example above, TotalBeforMaliatAvarez is 3000 - 150
                                    // = 2850.
                                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                                    // Continuing the example with Avarez 0, TotalPrice is 3000 +
                                    // 256.5 + 0 - 150 = 3106.5, taking Maliat as stored in its
                                    // cell.
                                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                                       Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) +
                                                       Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) -
                                                       Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                }
                                // The Description is overwritten on both paths, including after an
                                // existing line was increased. That sets a description on the
                                // merged row, and a later Enter will then no longer match it.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "CommentProductAtInvoice"))
                                {
                                    // CommentProductAtInvoice is a per-computer switch. With it
                                    // on, the product's own Description text is copied into the
                                    // line.
                                    gridEX1.SetValue("Description", DataProductUI.TheProduct.Description);
                                }
                                else
                                {
                                    // With it off, the Description is cleared, which lets a later
                                    // merge still match this line.
                                    gridEX1.SetValue("Description", "");
                                }
                            }
                            // With "FewOneAtInvoice" on, focus goes to the code column of the last
                            // row for the next entry. Otherwise it goes to the quantity column of
                            // the current row.
                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().ToLower().Trim(), "FewOneAtInvoice"))
                            {
                                // Example: with RowCount 5, the cursor goes to row 4, the last
                                // row.
                                gridEX1.Row = gridEX1.RowCount - 1;
                                // The column is the code column Enter was pressed in, found by its
                                // key, so typing goes on in the same kind of code.
                                gridEX1.Col = gridEX1.RootTable.Columns[col].Index;
                            }
                            else
                            {
                                // Without FewOneAtInvoice the row does not change here: after a
                                // merge that is the matched row, and otherwise the current row.
                                gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                            }
                        }
                        // Both code columns end here. The focus move above runs after a finished
                        // or skipped lookup, but not after the early returns.
                        break;
                }
            }
        }
    }
}
