/*
 * Recalculates the invoice's payable total in numericEditBox_GhabelePardakht whenever the service
 * amount or the discount changes, and then fills one payment box with that total. Both
 * recalculation paths take the same steps in the same order. They add the price, service and
 * Afzoodeh boxes, subtract the discount unless RFID settings say otherwise, and pass the result
 * through m_CommonDA.Gerdkardan. They then store the adjustment in numericEditBox_GerdShodeh and
 * fill numericEditBox_Naghd, numericEditBox_Nesiyeh or numericEditBox_Pos according to software
 * settings. Two buttons move the unassigned remainder into the Naghd or Nesiyeh box. The Enter
 * handlers record in the shared NumericEditBox_Flag field which amount box last took focus.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Newtonsoft.Json.Linq;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        /// <summary>
        /// Runs when the service amount changes and rebuilds the payable total from the price,
        /// service, Afzoodeh and discount boxes. It leaves numericEditBox_Afzoodeh untouched,
        /// because the percentage form of that value is based on price minus discount and does not
        /// depend on the service amount. The payment boxes are filled only after the total has
        /// passed through Gerdkardan, so they always receive the adjusted total rather than the raw
        /// sum.
        /// </summary>
        private void numericEditBox_Service_ValueChanged(object sender, EventArgs e)
        {
            // The RFID branch is taken only when SplashForm._Kit contains "RFID" at an index
            // greater than zero and the AutoShajRFIDAfterZakhirehInvoice setting is true; in every
            // other case the plain formula in the else branch applies.
            if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice") == true)
            {
                // A threshold of zero means no minimum, so the discount is left out of the total
                // for every invoice on this branch.
                decimal _MinKharid = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                if (_MinKharid == 0)
                {
                    // Example: price 1000, service 50, Afzoodeh 90 and discount 100 gives 1140
                    // here, because the discount box is ignored.
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else
                {
                    // The comparison uses only the price box, not price plus service or Afzoodeh.
                    // With a threshold of 2000, a price of 2000 still counts as reaching it and
                    // leaves the discount out.
                    if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= _MinKharid)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        // Below the threshold, this setting decides whether the discount is still
                        // ignored (true) or subtracted (false).
                        bool _NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                        if (_NotChangeTotalPriceAfterDiscountRFID == true)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // Below the threshold with the setting false, the discount is
                            // subtracted. With the numbers above this gives 1040.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
            }
            else
            {
                // Default formula used outside the RFID branch: price + service + Afzoodeh −
                // discount. For example, 1000 + 50 + 90 − 100 = 1040.
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
            }
            // A zero or negative total skips Gerdkardan and the customer display and only clears
            // the adjustment box.
            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
            {
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with halves
                // going to the even neighbour. For example, 1040.5 becomes 1040 and 1041.5 becomes
                // 1042, so fractional totals are made whole before Gerdkardan sees them.
                long _GhabelPardakht = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                // The value Gerdkardan returns replaces the total, and every payment box filled
                // below reads this replaced value.
                numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(_GhabelPardakht);
                // Holds the difference between the Gerdkardan result and the whole-number total.
                // For example, if 1040 came back as 1050, GerdShodeh becomes 10; a result below
                // the input gives a negative difference.
                numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - _GhabelPardakht;
                // The customer display is updated only on this positive path, so a zero or
                // negative total leaves whatever it last showed.
                WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            }
            else
            {
                // Clearing the adjustment keeps GerdShodeh from holding a difference computed for
                // an earlier positive total.
                numericEditBox_GerdShodeh.Value = 0;
            }
            // When _IsBargashti is false, the AfterForoshOk setting chooses the payment box. When
            // it is true, the else branch uses AfterKharidOk instead.
            if (_IsBargashti == false)
            {
                // When BiroonBar is unchecked, the setting alone picks the box. When it is
                // checked, the Peik selection can override it.
                if (checkBox_BiroonBar.Checked == false)
                {
                    // Only setting ids 1, 2 and 4 fill a box. Any other id leaves every payment
                    // box as it was.
                    switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                    {
                        case 1 ://Naghd
                            // mych equal to 'R' makes the guard read my_InvoiceDATA; any other
                            // value reads my_SpeedInvoiceDATA. Both branches write the same box.
                            if (mych == 'R')
                            {
                                // Naghd is filled only while the invoice data's FNesieh is zero,
                                // so a stored Nesiyeh amount keeps Naghd from being overwritten.
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        // With Bon in use, the Bon amount is taken off first. For
                                        // example, total 1040 and Bon 200 put 840 in Naghd.
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 2://Nesiyeh
                            if (mych == 'R')
                            {
                                // Nesiyeh is filled only while FNaghd is zero, which mirrors the
                                // FNesieh guard of the Naghd case.
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 4://Pos
                            // The Pos box is filled only when a bank card is selected. Without
                            // one, the total is assigned nowhere.
                            if (comboBox_CartBank.SelectedValue != null)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // When BiroonBar is checked with Peik ticked and a Peik entry chosen, the
                    // whole total goes to Nesiyeh and both other boxes are zeroed. The setting and
                    // the invoice-data guards are not consulted on this path.
                    if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
                    {
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Pos.Value = 0;
                        // The Bon amount is not subtracted on this Peik path, even when
                        // checkBox_UseBon is checked.
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    }
                    else
                    {
                        // Without a usable Peik selection, the choice falls back to the same
                        // AfterForoshOk switch that is used when BiroonBar is unchecked.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://Naghd
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                break;
                            case 2://Nesiyeh
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNaghd == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNaghd == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                break;
                            case 4://Pos
                                if (comboBox_CartBank.SelectedValue != null)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // The _IsBargashti path reads AfterKharidOk. This switch has no separate Pos
                // handling, and ids other than 1, 2 or 4 fill nothing.
                switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                {
                    case 1 ://Naghd
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                    case 2://Nesiyeh
                    // Id 4 falls through to the id 2 code, so on this path a Pos setting fills
                    // numericEditBox_Nesiyeh and leaves the Pos box unchanged.
                    case 4://Pos
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Called when the discount changes. It first recomputes a percentage-based Afzoodeh,
        /// because that value depends on the discount, and then takes the same total, adjustment
        /// and payment-box steps as numericEditBox_Service_ValueChanged. Afzoodeh must be set first
        /// because the total formula below reads it.
        /// </summary>
        private void Discount_ValueChanged()
        {
            // When AfzoodehIsPercent is false, the Afzoodeh box keeps whatever amount it already
            // holds.
            if (AfzoodehIsPercent)
            {
                // Slashes in the percentage text become dots before conversion. For example, text
                // "9" with price 1000 and discount 100 gives 9 × 900 / 100 = 81. Text that
                // Convert.ToDecimal cannot parse makes it throw before any box changes.
                numericEditBox_Afzoodeh.Value = (Convert.ToDecimal(textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value))) / 100;
            }
            // The RFID gate and threshold rules match the service handler. With the RFID branch
            // active and no threshold, the discount changes Afzoodeh here but not the total
            // itself.
            if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice") == true)
            {
                decimal _MinKharid = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                if (_MinKharid == 0)
                {
                    numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                }
                else
                {
                    // A discount change can still move the total when the price box is under the
                    // threshold and NotChangeTotalPriceAfterDiscountRFID is false.
                    if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= _MinKharid)
                    {
                        numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                    }
                    else
                    {
                        bool _NotChangeTotalPriceAfterDiscountRFID = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                        if (_NotChangeTotalPriceAfterDiscountRFID == true)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                        }
                    }
                }
            }
            else
            {
                // The recomputed Afzoodeh from above enters here. Using the example numbers, 1000
                // + 50 + 81 − 100 = 1031.
                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
            }
            // The rounding and adjustment steps are the same as in the service handler and run on
            // the freshly recomputed total.
            if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
            {
                long _GhabelPardakht = Convert.ToInt64(numericEditBox_GhabelePardakht.Value);
                // Gerdkardan receives the whole-number total, and its result becomes the amount
                // that the payment boxes below copy.
                numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(_GhabelPardakht);
                numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - _GhabelPardakht;
                WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
            }
            else
            {
                numericEditBox_GerdShodeh.Value = 0;
            }
            // The payment-box selection that follows uses the same settings, flags and guards as
            // in the service handler.
            if (_IsBargashti == false)
            {
                if (checkBox_BiroonBar.Checked == false)
                {
                    // The AfterForoshOk id chooses Naghd (1), Nesiyeh (2) or Pos (4) for a
                    // non-_IsBargashti invoice with BiroonBar unchecked.
                    switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                    {
                        case 1 ://Naghd
                            if (mych == 'R')
                            {
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 2://Nesiyeh
                            if (mych == 'R')
                            {
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            else
                            {
                                if (my_SpeedInvoiceDATA.FNaghd == -0)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                            }
                            break;
                        case 4://Pos
                            if (comboBox_CartBank.SelectedValue != null)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                            break;
                    }
                }
                else
                {
                    // The Peik override again puts the whole adjusted total into Nesiyeh without
                    // subtracting Bon, and zeroes Naghd and Pos.
                    if (checkBox_Peik.Checked == true && comboBox_Peik.SelectedValue != null)
                    {
                        numericEditBox_Naghd.Value = 0;
                        numericEditBox_Pos.Value = 0;
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                    }
                    else
                    {
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1 ://Naghd
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNesieh == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                break;
                            case 2://Nesiyeh
                                if (mych == 'R')
                                {
                                    if (my_InvoiceDATA.FNaghd == 0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                else
                                {
                                    if (my_SpeedInvoiceDATA.FNaghd == -0)
                                    {
                                        if (checkBox_UseBon.Checked)
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                        }
                                        else
                                        {
                                            numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                        }
                                    }
                                }
                                break;
                            case 4://Pos
                                // Pos is filled only when comboBox_CartBank has a selected value,
                                // as in the other Pos cases.
                                if (comboBox_CartBank.SelectedValue != null)
                                {
                                    if (checkBox_UseBon.Checked)
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    }
                                    else
                                    {
                                        numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            else
            {
                // The AfterKharidOk switch for _IsBargashti invoices fills Naghd for id 1 and
                // Nesiyeh for ids 2 and 4.
                switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                {
                    case 1 ://Naghd
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNesieh == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                    case 2://Nesiyeh
                    // As in the service handler, id 4 shares the Nesiyeh code with id 2.
                    case 4://Pos
                        if (mych == 'R')
                        {
                            if (my_InvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        else
                        {
                            if (my_SpeedInvoiceDATA.FNaghd == 0)
                            {
                                if (checkBox_UseBon.Checked)
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                }
                                else
                                {
                                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Event handler that delegates to Discount_ValueChanged, so the recalculation can also be
        /// started without an event sender.
        /// </summary>
        private void numericEditBox_Discount_ValueChanged(object sender, EventArgs e)
        {
            Discount_ValueChanged();
        }

        private void numericEditBox_ServiceDarsad_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets Naghd to whatever part of the total the Nesiyeh, Pos and Bon boxes do not cover. If
        /// those three already exceed the total, nothing changes.
        /// </summary>
        private void button_EnteghlVajhNaghd_Click(object sender, EventArgs e)
        {
            // The guard always counts Bon, even when the assignment below does not subtract it.
            // Example: total 1000, Nesiyeh 300, Pos 200, Bon 600 gives 1100 > 1000, so Naghd stays
            // as it was.
            if (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
            {
                if (checkBox_UseBon.Checked)
                {
                    // Bon is subtracted only when it is in use and the invoice is not
                    // _IsBargashti; every other case uses only Nesiyeh and Pos.
                    if (_IsBargashti == false)
                    {
                        // Example: total 1000, Nesiyeh 300, Bon 100 and Pos 200 give Naghd = 1000
                        // − 600 = 400.
                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                    }
                    else
                    {
                        numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                    }
                }
                else
                {
                    // Without Bon in use, total 1000 with Nesiyeh 300 and Pos 200 gives Naghd =
                    // 500.
                    numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Nesiyeh.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                }
            }
        }

        /// <summary>
        /// Mirror of the Naghd transfer. It puts into Nesiyeh the part of the total that Naghd, Pos
        /// and Bon leave uncovered.
        /// </summary>
        private void button_EnteghlVajhNesiyeh_Click(object sender, EventArgs e)
        {
            // Bon is counted in the guard here as well. If the sum exceeds the total, Nesiyeh
            // keeps its value.
            if (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) <= Convert.ToDecimal(numericEditBox_GhabelePardakht.Value))
            {
                if (checkBox_UseBon.Checked)
                {
                    if (_IsBargashti == false)
                    {
                        // Example: total 1000, Naghd 400, Bon 100 and Pos 200 give Nesiyeh = 300.
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Bon.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                    }
                    else
                    {
                        numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                    }
                }
                else
                {
                    numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - (Convert.ToDecimal(numericEditBox_Naghd.Value) + Convert.ToDecimal(numericEditBox_Pos.Value));
                }
            }
        }

        /// <summary>
        /// Marking the key as handled stops minus, plus and space characters from reaching the
        /// ServiceDarsad box; all other keys pass through unchanged.
        /// </summary>
        private void numericEditBox_ServiceDarsad_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Each of the five Enter handlers stores its own code in NumericEditBox_Flag:
        /// ServiceDarsad 1, Service 2, Discount 3, Naghd 4, Nesiyeh 5. The field always holds the
        /// code of the box most recently entered.
        /// </summary>
        private void numericEditBox_ServiceDarsad_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 1;
        }

        private void numericEditBox_Service_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 2;
        }

        private void numericEditBox_Discount_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 3;
        }

        private void numericEditBox_Naghd_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 4;
        }

        private void numericEditBox_Nesiyeh_Enter(object sender, EventArgs e)
        {
            NumericEditBox_Flag = 5;
        }
    }
}
