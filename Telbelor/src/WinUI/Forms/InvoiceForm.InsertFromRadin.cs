/*
 * Turns one scale receipt, a header holding a list of weighed or counted details, into invoice
 * rows in gridEX1. For each detail, it first finds a product by scale memory number or through a
 * configured miscellaneous product, and may then check stock. After that it either adds the
 * quantity to a matching existing row, or fills the current row with warehouse, units, price and
 * discount. Every choice depends on form state: the mode letter mych, the return flag
 * _IsBargashti, the customer held in the invoice data for that mode, and per-machine and
 * system-wide settings. Cells are often read back with GetValue right after being written, so each
 * derived column depends on the ones set before it, and the order of the SetValue calls matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Net;
using System.Net.Sockets;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.ServiceProcess;
using Janus.Windows.UI;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Xml.Schema;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region Methods

        #region Radln
        /// <summary>
        /// Loads every detail line of a scale receipt into gridEX1, starting at grid row _Row. Each
        /// detail either fills a new row or, when merging is on, adds its quantity to an existing
        /// row. Any lookup failure shows a message and returns at once, so rows loaded for earlier
        /// details stay in the grid and later details are skipped.
        /// </summary>
        private void InsertProductsInGridXFromRadinRecieption(int _Row, Telbelor.Model.Data.ReceiptHeaderDATA _theListOfRadin)
        {
            // Holds the Product_Anbar record (a product within a warehouse) chosen for the current
            // detail. Every lookup path below either reassigns it or returns, so this empty
            // instance is never what later steps read.
            Model.Data.Product_AnbarDATA theProductCode = new Model.Data.Product_AnbarDATA();
            // Used only to carry the product found by memory number, or the miscellaneous product,
            // long enough to look up or reach its Product_Anbar record. All later steps work from
            // theProductCode and its TheProduct instead.
            ProductData _ProductData = new ProductData();
            // Stays the empty instance created here for the whole method. The unit-ratio block
            // near the end of the new-row path reads only this object.
            Model.Data.Pro_UOMDATA _theDataOfratio = new Model.Data.Pro_UOMDATA();
            // Replaced by a fresh instance just before the product's unit list is loaded. That
            // later instance also serves the per-unit discount lookups in the discount section.
            DA.Pro_UOMDA _theDataOfratioDA = new DA.Pro_UOMDA();

            // Gives the form's product-code data access field a fresh instance each time a receipt
            // is loaded, before any detail is processed.
            m_ProductCodeDA = new DA.ProductCodeDA();

            // Starts false for each receipt. It becomes true as soon as a detail resolves to a
            // configured miscellaneous product, and the merge scan reads it to pick the
            // price-matching rule over the plain product match.
            bool _IsKalaMotefareghe = false;
            // _Row is decremented once here because the loop adds one before the first detail.
            // With _Row = 5 on entry, the first new row written is 5.
            _Row = _Row - 1;
            // mmm says whether the last detail took a new grid row. A merged detail clears it, so
            // the next detail reuses the same _Row instead of skipping a row.
            bool mmm = true;
            // Details are handled in receipt order. The row pointer _Row, the merge flag mmm and
            // the miscellaneous flag carry over from one detail to the next, so each detail's
            // outcome affects where the next one lands. An empty detail list runs no iteration and
            // leaves the grid as it was.
            for (int i = 0; i < _theListOfRadin.TheReceiptDetail.Count; i++)
            {
                if (mmm == true)
                    _Row = _Row + 1;
                // Setting gridEX1.Row makes that row current. Every GetValue and SetValue below
                // without an explicit row index acts on whichever row is current at that moment,
                // which is why later steps save and restore it.
                gridEX1.Row = _Row;
                // A positive Product_id is looked up as a scale memory number through
                // GetProductByPLUNO. An unknown number stops the whole load.
                if (_theListOfRadin.TheReceiptDetail[i].Product_id > 0)
                {
                    // Only a positive id reaches this lookup. The result is checked for null
                    // straight away, and a null result stops the load with a message that includes
                    // the number.
                    _ProductData = m_ProductDA.GetProductByPLUNO(_theListOfRadin.TheReceiptDetail[i].Product_id);
                    if (_ProductData == null)
                    {
                        // The message is shown before returning. Rows filled for earlier details
                        // stay in the grid without the running-total refresh and customer display
                        // update that run at the end of each completed detail.
                        MessageBox.Show("شماره حافظه " + _theListOfRadin.TheReceiptDetail[i].Product_id.ToString() + " در کامپیوتر یافت نشد");
                        return;
                    }
                    // The Product_Anbar record is found from the product's own warehouse and id.
                    // The stock check and the merge scan then compare on this pair before any
                    // default-warehouse rule is applied to a new row.
                    theProductCode = m_Product_AnbarDA.GetByAnbarIdProductId(_ProductData.AnbarId, _ProductData.ProductId);
                }
                else
                {
                    // Only -1 is handled as an item without a memory number. Zero and any other
                    // non-positive id reach the final else below and stop the load.
                    if (_theListOfRadin.TheReceiptDetail[i].Product_id == -1)

                        if (_theListOfRadin.TheReceiptDetail[i].Unit == 'W')
                        {
                            // The setting holds a Product_Anbar id. Zero or a negative value means
                            // no miscellaneous weighed product is configured.
                            int _AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINWazniProduct_AnbarIdMotefareghe");

                            if (_AnbarIdMotefareghe > 0)
                            {
                                // The configured setting value is used directly as a Product_Anbar
                                // id. A null result stops the load with its own message, which is
                                // separate from the message for a missing setting.
                                theProductCode = m_Product_AnbarDA.GetById(_AnbarIdMotefareghe);
                                if (theProductCode != null)
                                {
                                    // For a miscellaneous detail, the product comes from the
                                    // configured Product_Anbar record. Its warehouse is therefore
                                    // the one in that record, which may differ from the product's
                                    // own AnbarId used by the warehouse fallbacks later.
                                    _ProductData = theProductCode.TheProduct;
                                    // This flag is never reset inside the loop. Once a
                                    // miscellaneous detail is seen, every later detail in the same
                                    // receipt is merged by the price-matching rule as well.
                                    _IsKalaMotefareghe = true;
                                }
                                else
                                {
                                    MessageBox.Show("کالای متفرقه وزنی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                    return;
                                }
                            }
                            else
                            {
                                MessageBox.Show("کالای متفرقه وزنی در تنطیمات نرم افزار مشخص نشده است");
                                return;
                            }
                        }
                        else
                        {
                            // Counted details use a separate miscellaneous setting. Apart from the
                            // setting name and messages, the steps mirror the weighed branch
                            // above.
                            if (_theListOfRadin.TheReceiptDetail[i].Unit == 'Q')
                            {
                                // This setting is read per detail, so a receipt with several
                                // counted miscellaneous details queries it once for each of them.
                                int _AnbarIdMotefareghe = m_SoftwareSettingDA.GetIdByName("RADINTedadiProduct_AnbarIdMotefareghe");

                                if (_AnbarIdMotefareghe > 0)
                                {
                                    theProductCode = m_Product_AnbarDA.GetById(_AnbarIdMotefareghe);
                                    if (theProductCode != null)
                                    {
                                        _ProductData = theProductCode.TheProduct;
                                        // As in the weighed branch, the flag stays set for the
                                        // rest of the receipt once any counted miscellaneous
                                        // detail is seen.
                                        _IsKalaMotefareghe = true;
                                    }
                                    else
                                    {
                                        MessageBox.Show("کالای متفرقه تعدادی مشخص شده در تنطیمات نرم افزار یافت نشد");
                                        return;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("کالای متفرقه تعدادی در تنطیمات نرم افزار مشخص نشده است");
                                    return;
                                }

                            }
                            else
                            {
                                // A -1 detail whose unit letter is neither 'W' nor 'Q' stops the
                                // load, since there is no way to choose between the two
                                // miscellaneous settings.
                                MessageBox.Show("نوع کالا ( وزنی یا تعدادی ) در دیتابیس مشخص نشده است");
                                return;
                            }
                        }
                    else
                    {
                        // Reached for a Product_id of zero or any negative value other than -1.
                        MessageBox.Show("کالا یافت نشد");
                        return;
                    }

                }
                // The stock check is skipped for the 'K', 'Y' and 'P' modes and for returns. It is
                // also skipped when this machine, identified by its lower-cased host name, allows
                // negative sales.
                if (mych != 'K' && mych != 'Y' && mych != 'P' && _IsBargashti == false)
                    if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "NegativeSale") == false)
                    {
                        // Both sums are taken for the same warehouse and product pair. The balance
                        // below subtracts the first and adds the second.
                        decimal _FewInForiSD = m_Product_AnbarDA.SumFewInForiSD(theProductCode.AnbarId, theProductCode.ProductId);
                        decimal _FewInForiW = m_Product_AnbarDA.SumFewInForiW(theProductCode.AnbarId, theProductCode.ProductId);
                        // Available stock is the stored Exist, minus the quick-sale reservations
                        // (SD), plus the W amounts. For example, Exist 10 with SD 4 and W 1 gives
                        // 7. The load aborts only when the result is zero or less. The quantity on
                        // this receipt line is not subtracted.
                        decimal _FewDiff = theProductCode.Exist - _FewInForiSD + _FewInForiW;
                        // Example: Exist 3, SD 3 and W 0 give 0, which blocks the detail, while
                        // Exist 3, SD 2 and W 0 give 1, which passes even when this receipt line
                        // weighs 5.
                        if (_FewDiff <= 0)
                        {
                            // This warning uses MsgBox with right-aligned, right-to-left options,
                            // unlike the plain MessageBox calls in the lookup section. It then
                            // returns, so no row is written for this detail.
                            MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                // This starts true, so a new row is added unless the merge scan below finds a
                // matching row. _TmpRow keeps the target row, because the scan moves gridEX1.Row.
                bool _DifferFactorsRowInRaidn = true;
                // When the merge setting is off, the scan is skipped, the flag stays true and
                // every detail gets its own new row, even for repeated products.
                int _TmpRow = gridEX1.Row;
                //گزینه مایل به سطر بندی دقیق باشم  در فاکتور فروش با ترازو
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                {
                    // The scan stops before the last grid row, which is taken to be the empty
                    // new-row slot. If the grid has a single row, nothing is scanned.
                    for (int j = 0; j < gridEX1.RowCount - 1; j++)
                    {
                        // Moving gridEX1.Row to j makes GetValue read that row. After a match,
                        // every update below lands on row j, not on _TmpRow.
                        gridEX1.Row = j;
                        int _AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        // The scanned row's warehouse and product ids are compared with the pair
                        // on theProductCode. An empty or new row simply fails the comparison when
                        // its ids differ.
                        int _ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        // A miscellaneous item merges only when the row's price also equals the
                        // price for this detail. Different miscellaneous sales then stay on
                        // separate rows, even though they share one product.
                        if (_IsKalaMotefareghe == true)
                        {
                            // The price already on the scanned row, compared below with the price
                            // this detail would get.
                            decimal _Price = Convert.ToDecimal(gridEX1.GetValue("Price"));
                            // The cast to int drops any fraction of SalePrice before it is
                            // compared with the grid's decimal Price.
                            int _SalePrice = (int)theProductCode.TheProduct.SalePrice;
                            // With SetPriceFromRadinScale on, the scale's price for this detail
                            // replaces the product's sale price in the comparison. Example: sale
                            // price 50000 and scale price 48000 means a row at 48000 is matched.
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                            {
                                _SalePrice = _theListOfRadin.TheReceiptDetail[i].Price;
                            }
                            // Example: two miscellaneous details of the same configured product,
                            // priced 30000 and 45000 by the scale with SetPriceFromRadinScale on.
                            // The first creates a row, and the second finds no row at 45000 and
                            // creates another.
                            if (theProductCode.AnbarId == _AnbarId && theProductCode.ProductId == _ProductId && _Price == _SalePrice)
                            {
                                // The grid may show '/' as the decimal separator, so it is swapped
                                // for '.' before parsing. The same swap is done before every
                                // numeric read from the grid below.
                                decimal _Few_InGridx = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                // These hold this detail's own quantity before it is added to what
                                // the row already shows.
                                decimal _Few_Dore = 0;
                                string _Few_Doring = "";
                                // Scale weights come in grams and are turned into kilograms. For
                                // example, 1250 becomes 1.25. Counted units are taken as they are.
                                if (_theListOfRadin.TheReceiptDetail[i].Unit == 'W')
                                {
                                    _Few_Doring = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                                    _Few_Dore = Convert.ToDecimal(_Few_Doring) / 1000;
                                }
                                else
                                {
                                    _Few_Doring = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                                    _Few_Dore = Convert.ToDecimal(_Few_Doring);
                                }
                                // The new Few is the old grid quantity plus this detail. For
                                // example, 1.25 kg already on the row plus a 750 g detail, which
                                // is 0.75, gives 2.
                                _Few_Dore = _Few_Dore + _Few_InGridx;

                                // Tool and Arz are forced to 1 so that ProductArea equals Few for
                                // scale rows.
                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                // The quantity goes through m_CommonDA.FixedMyNumber before it is
                                // written, and the following lines read Few back from the cell.
                                // Later arithmetic therefore uses the stored value, not _Few_Dore.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Few_Dore.ToString()));
                                decimal _ProductArea_Grid = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProductArea_Grid.ToString()));

                                // FewInUOM and BaseUOMName are read as they were when the row was
                                // first filled. A merge changes only the quantity, not the unit or
                                // its ratio.
                                decimal _FewInUOM_Grid = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal _Few_Grid = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                string _Few_BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                                // UnitMoadel is the quantity expressed in the base unit, followed
                                // by its name. For example, Few 2 with FewInUOM 6 gives "12 <base
                                // unit>".
                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((_Few_Grid * _FewInUOM_Grid).ToString()) + " " + _Few_BaseUOMName);


                                // Runs after Few changes and before the totals are recomputed. Its
                                // effect on the row is not visible here.
                                CheckMazadKasriColumn();


                                // SubTotalPrice uses the merged Few and the row's existing Price.
                                // Neither merge branch writes Price, so the row keeps the price it
                                // was created with. Example: 2 kg at 50000 gives 100000.
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                // When the row carries a percent, DiscountValue is recomputed from
                                // the grown SubTotalPrice. Otherwise the existing amount is kept.
                                if (Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > 0)
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                // Both totals take SubTotalPrice minus DiscountValue. For example,
                                // 100000 minus a kept discount of 10000 gives 90000 in each
                                // column.
                                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));



                                // The unit cost column is refreshed only in the 'K' mode, so that
                                // it follows the merged quantity and total.
                                if (mych == 'K')
                                {
                                    decimal _PhiTamamShodehAfterMaliatAvarez = 0;
                                    // The unit cost is computed only when both divisors are
                                    // positive. It is TotalPrice / Few / FewINUOM, so for example
                                    // 1200 / 2 / 6 = 100. Otherwise it stays 0.
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                        _PhiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                                    // Written through FixedMyNumber even when it stayed 0 because
                                    // Few or FewINUOM was not positive.
                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_PhiTamamShodehAfterMaliatAvarez.ToString()));

                                }

                                // GotoLastRowInSpeedInvoice is called with the merged row's index,
                                // after that row's totals are complete.
                                if (mych == 'S' || mych == 'D')
                                {
                                    GotoLastRowInSpeedInvoice(gridEX1.Row);

                                }
                                // After a merge, the new-row block below is skipped. mmm is
                                // cleared so the next detail does not advance _Row.
                                _DifferFactorsRowInRaidn = false;
                                // Clearing mmm means the next detail reuses the current _Row. That
                                // row was never written for this detail, because the merge updated
                                // row j instead.
                                mmm = false;
                                // The break stops at the first matching row. A product that
                                // already appears on several rows only grows the earliest of them.
                                break;


                            }
                        }
                        else
                        {
                            // A normal product merges on warehouse and product alone. The price is
                            // not compared.
                            if (theProductCode.AnbarId == _AnbarId && theProductCode.ProductId == _ProductId)
                            {
                                // This is the same quantity merge as in the miscellaneous branch.
                                // Only the match condition differs, and no price is compared.
                                decimal _Few_InGridx = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                                decimal _Few_Dore = 0;
                                string _Few_Doring = "";

                                // Weighed quantities are divided by 1000 and counted ones are
                                // taken as they are, exactly as in the other branch.
                                if (_theListOfRadin.TheReceiptDetail[i].Unit == 'W')
                                {
                                    _Few_Doring = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                                    _Few_Dore = Convert.ToDecimal(_Few_Doring) / 1000;
                                }
                                else
                                {
                                    _Few_Doring = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                                    _Few_Dore = Convert.ToDecimal(_Few_Doring);
                                }
                                // Example: a counted detail of 3 added to a row that shows 2 makes
                                // Few 5.
                                _Few_Dore = _Few_Dore + _Few_InGridx;

                                gridEX1.SetValue("Tool", 1);
                                gridEX1.SetValue("Arz", 1);
                                // The written value is read back for ProductArea and UnitMoadel,
                                // so the formatted quantity is what the totals use.
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Few_Dore.ToString()));
                                decimal _ProductArea_Grid = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                                gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProductArea_Grid.ToString()));

                                decimal _FewInUOM_Grid = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                                decimal _Few_Grid = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));

                                string _Few_BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));




                                gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((_Few_Grid * _FewInUOM_Grid).ToString()) + " " + _Few_BaseUOMName);


                                // Called at the same point as in the miscellaneous merge, after
                                // Few and UnitMoadel and before the totals.
                                CheckMazadKasriColumn();


                                // The existing Price stays on the row. A later detail of a normal
                                // product sent by the scale at a different price is still billed
                                // at the row's first price.
                                gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                                // A zero percent leaves the existing DiscountValue as it is, so a
                                // fixed amount typed on the row survives the merge.
                                if (Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) > 0)
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                                // TotalPrice again equals TotalBeforMaliatAvarez, and no tax or
                                // duty is added during a merge.
                                gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));



                                // The 'K' unit cost is recomputed here as well. Example:
                                // TotalPrice 900 with Few 3 and FewINUOM 1 gives 300.
                                if (mych == 'K')
                                {
                                    decimal _PhiTamamShodehAfterMaliatAvarez = 0;
                                    if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                        _PhiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                                    gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_PhiTamamShodehAfterMaliatAvarez.ToString()));

                                }

                                // In the quick-sale modes the same call is made as after a
                                // miscellaneous merge.
                                if (mych == 'S' || mych == 'D')
                                {
                                    GotoLastRowInSpeedInvoice(gridEX1.Row);

                                }
                                // Both flags are cleared together. Skipping either would make the
                                // next step add an empty row or advance _Row past an unused row.
                                _DifferFactorsRowInRaidn = false;
                                mmm = false;
                                break;


                            }

                        }

                    }
                }
                if (_DifferFactorsRowInRaidn == true)
                {
                    // Restores the row saved before the merge scan, which moved gridEX1.Row across
                    // the grid.
                    mmm = true;
                    // The merge scan ran through rows 0 to RowCount - 2, so without this restore
                    // the new product would be written over whatever row the scan stopped on.
                    gridEX1.Row = _TmpRow;
                    // ProductId is written first. The columns that follow, such as warehouse,
                    // units and price, are all built from theProductCode for this same product.
                    gridEX1.SetValue("ProductId", theProductCode.ProductId);

                    // ProData_Current is a form field, set to this row's product. After the loop
                    // it holds the last product loaded as a new row, not the last detail if that
                    // detail merged.
                    ProData_Current = m_ProductDA.GetById(theProductCode.ProductId);



                    // The warehouse dropdown for this column is rebuilt from the warehouses that
                    // hold this product. The list is column-wide, so it reflects the most recently
                    // loaded product.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    // The filter is built as SQL text from the integer product id. Each returned
                    // DTO supplies a warehouse name and id for the dropdown.
                    IList<Telbelor.Model.DTO.Product_AnbarDTO> _AnbarDataList = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + theProductCode.TheProduct.ProductId);

                    for (int j = 0; j < _AnbarDataList.Count; j++)
                    {
                        // Each entry passes the warehouse name twice and the AnbarId, matching how
                        // the AnbarName cell is set from a name later in this block.
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(_AnbarDataList[j].AnbarName, _AnbarDataList[j].AnbarName, _AnbarDataList[j].AnbarId);
                    }
                    // The invoice mode letter picks which default-warehouse settings apply. Each
                    // mode follows the same rule. If a default is enabled, its id is positive and
                    // the warehouse exists, the row uses it. If the product is not yet defined in
                    // that warehouse, a zero-stock Product_Anbar row is inserted first. Otherwise
                    // the row falls back to the product's own warehouse.
                    switch (mych)
                    {
                        // Modes 'F' and 'R' share the Forosh default-warehouse settings.
                        case 'F':
                        case 'R':
                            {
                                // Example: ForoshHasDefaultAnbar on and ForoshDefaultAnbarId 3,
                                // for a product held only in warehouse 1. A zero-stock record for
                                // warehouse 3 is inserted and the row shows warehouse 3.
                                if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar") == true)
                                {
                                    // The id is read only when the flag is on. An id of zero or
                                    // less falls back to the product's own warehouse.
                                    int _ForoshHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                    if (_ForoshHasDefaultAnbarId > 0)
                                    {
                                        // The local keeps this name in every mode below, but in
                                        // each case it holds that mode's own default warehouse.
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_ForoshHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            // Reports whether a Product_Anbar record already ties
                                            // this product to the default warehouse. A true result
                                            // uses the warehouse straight away, with no insert.
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_ForoshHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _ForoshHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                // The new record starts with every stock figure,
                                                // limit and reorder point at zero, so it adds a
                                                // warehouse link without adding stock.
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _ForoshHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                // The date is round-tripped through the Shamsi
                                                // calendar. This appears to leave a Gregorian value
                                                // from the Shamsi date of today.
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                // This writes to the database while the invoice is
                                                // still only being edited. The row remains even if
                                                // the invoice is never saved.
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                // The row is set to the default warehouse only after
                                                // the insert call has returned.
                                                gridEX1.SetValue("AnbarId", _ForoshHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            // The fallback uses TheProduct.AnbarId and its
                                            // TheAnbar name, the product's own warehouse, not
                                            // theProductCode.AnbarId. For a miscellaneous detail
                                            // these two may differ.
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }


                                    }
                                    else
                                    {
                                        // Reached when the default flag is on but the configured
                                        // id is zero or negative.
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    // Reached when the sale default flag is off. The product's own
                                    // warehouse is used with no further lookups.
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // Mode 'K' uses the Kharid settings. The steps match the sale case,
                        // including the zero-stock insert for a product not yet held in the
                        // default warehouse.
                        case 'K':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar") == true)
                                {
                                    int _KharidHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                    if (_KharidHasDefaultAnbarId > 0)
                                    {
                                        // The warehouse row is fetched to check that the
                                        // configured id still exists and to supply the name for
                                        // the AnbarName cell.
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_KharidHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_KharidHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _KharidHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                // The same zero-stock record as in the sale case,
                                                // here tied to the purchase default warehouse.
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _KharidHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                gridEX1.SetValue("AnbarId", _KharidHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            // A configured id that no longer matches a warehouse
                                            // falls back quietly to the product's own warehouse,
                                            // with no message.
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // Mode 'Y' uses the BarForosh settings with the same steps.
                        case 'Y':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar") == true)
                                {
                                    int _BarForoshHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                    if (_BarForoshHasDefaultAnbarId > 0)
                                    {
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_BarForoshHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_BarForoshHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _BarForoshHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _BarForoshHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                gridEX1.SetValue("AnbarId", _BarForoshHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // Mode 'X' uses the BarKharid settings with the same steps.
                        case 'X':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar") == true)
                                {
                                    int _BarKharidHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                    if (_BarKharidHasDefaultAnbarId > 0)
                                    {
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_BarKharidHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_BarKharidHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _BarKharidHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _BarKharidHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                gridEX1.SetValue("AnbarId", _BarKharidHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // Mode 'Z' uses the Zayeat settings with the same steps.
                        case 'Z':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar") == true)
                                {
                                    int _ZayeatHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                    if (_ZayeatHasDefaultAnbarId > 0)
                                    {
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_ZayeatHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_ZayeatHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _ZayeatHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _ZayeatHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                gridEX1.SetValue("AnbarId", _ZayeatHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // This 'Q' is the invoice mode letter, read from mych, and is unrelated to
                        // the detail's 'Q' unit letter. It uses the Masrafi settings.
                        case 'Q':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar") == true)
                                {
                                    int _MasrafiHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                    if (_MasrafiHasDefaultAnbarId > 0)
                                    {
                                        Model.Data.AnbarDATA _ForoshDefaultAnbarRow = m_AnbarDA.GetById(_MasrafiHasDefaultAnbarId);
                                        if (_ForoshDefaultAnbarRow != null)
                                        {
                                            bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_MasrafiHasDefaultAnbarId, theProductCode.ProductId);
                                            if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                            {
                                                gridEX1.SetValue("AnbarId", _MasrafiHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);
                                            }
                                            else
                                            {
                                                Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                _ProAnbarData.AnbarId = _MasrafiHasDefaultAnbarId;
                                                _ProAnbarData.ProductId = theProductCode.ProductId;
                                                _ProAnbarData.Exist = 0;
                                                _ProAnbarData.FirstExist = 0;
                                                _ProAnbarData.Exist2 = 0;
                                                _ProAnbarData.FirstExist2 = 0;
                                                _ProAnbarData.MinValue = 0;
                                                _ProAnbarData.MaxValue = 0;
                                                _ProAnbarData.ReorderPoint = 0;
                                                _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                m_Product_AnbarDA.Insert(_ProAnbarData);
                                                gridEX1.SetValue("AnbarId", _MasrafiHasDefaultAnbarId);
                                                gridEX1.SetValue("AnbarName", _ForoshDefaultAnbarRow.AnbarName);

                                            }
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }

                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                }
                                break;
                            }
                        // 'D' and 'S' share this case and, unlike the others, can draw the default
                        // from the logged-in user's data.
                        case 'D':
                        case 'S':
                            {


                                // Quick-sale modes prefer the current user's own default
                                // warehouse. The system-wide ForiDefaultAnbarId setting is
                                // consulted only when the user has none, meaning a value of zero
                                // or less.
                                if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                                {
                                    // The user's own default is checked for existence. If it no
                                    // longer exists, the product's own warehouse is used and the
                                    // system-wide setting is not tried.
                                    Model.Data.AnbarDATA _ForiDefaultAnbarRow = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                    if (_ForiDefaultAnbarRow != null)
                                    {
                                        bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, theProductCode.ProductId);
                                        if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                        {

                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", _ForiDefaultAnbarRow.AnbarName);
                                        }
                                        else
                                        {
                                            Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                            _ProAnbarData.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                            _ProAnbarData.ProductId = theProductCode.ProductId;
                                            _ProAnbarData.Exist = 0;
                                            _ProAnbarData.FirstExist = 0;
                                            _ProAnbarData.Exist2 = 0;
                                            _ProAnbarData.FirstExist2 = 0;
                                            _ProAnbarData.MinValue = 0;
                                            _ProAnbarData.MaxValue = 0;
                                            _ProAnbarData.ReorderPoint = 0;
                                            _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                            m_Product_AnbarDA.Insert(_ProAnbarData);
                                            gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                            gridEX1.SetValue("AnbarName", _ForiDefaultAnbarRow.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // A user default that points at a warehouse which no
                                        // longer exists ends here, without falling through to
                                        // ForiHasDefaultAnbar.
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }

                                }
                                else
                                {
                                    // Reached only when the user has no default of their own. Then
                                    // the system-wide Fori flag and id decide, in the same way as
                                    // the other modes.
                                    if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar") == true)
                                    {
                                        int _ForiHasDefaultAnbarId = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                        if (_ForiHasDefaultAnbarId > 0)
                                        {
                                            Model.Data.AnbarDATA _ForiDefaultAnbarRow = m_AnbarDA.GetById(_ForiHasDefaultAnbarId);
                                            if (_ForiDefaultAnbarRow != null)
                                            {
                                                bool _IsDefineProductIdInAnbarIdAtProduct_Anbar = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_ForiHasDefaultAnbarId, theProductCode.ProductId);
                                                if (_IsDefineProductIdInAnbarIdAtProduct_Anbar == true)
                                                {
                                                    gridEX1.SetValue("AnbarId", _ForiHasDefaultAnbarId);
                                                    gridEX1.SetValue("AnbarName", _ForiDefaultAnbarRow.AnbarName);
                                                }
                                                else
                                                {
                                                    Model.Data.Product_AnbarDATA _ProAnbarData = new Model.Data.Product_AnbarDATA();
                                                    _ProAnbarData.AnbarId = _ForiHasDefaultAnbarId;
                                                    _ProAnbarData.ProductId = theProductCode.ProductId;
                                                    _ProAnbarData.Exist = 0;
                                                    _ProAnbarData.FirstExist = 0;
                                                    _ProAnbarData.Exist2 = 0;
                                                    _ProAnbarData.FirstExist2 = 0;
                                                    _ProAnbarData.MinValue = 0;
                                                    _ProAnbarData.MaxValue = 0;
                                                    _ProAnbarData.ReorderPoint = 0;
                                                    _ProAnbarData.FirstDate = m_CommonDA.ShamsiToMiladi(m_CommonDA.MiladiToShamsi(DateTime.Now));
                                                    m_Product_AnbarDA.Insert(_ProAnbarData);
                                                    gridEX1.SetValue("AnbarId", _ForiHasDefaultAnbarId);
                                                    gridEX1.SetValue("AnbarName", _ForiDefaultAnbarRow.AnbarName);

                                                }
                                            }
                                            else
                                            {
                                                // The system default id is positive but names no
                                                // warehouse, so the product's own warehouse is used.
                                                gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                                gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                            }

                                        }
                                        else
                                        {
                                            gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                            gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                break;
                            }
                        // Modes without a case here, such as 'A' and 'P', always use the product's
                        // own warehouse, and no setting is read.
                        default:
                            {
                                gridEX1.SetValue("AnbarId", theProductCode.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", theProductCode.TheProduct.TheAnbar.AnbarName);
                                break;
                            }
                    }


                    // Group names are reached through the product's subgroup and that subgroup's
                    // main group objects.
                    gridEX1.SetValue("ProductMainGroupName", theProductCode.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", theProductCode.TheProduct.theProductSubGroup.ProductSubGroupName);

                    // The unit dropdown always starts with the product's base unit, followed by
                    // each alternate unit from Pro_UOM.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    // The base unit's id, from TheProduct.UOMId, is what the UOMId cell is set to
                    // below, so the dropdown and the cell agree.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(theProductCode.TheProduct.theUOM.UOMName, theProductCode.TheProduct.theUOM.UOMName, theProductCode.TheProduct.UOMId);


                    // FewInUOM starts at 1, meaning the base unit. It changes only when
                    // _theDataOfratio carries a unit ratio.
                    gridEX1.SetValue("FewInUOM", 1);
                    // A new instance replaces the one made at the start of the method. It is used
                    // for this unit list and for the unit discount lookups below.
                    _theDataOfratioDA = new Telbelor.DA.Pro_UOMDA();
                    // Pro_UOM rows for this product supply the alternate units. A product without
                    // any gets a dropdown that holds only its base unit.
                    IList<Telbelor.Model.DTO.Pro_UOMDTO> _ListOfUOMPro = _theDataOfratioDA.FindDTO(" where ProductId=" + theProductCode.TheProduct.ProductId);


                    for (int j = 0; j < _ListOfUOMPro.Count; j++)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_ListOfUOMPro[j].UOMName, _ListOfUOMPro[j].UOMName, _ListOfUOMPro[j].UOMId);
                    }
                    // Base unit id and name, and the row's current unit, all start as the
                    // product's base unit. The discount section compares UOMId with the product's
                    // UOMId, so the base-unit branch applies unless the ratio block changes UOMId.
                    gridEX1.SetValue("BaseUOMId", theProductCode.TheProduct.UOMId);
                    gridEX1.SetValue("BaseUOMName", theProductCode.TheProduct.theUOM.UOMName);
                    gridEX1.SetValue("UOMId", theProductCode.TheProduct.UOMId);

                    // RowNumber is one-based, while gridEX1.Row is zero-based.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    // ProductCode is written again further down, and may then be replaced by the
                    // unit's own code in the ratio block.
                    gridEX1.SetValue("ProductCode", theProductCode.TheProduct.ProductCode);
                    gridEX1.SetValue("ProductName", theProductCode.TheProduct.ProductName);


                    string _Few_Doring2 = "";
                    decimal _Few2 = 0;
                    // The new row's quantity is converted the same way as in a merge. For example,
                    // a weighed 1250 gives 1.25 and a counted 4 gives 4.
                    if (_theListOfRadin.TheReceiptDetail[i].Unit == 'W')
                    {
                        _Few_Doring2 = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                        _Few2 = Convert.ToDecimal(_Few_Doring2) / 1000;
                    }
                    else
                    {
                        _Few_Doring2 = _theListOfRadin.TheReceiptDetail[i].Weight_quantity.ToString();
                        _Few2 = Convert.ToDecimal(_Few_Doring2);
                    }


                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);
                    // Few for a new row is only this detail's quantity. Nothing is added from
                    // other rows here.
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Few2.ToString()));
                    decimal _ProductArea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProductArea.ToString()));
                    gridEX1.SetValue("ProductCode", theProductCode.TheProduct.ProductCode);
                    // The unit cell shows the base unit name, matching the UOMId written above.
                    gridEX1.SetValue("UOMName", theProductCode.TheProduct.theUOM.UOMName);


                    // _Price is the computer's own price, worked out per mode. It stays 0 for any
                    // mode not listed, and also for a purchase price type other than 1 to 3.
                    decimal _Price = 0;
                    // Every branch below sets _Price for the mode family in mych, reading the
                    // customer from the invoice data object that belongs to that family.
                    switch (mych)
                    {
                        // Modes 'F', 'R' and 'Y' read the customer from my_InvoiceDATA, and only
                        // these modes check PriceByLastKharid.
                        case 'F':
                        case 'R':
                        case 'Y':
                            {
                                // Example with LastPriceForForosh off: a customer with sell type 2
                                // buying an ordinary product pays the Pro_SellType price for type
                                // 2, while a sell type 1 customer pays the discounted or normal
                                // sale price.
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // Sell type 1 skips the Pro_SellType table and goes straight
                                    // to the product's own prices.
                                    if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        // Products whose Model is exactly "#*Not_Article*#" skip
                                        // the sell-type price table. For a customer with sell type
                                        // 1, or when LastPriceForForosh is on, the same pricing is
                                        // used (with LastPriceForForosh on, the last sale price in
                                        // place of the sale price).
                                        if (theProductCode.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            // A new Pro_SellTypeDA is created for each lookup. The
                                            // price is looked up by product id and the customer's
                                            // sell type.
                                            Telbelor.DA.Pro_SellTypeDA _ProductSellTypeDA = new Telbelor.DA.Pro_SellTypeDA();
                                            Telbelor.Model.Data.Pro_SellTypeDATA _ProSellTypeDATA = _ProductSellTypeDA.GetByProductId_SellTypeId(theProductCode.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                            // There is no null check here. A product with no price
                                            // for this customer's sell type fails at this point.
                                            _Price = _ProSellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            // With PriceByLastKharid set on the customer, the
                                            // product's PurchasePrice is charged and the discount
                                            // flags are not consulted.
                                            if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                            {
                                                _Price = theProductCode.TheProduct.PurchasePrice;
                                            }
                                            else
                                            {

                                                // The discounted sale price is used only when the
                                                // flag is set and the price is positive. A zero
                                                // discounted price falls back to SalePrice.
                                                if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                                    _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                                else
                                                    _Price = theProductCode.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // The sell type 1 path checks PriceByLastKharid as well,
                                        // so the rule holds for every sell type.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                        {
                                            _Price = theProductCode.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {

                                            if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                                _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                            else
                                                _Price = theProductCode.TheProduct.SalePrice;

                                        }

                                    }

                                }
                                else
                                {
                                    // With LastPriceForForosh on, the sell type is never
                                    // consulted. Only PriceByLastKharid and the discount flags
                                    // decide.
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid == true)
                                    {
                                        _Price = theProductCode.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {

                                        // In this branch the fallback is LastSalePrice, not
                                        // SalePrice. For example, IsSaleWithDiscount on with
                                        // SalePriceWithDiscount 0 gives LastSalePrice.
                                        if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                            _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                        else
                                            _Price = theProductCode.TheProduct.LastSalePrice;

                                    }

                                }
                                break;
                            }
                        // Modes 'A' and 'P' read the customer from my_PreInvoiceDATA, and they
                        // ignore PriceByLastKharid.
                        case 'A':
                        case 'P':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // The structure matches the invoice branch apart from the
                                    // missing PriceByLastKharid checks.
                                    if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (theProductCode.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Telbelor.DA.Pro_SellTypeDA _ProductSellTypeDA = new Telbelor.DA.Pro_SellTypeDA();
                                            Telbelor.Model.Data.Pro_SellTypeDATA _ProSellTypeDATA = _ProductSellTypeDA.GetByProductId_SellTypeId(theProductCode.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                            _Price = _ProSellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            // "#*Not_Article*#" products in these modes get the
                                            // discounted or normal sale price, whatever the sell
                                            // type.
                                            if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                                _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                            else
                                                _Price = theProductCode.TheProduct.SalePrice;

                                        }
                                    }
                                    else
                                    {
                                        if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                            _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                        else
                                            _Price = theProductCode.TheProduct.SalePrice;

                                    }

                                }
                                else
                                {
                                    if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                        _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                    else
                                        _Price = theProductCode.TheProduct.LastSalePrice;

                                }
                                break;
                            }
                        // Modes 'D' and 'S' read the customer from my_SpeedInvoiceDATA. The rules
                        // are the same as for 'A' and 'P'.
                        case 'D':
                        case 'S':
                            {
                                if (m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh") == false)
                                {
                                    // Sell type 1 again bypasses the Pro_SellType table.
                                    if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                    {
                                        if (theProductCode.TheProduct.Model != "#*Not_Article*#")
                                        {
                                            Telbelor.DA.Pro_SellTypeDA _ProductSellTypeDA = new Telbelor.DA.Pro_SellTypeDA();
                                            Telbelor.Model.Data.Pro_SellTypeDATA _ProSellTypeDATA = _ProductSellTypeDA.GetByProductId_SellTypeId(theProductCode.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                            _Price = _ProSellTypeDATA.Price;
                                        }
                                        else
                                        {
                                            if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                                _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                            else
                                                _Price = theProductCode.TheProduct.SalePrice;

                                        }
                                    }
                                    else
                                    {
                                        if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                            _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                        else
                                            _Price = theProductCode.TheProduct.SalePrice;

                                    }

                                }
                                else
                                {
                                    if (theProductCode.TheProduct.IsSaleWithDiscount == true && theProductCode.TheProduct.SalePriceWithDiscount > 0)
                                        _Price = theProductCode.TheProduct.SalePriceWithDiscount;
                                    else
                                        _Price = theProductCode.TheProduct.LastSalePrice;

                                }
                                break;
                            }
                        // Purchase-side modes ignore the customer and pick a product price field
                        // chosen by a single setting.
                        case 'K':
                        case 'X':
                        case 'Q':
                        case 'Z':
                            {
                                // PhiTypeInKharid picks the price source for purchase-side modes:
                                // 1 is the purchase price, 2 is the average purchase price, and 3
                                // is the sale price.
                                int _PhiTypeInKharid = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                                // The setting is read once per new row. Values outside 1 to 3
                                // match no case.
                                switch (_PhiTypeInKharid)
                                {
                                    case 1:
                                        {
                                            // Example: with PhiTypeInKharid 1, a product with
                                            // PurchasePrice 42000 gets _Price 42000.
                                            _Price = theProductCode.TheProduct.PurchasePrice;
                                            break;
                                        }
                                    case 2:
                                        {
                                            _Price = theProductCode.TheProduct.AvePurchasePrice;
                                            break;
                                        }
                                    case 3:
                                        {
                                            _Price = theProductCode.TheProduct.SalePrice;
                                            break;
                                        }
                                }
                                break;
                            }
                    }

                    // PurcachPrice always receives the product's purchase price, whatever the mode
                    // or the price chosen above.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(theProductCode.TheProduct.PurchasePrice.ToString()));
                    // The customer's last sale price is looked up only for 'F' invoices, and only
                    // when its column is shown, which saves a query.
                    if (mych == 'F' && gridEX1.RootTable.Columns["LastPhiForosh"].Visible == true)
                    {
                        // comboBox_Customer.SelectedValue is converted to an int and used as the
                        // customer id. The lookup also passes theProductCode's warehouse and
                        // product.
                        gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(theProductCode.AnbarId, theProductCode.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                    }
                    // When SetPriceFromRadinScale is on, the scale's price is used whenever it
                    // differs from _Price. The comparison truncates _Price to an int.
                    if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                    {
                        // Example: scale price 50000 and _Price 50000.75. The truncated value is
                        // 50000, which equals the scale price, so Price is written as 50000.75.
                        if (_theListOfRadin.TheReceiptDetail[i].Price != (int)_Price)
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadin.TheReceiptDetail[i].Price.ToString()));
                        else
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                    }
                    else
                    {
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));

                    }

                    // This block sets Price again and overrides the choice above. It uses the same
                    // rule, but compares against the untruncated _Price. When DifPriceWithRadin is
                    // on, the operator is also warned about any mismatch between the two prices.
                    bool _DifPriceWithRadin = m_SoftwareSettingDA.GetBoolByName("DifPriceWithRadin");
                    // Example with DifPriceWithRadin and SetPriceFromRadinScale both off: a scale
                    // price of 48000 and _Price 50000 give Price 50000 and no message.
                    if (_DifPriceWithRadin == false)
                    {
                        // With the untruncated comparison, the 50000.75 example above counts as a
                        // mismatch. Price then follows SetPriceFromRadinScale.
                        if (_theListOfRadin.TheReceiptDetail[i].Price != _Price)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadin.TheReceiptDetail[i].Price.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                            }
                        }
                        else
                        {
                            // Equal prices always write _Price, which here is the same number the
                            // scale sent.
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                        }
                    }
                    else
                    {
                        // The warning is shown for each mismatched detail, so a receipt with
                        // several mismatched items stops for one message each. After it, Price
                        // follows SetPriceFromRadinScale as in the other branch.
                        if (_theListOfRadin.TheReceiptDetail[i].Price != _Price)
                        {
                            // temp is passed as the first argument of ShowMessageFarsi, with the
                            // value 0.
                            int temp = 0;
                            // The message shows the product name and both prices, each formatted
                            // with FixedMyNumber.
                            MsgBox.ShowMessageFarsi(temp, "کاربر گرامی : \n\nقیمت کالای \n" + theProductCode.TheProduct.ProductName + "\nدر کامپیوتر و ترازو برابر نمی باشد\nقیمت در کامپیوتر = " + m_CommonDA.FixedMyNumber(_Price.ToString()) + "\nقیمت در ترازو =  " + m_CommonDA.FixedMyNumber(_theListOfRadin.TheReceiptDetail[i].Price.ToString()) + "\nلطفا این مورد را به مدیریت اطلاع دهید", " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                            // The warning does not change the outcome. The choice of price depends
                            // only on SetPriceFromRadinScale.
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromRadinScale") == true)
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfRadin.TheReceiptDetail[i].Price.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_Price.ToString()));
                        }

                    }
                    // _theDataOfratio is created empty at the top and never reloaded. Whether this
                    // branch can run depends on the default Pro_UOMId of a new Pro_UOMDATA.
                    if (_theDataOfratio.Pro_UOMId > 0)
                    {

                        // Within this block, the unit's own code, unit, ratio and SalePrice
                        // replace what was written for the base unit, overriding the scale or
                        // computer price chosen above.
                        gridEX1.SetValue("ProductCode", _theDataOfratio.ProductCode);
                        gridEX1.SetValue("UOMId", _theDataOfratio.UOMId);
                        gridEX1.SetValue("UOMName", _theDataOfratio.TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(_theDataOfratio.ConvertionFactor.ToString()));
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theDataOfratio.SalePrice.ToString()));


                    }
                    // FewInUOM is 1 here unless the ratio block ran. When it is 1, UnitMoadel is
                    // simply Few followed by the base unit name, for example 1.25 and the name.
                    decimal _FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal _Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string _BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));

                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((_Few * _FewInUOM).ToString()) + " " + _BaseUOMName);


                    // As in the merge path, this is called after Few, Price and the unit are set
                    // and before SubTotalPrice and the discount.
                    CheckMazadKasriColumn();


                    // SubTotalPrice is Few times Price. It must be set before the discount, which
                    // is a percentage of it.
                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));
                    // Row discounts apply only when DeactiveSatriTakhfif is off. With
                    // TakhfifMoredi on, the per-product or per-unit percent is used. Otherwise the
                    // seasonal discounts are used when IsDiscountDate is on, or else no discount
                    // applies.
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif") == false)
                    {
                        //اگر طبق ماهیت مبالغ مدیر بودن تخفیف باشد
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi") == true)
                        {
                            //تخفیف در قیمت های پیش فرض
                            int _UOMId_Grid = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            // For the base unit, the product's own PercentDiscount is used. For
                            // another unit, the Pro_UOM row's percent is used. If no matching unit
                            // row is found, the discount is 0.
                            if (theProductCode.TheProduct.UOMId == _UOMId_Grid)
                            {
                                // Example: a base-unit row for a product with PercentDiscount 5
                                // gets 5 in DiscountPercent.
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProductCode.TheProduct.PercentDiscount.ToString()));
                            }
                            else
                            {
                                // The result is compared by UOMId rather than checked for null. A
                                // returned record whose UOMId differs from the grid's gives 0
                                // percent.
                                Telbelor.Model.Data.Pro_UOMDATA _DataOfPro_UOM_By_ProductIdUOMId = _theDataOfratioDA.GetByProductId_UOMId(theProductCode.TheProduct.ProductId, _UOMId_Grid);
                                if (_DataOfPro_UOM_By_ProductIdUOMId.UOMId == _UOMId_Grid)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DataOfPro_UOM_By_ProductIdUOMId.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    // A zero percent still leads to DiscountValue 0 on the next
                                    // step, so no stale amount stays on the row.
                                    gridEX1.SetValue("DiscountPercent", 0);
                                }

                            }
                            // DiscountValue is SubTotalPrice × percent / 100. For example, 50000
                            // at 10% gives 5000.
                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                        }
                        else
                        {
                            // Seasonal discounts are used only with TakhfifMoredi off and
                            // IsDiscountDate on. The product or unit discount is kept as the
                            // fallback.
                            if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate") == true)
                            {
                                // A new data access object is created for each new row to query
                                // the seasonal discount table.
                                Telbelor.DA.DiscountInSeasonsDA _DiscountInSeasons = new Telbelor.DA.DiscountInSeasonsDA();
                                // _DateNow is a Shamsi string. ShamsiToMiladi turns it back into a
                                // DateTime, which the query formats.
                                string _DateNow = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                // Active seasonal discounts are selected whose date range contains
                                // today. Today's date is sent as yyyyMMdd in the invariant
                                // culture, whatever the machine's date format.
                                IList<Telbelor.Model.DTO.DiscountInSeasonsDTO> _ListOfDiscountInSeasons3 = _DiscountInSeasons.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(_DateNow).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(_DateNow).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                // isFind records whether any seasonal discount set a percent for
                                // this row. The fallback after the loop depends on it.
                                bool isFind = false;
                                for (int count3 = 0; count3 < _ListOfDiscountInSeasons3.Count; count3++)
                                {

                                    // Each listed discount is loaded again by id to get the full
                                    // record. A null record is skipped by the continue below.
                                    Telbelor.Model.Data.DiscountInSeasonsDATA _DiscountInSeasonsRow = _DiscountInSeasons.GetById(_ListOfDiscountInSeasons3[count3].DiscountId);
                                    if (_DiscountInSeasonsRow != null)
                                    {
                                        // DiscountType decides what DiscountTypeValue is matched
                                        // against: 0 is the main group, 1 is the subgroup, 2 is
                                        // the product, and 3 matches every product. When
                                        // DiscountBySalePrice is set, _Price must also lie in
                                        // [lower, upper). The first match wins.
                                        switch (_DiscountInSeasonsRow.DiscountType)
                                        {
                                            case 0:
                                                {
                                                    // Example: DiscountType 0 with DiscountTypeValue 5
                                                    // matches when the product's main group id is 5.
                                                    if (_DiscountInSeasonsRow.DiscountTypeValue == theProductCode.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                    {
                                                        if (_DiscountInSeasonsRow.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            isFind = true;
                                                            // This break leaves only the switch. The isFind
                                                            // check below then ends the loop over discounts.
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // The price band uses the computer price _Price, not
                                                            // the price finally written to the grid. The lower
                                                            // bound is inclusive and the upper bound is
                                                            // exclusive.
                                                            if (_Price >= _DiscountInSeasonsRow.SalePriceLowerChecker && _Price < _DiscountInSeasonsRow.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                isFind = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    // This break ends case 0 whether or not it matched,
                                                    // so a non-matching discount lets the loop move on
                                                    // to the next one.
                                                    break;
                                                }
                                            case 1:
                                                {
                                                    // Type 1 compares DiscountTypeValue with the
                                                    // product's subgroup id.
                                                    if (_DiscountInSeasonsRow.DiscountTypeValue == theProductCode.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                    {
                                                        if (_DiscountInSeasonsRow.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            isFind = true;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // Example: with lower 10000 and upper 50000, a
                                                            // _Price of 10000 matches and a _Price of 50000 does
                                                            // not.
                                                            if (_Price >= _DiscountInSeasonsRow.SalePriceLowerChecker && _Price < _DiscountInSeasonsRow.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                isFind = true;
                                                                break;
                                                            }
                                                        }

                                                    }
                                                    break;
                                                }
                                            case 2:
                                                {
                                                    // Type 2 compares DiscountTypeValue with the product
                                                    // id itself.
                                                    if (_DiscountInSeasonsRow.DiscountTypeValue == theProductCode.TheProduct.ProductId)
                                                    {
                                                        if (_DiscountInSeasonsRow.DiscountBySalePrice == false)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            isFind = true;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            if (_Price >= _DiscountInSeasonsRow.SalePriceLowerChecker && _Price < _DiscountInSeasonsRow.SalePriceUpperChecker)
                                                            {
                                                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                                gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                                isFind = true;
                                                                break;
                                                            }

                                                        }

                                                    }
                                                    break;
                                                }
                                            // Type 3 has no DiscountTypeValue test. The first such
                                            // discount in the list, with DiscountBySalePrice off,
                                            // applies to every product.
                                            case 3:
                                                {
                                                    if (_DiscountInSeasonsRow.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                        isFind = true;
                                                        break;

                                                    }
                                                    else
                                                    {
                                                        if (_Price >= _DiscountInSeasonsRow.SalePriceLowerChecker && _Price < _DiscountInSeasonsRow.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DiscountInSeasonsRow.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);
                                                            isFind = true;
                                                            break;

                                                        }

                                                    }
                                                    break;
                                                }
                                        }
                                    }
                                    else
                                    {
                                        // Skipping a null record jumps past the isFind test as
                                        // well, which is harmless because isFind cannot have
                                        // changed for it.
                                        continue;

                                    }
                                    // Without this test, a later discount that also matched would
                                    // overwrite the percent, because the inner break only leaves
                                    // the switch.
                                    if (isFind == true)
                                        break;
                                }
                                // If no seasonal discount matches, the product or unit discount
                                // applies, the same as with TakhfifMoredi.
                                if (isFind == false)
                                {
                                    // The row's current unit decides, in the same way as with
                                    // TakhfifMoredi: the product's percent for the base unit, or
                                    // the Pro_UOM percent otherwise.
                                    int _UOMId_Grid = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    if (theProductCode.TheProduct.UOMId == _UOMId_Grid)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(theProductCode.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Telbelor.Model.Data.Pro_UOMDATA _DataOfPro_UOM_By_ProductIdUOMId = _theDataOfratioDA.GetByProductId_UOMId(theProductCode.TheProduct.ProductId, _UOMId_Grid);
                                        if (_DataOfPro_UOM_By_ProductIdUOMId.UOMId == _UOMId_Grid)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_DataOfPro_UOM_By_ProductIdUOMId.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }

                                    }
                                    // Example: SubTotalPrice 20000 at 5 percent gives
                                    // DiscountValue 1000.
                                    gridEX1.SetValue("DiscountValue", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.')) / 100);

                                }

                            }
                            else
                            {
                                // With TakhfifMoredi and IsDiscountDate both off, both discount
                                // columns are cleared.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                        }
                    }
                    else
                    {
                        // DeactiveSatriTakhfif on clears the row discount however the other
                        // discount settings are set.
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }

                    // Example: SubTotalPrice 50000 minus DiscountValue 5000 gives 45000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    // TotalPrice equals TotalBeforMaliatAvarez here. No tax or duty is added in
                    // this method.
                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    // The 'K' unit cost for a new row is computed from its own fresh totals, with
                    // the same formula and guards as in the merge paths.
                    if (mych == 'K')
                    {
                        decimal _PhiTamamShodehAfterMaliatAvarez = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                            _PhiTamamShodehAfterMaliatAvarez = (Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'))) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));

                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_PhiTamamShodehAfterMaliatAvarez.ToString()));

                    }
                }
                // Running totals are refreshed here only in the 'S', 'D' and 'R' modes. The
                // customer display is updated for every mode, from the current payable value.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    // This runs after every detail, merged or new, so totals refresh as each
                    // detail lands.
                    Refresh_NumericTotalPrice();
                }
                // Reads whatever the payable box holds after the refresh above. The rest of the
                // body writes to the current row, which after a merge is the matched row, so its
                // description, intermediary and average purchase price are reset as well.
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                // CommentProductAtInvoice is read from this machine's own per-host settings.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    // The text comes from the product's own Description.
                    gridEX1.SetValue("Description", theProductCode.TheProduct.Description);
                }
                else
                {
                    // With the per-machine setting off, the description is blanked even on a
                    // merged row that already had one.
                    gridEX1.SetValue("Description", "");
                }

                // The intermediary column's list is rebuilt for every detail. The first entry,
                // with id 0, means no intermediary and becomes the row's value, and the share and
                // commission columns are locked.
                System.Data.DataSet _SalesmanDataSet = new System.Data.DataSet();
                // The filter selects active customers flagged with Vaseteh = 1. They are queried
                // again for every detail.
                _SalesmanDataSet = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                // Rows are read from the DataSet table named Customer, using its CustomerName and
                // CustomerId columns.
                for (int j = 0; j < _SalesmanDataSet.Tables["Customer"].Rows.Count; j++)
                {
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(_SalesmanDataSet.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToString(_SalesmanDataSet.Tables["Customer"].Rows[j]["CustomerName"]), Convert.ToInt32(_SalesmanDataSet.Tables["Customer"].Rows[j]["CustomerId"]));
                }
                _SalesmanDataSet = null;
                // VasetehId 0 matches the id of the first list entry added above, and the next
                // line copies that entry's text.
                gridEX1.SetValue("VasetehId", 0);
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                // Share and commission are zeroed before their columns are locked.
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // EditType belongs to the column, so the lock applies to every row, including rows
                // loaded earlier.
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;

                // Written as the raw decimal, without the FixedMyNumber step used for the price
                // columns.
                gridEX1.SetValue("AvePurchasePrice", theProductCode.TheProduct.AvePurchasePrice);

                // With FewOneAtInvoice on, the cursor moves to the product code of the last grid
                // row, ready for the next scan. Otherwise it stays on the current row's quantity
                // cell. The row and column set here also become the starting point for the next
                // detail in this loop.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    // RowCount - 1 is the same last row that the merge scan leaves out.
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    // Only the column changes here. The row just written stays current until the
                    // next detail sets Row from _Row again.
                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                }
            }
        }
    

        #endregion
        #endregion
    }
}
