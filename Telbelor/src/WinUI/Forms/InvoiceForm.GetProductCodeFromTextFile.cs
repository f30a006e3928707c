/*
 * Imports the product lines returned by a barcode import dialog into the invoice grid gridEX1,
 * filling one grid row for each accepted entry. An entry whose AnbarId and ProductId are both
 * positive is looked up at once. Any other entry is first passed to ProductForm so the user can
 * choose the product, and it adds no row unless valid ids come back. Each row is filled in a fixed
 * order: product and unit columns, a unit price chosen by mych and several software settings, row
 * discount, Maliat and Avarez, totals, Sarfasl columns, description and Vaseteh defaults. Every
 * SetValue writes to the grid's current row, so Row is moved to the last row before any value is
 * written, and later amounts are read back from columns written earlier; the code also relies on
 * form state such as mych, my_InvoiceDATA, my_PreInvoiceDATA, my_SpeedInvoiceDATA and
 * SetAvarezMaliatInFori.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using Commander;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
using Telbelor.DA;

#endregion


namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {

        /// <summary>
        /// Click handler that drives the whole import. Nothing changes unless the dialog closes
        /// with OK. After that, each list entry is processed in order on the UI thread, and each
        /// one costs several database reads: the product record, settings, price and discount
        /// lookups, and the Vaseteh customer list.
        /// </summary>
        private void GetProductCodeFromTextFile_Click(object sender, EventArgs e)
        {
            // A new dialog instance is built on every click, and its myList is read only after
            // ShowDialog returns, so the list must still hold its entries once the dialog has
            // closed.
            InsertBarcodeFromtextFileToAnbarFORM am = new InsertBarcodeFromtextFileToAnbarFORM(true);
            DialogResult result;
            // ShowDialog blocks until the dialog is closed, so no grid row is touched while the
            // user is still working in it.
            result = am.ShowDialog();
            // Any other result, such as Cancel or closing the window, leaves the grid rows, the
            // current row and the focused column as they were.
            if (result == DialogResult.OK)
            {
                // Entries are handled by index, so grid rows appear in list order. With an empty
                // list the loop body never runs and only the focus step after the loop takes
                // effect.
                for (int i = 0; i < am.myList.Count; i++)
                {
                    // Only an item with both a positive AnbarId and a positive ProductId is priced
                    // directly; anything else goes to the product entry dialog below.
                    int AnbarId = Convert.ToInt32(am.myList[i].AnbarId);
                    // ProductId is converted the same way as AnbarId, and both locals may later be
                    // replaced by the ids ProductForm hands back.
                    int ProductId = Convert.ToInt32(am.myList[i].ProductId);
                    // Few is converted once here and used on both paths, so the quantity written
                    // to the grid comes from the list entry even when the product itself is picked
                    // in ProductForm.
                    Decimal Few = Convert.ToDecimal(am.myList[i].Few);
                    // A value of 0 or below in either id, for example AnbarId 3 with ProductId 0,
                    // fails this test and sends the entry to the else branch below.
                    if (AnbarId > 0 && ProductId > 0)
                    {
                        // Every product-related column filled below comes from this single record
                        // and its TheProduct, TheAnbar and related objects, so price, discount,
                        // Maliat, Avarez and Sarfasl for the row all use the same loaded data.
                        Product_AnbarDATA TheProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);



                        // Every imported line writes into the grid's last row, and RowNumber is
                        // that row's index plus one.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        // A row built here carries InvoiceItemId 0 and InvoiceId 0; no invoice
                        // record id is assigned at this point.
                        gridEX1.SetValue("InvoiceItemId", 0);
                        gridEX1.SetValue("InvoiceId", 0);
                        gridEX1.SetValue("AnbarId", AnbarId);
                        gridEX1.SetValue("ProductId", ProductId);
                        // BaseUOMId and UOMId both receive the product's own UOMId, so the row
                        // starts in the product's base unit. The discount step further down
                        // compares the product's UOMId with the row's UOMId to choose where the
                        // percent comes from.
                        gridEX1.SetValue("BaseUOMId", TheProduct_AnbarDATA.TheProduct.UOMId);
                        gridEX1.SetValue("UOMId", TheProduct_AnbarDATA.TheProduct.UOMId);
                        // With a grid of 5 rows, Row was set to 4 and RowNumber is written as 5.
                        gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                        // The main group name is reached through theProductSubGroup and
                        // TheProductMainGroup. Both related objects must be loaded on the record,
                        // both for this line and for the main-group comparison made by seasonal
                        // rule type 0.
                        gridEX1.SetValue("ProductMainGroupName", TheProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                        // ProductCode is copied from the list entry rather than from the product
                        // record, so the grid shows the code exactly as the import list holds it.
                        gridEX1.SetValue("ProductCode", am.myList[i].ProductCode);
                        // ProductFanniCode and ProductName come from the product record loaded
                        // above.
                        gridEX1.SetValue("ProductFanniCode", TheProduct_AnbarDATA.TheProduct.ProductFanniCode);
                        gridEX1.SetValue("ProductName", TheProduct_AnbarDATA.TheProduct.ProductName);
                        // The quantity is passed to FixedMyNumber as the decimal's string form,
                        // and the returned value is what the grid stores. Later quantity
                        // arithmetic reads this stored value, not the local Few.
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Few.ToString()));
                        // UOMName and BaseUOMName receive the same theUOM name, which matches the
                        // equal UOMId and BaseUOMId written above.
                        gridEX1.SetValue("UOMName", TheProduct_AnbarDATA.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("BaseUOMName", TheProduct_AnbarDATA.TheProduct.theUOM.UOMName);
                        // PurcachPrice is written again after the price switch from the same
                        // PurchasePrice, so both writes store the same formatted value.
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                        // PercentFromKharid starts at 0 for every row created by this import.
                        gridEX1.SetValue("PercentFromKharid", 0);
                        // FewINUOM 1 means one base unit per row unit. The K-type cost per unit
                        // further down divides by this column, so the value 1 leaves that cost
                        // unscaled.
                        gridEX1.SetValue("FewINUOM", 1);
                        // Arz and Tool are both set to 1 here, before CheckMazadKasriColumn runs.
                        gridEX1.SetValue("Arz", 1);
                        gridEX1.SetValue("Tool", 1);

                        // ProductArea receives the same formatted quantity as Few, so a quantity
                        // of 2.5 ends up in both columns.
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(Few.ToString()));
                        // The quantity is read back from the grid instead of using Few, so
                        // UnitMoadel reflects the value after FixedMyNumber formatted it. FewInUOM
                        // was set to 1 just above, so the product equals Few here; 2.5 with base
                        // unit name "kg" gives "2.5 kg".
                        Decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        // FewTotalPri holds the quantity as stored in the Few column, after '/'
                        // has been replaced with '.'.
                        Decimal FewTotalPri = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        // BaseUOMName is read back from the column written a few lines above, so
                        // it matches theUOM.UOMName of the loaded product.
                        string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                        // UnitMoadel is display text only; no later step in this method reads it
                        // back.
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FewTotalPri * FewInUOM).ToString()) + " " + BaseUOMName);
                        // CheckMazadKasriColumn is called while the current row already holds the
                        // product, unit, quantity and default size columns set above.
                        CheckMazadKasriColumn();
                        // price starts at 0, so a mych value outside the listed cases leaves Price
                        // at 0. SubTotalPrice, the discount, Maliat, Avarez and TotalPrice derived
                        // from it then all come out as 0 as well.
                        Decimal price = 0;
                        // The price source depends on mych. F, R and Y read the customer from
                        // my_InvoiceDATA, A and P from my_PreInvoiceDATA, D and S from
                        // my_SpeedInvoiceDATA. Q, Z, K and X follow the PhiTypeInKharid setting.
                        // Any other value leaves price at 0.
                        switch (mych)
                        {
                            // F, R and Y share one block, and the LastPriceForForosh setting is
                            // read from the settings store each time an entry reaches it.
                            case 'F':
                            case 'R':
                            case 'Y':
                                // With LastPriceForForosh off, a customer whose SellTypeId is not
                                // 1 is priced from that customer's sell type. Products whose Model
                                // equals "#*Not_Article*#" never use that table and take the
                                // general rule instead.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // A customer whose SellTypeId is exactly 1 skips the
                                    // per-sell-type table and goes straight to the general rule in
                                    // the else branch.
                                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            // A new Pro_SellTypeDA is created for each entry that
                                            // needs a sell-type price.
                                            Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            // The lookup pairs the product's ProductId with the
                                            // customer's SellTypeId; for product 12 and sell type
                                            // 3, the price stored for that pair is used.
                                            Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                            // The record's Price is taken as returned, without the
                                            // PriceByLastKharid and discount checks that the
                                            // general rule applies.
                                            price = m_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            // PriceByLastKharid takes precedence over the sale
                                            // price. Otherwise SalePriceWithDiscount is used only
                                            // when IsSaleWithDiscount is set and that price is
                                            // above zero, so a zero discounted price falls back to
                                            // SalePrice.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                            {
                                                // For a PriceByLastKharid customer the purchase
                                                // price becomes the row's sale price, whatever
                                                // SalePrice or SalePriceWithDiscount hold.
                                                price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                            }
                                            else
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Sell type 1 uses the same general rule as the
                                        // marker-model case: PriceByLastKharid first, then a
                                        // positive discounted price, then SalePrice.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            // With IsSaleWithDiscount set, SalePriceWithDiscount 0
                                            // and SalePrice 400, the test fails on the zero price
                                            // and the row is priced at 400.
                                            if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // With LastPriceForForosh on, F, R and Y never consult the
                                    // per-sell-type table, and neither SellTypeId nor Model plays
                                    // any part.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                    {
                                        price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            // Here the last fallback is LastSalePrice rather than
                                            // SalePrice. With no PriceByLastKharid and no usable
                                            // discounted price, a product with LastSalePrice 380
                                            // and SalePrice 400 is priced at 380.
                                            price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                        }
                                    }
                                }
                                // Each case group ends with break, so at most one group of price
                                // rules runs for an entry.
                                break;
                            // A and P read the customer from my_PreInvoiceDATA rather than
                            // my_InvoiceDATA.
                            case 'A':
                            case 'P':
                                // The same LastPriceForForosh setting switches this group between
                                // the sell-type table and the LastSalePrice fallback.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // For this group of types PriceByLastKharid is not consulted;
                                    // only the discounted or plain sale price applies.
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        // Products whose Model equals the "#*Not_Article*#" marker
                                        // skip the sell-type table in this group as well.
                                        if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            // The SellTypeId comes from my_PreInvoiceDATA's
                                            // customer, so the pre-invoice's customer decides
                                            // which sell-type price is read.
                                            Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                            price = m_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // With sell type 1, A and P go straight to the
                                        // discounted-or-sale-price rule.
                                        if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // With LastPriceForForosh on, this group falls back to
                                    // LastSalePrice instead of SalePrice when no discounted price
                                    // applies.
                                    if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        // With IsSaleWithDiscount false and LastSalePrice 350, the
                                        // row is priced at 350 whatever SalePrice holds.
                                        price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                }
                                break;
                            // D and S follow the same three-level rule as A and P, with the
                            // customer read from my_SpeedInvoiceDATA.
                            case 'D':
                            case 'S':
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // Only SellTypeId 1 bypasses the sell-type table for D and S.
                                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            // The lookup is keyed by the product and by the
                                            // SellTypeId of my_SpeedInvoiceDATA's customer.
                                            Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                            price = m_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Sell type 1 in this group: a positive
                                        // SalePriceWithDiscount when IsSaleWithDiscount is set,
                                        // otherwise SalePrice.
                                        if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    // With LastPriceForForosh on, D and S ignore SellTypeId and
                                    // Model; only the discounted price or LastSalePrice can apply.
                                    if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                }

                                break;

                            // Q, Z, K and X ignore the customer records and the sell-type table
                            // entirely.
                            case 'Q':
                            case 'Z':
                            case 'K':
                            case 'X':
                                // PhiTypeInKharid chooses the price: 1 PurchasePrice, 2
                                // AvePurchasePrice, 3 SalePrice. Any other value leaves price at
                                // 0.
                                int phitype = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                // PhiTypeInKharid is read with GetIdByName, so it is a numeric
                                // setting. With a setting of 2 and AvePurchasePrice 310, the row
                                // price is 310.
                                switch (phitype)
                                {
                                    case 1: price = TheProduct_AnbarDATA.TheProduct.PurchasePrice; break;
                                    case 2: price = TheProduct_AnbarDATA.TheProduct.AvePurchasePrice; break;
                                    case 3: price = TheProduct_AnbarDATA.TheProduct.SalePrice; break;
                                }
                                break;
                        }

                        // Price is stored through FixedMyNumber, and SubTotalPrice reads it back
                        // from the grid. The seasonal price band further down, however, compares
                        // the local price chosen by the switch.
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                        // LastPhiForosh is fetched only for F and only while its column is
                        // visible, which avoids a database call the user would not see.
                        if (mych == 'F')
                        {
                            // The last sale price is looked up for the record's AnbarId and
                            // ProductId and for the customer currently selected in
                            // comboBox_Customer, whose SelectedValue must convert to an int.
                            if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(TheProduct_AnbarDATA.AnbarId, TheProduct_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }

                        // For K the product's SalePrice is also shown beside the purchase price.
                        if (mych == 'K')
                        {
                            // PhiForoshInKharidInvoice is written only for K rows; for other types
                            // this column is not set by the import.
                            gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.SalePrice.ToString()));
                        }
                        
                        // SubTotalPrice is Few times Price, for example 3 at 250 gives 750. Grid
                        // values are read back as strings with '/' turned into '.', so a number
                        // stored with '/' as its decimal separator still converts.
                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                        // Row discounts apply only to F, R, Y, S and D; every other type gets zero
                        // DiscountPercent and DiscountValue.
                        if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                        {


                            // DeactiveSatriTakhfif turns all row discounts off. TakhfifMoredi,
                            // when on, skips seasonal rules and uses only product and unit
                            // percents.
                            if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                            {
                                // When TakhfifMoredi is on, IsDiscountDate is not read for this
                                // row and no seasonal rule is fetched.
                                if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                                {
                                    // The row's UOMId is read back from the grid rather than from
                                    // the record, so the comparison below uses whatever unit the
                                    // row holds at this point.
                                    int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                    // The product's own PercentDiscount is used when the row is in
                                    // the base unit; any other unit takes its percent from that
                                    // product's unit record.
                                    if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        // The unit record is looked up by the product's ProductId
                                        // and the row's unit id.
                                        Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                        // The lookup result is only trusted when its UOMId matches
                                        // the row's unit; otherwise the percent is 0, so a product
                                        // with no entry for this unit gets no row discount.
                                        if (TheProUOMDATA.UOMId == _UOMId)
                                        {
                                            // For a row in a non-base unit, the unit record's
                                            // PercentDiscount takes the place of the product's own
                                            // percent.
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }

                                    }
                                    // DiscountValue is a percentage of SubTotalPrice; a subtotal
                                    // of 500 at 10 percent gives 50.
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                                }
                                else
                                {
                                    // IsDiscountDate decides between the seasonal rules and the
                                    // plain product or unit percent.
                                    if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                    {
                                        // A new DiscountInSeasonsDA is created for each entry that
                                        // reaches this point.
                                        DiscountInSeasonsDA m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
                                        // myShamsi is built from the local clock through
                                        // DateTime.Now, so the seasonal match follows the
                                        // machine's date and time zone.
                                        string myShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        // Today's date is passed through MiladiToShamsi and back
                                        // through ShamsiToMiladi, and sent as yyyyMMdd in the
                                        // invariant culture to compare with FromDate and ToDate,
                                        // whatever the machine's date format.
                                        IList<DiscountInSeasonsDTO> Mylist = m_DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(myShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(myShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                        // IsFind records whether any seasonal rule set the
                                        // percent. The fallback after the loop runs only when none
                                        // did.
                                        bool IsFind = false;
                                        // Each listed rule is reloaded by its DiscountId to get
                                        // the full record, and a null result is skipped rather
                                        // than ending the scan.
                                        for (int i2 = 0; i2 < Mylist.Count; i2++)
                                        {
                                            // Each candidate rule costs one more GetById call on
                                            // top of the FindDTO query.
                                            DiscountInSeasonsDATA myDiscountInSeasonsDATA = m_DiscountInSeasonsDA.GetById(Mylist[i2].DiscountId);
                                            // A rule whose GetById returns null is passed over,
                                            // and the loop moves on to the next DiscountId.
                                            if (myDiscountInSeasonsDATA != null)
                                            {
                                                // DiscountType selects what DiscountTypeValue is
                                                // compared with: 0 the main group id, 1 the sub
                                                // group id, 2 the product id. Type 3 has no
                                                // comparison and applies to every product, subject
                                                // only to the optional price band. Any other type
                                                // value matches nothing.
                                                switch (myDiscountInSeasonsDATA.DiscountType)
                                                {
                                                    case 0:
                                                        // Type 0 matches when DiscountTypeValue equals the
                                                        // product's main group id. With DiscountTypeValue 4,
                                                        // every product whose sub group belongs to main
                                                        // group 4 qualifies.
                                                        if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                        {
                                                            // With DiscountBySalePrice false, the rule's percent
                                                            // applies at any price.
                                                            if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                // The rule's percent is stored through
                                                                // FixedMyNumber, and DiscountValue is then computed
                                                                // from the stored SubTotalPrice and percent. A
                                                                // subtotal of 1200 at 5 percent gives 60.
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                // Setting IsFind makes the check after the switch
                                                                // stop the scan.
                                                                IsFind = true;
                                                            }
                                                            else
                                                            {
                                                                // The price band is half-open: a price equal to
                                                                // SalePriceLowerChecker qualifies and one equal to
                                                                // SalePriceUpperChecker does not. With bounds 100
                                                                // and 200, a price of 100 matches and 200 falls to
                                                                // the next rule.
                                                                if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsFind = true;
                                                                }
                                                            }
                                                        }
                                                        // A type 0 rule whose group does not match leaves
                                                        // IsFind false, so the next rule in the list is
                                                        // tried.
                                                        break;
                                                    case 1:
                                                        // Type 1 compares DiscountTypeValue with the
                                                        // product's ProductSubGroupId.
                                                        if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                        {
                                                            if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                IsFind = true;
                                                            }
                                                            else
                                                            {
                                                                // The band is tested against the price picked by the
                                                                // switch above. A rule with bounds 0 and 1000 covers
                                                                // any price from 0 up to, but not including, 1000.
                                                                if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsFind = true;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case 2:
                                                        // Type 2 matches a single product by its ProductId.
                                                        if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.ProductId)
                                                        {
                                                            if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                IsFind = true;
                                                            }
                                                            else
                                                            {
                                                                if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsFind = true;
                                                                }
                                                            }
                                                        }
                                                        break;
                                                    case 3:
                                                        // Type 3 has no id check, so its only filter is
                                                        // DiscountBySalePrice together with the price band.
                                                        if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            IsFind = true;
                                                        }
                                                        else
                                                        {
                                                            // With bounds 500 and 800, a product priced 650
                                                            // takes this rule's percent, and one priced 800 does
                                                            // not.
                                                            if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                IsFind = true;
                                                            }
                                                        }
                                                        break;

                                                }
                                            }

                                            // The first seasonal rule that matches wins and stops
                                            // the scan, so the order FindDTO returns decides which
                                            // percent applies when several active rules cover the
                                            // same product.
                                            if (IsFind == true)
                                            {
                                                // This break leaves only the rule loop; the fallback
                                                // check and the rest of the row still run.
                                                break;
                                            }
                                        }

                                        // When no seasonal rule matched, the row falls back to the
                                        // same per-product or per-unit percent used when seasonal
                                        // discounts are switched off.
                                        if (IsFind == false)
                                        {
                                            // When no seasonal rule applied, the choice between
                                            // the base-unit and unit-record percent is made again
                                            // from the row's UOMId.
                                            int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                            if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                                if (TheProUOMDATA.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }
                                            }
                                            // DiscountValue is recomputed from whichever fallback
                                            // percent was just stored.
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                        }
                                    }
                                    else
                                    {
                                        // With IsDiscountDate off, the row gets the product's
                                        // PercentDiscount in its base unit, or the unit record's
                                        // percent in any other unit.
                                        int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                        if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                            if (TheProUOMDATA.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }

                                        }
                                        // A subtotal of 900 with a product PercentDiscount of 10
                                        // gives a DiscountValue of 90.
                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                }

                            }
                            else
                            {

                                // With DeactiveSatriTakhfif on, both discount columns are zeroed
                                // even for F, R, Y, S and D rows.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }

                        }
                        else
                        {
                            // A, P, Q, Z, K, X and any other mych value never get a row discount
                            // from this import.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);
                        }
                        gridEX1.GetValue("SubTotalPrice");
                        gridEX1.GetValue("DiscountValue");
                        // Z and Q never carry Maliat or Avarez, even when the product includes
                        // them.
                        if (mych == 'Z' || mych == 'Q')//حزینه و مصرفی
                        {
                            // Both charges are cleared even when the product has
                            // Include_MaliatAvarez set.
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        else if (TheProduct_AnbarDATA.TheProduct.Include_MaliatAvarez == true)
                        {
                            // For S, D and R, Maliat and Avarez are added only when
                            // SetAvarezMaliatInFori is true. Other types with Include_MaliatAvarez
                            // always get them.
                            if (mych == 'S' || mych == 'D' || mych == 'R')
                            {
                                // SetAvarezMaliatInFori is a form field, read here for each S, D
                                // or R row.
                                if (SetAvarezMaliatInFori == true)
                                {
                                    // Maliat and Avarez are percentages of the subtotal after
                                    // discount; 750 less 50 at 9 percent gives 63.
                                    gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    // Avarez uses the same net base as Maliat; with Avarez 3
                                    // percent, a net of 700 gives 21.
                                    gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));

                                }
                                else
                                {
                                    // With the field off, S, D and R rows carry no Maliat or
                                    // Avarez.
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                            }
                            else
                            {
                                // F, Y, A, P, K and X rows with Include_MaliatAvarez get both
                                // charges without any further setting.
                                gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                            }
                        }
                        else
                        {
                            // Without Include_MaliatAvarez, both charges are 0 whatever the type.
                            gridEX1.SetValue("Maliat", 0);
                            gridEX1.SetValue("Avarez", 0);
                        }
                        // TotalBeforMaliatAvarez is the subtotal less the discount. TotalPrice
                        // also adds Maliat and Avarez, so 750 - 50 + 63 gives 763 when Avarez is
                        // 0.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        // TotalPrice reads Maliat and Avarez back from the grid after
                        // FixedMyNumber has formatted them, so the total adds the stored values
                        // rather than the raw results.
                        gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        if (mych == 'K')
                        {
                            // The value starts at 0, so a row whose Few or FewINUOM is not
                            // positive stores 0.
                            Decimal PhiTamamShodehAfterMaliatAvarez = 0;

                            // Both divisors are checked before the division below, because a zero
                            // Few or FewINUOM would throw DivideByZeroException for decimals.
                            if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                // Dividing by both Few and FewINUOM gives the finished cost per
                                // base unit after Maliat and Avarez; with TotalPrice 1200, Few 4
                                // and FewINUOM 1 the value is 300. The guard above keeps it at 0
                                // rather than dividing by zero when either quantity is zero or
                                // negative.
                                PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }

                            // This is written only for K rows and after TotalPrice, because the
                            // value is derived from that total.
                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                        }
                        // When the checkbox is off, Z and Q rows take the product's own Sarfasl,
                        // and the one with code "6010006" when the product has none (id 0). When
                        // it is on, every Z or Q row takes the Sarfasl chosen in the combo box
                        // instead.
                        if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                        {
                            // Z rows fill the HazinehZayeat Sarfasl columns.
                            if (mych == 'Z')//حزینه
                            {
                                // A SarfaslDA is created for each Z row.
                                SarfaslDA m_SarfaslDA = new SarfaslDA();
                                if (TheProduct_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                {
                                    // A product with SarfaslIdForHazinehZayeat 0 gets the Sarfasl
                                    // stored under code "6010006", which is looked up by that code
                                    // for every such row.
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", m_SarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", m_SarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    // Otherwise the product's own id and the name from its
                                    // TheSarfaslForHazinehZayeat object are copied.
                                    gridEX1.SetValue("SarfaslIdForHazinehZayeat", TheProduct_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat);
                                    gridEX1.SetValue("SarfaslNameForHazinehZayeat", TheProduct_AnbarDATA.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                }
                            }
                            else if (mych == 'Q')//مصرفی
                            {
                                // Q rows fill the Masrafi columns by the same rule, using
                                // SarfaslIdForMasrafi and TheSarfaslForMasrafi.
                                SarfaslDA m_SarfaslDA = new SarfaslDA();
                                if (TheProduct_AnbarDATA.TheProduct.SarfaslIdForMasrafi == 0)
                                {
                                    SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                                    gridEX1.SetValue("SarfaslIdForMasrafi", m_SarfaslDATA.SarfaslId);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", m_SarfaslDATA.SarfaslName);
                                }
                                else
                                {
                                    gridEX1.SetValue("SarfaslIdForMasrafi", TheProduct_AnbarDATA.TheProduct.SarfaslIdForMasrafi);
                                    gridEX1.SetValue("SarfaslNameForMasrafi", TheProduct_AnbarDATA.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                }
                            }
                        }
                        else
                        {
                            // With the checkbox on, every Z or Q row takes the Sarfasl whose id is
                            // the combo box's SelectedValue, read at the moment each row is
                            // filled.
                            if (mych == 'Z')//حزینه
                            {
                                SarfaslDA m_SarfaslDA = new SarfaslDA();
                                // The SelectedValue is converted to int and loaded with GetById,
                                // and the loaded SarfaslId and SarfaslName are copied into the
                                // row.
                                SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForHazinehZayeat", m_SarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForHazinehZayeat", m_SarfaslDATA.SarfaslName);

                            }
                            else if (mych == 'Q')//مصرفی
                            {
                                SarfaslDA m_SarfaslDA = new SarfaslDA();
                                SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                gridEX1.SetValue("SarfaslIdForMasrafi", m_SarfaslDATA.SarfaslId);
                                gridEX1.SetValue("SarfaslNameForMasrafi", m_SarfaslDATA.SarfaslName);
                            }

                        }
                        // Only S, D and R refresh the totals after each row. The customer display
                        // is written for every type, using whatever numericEditBox_GhabelePardakht
                        // holds at that moment.
                        if (mych == 'S' || mych == 'D' || mych == 'R')
                        {
                            // Refresh_NumericTotalPrice is called once per S, D or R row, while
                            // the current row is still the one just filled.
                            Refresh_NumericTotalPrice();


                        }
                        // WritePriceToCustomerDisplay receives numericEditBox_GhabelePardakht's
                        // value. For types other than S, D and R, no total refresh has run in this
                        // loop before the call.
                        WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                        // The product description is copied only when the per-machine
                        // CommentProductAtInvoice setting, looked up by trimmed lower-case host
                        // name, is on. Otherwise the description is cleared.
                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                        {
                            // The Description is copied from the product record.
                            gridEX1.SetValue("Description", TheProduct_AnbarDATA.TheProduct.Description);
                        }
                        else
                        {
                            // Otherwise Description is set to an empty string, replacing any
                            // earlier text in that cell.
                            gridEX1.SetValue("Description", "");
                        }
                        System.Data.DataSet ds = new System.Data.DataSet();
                        // The Vaseteh value list is rebuilt for every imported row from active
                        // customers flagged Vaseteh. Entry 0 is fixed first, so the ValueList[0]
                        // read below always refers to it.
                        ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                        // The customer query runs once per imported row, and the column's value
                        // list is emptied before it is refilled, so it holds only the latest
                        // query's entries.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                        // The fixed first entry carries value 0, the same value VasetehId receives
                        // below.
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                        // Rows are read from the DataSet table named "Customer".
                        for (int i2 = 0; i2 < ds.Tables["Customer"].Rows.Count; i2++)
                        {
                            // Each customer is added with its CustomerName in both text arguments
                            // and its CustomerId converted to int.
                            gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds.Tables["Customer"].Rows[i2]["CustomerName"]), Convert.ToString(ds.Tables["Customer"].Rows[i2]["CustomerName"]), Convert.ToInt32(ds.Tables["Customer"].Rows[i2]["CustomerId"]));
                        }
                        ds = null;
                        // Each new row starts with VasetehId 0 and zero SahmVaseteh and Porsant,
                        // and those two columns are made read-only.
                        gridEX1.SetValue("VasetehId", 0);
                        // The Vaseteh cell receives the first entry's Text, which matches
                        // VasetehId 0.
                        gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                        gridEX1.SetValue("SahmVaseteh", 0);
                        gridEX1.SetValue("Porsant", 0);
                        // EditType is a column property, so setting NoEdit on SahmVaseteh and
                        // Porsant locks those columns for every row of the grid, not only the new
                        // one.
                        gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                        gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                        // AvePurchasePrice is stored as the raw decimal, without FixedMyNumber.
                        gridEX1.SetValue("AvePurchasePrice", TheProduct_AnbarDATA.TheProduct.AvePurchasePrice);
                        // AnbarName comes from the record's TheAnbar object.
                        gridEX1.SetValue("AnbarName", TheProduct_AnbarDATA.TheAnbar.AnbarName);

                    }
                    else
                    {
                        // The entry dialog opens only when "SubServer" is not found in _Kit after
                        // its first character; IndexOf returns 0 or -1 in every other case.
                        if (SplashForm._Kit.IndexOf("SubServer") <= 0)
                        {
                            // The dialog is seeded with the file's code and quantity. The row is
                            // added only when the dialog hands back both a positive AnbarId and a
                            // positive ProductId; otherwise the item is skipped.
                            ProductForm ProductForm = new ProductForm(am.myList[i].ProductCode, am.myList[i].Few, true);
                            // The dialog's return value is not examined; the outcome is judged
                            // from the two id fields read after it closes.
                            ProductForm.ShowDialog();
                            // _AnbarIdForTextFile and _ProductIdForTextFile are read only after
                            // the modal dialog has been closed.
                            if (ProductForm._AnbarIdForTextFile > 0 && ProductForm._ProductIdForTextFile > 0)
                            {
                                // The locals now hold the dialog's ids. Few keeps the list
                                // quantity, so the quantity is never taken from ProductForm.
                                AnbarId = ProductForm._AnbarIdForTextFile;
                                ProductId = ProductForm._ProductIdForTextFile;


                                // The record is loaded for the chosen ids and feeds every product
                                // column below, just as on the direct path.
                                Product_AnbarDATA TheProduct_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(AnbarId, ProductId);

                                // The rest of this branch repeats the direct path's steps for the
                                // chosen product, again moving to the last row before writing any
                                // value.
                                gridEX1.Row = gridEX1.RowCount - 1;
                                gridEX1.SetValue("InvoiceItemId", 0);
                                gridEX1.SetValue("InvoiceId", 0);
                                gridEX1.SetValue("AnbarId", AnbarId);
                                gridEX1.SetValue("ProductId", ProductId);
                                gridEX1.SetValue("BaseUOMId", TheProduct_AnbarDATA.TheProduct.UOMId);
                                gridEX1.SetValue("UOMId", TheProduct_AnbarDATA.TheProduct.UOMId);
                                // RowNumber again equals the last row's index plus one, so with 7
                                // rows it is written as 7.
                                gridEX1.SetValue("RowNumber", (gridEX1.Row + 1));
                                gridEX1.SetValue("ProductMainGroupName", TheProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                gridEX1.SetValue("ProductSubGroupName", TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                                // ProductCode still comes from the list entry, while the name,
                                // groups and prices come from the record chosen in ProductForm.
                                gridEX1.SetValue("ProductCode", am.myList[i].ProductCode);
                                gridEX1.SetValue("ProductFanniCode", TheProduct_AnbarDATA.TheProduct.ProductFanniCode);
                                gridEX1.SetValue("ProductName", TheProduct_AnbarDATA.TheProduct.ProductName);
                                // Few is formatted from the list quantity exactly as on the direct
                                // path.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(Few.ToString()));
                                gridEX1.SetValue("UOMName", TheProduct_AnbarDATA.TheProduct.theUOM.UOMName);
                                gridEX1.SetValue("BaseUOMName", TheProduct_AnbarDATA.TheProduct.theUOM.UOMName);
                                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PurchasePrice.ToString()));

                                // PercentFromKharid starts at 0 here too.
                                gridEX1.SetValue("PercentFromKharid", 0);
                                // FewINUOM 1 is again the divisor used by the K-type per-unit cost
                                // further down.
                                gridEX1.SetValue("FewINUOM", 1);



                                // FewInUOM and FewTotalPri are read back from the grid before
                                // UnitMoadel is composed, as on the direct path.
                                Decimal FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                Decimal FewTotalPri = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((FewTotalPri * FewInUOM).ToString()) + " " + BaseUOMName);

                                // On this path CheckMazadKasriColumn runs before Tool, Arz and
                                // ProductArea are set.
                                CheckMazadKasriColumn();
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                // On this path ProductArea is 1, whereas the direct path stores
                                // the quantity there. Tool and Arz are set after
                                // CheckMazadKasriColumn here, but before it on the direct path.
                                gridEX1.SetValue("ProductArea", 1);
                                // price starts at 0, so an unmatched mych again gives zero amounts
                                // all the way to TotalPrice.
                                Decimal price = 0;

                                // This switch applies the same price rules as the direct path,
                                // case for case, to the product chosen in the dialog.
                                switch (mych)
                                {
                                    case 'F':
                                    case 'R':
                                    case 'Y':
                                        // F, R and Y read LastPriceForForosh and the customer held
                                        // in my_InvoiceDATA.
                                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                        {
                                            if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                            {
                                                // The "#*Not_Article*#" Model marker again skips the
                                                // sell-type table.
                                                if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                                    // The sell-type price for the chosen product and
                                                    // my_InvoiceDATA's customer.
                                                    Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                                    price = m_Pro_SellTypeDATA.Price;
                                                }
                                                else
                                                {
                                                    // For the marker model, PriceByLastKharid selects
                                                    // PurchasePrice before any sale price is considered.
                                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                                    }
                                                    else
                                                    {
                                                        if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else
                                                        {
                                                            price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Sell type 1 order: PriceByLastKharid, then a
                                                // positive SalePriceWithDiscount, then SalePrice.
                                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                                }
                                                else
                                                {
                                                    if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                    }
                                                    else
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With LastPriceForForosh on, LastSalePrice replaces
                                            // SalePrice as the last fallback.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.PurchasePrice;
                                            }
                                            else
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                                }
                                            }
                                        }

                                        break;
                                    case 'A':
                                    case 'P':
                                        // A and P use my_PreInvoiceDATA's customer and never check
                                        // PriceByLastKharid.
                                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                        {
                                            if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                                    Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                                    price = m_Pro_SellTypeDATA.Price;
                                                }
                                                else
                                                {
                                                    if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                    }
                                                    else
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With LastPriceForForosh on, A and P use the
                                            // discounted price or LastSalePrice only.
                                            if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                            }
                                        }
                                        break;
                                    case 'D':
                                    case 'S':
                                        // D and S use my_SpeedInvoiceDATA's customer.
                                        if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                        {
                                            if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                                {
                                                    Pro_SellTypeDA m_Pro_SellTypeDA = new Pro_SellTypeDA();
                                                    Pro_SellTypeDATA m_Pro_SellTypeDATA = m_Pro_SellTypeDA.GetByProductId_SellTypeId(TheProduct_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                                    price = m_Pro_SellTypeDATA.Price;
                                                }
                                                else
                                                {
                                                    if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                    }
                                                    else
                                                    {
                                                        price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    price = TheProduct_AnbarDATA.TheProduct.SalePrice;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With LastPriceForForosh on, D and S ignore sell type
                                            // and Model.
                                            if (TheProduct_AnbarDATA.TheProduct.IsSaleWithDiscount == true && TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                price = TheProduct_AnbarDATA.TheProduct.LastSalePrice;
                                            }
                                        }

                                        break;

                                    case 'Q':
                                    case 'Z':
                                    case 'K':
                                    case 'X':
                                        // With PhiTypeInKharid 3 and SalePrice 500, the row is
                                        // priced at 500; a setting of 4 leaves the price at 0.
                                        int phitype = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                        switch (phitype)
                                        {
                                            case 1: price = TheProduct_AnbarDATA.TheProduct.PurchasePrice; break;
                                            case 2: price = TheProduct_AnbarDATA.TheProduct.AvePurchasePrice; break;
                                            case 3: price = TheProduct_AnbarDATA.TheProduct.SalePrice; break;
                                        }

                                        break;
                                }

                                // Price is stored through FixedMyNumber, and SubTotalPrice
                                // multiplies this stored value by Few.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(price.ToString()));
                                gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                                // For F rows, LastPhiForosh is filled only while that column is
                                // visible.
                                if (mych == 'F')
                                {
                                    if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                                        gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(TheProduct_AnbarDATA.AnbarId, TheProduct_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                                }

                                // K rows also carry the product's SalePrice in
                                // PhiForoshInKharidInvoice.
                                if (mych == 'K')
                                {
                                    gridEX1.SetValue("PhiForoshInKharidInvoice", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.SalePrice.ToString()));
                                }              


                                // A quantity of 4 at a price of 125 gives a subtotal of 500.
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                // Only F, R, Y, S and D reach the discount settings.
                                if (mych == 'F' || mych == 'R' || mych == 'Y' || mych == 'S' || mych == 'D')
                                {


                                    // DeactiveSatriTakhfif is checked before any other discount
                                    // setting.
                                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                                    {
                                        // With TakhfifMoredi on, only the product or unit percent
                                        // applies and no seasonal rules are read.
                                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                                        {
                                            int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                            if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                // For a non-base unit, the percent comes from the
                                                // unit record, if its UOMId matches the row's unit.
                                                Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                                if (TheProUOMDATA.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    gridEX1.SetValue("DiscountPercent", 0);
                                                }

                                            }
                                            // A subtotal of 500 at 8 percent gives a DiscountValue
                                            // of 40.
                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                                        }
                                        else
                                        {
                                            // With IsDiscountDate on, the seasonal scan uses the
                                            // same rule types 0 to 3 as the direct path.
                                            if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                            {
                                                DiscountInSeasonsDA m_DiscountInSeasonsDA = new DiscountInSeasonsDA();
                                                string myShamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                // Both date bounds are inclusive, so a rule whose
                                                // FromDate or ToDate equals today's date still
                                                // applies.
                                                IList<DiscountInSeasonsDTO> Mylist = m_DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(myShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(myShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                                bool IsFind = false;
                                                // Rules are scanned in the order FindDTO returns
                                                // them.
                                                for (int i2 = 0; i2 < Mylist.Count; i2++)
                                                {
                                                    // Each rule is reloaded by its DiscountId before it
                                                    // is tested.
                                                    DiscountInSeasonsDATA myDiscountInSeasonsDATA = m_DiscountInSeasonsDA.GetById(Mylist[i2].DiscountId);
                                                    if (myDiscountInSeasonsDATA != null)
                                                    {
                                                        // A DiscountType outside 0 to 3 leaves IsFind false
                                                        // for that rule.
                                                        switch (myDiscountInSeasonsDATA.DiscountType)
                                                        {
                                                            case 0:
                                                                // Type 0 matches on the product's main group id.
                                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                                {
                                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsFind = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        // With bounds 50 and 150, a price of 149 matches and
                                                                        // 150 does not.
                                                                        if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            IsFind = true;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            case 1:
                                                                // Type 1 matches on the product's sub group id.
                                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                                {
                                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsFind = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            IsFind = true;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            case 2:
                                                                // Type 2 matches on the product's own id.
                                                                if (myDiscountInSeasonsDATA.DiscountTypeValue == TheProduct_AnbarDATA.TheProduct.ProductId)
                                                                {
                                                                    if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsFind = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            IsFind = true;
                                                                        }
                                                                    }
                                                                }
                                                                break;
                                                            // Type 3 matches every product, filtered only by the
                                                            // optional price band.
                                                            case 3:
                                                                if (myDiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                                {
                                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                    IsFind = true;
                                                                }
                                                                else
                                                                {
                                                                    if (price >= myDiscountInSeasonsDATA.SalePriceLowerChecker && price < myDiscountInSeasonsDATA.SalePriceUpperChecker)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(myDiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        IsFind = true;
                                                                    }
                                                                }
                                                                break;

                                                        }
                                                    }

                                                    // The first matching rule stops the scan.
                                                    if (IsFind == true)
                                                    {
                                                        break;
                                                    }
                                                }

                                                // When no rule matched, the plain product or unit
                                                // percent is used.
                                                if (IsFind == false)
                                                {
                                                    int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                                    if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                                        if (TheProUOMDATA.UOMId == _UOMId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", 0);
                                                        }
                                                    }
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                            }
                                            else
                                            {
                                                // With IsDiscountDate off, the product or unit
                                                // percent applies directly.
                                                int _UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));

                                                if (TheProduct_AnbarDATA.TheProduct.UOMId == _UOMId)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProduct_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                                }
                                                else
                                                {
                                                    Pro_UOMDATA TheProUOMDATA = m_ProUOMDA.GetByProductId_UOMId(TheProduct_AnbarDATA.TheProduct.ProductId, _UOMId);
                                                    if (TheProUOMDATA.UOMId == _UOMId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(TheProUOMDATA.PercentDiscount.ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", 0);
                                                    }

                                                }
                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                            }
                                        }

                                    }
                                    else
                                    {

                                        // With DeactiveSatriTakhfif on, both discount columns are
                                        // zero.
                                        gridEX1.SetValue("DiscountPercent", 0);
                                        gridEX1.SetValue("DiscountValue", 0);
                                    }

                                }
                                else
                                {
                                    // Types outside F, R, Y, S and D get no row discount.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                                gridEX1.GetValue("SubTotalPrice");
                                gridEX1.GetValue("DiscountValue");
                                // Z and Q carry no Maliat or Avarez.
                                if (mych == 'Z' || mych == 'Q')//حزینه و مصرفی
                                {
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                                else if (TheProduct_AnbarDATA.TheProduct.Include_MaliatAvarez == true)
                                {
                                    if (mych == 'S' || mych == 'D' || mych == 'R')
                                    {
                                        // S, D and R get the charges only when
                                        // SetAvarezMaliatInFori is true.
                                        if (SetAvarezMaliatInFori == true)
                                        {
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }
                                    }
                                    else
                                    {
                                        // Maliat of 9 percent on a net of 1000 gives 90.
                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber(((TheProduct_AnbarDATA.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')))) / 100).ToString()));
                                    }
                                }
                                else
                                {
                                    // A product without Include_MaliatAvarez gets zero for both
                                    // charges.
                                    gridEX1.SetValue("Maliat", 0);
                                    gridEX1.SetValue("Avarez", 0);
                                }
                                // A subtotal of 500 less a discount of 40 gives 460.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                // A subtotal of 1100, discount 100, Maliat 90 and Avarez 30 give a
                                // TotalPrice of 1120.
                                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                // The per-unit finished cost is computed only for K rows.
                                if (mych == 'K')
                                {
                                    Decimal PhiTamamShodehAfterMaliatAvarez = 0;

                                    // Both Few and FewINUOM must be above zero before they are
                                    // used as divisors.
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    {
                                        // TotalPrice 750 with Few 5 and FewINUOM 1 gives 150; with
                                        // FewINUOM 2 it would give 75.
                                        PhiTamamShodehAfterMaliatAvarez = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    }

                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                                }
                                // With the checkbox off, Z and Q rows use the product's own
                                // Sarfasl, or the coded one when the product has none.
                                if (checkBox_SarfaslZayeatMasrafi.Checked == false)
                                {
                                    if (mych == 'Z')//حزینه
                                    {
                                        SarfaslDA m_SarfaslDA = new SarfaslDA();
                                        if (TheProduct_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat == 0)
                                        {
                                            // The Sarfasl under code "6010006" is looked up again
                                            // for each row that needs it.
                                            SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", m_SarfaslDATA.SarfaslId);
                                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", m_SarfaslDATA.SarfaslName);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("SarfaslIdForHazinehZayeat", TheProduct_AnbarDATA.TheProduct.SarfaslIdForHazinehZayeat);
                                            gridEX1.SetValue("SarfaslNameForHazinehZayeat", TheProduct_AnbarDATA.TheProduct.TheSarfaslForHazinehZayeat.SarfaslName);
                                        }
                                    }
                                    else if (mych == 'Q')//مصرفی
                                    {
                                        SarfaslDA m_SarfaslDA = new SarfaslDA();
                                        if (TheProduct_AnbarDATA.TheProduct.SarfaslIdForMasrafi == 0)
                                        {
                                            SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetSarfaslByCode("6010006");
                                            gridEX1.SetValue("SarfaslIdForMasrafi", m_SarfaslDATA.SarfaslId);
                                            gridEX1.SetValue("SarfaslNameForMasrafi", m_SarfaslDATA.SarfaslName);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("SarfaslIdForMasrafi", TheProduct_AnbarDATA.TheProduct.SarfaslIdForMasrafi);
                                            gridEX1.SetValue("SarfaslNameForMasrafi", TheProduct_AnbarDATA.TheProduct.TheSarfaslForMasrafi.SarfaslName);
                                        }
                                    }
                                }
                                else
                                {
                                    if (mych == 'Z')//حزینه
                                    {
                                        SarfaslDA m_SarfaslDA = new SarfaslDA();
                                        // With the checkbox on, the combo box selection supplies
                                        // the Sarfasl for Z rows.
                                        SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                        gridEX1.SetValue("SarfaslIdForHazinehZayeat", m_SarfaslDATA.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForHazinehZayeat", m_SarfaslDATA.SarfaslName);

                                    }
                                    else if (mych == 'Q')//مصرفی
                                    {
                                        SarfaslDA m_SarfaslDA = new SarfaslDA();
                                        SarfaslDATA m_SarfaslDATA = m_SarfaslDA.GetById(Convert.ToInt32(comboBox_SarfaslForZayeatMasrafi.SelectedValue));
                                        gridEX1.SetValue("SarfaslIdForMasrafi", m_SarfaslDATA.SarfaslId);
                                        gridEX1.SetValue("SarfaslNameForMasrafi", m_SarfaslDATA.SarfaslName);
                                    }

                                }
                                // Totals are refreshed per row only for S, D and R.
                                if (mych == 'S' || mych == 'D' || mych == 'R')
                                {
                                    Refresh_NumericTotalPrice();


                                }
                                // The customer display is updated after each row, whatever the
                                // type.
                                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                                // The per-machine setting is keyed by the trimmed, lower-case host
                                // name.
                                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice") == true)
                                {
                                    gridEX1.SetValue("Description", TheProduct_AnbarDATA.TheProduct.Description);
                                }
                                else
                                {
                                    gridEX1.SetValue("Description", "");
                                }
                                System.Data.DataSet ds = new System.Data.DataSet();
                                // The Vaseteh customer query runs again for this row.
                                ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                                // The fixed entry with value 0 is added first, so ValueList[0]
                                // below refers to it.
                                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                                for (int i2 = 0; i2 < ds.Tables["Customer"].Rows.Count; i2++)
                                {
                                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds.Tables["Customer"].Rows[i2]["CustomerName"]), Convert.ToString(ds.Tables["Customer"].Rows[i2]["CustomerName"]), Convert.ToInt32(ds.Tables["Customer"].Rows[i2]["CustomerId"]));
                                }
                                ds = null;
                                // VasetehId starts at 0, matching the first value list entry.
                                gridEX1.SetValue("VasetehId", 0);
                                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                                gridEX1.SetValue("SahmVaseteh", 0);
                                gridEX1.SetValue("Porsant", 0);
                                // NoEdit is set on the whole column, so it applies to every grid
                                // row.
                                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                                gridEX1.SetValue("AvePurchasePrice", TheProduct_AnbarDATA.TheProduct.AvePurchasePrice);
                                // AnbarName comes from the TheAnbar object of the record chosen
                                // through ProductForm.
                                gridEX1.SetValue("AnbarName", TheProduct_AnbarDATA.TheAnbar.AnbarName);
                            }
                        }
                    }




                }
                // After the import, focus moves to the last row and to ProductCode, or to
                // ProductName when ProductCode is hidden, so the next entry can be typed at once.
                gridEX1.Row = gridEX1.RowCount - 1;
                // This step runs once after the loop, even when the list was empty and no row was
                // added; the check uses the column's Visible flag as it stands after the import.
                if (gridEX1.RootTable.Columns["ProductCode"].Visible == true)
                {
                    // Col is set to the ProductCode column's index within RootTable.
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;

                }
                else
                {
                    // ProductName takes the focus only when the ProductCode column is hidden.
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductName"].Index;
                }
            }
        }
    }
}
