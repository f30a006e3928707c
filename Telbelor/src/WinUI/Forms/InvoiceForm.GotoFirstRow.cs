/*
 * Moves the selected invoice line to the top of the GridEX item grid on InvoiceForm and renumbers
 * the rows. The handler first copies every row into my_InvoiceDATA.InvoiceItem, putting the
 * selected row first. It then deletes rows from the top of the grid and writes the list back row
 * by row. While writing, it recomputes the derived columns and looks up product, UOM, Anbar and
 * customer data again through the DA objects. It acts only on a record row that is not already
 * first, and only when mych is one of seven letters. Any earlier contents of
 * my_InvoiceDATA.InvoiceItem are replaced.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Properties;

#endregion

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        /// <summary>
        /// Handler that moves the selected line up. It has to run in this order: capture the
        /// selected row, snapshot all rows, delete, rewrite. The snapshot must be complete before
        /// any row is deleted, because after that point the list is the only copy of the data.
        /// </summary>
        private void GotoFirstRow_Click(object sender, EventArgs e)
        {
            // Only a data row can be moved; if the selection is on any other row type, nothing
            // happens.
            if (gridEX1.CurrentRow.RowType == RowType.Record)
            {
                // Saves the selected index now, because the snapshot loop below changes
                // gridEX1.Row. Without this value, the loop could not skip the original row.
                int row = gridEX1.Row;

                // A row at index 0 is already first, so the grid is left unchanged.
                if (row == 0)
                {
                    return;
                }

                // For any mych value not listed, the switch has no matching case, so the grid and
                // my_InvoiceDATA stay as they were.
                switch (mych)
                {
                    case 'F':
                    case 'K':
                    case 'Q':
                    case 'R':
                    case 'X':
                    case 'Y':
                    case 'Z':
                    {
                        // The item list is rebuilt from the grid, so the grid's current values are
                        // the only source for the reorder.
                        my_InvoiceDATA.InvoiceItem.Clear();
                        // The selected row is read first and added first. That order is what puts
                        // it at index 0 when the rows are written back.
                        var theinvoicedetail = new InvoiceItemData();
                        // Convert.ToInt64 and Convert.ToInt32 turn a null cell into 0. The decimal
                        // fields below call ToString on the cell first, so a null in any of those
                        // cells throws.
                        theinvoicedetail.InvoiceItemId = Convert.ToInt64(gridEX1.GetValue("InvoiceItemId"));
                        theinvoicedetail.InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                        theinvoicedetail.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        // TheAnbar and TheProduct are loaded by id here. The write-back reads
                        // product group names, the base UOM name and the purchase price from these
                        // objects.
                        theinvoicedetail.TheAnbar = m_AnbarDA.GetById(theinvoicedetail.AnbarId);
                        theinvoicedetail.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        theinvoicedetail.TheProduct = m_ProductDA.GetById(theinvoicedetail.ProductId);
                        // A null code cell is stored as an empty string rather than null.
                        if (gridEX1.GetValue("ProductCode") == null)
                        {
                            theinvoicedetail.ProductCode = "";
                        }
                        else
                        {
                            theinvoicedetail.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                        }
                        if (gridEX1.GetValue("ProductFanniCode") == null)
                        {
                            theinvoicedetail.ProductFanniCode = "";
                        }
                        else
                        {
                            theinvoicedetail.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                        }
                        theinvoicedetail.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                        theinvoicedetail.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        theinvoicedetail.theUOM.UOMId = theinvoicedetail.UOMId;
                        theinvoicedetail.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                        // Decimal cells are read as text, and every '/' is replaced with '.'
                        // before Convert.ToDecimal. This lets a value shown with '/' as its
                        // decimal mark parse, for example "12/5" becomes 12.5.
                        theinvoicedetail.FewInUOM =
                            Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        theinvoicedetail.Tool = Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                        theinvoicedetail.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        theinvoicedetail.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        theinvoicedetail.ProductArea =
                            Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                        // A null PercentFromKharid cell is stored as 0 rather than causing an
                        // error.
                        if (gridEX1.GetValue("PercentFromKharid") == null)
                        {
                            theinvoicedetail.PercentFromKharid = 0;
                        }
                        else
                        {
                            theinvoicedetail.PercentFromKharid =
                                Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.'));
                        }
                        // LastPhiForosh is read only for mych 'F' and only while its column is
                        // visible. In every other case it keeps the default from the
                        // InvoiceItemData constructor.
                        if (mych == 'F' && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible))
                        {
                            theinvoicedetail.LastPhiForosh =
                                Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                        }
                        theinvoicedetail.price =
                            Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        theinvoicedetail.SubTotalPrice =
                            Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                        theinvoicedetail.DiscountPercent =
                            Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                        theinvoicedetail.DiscountValue =
                            Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));

                        theinvoicedetail.TotalPrice =
                            Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                        // A null Description is stored as an empty string.
                        if (gridEX1.GetValue("Description") == null)
                        {
                            theinvoicedetail.Description = "";
                        }
                        else
                        {
                            theinvoicedetail.Description = gridEX1.GetValue("Description").ToString();
                        }
                        theinvoicedetail.AvePurchasePrice =
                            Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                        // A null VasetehId cell becomes 0. Later, 0 selects the fixed first entry
                        // of the Vaseteh value list.
                        theinvoicedetail.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                        theinvoicedetail.SahmVaseteh =
                            Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                        theinvoicedetail.Porsant =
                            Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                        theinvoicedetail.MasrafkonandehPrice =
                            Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));
                        // The selected row's snapshot is now at index 0 of the list.
                        my_InvoiceDATA.InvoiceItem.Add(theinvoicedetail);
                        // Reads the remaining rows in their current order, skipping the selected
                        // one. The bound is RowCount - 1, so the row at the last index is never
                        // read. Example: with RowCount 5 and the selected row 3, the list order is
                        // rows 3, 0, 1, 2, which is four items.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            // The selected row was already added above; adding it again here would
                            // duplicate it.
                            if (i != row)
                            {
                                // Moving the current row is how GetValue is pointed at row i. This
                                // is also why the selected index had to be saved before the loop.
                                gridEX1.Row = i;
                                theinvoicedetail = new InvoiceItemData();
                                theinvoicedetail.InvoiceItemId = Convert.ToInt64(gridEX1.GetValue("InvoiceItemId"));
                                theinvoicedetail.InvoiceId = Convert.ToInt32(gridEX1.GetValue("InvoiceId"));
                                theinvoicedetail.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                theinvoicedetail.TheAnbar = m_AnbarDA.GetById(theinvoicedetail.AnbarId);
                                theinvoicedetail.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                theinvoicedetail.TheProduct = m_ProductDA.GetById(theinvoicedetail.ProductId);
                                if (gridEX1.GetValue("ProductCode") == null)
                                {
                                    theinvoicedetail.ProductCode = "";
                                }
                                else
                                {
                                    theinvoicedetail.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                                }
                                if (gridEX1.GetValue("ProductFanniCode") == null)
                                {
                                    theinvoicedetail.ProductFanniCode = "";
                                }
                                else
                                {
                                    theinvoicedetail.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();
                                }
                                theinvoicedetail.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                                theinvoicedetail.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                theinvoicedetail.theUOM.UOMId = theinvoicedetail.UOMId;
                                theinvoicedetail.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                                theinvoicedetail.FewInUOM =
                                    Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                theinvoicedetail.Tool =
                                    Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.'));
                                theinvoicedetail.Arz = Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                theinvoicedetail.Few =
                                    Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                theinvoicedetail.ProductArea =
                                    Convert.ToDecimal(gridEX1.GetValue("ProductArea").ToString().Replace('/', '.'));
                                if (gridEX1.GetValue("PercentFromKharid") == null)
                                {
                                    theinvoicedetail.PercentFromKharid = 0;
                                }
                                else
                                {
                                    theinvoicedetail.PercentFromKharid =
                                        Convert.ToDecimal(gridEX1.GetValue("PercentFromKharid").ToString().Replace('/', '.'));
                                }
                                if (mych == 'F' && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible))
                                {
                                    theinvoicedetail.LastPhiForosh =
                                        Convert.ToDecimal(gridEX1.GetValue("LastPhiForosh").ToString().Replace('/', '.'));
                                }
                                theinvoicedetail.price =
                                    Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                                theinvoicedetail.SubTotalPrice =
                                    Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                                theinvoicedetail.DiscountPercent =
                                    Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                                theinvoicedetail.DiscountValue =
                                    Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));

                                theinvoicedetail.TotalPrice =
                                    Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));
                                if (gridEX1.GetValue("Description") == null)
                                {
                                    theinvoicedetail.Description = "";
                                }
                                else
                                {
                                    theinvoicedetail.Description = gridEX1.GetValue("Description").ToString();
                                }
                                theinvoicedetail.AvePurchasePrice =
                                    Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                                theinvoicedetail.VasetehId = Convert.ToInt32(gridEX1.GetValue("VasetehId"));
                                theinvoicedetail.SahmVaseteh =
                                    Convert.ToDecimal(gridEX1.GetValue("SahmVaseteh").ToString().Replace('/', '.'));
                                theinvoicedetail.Porsant =
                                    Convert.ToDecimal(gridEX1.GetValue("Porsant").ToString().Replace('/', '.'));
                                theinvoicedetail.MasrafkonandehPrice =
                                    Convert.ToDecimal(gridEX1.GetValue("MasrafkonandehPrice").ToString().Replace('/', '.'));
                                my_InvoiceDATA.InvoiceItem.Add(theinvoicedetail);
                            }
                        }

                        // The number of deletions, RowCount - 1, is fixed once before the loop
                        // starts, so each deletion does not shrink the bound. In the five-row
                        // example, four deletions are attempted, and the last row is not deleted,
                        // matching the row the snapshot skipped.
                        for (int i = gridEX1.RowCount - 1, j = 0; j < i; j++)
                        {
                            // Each pass reselects index 0, because deleting a row shifts the rows
                            // below it up.
                            gridEX1.Row = 0;
                            // A pass whose row 0 is not a record deletes nothing but still counts
                            // toward the total.
                            if (gridEX1.CurrentRow.RowType == RowType.Record)
                            {
                                gridEX1.CurrentRow.Delete();
                            }
                        }

                        // Writes the snapshot back in list order, so the formerly selected line
                        // lands at index 0 and the others follow in their old relative order.
                        for (int i = 0; i < my_InvoiceDATA.InvoiceItem.Count; i++)
                        {
                            // Each SetValue below targets the row selected here.
                            gridEX1.Row = i;
                            gridEX1.SetValue(
                                "InvoiceItemId",
                                my_InvoiceDATA.InvoiceItem[i].InvoiceItemId);
                            gridEX1.SetValue(
                                "InvoiceId",
                                my_InvoiceDATA.InvoiceItem[i].InvoiceId);
                            gridEX1.SetValue(
                                "AnbarId",
                                my_InvoiceDATA.InvoiceItem[i].AnbarId);
                            gridEX1.SetValue(
                                "ProductId",
                                my_InvoiceDATA.InvoiceItem[i].ProductId);
                            gridEX1.SetValue(
                                "BaseUOMId",
                                my_InvoiceDATA.InvoiceItem[i].BaseUOMId);
                            gridEX1.SetValue(
                                "UOMId",
                                my_InvoiceDATA.InvoiceItem[i].UOMId);
                            // RowNumber is renumbered from 1 in the new order. In the example, the
                            // old row 3 gets 1 and the old row 0 gets 2.
                            gridEX1.SetValue(
                                "RowNumber",
                                i + 1);
                            // Group names are taken from the product loaded during the snapshot,
                            // not from the grid's previous text.
                            gridEX1.SetValue(
                                "ProductMainGroupName",
                                my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.
                                    ProductMainGroupName);
                            gridEX1.SetValue(
                                "ProductSubGroupName",
                                my_InvoiceDATA.InvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                            gridEX1.SetValue(
                                "ProductCode",
                                my_InvoiceDATA.InvoiceItem[i].ProductCode);
                            gridEX1.SetValue(
                                "ProductFanniCode",
                                my_InvoiceDATA.InvoiceItem[i].ProductFanniCode);
                            gridEX1.SetValue(
                               "ProductName",
                                my_InvoiceDATA.InvoiceItem[i].TheProduct.ProductName);
                            // Several numeric values are passed through m_CommonDA.FixedMyNumber
                            // as strings before display. SubTotalPrice, DiscountValue and
                            // TotalPrice are written as plain decimals.
                            gridEX1.SetValue(
                                "Tool",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Tool.ToString()));
                            gridEX1.SetValue(
                                "Arz",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Arz.ToString()));
                            gridEX1.SetValue(
                                "Few",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].Few.ToString()));
                            gridEX1.SetValue(
                                "ProductArea",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].ProductArea.ToString()));
                            gridEX1.SetValue(
                                "UOMName",
                                my_InvoiceDATA.InvoiceItem[i].theUOM.UOMName);
                            gridEX1.SetValue(
                                "BaseUOMName",
                                my_InvoiceDATA.InvoiceItem[i].TheProduct.theUOM.UOMName);
                            // The purchase price comes from the product record, not from a value
                            // read from the grid row.
                            gridEX1.SetValue(
                                "PurcachPrice",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.PurchasePrice.ToString()));
                            gridEX1.SetValue(
                                "PercentFromKharid",
                                my_InvoiceDATA.InvoiceItem[i].PercentFromKharid);

                            // Uses the same mych 'F' and column-visibility condition as the read.
                            // The value is restored only when it was actually captured.
                            if ((mych == 'F') && (gridEX1.RootTable.Columns["LastPhiForosh"].Visible))
                            {
                                gridEX1.SetValue(
                                    "LastPhiForosh",
                                    my_InvoiceDATA.InvoiceItem[i].LastPhiForosh);
                            }
                            // For mych 'K', the product's sale price is shown alongside the row.
                            if (mych == 'K')
                            {
                                gridEX1.SetValue(
                                    "PhiForoshInKharidInvoice",
                                    m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].TheProduct.SalePrice.ToString()));
                            }

                            gridEX1.SetValue(
                                "Price",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].price.ToString()));
                            gridEX1.SetValue(
                                "SubTotalPrice",
                                my_InvoiceDATA.InvoiceItem[i].SubTotalPrice);
                            gridEX1.SetValue(
                                "DiscountPercent",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].DiscountPercent.ToString()));
                            gridEX1.SetValue(
                                "DiscountValue",
                                my_InvoiceDATA.InvoiceItem[i].DiscountValue);
                            // This column is derived rather than copied: SubTotalPrice minus
                            // DiscountValue. For example, 1000 - 150 gives 850.
                            gridEX1.SetValue(
                                "TotalBeforMaliatAvarez",
                                (my_InvoiceDATA.InvoiceItem[i].SubTotalPrice - my_InvoiceDATA.InvoiceItem[i].DiscountValue));


                            gridEX1.SetValue(
                                "TotalPrice",
                                my_InvoiceDATA.InvoiceItem[i].TotalPrice);
                            gridEX1.SetValue(
                                "Description",
                                my_InvoiceDATA.InvoiceItem[i].Description);


                            // The FewInUOM column is recomputed from the product and its UOM
                            // records rather than restored from the snapshot.
                            int ui = my_InvoiceDATA.InvoiceItem[i].UOMId;
                            ProductData p =
                                m_ProductDA.GetById(
                                    my_InvoiceDATA.InvoiceItem[i].ProductId);
                            // When the line uses the product's own UOM, the factor is 1.
                            if (p.UOMId == ui)
                            {
                                gridEX1.SetValue("FewINUOM",
                                    1);
                            }
                            else
                            {
                                // Otherwise, the conversion record for this product and UOM is
                                // fetched. Its UOMId is compared with ui to confirm a match before
                                // ConvertionFactor is used; when they differ, the factor falls
                                // back to 1.
                                Pro_UOMDATA my_Pro_UOMDATA =
                                    m_ProUOMDA.GetByProductId_UOMId(
                                        my_InvoiceDATA.InvoiceItem[i].ProductId,
                                        ui);
                                if (my_Pro_UOMDATA.UOMId == ui)
                                {
                                    gridEX1.SetValue("FewInUOM",
                                        m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.ConvertionFactor.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("FewINUOM",
                                        1);
                                }
                            }

                            // Reads back the factor and quantity just written, applying the same
                            // '/' to '.' replacement used for every decimal.
                            decimal FewInUOM =
                                Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString()
                                    .Replace('/',
                                        '.'));
                            decimal Few =
                                Convert.ToDecimal(gridEX1.GetValue("Few").ToString()
                                    .Replace('/',
                                        '.'));
                            string BaseUOMName =
                                Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            // UnitMoadel is the quantity in base units, followed by the base UOM
                            // name. For example, Few 3 with a factor of 12 gives 36, passed
                            // through FixedMyNumber and then joined with a space to BaseUOMName.
                            gridEX1.SetValue(
                                "UnitMoadel",
                                m_CommonDA.FixedMyNumber((Few*FewInUOM).ToString())+" "+BaseUOMName);


                            // Called once per row, after the quantity and UOM columns of that row
                            // are filled in.
                            CheckMazadKasriColumn();

                            // Unit cost is computed only for mych 'K'. For other letters,
                            // PhiTamamShodehAfterMaliatAvarez is not written.
                            if (mych == 'K')
                            {
                                decimal PhiTamamShodeh = 0;
                                // Both divisors must be positive. Otherwise the cost stays 0,
                                // which avoids division by zero and negative quantities.
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 &&
                                    Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {

                                    // Total divided by quantity, then divided by the UOM factor.
                                    // For example, 7200 / 3 / 12 = 200 per base unit.
                                    PhiTamamShodeh =
                                        Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))/
                                        Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'))/
                                        Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.')) ;
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodeh.ToString()));
                            }
                            // Rebuilds the Vaseteh value list on every pass of the row loop, using
                            // one customer query per row.
                            var ds = new System.Data.DataSet();
                            // Only customers with Vaseteh = 1 and IsActive = 1 are offered.
                            ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                            // The fixed first entry has value 0, matching a VasetehId of 0. The
                            // customer entries after it use their CustomerName as text and their
                            // CustomerId as value.
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد",
                                "واسطه ندارد",
                                0);
                            for (int j = 0; j < ds.Tables["Customer"].Rows.Count; j++)
                            {
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(
                                    Convert.ToString(ds.Tables["Customer"].Rows[j]["CustomerName"]),
                                    Convert.ToString(ds.Tables["Customer"].Rows[j]["CustomerName"]),
                                    Convert.ToInt32(ds.Tables["Customer"].Rows[j]["CustomerId"]));
                            }
                            ds = null;
                            // The id is restored from the snapshot. The display text is set
                            // separately below.
                            gridEX1.SetValue(
                                "VasetehId",
                                my_InvoiceDATA.InvoiceItem[i].VasetehId);
                            // A positive id shows that customer's FirstName and LastName, loaded
                            // by id. Any other value shows the fixed first entry's text.
                            if (my_InvoiceDATA.InvoiceItem[i].VasetehId > 0)
                            {
                                CustomerData my_CustomerData;
                                my_CustomerData = m_CustomerDA.GetById(my_InvoiceDATA.InvoiceItem[i].VasetehId);
                                gridEX1.SetValue(
                                    "Vaseteh",
                                    my_CustomerData.FirstName + " " + my_CustomerData.LastName);
                            }
                            else
                            {
                                // ValueList[0] is always the fixed entry added above, since it is
                                // inserted before the customer loop.
                                gridEX1.SetValue(
                                    "Vaseteh",
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                            }
                            // SahmVaseteh is formatted through FixedMyNumber. Porsant is written
                            // as a plain decimal.
                            gridEX1.SetValue(
                                "SahmVaseteh",
                                m_CommonDA.FixedMyNumber(my_InvoiceDATA.InvoiceItem[i].SahmVaseteh.ToString()));
                            gridEX1.SetValue(
                                "Porsant",
                                my_InvoiceDATA.InvoiceItem[i].Porsant);
                            // The Anbar name comes from the TheAnbar object loaded during the
                            // snapshot.
                            gridEX1.SetValue(
                                "AnbarName",
                                my_InvoiceDATA.InvoiceItem[i].TheAnbar.AnbarName);
                            gridEX1.SetValue(
                                "AvePurchasePrice",
                                my_InvoiceDATA.InvoiceItem[i].AvePurchasePrice);
                            gridEX1.SetValue(
                                "MasrafkonandehPrice",
                                my_InvoiceDATA.InvoiceItem[i].MasrafkonandehPrice);
                        }
                        // Redraws the grid once, after all rows have been rewritten.
                        gridEX1.Refresh();
                        // Selects the moved line, which is now at index 0.
                        gridEX1.Row = 0;
                    }
                        break;
                }
            }
        }
    }
}
