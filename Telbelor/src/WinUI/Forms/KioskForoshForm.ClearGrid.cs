/*
 * Resets the kiosk sale form for a new invoice and reorders the rows of its item grid. ClearGrid
 * empties gridEX1 and the amount boxes. It rebuilds the header of the shared my_SpeedInvoiceDATA
 * from the current user, _InvoiceType and the default customer, then preloads each service,
 * afzoodeh and discount adjustment that this PC's settings switch on. GotoLastRowInSpeedInvoice
 * copies the grid rows into my_SpeedInvoiceDATA.theSpeedInvoiceItem with the chosen row placed
 * last, deletes the grid's records, and writes the list back with new row numbers. Both methods
 * depend on gridEX1 column names matching the ones read and written here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Media;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Commander;
using System.IO.Ports;
using Newtonsoft.Json;
using POS_PC_v3;
using Newtonsoft.Json.Bson;
using System.ServiceProcess;
using Janus.Windows.GridEX.EditControls;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public partial class KioskForoshForm : System.Windows.Forms.Form
    {
        #region Private Methode
        /// <summary>
        /// Order matters here: the invoice header, including theCustomer, is filled before the
        /// discount block, because that block reads theCustomer.TakhfifPersent.
        /// </summary>
        private void ClearGrid()
        {
            NewMode = true;
            // The blink timer is stopped before the label is hidden. Update() repaints the label
            // at once instead of waiting for the next paint message.
            timer_PullCartBlinking.Enabled = false;
            label_PullCart.Visible = false;
            label_PullCart.Update();
            // The items are cleared, focus goes to the grid and its current row is set to the
            // first index, ready for a new entry.
            gridEX1.ClearItems();
            gridEX1.Select();
            gridEX1.Row = 0;
            // Every amount box starts at zero. Service, Afzoodeh and Discount may be overwritten
            // below when the matching adjustment is a fixed amount.
            numericEditBox_TotalPrice.Value = 0;
           
            numericEditBox_Service.Value = 0;
            numericEditBox_Afzoodeh.Value = 0;
            numericEditBox_Discount.Value = 0;
           
            numericEditBox_GhabelePardakht.Value = 0;
           
            // _DefaultCustIdForFac is refreshed only when this setting is true. Otherwise it keeps
            // whatever value the field already held, and that value still becomes the invoice
            // customer below.
            if (m_SoftwareSettingDA.GetBoolByName("IsDefaultCustIdForFac") == true)
            {
                _DefaultCustIdForFac = m_SoftwareSettingDA.GetIdByName("DefaultCustIdForFac");
            }

            // The header is rebuilt on every clear: the current user, the form's _InvoiceType and
            // the default customer, each loaded as a full record.
            my_SpeedInvoiceDATA.UserId = HomePage.CurrentUser_Data.UserId;
            my_SpeedInvoiceDATA.theUser = m_UserDA.GetById(my_SpeedInvoiceDATA.UserId);
            my_SpeedInvoiceDATA.InvoiceType = _InvoiceType;
            my_SpeedInvoiceDATA.CustomerId = _DefaultCustIdForFac;
            my_SpeedInvoiceDATA.theCustomer = m_CustomerDA.GetById(my_SpeedInvoiceDATA.CustomerId);

            // This single instance is replaced by each GetById call below and is reused by the
            // service, afzoodeh and discount blocks in turn.
            Telbelor.Model.Data.AdjustmentDATA _Adjustmentdata = new Telbelor.Model.Data.AdjustmentDATA();

            // The per-PC flag is keyed by the host name, trimmed and lowercased, so "KIOSK-1 " and
            // "kiosk-1" read the same setting.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiService") == true)
            {
                // Which adjustment to apply comes from a global software setting. The per-PC flag
                // only decides whether it applies.
                int _ServiceAdjustmentId = m_SoftwareSettingDA.GetIdByName("ForiServiceAdjustmentId");
                _Adjustmentdata = m_AdjustmentDA.GetById(_ServiceAdjustmentId);

                // If no adjustment record is found, the service amount falls back to zero.
                if (_Adjustmentdata != null)
                {
                    // The percent-or-amount mode is kept in a form field, so it outlives this
                    // method.
                    ServiceIsByPercent = _Adjustmentdata.IsPercent;
                    if (ServiceIsByPercent == true)
                    {
                        // BaseValue is held as a fraction and is shown as a percent, so 0.1
                        // becomes 10 before it passes through FixedMyNumber as text.
                        textBox_ServiceDarsad.Text = m_CommonDA.FixedMyNumber((_Adjustmentdata.BaseValue * 100).ToString());
                    }
                    else
                    {
                        // A fixed-amount service is copied straight into the numeric box. The
                        // percent text box is left as it is.
                        numericEditBox_Service.Value = _Adjustmentdata.BaseValue;
                    }
                }
                else
                {
                    numericEditBox_Service.Value = 0;
                }

            }
            else
            {
                numericEditBox_Service.Value = 0;
            }

            // Both service controls are locked whichever branch ran, so the preset cannot be
            // edited on the form.
            textBox_ServiceDarsad.Enabled = false;
            numericEditBox_Service.Enabled = false;


            // This block follows the same pattern as the service block, with the adjustment id
            // read inline from ForiAfzoodehAdjustmentId.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiAfzoodeh") == true)
            {
                _Adjustmentdata = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiAfzoodehAdjustmentId"));

                if (_Adjustmentdata != null)
                {
                    AfzoodehIsPercent = _Adjustmentdata.IsPercent;
                    if (AfzoodehIsPercent == true)
                    {
                        // The same fraction-to-percent scaling applies, so a BaseValue of 0.09
                        // shows as 9.
                        textBox_AfzoodehDarsad.Text = m_CommonDA.FixedMyNumber((_Adjustmentdata.BaseValue * 100).ToString());
                    }
                    else
                    {
                        numericEditBox_Afzoodeh.Value = _Adjustmentdata.BaseValue;
                    }
                }
                else
                {
                    numericEditBox_Afzoodeh.Value = 0;
                }

            }
            else
            {
                numericEditBox_Afzoodeh.Value = 0;
            }

            // The afzoodeh controls are locked after loading, like the service controls.
            textBox_AfzoodehDarsad.Enabled = false;
            numericEditBox_Afzoodeh.Enabled = false;


            // This block follows the same pattern for the discount, with one addition: in percent
            // mode a customer-specific percent can override the adjustment's own value.
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "ForiTakhfif") == true)
            {
                _Adjustmentdata = m_AdjustmentDA.GetById(m_SoftwareSettingDA.GetIdByName("ForiTakhfifAdjustmentId"));

                if (_Adjustmentdata != null)
                {
                    DiscountIsByPercent = _Adjustmentdata.IsPercent;
                    if (DiscountIsByPercent == true)
                    {
                        // When the customer's TakhfifPersent is above zero it takes priority and
                        // is shown without scaling: a customer with 15 shows 15, while an
                        // adjustment base of 0.05 would show 5. A fixed-amount discount ignores
                        // the customer percent.
                        if (my_SpeedInvoiceDATA.theCustomer.TakhfifPersent > 0)
                        {
                            textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theCustomer.TakhfifPersent.ToString());
                        }
                        else
                        {
                            textBox_DiscountDarsad.Text = m_CommonDA.FixedMyNumber((_Adjustmentdata.BaseValue * 100).ToString());
                        }
                    }
                    else
                    {
                        numericEditBox_Discount.Value = _Adjustmentdata.BaseValue;
                    }
                }
                else
                {
                    numericEditBox_Discount.Value = 0;
                }
            }
            else
            {
                numericEditBox_Discount.Value = 0;
            }
            // The discount controls end up locked, as the other two adjustments do.
            textBox_DiscountDarsad.Enabled = false;
            numericEditBox_Discount.Enabled = false;
        }


        #endregion

        #region Events

        #region Controls Events

        #region Button Events

        private void Item_Click(object sender, EventArgs e)
        {
            
        }
        #endregion

        /// <summary>
        /// Moves the grid row at index CurRow to the end of the grid. For rows A,B,C,D with CurRow
        /// 1 and RowCount 5, the list becomes A,C,D,B. This happens only when the per-PC flag is
        /// on, the current row is a data record, CurRow is not RowCount-1 and the invoice type is
        /// 'D' or 'S'.
        /// </summary>
        private void GotoLastRowInSpeedInvoice(int CurRow)
        {
            if (m_MyPcDefaultDA.GetBoolByName(System.Net.Dns.GetHostName().Trim().ToLower(), "GotoLastRowInSpeedInvoice") == false)
            {
                return;
            }
            // Nothing happens unless the grid's current row is a data record rather than another
            // Janus row type.
            if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
            {
                // Index RowCount-1 is never read by the copy loop below, so a CurRow there leaves
                // nothing to move.
                if (CurRow == gridEX1.RowCount - 1)
                {
                    return;
                }
                // Only invoice types 'D' and 'S' continue. Every other type returns and leaves the
                // grid untouched.
                switch (_InvoiceType)
                {
                    case 'D':
                        break;
                    case 'S':
                        break;
                    default:
                        return;
                }

                // The item list is emptied, so the grid alone is the source for the rebuilt order.
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Clear();
                Telbelor.Model.Data.SpeedInvoiceItemDATA _SpeedInvoiceItemDATA = new Telbelor.Model.Data.SpeedInvoiceItemDATA();


                // Each pass makes row i current, because GetValue reads from the current row.
                // CurRow is skipped here and added last.
                for (int i = 0; i < gridEX1.RowCount - 1; i++)
                {
                    if (i != CurRow)
                    {
                        gridEX1.Row = i;

                        _SpeedInvoiceItemDATA = new Telbelor.Model.Data.SpeedInvoiceItemDATA();
                        // The warehouse and product ids are turned into full records. Those
                        // records later supply names and group data when the rows are written
                        // back.
                        _SpeedInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                        _SpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(_SpeedInvoiceItemDATA.AnbarId);
                        _SpeedInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                        _SpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(_SpeedInvoiceItemDATA.ProductId);
                        // ProductCode, ProductFanniCode and Description become an empty string
                        // when null. The other columns are converted directly, so a null numeric
                        // cell is not caught here.
                        if (gridEX1.GetValue("ProductCode") == null)
                            _SpeedInvoiceItemDATA.ProductCode = "";
                        else
                            _SpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                        if (gridEX1.GetValue("ProductFanniCode") == null)
                            _SpeedInvoiceItemDATA.ProductFanniCode = "";
                        else
                            _SpeedInvoiceItemDATA.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();

                        _SpeedInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                        _SpeedInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                        // theUOM gets only the id and name taken from the grid; it is not loaded
                        // from the database.
                        _SpeedInvoiceItemDATA.theUOM.UOMId = _SpeedInvoiceItemDATA.UOMId;
                        _SpeedInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                        // Numeric cells are read as text with each '/' changed to '.', so "12/5"
                        // is parsed by Convert.ToDecimal as 12.5 where '.' is the decimal
                        // separator.
                        _SpeedInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                        _SpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));

                        if (gridEX1.GetValue("Description") == null)
                            _SpeedInvoiceItemDATA.Description = "";
                        else
                            _SpeedInvoiceItemDATA.Description = gridEX1.GetValue("Description").ToString();

                        _SpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));

                        _SpeedInvoiceItemDATA.OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                        _SpeedInvoiceItemDATA.KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));

                        my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(_SpeedInvoiceItemDATA);
                    }
                }

                // The chosen row is read last with the same field mapping, so its item is appended
                // at the end of the list.
                gridEX1.Row = CurRow;
                _SpeedInvoiceItemDATA = new Telbelor.Model.Data.SpeedInvoiceItemDATA();
                _SpeedInvoiceItemDATA.AnbarId = Convert.ToInt32(gridEX1.GetValue("AnbarId"));
                _SpeedInvoiceItemDATA.TheAnbar = m_AnbarDA.GetById(_SpeedInvoiceItemDATA.AnbarId);
                _SpeedInvoiceItemDATA.ProductId = Convert.ToInt32(gridEX1.GetValue("ProductId"));
                _SpeedInvoiceItemDATA.TheProduct = m_ProductDA.GetById(_SpeedInvoiceItemDATA.ProductId);
                if (gridEX1.GetValue("ProductCode") == null)
                    _SpeedInvoiceItemDATA.ProductCode = "";
                else
                    _SpeedInvoiceItemDATA.ProductCode = gridEX1.GetValue("ProductCode").ToString();
                if (gridEX1.GetValue("ProductFanniCode") == null)
                    _SpeedInvoiceItemDATA.ProductFanniCode = "";
                else
                    _SpeedInvoiceItemDATA.ProductFanniCode = gridEX1.GetValue("ProductFanniCode").ToString();

                _SpeedInvoiceItemDATA.BaseUOMId = Convert.ToInt32(gridEX1.GetValue("BaseUOMId"));
                _SpeedInvoiceItemDATA.UOMId = Convert.ToInt32(gridEX1.GetValue("UOMId"));
                _SpeedInvoiceItemDATA.theUOM.UOMId = _SpeedInvoiceItemDATA.UOMId;
                _SpeedInvoiceItemDATA.theUOM.UOMName = gridEX1.GetValue("UOMName").ToString();
                _SpeedInvoiceItemDATA.FewInUOM = Convert.ToDecimal(gridEX1.GetValue("FewInUOM").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.Few = Convert.ToDecimal(gridEX1.GetValue("Few").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.Price = Convert.ToDecimal(gridEX1.GetValue("Price").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.SubTotalPrice = Convert.ToDecimal(gridEX1.GetValue("SubTotalPrice").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.DiscountPercent = Convert.ToDecimal(gridEX1.GetValue("DiscountPercent").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.DiscountValue = Convert.ToDecimal(gridEX1.GetValue("DiscountValue").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.TotalPrice = Convert.ToDecimal(gridEX1.GetValue("TotalPrice").ToString().Replace('/', '.'));

                if (gridEX1.GetValue("Description") == null)
                    _SpeedInvoiceItemDATA.Description = "";
                else
                    _SpeedInvoiceItemDATA.Description = gridEX1.GetValue("Description").ToString();

                _SpeedInvoiceItemDATA.AvePurchasePrice = Convert.ToDecimal(gridEX1.GetValue("AvePurchasePrice").ToString().Replace('/', '.'));
                _SpeedInvoiceItemDATA.OtherKitchen = Convert.ToInt32(gridEX1.GetValue("OtherKitchen"));
                _SpeedInvoiceItemDATA.KitchenId = Convert.ToInt32(gridEX1.GetValue("KitchenId"));
                my_SpeedInvoiceDATA.theSpeedInvoiceItem.Add(_SpeedInvoiceItemDATA);

                // j is fixed before the loop because each deletion shrinks RowCount. Each pass
                // makes row 0 current and deletes it if it is a record, removing up to j records
                // from the top.
                int j = gridEX1.RowCount - 1;
                for (int i = 0; i < j; i++)
                {
                    gridEX1.Row = 0;
                    if (gridEX1.CurrentRow.RowType == Janus.Windows.GridEX.RowType.Record)
                    {
                        gridEX1.CurrentRow.Delete();
                    }
                }


                // List index i is written to grid row i, and RowNumber is renumbered from 1 in the
                // new order.
                for (int i = 0; i < my_SpeedInvoiceDATA.theSpeedInvoiceItem.Count; i++)
                {
                    gridEX1.Row = i;
                    gridEX1.SetValue("InvoiceItemId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SpeedInvoiceItemId);
                    gridEX1.SetValue("InvoiceId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SpeedInvoiceId);
                    gridEX1.SetValue("AnbarId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].AnbarId);
                    gridEX1.SetValue("ProductId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId);
                    gridEX1.SetValue("BaseUOMId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].BaseUOMId);
                    gridEX1.SetValue("UOMId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].UOMId);
                    gridEX1.SetValue("RowNumber", i + 1);
                    // Main group and sub group names are read through the product's sub group
                    // chain, not from the grid.
                    gridEX1.SetValue("ProductMainGroupName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.TheProductMainGroup.ProductMainGroupName);
                    gridEX1.SetValue("ProductSubGroupName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theProductSubGroup.ProductSubGroupName);
                    gridEX1.SetValue("ProductCode", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductCode);
                    gridEX1.SetValue("ProductFanniCode", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductFanniCode);
                    gridEX1.SetValue("ProductName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.ProductName);
                    // Tool, Arz and ProductArea are always written as 1.
                    gridEX1.SetValue("Tool", 1);
                    gridEX1.SetValue("Arz", 1);
                    gridEX1.SetValue("Few", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Few.ToString()));
                    gridEX1.SetValue("ProductArea", 1);
                    gridEX1.SetValue("UOMName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].theUOM.UOMName);
                    gridEX1.SetValue("BaseUOMName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.theUOM.UOMName);

                    // The purchase price comes from the product record loaded earlier, while Price
                    // and the totals come from the copied grid values.
                    gridEX1.SetValue("PurcachPrice", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheProduct.PurchasePrice.ToString()));
                    gridEX1.SetValue("Price", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Price.ToString()));
                    gridEX1.SetValue("SubTotalPrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice);
                    gridEX1.SetValue("DiscountPercent", m_CommonDA.FixedMyNumber(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountPercent.ToString()));
                    gridEX1.SetValue("DiscountValue", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue);
                    // TotalBeforMaliatAvarez is the subtotal minus the discount: 100000 minus
                    // 10000 gives 90000.
                    gridEX1.SetValue("TotalBeforMaliatAvarez", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].SubTotalPrice -
                                                                my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].DiscountValue);
                    gridEX1.SetValue("TotalPrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TotalPrice);
                    gridEX1.SetValue("Description", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].Description);

                    //آیا اندازه گیری درست است
                    int UOMId = my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].UOMId;

                    // The product is loaded again to compare its base unit with the row's unit.
                    ProductData productData = m_ProductDA.GetById(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId);

                    Telbelor.Model.Data.Pro_UOMDATA pro_UOMData;

                    // FewInUOM is 1 when the row uses the product's base unit. Otherwise the
                    // product-unit conversion table is searched.
                    if (productData.UOMId == UOMId)
                    {
                        gridEX1.SetValue("FewINUOM", 1);
                    }
                    else
                    {
                        pro_UOMData = m_ProUOMDA.GetByProductId_UOMId(my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].ProductId, UOMId);
                        // The returned record's UOMId is checked against the unit requested. A
                        // mismatch falls back to 1.
                        if (pro_UOMData.UOMId == UOMId)
                        {
                            gridEX1.SetValue("FewInUOM", m_CommonDA.FixedMyNumber(pro_UOMData.ConvertionFactor.ToString()));
                        }
                        else
                        {
                            //در جدول زیر پیدا نشد
                            gridEX1.SetValue("FewINUOM", 1);
                        }
                    }

                    // The warehouse name comes from the TheAnbar record loaded when the row was
                    // read.
                    gridEX1.SetValue("AnbarName", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].TheAnbar.AnbarName);
                    gridEX1.SetValue("AvePurchasePrice", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].AvePurchasePrice);

                    gridEX1.SetValue("OtherKitchen", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].OtherKitchen);
                    gridEX1.SetValue("KitchenId", my_SpeedInvoiceDATA.theSpeedInvoiceItem[i].KitchenId);
                }
                // After the refresh, Row is set back to index CurRow, which now holds the next
                // item: in the A,C,D,B example, index 1 is C.
                gridEX1.Refresh();
                gridEX1.Row = CurRow;
            }
        }


        #endregion

        #endregion


    }
}
