/*
 * Fills the invoice grid gridEX1 from a scale reading, _theListOfDIGI, whose detail lines name
 * products only by PluNo. For each detail line the product is looked up, its available stock may
 * be checked, and the line is then either added onto a matching row or written into a fresh row
 * with warehouse, unit lists, quantity, price, discount and totals. The method works through state
 * shared with the rest of InvoiceForm: the mode character mych, the _IsBargashti flag, the invoice
 * data objects that carry the customer, and the grid's current Row, which every GetValue and
 * SetValue call reads or writes. Settings come from two stores: m_SoftwareSettingDA holds
 * program-wide values, and m_MyPcDefaultDA holds values keyed by this machine's host name. Some
 * warehouse branches call m_Product_AnbarDA.Insert while the grid is still being filled.
 */
namespace Telbelor.WinUI.Forms
{
    using Telbelor;
    using Telbelor.DA;
    using Telbelor.Model.Data;
    using Telbelor.Model.DTO;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Net;
    using System.Windows.Forms;

    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Adds each line of a scale reading to gridEX1, starting at row _Row. Each line either
        /// fills a new row or, when "SumTekrariInOwnRow" is on for this host, is added onto an
        /// existing row with the same warehouse and product. It returns early on an unknown memory
        /// number or on stock that is not positive. Rows filled before that point stay in the grid,
        /// and the remaining lines are not processed.
        /// </summary>
        private void InsertProductsInGridXFromDIGIMizanNetRecieption(int _Row, MizanNetTotalDATA _theListOfDIGI)
        {
            // productAnbar and productData are overwritten by lookups on every pass of the loop
            // below. pro_UOMDATA is never reassigned in this method, so the unit override near the
            // end of the new-row branch sees this same instance for every line.
            Product_AnbarDATA productAnbar = new Product_AnbarDATA();
            ProductData productData = new ProductData();
            Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
            new Pro_UOMDA();
            this.m_ProductCodeDA = new ProductCodeDA();
            // _Row is lowered by one because the first pass always increments it. This way the
            // first line lands on _Row itself.
            _Row += -1;
            // Starts as true so the first line moves forward. After a line is merged into an
            // existing row it becomes false, so the next line reuses the same target row instead
            // of skipping one.
            bool moveToNextRow = true;
            // Lines are handled strictly in list order, and an empty TheMizanNetDetail leaves the
            // grid untouched. Each early exit is a return, so a failure on line i ends the call:
            // lines before i are already in the grid, and line i never reaches the display,
            // description and broker steps at the end of the pass. For example, with _Row 5, three
            // lines and merging off, the lines fill rows 5, 6 and 7.
            for (int i = 0; i < _theListOfDIGI.TheMizanNetDetail.Count; i++)
            {
                // For example, take _Row 4 and lines A, B and C, where only B repeats a product
                // already in the grid. A fills row 4. B advances the target to 5 and is added onto
                // its earlier match, so row 5 stays empty. Because moveToNextRow is now false, C
                // reuses target 5 and fills it.
                if (moveToNextRow)
                {
                    _Row++;
                }
                // Selecting the row here makes every later GetValue and SetValue in this pass
                // address the target row. The product and stock lookups below do not touch the
                // grid, so this row stays selected until the merge scan moves it.
                this.gridEX1.Row = _Row;
                // Only PluNo identifies the product. Weight, QTY and Uprice of the same detail
                // line are read later to set the quantity and to compare prices.
                int pluNo = _theListOfDIGI.TheMizanNetDetail[i].PluNo;
                // The scale identifies items only by PluNo. The product, and with it the warehouse
                // used for the stock check, comes from this lookup.
                productData = this.m_ProductDA.GetProductByPLUNO(pluNo);
                // A null productData means no product has this PluNo. The message shown includes
                // that number.
                if (productData == null)
                {
                    MessageBox.Show("شماره حافظه " + pluNo.ToString() + " در کامپیوتر یافت نشد");
                    // This stops the whole import, not just this line. Earlier lines already
                    // written to the grid are kept.
                    return;
                }
                // The stock record is read for the product's own AnbarId, not for any default
                // warehouse chosen later. Both the stock check and the merge match use this
                // record. A row whose AnbarId was set to a default warehouse therefore matches a
                // later line only when that default equals the product's own warehouse.
                // productAnbar.TheProduct, reached through this record, supplies most of the
                // values written to a new row.
                productAnbar = this.m_Product_AnbarDA.GetByAnbarIdProductId(productData.AnbarId, productData.ProductId);
                // The stock check is skipped for modes 'K', 'Y' and 'P', for returns
                // (_IsBargashti), and when this host has "NegativeSale" enabled. Host settings are
                // keyed by the trimmed, lower-cased machine name.
                if (this.mych != 'K' && this.mych != 'Y' && this.mych != 'P' && !this._IsBargashti && !this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                {
                    // Modes 'X', 'Z' and 'Q' are not in the skip list, so they run the stock check
                    // like the sales modes. Both sums are queried only when the check applies, so
                    // modes that skip it make no extra queries. Both use the same warehouse and
                    // product as Exist.
                    decimal sumForiSD = this.m_Product_AnbarDA.SumFewInForiSD(productAnbar.AnbarId, productAnbar.ProductId);
                    decimal sumForiW = this.m_Product_AnbarDA.SumFewInForiW(productAnbar.AnbarId, productAnbar.ProductId);
                    // Available stock is Exist minus SumFewInForiSD plus SumFewInForiW. For
                    // example, 10 - 3 + 1 = 8.
                    decimal exist = productAnbar.Exist - sumForiSD + sumForiW;
                    // Zero counts as no stock too, so a result of exactly 0 also blocks the
                    // import.
                    if (exist <= new decimal(0))
                    {
                        // The warning does not include the product name or the PluNo, so the user
                        // cannot tell from it which line stopped the import.
                        MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        return;
                    }
                }
                // isNewRow starts true on every line. Only a successful merge below sets it to
                // false.
                bool isNewRow = true;
                // The target row is saved here because the merge scan below moves gridEX1.Row.
                // Line 115 restores it before a new row is filled.
                int row = this.gridEX1.Row;
                // The setting is read again for every line with the same host key. When it is off,
                // each line gets its own row even if the same product repeats.
                if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                {
                    // The scan stops at RowCount - 1, so the last grid row is never checked for a
                    // match. Only the first matching row takes the quantity.
                    for (int j = 0; j < this.gridEX1.RowCount - 1; j++)
                    {
                        // Moving gridEX1.Row changes which row GetValue reads. After the scan,
                        // gridEX1.Row is either the matched row or the last row examined. That is
                        // why row was saved before the scan.
                        this.gridEX1.Row = j;
                        int rowAnbarId = Convert.ToInt32(this.gridEX1.GetValue("AnbarId"));
                        int rowProductId = Convert.ToInt32(this.gridEX1.GetValue("ProductId"));
                        // Example: a stock record with AnbarId 2 and ProductId 40 matches a row
                        // holding AnbarId 2 and ProductId 40. It does not match a row holding the
                        // same product under AnbarId 3, so that case falls through to a new row.
                        if (productAnbar.AnbarId == rowAnbarId && productAnbar.ProductId == rowProductId)
                        {
                            // Grid values are read back as text, with '/' turned into '.' before
                            // Convert.ToDecimal. Every numeric read in this method follows the
                            // same pattern.
                            decimal existingFew = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            decimal quantity = new decimal(0);
                            string quantityText = "";
                            // A positive Weight makes the line weight-based, and the weight is
                            // divided by 1000. For example, 1250 becomes 1.25. Otherwise the line
                            // uses QTY as a count.
                            if (_theListOfDIGI.TheMizanNetDetail[i].Weight > 0)
                            {
                                quantityText = _theListOfDIGI.TheMizanNetDetail[i].Weight.ToString();
                                quantity = Convert.ToDecimal(quantityText) / new decimal(1000);
                            }
                            else
                            {
                                quantityText = _theListOfDIGI.TheMizanNetDetail[i].QTY.ToString();
                                quantity = Convert.ToDecimal(quantityText);
                            }
                            // The scale quantity is added to the row's current Few. Price and
                            // discount percent on that row stay as they are.
                            quantity += existingFew;
                            // Tool and Arz are forced to 1, so ProductArea always ends up equal to
                            // Few.
                            this.gridEX1.SetValue("Tool", 1);
                            this.gridEX1.SetValue("Arz", 1);
                            // Few is written through m_CommonDA.FixedMyNumber and then read back
                            // from the cell. ProductArea and the later totals therefore use the
                            // value as stored in the grid, not the raw decimal sum.
                            this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(quantity.ToString()));
                            decimal productArea = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            this.gridEX1.SetValue("ProductArea", this.m_CommonDA.FixedMyNumber(productArea.ToString()));
                            // On the merge path, FewInUOM and BaseUOMName are the values already
                            // held by the matched row. Merging adds to Few but does not reset the
                            // row's unit or its conversion factor.
                            decimal fewInUom = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string baseUomName = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
                            // UnitMoadel is Few times FewInUOM, followed by the base unit name.
                            // For example, Few 2 and FewInUOM 6 give "12 " plus BaseUOMName.
                            this.gridEX1.SetValue("UnitMoadel", this.m_CommonDA.FixedMyNumber((few * fewInUom).ToString()) + " " + baseUomName);
                            // CheckMazadKasriColumn runs before the totals, so SubTotalPrice is
                            // computed from whatever Few and Price hold after it.
                            this.CheckMazadKasriColumn();
                            // Price is not looked up again on a merge. SubTotalPrice is the new
                            // Few times the Price already in the row. For example, an existing Few
                            // of 1.5 plus a scale quantity of 1 gives Few 2.5, and at Price 4000
                            // that is 10000.
                            this.gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                            // DiscountValue is recomputed only when the row's DiscountPercent is
                            // above 0. With 0 percent the cell keeps whatever value it already
                            // held, and the totals below subtract that value.
                            if (Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > new decimal(0))
                                this.gridEX1.SetValue("DiscountValue", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / new decimal(100));
                            // TotalBeforMaliatAvarez and TotalPrice both become SubTotalPrice
                            // minus DiscountValue. For example, 3 × 5000 = 15000, minus 1500,
                            // gives 13500.
                            this.gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            this.gridEX1.SetValue("TotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            if (this.mych == 'K')
                            {
                                decimal unitCost = new decimal(0);
                                // Both divisors must be above zero, otherwise the unit cost stays
                                // 0. This avoids dividing by zero.
                                if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > new decimal(0) && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > new decimal(0))
                                {
                                    // Unit cost is TotalPrice / Few / FewINUOM. For example, 13500
                                    // / 3 / 1 = 4500.
                                    unitCost = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(unitCost.ToString()));
                            }
                            if (this.mych == 'S' || this.mych == 'D')
                            {
                                // Modes 'S' and 'D' pass the updated matched row to
                                // GotoLastRowInSpeedInvoice. The new-row branch makes no such
                                // call.
                                this.GotoLastRowInSpeedInvoice(this.gridEX1.Row);
                            }
                            // isNewRow = false skips the new-row fill below. moveToNextRow = false
                            // keeps the row cursor where it is for the next scale line.
                            isNewRow = false;
                            moveToNextRow = false;
                            // break ends the scan at the first match. The rest of this pass
                            // (customer display, description, broker reset and cursor placement)
                            // then works on whichever row gridEX1.Row holds after the calls above.
                            break;
                        }
                    }
                }
                // Reached when merging is off for this host, or when the scan found no row with
                // the same warehouse and product.
                if (isNewRow)
                {
                    // Setting moveToNextRow back to true makes the next scale line advance to the
                    // following row.
                    moveToNextRow = true;
                    // This restores the target row chosen at the top of the pass. Without it, the
                    // fill below would overwrite the last row the merge scan visited.
                    this.gridEX1.Row = row;
                    // ProductId is written first. The rest of the row is filled from
                    // productAnbar.TheProduct, the product loaded with the stock record, and not
                    // from productData.
                    this.gridEX1.SetValue("ProductId", productAnbar.ProductId);
                    // ProData_Current is updated only for new rows. A merged line leaves it
                    // pointing at the previous product.
                    this.ProData_Current = this.m_ProductDA.GetById(productAnbar.ProductId);
                    // Load all anbars for this product
                    this.gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    // The warehouse drop-down is rebuilt with every warehouse that holds this
                    // product. The code below then chooses which one the row shows.
                    IList<Product_AnbarDTO> product_AnbarDTOs = this.m_Product_AnbarDA.FindDTO(string.Concat(" Where Product_Anbar.ProductId=", productAnbar.TheProduct.ProductId));
                    for (int k = 0; k < product_AnbarDTOs.Count; k++)
                    {
                        // Each entry adds the warehouse name twice together with its AnbarId, in
                        // the order FindDTO returned the Product_Anbar records.
                        this.gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(product_AnbarDTOs[k].AnbarName, product_AnbarDTOs[k].AnbarName, product_AnbarDTOs[k].AnbarId);
                    }
                    // Warehouse choice works the same way in each mode. When the mode's
                    // "...HasDefaultAnbar" setting is on, its id is above 0, and that warehouse
                    // exists, that warehouse is used. In every other case the product's own
                    // AnbarId is used.
                    switch (this.mych)
                    {
                        // Modes 'F' and 'R' share the sales default warehouse settings. Example:
                        // with ForoshHasDefaultAnbar on, ForoshDefaultAnbarId 3 and warehouse 3
                        // present, the row gets warehouse 3, and a zero-stock record is created
                        // there first if needed. An id of 0, or a missing warehouse 3, gives the
                        // product's own warehouse.
                        case 'F':
                        case 'R':
                            if (this.m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                            {
                                int foroshAnbarId = this.m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                if (foroshAnbarId > 0)
                                {
                                    AnbarDATA foroshAnbar = this.m_AnbarDA.GetById(foroshAnbarId);
                                    if (foroshAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(foroshAnbarId, productAnbar.ProductId))
                                        {
                                            // The row takes the default warehouse's id and name.
                                            // productAnbar still refers to the product's own
                                            // warehouse, which is the one the stock check above
                                            // used.
                                            this.gridEX1.SetValue("AnbarId", foroshAnbarId);
                                            this.gridEX1.SetValue("AnbarName", foroshAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            // If the product is not yet defined in the default
                                            // warehouse, a Product_Anbar record with all stock
                                            // fields at 0 is inserted into the database right
                                            // away, during the import, even if the invoice is
                                            // never saved.
                                            Product_AnbarDATA foroshProductAnbar = new Product_AnbarDATA();
                                            foroshProductAnbar.AnbarId = foroshAnbarId;
                                            foroshProductAnbar.ProductId = productAnbar.ProductId;
                                            foroshProductAnbar.Exist = new decimal(0);
                                            foroshProductAnbar.FirstExist = new decimal(0);
                                            foroshProductAnbar.Exist2 = new decimal(0);
                                            foroshProductAnbar.FirstExist2 = new decimal(0);
                                            foroshProductAnbar.MinValue = new decimal(0);
                                            foroshProductAnbar.MaxValue = new decimal(0);
                                            foroshProductAnbar.ReorderPoint = new decimal(0);
                                            // FirstDate is today converted to Shamsi and back
                                            // again through m_CommonDA. The same round trip is
                                            // used in each branch below.
                                            string foroshToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            foroshProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(foroshToday);
                                            // Insert runs before the grid cells are written. If it
                                            // throws, the AnbarId and AnbarName cells of this row
                                            // are not set, and the exception leaves the loop.
                                            this.m_Product_AnbarDA.Insert(foroshProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", foroshAnbarId);
                                            this.gridEX1.SetValue("AnbarName", foroshAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // The fallback uses the product's own warehouse id, with
                                        // its name taken through TheProduct.TheAnbar. Every
                                        // fallback in this switch uses the same pair.
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Mode 'K' follows the same chain with the KharidHasDefaultAnbar and
                        // KharidDefaultAnbarId settings, although this mode skips the stock check
                        // above.
                        case 'K':
                            if (this.m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                            {
                                int kharidAnbarId = this.m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                if (kharidAnbarId > 0)
                                {
                                    AnbarDATA kharidAnbar = this.m_AnbarDA.GetById(kharidAnbarId);
                                    if (kharidAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(kharidAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", kharidAnbarId);
                                            this.gridEX1.SetValue("AnbarName", kharidAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA kharidProductAnbar = new Product_AnbarDATA();
                                            kharidProductAnbar.AnbarId = kharidAnbarId;
                                            kharidProductAnbar.ProductId = productAnbar.ProductId;
                                            kharidProductAnbar.Exist = new decimal(0);
                                            kharidProductAnbar.FirstExist = new decimal(0);
                                            kharidProductAnbar.Exist2 = new decimal(0);
                                            kharidProductAnbar.FirstExist2 = new decimal(0);
                                            kharidProductAnbar.MinValue = new decimal(0);
                                            kharidProductAnbar.MaxValue = new decimal(0);
                                            kharidProductAnbar.ReorderPoint = new decimal(0);
                                            string kharidToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            kharidProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(kharidToday);
                                            this.m_Product_AnbarDA.Insert(kharidProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", kharidAnbarId);
                                            this.gridEX1.SetValue("AnbarName", kharidAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Mode 'Y' uses the BarForosh settings in the same chain of checks.
                        case 'Y':
                            if (this.m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                            {
                                int barForoshAnbarId = this.m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                if (barForoshAnbarId > 0)
                                {
                                    AnbarDATA barForoshAnbar = this.m_AnbarDA.GetById(barForoshAnbarId);
                                    if (barForoshAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(barForoshAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", barForoshAnbarId);
                                            this.gridEX1.SetValue("AnbarName", barForoshAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA barForoshProductAnbar = new Product_AnbarDATA();
                                            barForoshProductAnbar.AnbarId = barForoshAnbarId;
                                            barForoshProductAnbar.ProductId = productAnbar.ProductId;
                                            barForoshProductAnbar.Exist = new decimal(0);
                                            barForoshProductAnbar.FirstExist = new decimal(0);
                                            barForoshProductAnbar.Exist2 = new decimal(0);
                                            barForoshProductAnbar.FirstExist2 = new decimal(0);
                                            barForoshProductAnbar.MinValue = new decimal(0);
                                            barForoshProductAnbar.MaxValue = new decimal(0);
                                            barForoshProductAnbar.ReorderPoint = new decimal(0);
                                            string barForoshToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            barForoshProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(barForoshToday);
                                            this.m_Product_AnbarDA.Insert(barForoshProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", barForoshAnbarId);
                                            this.gridEX1.SetValue("AnbarName", barForoshAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Mode 'X' uses the BarKharid settings in the same chain of checks.
                        case 'X':
                            if (this.m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                            {
                                int barKharidAnbarId = this.m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                if (barKharidAnbarId > 0)
                                {
                                    AnbarDATA barKharidAnbar = this.m_AnbarDA.GetById(barKharidAnbarId);
                                    if (barKharidAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(barKharidAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", barKharidAnbarId);
                                            this.gridEX1.SetValue("AnbarName", barKharidAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA barKharidProductAnbar = new Product_AnbarDATA();
                                            barKharidProductAnbar.AnbarId = barKharidAnbarId;
                                            barKharidProductAnbar.ProductId = productAnbar.ProductId;
                                            barKharidProductAnbar.Exist = new decimal(0);
                                            barKharidProductAnbar.FirstExist = new decimal(0);
                                            barKharidProductAnbar.Exist2 = new decimal(0);
                                            barKharidProductAnbar.FirstExist2 = new decimal(0);
                                            barKharidProductAnbar.MinValue = new decimal(0);
                                            barKharidProductAnbar.MaxValue = new decimal(0);
                                            barKharidProductAnbar.ReorderPoint = new decimal(0);
                                            string barKharidToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            barKharidProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(barKharidToday);
                                            this.m_Product_AnbarDA.Insert(barKharidProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", barKharidAnbarId);
                                            this.gridEX1.SetValue("AnbarName", barKharidAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Mode 'Z' uses the Zayeat settings in the same chain of checks.
                        case 'Z':
                            if (this.m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                            {
                                int zayeatAnbarId = this.m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                if (zayeatAnbarId > 0)
                                {
                                    AnbarDATA zayeatAnbar = this.m_AnbarDA.GetById(zayeatAnbarId);
                                    if (zayeatAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(zayeatAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", zayeatAnbarId);
                                            this.gridEX1.SetValue("AnbarName", zayeatAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA zayeatProductAnbar = new Product_AnbarDATA();
                                            zayeatProductAnbar.AnbarId = zayeatAnbarId;
                                            zayeatProductAnbar.ProductId = productAnbar.ProductId;
                                            zayeatProductAnbar.Exist = new decimal(0);
                                            zayeatProductAnbar.FirstExist = new decimal(0);
                                            zayeatProductAnbar.Exist2 = new decimal(0);
                                            zayeatProductAnbar.FirstExist2 = new decimal(0);
                                            zayeatProductAnbar.MinValue = new decimal(0);
                                            zayeatProductAnbar.MaxValue = new decimal(0);
                                            zayeatProductAnbar.ReorderPoint = new decimal(0);
                                            string zayeatToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            zayeatProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(zayeatToday);
                                            this.m_Product_AnbarDA.Insert(zayeatProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", zayeatAnbarId);
                                            this.gridEX1.SetValue("AnbarName", zayeatAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Mode 'Q' uses the Masrafi settings in the same chain of checks.
                        case 'Q':
                            if (this.m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                            {
                                int masrafiAnbarId = this.m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                if (masrafiAnbarId > 0)
                                {
                                    AnbarDATA masrafiAnbar = this.m_AnbarDA.GetById(masrafiAnbarId);
                                    if (masrafiAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(masrafiAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", masrafiAnbarId);
                                            this.gridEX1.SetValue("AnbarName", masrafiAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA masrafiProductAnbar = new Product_AnbarDATA();
                                            masrafiProductAnbar.AnbarId = masrafiAnbarId;
                                            masrafiProductAnbar.ProductId = productAnbar.ProductId;
                                            masrafiProductAnbar.Exist = new decimal(0);
                                            masrafiProductAnbar.FirstExist = new decimal(0);
                                            masrafiProductAnbar.Exist2 = new decimal(0);
                                            masrafiProductAnbar.FirstExist2 = new decimal(0);
                                            masrafiProductAnbar.MinValue = new decimal(0);
                                            masrafiProductAnbar.MaxValue = new decimal(0);
                                            masrafiProductAnbar.ReorderPoint = new decimal(0);
                                            string masrafiToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            masrafiProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(masrafiToday);
                                            this.m_Product_AnbarDA.Insert(masrafiProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", masrafiAnbarId);
                                            this.gridEX1.SetValue("AnbarName", masrafiAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        case 'D':
                        case 'S':
                            // In modes 'D' and 'S', the current user's ForiDefaultAnbarId takes
                            // priority over "ForiHasDefaultAnbar". If the user's id is above 0 but
                            // that warehouse is missing, the product's own warehouse is used and
                            // the software setting is not consulted.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                AnbarDATA userAnbar = this.m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                if (userAnbar != null)
                                {
                                    // The user's id is used directly for both the definition check
                                    // and the insert. Nothing here compares it with the
                                    // ForiDefaultAnbarId software setting.
                                    if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, productAnbar.ProductId))
                                    {
                                        this.gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        this.gridEX1.SetValue("AnbarName", userAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA userProductAnbar = new Product_AnbarDATA();
                                        userProductAnbar.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        userProductAnbar.ProductId = productAnbar.ProductId;
                                        userProductAnbar.Exist = new decimal(0);
                                        userProductAnbar.FirstExist = new decimal(0);
                                        userProductAnbar.Exist2 = new decimal(0);
                                        userProductAnbar.FirstExist2 = new decimal(0);
                                        userProductAnbar.MinValue = new decimal(0);
                                        userProductAnbar.MaxValue = new decimal(0);
                                        userProductAnbar.ReorderPoint = new decimal(0);
                                        string userToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        userProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(userToday);
                                        this.m_Product_AnbarDA.Insert(userProductAnbar);
                                        this.gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        this.gridEX1.SetValue("AnbarName", userAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else if (this.m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                int foriAnbarId = this.m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                if (foriAnbarId > 0)
                                {
                                    AnbarDATA foriAnbar = this.m_AnbarDA.GetById(foriAnbarId);
                                    if (foriAnbar != null)
                                    {
                                        if (this.m_Product_AnbarDA.IsDefineProductIdInAnbarId(foriAnbarId, productAnbar.ProductId))
                                        {
                                            this.gridEX1.SetValue("AnbarId", foriAnbarId);
                                            this.gridEX1.SetValue("AnbarName", foriAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA foriProductAnbar = new Product_AnbarDATA();
                                            foriProductAnbar.AnbarId = foriAnbarId;
                                            foriProductAnbar.ProductId = productAnbar.ProductId;
                                            foriProductAnbar.Exist = new decimal(0);
                                            foriProductAnbar.FirstExist = new decimal(0);
                                            foriProductAnbar.Exist2 = new decimal(0);
                                            foriProductAnbar.FirstExist2 = new decimal(0);
                                            foriProductAnbar.MinValue = new decimal(0);
                                            foriProductAnbar.MaxValue = new decimal(0);
                                            foriProductAnbar.ReorderPoint = new decimal(0);
                                            string foriToday = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            foriProductAnbar.FirstDate = this.m_CommonDA.ShamsiToMiladi(foriToday);
                                            this.m_Product_AnbarDA.Insert(foriProductAnbar);
                                            this.gridEX1.SetValue("AnbarId", foriAnbarId);
                                            this.gridEX1.SetValue("AnbarName", foriAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                        this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                    this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                                this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            }
                            break;
                        // Modes with no case here always use the product's own warehouse.
                        default:
                            // Modes 'A' and 'P' have no case in this switch, so they always land
                            // here and never use a configured default warehouse.
                            this.gridEX1.SetValue("AnbarId", productAnbar.TheProduct.AnbarId);
                            this.gridEX1.SetValue("AnbarName", productAnbar.TheProduct.TheAnbar.AnbarName);
                            break;
                    }
                    // The main and subgroup names are reached through the product's subgroup
                    // object and its main group. Only the names are written to the row, not their
                    // ids.
                    this.gridEX1.SetValue("ProductMainGroupName", productAnbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    this.gridEX1.SetValue("ProductSubGroupName", productAnbar.TheProduct.theProductSubGroup.ProductSubGroupName);
                    // Like the warehouse list, the unit list belongs to the column and is rebuilt
                    // for each new row.
                    this.gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    // The base unit is added to the unit list first, then each alternate unit of
                    // the product. FewInUOM starts at 1 to match the base unit.
                    this.gridEX1.RootTable.Columns["UOMName"].ValueList.Add(productAnbar.TheProduct.theUOM.UOMName, productAnbar.TheProduct.theUOM.UOMName, productAnbar.TheProduct.UOMId);
                    this.gridEX1.SetValue("FewInUOM", 1);
                    Pro_UOMDA pro_UOMDA = new Pro_UOMDA();
                    // Alternate units come from the Pro_UOM records filtered by ProductId. They
                    // are added in the order FindDTO returns them.
                    IList<Pro_UOMDTO> pro_UOMDTOs = pro_UOMDA.FindDTO(string.Concat(" where ProductId=", productAnbar.TheProduct.ProductId));
                    for (int l = 0; l < pro_UOMDTOs.Count; l++)
                    {
                        this.gridEX1.RootTable.Columns["UOMName"].ValueList.Add(pro_UOMDTOs[l].UOMName, pro_UOMDTOs[l].UOMName, pro_UOMDTOs[l].UOMId);
                    }
                    // BaseUOMId, BaseUOMName and UOMId all start as the product's base unit.
                    // UnitMoadel later uses BaseUOMName, and the discount fallback compares UOMId
                    // with the base unit to choose between unit and product percents.
                    this.gridEX1.SetValue("BaseUOMId", productAnbar.TheProduct.UOMId);
                    this.gridEX1.SetValue("BaseUOMName", productAnbar.TheProduct.theUOM.UOMName);
                    this.gridEX1.SetValue("UOMId", productAnbar.TheProduct.UOMId);
                    // RowNumber is 1-based, so grid row 0 shows as 1.
                    this.gridEX1.SetValue("RowNumber", this.gridEX1.Row + 1);
                    this.gridEX1.SetValue("ProductCode", productAnbar.TheProduct.ProductCode);
                    this.gridEX1.SetValue("ProductName", productAnbar.TheProduct.ProductName);
                    string quantityText = "";
                    decimal quantity = new decimal(0);
                    // This uses the same quantity rule as the merge path: a positive Weight is
                    // divided by 1000, otherwise QTY is used.
                    if (_theListOfDIGI.TheMizanNetDetail[i].Weight > 0)
                    {
                        quantityText = _theListOfDIGI.TheMizanNetDetail[i].Weight.ToString();
                        quantity = Convert.ToDecimal(quantityText) / new decimal(1000);
                    }
                    else
                    {
                        quantityText = _theListOfDIGI.TheMizanNetDetail[i].QTY.ToString();
                        quantity = Convert.ToDecimal(quantityText);
                    }
                    this.gridEX1.SetValue("Tool", 1);
                    this.gridEX1.SetValue("Arz", 1);
                    // Example: a weighed line with Weight 750 gives Few 0.75. A counted line with
                    // Weight 0 and QTY 4 gives Few 4.
                    this.gridEX1.SetValue("Few", this.m_CommonDA.FixedMyNumber(quantity.ToString()));
                    decimal productArea = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    this.gridEX1.SetValue("ProductArea", this.m_CommonDA.FixedMyNumber(productArea.ToString()));
                    this.gridEX1.SetValue("ProductCode", productAnbar.TheProduct.ProductCode);
                    // UOMName is set to the base unit's name, matching the UOMId and the FewInUOM
                    // of 1 set above.
                    this.gridEX1.SetValue("UOMName", productAnbar.TheProduct.theUOM.UOMName);
                    // Price stays 0 for any mode not listed in the switch below.
                    decimal price = new decimal(0);
                    // The customer whose SellTypeId decides the price depends on the mode. 'A' and
                    // 'P' read it from my_PreInvoiceDATA, 'D' and 'S' from my_SpeedInvoiceDATA,
                    // and 'F', 'R' and 'Y' from my_InvoiceDATA. 'K', 'Q', 'X' and 'Z' use no
                    // customer.
                    switch (this.mych)
                    {
                        case 'A':
                        case 'P':
                            // Unless "LastPriceForForosh" is on, customers with SellTypeId 1 get
                            // SalePrice. Other sell types get the per-sell-type price, except
                            // products whose Model is "#*Not_Article*#", which fall back to
                            // SalePrice.
                            if (!this.m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                // Example: with LastPriceForForosh off and SellTypeId 1, take
                                // SalePrice 5000, IsSaleWithDiscount on and SalePriceWithDiscount
                                // 4500. The price is 4500. If SalePriceWithDiscount is 0, the
                                // price is 5000.
                                if (this.my_PreInvoiceDATA.theCustomer.SellTypeId == 1)
                                {
                                    // SalePriceWithDiscount replaces the normal price only when
                                    // IsSaleWithDiscount is set and that price is above 0.
                                    if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (productAnbar.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        // Any SellTypeId other than 1 reads the Pro_SellType
                                        // record for this product and sell type. Its Price is
                                        // taken with no check for zero.
                                        Pro_SellTypeDA preInvoiceSellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA preInvoiceSellType = preInvoiceSellTypeDA.GetByProductId_SellTypeId(productAnbar.TheProduct.ProductId, this.my_PreInvoiceDATA.theCustomer.SellTypeId);
                                        price = preInvoiceSellType.Price;
                                        break;
                                    }
                                    else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                            }
                            else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                            {
                                price = productAnbar.TheProduct.LastSalePrice;
                                break;
                            }
                            else
                            {
                                price = productAnbar.TheProduct.SalePriceWithDiscount;
                                break;
                            }
                        case 'D':
                        case 'S':
                            // Same rules as the 'A'/'P' case, but the customer comes from
                            // my_SpeedInvoiceDATA.
                            if (!this.m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (this.my_SpeedInvoiceDATA.theCustomer.SellTypeId == 1)
                                {
                                    if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (productAnbar.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA speedSellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA speedSellType = speedSellTypeDA.GetByProductId_SellTypeId(productAnbar.TheProduct.ProductId, this.my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                        price = speedSellType.Price;
                                        break;
                                    }
                                    else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                            }
                            else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                            {
                                price = productAnbar.TheProduct.LastSalePrice;
                                break;
                            }
                            else
                            {
                                price = productAnbar.TheProduct.SalePriceWithDiscount;
                                break;
                            }
                        case 'F':
                        case 'R':
                        case 'Y':
                            // For 'F', 'R' and 'Y', the customer's PriceByLastKharid flag makes
                            // PurchasePrice win over sale and discount prices. For other sell
                            // types, the per-sell-type price still comes first.
                            if (!this.m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (this.my_InvoiceDATA.theCustomer.SellTypeId == 1)
                                {
                                    // PriceByLastKharid is checked before the discount flags. A
                                    // customer with this flag gets PurchasePrice even for a
                                    // product on discounted sale.
                                    if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        price = productAnbar.TheProduct.PurchasePrice;
                                        break;
                                    }
                                    else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                                else
                                {
                                    // For a sell type other than 1, the sell-type price wins for
                                    // products not marked with the "#*Not_Article*#" Model.
                                    // PriceByLastKharid applies only to the marked ones.
                                    if (productAnbar.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        Pro_SellTypeDA invoiceSellTypeDA = new Pro_SellTypeDA();
                                        Pro_SellTypeDATA invoiceSellType = invoiceSellTypeDA.GetByProductId_SellTypeId(productAnbar.TheProduct.ProductId, this.my_InvoiceDATA.theCustomer.SellTypeId);
                                        price = invoiceSellType.Price;
                                        break;
                                    }
                                    else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        price = productAnbar.TheProduct.PurchasePrice;
                                        break;
                                    }
                                    else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                                    {
                                        price = productAnbar.TheProduct.SalePrice;
                                        break;
                                    }
                                    else
                                    {
                                        price = productAnbar.TheProduct.SalePriceWithDiscount;
                                        break;
                                    }
                                }
                            }
                            else if (this.my_InvoiceDATA.theCustomer.PriceByLastKharid)
                            {
                                price = productAnbar.TheProduct.PurchasePrice;
                                break;
                            }
                            else if (!productAnbar.TheProduct.IsSaleWithDiscount || !(productAnbar.TheProduct.SalePriceWithDiscount > new decimal(0)))
                            {
                                price = productAnbar.TheProduct.LastSalePrice;
                                break;
                            }
                            else
                            {
                                price = productAnbar.TheProduct.SalePriceWithDiscount;
                                break;
                            }
                        case 'K':
                        case 'Q':
                        case 'X':
                        case 'Z':
                            // "PhiTypeInKharid" selects between PurchasePrice (1),
                            // AvePurchasePrice (2) and SalePrice (3). Any other value leaves the
                            // price at 0.
                            switch (this.m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid"))
                            {
                                // Example: PhiTypeInKharid 2 with an AvePurchasePrice of 3200
                                // gives a price of 3200 in each of 'K', 'Q', 'X' and 'Z'.
                                case 1:
                                    price = productAnbar.TheProduct.PurchasePrice;
                                    break;
                                case 2:
                                    price = productAnbar.TheProduct.AvePurchasePrice;
                                    break;
                                case 3:
                                    price = productAnbar.TheProduct.SalePrice;
                                    break;
                            }
                            break;
                        // Mode characters not listed in this switch keep price 0. Such a row's
                        // SubTotalPrice is 0 unless the scale's Uprice is chosen below.
                        default:
                            break;
                    }
                    // PurcachPrice always shows the product's PurchasePrice, whatever price was
                    // chosen above.
                    this.gridEX1.SetValue("PurcachPrice", this.m_CommonDA.FixedMyNumber(productAnbar.TheProduct.PurchasePrice.ToString()));
                    // LastPhiForosh is fetched only in mode 'F' and only when its column is
                    // visible, which saves a query per line otherwise.
                    if (this.mych == 'F' && this.gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                    {
                        // The customer id comes from comboBox_Customer.SelectedValue converted to
                        // int. The lookup uses the stock record's warehouse, not the row's
                        // AnbarId.
                        this.gridEX1.SetValue("LastPhiForosh", this.m_CommonDA.FixedMyNumber((this.m_InvoiceDA.FindLastPhiForoshForCustomer(productAnbar.AnbarId, productAnbar.ProductId, Convert.ToInt32(this.comboBox_Customer.SelectedValue))).ToString()));
                    }
                    // The comparison here truncates price to int. Whatever Price it sets is
                    // written again by the block at 765 in every branch.
                    if (this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                    {
                        if ((_theListOfDIGI.TheMizanNetDetail[i].Uprice) != (int)price)
                        {
                            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber((_theListOfDIGI.TheMizanNetDetail[i].Uprice).ToString()));
                        }
                        else
                        {
                            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                        }
                    }
                    else
                    {
                        this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                    }
                    // This block decides the final Price. If the scale's Uprice differs from the
                    // computed price and "SetPriceFromDigiScale" is on, the scale price is used.
                    // In all other cases the computed price is used. "DifPriceWithDIGI" only
                    // controls whether a difference is reported.
                    bool warnOnScalePriceDifference = this.m_SoftwareSettingDA.GetBoolByName("DifPriceWithDIGI");
                    if (!warnOnScalePriceDifference)
                    {
                        // Here the comparison uses full decimal precision. For example, a computed
                        // price of 1000.5 against a scale Uprice of 1000 counts as different.
                        if ((decimal)(_theListOfDIGI.TheMizanNetDetail[i].Uprice) != price)
                        {
                            if (!this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                            {
                                this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                            }
                            else
                            {
                                this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber((_theListOfDIGI.TheMizanNetDetail[i].Uprice).ToString()));
                            }
                        }
                        else
                        {
                            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                        }
                    }
                    else if ((decimal)(_theListOfDIGI.TheMizanNetDetail[i].Uprice) != price)
                    {
                        // The warning includes the product name, the computed price and the scale
                        // price, both formatted by FixedMyNumber. messageCode is passed as 0.
                        int messageCode = 0;
                        // A modal warning is shown for every differing line, so the import pauses
                        // until the user confirms each one.
                        MsgBox.ShowMessageFarsi(messageCode, string.Concat(new string[] { "کاربر گرامی : \n\nقیمت کالای \n", productAnbar.TheProduct.ProductName, "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = ", this.m_CommonDA.FixedMyNumber(price.ToString()), "\nقیمت در ترازو =  ", this.m_CommonDA.FixedMyNumber((_theListOfDIGI.TheMizanNetDetail[i].Uprice).ToString()), "\nلطفا این مورد را به مدیریت اطلاع دهید" }), " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        if (!this.m_SoftwareSettingDA.GetBoolByName("SetPriceFromDigiScale"))
                        {
                            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                        }
                        else
                        {
                            this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber((_theListOfDIGI.TheMizanNetDetail[i].Uprice).ToString()));
                        }
                    }
                    else
                    {
                        this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(price.ToString()));
                    }
                    // When pro_UOMDATA carries a positive Pro_UOMId, its unit replaces the base
                    // unit. Its code, unit id and name, conversion factor and own SalePrice
                    // overwrite the values set above, including a Price taken from the scale.
                    if (pro_UOMDATA.Pro_UOMId > 0)
                    {
                        this.gridEX1.SetValue("ProductCode", pro_UOMDATA.ProductCode);
                        this.gridEX1.SetValue("UOMId", pro_UOMDATA.UOMId);
                        this.gridEX1.SetValue("UOMName", pro_UOMDATA.TheUOM.UOMName);
                        this.gridEX1.SetValue("FewInUOM", this.m_CommonDA.FixedMyNumber(pro_UOMDATA.ConvertionFactor.ToString()));
                        this.gridEX1.SetValue("Price", this.m_CommonDA.FixedMyNumber(pro_UOMDATA.SalePrice.ToString()));
                    }
                    // UnitMoadel is recomputed from the Few, FewInUOM and BaseUOMName now stored
                    // in the row.
                    decimal fewInUom = Convert.ToDecimal(this.gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal few = Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string baseUomName = Convert.ToString(this.gridEX1.GetValue("BaseUOMName"));
                    // Example: on a new row with Few 0.75 and FewInUOM 1, UnitMoadel is 0.75 as
                    // formatted by FixedMyNumber, followed by a space and the base unit's name.
                    this.gridEX1.SetValue("UnitMoadel", this.m_CommonDA.FixedMyNumber((few * fewInUom).ToString()) + " " + baseUomName);
                    // CheckMazadKasriColumn runs after Few and Price are final and before
                    // SubTotalPrice, in the same order used on the merge path.
                    this.CheckMazadKasriColumn();
                    // SubTotalPrice is Few times the final Price. All of the discount logic below
                    // works from this value.
                    this.gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                    // Discount order: "DeactiveSatriTakhfif" zeroes the discount. Otherwise
                    // "TakhfifMoredi" uses the unit or product percent. Otherwise "IsDiscountDate"
                    // applies seasonal discounts, with the unit or product percent as fallback.
                    // With none of these on, the discount is 0.
                    if (!this.m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                    {
                        if (!this.m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                        {
                            if (!this.m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                            {
                                this.gridEX1.SetValue("DiscountPercent", 0);
                                this.gridEX1.SetValue("DiscountValue", 0);
                            }
                            else
                            {
                                // A new DiscountInSeasonsDA is created, and the active discounts
                                // are queried again, for every new row.
                                DiscountInSeasonsDA discountInSeasonsDA = new DiscountInSeasonsDA();
                                string todayShamsi = this.m_CommonDA.MiladiToShamsi(DateTime.Now);
                                // Only active seasonal discounts are read. The date compared with
                                // FromDate and ToDate is today's converted date as yyyyMMdd in
                                // the invariant culture.
                                IList<DiscountInSeasonsDTO> discountInSeasonsDTOs = discountInSeasonsDA.FindDTO(string.Concat(new string[] { " Where (IsActive=1) AND ('", this.m_CommonDA.ShamsiToMiladi(todayShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), "' >= FromDate) AND ('", this.m_CommonDA.ShamsiToMiladi(todayShamsi).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture), "' <= ToDate ) " }));
                                bool discountFound = false;
                                for (int m = 0; m < discountInSeasonsDTOs.Count; m++)
                                {
                                    // Each listed discount is loaded again by id to get its type,
                                    // value, price range and percent. A null result is skipped.
                                    DiscountInSeasonsDATA discount = discountInSeasonsDA.GetById(discountInSeasonsDTOs[m].DiscountId);
                                    if (discount != null)
                                    {
                                        bool isMatch;
                                        // DiscountType 0 matches the main group, 1 the subgroup, 2
                                        // the product, and 3 every product. Any other value never
                                        // matches.
                                        switch (discount.DiscountType)
                                        {
                                            case 0:
                                                // Example: DiscountType 1 with DiscountTypeValue 12
                                                // applies to any product whose subgroup id is 12.
                                                // DiscountType 3 applies to every product.
                                                isMatch = discount.DiscountTypeValue == productAnbar.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId;
                                                break;
                                            case 1:
                                                isMatch = discount.DiscountTypeValue == productAnbar.TheProduct.theProductSubGroup.ProductSubGroupId;
                                                break;
                                            case 2:
                                                isMatch = discount.DiscountTypeValue == productAnbar.TheProduct.ProductId;
                                                break;
                                            case 3:
                                                isMatch = true;
                                                break;
                                            default:
                                                isMatch = false;
                                                break;
                                        }
                                        if (isMatch)
                                        {
                                            // With DiscountBySalePrice set, the computed price,
                                            // not the scale price, must lie in the range
                                            // [SalePriceLowerChecker, SalePriceUpperChecker). The
                                            // lower bound is included and the upper bound is
                                            // excluded.
                                            if (!discount.DiscountBySalePrice || (price >= discount.SalePriceLowerChecker && price < discount.SalePriceUpperChecker))
                                            {
                                                // Example: SubTotalPrice 20000 with a
                                                // DiscountPercent of 5 gives a DiscountValue of
                                                // 1000.
                                                this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(discount.DiscountPercent.ToString()));
                                                this.gridEX1.SetValue("DiscountValue", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / new decimal(100));
                                                discountFound = true;
                                            }
                                        }
                                    }
                                    // The first matching seasonal discount wins. Later ones are
                                    // not examined.
                                    if (discountFound)
                                    {
                                        break;
                                    }
                                }
                                // A seasonal discount that matches the product but fails the price
                                // range does not count as found, so later discounts are still
                                // tried. If none applies, the unit or product percent is used.
                                if (!discountFound)
                                {
                                    int uomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                                    // When the row's unit is not the base unit, the discount
                                    // percent comes from that unit's Pro_UOM record. It is 0 if
                                    // the record returned carries a different UOMId.
                                    if (productAnbar.TheProduct.UOMId != uomId)
                                    {
                                        // pro_UOMDA is the instance created when the unit list was
                                        // filled. The lookup is by product and the row's current
                                        // UOMId.
                                        Pro_UOMDATA uomDiscount = pro_UOMDA.GetByProductId_UOMId(productAnbar.TheProduct.ProductId, uomId);
                                        if (uomDiscount.UOMId != uomId)
                                        {
                                            this.gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                        else
                                        {
                                            this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(uomDiscount.PercentDiscount.ToString()));
                                        }
                                    }
                                    else
                                    {
                                        this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productAnbar.TheProduct.PercentDiscount.ToString()));
                                    }
                                    // DiscountValue is SubTotalPrice × DiscountPercent / 100. For
                                    // example, 15000 × 10 / 100 = 1500.
                                    this.gridEX1.SetValue("DiscountValue", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / new decimal(100));
                                }
                            }
                        }
                        else
                        {
                            // With TakhfifMoredi on, seasonal discounts are never consulted. The
                            // same unit-or-product percent rule as the fallback above applies
                            // directly.
                            int uomId = Convert.ToInt32(this.gridEX1.GetValue("UOMId"));
                            if (productAnbar.TheProduct.UOMId != uomId)
                            {
                                Pro_UOMDATA uomDiscount = pro_UOMDA.GetByProductId_UOMId(productAnbar.TheProduct.ProductId, uomId);
                                if (uomDiscount.UOMId != uomId)
                                {
                                    this.gridEX1.SetValue("DiscountPercent", 0);
                                }
                                else
                                {
                                    this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(uomDiscount.PercentDiscount.ToString()));
                                }
                            }
                            else
                            {
                                this.gridEX1.SetValue("DiscountPercent", this.m_CommonDA.FixedMyNumber(productAnbar.TheProduct.PercentDiscount.ToString()));
                            }
                            this.gridEX1.SetValue("DiscountValue", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(this.gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / new decimal(100));
                        }
                    }
                    else
                    {
                        // DeactiveSatriTakhfif takes priority over TakhfifMoredi and
                        // IsDiscountDate, so both discount cells are forced to 0.
                        this.gridEX1.SetValue("DiscountPercent", 0);
                        this.gridEX1.SetValue("DiscountValue", 0);
                    }
                    // Example: Few 0.75 at Price 8000 gives SubTotalPrice 6000. A 5 percent
                    // discount removes 300, so both totals are 5700.
                    this.gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    this.gridEX1.SetValue("TotalPrice", Convert.ToDecimal(this.gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(this.gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    // Example for mode 'K': TotalPrice 5700, Few 0.75 and FewINUOM 1 give a unit
                    // cost of 7600.
                    if (this.mych == 'K')
                    {
                        decimal unitCost = new decimal(0);
                        if (Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) > new decimal(0) && Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > new decimal(0))
                        {
                            unitCost = Convert.ToDecimal(this.gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(this.gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }
                        this.gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", this.m_CommonDA.FixedMyNumber(unitCost.ToString()));
                    }
                }
                // The numeric total is refreshed only in modes 'S', 'D' and 'R'. The customer
                // display is updated after every line in all modes.
                if (this.mych == 'S' || this.mych == 'D' || this.mych == 'R')
                {
                    this.Refresh_NumericTotalPrice();
                }
                // In modes other than 'S', 'D' and 'R' the total is not refreshed above. The value
                // sent to the customer display is then whatever numericEditBox_GhabelePardakht
                // already held.
                this.WritePriceToCustomerDisplay(Convert.ToDecimal(this.numericEditBox_GhabelePardakht.Value));
                // The row description is filled from the product only when this host has
                // "CommentProductAtInvoice" enabled. Otherwise it is cleared.
                if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    // This also runs for merged rows, so a merged row's Description is reset from
                    // the product or cleared again.
                    this.gridEX1.SetValue("Description", productAnbar.TheProduct.Description);
                }
                else
                {
                    this.gridEX1.SetValue("Description", "");
                }
                System.Data.DataSet dataSet = new System.Data.DataSet();
                // The broker list is rebuilt for every scale line, including merged lines. Entry 0
                // always means "no broker".
                dataSet = this.m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                // Rows are read from the table named "Customer" in the returned DataSet. Each
                // broker is listed by CustomerName, with CustomerId as its value.
                for (int n = 0; n < dataSet.Tables["Customer"].Rows.Count; n++)
                {
                    this.gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(dataSet.Tables["Customer"].Rows[n]["CustomerName"]), Convert.ToString(dataSet.Tables["Customer"].Rows[n]["CustomerName"]), Convert.ToInt32(dataSet.Tables["Customer"].Rows[n]["CustomerId"]));
                }
                dataSet = null;
                // The broker is reset to none with zero share and commission, and both of those
                // columns are locked. On a merged row this also clears any broker chosen earlier.
                this.gridEX1.SetValue("VasetehId", 0);
                // Vaseteh shows the text of entry 0, the no-broker entry added just above,
                // matching the VasetehId of 0.
                this.gridEX1.SetValue("Vaseteh", this.gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                this.gridEX1.SetValue("SahmVaseteh", 0);
                this.gridEX1.SetValue("Porsant", 0);
                // EditType is set on the column, so SahmVaseteh and Porsant become read-only for
                // every row, not only this one.
                this.gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                this.gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;
                // AvePurchasePrice is copied from the product on both the merge and the new-row
                // path.
                this.gridEX1.SetValue("AvePurchasePrice", productAnbar.TheProduct.AvePurchasePrice);
                // With "FewOneAtInvoice" on, the cursor jumps to the last row on ProductCode.
                // Otherwise it stays on the current row at the Few column.
                if (this.m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    // The jump lasts only until the next pass, which sets gridEX1.Row back to
                    // _Row. In effect it decides where the cursor rests after the last scale line.
                    this.gridEX1.Row = this.gridEX1.RowCount - 1;
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    // Without the setting only the column changes, and the row stays at the one
                    // this pass ended on.
                    this.gridEX1.Col = this.gridEX1.RootTable.Columns["Few"].Index;
                }
            }
        }
    }
}
