/*
 * Takes a list of items read from an LSG scale, each carrying a PLU, an amount and a unit price,
 * and writes them one by one into the invoice grid gridEX1, starting at the row the caller passes.
 * Each PLU is resolved to a product and its warehouse record, checked against stock for some
 * invoice types, then either added onto an existing grid row for the same warehouse and product or
 * written into a fresh row. A fresh row gets its warehouse, units, price, discount and totals from
 * the software and per-host settings. The invoice type held in mych steers the warehouse, pricing
 * and total steps. The form fields used here, such as the data-access objects, the invoice data
 * objects and _IsBargashti, must be set before the call.
 */
using System;
using System.Net;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


using SolriVel;

using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

using Telbelor.Model;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : System.Windows.Forms.Form
    {
        #region ================( Methods )

        #region == InsertProductsInGridXFromLSGScaleRecieption
        /// <summary>
        /// _Row is the grid row where the first scale item is placed, and _theListOfLSG holds the
        /// scale items in the order they are written. If the list is empty the loop does not run
        /// and the grid is left as it was. The method returns early, with no rollback, when a PLU
        /// is not found or a stock check fails, so items placed before that point stay in the grid.
        /// </summary>
        private void InsertProductsInGridXFromLSGScaleRecieption(int _Row, IList<LSGScaleDATA> _theListOfLSG)
        {
            Product_AnbarDATA product_AnbarDATA = new Product_AnbarDATA();
            ProductData productData = new ProductData();
            Pro_UOMDATA pro_UOMDATA = new Pro_UOMDATA();
            DA.Pro_UOMDA pro_UOMDA = new DA.Pro_UOMDA();
            m_ProductCodeDA = new DA.ProductCodeDA();

            // The row is decremented here because the loop increments it before placing each item
            // that needs a new row. For example, with _Row = 4 the first item still lands on row
            // 4.
            _Row--;
            // _AddRow records whether the last item took a new row. It starts true so the first
            // pass moves onto the caller's row, and it becomes false after an item is merged into
            // an existing row, so the next item reuses the row that was left unfilled.
            bool _AddRow = true;

            // Each pass handles one scale item: lookup, stock check, then either a merge into an
            // existing row or a fill of the current row, followed by the shared description,
            // broker and focus steps.
            for (int k = 0; k < _theListOfLSG.Count; k++)
            {
                // Advances only when the previous item used up its row. After a merge the same row
                // index is tried again, because no data was written to it.
                if (_AddRow) { _Row++; }
                // Setting Row makes that row current, and every GetValue and SetValue that follows
                // reads or writes this current row until Row is moved again.
                gridEX1.Row = _Row;
                // The scale's PLU is the key used to find the product in the local database.
                productData = m_ProductDA.GetProductByPLUNO(_theListOfLSG[k].PLU);
                // A PLU with no matching product stops the whole import after a message naming the
                // PLU, and the remaining scale items are not processed.
                if (productData == null)
                {
                    MessageBox.Show("شماره حافظه " + _theListOfLSG[k].PLU + " در کامپیوتر یافت نشد");
                    return;
                }

                // The product's warehouse record is fetched for the product's own AnbarId. Its
                // Exist value is used for the stock check, and its TheProduct navigation supplies
                // most of the values written to the grid below.
                product_AnbarDATA = m_Product_AnbarDA.GetByAnbarIdProductId(productData.AnbarId, productData.ProductId);

                // The stock check is skipped for invoice types K, Y and P and whenever
                // _IsBargashti is true. Every other type goes on to the per-host NegativeSale
                // test.
                if (mych != 'K' && mych != 'Y' && mych != 'P' && !_IsBargashti)
                {
                    // Per-host settings are looked up by the machine's DNS host name, trimmed and
                    // lower-cased. When NegativeSale is on for this host, the import may push
                    // stock below zero without a warning.
                    if (!m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "NegativeSale"))
                    {
                        // These two sums come from data access for this warehouse and product. The
                        // first is subtracted from stock and the second is added back, as the next
                        // line shows.
                        decimal _T = m_Product_AnbarDA.SumFewInForiSD(product_AnbarDATA.AnbarId, product_AnbarDATA.ProductId);
                        decimal _TW = m_Product_AnbarDA.SumFewInForiW(product_AnbarDATA.AnbarId, product_AnbarDATA.ProductId);
                        // The available quantity is Exist minus _T plus _TW. For example, Exist
                        // 10, _T 12 and _TW 1 give -1, so the item is refused. Exist 5, _T 5 and
                        // _TW 0 give 0, which is refused too, because the test is "<= 0".
                        decimal _TEx = product_AnbarDATA.Exist - _T + _TW;
                        // A result of zero or less shows a right-to-left warning and ends the
                        // method, leaving later scale items unprocessed.
                        if (_TEx <= 0)
                        {
                            MsgBox.ShowMessage(0, "مقدار کالا در انبار با احتساب فروش فوری منفی می باشد", "اخطار", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign| MessageBoxOptions.RtlReading);
                            return;
                        }
                    }
                }

                // This stays true unless the merge loop below finds a row with the same warehouse
                // and product. It decides whether the full new-row fill runs.
                bool _InsertNewRow = true;

                // The target row is saved before the merge loop moves the grid's current row while
                // scanning. It is restored before a new row is filled.
                int _AddTedadI = gridEX1.Row;

                // When the per-host SumTekrariInOwnRow setting is on, a repeated product is added
                // onto the quantity of its existing row instead of taking a row of its own.
                if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "SumTekrariInOwnRow"))
                {
                    #region == SumTekrariInOwnRow
                    // Scans every row except the last one, making each row current in turn to read
                    // its AnbarId and ProductId.
                    for (int i = 0; i < gridEX1.RowCount - 1; i++)
                    {
                        gridEX1.Row = i;
                        int _AnbarID = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        int _ProductID = Convert.ToInt32(gridEX1.GetValue("ProductId"));

                        // A match needs both the warehouse and the product to be equal, so the
                        // same product drawn from a different warehouse is not merged.
                        if (product_AnbarDATA.AnbarId == _AnbarID && product_AnbarDATA.ProductId == _ProductID)
                        {
                            // The existing quantity is read as text and any '/' is replaced with
                            // '.' before parsing. Every grid number in this method is read back
                            // the same way.
                            decimal _defFew = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string _Amount = _theListOfLSG[k].Amount.ToString();
                            // Whatever the WeightUnit, the scale amount is parsed and added to the
                            // row's quantity. For example, 1.5 already in the row plus 0.75 from
                            // the scale stores 2.25.
                            if (productData.WeightUnit == 0)
                            {
                                decimal _Few = Convert.ToDecimal(_Amount);
                                _Few = _Few + _defFew;
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Few.ToString()));
                            }
                            else
                            {
                                decimal _Few = Convert.ToDecimal(_Amount);
                                _Few = _Few + _defFew;
                                gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Few.ToString()));
                            }
                            // Length and width are forced to 1, so the area computed next equals
                            // the quantity.
                            gridEX1.SetValue("Tool", 1);
                            gridEX1.SetValue("Arz", 1);

                            // ProductArea is quantity × length × width. With both factors at 1, a
                            // quantity of 2.25 gives an area of 2.25.
                            decimal _Pro_Area = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                            gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_Pro_Area.ToString()));

                            // UnitMoadel shows the quantity in base units as text: quantity ×
                            // FewInUOM followed by the base unit name. For example, 3 × 12 with
                            // base unit "pcs" shows "36 pcs".
                            decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                            decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                            string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                            gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewINUOM).ToString()) + " " + BaseUOMName);

                            // Runs on the current row after its quantity changes and before the
                            // money columns are recomputed.
                            CheckMazadKasriColumn();

                            // SubTotalPrice is the new quantity × the existing Price. For example,
                            // 2.25 × 40000 gives 90000.
                            gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                            // Both totals are set to SubTotalPrice minus the row's existing
                            // DiscountValue. The discount amount is not recomputed on merge, so
                            // 90000 − 5000 gives 85000 in each column.
                            gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                            gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                            // Only type K gets a per-unit cost. It is TotalPrice divided by
                            // quantity and then by FewINUOM, and it is written only when both are
                            // above zero, otherwise 0. For example, 120000 / 3 / 2 gives 20000.
                            if (mych == 'K')
                            {
                                decimal _phi = 0;
                                if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                                {
                                    _phi = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                                }
                                gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_phi.ToString()));
                            }

                            // For types S and D, GotoLastRowInSpeedInvoice is called with the
                            // merged row's index.
                            if (mych == 'S' || mych == 'D')
                            {
                                GotoLastRowInSpeedInvoice(gridEX1.Row);
                            }

                            // The merge is complete. No new row is filled, _AddRow stays false so
                            // the next item reuses the unfilled target row, and the scan stops at
                            // the first match. The grid's current row is left on the merged row,
                            // so the description, broker and purchase-price steps after this block
                            // write into that row.
                            _InsertNewRow = false;
                            _AddRow = false;
                            break;
                        }
                    }
                    #endregion
                }

                // Fills the saved target row from scratch when no merge took place or merging is
                // off.
                if (_InsertNewRow)
                {
                    _AddRow = true;
                    // Restores the target row saved before the scan. Without this, the fill would
                    // overwrite whichever row the scan visited last.
                    gridEX1.Row = _AddTedadI;
                    gridEX1.SetValue("ProductId", product_AnbarDATA.ProductId);
                    // ProData_Current is a form field, reloaded by id for the product being
                    // placed.
                    ProData_Current = m_ProductDA.GetById(product_AnbarDATA.ProductId);

                    #region == AnbarName

                    // The warehouse dropdown for the column is rebuilt with only the warehouses
                    // where this product has a warehouse record. Each entry's display text is the
                    // warehouse name and its value is the warehouse id.
                    gridEX1.RootTable.Columns["AnbarName"].ValueList.Clear();
                    IList<Telbelor.Model.DTO.Product_AnbarDTO> _ll = m_Product_AnbarDA.FindDTO(" Where Product_Anbar.ProductId=" + product_AnbarDATA.TheProduct.ProductId);
                    for (int j = 0; j < _ll.Count; j++)
                    {
                        gridEX1.RootTable.Columns["AnbarName"].ValueList.Add(_ll[j].AnbarName, _ll[j].AnbarName, _ll[j].AnbarId);
                    }

                    #endregion == AnbarName

                    // Picks the row's warehouse by invoice type. Each group of types has its own
                    // setting pair, a flag plus a warehouse id. A valid configured warehouse is
                    // used, and any other case falls back to the product's own warehouse.
                    switch (mych)
                    {
                        case 'F':
                        case 'R':
                            #region == DefaultAnbar
                            // F and R use the ForoshHasDefaultAnbar and ForoshDefaultAnbarId pair.
                            // The id must be above zero and must load an existing warehouse before
                            // it is used.
                            if (m_SoftwareSettingDA.GetBoolByName("ForoshHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("ForoshDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        // If the product has no record in the default warehouse
                                        // yet, one is created before the row points at it, so the
                                        // row always names a warehouse where a product record
                                        // exists.
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            // The new warehouse record starts with every quantity,
                                            // minimum, maximum and reorder value at zero.
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            // FirstDate is today, converted to the Shamsi calendar
                                            // and back to Miladi, so it is whatever DateTime the
                                            // round trip returns.
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        // The warehouse id did not load a record, so the product's
                                        // own warehouse and its name are used.
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // K follows the same steps using the KharidHasDefaultAnbar and
                        // KharidDefaultAnbarId pair.
                        case 'K':
                            #region == DefaultAnbar
                            if (m_SoftwareSettingDA.GetBoolByName("KharidHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("KharidDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);

                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // Y follows the same steps using the BarForoshHasDefaultAnbar and
                        // BarForoshDefaultAnbarId pair.
                        case 'Y':
                            #region == DefaultAnbar
                            if (m_SoftwareSettingDA.GetBoolByName("BarForoshHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("BarForoshDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // X follows the same steps using the BarKharidHasDefaultAnbar and
                        // BarKharidDefaultAnbarId pair.
                        case 'X':
                            #region == DefaultAnbar
                            if (m_SoftwareSettingDA.GetBoolByName("BarKharidHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("BarKharidDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // Z follows the same steps using the ZayeatHasDefaultAnbar and
                        // ZayeatDefaultAnbarId pair.
                        case 'Z':
                            #region == DefaultAnbar
                            if (m_SoftwareSettingDA.GetBoolByName("ZayeatHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("ZayeatDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // Q follows the same steps using the MasrafiHasDefaultAnbar and
                        // MasrafiDefaultAnbarId pair.
                        case 'Q':
                            #region == DefaultAnbar
                            if (m_SoftwareSettingDA.GetBoolByName("MasrafiHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("MasrafiDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // D and S check the logged-in user's ForiDefaultAnbarId first. Only when
                        // that is zero or less do they try the ForiHasDefaultAnbar and
                        // ForiDefaultAnbarId settings.
                        case 'D':
                        case 'S':
                            #region == DefaultAnbar
                            // A user id above zero that fails to load a warehouse falls back to
                            // the product's warehouse. It does not go on to the software setting.
                            if (HomePage.CurrentUser_Data.ForiDefaultAnbarId > 0)
                            {
                                AnbarDATA _dataAnbar = m_AnbarDA.GetById(HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                if (_dataAnbar != null)
                                {
                                    bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(HomePage.CurrentUser_Data.ForiDefaultAnbarId, product_AnbarDATA.ProductId);
                                    if (_IsValid)
                                    {
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                    }
                                    else
                                    {
                                        Product_AnbarDATA _next = new Product_AnbarDATA();
                                        _next.AnbarId = HomePage.CurrentUser_Data.ForiDefaultAnbarId;
                                        _next.ProductId = product_AnbarDATA.ProductId;
                                        _next.Exist = 0;
                                        _next.FirstExist = 0;
                                        _next.Exist2 = 0;
                                        _next.FirstExist2 = 0;
                                        _next.MinValue = 0;
                                        _next.MaxValue = 0;
                                        _next.ReorderPoint = 0;
                                        string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                        _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                        m_Product_AnbarDA.Insert(_next);
                                        gridEX1.SetValue("AnbarId", HomePage.CurrentUser_Data.ForiDefaultAnbarId);
                                        gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else if (m_SoftwareSettingDA.GetBoolByName("ForiHasDefaultAnbar"))
                            {
                                int _idAnbar = m_SoftwareSettingDA.GetIdByName("ForiDefaultAnbarId");
                                if (_idAnbar > 0)
                                {
                                    AnbarDATA _dataAnbar = m_AnbarDA.GetById(_idAnbar);
                                    if (_dataAnbar != null)
                                    {
                                        bool _IsValid = m_Product_AnbarDA.IsDefineProductIdInAnbarId(_idAnbar, product_AnbarDATA.ProductId);
                                        if (_IsValid)
                                        {
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                        else
                                        {
                                            Product_AnbarDATA _next = new Product_AnbarDATA();
                                            _next.AnbarId = _idAnbar;
                                            _next.ProductId = product_AnbarDATA.ProductId;
                                            _next.Exist = 0;
                                            _next.FirstExist = 0;
                                            _next.Exist2 = 0;
                                            _next.FirstExist2 = 0;
                                            _next.MinValue = 0;
                                            _next.MaxValue = 0;
                                            _next.ReorderPoint = 0;
                                            string _dk = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                            _next.FirstDate = m_CommonDA.ShamsiToMiladi(_dk);
                                            m_Product_AnbarDA.Insert(_next);
                                            gridEX1.SetValue("AnbarId", _idAnbar);
                                            gridEX1.SetValue("AnbarName", _dataAnbar.AnbarName);
                                        }
                                    }
                                    else
                                    {
                                        gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                        gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                    }
                                }
                                else
                                {
                                    gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                    gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                                }
                            }
                            else
                            {
                                gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                                gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            }
                            #endregion
                            break;
                        // Any other invoice type always uses the product's own warehouse.
                        default:
                            gridEX1.SetValue("AnbarId", product_AnbarDATA.TheProduct.AnbarId);
                            gridEX1.SetValue("AnbarName", product_AnbarDATA.TheProduct.TheAnbar.AnbarName);
                            break;
                    }

                    // The group names come through the product's sub-group and its main group.
                    gridEX1.SetValue("ProductMainGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupName);

                    #region == UOMName

                    // The unit dropdown lists the product's base unit first, valued by the base
                    // UOMId, and then every alternative unit defined for the product in Pro_UOM.
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Clear();
                    gridEX1.RootTable.Columns["UOMName"].ValueList.Add(product_AnbarDATA.TheProduct.theUOM.UOMName, product_AnbarDATA.TheProduct.theUOM.UOMName, product_AnbarDATA.TheProduct.UOMId);
                    // FewInUOM is the count of base units in one row unit. It starts at 1 for the
                    // base unit and is changed only by the Pro_UOM override further down.
                    gridEX1.SetValue("FewInUOM", 1);
                    DA.Pro_UOMDA _PUDA = new DA.Pro_UOMDA();
                    IList<Telbelor.Model.DTO.Pro_UOMDTO> _PUD = _PUDA.FindDTO(" where ProductId=" + product_AnbarDATA.TheProduct.ProductId);
                    for (int j = 0; j < _PUD.Count; j++)
                    {
                        gridEX1.RootTable.Columns["UOMName"].ValueList.Add(_PUD[j].UOMName, _PUD[j].UOMName, _PUD[j].UOMId);
                    }
                    // BaseUOMId and BaseUOMName hold the product's base unit, kept apart from
                    // UOMId and UOMName, which may later name another unit.
                    gridEX1.SetValue("BaseUOMId", product_AnbarDATA.TheProduct.UOMId);
                    gridEX1.SetValue("BaseUOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);
                    #endregion
                    gridEX1.SetValue("UOMId", product_AnbarDATA.TheProduct.UOMId);

                    // RowNumber is the 1-based row index, so row 0 shows as 1.
                    gridEX1.SetValue("RowNumber", gridEX1.Row + 1);
                    gridEX1.SetValue("ProductCode", product_AnbarDATA.TheProduct.ProductCode);
                    gridEX1.SetValue("ProductName", product_AnbarDATA.TheProduct.ProductName);
                    // The scale amount becomes the row quantity as text through FixedMyNumber. The
                    // WeightUnit branches store it the same way.
                    string _Amout = _theListOfLSG[k].Amount.ToString();
                    if (product_AnbarDATA.TheProduct.WeightUnit == 0)
                    {
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Amout));
                    }
                    else
                    {
                        gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(_Amout));
                    }
                    gridEX1.SetValue("ProductCode", product_AnbarDATA.TheProduct.ProductCode);
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);

                    // Length and width were just set to 1, so the area equals the scale quantity.
                    decimal _ProArea = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Tool").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Arz").ToString().Replace('/', '.'));
                    gridEX1.SetValue("ProductArea", m_CommonDA.FixedMyNumber(_ProArea.ToString()));
                    gridEX1.SetValue("UOMName", product_AnbarDATA.TheProduct.theUOM.UOMName);

                    // _SPrice is the product's computed unit price for this invoice type. It is
                    // compared with the scale price further down and tested against the seasonal
                    // discount price ranges. It stays 0 for types not listed in the switch.
                    decimal _SPrice = 0;
                    switch (mych)
                    {
                        case 'F':
                        case 'R':
                        case 'Y':
                            #region == روش محاسبه قیمت
                            // For F, R and Y the customer comes from my_InvoiceDATA. When
                            // LastPriceForForosh is off, a customer whose SellTypeId is not 1 is
                            // priced from a per-sell-type price table.
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_InvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    // The Pro_SellType lookup is used only when Model is not the
                                    // marker value "#*Not_Article*#". Products carrying that
                                    // marker are priced as if the customer had sell type 1.
                                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        DA.Pro_SellTypeDA _Pro_SellTypeDA = new DA.Pro_SellTypeDA();
                                        Pro_SellTypeDATA _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDATA.TheProduct.ProductId, my_InvoiceDATA.theCustomer.SellTypeId);
                                        _SPrice = _Pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        // When the customer's PriceByLastKharid flag is set, the
                                        // product's PurchasePrice is used. Otherwise the
                                        // discounted sale price is used if the product is flagged
                                        // for it and the price is above zero, and SalePrice if
                                        // not.
                                        if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.PurchasePrice;
                                        }
                                        else
                                        {
                                            if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                            {
                                                _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                            }
                                            else
                                            {
                                                _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.PurchasePrice;
                                    }
                                    else
                                    {
                                        if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // With LastPriceForForosh on, the sell-type table is skipped.
                                // PriceByLastKharid still selects PurchasePrice, and the final
                                // fallback is LastSalePrice rather than SalePrice.
                                if (my_InvoiceDATA.theCustomer.PriceByLastKharid)
                                {
                                    _SPrice = product_AnbarDATA.TheProduct.PurchasePrice;
                                }
                                else
                                {
                                    if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.LastSalePrice;
                                    }
                                }
                            }
                            #endregion
                            break;
                        // A and P follow the same order, but take the customer from
                        // my_PreInvoiceDATA and have no PriceByLastKharid step.
                        case 'A':
                        case 'P':
                            #region == روش محاسبه قیمت
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                if (my_PreInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        DA.Pro_SellTypeDA _Pro_SellTypeDA = new DA.Pro_SellTypeDA();
                                        Pro_SellTypeDATA _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDATA.TheProduct.ProductId, my_PreInvoiceDATA.theCustomer.SellTypeId);
                                        _SPrice = _Pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    // When LastPriceForForosh is on, types A/P and D/S fall back
                                    // to LastSalePrice, as F/R/Y do.
                                    _SPrice = product_AnbarDATA.TheProduct.LastSalePrice;
                                }
                            }
                            #endregion
                            break;
                        case 'D':
                        case 'S':
                            #region == روش محاسبه قیمت
                            if (!m_SoftwareSettingDA.GetBoolByName("LastPriceForForosh"))
                            {
                                // D and S take the customer from my_SpeedInvoiceDATA and otherwise
                                // price the item as A and P do.
                                if (my_SpeedInvoiceDATA.theCustomer.SellTypeId != 1)
                                {
                                    if (product_AnbarDATA.TheProduct.Model != "#*Not_Article*#")
                                    {
                                        DA.Pro_SellTypeDA _Pro_SellTypeDA = new DA.Pro_SellTypeDA();
                                        Pro_SellTypeDATA _Pro_SellTypeDATA = _Pro_SellTypeDA.GetByProductId_SellTypeId(product_AnbarDATA.TheProduct.ProductId, my_SpeedInvoiceDATA.theCustomer.SellTypeId);
                                        _SPrice = _Pro_SellTypeDATA.Price;
                                    }
                                    else
                                    {
                                        if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                        }
                                        else
                                        {
                                            _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                        }
                                    }
                                }
                                else
                                {
                                    if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                    }
                                    else
                                    {
                                        _SPrice = product_AnbarDATA.TheProduct.SalePrice;
                                    }
                                }
                            }
                            else
                            {
                                if (product_AnbarDATA.TheProduct.IsSaleWithDiscount && product_AnbarDATA.TheProduct.SalePriceWithDiscount > 0)
                                {
                                    _SPrice = product_AnbarDATA.TheProduct.SalePriceWithDiscount;
                                }
                                else
                                {
                                    _SPrice = product_AnbarDATA.TheProduct.LastSalePrice;
                                }
                            }
                            #endregion
                            break;
                        // For K, X, Q and Z the PhiTypeInKharid setting chooses the price: 1 gives
                        // PurchasePrice, 2 gives AvePurchasePrice and 3 gives SalePrice. Any other
                        // value leaves _SPrice at 0.
                        case 'K':
                        case 'X':
                        case 'Q':
                        case 'Z':
                            #region == روش محاسبه قیمت
                            int _PhiTypeInKhar = m_SoftwareSettingDA.GetIdByName("PhiTypeInKharid");
                            switch (_PhiTypeInKhar)
                            {
                                case 1: _SPrice = product_AnbarDATA.TheProduct.PurchasePrice; break;
                                case 2: _SPrice = product_AnbarDATA.TheProduct.AvePurchasePrice; break;
                                case 3: _SPrice = product_AnbarDATA.TheProduct.SalePrice; break;
                            }
                            #endregion
                            break;
                        default:
                            _SPrice = 0;
                            break;
                    }

                    // The purchase price is written on every new row, whatever the invoice type.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PurchasePrice.ToString()));
                    // For type F, and only while the LastPhiForosh column is visible, the last
                    // price found for this warehouse, product and the customer selected in
                    // comboBox_Customer is looked up and shown.
                    if (mych == 'F')
                    {
                        if (gridEX1.RootTable.Columns["LastPhiForosh"].Visible)
                        {
                            gridEX1.SetValue("LastPhiForosh", m_CommonDA.FixedMyNumber(m_InvoiceDA.FindLastPhiForoshForCustomer(product_AnbarDATA.AnbarId, product_AnbarDATA.ProductId, Convert.ToInt32(comboBox_Customer.SelectedValue)).ToString()));
                        }
                    }

                    #region == قیمت
                    // Reconciles the scale's unit price with _SPrice. When they match, _SPrice is
                    // used. When they differ, SetPriceFromLSGScale decides which one goes into
                    // Price, and DifPriceWithLSG adds a message first.
                    bool _DifPriceWithLSG = m_SoftwareSettingDA.GetBoolByName("DifPriceWithLSG");
                    if (!_DifPriceWithLSG)
                    {
                        // For example, a scale price of 52000 against a computed 50000, with
                        // SetPriceFromLSGScale on, stores 52000 in Price. With it off, 50000 is
                        // stored and nothing is shown.
                        if (_theListOfLSG[k].UnitPrice != _SPrice)
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfLSG[k].UnitPrice.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_SPrice.ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_SPrice.ToString()));
                        }
                    }
                    else
                    {
                        if (_theListOfLSG[k].UnitPrice != _SPrice)
                        {
                            // The message shows the product name and both prices formatted through
                            // FixedMyNumber. The scale price is still applied only if
                            // SetPriceFromLSGScale is on.
                            MsgBox.ShowMessageFarsi(0,
                                   "کاربر گرامی : \n\nقیمت کالای \n"
                                   + product_AnbarDATA.TheProduct.ProductName +
                                   "\nدر کامپیوتر و ترازو برابر نمی باشد\n" +
                                   "قیمت در کامپیوتر = " +
                                   (m_CommonDA.FixedMyNumber(_SPrice.ToString())) +
                                   "\n" +
                                   "قیمت در ترازو =  " +
                                   (m_CommonDA.FixedMyNumber(_theListOfLSG[k].UnitPrice.ToString())) +
                                   "\nلطفا این مورد را به مدیریت اطلاع دهید"
                                   , " ", "تایید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            if (m_SoftwareSettingDA.GetBoolByName("SetPriceFromLSGScale"))
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_theListOfLSG[k].UnitPrice.ToString()));
                            }
                            else
                            {
                                gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_SPrice.ToString()));
                            }
                        }
                        else
                        {
                            gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(_SPrice.ToString()));
                        }
                    }
                    #endregion

                    // pro_UOMDATA is the instance created at the top of the method. When its
                    // Pro_UOMId is above zero, its product code, unit, conversion factor and sale
                    // price replace the values set above.
                    if (pro_UOMDATA.Pro_UOMId > 0)
                    {
                        gridEX1.SetValue("ProductCode", pro_UOMDATA.ProductCode);
                        gridEX1.SetValue("UOMId", pro_UOMDATA.UOMId);
                        gridEX1.SetValue("UOMName", pro_UOMDATA.TheUOM.UOMName);
                        gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(pro_UOMDATA.ConvertionFactor.ToString()));
                        gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(pro_UOMDATA.SalePrice.ToString()));
                    }

                    // UnitMoadel is recomputed after any unit change. For example, 2 × FewInUOM 6
                    // with base unit "kg" shows "12 kg".
                    decimal FewINUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                    decimal Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                    string BaseUOMName = Convert.ToString(gridEX1.GetValue("BaseUOMName"));
                    gridEX1.SetValue("UnitMoadel", m_CommonDA.FixedMyNumber((Few * FewINUOM).ToString()) + " " + BaseUOMName);

                    // Runs before SubTotalPrice is set, after the quantity, unit and price are in
                    // place.
                    CheckMazadKasriColumn();

                    // SubTotalPrice is quantity × Price, using whichever Price the reconciliation
                    // or the Pro_UOM override left.
                    gridEX1.SetValue("SubTotalPrice", Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.')));

                    #region == Discount

                    // Discount choice in order: DeactiveSatriTakhfif zeroes it, TakhfifMoredi uses
                    // the product or unit percentage, IsDiscountDate tries seasonal rules and then
                    // falls back to that percentage, and with none of these set the discount is 0.
                    if (m_SoftwareSettingDA.GetBoolByName("DeactiveSatriTakhfif"))
                    {
                        gridEX1.SetValue("DiscountPercent", 0);
                        gridEX1.SetValue("DiscountValue", 0);
                    }
                    else
                    {
                        if (m_SoftwareSettingDA.GetBoolByName("TakhfifMoredi"))
                        {
                            #region == TakhfifMoredi
                            // If the row's unit is the base unit, the product's PercentDiscount
                            // applies. Otherwise the Pro_UOM record for that unit supplies it, and
                            // 0 is used when the returned record's UOMId does not match the
                            // requested unit.
                            int _UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                            if (product_AnbarDATA.TheProduct.UOMId == _UomId)
                            {
                                gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                            }
                            else
                            {
                                Pro_UOMDATA _PUDATA = _PUDA.GetByProductId_UOMId(product_AnbarDATA.TheProduct.ProductId, _UomId);
                                if (_PUDATA.UOMId == _UomId)
                                {
                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_PUDATA.PercentDiscount.ToString()));
                                }
                                else
                                {
                                    gridEX1.SetValue("DiscountPercent", 0);
                                }
                            }
                            // DiscountValue is SubTotalPrice × DiscountPercent / 100. For example,
                            // 250000 × 10 / 100 gives 25000.
                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                            #endregion
                        }
                        else
                        {
                            if (m_SoftwareSettingDA.GetBoolByName("IsDiscountDate"))
                            {
                                #region == ID 3
                                // Today's date is converted to Shamsi and back, and the result is
                                // formatted for the range query on the seasonal discount table.
                                DA.DiscountInSeasonsDA _DiscountInSeasonsDA = new DA.DiscountInSeasonsDA();
                                string _curdate = m_CommonDA.MiladiToShamsi(DateTime.Now);
                                // Only active seasonal discounts are used, and only those whose
                                // range contains today. Today is the converted current date as
                                // yyyyMMdd in the invariant culture, compared against FromDate and
                                // ToDate.
                                IList<Telbelor.Model.DTO.DiscountInSeasonsDTO> _dis = _DiscountInSeasonsDA.FindDTO(" Where (IsActive=1) AND ('" + m_CommonDA.ShamsiToMiladi(_curdate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' >= FromDate) AND ('" + m_CommonDA.ShamsiToMiladi(_curdate).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' <= ToDate ) ");
                                // _FindDis becomes true at the first rule that applies, and that
                                // rule's percentage wins even if later rules would also match.
                                bool _FindDis = false;
                                for (int j = 0; j < _dis.Count; j++)
                                {
                                    // Each matching id is reloaded in full. A null result is
                                    // skipped and the next rule is tried.
                                    DiscountInSeasonsDATA _Data2 = _DiscountInSeasonsDA.GetById(_dis[j].DiscountId);

                                    if (_Data2 != null)
                                    {
                                        // DiscountType decides what the rule targets: 0 compares
                                        // DiscountTypeValue with the main group id, 1 with the
                                        // sub-group id, 2 with the product id, and 3 applies to
                                        // every product. Any other type matches nothing.
                                        switch (_Data2.DiscountType)
                                        {
                                            case 0:
                                                #region == ID P
                                                if (_Data2.DiscountTypeValue == product_AnbarDATA.TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupId)
                                                {
                                                    if (_Data2.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                        _FindDis = true;
                                                    }
                                                    else
                                                    {
                                                        // With DiscountBySalePrice set, the rule also needs
                                                        // _SPrice inside a range that includes the lower
                                                        // bound and excludes the upper one. For example,
                                                        // bounds 100000 to 200000 accept 150000 and 100000
                                                        // but reject 200000.
                                                        if (_SPrice >= _Data2.SalePriceLowerChecker && _SPrice < _Data2.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                            _FindDis = true;
                                                        }
                                                    }
                                                }
                                                break;
                                                #endregion
                                            case 1:
                                                #region == ID S
                                                if (_Data2.DiscountTypeValue == product_AnbarDATA.TheProduct.theProductSubGroup.ProductSubGroupId)
                                                {
                                                    if (_Data2.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                        _FindDis = true;
                                                    }
                                                    else
                                                    {
                                                        if (_SPrice >= _Data2.SalePriceLowerChecker && _SPrice < _Data2.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                            _FindDis = true;
                                                        }
                                                    }
                                                }
                                                break;
                                                #endregion
                                            case 2:
                                                #region == ID A
                                                if (_Data2.DiscountTypeValue == product_AnbarDATA.TheProduct.ProductId)
                                                {
                                                    if (_Data2.DiscountBySalePrice == false)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                        _FindDis = true;
                                                    }
                                                    else
                                                    {
                                                        if (_SPrice >= _Data2.SalePriceLowerChecker && _SPrice < _Data2.SalePriceUpperChecker)
                                                        {
                                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                            gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                            _FindDis = true;
                                                        }
                                                    }
                                                }
                                                break;
                                                #endregion
                                            case 3:
                                                #region == ID H
                                                if (_Data2.DiscountBySalePrice == false)
                                                {
                                                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                    _FindDis = true;
                                                }
                                                else
                                                {
                                                    if (_SPrice >= _Data2.SalePriceLowerChecker && _SPrice < _Data2.SalePriceUpperChecker)
                                                    {
                                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_Data2.DiscountPercent.ToString()));
                                                        gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                                        _FindDis = true;
                                                    }
                                                }
                                                break;
                                                #endregion
                                        }
                                    }
                                    // Leaves the rule loop as soon as one rule has set the
                                    // discount.
                                    if (_FindDis == true) { break; }
                                }
                                // When no seasonal rule applies, the product or unit percentage is
                                // used, chosen the same way as the TakhfifMoredi branch.
                                if (_FindDis == false)
                                {
                                    int _UomId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                                    if (product_AnbarDATA.TheProduct.UOMId == _UomId)
                                    {
                                        gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(product_AnbarDATA.TheProduct.PercentDiscount.ToString()));
                                    }
                                    else
                                    {
                                        Pro_UOMDATA _PUDATA = _PUDA.GetByProductId_UOMId(product_AnbarDATA.TheProduct.ProductId, _UomId);
                                        if (_PUDATA.UOMId == _UomId)
                                        {
                                            gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(_PUDATA.PercentDiscount.ToString()));
                                        }
                                        else
                                        {
                                            gridEX1.SetValue("DiscountPercent", 0);
                                        }
                                    }
                                    gridEX1.SetValue("DiscountValue", (Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) * Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'))) / 100);
                                }
                                #endregion == ID 3
                            }
                            else
                            {
                                // IsDiscountDate is off as well, so the row gets no discount.
                                gridEX1.SetValue("DiscountPercent", 0);
                                gridEX1.SetValue("DiscountValue", 0);
                            }
                        }
                    }
                    #endregion

                    // Both totals start from the same value, SubTotalPrice minus DiscountValue.
                    // For example, 250000 − 25000 gives 225000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));
                    gridEX1.SetValue("TotalPrice", Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.')) - Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.')));

                    // The K-only per-unit cost is computed from the new row's totals by the same
                    // division used for a merged row.
                    if (mych == 'K')
                    {
                        decimal _phi = 0;
                        if (Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) > 0 && Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.')) > 0)
                        {
                            _phi = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.')) / Convert.ToDecimal(gridEX1.GetValue("FewINUOM").ToString().Replace('/', '.'));
                        }
                        gridEX1.SetValue("PhiTamamShodehAfterMaliatAvarez", m_CommonDA.FixedMyNumber(_phi.ToString()));
                    }
                }

                // For S, D and R the form's numeric total is refreshed after each item, whether it
                // was merged or written to a new row.
                if (mych == 'S' || mych == 'D' || mych == 'R')
                {
                    Refresh_NumericTotalPrice();
                }

                // The current value of the payable box is sent to the customer display after each
                // item, so the display follows the import item by item.
                WritePriceToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));

                #region == توضیحات کالا
                // The product's Description is copied into the row only when the per-host
                // CommentProductAtInvoice setting is on. Otherwise it is cleared. This writes into
                // the current row, which after a merge is the matched row.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "CommentProductAtInvoice"))
                {
                    gridEX1.SetValue("Description", product_AnbarDATA.TheProduct.Description);
                }
                else
                {
                    gridEX1.SetValue("Description", "");
                }
                #endregion
                #region == واسطه

                // The broker dropdown is rebuilt for each scale item from active customers whose
                // Vaseteh flag is 1. Each entry uses the customer name as display text and
                // CustomerId as its value.
                System.Data.DataSet ds = new System.Data.DataSet();
                ds = m_CustomerDA.FindAllCustomer(" WHERE     ( Vaseteh = 1 ) AND (IsActive=1) ");
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Clear();
                gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add("واسطه ندارد", "واسطه ندارد", 0);
                for (int jj = 0; jj < ds.Tables["Customer"].Rows.Count; jj++)
                {
                    gridEX1.RootTable.Columns["Vaseteh"].ValueList.Add(Convert.ToString(ds.Tables["Customer"].Rows[jj]["CustomerName"]), Convert.ToString(ds.Tables["Customer"].Rows[jj]["CustomerName"]), Convert.ToInt32(ds.Tables["Customer"].Rows[jj]["CustomerId"]));
                }
                ds = null;
                // Every row written here starts with no broker: id 0, the index-0 entry's text,
                // and a share and commission of 0.
                gridEX1.SetValue("VasetehId", 0);
                gridEX1.SetValue("Vaseteh", gridEX1.RootTable.Columns["Vaseteh"].ValueList[0].Text);
                gridEX1.SetValue("SahmVaseteh", 0);
                gridEX1.SetValue("Porsant", 0);
                // Broker share and commission are made read-only across the whole column, not only
                // for this row.
                gridEX1.RootTable.Columns["SahmVaseteh"].EditType = EditType.NoEdit;
                gridEX1.RootTable.Columns["Porsant"].EditType = EditType.NoEdit;

                #endregion
                // The average purchase price is stored on the current row, which is the merged row
                // when a merge took place.
                gridEX1.SetValue("AvePurchasePrice", product_AnbarDATA.TheProduct.AvePurchasePrice);
                // With the per-host FewOneAtInvoice setting on, focus moves to the ProductCode
                // cell of the grid's last row. Otherwise focus stays on the current row and moves
                // to its quantity cell.
                if (m_MyPcDefaultDA.GetBoolByName(Dns.GetHostName().Trim().ToLower(), "FewOneAtInvoice"))
                {
                    gridEX1.Row = gridEX1.RowCount - 1;
                    gridEX1.Col = gridEX1.RootTable.Columns["ProductCode"].Index;
                }
                else
                {
                    gridEX1.Col = gridEX1.RootTable.Columns["Few"].Index;
                }
            }
        }
        #endregion
        #endregion
    }
}
