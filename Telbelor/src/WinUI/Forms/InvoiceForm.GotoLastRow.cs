/*
 * Moves the selected invoice line to the end of gridEX1 for invoice kinds F, K, Q, R, X, Y and Z.
 * The handler copies the grid rows into my_InvoiceDATA.InvoiceItem in order, skips the selected
 * row, and appends that row last. It then deletes the grid's record rows and writes the list back
 * one position at a time. While writing back, it rebuilds display columns from product, unit,
 * warehouse and customer lookups through the m_*DA objects. Every GetValue and SetValue here acts
 * on the row picked by assigning gridEX1.Row, so each block starts by setting it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Media;
using Janus.Windows.GridEX;
using Telbelor.Model.Data;
using Telbelor.DA;


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        private void GotoLastRow_Click(object sender, EventArgs e)
        {
            // Only a data record row can be moved; when the current row is a group or other
            // non-record row, the click does nothing.
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {
                int ind;
                // ind keeps the selected position, because gridEX1.Row is overwritten many times
                // below and is restored from this value at the end.
                ind = gridEX1.Row;
                // Clicking on the grid's last row returns without changes; nothing sits below it
                // to swap with.
                if (ind == gridEX1.RowCount - 1)
                    return;

                // Only these seven invoice kinds are handled; any other value of mych leaves the
                // grid untouched.
                switch (mych)
                {
                    case 'F': case 'K': case 'Q': case 'R': case 'X': case 'Y': case 'Z':
                        {
                            // my_InvoiceDATA.InvoiceItem is form-level state used as the staging
                            // list; after this handler it holds the items in their new order.
                            my_InvoiceDATA.InvoiceItem.Clear();
                            InvoiceItemData my_InvoiceItem = new InvoiceItemData();
                            // The loop stops at RowCount - 1, so the grid's final row is never
                            // copied or rewritten. Example: with RowCount 5 and ind 1, rows 0, 2
                            // and 3 are copied here, then row 1 is appended.
                            for (int i = 0; i < gridEX1.RowCount-1; i++)
                            {
                                if (i != ind)
                                {
                                    // Selecting the row first makes the GetValue calls below read
                                    // row i.
                                    gridEX1.Row = i;
                                    my_InvoiceItem = new InvoiceItemData();
                                    my_InvoiceItem.InvoiceItemId = Convert.ToInt64(gridEX1.GetValue("InvoiceItemId"));
                                    my_InvoiceItem.InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                                    my_InvoiceItem.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                    // Warehouse and product objects are loaded per item, because
                                    // the write-back needs their names, groups, base unit and
                                    // prices.
                                    my_InvoiceItem.TheAnbar=m_AnbarDA.GetById(my_InvoiceItem.AnbarId)  ;
                                    my_InvoiceItem.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                    my_InvoiceItem.TheProduct=m_ProductDA.GetById(my_InvoiceItem.ProductId) ;
                                    // Text columns that are null become empty strings.
                                    if (gridEX1.GetValue("ProductCode") == null)
                                    { my_InvoiceItem.ProductCode = ""; }
                                    else
                                    { my_InvoiceItem.ProductCode = gridEX1.GetValue("ProductCode").ToString(); }
                                    if (gridEX1.GetValue("ProductFanniCode") == null)
                                    { my_InvoiceItem.ProductFanniCode = ""; }
                                    else
                                    { my_InvoiceItem.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString(); }
                                    my_InvoiceItem.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                                    my_InvoiceItem.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    my_InvoiceItem.theUOM.UOMId = my_InvoiceItem.UOMId;
                                    my_InvoiceItem.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                                    // Slashes in the cell text are turned into periods before
                                    // parsing, so "12/5" is read as 12.5. These numeric columns
                                    // have no null check, so a null cell makes ToString throw
                                    // here.
                                    my_InvoiceItem.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                    my_InvoiceItem.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                                    my_InvoiceItem.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                    my_InvoiceItem.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                    my_InvoiceItem.ProductArea = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                    // PercentFromKharid is the only numeric column with a null
                                    // default, which is 0.
                                    if (gridEX1.GetValue("PercentFromKharid") == null)
                                    { my_InvoiceItem.PercentFromKharid = 0; }
                                    else
                                    { my_InvoiceItem.PercentFromKharid = Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.')); }
                                    // LastPhiForosh is read only for kind F while its column is
                                    // visible; otherwise the item keeps whatever value
                                    // InvoiceItemData starts with.
                                    if ((mych == 'F') && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible==true))
                                    {
                                        my_InvoiceItem.LastPhiForosh = Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                                    }
                                    my_InvoiceItem.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                    my_InvoiceItem.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                                    my_InvoiceItem.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                                    my_InvoiceItem.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                                    my_InvoiceItem.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                    if (gridEX1.GetValue("Description") == null)
                                    { my_InvoiceItem.Description = ""; }
                                    else
                                    { my_InvoiceItem.Description = gridEX1.GetValue("Description").ToString(); }
                                    my_InvoiceItem.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                                    my_InvoiceItem.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                                    my_InvoiceItem.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                                    my_InvoiceItem.Porsant = Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                                    my_InvoiceItem.MasrafkonandehPrice = Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));
                                    my_InvoiceDATA.InvoiceItem.Add(my_InvoiceItem);
                                }
                            }

                            // The selected row is read after the loop, so it is added last and
                            // ends up at the bottom once the list is written back.
                            gridEX1.Row = ind;
                            my_InvoiceItem = new InvoiceItemData();
                            // This block repeats the per-row copy above field for field. A column
                            // added to one block needs the same change in the other, or the moved
                            // row and the rest will differ.
                            my_InvoiceItem.InvoiceItemId = Convert.ToInt64(gridEX1.GetValue("InvoiceItemId"));
                            my_InvoiceItem.InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                            my_InvoiceItem.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            my_InvoiceItem.TheAnbar = m_AnbarDA.GetById(my_InvoiceItem.AnbarId);
                            my_InvoiceItem.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            my_InvoiceItem.TheProduct = m_ProductDA.GetById(my_InvoiceItem.ProductId);
                            if (gridEX1.GetValue("ProductCode") == null)
                            { my_InvoiceItem.ProductCode = ""; }
                            else
                            { my_InvoiceItem.ProductCode = gridEX1.GetValue("ProductCode").ToString(); }
                            if (gridEX1.GetValue("ProductFanniCode") == null)
                            { my_InvoiceItem.ProductFanniCode = ""; }
                            else
                            { my_InvoiceItem.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString(); }
                            my_InvoiceItem.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                            my_InvoiceItem.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            my_InvoiceItem.theUOM.UOMId = my_InvoiceItem.UOMId;
                            my_InvoiceItem.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                            my_InvoiceItem.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            my_InvoiceItem.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                            my_InvoiceItem.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            my_InvoiceItem.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            my_InvoiceItem.ProductArea = Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                            if (gridEX1.GetValue("PercentFromKharid") == null)
                            { my_InvoiceItem.PercentFromKharid = 0; }
                            else
                            { my_InvoiceItem.PercentFromKharid = Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.')); }

                            if ((mych == 'F') && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true))
                            {
                                my_InvoiceItem.LastPhiForosh = Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                            }
                           
                            my_InvoiceItem.price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                            my_InvoiceItem.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                            my_InvoiceItem.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                            my_InvoiceItem.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                            my_InvoiceItem.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                            if (gridEX1.GetValue("Description") == null)
                            { my_InvoiceItem.Description = ""; }
                            else
                            { my_InvoiceItem.Description = gridEX1.GetValue("Description").ToString(); }
                            my_InvoiceItem.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                            my_InvoiceItem.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                            my_InvoiceItem.SahmVaseteh = Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                            my_InvoiceItem.Porsant = Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                            my_InvoiceItem.MasrafkonandehPrice = Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));
                            my_InvoiceDATA.InvoiceItem.Add(my_InvoiceItem);

                            // The count is taken before deleting because RowCount drops with each
                            // deletion.
                            int i1 = gridEX1.RowCount-1;
                            for (int i2 = 0; i2 < i1; i2++)
                            {
                                // Position 0 is always deleted, because each deletion shifts the
                                // next row up to index 0. Only record rows are removed.
                                gridEX1.Row = 0;
                                if (gridEX1.CurrentRow.RowType == RowType.Record)
                                {
                                    gridEX1.CurrentRow.Delete();
                                }
                            }

                            // Items are written back by position: list index i goes to grid row i,
                            // so the list order becomes the grid order.
                            for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                            {
                                gridEX1.Row = i ;
                                // InvoiceItemId and InvoiceId are read from the grid above, so
                                // each item keeps its own ids.
                                gridEX1.SetValue("InvoiceItemId", my_InvoiceDATA.InvoiceItem[i].InvoiceItemId);
                                gridEX1.SetValue("InvoiceId", my_InvoiceDATA.InvoiceItem[i].InvoiceId);
                                gridEX1.SetValue("AnbarId", my_InvoiceDATA.InvoiceItem[i].AnbarId);
                                gridEX1.SetValue("ProductId", my_InvoiceDATA.InvoiceItem[i].ProductId);
                                gridEX1.SetValue("BaseUOMId", my_InvoiceDATA.InvoiceItem[i].BaseUOMId);
                                gridEX1.SetValue("UOMId", my_InvoiceDATA.InvoiceItem[i].UOMId);

                                // RowNumber is renumbered from 1 to follow the new order, so the
                                // moved item gets the highest number.
                                gridEX1.SetValue("RowNumber", (i + 1));
                                // Group and product names come from the product loaded during the
                                // copy, not from the old grid cells.
                                gridEX1.SetValue("ProductMainGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                gridEX1.SetValue("ProductSubGroupName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                                gridEX1.SetValue("ProductCode", my_InvoiceDATA.InvoiceItem[i].ProductCode);
                                gridEX1.SetValue("ProductFanniCode", my_InvoiceDATA.InvoiceItem[i].ProductFanniCode);
                                gridEX1.SetValue("ProductName", my_InvoiceDATA.InvoiceItem[i].TheProduct.ProductName);
                                // These numeric values are passed as text through
                                // m_CommonDA.FixedMyNumber before being written to the cell.
                                gridEX1.SetValue("Tool", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Tool.ToString()));
                                gridEX1.SetValue("Arz", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Arz.ToString()));
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Few.ToString()));
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].ProductArea.ToString()));
                                gridEX1.SetValue("UOMName", my_InvoiceDATA.InvoiceItem[i].theUOM.UOMName);
                                gridEX1.SetValue("BaseUOMName", my_InvoiceDATA.InvoiceItem[i].TheProduct.theUOM.UOMName);
                                // The PurcachPrice column is filled from the product's
                                // PurchasePrice, not from any value stored on the item.
                                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.PurchasePrice.ToString()));
                                gridEX1.SetValue("PercentFromKharid", my_InvoiceDATA.InvoiceItem[i].PercentFromKharid);

                                // LastPhiForosh is written back under the same F-and-visible
                                // condition used when it was read.
                                if ((mych == 'F') && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true))
                                {
                                    gridEX1.SetValue("LastPhiForosh", my_InvoiceDATA.InvoiceItem[i].LastPhiForosh);
                                }

                                if (mych == 'K')   // برای صورتحساب خرید اضافه شد 
                                {
                                    // For kind K, the product's current SalePrice is shown in
                                    // PhiForoshInKharidInvoice.
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.SalePrice.ToString()));
                                }

                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].price.ToString()));
                                gridEX1.SetValue("SubTotalPrice", my_InvoiceDATA.InvoiceItem[i].SubTotalPrice);
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].DiscountPercent.ToString()));
                                gridEX1.SetValue("DiscountValue", my_InvoiceDATA.InvoiceItem[i].DiscountValue);
                                // The pre-tax total is derived rather than copied. For example, a
                                // SubTotalPrice of 1000 and a DiscountValue of 150 give 850.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", (my_InvoiceDATA.InvoiceItem[i].SubTotalPrice - my_InvoiceDATA.InvoiceItem[i].DiscountValue));
                                gridEX1.SetValue("TotalPrice", my_InvoiceDATA.InvoiceItem[i].TotalPrice);
                                gridEX1.SetValue("Description", my_InvoiceDATA.InvoiceItem[i].Description);



                                // The unit factor is recomputed here instead of reusing the item's
                                // FewInUOM. It is 1 when the item's unit is the product's own
                                // unit, the conversion factor when m_ProUOMDA returns a record for
                                // that unit, and 1 otherwise.
                                int UOMid1 = my_InvoiceDATA.InvoiceItem[i].UOMId;
                                // The product is fetched again from m_ProductDA for its UOMId,
                                // even though TheProduct was already loaded during the copy.
                                ProductData my_Product1 = m_ProductDA.GetById(my_InvoiceDATA.InvoiceItem[i].ProductId);

                                if (my_Product1.UOMId == UOMid1)
                                {
                                    gridEX1.SetValue("FewINUOM", 1);
                                }
                                else
                                {
                                    Pro_UOMDATA my_P_UOM = m_ProUOMDA.GetByProductId_UOMId(my_InvoiceDATA.InvoiceItem[i].ProductId, UOMid1);
                                    // The lookup result counts as a match only when it carries the
                                    // requested unit id; any other result falls back to a factor
                                    // of 1.
                                    if (my_P_UOM.UOMId == UOMid1)
                                    {
                                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(my_P_UOM.ConvertionFactor.ToString()));

                                    }

                                    else
                                    {
                                        gridEX1.SetValue("FewINUOM", 1);
                                    }
                                }

                                // Values are read back from the cells just written, so the unit
                                // factor used below is the recomputed one. For example, Few 3 with
                                // FewInUOM 12 gives 36, shown as "36" followed by the base unit
                                // name.
                                decimal FewINUOM1 = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal Few1 = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string BaseUOMName1 = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few1 * FewINUOM1).ToString()) + " " + BaseUOMName1);
                               
                                // CheckMazadKasriColumn runs once per rewritten row, after that
                                // row's quantities are in place.
                                CheckMazadKasriColumn();

                                // For kind K only, the unit cost is TotalPrice / Few / FewInUOM.
                                // For example, 7200 / 3 / 12 gives 200. It stays 0 unless both Few
                                // and FewInUOM are above 0, so there is never a division by zero.
                                if (mych == 'K')
                                {
                                    decimal PhiTamamShodehAfterMaliatAvarez1 = 0;
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                        PhiTamamShodehAfterMaliatAvarez1 = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez1.ToString()));
                                }

                                System.Data.DataSet ds1 = new System.Data.DataSet();
                                // The Vaseteh drop-down is rebuilt from active customers flagged
                                // Vaseteh = 1. Because this sits inside the item loop, the query
                                // and rebuild run once per item.
                                ds1 = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                                for (int i3 = 0; i3 < ds1.Tables["Customer"].Rows.Count; i3++)
                                {
                                    // Each entry shows CustomerName and stores CustomerId as its
                                    // value.
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds1.Tables["Customer"].Rows[i3]["CustomerName"]), Convert.ToString(ds1.Tables["Customer"].Rows[i3]["CustomerName"]), Convert.ToInt32(ds1.Tables["Customer"].Rows[i3]["CustomerId"]));
                                }
                                ds1 = null;
                                // A VasetehId above 0 shows that customer's first and last name.
                                // Zero or below shows the text of the value-0 entry.
                                gridEX1.SetValue("VasetehId", my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                if (my_InvoiceDATA.InvoiceItem[i].VasetehId > 0)
                                {
                                    CustomerData my_Vasseteh1 = m_CustomerDA.GetById(my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                    gridEX1.SetValue("Vaseteh", my_Vasseteh1.FirstName + " " + my_Vasseteh1.LastName);
                                }
                                else
                                {
                                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                                }
                                gridEX1.SetValue("SahmVaseteh", m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].SahmVaseteh.ToString()));
                                gridEX1.SetValue("Porsant", my_InvoiceDATA.InvoiceItem[i].Porsant);
                                // The warehouse name comes from the TheAnbar object loaded during
                                // the copy.
                                gridEX1.SetValue("AnbarName", my_InvoiceDATA.InvoiceItem[i].TheAnbar.AnbarName);
                                gridEX1.SetValue("AvePurchasePrice", my_InvoiceDATA.InvoiceItem[i].AvePurchasePrice);
                                gridEX1.SetValue("MasrafkonandehPrice", my_InvoiceDATA.InvoiceItem[i].MasrafkonandehPrice);
                            }
                            // The grid is redrawn once after all rows are written. Focus then
                            // returns to position ind, which now holds the item that followed the
                            // moved one, while the moved item sits at the last written position.
                            gridEX1.Refresh();
                            gridEX1.Row = ind;

                        }break ;

                }

            }
        }
    }
}
