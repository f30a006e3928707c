/*
 * Imports weighed sales read from a Dibal scale into the invoice grid gridEX1, either as new rows
 * or merged into existing rows. For each usable entry, the scale item code is padded to five
 * characters and resolved to a product and warehouse record through three code tables in turn. The
 * entry may then pass a stock check before it is added to a matching row or written as a new row
 * with warehouse, units, price, discount and totals. The invoice kind in the form field mych
 * selects the warehouse rule, the price rule and several follow-up steps, while software-wide and
 * per-machine settings switch merging, stock checks, discounts and cursor placement. Grid values
 * are read and written on the grid's current row, so the code sets gridEX1.Row before it touches
 * cells.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;

using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Net;
using System.Drawing.Printing;
using Newtonsoft.Json;
using POS_PC;
using System.Xml.Xsl;

using Janus.Windows.UI.Dock;

using System.Net.Sockets;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills grid rows from the scale's sales list, starting at grid row _Row. Each usable
        /// entry either becomes a new row or is added to an existing row for the same warehouse and
        /// product. The first lookup failure or blocked stock check returns at once. Entries after
        /// that point are not processed, and rows already written stay in the grid.
        /// </summary>
        private void InsertProductsInGridXFromDIBALRecieption(int _Row, IList<DibalScaleSalesDATA> _theListOfDIBAL)
        {
            // Every entry that gets past the code check gets a fresh value for this record from
            // one of the three lookup paths before any of its fields are read, so the empty
            // instance made here is never used as data.
            Product_AnbarDATA my_Product_AnbarDATA = new Product_AnbarDATA();
            // Filled by the main-code lookup for each entry. A null value here is what sends the
            // lookup on to the alternate and per-unit tables.
            ProductData my_ProductData = new ProductData();
            // Replaced with a new empty record at the start of every processed entry. It keeps a
            // real record only when the code was found in the per-unit table, and its Pro_UOMId
            // later decides whether the unit override runs for a new row.
            Pro_UOMDATA my_Pro_UOMDATA = new Pro_UOMDATA();

            // This accessor serves the per-unit code lookup. It is replaced by a new instance when
            // a new row's unit list is built, and that newer instance is the one the per-unit
            // discount lookups use.
            Pro_UOMDA my_Pro_UOMDA = new Pro_UOMDA();

            // m_ProductCodeDA is a form field, and it is recreated on every call, so the alternate
            // code lookups below use a fresh accessor each time the import runs.
            m_ProductCodeDA = new ProductCodeDA();

            // _Row is stepped back one here so the increment below puts the first item exactly on
            // _Row. For example, _Row 3 becomes 2 here, then 3 again on the first item.
            _Row = _Row - 1;
            // Starts true so the first usable entry advances the row. It is set false after a
            // merge, so the next entry reuses the same row index instead of skipping one.
            bool IsNewItem = true;

            // Entries are handled in the order the scale list holds them, and Counter also indexes
            // the Amount, ItemType and ItemCode of the entry being placed. An empty list leaves
            // the grid and the invoice totals untouched, because none of the work below runs.
            for (int Counter = 0; Counter < _theListOfDIBAL.Count; Counter++)
            {
                // Entries whose Type is 'T' or whose ItemCode is 0 are skipped entirely and never
                // take a row.
                if (_theListOfDIBAL[Counter].Type != 'T' && _theListOfDIBAL[Counter].ItemCode != 0)
                {
                    if (IsNewItem)
                    {
                        // _Row grows by one only for entries that are not merged, so new rows fill
                        // consecutive indices from the starting _Row. For example, starting at 5
                        // with entries new, merged, new, the new ones land on rows 5 and 6.
                        _Row = _Row + 1;
                    }
                    // The current row is set before any lookup, because TheNowRow is later saved
                    // from it and every SetValue on the new-row path writes to it.
                    gridEX1.Row = _Row;

                    // An int always prints at least one character, so the empty-code branch below
                    // is reached only if that ever changes.
                    string x = _theListOfDIBAL[Counter].ItemCode.ToString();

                    if (x.Length != 0)
                    {
                        // Left-pads the code with zeros to five characters so it matches the
                        // stored product codes. For example, 42 becomes "00042". Codes of five or
                        // more characters pass through unchanged.
                        switch (x.Length)
                        {
                            case 1:
                                x = "0000" + x;
                                break;
                            case 2:
                                x = "000" + x;
                                break;
                            case 3:
                                x = "00" + x;
                                break;
                            case 4:
                                x = "0" + x;
                                break;
                        }
                    }
                    else
                    {
                        // This uses a plain Windows message box, unlike the right-to-left MsgBox
                        // calls elsewhere in this method. Rows written for earlier entries stay in
                        // the grid after the return.
                        MessageBox.Show("کد کالا در جدول ترازوی دیبال درست ثبت نشده است");
                        return;                        
                    }

                    // Lookup order is the main product code first, then the alternate code table,
                    // then the per-unit code table. The first hit decides which product and
                    // warehouse row is used.
                    my_Pro_UOMDATA = new Pro_UOMDATA();
                    // The main product table is searched with the padded code. A null result sends
                    // the search on to the alternate code table.
                    my_ProductData = m_ProductDA.GetByCode(x);

                    if (my_ProductData == null)
                    {
                        // This new instance is replaced by the lookup result on the next line.
                        // Only the returned ProductId and AnbarId are read from it.
                        ProductCodeDATA my_ProductCodeDATA = new ProductCodeDATA();

                        // For this table, the not-found signal is a ProductId of 0 on the returned
                        // record rather than a null reference.
                        my_ProductCodeDATA = m_ProductCodeDA.GetByCode(x);

                        // A ProductId of 0 means the alternate code table has no entry, so the
                        // per-unit code table is tried next.
                        if (my_ProductCodeDATA.ProductId == 0)
                        {
                            // The per-unit table is the last one tried. Its record also carries
                            // the unit id, conversion factor, own product code and sale price that
                            // the new-row path applies later.
                            my_Pro_UOMDATA = my_Pro_UOMDA.GetByCode(x);
                            // A Pro_UOMId of 0 means no table knows the code. The whole import
                            // stops here.
                            if (my_Pro_UOMDATA.Pro_UOMId==0)
                            {
                                // Nothing has been written to the grid row for this entry yet.
                                // Only gridEX1.Row was moved, so the row stays empty when the
                                // import stops.
                                MsgBox.ShowMessage(0, "كد يافت نشد", "اخطار", "تائید", string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                return;
                            }

                            // For a per-unit code, the warehouse is the product's own AnbarId,
                            // looked up through the product id stored on the unit record.
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(m_ProductDA.GetById(my_Pro_UOMDATA.ProductId).AnbarId, my_Pro_UOMDATA.ProductId);
                        }
                        else
                        {
                            // The warehouse comes from the alternate code record itself, so the
                            // same product can resolve to a different warehouse than its main code
                            // would give.
                            my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(my_ProductCodeDATA.AnbarId, my_ProductCodeDATA.ProductId);
                            // Keeps the scanned alternate code on the product, so the row shows
                            // the code that was read rather than the main code.
                            my_Product_AnbarDATA.TheProduct.ProductCode = x;
                        }
                    }
                    else
                    {
                        // For a main-code hit, the product's own AnbarId selects the warehouse
                        // record, together with the product's id.
                        my_Product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(my_ProductData.AnbarId, my_ProductData.ProductId);
                    }


                    // The stock check runs only when mych is not 'K', 'Y' or 'P', _IsBargashti is
                    // false, and this machine's NegativeSale setting is false. The machine setting
                    // is keyed by the trimmed, lower-cased host name.
                    if (mych!='K')
                        if(mych != 'Y')
                        if (mych != 'P')
                            if (_IsBargashti == false)
                                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
                                {
                                    // Available stock is Exist minus the SumFewInForiSD total plus
                                    // the SumFewInForiW total. For example, Exist 10, SD 4, W 1
                                    // gives 7.
                                    decimal SumFewInForiSD = m_Product_AnbarDA.SumFewInForiSD(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId);
                                    // Both sums are requested for the same warehouse and product
                                    // as the Exist value they adjust.
                                    decimal SumFewInForiW = m_Product_AnbarDA.SumFewInForiW(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId);
                                    // The check uses the warehouse found by the code lookup. This
                                    // can differ from the default warehouse that a new row is
                                    // given further down.
                                    decimal TheExistWithFewInForiSD = my_Product_AnbarDATA.Exist - SumFewInForiSD + SumFewInForiW;

                                    // The test is <= 0, so a result of exactly zero also blocks
                                    // the item, not only a negative one.
                                    if (TheExistWithFewInForiSD <= 0)
                                    {
                                        // A blocked entry ends the whole import. No cell of this
                                        // entry's row has been written yet, but earlier rows
                                        // remain.
                                        MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                                        return;
                                    }
                                }


                    // Stays true unless a matching row is found and merged. When true, a new row
                    // is filled below.
                    bool IsLastRowProduct = true;

                    // The merge scan below moves gridEX1.Row. This saves the target row so it can
                    // be restored before a new row is filled.
                    int TheNowRow = gridEX1.Row;
                    // Merging repeated items is a per-machine setting. When it is off, every scale
                    // entry gets its own row.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                    {
                        // Scans every row except the last one. Only the first row with the same
                        // AnbarId and ProductId is merged into.
                        for (int i = 0; i < gridEX1.RowCount - 1; i++)
                        {
                            // GetValue reads from the current row, so the scan has to move the
                            // current row to i before it can compare that row's ids.
                            gridEX1.Row = i;
                            int theAnbarId = System.Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                            int theProductId = System.Convert.ToInt32(gridEX1.GetValue("ProductId"));
                            // Both ids must match. The same product held in a different warehouse
                            // is not merged and gets a row of its own.
                            if (my_Product_AnbarDATA.AnbarId == theAnbarId && my_Product_AnbarDATA.ProductId == theProductId)
                            {
                                // Grid numbers may carry '/' as the decimal separator. It is
                                // turned back into '.' before every decimal conversion in this
                                // method.
                                decimal OldFew = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                // Amount is text. Convert.ToDecimal parses it with the current
                                // culture before the ItemType rule below scales it.
                                string SMyNumber1 = _theListOfDIBAL[Counter].Amount;
                                // ItemType 0 amounts come in thousandths and are divided by 1000.
                                // For example, "1250" adds 1.25 to the row quantity. Other item
                                // types are added as they are.
                                if (_theListOfDIBAL[Counter].ItemType == 0)
                                {
                                    decimal dTotalNumber1 = System.Convert.ToDecimal(SMyNumber1) / 1000;
                                    dTotalNumber1 = dTotalNumber1 + OldFew;
                                    // The merged sum is stored through FixedMyNumber, and every
                                    // later read of Few in this block parses the text that call
                                    // produced.
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(dTotalNumber1.ToString()));
                                }
                                else
                                {
                                    // For item types other than 0, the amount counts whole units.
                                    // For example, an Amount of "3" added to an old quantity of 2
                                    // gives 5.
                                    decimal dTotalNumber1 = System.Convert.ToDecimal(SMyNumber1);
                                    dTotalNumber1 = dTotalNumber1 + OldFew;
                                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(dTotalNumber1.ToString()));
                                }

                                // Tool and Arz are forced to 1, so ProductArea always equals Few.
                                // For example, Few 2.5 gives area 2.5.
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                decimal iProductArea = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                // ProductArea is stored as formatted text through FixedMyNumber,
                                // like the other numeric cells written here.
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(iProductArea.ToString()));
                                // UnitMoadel is the quantity in the base unit followed by the base
                                // unit name. For example, Few 2.5 with FewInUOM 4 shows "10"
                                // followed by the name.
                                decimal ConvertionFactor = System.Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal Few = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string BaseUOMName = System.Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * ConvertionFactor).ToString()) + " " + BaseUOMName);
                                // It is called once the quantity cells of the matched row hold
                                // their merged values, before the money columns are recomputed.
                                CheckMazadKasriColumn();

                                // The subtotal is recomputed on a merge. A percentage
                                // DiscountValue is recalculated from the new SubTotalPrice.
                                gridEX1.SetValue("SubTotalPrice", System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                // A merge keeps the row's existing percent. The seasonal,
                                // per-product and per-unit discount rules are not run again for
                                // the larger quantity.
                                decimal darsadTakhfif1 = System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                                // When the percent is 0 or less, DiscountValue keeps the amount it
                                // already had, even though SubTotalPrice has just changed.
                                if (darsadTakhfif1 > 0)
                                {
                                    // For example, a new subtotal of 300000 at 5 percent gives a
                                    // discount value of 15000.
                                    gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * darsadTakhfif1 / 100);
                                }

                                // TotalBeforMaliatAvarez and TotalPrice are set to the same value
                                // here. Both must be recomputed after SubTotalPrice, because they
                                // read it back from the grid.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - System.Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                gridEX1.SetValue("TotalPrice", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - System.Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                                // 'K' rows also hold a finished cost per base unit. It is
                                // refreshed here because both TotalPrice and Few changed in the
                                // merge.
                                if (mych == 'K')
                                {
                                    decimal PhiTamamShodehAfterMaliatAvarez = 0;
                                    // Both quantity and unit factor must be positive before
                                    // dividing. Otherwise the unit price stays 0 instead of
                                    // raising a divide-by-zero error.
                                    if (System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                    {
                                        // The unit cost per base unit is total / Few / FewINUOM.
                                        // For example, 900 / 3 / 2 gives 150.
                                        PhiTamamShodehAfterMaliatAvarez = System.Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                    }

                                    // The value is written even when it stays 0, so any earlier
                                    // unit cost on the matched row is overwritten.
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                                }

                                if (mych == 'S' || mych == 'D')
                                {
                                    // For mych 'S' or 'D', the cursor goes back to the last row
                                    // after a merge.
                                    GotoLastRowInSpeedInvoice(gridEX1.Row);
                                }

                                IsLastRowProduct = false;
                                IsNewItem = false;
                                // Stops the scan after the first match, so a product listed twice
                                // in the grid is only ever increased once.
                                break;
                            }

                        }
                    }

                    // This stays true when merging is off, when no earlier row matches, or when
                    // the grid has at most one row, since the scan body then never runs.
                    if (IsLastRowProduct)
                    {
                        // Setting IsNewItem again makes the next usable entry move on to the
                        // following row index.
                        IsNewItem = true;
                        // Returns to the row saved before the scan, so the new item is written to
                        // the intended row and not to the last row visited.
                        gridEX1.Row = TheNowRow;

                        #region Find default anbar
                        // ProductId and ProData_Current are set before the warehouse choice so the
                        // row already identifies the product.
                        gridEX1.SetValue("ProductId", my_Product_AnbarDATA.ProductId);
                        // ProData_Current is a form field. It is loaded again by id here rather
                        // than taken from the product object already attached to
                        // my_Product_AnbarDATA.
                        ProData_Current = m_ProductDA.GetById(my_Product_AnbarDATA.ProductId);

                        // The warehouse drop-down is rebuilt for each new item and lists only the
                        // warehouses where this product is defined.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                        // The filter is built by appending the numeric ProductId to a Where clause
                        // on Product_Anbar.
                        IList<Product_AnbarDTO> mylist = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + my_Product_AnbarDATA.TheProduct.ProductId);

                        for (int i = 0; i < mylist.Count; i++)
                        {
                            // Each entry shows AnbarName and stores AnbarId as its value, so the
                            // AnbarName cell set below matches one of these entries.
                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(mylist[i].AnbarName, mylist[i].AnbarName, mylist[i].AnbarId);
                        }
                        // Picks the row's warehouse by mych. A configured default warehouse is
                        // used only if it is positive and exists; otherwise the product's own
                        // AnbarId is used. Types not listed fall to the product's warehouse.
                        switch (mych)
                        {

                            // For example, with ForoshHasDefaultAnbar on and ForoshDefaultAnbarId
                            // 4, the row gets warehouse 4 if that warehouse record exists. A
                            // zero-stock record for the product is inserted there first if needed.
                            // With the id set to 0, the product's own warehouse is used instead.
                            case 'F':
                            case 'R':
                                // This reads a software-wide setting by name, unlike the
                                // m_MyPcDefaultDA settings above, which are keyed by host name.
                                if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                                {
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        // A null result means the configured id has no warehouse
                                        // record. The code then falls back to the product's own
                                        // warehouse rather than stopping the import.
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            // If the product is not yet defined in the default
                                            // warehouse, a zero-stock Product_Anbar record is
                                            // inserted first. This database write happens even if
                                            // the import stops later for this item.
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            // When the product already has a record in the default
                                            // warehouse, only the two grid cells change and
                                            // nothing is written to the database.
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                // The new record starts with every stock and limit
                                                // field at zero. The product therefore has no stock
                                                // and no minimum, maximum or reorder level in that
                                                // warehouse.
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                // FirstDate is today's date converted to the Shamsi
                                                // calendar and back again, so it carries whatever
                                                // the conversion keeps of the current time.
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                // The record is inserted before the AnbarId and
                                                // AnbarName cells are set, so the grid never names a
                                                // warehouse the product is not defined in.
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            // The fallback uses TheProduct.AnbarId and its
                                            // TheAnbar name. These can differ from
                                            // my_Product_AnbarDATA.AnbarId when the code came from
                                            // the alternate table.
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            case 'K':
                                // Same default-warehouse rules as above, driven by the
                                // KharidHasDefaultAnbar and KharidDefaultAnbarId settings.
                                if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                                {
                                    // 'K' is one of the types that skip the stock check above, so
                                    // a purchase row reaches this point however low the stock is.
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            // 'Y' also skips the stock check above, but it still follows its own
                            // default-warehouse rule here.
                            case 'Y':
                                // Same default-warehouse rules, driven by the BarForosh settings.
                                if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                                {
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            // 'X' is not excluded from the stock check, so by this point the entry
                            // has passed that check unless _IsBargashti or the machine's
                            // NegativeSale setting turned it off.
                            case 'X':
                                // Same default-warehouse rules, driven by the BarKharid settings.
                                if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                                {
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            // 'Z' also went through the stock check above, under the same
                            // conditions as 'X'.
                            case 'Z':
                                // Same default-warehouse rules, driven by the Zayeat settings.
                                if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                                {
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            // 'Q' also went through the stock check above, under the same
                            // conditions as 'X'.
                            case 'Q':
                                // Same default-warehouse rules, driven by the Masrafi settings.
                                if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                                {
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            case 'D':
                            case 'S':
                                // For 'D' and 'S', the current user's ForiDefaultAnbarId takes
                                // precedence. The ForiHasDefaultAnbar software setting is
                                // consulted only when the user has none, that is, when the id is 0
                                // or less.
                                if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                {
                                    // The user's default id is read from
                                    // HomePage.CurrentUser_Data. If a positive id has no warehouse
                                    // record, the row falls back to the product's own warehouse,
                                    // and the software-wide Fori setting is not consulted.
                                    AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    if (my_AnbarDATA != null)
                                    {
                                        bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, my_Product_AnbarDATA.ProductId);
                                        if (isDefineAnbar)
                                        {
                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                            my_Product_AnbarDATA1.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                            my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                            my_Product_AnbarDATA1.Exist = 0;
                                            my_Product_AnbarDATA1.FirstExist = 0;
                                            my_Product_AnbarDATA1.Exist2 = 0;
                                            my_Product_AnbarDATA1.FirstExist2 = 0;
                                            my_Product_AnbarDATA1.MinValue = 0;
                                            my_Product_AnbarDATA1.MaxValue = 0;
                                            my_Product_AnbarDATA1.ReorderPoint = 0;
                                            string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                            m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                                {
                                    // This branch is reached only when the user has no positive
                                    // default. The software-wide ForiDefaultAnbarId is then
                                    // handled exactly like the other types' defaults.
                                    int defAnbar = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                    if (defAnbar > 0)
                                    {
                                        AnbarDATA my_AnbarDATA = m_AnbarDA.GetById(defAnbar);
                                        if (my_AnbarDATA != null)
                                        {
                                            bool isDefineAnbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(defAnbar, my_Product_AnbarDATA.ProductId);
                                            if (isDefineAnbar)
                                            {
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                            else
                                            {
                                                Product_AnbarDATA my_Product_AnbarDATA1 = new Product_AnbarDATA();
                                                my_Product_AnbarDATA1.AnbarId = defAnbar;
                                                my_Product_AnbarDATA1.ProductId = my_Product_AnbarDATA.ProductId;
                                                my_Product_AnbarDATA1.Exist = 0;
                                                my_Product_AnbarDATA1.FirstExist = 0;
                                                my_Product_AnbarDATA1.Exist2 = 0;
                                                my_Product_AnbarDATA1.FirstExist2 = 0;
                                                my_Product_AnbarDATA1.MinValue = 0;
                                                my_Product_AnbarDATA1.MaxValue = 0;
                                                my_Product_AnbarDATA1.ReorderPoint = 0;
                                                string SexecutionDate_Miladi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                                my_Product_AnbarDATA1.FirstDate = m_CommonDA.ShamsiToMiladi(SexecutionDate_Miladi);
                                                m_Product_AnbarDA.Insert(my_Product_AnbarDATA1);
                                                gridEX1.SetValue("AnbarId", defAnbar);
                                                gridEX1.SetValue("AnbarName", my_AnbarDATA.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }

                                break;
                            default:
                                // 'A', 'P' and any unlisted type land here, so a pre-invoice row
                                // always uses the product's own warehouse. 'P' also skipped the
                                // stock check.
                                gridEX1.SetValue("AnbarId", my_Product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", my_Product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                break;
                        }
                        #endregion

                        // The group names are read through the product's sub-group and main group.
                        // Those must be loaded with the product.
                        gridEX1.SetValue("ProductMainGroupName", my_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                        gridEX1.SetValue("ProductSubGroupName", my_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);
                        // The unit drop-down is cleared and rebuilt for every new row, so it lists
                        // only the units of the product being added.
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                        // The base unit is listed first in the unit drop-down, with its id,
                        // followed by the product's extra units.
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(my_Product_AnbarDATA.TheProduct.theUOM.UOMName, my_Product_AnbarDATA.TheProduct.theUOM.UOMName, my_Product_AnbarDATA.TheProduct.UOMId);

                        // FewInUOM starts at 1 for the base unit. It is overwritten below only
                        // when the code matched a per-unit record.
                        gridEX1.SetValue("FewInUOM", 1);
                        // A fresh accessor replaces the one used for the code lookup. The per-unit
                        // discount lookups further down use this new instance.
                        my_Pro_UOMDA = new Pro_UOMDA();
                        // The filter appends the ProductId as text, in the same way as the
                        // warehouse list query above.
                        IList<Pro_UOMDTO> my_list = my_Pro_UOMDA.FindDTO(" where ProductId=" + my_Product_AnbarDATA.TheProduct.ProductId);
                        for (int i = 0; i < my_list.Count; i++)
                        {
                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(my_list[i].UOMName, my_list[i].UOMName, my_list[i].UOMId);
                        }

                        // BaseUOMId and UOMId both start as the product's base unit. Only UOMId
                        // can change later, through the per-unit override, while BaseUOMId and
                        // BaseUOMName keep describing the base unit.
                        gridEX1.SetValue("BaseUOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                        gridEX1.SetValue("BaseUOMName", my_Product_AnbarDATA.TheProduct.theUOM.UOMName);
                        gridEX1.SetValue("UOMId", my_Product_AnbarDATA.TheProduct.UOMId);
                        // The visible row number is 1-based. For example, grid row 0 shows 1.
                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                        gridEX1.SetValue("ProductCode", my_Product_AnbarDATA.TheProduct.ProductCode);
                        // ProductName always comes from the product record, even when the code
                        // matched an alternate or per-unit code.
                        gridEX1.SetValue("ProductName", my_Product_AnbarDATA.TheProduct.ProductName);

                        // New-row quantity follows the same rule as a merge: ItemType 0 amounts
                        // are divided by 1000, so "500" becomes 0.5. Other types are used
                        // unchanged.
                        string SMyNumber = _theListOfDIBAL[Counter].Amount;
                        if (_theListOfDIBAL[Counter].ItemType == 0)
                        {
                            // Dividing before formatting keeps the fraction. For example, "2375"
                            // is stored as 2.375 before FixedMyNumber formats it.
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber((System.Convert.ToDecimal(SMyNumber) / 1000).ToString()));
                        }
                        else
                        {
                            // For types other than 0, the raw Amount text goes straight to
                            // FixedMyNumber without being parsed, unlike the merge path, which
                            // converts it to decimal first.
                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(SMyNumber));
                        }

                        // Replaces the product code written a few lines up with the padded scanned
                        // code.
                        gridEX1.SetValue("ProductCode", x);
                        gridEX1.SetValue("Tool", 1);
                        gridEX1.SetValue("Arz", 1);
                        decimal ProductArea = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                        gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(ProductArea.ToString()));
                        // The unit cell shows the base unit name. The per-unit override further
                        // down may replace it.
                        gridEX1.SetValue("UOMName", my_Product_AnbarDATA.TheProduct.theUOM.UOMName);
                        // Stays 0 if no branch below sets it. Examples are an unlisted mych or an
                        // unrecognised PhiTypeInKharid.
                        decimal PriceForUser = 0;

                        // The value chosen here feeds the scale price comparison, the Price cell
                        // and the price-range test of seasonal discounts.
                        switch (mych)
                        {
                            case 'F':
                            case 'R':
                            case 'Y':
                                // Customer price lists apply only when LastPriceForForosh is off,
                                // the customer's SellTypeId is not 1, and the product Model is not
                                // the "#*Not_Article*#" marker. In that case the price comes from
                                // the Pro_SellType record for the product and sell type.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // SellTypeId 1 bypasses the price-list lookup. For example, a
                                    // customer with SellTypeId 3 buying an ordinary article gets
                                    // the Pro_SellType price stored for sell type 3.
                                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA my_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA my_Pro_SellTypeDATA = my_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                            // The price-list price is used as it is, so a stored
                                            // price of 0 gives the row a price of 0.
                                            PriceForUser = my_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid)//set by customer
                                            {
                                                // PriceByLastKharid is a per-customer flag. When it
                                                // is set, the row is priced at the product's
                                                // PurchasePrice and the discount-price rule is
                                                // skipped.
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                            }
                                            else
                                                if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                                {
                                                    // The discounted sale price is used only when the
                                                    // product is flagged for it and that price is
                                                    // positive. A flagged product with a price of 0
                                                    // falls through to SalePrice.
                                                    PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                                }
                                                else
                                                {
                                                    PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                                }
                                    }
                                    else
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)//set by customer
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                }
                                else
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)//set by customer
                                    {
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            // With LastPriceForForosh on, the sell type is not
                                            // consulted at all, and the last fallback is
                                            // LastSalePrice rather than SalePrice.
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                        }

                                break;
                            // For 'A' and 'P', the customer comes from my_PreInvoiceDATA, and
                            // PriceByLastKharid is not consulted.
                            case 'A':
                            case 'P'://invoicePrePrint
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA my_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            Pro_SellTypeDATA my_Pro_SellTypeDATA = my_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                            // The sell type here is taken from the pre-invoice's
                                            // customer, not from my_InvoiceDATA.
                                            PriceForUser = my_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                    }
                                    else
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                }
                                else
                                    if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        // As for 'F', 'R' and 'Y', LastSalePrice replaces
                                        // SalePrice as the fallback when LastPriceForForosh is on.
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                break;
                            // For 'D' and 'S', the customer comes from my_SpeedInvoiceDATA. The
                            // price rules otherwise match 'A' and 'P', including LastSalePrice as
                            // the fallback.
                            case 'D'://SpeedInvoice
                            case 'S':
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (my_Product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Pro_SellTypeDA my_Pro_SellTypeDA = new Pro_SellTypeDA();
                                            // The sell type is taken from the customer attached to
                                            // my_SpeedInvoiceDATA.
                                            Pro_SellTypeDATA my_Pro_SellTypeDATA = my_Pro_SellTypeDA.GetByProductId_SellTypeId(my_Product_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                            PriceForUser = my_Pro_SellTypeDATA.Price;
                                        }
                                        else
                                            if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                    }
                                    else
                                        if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                }
                                else
                                    if (my_Product_AnbarDATA.TheProduct.IsSaleWithDiscount == true && my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                break;
                            case 'K':
                            case 'X':
                            case 'Q':
                            case 'Z':
                                // PhiTypeInKharid 1 uses the purchase price, 2 the average
                                // purchase price, and 3 the sale price. Any other value leaves the
                                // price at 0.
                                int PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                switch (PhiTypeInKharid)
                                {
                                    case 1:
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.PurchasePrice;
                                        break;
                                    case 2:
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.AvePurchasePrice;
                                        break;
                                    case 3:
                                        PriceForUser = my_Product_AnbarDATA.TheProduct.SalePrice;
                                        break;
                                    default:
                                        break;
                                }

                                break;
                        }

                        // The purchase price is shown for every type, regardless of which price
                        // was chosen above.
                        gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PurchasePrice.ToString()));

                        // Last sale price to this customer is fetched only for 'F', and only while
                        // that column is visible, which saves the query otherwise.
                        if (mych == 'F')
                            if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                                gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(my_Product_AnbarDATA.AnbarId, my_Product_AnbarDATA.ProductId, System.Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));

                        // The two branches differ only in whether the operator is warned about a
                        // price mismatch between the scale and the program.
                        bool IsDifPriceWithDibal = m_SoftwareSettingDA.GetBoolByName("DifPriceWithDibal");
                        // Both branches look up the scale item by the unpadded ItemCode, not by
                        // the padded code used for the product tables.
                        if (IsDifPriceWithDibal == false)
                        {
                            DibalScaleItemesDA myDibalScaleItemesDA = new DibalScaleItemesDA();
                            // A null result is the not-found case handled below.
                            DibalScaleItemsDATA myDibalScaleItemesDATA = myDibalScaleItemesDA.GetByCode(_theListOfDIBAL[Counter].ItemCode);
                            if (myDibalScaleItemesDATA != null)
                            {
                                // PriceForUser is truncated to int before the comparison. For
                                // example, 1500.75 and a scale price of 1500 count as equal, and
                                // the program price is used.
                                if (myDibalScaleItemesDATA.Price != (int)PriceForUser)
                                {
                                    // On a mismatch, SetPriceFromDibalScale decides which price
                                    // wins: the scale's own price, or the one chosen above.
                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        // For example, with a program price of 1800 and a scale
                                        // price of 2000, SetPriceFromDibalScale on gives a row
                                        // price of 2000, and off gives 1800.
                                        gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(myDibalScaleItemesDATA.Price.ToString()));
                                    }
                                    else
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                }
                            }
                            else
                            {
                                // An item missing from the scale item table stops the import after
                                // its price is written, leaving this row partly filled.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                // The message shows the raw scale code, not the padded one. By
                                // this point the row already holds its product, warehouse, unit,
                                // quantity and price cells.
                                MessageBox.Show("code Is Invalid =" + _theListOfDIBAL[Counter].ItemCode);
                                return;
                            }
                        }
                        else
                        {
                            DibalScaleItemesDA myDibalScaleItemesDA = new DibalScaleItemesDA();
                            DibalScaleItemsDATA myDibalScaleItemesDATA = myDibalScaleItemesDA.GetByCode(_theListOfDIBAL[Counter].ItemCode);
                            if (myDibalScaleItemesDATA != null)
                            {
                                // The same integer truncation applies, so a fractional program
                                // price never triggers the warning because of its fraction alone.
                                if (myDibalScaleItemesDATA.Price != (int)PriceForUser)
                                {
                                    // IsTedad is passed as 0, which is the first argument the
                                    // MsgBox calls elsewhere in this method also use.
                                    int IsTedad = 0;
                                    // The warning text is joined from fixed Persian fragments, the
                                    // scale item's Name1 and both formatted prices.
                                    string[] myPhiArray = { "کاربر گرامی : \n\nقیمت کالای \n", myDibalScaleItemesDATA.Name1, "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = ", m_CommonDA.FixedMyNumber(PriceForUser.ToString()), "\nقیمت در ترازو =  ", m_CommonDA.FixedMyNumber(myDibalScaleItemesDATA.Price.ToString()), "\nلطفا این مورد را به مدیریت اطلاع دهید" };
                                    // Only an OK button is offered, so the warning does not change
                                    // which price is used. SetPriceFromDibalScale still decides
                                    // that.
                                    MsgBox.ShowMessageFarsi(IsTedad, string.Concat(myPhiArray), " ", "تایید", string.Empty, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromDibalScale"))
                                    {
                                        gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(myDibalScaleItemesDATA.Price.ToString()));
                                    }
                                    else
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                }
                            }
                            else
                            {
                                // In this branch the not-found case behaves as in the other one:
                                // the program price is written, the message is shown and the
                                // import ends.
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(PriceForUser.ToString()));
                                MessageBox.Show("code Is Invalid =" + _theListOfDIBAL[Counter].ItemCode);
                                return;
                            }

                        }

                        // my_Pro_UOMDATA is declared outside the loop. It holds a record only from
                        // a lookup by per-unit code, which replaces the code, unit, factor and
                        // price set above. Its price replaces the scale or program price.
                        if (my_Pro_UOMDATA.Pro_UOMId > 0)
                        {
                            // The unit's own ProductCode replaces the padded scale code that was
                            // set earlier.
                            gridEX1.SetValue("ProductCode", my_Pro_UOMDATA.ProductCode);
                            gridEX1.SetValue("UOMId", my_Pro_UOMDATA.UOMId);
                            // UOMId and UOMName switch to the scanned unit, while BaseUOMName
                            // keeps the base unit, so UnitMoadel below is still expressed in base
                            // units.
                            gridEX1.SetValue("UOMName", my_Pro_UOMDATA.TheUOM.UOMName);
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.ConvertionFactor.ToString()));
                            // The unit's SalePrice replaces whatever price the scale comparison
                            // chose, for every invoice type, purchase types included.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_Pro_UOMDATA.SalePrice.ToString()));
                        }

                        // UnitMoadel is computed after any unit override, so it uses the final
                        // FewInUOM. For example, Few 3 with factor 12 gives "36" plus the base
                        // unit name.
                        decimal ConvertionFactor1 = System.Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        decimal Few1 = System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        string BaseUOMName1 = System.Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                        gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few1 * ConvertionFactor1).ToString()) + " " + BaseUOMName1);
                        // It is called once Few, FewInUOM and UnitMoadel hold their final values
                        // for the new row, matching its place in the merge path.
                        CheckMazadKasriColumn();

                        // The subtotal must be set before any discount branch below, because each
                        // of them reads SubTotalPrice back from the grid.
                        gridEX1.SetValue("SubTotalPrice", System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));


                        // Row discounts apply only while DeactiveSatriTakhfif is off. Otherwise
                        // the percent and value are both 0.
                        if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                        {
                            // TakhfifMoredi takes precedence over date-based discounts. Only one
                            // of the two is ever applied.
                            if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                            {

                                // UOMId is read back from the grid, so it reflects the per-unit
                                // override when one was applied.
                                int UOMId_Current = System.Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                // The base unit uses the product's PercentDiscount. Another unit
                                // uses its own Pro_UOM percent, or 0 when no record matches that
                                // unit id.
                                if (my_Product_AnbarDATA.TheProduct.UOMId == UOMId_Current)
                                {
                                    // For example, a product with PercentDiscount 5 sold in its
                                    // base unit gets 5 in DiscountPercent.
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    // The returned record is compared by UOMId rather than checked
                                    // for null. A record whose UOMId differs from the row's unit
                                    // counts as no match.
                                    Pro_UOMDATA theUOM = my_Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, UOMId_Current);
                                    if (theUOM.UOMId == UOMId_Current)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theUOM.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("DiscountPercent", 0);
                                    }

                                }
                                // Discount value is subtotal × percent / 100. For example, 200000
                                // at 10 percent gives 20000.
                                gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                            }
                            else
                                if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                {
                                    // The Shamsi round trip turns today's date into a DateTime,
                                    // which the filter below formats twice.
                                    DiscountInSeasonsDA my_DiscountInSeasonsDA = new DiscountInSeasonsDA();
                                    string sDateTime_Shamsi = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                    // Active discounts are filtered by comparing today's date,
                                    // written as yyyyMMdd in the invariant culture, with
                                    // FromDate and ToDate.
                                    IList<DiscountInSeasonsDTO> my_DiscountInSeasonsDTO_List = my_DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(sDateTime_Shamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(sDateTime_Shamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");

                                    // This starts false for each new row. Only a discount that
                                    // actually writes a percent sets it.
                                    bool FoundDiscount = false;
                                    // The list is walked in the order returned. The first discount
                                    // that applies wins, and later ones are not checked.
                                    for (int i = 0; i < my_DiscountInSeasonsDTO_List.Count; i++)
                                    {
                                        // Each listed discount is reloaded by id to get its type,
                                        // value and price limits. A null result skips that
                                        // discount and moves on.
                                        DiscountInSeasonsDATA my_DiscountInSeasonsDATA = my_DiscountInSeasonsDA.GetById(my_DiscountInSeasonsDTO_List[i].DiscountId);
                                        if (my_DiscountInSeasonsDATA != null)
                                        {

                                            switch (my_DiscountInSeasonsDATA.DiscountType)
                                            {
                                                case 0://MoadelType
                                                    // Type 0 matches by main group id, type 1 by
                                                    // sub-group id, type 2 by product id, and type 3
                                                    // matches every product. A break on mismatch leaves
                                                    // the switch and moves on to the next discount.
                                                    if (my_DiscountInSeasonsDATA.DiscountTypeValue != my_Product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                    {
                                                        break;
                                                    }

                                                    // When DiscountBySalePrice is false, the percent
                                                    // applies to every matching product whatever its
                                                    // price.
                                                    if (my_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        // The value uses the percent just written, read back
                                                        // from the cell. For example, a subtotal of 50000 at
                                                        // 12 percent gives 6000.
                                                        gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        FoundDiscount = true;
                                                    }
                                                    else
                                                    {
                                                        // When DiscountBySalePrice is set, the discount
                                                        // applies only if the chosen price is in [lower,
                                                        // upper). For example, a range of 1000 to 5000
                                                        // includes 1000 and excludes 5000.
                                                        if (PriceForUser >= my_DiscountInSeasonsDATA.SalePriceLowerChecker && PriceForUser < my_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            FoundDiscount = true;
                                                        }
                                                    }
                                                    // A price outside the range leaves FoundDiscount
                                                    // false, so the loop goes on to try the next
                                                    // discount.
                                                    break;

                                                case 1://SubMoadelType
                                                    if (my_DiscountInSeasonsDATA.DiscountTypeValue != my_Product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                    {
                                                        break;
                                                    }

                                                    if (my_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        FoundDiscount = true;
                                                    }
                                                    else
                                                    {
                                                        if (PriceForUser >= my_DiscountInSeasonsDATA.SalePriceLowerChecker && PriceForUser < my_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            FoundDiscount = true;
                                                        }
                                                    }
                                                    break;

                                                case 2://ProductType
                                                    // Since order alone decides, a broader discount
                                                    // returned earlier in the list wins over a
                                                    // product-specific one returned later.
                                                    if (my_DiscountInSeasonsDATA.DiscountTypeValue != my_Product_AnbarDATA.TheProduct.ProductId)
                                                    {
                                                        break;
                                                    }

                                                    if (my_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        FoundDiscount = true;
                                                    }
                                                    else
                                                    {
                                                        if (PriceForUser >= my_DiscountInSeasonsDATA.SalePriceLowerChecker && PriceForUser < my_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            FoundDiscount = true;
                                                        }
                                                    }
                                                    break;

                                                // Type 3 has no id test. The optional price range is
                                                // the only limit on it.
                                                case 3://AllProducts

                                                    if (my_DiscountInSeasonsDATA.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        FoundDiscount = true;
                                                    }
                                                    else
                                                    {
                                                        if (PriceForUser >= my_DiscountInSeasonsDATA.SalePriceLowerChecker && PriceForUser < my_DiscountInSeasonsDATA.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscountInSeasonsDATA.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            FoundDiscount = true;
                                                        }
                                                    }

                                                    break;
                                                // A discount of any other type is skipped without
                                                // writing anything.
                                                default: break;


                                            }
                                        }

                                        // Leaves the discount list as soon as one discount has
                                        // been applied.
                                        if (FoundDiscount == true)
                                        {
                                            // This break leaves the for loop over discounts. The
                                            // breaks inside the switch above leave only the
                                            // switch.
                                            break;
                                        }

                                    }


                                    // With no seasonal match, the row falls back to the product or
                                    // unit percent, following the same rules as the TakhfifMoredi
                                    // branch.
                                    if (FoundDiscount == false)
                                    {
                                        int UOMId_Current = System.Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                        if (my_Product_AnbarDATA.TheProduct.UOMId == UOMId_Current)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_Product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            Pro_UOMDATA theUOM = my_Pro_UOMDA.GetByProductId_UOMId(my_Product_AnbarDATA.TheProduct.ProductId, UOMId_Current);
                                            if (theUOM.UOMId == UOMId_Current)
                                            {
                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theUOM.PercentDiscount.ToString()));
                                            }
                                            else
                                            {
                                                gridEX1.SetValue("DiscountPercent", 0);
                                            }

                                        }
                                        // DiscountValue is always recomputed here. A percent of 0
                                        // gives a value of 0.
                                        gridEX1.SetValue("DiscountValue", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * System.Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                    }
                                }
                                else
                                {
                                    // With neither TakhfifMoredi nor IsDiscountDate on, new rows
                                    // get no discount.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                    gridEX1.SetValue("DiscountValue", 0);
                                }
                        }
                        else
                        {
                            // With DeactiveSatriTakhfif on, the row discount is forced to zero, so
                            // TotalPrice below equals SubTotalPrice.
                            gridEX1.SetValue("DiscountPercent", 0);
                            gridEX1.SetValue("DiscountValue", 0);

                        }




                        // Both totals are subtotal minus discount value. For example, 200000 −
                        // 20000 gives 180000. They must follow the discount step.
                        gridEX1.SetValue("TotalBeforMaliatAvarez", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - System.Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                        gridEX1.SetValue("TotalPrice", System.Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - System.Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                        // The per-unit cost for 'K' is derived only after TotalPrice is final,
                        // using the same division as in the merge path.
                        if (mych == 'K')
                        {
                            // This uses the same guard as the merge path: a zero quantity or
                            // factor leaves the unit cost at 0, which is still written.
                            decimal PhiTamamShodehAfterMaliatAvarez = 0;
                            if (System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            {
                                PhiTamamShodehAfterMaliatAvarez = System.Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / System.Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                            }

                            gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(PhiTamamShodehAfterMaliatAvarez.ToString()));
                        }
                    }

                    // Invoice totals are refreshed here only for 'S', 'D' and 'R'. For other types
                    // the total is left as it was.
                    if (mych == 'S' || mych == 'D' || mych == 'R')
                    {
                        // It is called once per usable entry, whether that entry was merged or
                        // added as a new row.
                        Refresh_NumericTotalPrice();

                    }

                    // The customer display shows the payable amount as it stands after the refresh
                    // above.
                    WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                    // This and the lines below run for merged rows too. They act on whichever row
                    // is current at this point.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                    {
                        // After a merge, this writes to whichever row the scan or
                        // GotoLastRowInSpeedInvoice left current.
                        gridEX1.SetValue("Description", my_Product_AnbarDATA.TheProduct.Description);
                    }
                    else
                    {
                        // With the setting off, the description is cleared, so any text already on
                        // that row is removed.
                        gridEX1.SetValue("Description", "");
                    }

                    // This empty DataSet is replaced by the FindAllCustomer result on the next
                    // assignment.
                    System.Data.DataSet ds_customer = new System.Data.DataSet();

                    // The intermediary list holds only active customers flagged as Vaseteh, and it
                    // is rebuilt for every item.
                    ds_customer = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");

                    // Clearing first keeps the list from gaining another copy of every
                    // intermediary for each imported entry.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                    // Entry 0 with id 0 is the "no intermediary" choice. The reset below relies on
                    // it being first in the list.
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);

                    // Rows are read from a table named "Customer" in the returned DataSet. Each
                    // one adds CustomerName as text and CustomerId as value.
                    for (int j = 0; j < ds_customer.Tables["Customer"].Rows.Count; j++)
                    {
                        gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds_customer.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToString(ds_customer.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToInt32(ds_customer.Tables["Customer"].Rows[j]["CustomerId"]));
                    }

                    // The reference is dropped once the list is built. Nothing later in the method
                    // reads it.
                    ds_customer = null;

                    // The intermediary is reset to none with no share or commission. Both of those
                    // fields are locked against editing until an intermediary is chosen elsewhere.
                    gridEX1.SetValue("VasetehId", 0);
                    // The cell is given the text of list entry 0 rather than a literal, so it
                    // matches the first entry of the list just built.
                    gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);

                    gridEX1.SetValue("SahmVaseteh", 0);
                    gridEX1.SetValue("Porsant", 0);

                    // EditType is set on the column, not the row, so share and commission become
                    // read-only for every row of the grid after an import.
                    gridEX1.RootTable.Columns["SahmVaseteh"].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridEX1.RootTable.Columns["Porsant"].EditType = Janus.Windows.GridEX.EditType.NoEdit;



                    // This is written for new and merged rows alike. On a merge it is refreshed
                    // from the product record found for this entry.
                    gridEX1.SetValue("AvePurchasePrice", my_Product_AnbarDATA.TheProduct.AvePurchasePrice);

                    // This per-machine setting moves the cursor to the last row's code column,
                    // ready for the next scan. Otherwise the cursor stays in the quantity column
                    // of the current row.
                    if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                    {
                        // The last index is RowCount - 1. For example, with 6 rows the cursor goes
                        // to row 5, which may not be the row just filled.
                        gridEX1.Row = gridEX1.RowCount - 1;
                        gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                    }
                    else
                    {
                        // Only the column changes here. The current row stays where the merge scan
                        // or the new-row fill left it.
                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                    }
                }
            }
        }
    }
}
