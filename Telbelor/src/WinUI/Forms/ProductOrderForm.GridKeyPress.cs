/*
 * Handles typing in the invoice-line grid gridEX1. In the Price, Few, DiscountPercent and
 * DiscountValue columns it filters which characters may be typed. In ProductCode, ProductName and
 * ProductFanniCode it can turn the keystroke into a modal product search and write the chosen
 * product into a row. After a selection it either adds one to Few on an existing row with the same
 * product, store and unit, or fills the current or last row with stores, groups, units, quantity,
 * a price chosen by order type and settings, a line discount, Maliat, Avarez and totals.
 * Per-machine settings come from m_MyPcDefaultDA by host name and global ones from
 * m_SoftwareSettingDA; one of them picks between two near-identical paths built on
 * InInvoiceSearchProductList and ProductsList. GetValue and SetValue here take only a column key,
 * so they act on whatever row gridEX1.Row selects, and the order of row moves and writes decides
 * which row each value lands in.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;
using System.Data.SqlTypes;
using System.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class ProductOrderForm : BaseForm1
    {

        #region PreviewKeyDown&Leave
        /// <summary>
        /// Runs for each character typed while gridEX1 has focus and branches on the key of the
        /// current column. For product columns it may open a modal dialog and rewrite a whole row
        /// before returning. Setting e.Handled to true keeps the character out of the cell editor.
        /// Besides the grid, it reads _OrderType and my_ProductOrderDATA, and writes
        /// _KeyPressInInvoice and ProData_Current.
        /// </summary>
        private void gridEX1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With no current column nothing is filtered and the character reaches the cell
            // unchanged.
            if (gridEX1.CurrentColumn != null)
            {
                string ColName;
                // Column keys are compared as exact, case-sensitive strings, so a renamed grid
                // column silently drops out of both the filtering and the search handling below.
                ColName = gridEX1.CurrentColumn.Key;

                // These four columns take numbers only, because the totals code later parses them
                // with Convert.ToDecimal; a letter typed here would make those parses throw.
                if (ColName == "Price" || ColName == "Few" || ColName == "DiscountPercent" || ColName == "DiscountValue")
                {
                    // Minus, plus and space are refused, so a negative quantity, price or discount
                    // can't be typed into these cells.
                    if ((e.KeyChar == '-') || (e.KeyChar == '+') || (e.KeyChar == ' '))
                    {
                        e.Handled = true;
                    }
                    // Only '.', '/', backspace (char 8) and characters for which Char.IsNumber is
                    // true get through, and that includes non-ASCII digits such as Arabic-Indic
                    // ones. '/' is allowed because each decimal parse in this handler first
                    // replaces '/' with '.', so a cell holding "12/5" is read as 12.5.
                    if ((e.KeyChar != '.') && (e.KeyChar != '/') && !(Char.IsNumber(e.KeyChar)) && e.KeyChar != (char)8)
                    {
                        e.Handled = true;
                    }

                }

                // In the product columns a keystroke normally opens a search dialog instead of
                // being typed into the cell.
                if (ColName == "ProductCode" || ColName == "ProductName" || ColName =="ProductFanniCode")
                {
                    // Raised before any branch below runs. Nothing in this handler sets it back to
                    // false, including the early returns.
                    _KeyPressInInvoice = true;
                    // Applies only when the code cell already holds a value and this machine's
                    // DontShowSearchProduct setting is on, that is, when codes are typed straight
                    // into the cell instead of through a dialog.
                    if (ColName == "ProductCode" && gridEX1.GetValue(ColName) != null
                        && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct"))
                    {
                        bool RightProduct = true;
                        if (RightProduct)
                        {
                            RightProduct = false;
                            // A ProductId in the current row means the row already carries a
                            // product, so typing a different code over it is refused.
                            var ProductId = gridEX1.GetValue("ProductId");
                            // The prompt below is shown again until the user answers Yes. The key
                            // is then discarded and the cursor moves to the same column of the
                            // last row, where the new code can be typed.
                            if (ProductId != null)
                            {
                                while (MsgBox.ShowMessage(0, "کاربر گرامی :" + "\n" + "\n" + "در سطر جاری کالا درج شده است ، لطفا به سطر خالی بروید و کد کالا را وارد نمایید" + "\n" + "\n" + "آیا ادامه می دهید؟") != DialogResult.Yes) ;
                                e.Handled = true;
                                // Focus goes back to the grid before Row and Col are set, and the
                                // method leaves without searching.
                                gridEX1.Select();
                                // RowCount - 1 is the index of the last row: with 6 rows the
                                // cursor lands on row 5.
                                gridEX1.Row = gridEX1.RowCount - 1;
                                // Col takes a column position, so the position is looked up from
                                // the column's key through its Index.
                                gridEX1.Col = gridEX1.RootTable.Columns[ColName].Index;
                                return;
                            }
                        }
                    }

                    // The search opens when DontShowSearchProduct is off, and for ProductName
                    // whatever that setting says. With it on, keystrokes in ProductCode and
                    // ProductFanniCode skip this block and are typed into the cell as usual.
                    if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "DontShowSearchProduct")
                        || (ColName == "ProductName"))
                    {
                        // The key is swallowed here and handed to the dialog as its first
                        // character instead, so it never shows up in the cell itself.
                        e.Handled = true;
                        // With barcode reading on, a digit typed into ProductName brings up a
                        // reminder to use the code column. It repeats until answered Yes, and the
                        // search still opens afterwards with that digit.
                        if (Char.IsNumber(e.KeyChar) && ColName == "ProductName" && m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "UseBarcodeReader"))
                        {
                            while (MsgBox.ShowMessage(0, "کاربر گرامی :" + "\n" + "\n" + "چنانچه قصد وارد نمودن بارکد را دارید" + "\n" + " ابتدا باید در ستون کد کالا قرار بگیرید . " + "\n" + "\n" + "آیا ادامه می دهید ؟") != DialogResult.Yes) ;
                        }
                        // Holds the alternate-unit record that the merge scan finds for the
                        // entered code. It starts as a new empty record and stays that way when no
                        // scan runs.
                        Pro_UOMDATA my_ProUOM = new Pro_UOMDATA();
                        
                        // FullSearchProductInInvoice picks the dialog: off uses
                        // InInvoiceSearchProductList here, on uses ProductsList further down. Both
                        // then take the same sequence of steps, with small differences noted at
                        // that path.
                        if (!m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FullSearchProductInInvoice"))
                        {
                            // The column key and the typed character are handed to the dialog so
                            // its search starts from them; the order type goes along as well.
                            InInvoiceSearchProductList Form = new InInvoiceSearchProductList(-1, ColName, e.KeyChar, _OrderType, false, false);
                            // Nothing happens unless the dialog closes with OK; Cancel leaves the
                            // row as it was.
                            if (Form.ShowDialog() == DialogResult.OK)
                            {
                                // EnteredCode is read through the dialog type rather than the
                                // instance. It is used in the merge scan to work out which unit
                                // the typed code belongs to.
                                String EnteredCode = InInvoiceSearchProductList.EnteredCode;
                                // The selection pairs a product with one of its store records; a
                                // null selection leads to the not-found branch at the end.
                                Product_AnbarDATA product = Form.myProductAnbar_Data;
                                if (product != null)
                                {
                                    // Inactive products are refused only for code searches. A
                                    // search by name or technical code lets them through.
                                    if (ColName == "ProductCode" && !product.TheProduct.IsActive)
                                    {
                                        MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد" + "\n" + product.TheProduct.ProductName, "اخطار");
                                        // Returning here leaves the row untouched; the warning
                                        // names the product so the user can tell which entry was
                                        // refused.
                                        return;
                                    }
                                    // Purchase orders ('K') refuse products whose Model is
                                    // "#*Not_Article*#"; the row stays unchanged.
                                    if (_OrderType == 'K' && product.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید" + "\n" + product.TheProduct.ProductName, "اخطار");
                                        return;
                                    }

                                    // MainRow keeps the row the user typed in. The merge scan
                                    // below moves gridEX1.Row, and the fill step must come back to
                                    // this row.
                                    int MainRow = gridEX1.Row;
                                    // ReplaceTrueFalse stays true when the current row is empty,
                                    // or when the user agrees to overwrite it.
                                    bool ReplaceTrueFalse = true;
                                    // Only a row that already holds a ProductId triggers the
                                    // question. An empty row is filled without asking.
                                    if (gridEX1.GetValue("ProductId") != null)
                                        if (MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ") == DialogResult.No)
                                        {
                                            // Declining sends the new product to the last row, and
                                            // merging is skipped, because the scan below runs only
                                            // when replacing.
                                            gridEX1.Row = gridEX1.RowCount - 1;
                                            ReplaceTrueFalse = false;
                                        }

                                    // ShowAddRow turns false only when an existing row absorbs the
                                    // product; otherwise the full row fill below runs.
                                    bool ShowAddRow = true;

                                    // With SumTekrariInOwnRow on, picking the same product, store
                                    // and unit again adds one to Few on the row that already has
                                    // them, instead of filling another row.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                                    {
                                        if (ReplaceTrueFalse)
                                        {
                                            // Scans upward from the row before the last, so the
                                            // last row is never a merge target. With RowCount 5 it
                                            // checks rows 3, 2, 1 and 0, and the nearest match
                                            // wins. Without a match the loop leaves row 0 current,
                                            // which is why the fill step goes back to MainRow.
                                            for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                                            {
                                                gridEX1.Row = i;


                                                // Convert.ToInt32 turns a null cell into 0, so an
                                                // empty row yields 0 for store, product and unit.
                                                int GAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                                int GProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                                int GUomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                // The unit to compare against defaults to the
                                                // product's base unit.
                                                int PUOMId = product.TheProduct.UOMId;
                                                // On a code search the typed code may belong to an
                                                // alternate unit. If GetByCode returns a record for
                                                // this same product with a nonzero Pro_UOMId, that
                                                // record's UOMId is compared instead. Example: the
                                                // code of this product's box unit makes only rows in
                                                // the box unit match.
                                                if (ColName == "ProductCode")
                                                {
                                                    string pCode = EnteredCode.Trim();
                                                    my_ProUOM = m_Pro_UOMDA.GetByCode(pCode);
                                                    // A record that belongs to another product is
                                                    // replaced by a new empty one, so it can't change
                                                    // the unit being compared.
                                                    if (my_ProUOM.ProductId != product.ProductId)
                                                        my_ProUOM = new Pro_UOMDATA();
                                                    if (my_ProUOM.Pro_UOMId != 0)
                                                        PUOMId = my_ProUOM.UOMId;
                                                }

                                                // Convert.ToString turns a null cell into an empty
                                                // string, so an empty Description passes the blank
                                                // test below.
                                                string GDescription = Convert.ToString(gridEX1.GetValue("Description"));
                                                // A row merges only when store, product and unit all
                                                // match and its Description is blank. A row carrying
                                                // a note always stays separate.
                                                if (product.AnbarId == GAnbarId && product.ProductId == GProductId &&
                                                        PUOMId == GUomId
                                                        && GDescription.Trim() == "")
                                                {
                                                    // Few is parsed after '/' is turned into '.', raised
                                                    // by one and written back, for example 2 becomes 3.
                                                    decimal AGet = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                    gridEX1.SetValue("Few", ++AGet);

                                                    // Totals are recomputed in this order because each
                                                    // step reads a value the step before it just wrote.
                                                    // SubTotalPrice = Few × Price: Few 3 at Price 1000
                                                    // gives 3000.
                                                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                                    // DiscountValue keeps the row's existing
                                                    // DiscountPercent: 3000 × 10 / 100 = 300 for a 10
                                                    // percent line.
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'))* Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))/100);
                                                    // Include_MaliatAvarez decides whether the product
                                                    // carries Maliat and Avarez at all; without it both
                                                    // become zero.
                                                    if (product.TheProduct.Include_MaliatAvarez)
                                                    {
                                                        // Maliat and Avarez are percentages of the amount
                                                        // after discount, passed through
                                                        // m_CommonDA.FixedMyNumber. Continuing the example
                                                        // with Maliat 9 and Avarez 3, the base is 2700,
                                                        // Maliat is 9 × 2700 / 100 = 243 and Avarez is 81.
                                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((product.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((product.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("Maliat", 0);
                                                        gridEX1.SetValue("Avarez", 0);
                                                    }
                                                    // TotalBeforMaliatAvarez is SubTotalPrice −
                                                    // DiscountValue, so 3000 − 300 = 2700 in the
                                                    // example.
                                                    gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                                    // TotalPrice = SubTotalPrice + Maliat + Avarez −
                                                    // DiscountValue, so the example ends at 3000 + 243 +
                                                    // 81 − 300 = 3024.
                                                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                                        Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                                    // The matched row stays current, so the Description
                                                    // and cursor steps after the fill block act on it;
                                                    // the scan stops at the first match.
                                                    ShowAddRow = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // Fills the target row with the selected product; this runs
                                    // whenever no existing row absorbed it.
                                    if (ShowAddRow)
                                    {
                                        // After a replace the cursor goes back to the row the user
                                        // typed in. When the user declined, Row already points at
                                        // the last row from the step above.
                                        if (ReplaceTrueFalse)
                                            gridEX1.Row = MainRow;
                                        // ProductId is written first, and the full product is
                                        // loaded into ProData_Current, a member of the form kept
                                        // beyond this handler.
                                        gridEX1.SetValue("ProductId", product.ProductId);
                                        ProData_Current = m_ProductDA.GetById(product.ProductId);
                                        // The AnbarName value list belongs to the column, not to
                                        // one row. It is cleared and refilled with this product's
                                        // stores from Product_Anbar, so entries left by an earlier
                                        // product disappear.
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                        // The where clause is built by appending the integer
                                        // ProductId to a fixed text.
                                        IList<Product_AnbarDTO> AnbarLst = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + product.TheProduct.ProductId);
                                        for (int k = 0; k < AnbarLst.Count; k++)
                                        {
                                            // Each store goes in under its name, with its AnbarId
                                            // as the third argument.
                                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(AnbarLst[k].AnbarName, AnbarLst[k].AnbarName, AnbarLst[k].AnbarId);
                                        }
                                        // The store written to the row is the product's own
                                        // AnbarId, shown through its TheAnbar name.
                                        gridEX1.SetValue("AnbarId", product.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product.TheProduct.TheAnbar.AnbarName);

                                        // Group names are read through theProductSubGroup and its
                                        // TheProductMainGroup, so both have to be loaded on
                                        // TheProduct.
                                        gridEX1.SetValue("ProductMainGroupName", product.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                        gridEX1.SetValue("ProductSubGroupName", product.TheProduct.theProductSubGroup.ProductSubGroupName);
                                        // The UOMName list is rebuilt the same way: the base unit
                                        // first, then each alternate unit listed in Pro_UOM for
                                        // this product.
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(product.TheProduct.theUOM.UOMName, product.TheProduct.theUOM.UOMName, product.TheProduct.UOMId);
                                        // FewInUOM is 1 for the base unit. An alternate unit
                                        // chosen in the dialog replaces it with its
                                        // ConvertionFactor further down.
                                        gridEX1.SetValue("FewInUOM", 1);
                                        IList<Pro_UOMDTO> UomList = m_Pro_UOMDA.FindDTO(" where ProductId=" + product.TheProduct.ProductId);
                                        for (int g = 0; g < UomList.Count; g++)
                                        {
                                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(UomList[g].UOMName, UomList[g].UOMName, UomList[g].UOMId);
                                        }
                                        // BaseUOMId and BaseUOMName keep the base unit apart from
                                        // UOMId and UOMName, which an alternate unit can overwrite
                                        // later.
                                        gridEX1.SetValue("BaseUOMId", product.TheProduct.UOMId);
                                        gridEX1.SetValue("BaseUOMName", product.TheProduct.theUOM.UOMName);
                                        gridEX1.SetValue("UOMId", product.TheProduct.UOMId);
                                        gridEX1.SetValue("UOMName", product.TheProduct.theUOM.UOMName);
                                        // RowNumber is 1-based: grid row index 4 is shown as 5.
                                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                                        // Code, technical code and name are copied from the
                                        // product; an alternate unit may still replace ProductCode
                                        // below.
                                        gridEX1.SetValue("ProductCode", product.TheProduct.ProductCode);
                                        gridEX1.SetValue("ProductFanniCode", product.TheProduct.ProductFanniCode);
                                        gridEX1.SetValue("ProductName", product.TheProduct.ProductName);

                                        // Few starts at 1 when FewOneAtInvoice is on or when the
                                        // product's Model is "#*Not_Article*#"; otherwise the next
                                        // setting decides.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") ||
                                            product.TheProduct.Model == "#*Not_Article*#")
                                        {
                                            gridEX1.SetValue("Few", 1);
                                        }
                                        else
                                        {
                                            // With ForashJoloogiriAzMojoodi on, Few is left blank
                                            // for the user to type. The SubTotalPrice step further
                                            // down treats a blank Few as 0.
                                            if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToUpper(), "ForashJoloogiriAzMojoodi"))
                                            {
                                                gridEX1.SetValue("Few", "");
                                            }
                                            else
                                            {
                                                // Otherwise Few is product.Exist from the selected
                                                // store record, passed through FixedMyNumber.
                                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(product.Exist.ToString()));
                                            }
                                        }
                                        gridEX1.SetValue("ProductCode", product.TheProduct.ProductCode);
                                        // SalePriceResalati gathers the unit price. It stays 0 for
                                        // order types other than 'F' and 'K', and for a
                                        // PhiTypeInKharid value outside 1 to 3.
                                        decimal SalePriceResalati = 0;
                                        switch (_OrderType)
                                        {
                                            // For sale orders, LastPriceForForosh switches between
                                            // the customer-based rules and the product's last sale
                                            // price.
                                            case 'F':// Forosh
                                                // With LastPriceForForosh off, the customer's
                                                // SellTypeId decides; a value of 1 uses the
                                                // product's own price fields.
                                                if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                                {
                                                    // A customer with a SellTypeId other than 1 gets,
                                                    // for ordinary products, the price stored in
                                                    // Pro_SellType for this product and sell type. The
                                                    // discount, purchase and sale fallbacks below apply
                                                    // here only to products whose Model is
                                                    // "#*Not_Article*#".
                                                    if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                                                    {

                                                        if (product.TheProduct.Model != "#*Not_Article*#")
                                                        {
                                                            Pro_SellTypeDA my_ProData = new Pro_SellTypeDA();
                                                            Pro_SellTypeDATA my_ProSellData = my_ProData.GetByProductId_SellTypeId(product.TheProduct.ProductId, my_ProductOrderDATA.TheCustomer.SellTypeId);
                                                            // The Pro_SellType lookup takes the ProductId and
                                                            // the customer's SellTypeId, and its Price becomes
                                                            // the line price as it stands.
                                                            SalePriceResalati = my_ProSellData.Price;
                                                        }
                                                        else if (product.TheProduct.IsSaleWithDiscount &&
                                                                 product.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                        {
                                                            SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePrice;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Sell type 1 first takes the discounted price when
                                                        // IsSaleWithDiscount is set and
                                                        // SalePriceWithDiscount is above zero. Next comes
                                                        // PurchasePrice for customers with
                                                        // PriceByLastKharid, and SalePrice is the last
                                                        // resort. A discount price of 0 falls through even
                                                        // when IsSaleWithDiscount is true.
                                                        if (product.TheProduct.IsSaleWithDiscount && product.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                        {
                                                            SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePrice;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With LastPriceForForosh on, a positive discount
                                                    // price still wins; otherwise LastSalePrice is used,
                                                    // and the customer's settings are not read.
                                                    if (product.TheProduct.IsSaleWithDiscount &&
                                                        product.TheProduct.SalePriceWithDiscount > 0)
                                                    {
                                                        SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                    }
                                                    else
                                                    {
                                                        SalePriceResalati = product.TheProduct.LastSalePrice;
                                                    }
                                                }
                                                break;
                                            case 'K'://kharid
                                                // Purchase orders pick the price by the
                                                // PhiTypeInKharid setting id: 1 gives PurchasePrice,
                                                // 2 AvePurchasePrice and 3 SalePrice. Any other id
                                                // leaves the price at 0.
                                                switch ((m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid")))
                                                {
                                                    case 1:// kharid akharin
                                                        SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        break;
                                                    case 2:// miname kharid
                                                        SalePriceResalati = product.TheProduct.AvePurchasePrice;
                                                        break;
                                                    case 3:// miname foroush
                                                        SalePriceResalati = product.TheProduct.SalePrice;
                                                        break;

                                                }
                                                break;
                                        }

                                        // The chosen price goes into the row through
                                        // FixedMyNumber. SalePriceResalati keeps the raw value,
                                        // and the seasonal-discount range test below reads that.
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(SalePriceResalati.ToString()));
                                        // When the dialog returned an alternate unit (Pro_UOMId
                                        // above 0), that unit's code, unit, conversion factor and
                                        // its own SalePrice replace the base-unit values. This
                                        // happens for sale and purchase orders alike, and
                                        // SalePriceResalati is left as it was.
                                        if (Form.MyProSelect_UOM.Pro_UOMId > 0)
                                        {
                                            gridEX1.SetValue("ProductCode", Form.MyProSelect_UOM.ProductCode);
                                            gridEX1.SetValue("UOMId", Form.MyProSelect_UOM.UOMId);
                                            gridEX1.SetValue("UOMName", Form.MyProSelect_UOM.TheUOM.UOMName);
                                            // FewInUOM takes the unit's ConvertionFactor, for
                                            // example 12 for a unit that holds twelve base units.
                                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(Form.MyProSelect_UOM.ConvertionFactor.ToString()));
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Form.MyProSelect_UOM.SalePrice.ToString()));

                                        }
                                        // Few is read as text so that a blank can count as 0. A
                                        // blank Few gives SubTotalPrice 0, while Few 2 at Price
                                        // 1500 gives 3000.
                                        string FewText = Convert.ToString(gridEX1.GetValue("Few")).Replace('/', '.');
                                        gridEX1.SetValue("SubTotalPrice", (FewText.Trim() == "" ? 0 : Convert.ToDecimal(FewText)) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                        // Line discounts apply only to sale orders; every other
                                        // order type gets zero percent and zero value.
                                        if (_OrderType == 'F')
                                        {

                                            // DeactiveSatriTakhfif switches line discounts off for
                                            // sale orders as well.
                                            if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                            {

                                                // TakhfifMoredi uses the per-unit discount: the
                                                // product's PercentDiscount when the row is in the
                                                // base unit, otherwise the PercentDiscount of the
                                                // Pro_UOM record for this product and unit.
                                                if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                                {
                                                    // The unit is read back from the row, so an
                                                    // alternate unit set from the dialog just above is
                                                    // the one that counts.
                                                    int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                    if (product.TheProduct.UOMId == UomId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                    }
                                                    else
                                                    {
                                                        // The returned record counts only when its UOMId
                                                        // equals the row's unit; any other result sets the
                                                        // percent to 0.
                                                        Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                        if (my_ProUOM_Data.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                             m_CommonDA.FixedMyNumber(
                                                                                 (my_ProUOM_Data.PercentDiscount).ToString
                                                                                     ()));
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", 0);
                                                        }
                                                    }
                                                    // DiscountValue follows from the percent just set:
                                                    // SubTotalPrice 3000 at 5 percent gives 150.
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                                else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                                {
                                                    // With IsDiscountDate on and TakhfifMoredi off,
                                                    // seasonal rules from DiscountInSeasons are tried
                                                    // first.
                                                    DiscountInSeasonsDA DiscDa = new DiscountInSeasonsDA();
                                                    // m_CommonDA turns today into a Shamsi string and
                                                    // back into a DateTime. The result is then formatted
                                                    // as yyyyMMdd with the invariant culture, so the
                                                    // digits sort in date order whatever the machine's
                                                    // culture is.
                                                    string CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);

                                                    // The query keeps active rules whose FromDate to
                                                    // ToDate range includes today, with both ends
                                                    // inclusive, by comparing against that yyyyMMdd
                                                    // text.
                                                    IList<DiscountInSeasonsDTO> TakhfifFasli = DiscDa.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(CurrentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(CurrentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                                    // FindTakhfifFasli records whether any seasonal rule
                                                    // has been applied to this row.
                                                    bool FindTakhfifFasli = false;
                                                    for (int i = 0; i < TakhfifFasli.Count; i++)
                                                    {
                                                        // Each listed rule is loaded in full by its
                                                        // DiscountId, and a null result is skipped.
                                                        DiscountInSeasonsDATA my_DiscData = DiscDa.GetById(TakhfifFasli[i].DiscountId);
                                                        if (my_DiscData != null)
                                                            switch (my_DiscData.DiscountType)
                                                            {
                                                                // DiscountType sets the scope of a rule: 0 compares
                                                                // DiscountTypeValue with the main group id, 1 with
                                                                // the sub group id, 2 with the product id, and 3
                                                                // matches any product.
                                                                case 0:
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                                    {
                                                                        // Without DiscountBySalePrice the rule's percent
                                                                        // applies as soon as the scope matches.
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            // With DiscountBySalePrice the rule applies only
                                                                            // when SalePriceResalati lies in
                                                                            // [SalePriceLowerChecker, SalePriceUpperChecker).
                                                                            // With bounds 1000 and 5000, a price of 1000
                                                                            // qualifies and 5000 does not.
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 1:
                                                                    // Sub-group scope, applied under the same two
                                                                    // conditions as the main-group case.
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                                    {
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 2:
                                                                    // Single-product scope, applied under the same two
                                                                    // conditions.
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.ProductId)
                                                                    {
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 3:
                                                                    // Scope 3 makes no id test, so any product
                                                                    // qualifies, subject to the price range when
                                                                    // DiscountBySalePrice is set.
                                                                    if (!my_DiscData.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        FindTakhfifFasli = true;
                                                                    }
                                                                    else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        FindTakhfifFasli = true;
                                                                    }
                                                                    break;
                                                            }
                                                        // The first rule that applies ends the loop, so the
                                                        // order FindDTO returns decides between overlapping
                                                        // rules. A rule whose scope matches but whose price
                                                        // range doesn't lets the loop go on.
                                                        if (FindTakhfifFasli)
                                                            break;
                                                    }
                                                    // If no seasonal rule applied, the per-unit discount
                                                    // used under TakhfifMoredi is the fallback.
                                                    if (!FindTakhfifFasli)
                                                    {
                                                        int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                        if (product.TheProduct.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                        }
                                                        else
                                                        {
                                                            Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                            if (my_ProUOM_Data.UOMId == UomId)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent",m_CommonDA.FixedMyNumber((my_ProUOM_Data.PercentDiscount).ToString()));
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
                                                    // With neither TakhfifMoredi nor IsDiscountDate on,
                                                    // the per-unit discount is still applied.
                                                    int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                    if (product.TheProduct.UOMId == UomId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                    }
                                                    else
                                                    {
                                                        Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                        if (my_ProUOM_Data.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((my_ProUOM_Data.PercentDiscount).ToString()));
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
                                                // With line discounts off, both fields are zeroed,
                                                // so values left in a replaced row don't carry over
                                                // to the new product.
                                                gridEX1.SetValue("DiscountPercent", 0);
                                                gridEX1.SetValue("DiscountValue", 0);
                                            }
                                        }
                                        else
                                        {
                                            // Orders that are not sales carry no line discount.
                                            gridEX1.SetValue("DiscountPercent", 0);
                                            gridEX1.SetValue("DiscountValue", 0);
                                        }

                                        // Maliat and Avarez are computed on SubTotalPrice −
                                        // DiscountValue, just as in the merge step.
                                        if (product.TheProduct.Include_MaliatAvarez)
                                        {
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((product.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((product.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }

                                        // The totals are written last because they read the
                                        // SubTotalPrice, DiscountValue, Maliat and Avarez just
                                        // set: 3000 − 150 = 2850 before taxes in the 5 percent
                                        // example.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                        gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                            Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                    }
                                    
                                    // This sits outside the fill block, so after a merge it
                                    // rewrites the Description of the merged row.
                                    // CommentProductAtInvoice copies the product's Description;
                                    // otherwise the field is cleared.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                        gridEX1.SetValue("Description", product.TheProduct.Description);
                                    else
                                        gridEX1.SetValue("Description", "");
                                    // Cursor placement: with FewOneAtInvoice on, the cursor goes
                                    // to the last row for the next product. Otherwise it stays on
                                    // this row in the Few column so the quantity can be typed.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                                    {
                                        gridEX1.Row = gridEX1.RowCount - 1;
                                        // A code search goes back to ProductCode. A name or
                                        // technical-code search goes to ProductCode only if
                                        // barcode reading is on and that column is visible, and
                                        // otherwise back to the column that was searched.
                                        if (ColName == "ProductCode")
                                            gridEX1.Col = gridEX1.RootTable.Columns[ColName].Index;
                                        else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                "UseBarcodeReader") && gridEX1.RootTable.Columns["ProductCode"].Visible)
                                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                                        else
                                            gridEX1.Col = gridEX1.RootTable.Columns[ColName].Index;
                                    }
                                    else
                                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;

                                }
                                else
                                {
                                    // Not found: with SystemBeep on, urgent.wav from the Options
                                    // folder under the startup path is played through the form's
                                    // Player. Any playback error is swallowed so the message still
                                    // appears.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                            Player.Play();
                                        }
                                        catch
                                        { }
                                    // The message depends on whether the search was by code or by
                                    // name or technical code.
                                    if (ColName == "ProductCode")
                                        MsgBox.ShowMessage(0, "كد يافت نشد");
                                    else
                                        MsgBox.ShowMessage(0, "نام يافت نشد");
                                }
                            }
                        }
                        else
                        {
                            // ProductsList path, taken when FullSearchProductInInvoice is on. It
                            // follows the steps above except that merging ignores Description, Few
                            // has no blank option, and SubTotalPrice has no blank check.
                            ProductsList Form = new ProductsList(ColName, e.KeyChar, _OrderType, false, false);
                            if (Form.ShowDialog() == DialogResult.OK)
                            {
                                // EnteredCode is read through the ProductsList type here and feeds
                                // the same alternate-unit match as before.
                                String EnteredCode = ProductsList.EnteredCode;
                                Product_AnbarDATA product = Form.myProductAnbar_Data;
                                // A null product leads to the beep and not-found message at the
                                // end of this path.
                                if (product != null)
                                {
                                    // As before, inactive products are refused only on code
                                    // searches, and "#*Not_Article*#" products only on purchase
                                    // orders.
                                    if (ColName == "ProductCode" && !product.TheProduct.IsActive)
                                    {
                                        MsgBox.ShowMessage(0, "کالای وارد شده غیر فعال می باشد" + "\n" + product.TheProduct.ProductName, "اخطار");
                                        return;
                                    }
                                    if (_OrderType == 'K' && product.TheProduct.Model == "#*Not_Article*#")
                                    {
                                        MsgBox.ShowMessage(0, "کار خدماتی را نمیتوانید وارد نمایید" + "\n" + product.TheProduct.ProductName, "اخطار");
                                        return;
                                    }

                                    // MainRow is kept because the merge scan moves the current
                                    // row.
                                    int MainRow = gridEX1.Row;
                                    bool ReplaceTrueFalse = true;
                                    // A row that already has a product asks before overwriting;
                                    // answering No moves to the last row and skips merging.
                                    if (gridEX1.GetValue("ProductId") != null)
                                        if (MsgBox.ShowMessage(0, "آیا کالای انتخاب شده ، جایگزین سطر جاری شود ؟", " ") == DialogResult.No)
                                        {
                                            gridEX1.Row = gridEX1.RowCount - 1;
                                            ReplaceTrueFalse = false;
                                        }

                                    bool ShowAddRow = true;

                                    // Merge scan under SumTekrariInOwnRow runs over rows
                                    // RowCount-2 down to 0, nearest first, and is skipped when the
                                    // user declined to replace.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                                    {
                                        if (ReplaceTrueFalse)
                                        {
                                            for (int i = gridEX1.RowCount - 2; i >= 0; i--)
                                            {
                                                gridEX1.Row = i;


                                                int GAnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                                                int GProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                                                int GUomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                // The base unit is used unless the entered code
                                                // resolves to an alternate-unit record of this same
                                                // product with a nonzero Pro_UOMId.
                                                int PUOMId = product.TheProduct.UOMId;
                                                if (ColName == "ProductCode")
                                                {
                                                    string pCode = EnteredCode.Trim();
                                                    my_ProUOM = m_Pro_UOMDA.GetByCode(pCode);
                                                    if (my_ProUOM.ProductId != product.ProductId)
                                                        my_ProUOM = new Pro_UOMDATA();
                                                    if (my_ProUOM.Pro_UOMId != 0)
                                                        PUOMId = my_ProUOM.UOMId; 
                                                }
                                                // A row's Description is not checked in this path,
                                                // so a row with a note can still absorb the product.
                                                if (product.AnbarId == GAnbarId && product.ProductId == GProductId &&
                                                        PUOMId == GUomId)
                                                {
                                                    // Few goes up by one and all totals are recomputed.
                                                    // Few 1 at Price 2000 becomes Few 2, SubTotalPrice
                                                    // 4000, and with 5 percent a DiscountValue of 200.
                                                    decimal AGet = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                                    gridEX1.SetValue("Few", ++AGet);

                                                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                    // Taxes are taken on the amount after discount: with
                                                    // Maliat 9 the example gives 9 × 3800 / 100 = 342.
                                                    if (product.TheProduct.Include_MaliatAvarez)
                                                    {
                                                        gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((product.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                        gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((product.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                                    }
                                                    else
                                                    {
                                                        gridEX1.SetValue("Maliat", 0);
                                                        gridEX1.SetValue("Avarez", 0);
                                                    }
                                                    // TotalBeforMaliatAvarez is 4000 − 200 = 3800 in the
                                                    // example.
                                                    gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                                    // TotalPrice adds Maliat and Avarez and subtracts
                                                    // the discount, reading the values written just
                                                    // above.
                                                    gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                                        Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                                    // The matched row stays current for the Description
                                                    // and cursor steps that follow.
                                                    ShowAddRow = false;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    // In the fill step the cursor goes back to MainRow only when
                                    // the user allowed replacing.
                                    if (ShowAddRow)
                                    {
                                        if (ReplaceTrueFalse)
                                            gridEX1.Row = MainRow;
                                        // ProData_Current is reloaded for the selected product
                                        // before the row's lists are rebuilt.
                                        gridEX1.SetValue("ProductId", product.ProductId);
                                        ProData_Current = m_ProductDA.GetById(product.ProductId);
                                        // The column-wide store list is cleared and refilled with
                                        // this product's stores, and the unit list likewise with
                                        // the base unit first.
                                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                                        IList<Product_AnbarDTO> AnbarLst = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + product.TheProduct.ProductId);
                                        for (int k = 0; k < AnbarLst.Count; k++)
                                        {
                                            gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(AnbarLst[k].AnbarName, AnbarLst[k].AnbarName, AnbarLst[k].AnbarId);
                                        }
                                        gridEX1.SetValue("AnbarId", product.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product.TheProduct.TheAnbar.AnbarName);

                                        gridEX1.SetValue("ProductMainGroupName", product.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                                        gridEX1.SetValue("ProductSubGroupName", product.TheProduct.theProductSubGroup.ProductSubGroupName);
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(product.TheProduct.theUOM.UOMName, product.TheProduct.theUOM.UOMName, product.TheProduct.UOMId);
                                        // FewInUOM is 1 for the base unit until an alternate unit
                                        // from the dialog sets its conversion factor.
                                        gridEX1.SetValue("FewInUOM", 1);
                                        IList<Pro_UOMDTO> UomList = m_Pro_UOMDA.FindDTO(" where ProductId=" + product.TheProduct.ProductId);
                                        for (int g = 0; g < UomList.Count; g++)
                                        {
                                            gridEX1.RootTable.Columns["UOMName"].ValueList.Add(UomList[g].UOMName, UomList[g].UOMName, UomList[g].UOMId);
                                        }
                                        // The base unit is stored separately, so it survives a
                                        // later change of UOMId and UOMName.
                                        gridEX1.SetValue("BaseUOMId", product.TheProduct.UOMId);
                                        gridEX1.SetValue("BaseUOMName", product.TheProduct.theUOM.UOMName);
                                        gridEX1.SetValue("UOMId", product.TheProduct.UOMId);
                                        gridEX1.SetValue("UOMName", product.TheProduct.theUOM.UOMName);
                                        // RowNumber is the 1-based position of the row being
                                        // filled.
                                        gridEX1.SetValue("RowNumber", gridEX1.Row + 1);

                                        gridEX1.SetValue("ProductCode", product.TheProduct.ProductCode);
                                        gridEX1.SetValue("ProductFanniCode", product.TheProduct.ProductFanniCode);
                                        gridEX1.SetValue("ProductName", product.TheProduct.ProductName);
                                        // Few is 1 under FewOneAtInvoice or for the
                                        // "#*Not_Article*#" Model, otherwise product.Exist; this
                                        // path never leaves it blank.
                                        if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice") || product.TheProduct.Model == "#*Not_Article*#")
                                        {
                                            gridEX1.SetValue("Few", 1);
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(product.Exist.ToString()));
                                        }
                                        gridEX1.SetValue("ProductCode", product.TheProduct.ProductCode);
                                        // Price selection by order type follows the same rules as
                                        // the first path.
                                        decimal SalePriceResalati = 0;
                                        switch (_OrderType)
                                        {
                                            case 'F':// Forosh
                                                // With LastPriceForForosh off, a customer whose
                                                // SellTypeId is not 1 gets the Pro_SellType price
                                                // for ordinary products.
                                                if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                                                {
                                                    if (my_ProductOrderDATA.TheCustomer.SellTypeId != 1)
                                                    {

                                                        if (product.TheProduct.Model != "#*Not_Article*#")
                                                        {
                                                            Pro_SellTypeDA my_ProData = new Pro_SellTypeDA();
                                                            Pro_SellTypeDATA my_ProSellData = my_ProData.GetByProductId_SellTypeId(product.TheProduct.ProductId, my_ProductOrderDATA.TheCustomer.SellTypeId);
                                                            SalePriceResalati = my_ProSellData.Price;
                                                        }
                                                        else if (product.TheProduct.IsSaleWithDiscount &&
                                                                 product.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                        {
                                                            SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePrice;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Sell type 1 takes a positive discount price first,
                                                        // then PurchasePrice for PriceByLastKharid
                                                        // customers, then SalePrice.
                                                        if (product.TheProduct.IsSaleWithDiscount && product.TheProduct.SalePriceWithDiscount > 0)
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                        }
                                                        else if (my_ProductOrderDATA.TheCustomer.PriceByLastKharid)
                                                        {
                                                            SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        }
                                                        else
                                                        {
                                                            SalePriceResalati = product.TheProduct.SalePrice;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // With LastPriceForForosh on, a positive discount
                                                    // price wins; otherwise LastSalePrice is used.
                                                    if (product.TheProduct.IsSaleWithDiscount &&
                                                        product.TheProduct.SalePriceWithDiscount > 0)
                                                    {
                                                        SalePriceResalati = product.TheProduct.SalePriceWithDiscount;
                                                    }
                                                    else
                                                    {
                                                        SalePriceResalati = product.TheProduct.LastSalePrice;
                                                    }
                                                }
                                                break;
                                            case 'K'://kharid
                                                // PhiTypeInKharid 1, 2 or 3 picks PurchasePrice,
                                                // AvePurchasePrice or SalePrice; any other id leaves
                                                // the price at 0.
                                                switch ((m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid")))
                                                {
                                                    case 1:// kharid akharin
                                                        SalePriceResalati = product.TheProduct.PurchasePrice;
                                                        break;
                                                    case 2:// miname kharid
                                                        SalePriceResalati = product.TheProduct.AvePurchasePrice;
                                                        break;
                                                    case 3:// miname foroush
                                                        SalePriceResalati = product.TheProduct.SalePrice;
                                                        break;

                                                }
                                                break;
                                        }

                                        // The price is written through FixedMyNumber, while
                                        // SalePriceResalati keeps the raw value for the seasonal
                                        // range test.
                                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(SalePriceResalati.ToString()));
                                        // An alternate unit returned by the dialog replaces the
                                        // code, unit, conversion factor and price written above.
                                        if (Form.MyProSelect_UOM.Pro_UOMId > 0)
                                        {
                                            gridEX1.SetValue("ProductCode", Form.MyProSelect_UOM.ProductCode);
                                            gridEX1.SetValue("UOMId", Form.MyProSelect_UOM.UOMId);
                                            gridEX1.SetValue("UOMName", Form.MyProSelect_UOM.TheUOM.UOMName);
                                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(Form.MyProSelect_UOM.ConvertionFactor.ToString()));
                                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(Form.MyProSelect_UOM.SalePrice.ToString()));
                                        }
                                        // Few was just set to 1 or to product.Exist and is parsed
                                        // here with no blank check: Few 4 at Price 250 gives 1000.
                                        gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                        // Line discounts apply to sale orders only, and
                                        // DeactiveSatriTakhfif can switch them off.
                                        if (_OrderType == 'F')
                                        {

                                            if (!m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                                            {

                                                // Per-unit discount: the base unit uses the
                                                // product's PercentDiscount, and an alternate unit
                                                // uses its Pro_UOM record.
                                                if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                                                {
                                                    int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                    if (product.TheProduct.UOMId == UomId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                    }
                                                    else
                                                    {
                                                        // The record counts only if its UOMId equals the
                                                        // row's unit; otherwise the percent is 0.
                                                        Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                        if (my_ProUOM_Data.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent",
                                                                             m_CommonDA.FixedMyNumber(
                                                                                 (my_ProUOM_Data.PercentDiscount).ToString
                                                                                     ()));
                                                        }
                                                        else
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", 0);
                                                        }
                                                    }
                                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                }
                                                else if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                                                {
                                                    // Seasonal rules are looked up for today, formatted
                                                    // as yyyyMMdd in the invariant culture.
                                                    DiscountInSeasonsDA DiscDa = new DiscountInSeasonsDA();
                                                    string CurrentDate = m_CommonDA.MiladiToShamsi(DateTime.Now);

                                                    // Only active rules whose inclusive FromDate to
                                                    // ToDate range contains today's text are returned.
                                                    IList<DiscountInSeasonsDTO> TakhfifFasli = DiscDa.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(CurrentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(CurrentDate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                                    bool FindTakhfifFasli = false;
                                                    for (int i = 0; i < TakhfifFasli.Count; i++)
                                                    {
                                                        DiscountInSeasonsDATA my_DiscData = DiscDa.GetById(TakhfifFasli[i].DiscountId);
                                                        if (my_DiscData != null)
                                                            switch (my_DiscData.DiscountType)
                                                            {
                                                                // Scopes run 0 main group, 1 sub group, 2 product
                                                                // and 3 any product, each applied directly or
                                                                // through the price range.
                                                                case 0:
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                                    {
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            // The range test is inclusive at the lower bound and
                                                                            // exclusive at the upper, and it uses
                                                                            // SalePriceResalati, not an alternate unit's price.
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 1:
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                                    {
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 2:
                                                                    if (my_DiscData.DiscountTypeValue == product.TheProduct.ProductId)
                                                                    {
                                                                        if (!my_DiscData.DiscountBySalePrice)
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                        else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                        {
                                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                            FindTakhfifFasli = true;
                                                                        }
                                                                    }
                                                                    break;
                                                                case 3:
                                                                    if (!my_DiscData.DiscountBySalePrice)
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        FindTakhfifFasli = true;
                                                                    }
                                                                    else if (SalePriceResalati >= my_DiscData.SalePriceLowerChecker && (SalePriceResalati < my_DiscData.SalePriceUpperChecker))
                                                                    {
                                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_DiscData.DiscountPercent.ToString()));
                                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                        FindTakhfifFasli = true;
                                                                    }
                                                                    break;
                                                            }
                                                        // The first rule that applies ends the loop.
                                                        if (FindTakhfifFasli)
                                                            break;
                                                    }
                                                    // With no seasonal match, the per-unit discount is
                                                    // the fallback.
                                                    if (!FindTakhfifFasli)
                                                    {
                                                        int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                        if (product.TheProduct.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                        }
                                                        else
                                                        {
                                                            Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                            if (my_ProUOM_Data.UOMId == UomId)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((my_ProUOM_Data.PercentDiscount).ToString()));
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
                                                    // With neither discount mode on, the per-unit
                                                    // discount is applied.
                                                    int UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                                    if (product.TheProduct.UOMId == UomId)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((product.TheProduct.PercentDiscount).ToString()));
                                                    }
                                                    else
                                                    {
                                                        Pro_UOMDATA my_ProUOM_Data = m_Pro_UOMDA.GetByProductId_UOMId(product.TheProduct.ProductId, UomId);
                                                        if (my_ProUOM_Data.UOMId == UomId)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber((my_ProUOM_Data.PercentDiscount).ToString()));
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
                                                // With line discounts switched off, both discount
                                                // fields are zeroed.
                                                gridEX1.SetValue("DiscountPercent", 0);
                                                gridEX1.SetValue("DiscountValue", 0);
                                            }
                                        }
                                        else
                                        {
                                            // Orders that are not sales get no line discount.
                                            gridEX1.SetValue("DiscountPercent", 0);
                                            gridEX1.SetValue("DiscountValue", 0);
                                        }

                                        // Maliat and Avarez are percentages of SubTotalPrice −
                                        // DiscountValue when Include_MaliatAvarez is set, and zero
                                        // otherwise.
                                        if (product.TheProduct.Include_MaliatAvarez)
                                        {
                                            gridEX1.SetValue("Maliat", m_CommonDA.FixedMyNumber((product.TheProduct.Maliat * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                            gridEX1.SetValue("Avarez", m_CommonDA.FixedMyNumber((product.TheProduct.Avarez * (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))) / 100).ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("Maliat", 0);
                                            gridEX1.SetValue("Avarez", 0);
                                        }

                                        // The totals read the values written just above, so they
                                        // have to come last.
                                        gridEX1.SetValue("TotalBeforMaliatAvarez", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));

                                        gridEX1.SetValue("TotalPrice", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) +
                                            Convert.ToDecimal(gridEX1.GetValue("Maliat").ToString().Replace('/', '.')) + Convert.ToDecimal(gridEX1.GetValue("Avarez").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'))));
                                    }
                                    // This runs after both a fill and a merge; after a merge it
                                    // replaces the matched row's note as well.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                                        gridEX1.SetValue("Description", product.TheProduct.Description);
                                    else
                                        gridEX1.SetValue("Description", "");
                                    // Cursor placement works the same way as in the first path.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                                    {
                                        gridEX1.Row = gridEX1.RowCount - 1;
                                        if (ColName == "ProductCode")
                                            gridEX1.Col = gridEX1.RootTable.Columns[ColName].Index;
                                        else if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(),
                                                "UseBarcodeReader") && gridEX1.RootTable.Columns["ProductCode"].Visible)
                                            gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                                        else
                                            gridEX1.Col = gridEX1.RootTable.Columns[ColName].Index;
                                    }
                                    else
                                        gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                                }
                                else
                                {
                                    // Not found: with SystemBeep on, the sound is played and any
                                    // playback error is ignored.
                                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SystemBeep"))
                                        try
                                        {
                                            Player.SoundLocation = Application.StartupPath + @"\Options\urgent.wav";
                                            Player.Play();
                                        }
                                        catch
                                        { }
                                    // The message depends on whether the search was by code or by
                                    // name or technical code.
                                    if (ColName == "ProductCode")
                                        MsgBox.ShowMessage(0, "كد يافت نشد");
                                    else
                                        MsgBox.ShowMessage(0, "نام يافت نشد");
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
