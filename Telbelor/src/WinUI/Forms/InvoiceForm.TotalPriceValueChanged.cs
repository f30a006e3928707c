/*
 * Keeps the invoice form's derived amounts in step with the item total. Each change to
 * numericEditBox_TotalPrice recalculates whichever of service, Afzoodeh and discount are set by
 * percentage, rebuilds numericEditBox_GhabelePardakht, rounds it through m_CommonDA.Gerdkardan and
 * stores the rounding difference in numericEditBox_GerdShodeh. All state lives in the form's own
 * controls and fields, so each step reads whatever earlier steps of the same pass, or earlier
 * changes, left in them. Settings come from m_SoftwareSettingDA each time a block needs them, and
 * each rounded payable is sent to WriteTotalToCustomerDisplay. Depending on _IsBargashti and the
 * AfterForoshOk or AfterKharidOk setting, it is then copied into the cash, credit or card field,
 * less any bon. mych chooses between the 'S'/'D' path and the 'R' path, which differ in when a
 * percent block also rebuilds the payable and in which invoice data object is checked.
 */
using System;
using System.Windows.Forms;
using TosanProtocol;
using POS_PC;
using System.Drawing.Drawing2D;
using System.Printing;
using Janus.Windows.GridEX;

namespace Telbelor.WinUI.Forms
{
    public partial class InvoiceForm : Form
    {
        #region NumericEditBox

        /// <summary>
        /// Recalculates service, Afzoodeh, discount and the payable amount whenever the item total
        /// changes. For 'S', 'D' and 'R' three blocks run in a fixed order: service, then Afzoodeh,
        /// then discount. Each block can rewrite numericEditBox_GhabelePardakht from the current
        /// field values, so the figure left on screen is the one from the last block that writes
        /// it. Any other mych value leaves every field unchanged.
        /// </summary>
        private void numericEditBox_TotalPrice_ValueChanged(object sender, EventArgs e)
        {
            // mych is compared as a single char, so 'S' and 'D' share this path and 'R' has its
            // own. Any other value, including a lowercase letter, skips the whole handler.
            if (mych == 'S' || mych == 'D')// اگر سایر حکم یا دریافت بود
            {
                // The service percentage is applied only when BiroonBar is unchecked. When it is
                // checked, the else branch runs and the service field keeps the amount it already
                // holds. Payment fields are pre-filled only in the else branch, not here.
                if (this.ServiceIsByPercent == true && checkBox_BiroonBar.Checked == false)
                {
                    // Slashes in the percentage text are turned into dots before parsing.
                    // Convert.ToDecimal parses with the current culture. Text that is not a number
                    // throws FormatException, which leaves this handler before the payable is
                    // updated. Example: "12/5" becomes 12.5, and 12.5% of 200000 gives a service
                    // of 25000.
                    numericEditBox_Service.Value = Convert.ToDecimal(this.textBox_ServiceDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                    // Loyalty-card rule. When the kit check and the
                    // AutoShajRFIDAfterZakhirehInvoice setting both pass, the discount is left out
                    // of the payable if the minimum is zero or the total reaches it. Below the
                    // minimum the discount is subtracted unless
                    // NotChangeTotalPriceAfterDiscountRFID is on. Example with a minimum of 500000
                    // and a discount of 30000: a total of 600000 pays without the 30000 off, while
                    // a total of 300000 pays 30000 less.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // The minimum is compared with the item total alone, not with the total
                       // after service and Afzoodeh are added. Example: with a minimum of 500000,
                       // a total of 480000 plus a service of 40000 still counts as below the
                       // minimum.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        // A minimum of zero means no threshold, so the discount is never
                        // subtracted on this path.
                        if (min == 0)
                        {
                            // The discount is left out of this sum. The service here is the amount
                            // just calculated from the percentage, while Afzoodeh is whatever the
                            // field held before this change, because the Afzoodeh block has not
                            // yet run in this pass.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            // The comparison includes equality, so a total of exactly 500000
                            // against a minimum of 500000 also pays without the discount taken
                            // off.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // Read only when the total is below the minimum. When true, the
                            // discount stays out of the payable here as well.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            // f is read only on this below-minimum path, so
                            // NotChangeTotalPriceAfterDiscountRFID has no effect when the minimum
                            // is zero or has been reached.
                            if (f == true)
                            {
                                // With f true the result matches the min == 0 case: the discount
                                // field is ignored even though the total is below the minimum.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // This is the only outcome of the loyalty-card rule in which the
                                // discount field lowers the payable. Example: a total of 300000, a
                                // service of 30000, an Afzoodeh of 0 and a discount of 30000 give
                                // 300000.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Rounding and the customer display run only for a positive payable. For zero
                    // or a negative amount the payable stays unrounded, GerdShodeh is set to 0 and
                    // the customer display keeps its previous figure. Payment pre-fill further
                    // down still runs with that amount.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // Convert.ToInt64 rounds to the nearest whole number, with halves going to
                        // the even neighbour. So 12345.5 becomes 12346 and 12344.5 becomes 12344.
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        // Gerdkardan receives the whole-number payable and its result replaces the
                        // field. geleGD keeps the figure from before Gerdkardan so the difference
                        // can be worked out on the next line.
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        // GerdShodeh is the value Gerdkardan returned minus the whole-number
                        // amount passed to it. If Gerdkardan turned 12346 into 12400, GerdShodeh
                        // would be 54. It is negative whenever the returned value is lower than
                        // the input.
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        // The customer display receives the payable after Gerdkardan, not the
                        // unrounded sum.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        // Resetting to 0 stops GerdShodeh from showing a difference left by an
                        // earlier change when this pass did no rounding.
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                }
                else
                {
                    // This branch is reached when BiroonBar is checked or the service is not by
                    // percent. The service field is used as it stands, and, unlike the percent
                    // branch, this branch both rebuilds the payable and pre-fills a payment field.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // The threshold test is the same as in the percent branch, so the
                       // loyalty-card outcome does not depend on how the service was entered.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // No threshold: the payable is the total plus the service and Afzoodeh
                            // as they stand in their fields, with the discount left out.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // As in the percent branch, this setting is consulted only below the
                            // minimum.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 300000, a fixed service of 20000, an
                                // Afzoodeh of 0 and a discount of 30000 give 290000 before
                                // Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Rounding runs before the pre-fill below, so the cash, credit or card field
                    // receives the rounded payable. If the order were reversed, that field would
                    // differ from the payable by the GerdShodeh amount.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        // The Gerdkardan result is also passed through Convert.ToInt64, so any
                        // fraction in it is rounded before the difference is taken.
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        // One pass on the 'S'/'D' path can call this up to three times, once for
                        // each block that reaches a positive payable. The last call sends the
                        // payable that stays on screen.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                    // The invoice direction picks the setting. AfterForoshOk is read when
                    // _IsBargashti is false and AfterKharidOk when it is true. Setting values not
                    // listed in the cases leave all payment fields untouched.
                    if (_IsBargashti == false)
                    {
                        // At most one payment field is written per pass through this switch. The
                        // other two keep their values, so a field filled on an earlier change is
                        // not cleared when the setting now points to a different one.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            // The test reads my_SpeedInvoiceDATA.FNesieh, not
                            // numericEditBox_Nesiyeh, so a value typed into the Nesiyeh field does
                            // not by itself stop the cash pre-fill.
                            case 1://نقدی
                                // Cash is pre-filled only while my_SpeedInvoiceDATA.FNesieh is 0;
                                // otherwise the cash field keeps its value.
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    // With bon in use, the bon amount is taken off first. Example:
                                    // a payable of 150000 and a bon of 50000 leave 100000 in the
                                    // cash field.
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                                }
                                break;
                            // Case 2 mirrors case 1 with the roles swapped: Nesiyeh is filled only
                            // while FNaghd on my_SpeedInvoiceDATA is 0, and the bon is taken off
                            // the same way.
                            case 2://نسیه
                                // Credit is pre-filled only while my_SpeedInvoiceDATA.FNaghd is 0.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    // Example: a payable of 150000 with FNaghd 0 puts 150000 in
                                    // Nesiyeh, or 100000 with a bon of 50000. A bon larger than
                                    // the payable gives a negative figure; a payable of 30000 and
                                    // a bon of 50000 give -20000.
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            // Case 4 ignores FNaghd and FNesieh. The only condition is that a bank
                            // is selected.
                            case 4://کارت
                                // Card is pre-filled only after a bank has been chosen in
                                // comboBox_CartBank. With none selected, the card field keeps its
                                // value.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    // The bon is subtracted the same way as for cash and credit,
                                    // and the result goes to numericEditBox_Pos.
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // The card amount is cleared first, so only the cash or credit field below
                        // carries the payable.
                        numericEditBox_Pos.Value = 0;
                        // AfterKharidOk has only cases 1 and 2, so there is never a card pre-fill
                        // when _IsBargashti is true, and Pos stays at the 0 set just above.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 1:
                                // Unlike the AfterForoshOk path, which leaves cash alone when
                                // FNesieh is non-zero, this path goes on to the else branch below
                                // and fills cash with the remainder.
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // When part of the amount is already on credit, that part is
                                    // also taken off the cash figure. Example: a payable of
                                    // 150000, a bon of 50000 and an FNesieh of 40000 leave 60000
                                    // in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_SpeedInvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit follows the sale rule: it is filled only while FNaghd is
                                // 0. There is no partial-amount variant like the one for cash.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                }

                // When AfzoodehIsPercent is false, the Afzoodeh field keeps its entered amount.
                // The else branch then rebuilds the payable and pre-fills the payment fields.
                if (this.AfzoodehIsPercent == true)// اگر افزوده به درصد بود
                {
                    // The percentage applies to the total after discount. The discount used is the
                    // one already in the field, because the discount block below has not yet run
                    // for this change. Example: 9% of (200000 - 10000) gives an Afzoodeh of 17100.
                    numericEditBox_Afzoodeh.Value = Convert.ToDecimal(this.textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;

                    // Same loyalty-card rule as in the service block. The payable now includes the
                    // freshly calculated Afzoodeh.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // The total does not change between blocks within one pass, so this test
                       // takes the same branch as in the service block unless the settings change
                       // between the reads. Only the Afzoodeh in the sum differs.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // The payable now includes the Afzoodeh just calculated. This replaces
                            // the figure the service block wrote earlier in the same pass.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // As in the service block, f is read only when the total is below a
                            // non-zero minimum.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Below the minimum with f false, the discount subtracted is still
                                // the previous one, because the discount block runs after this
                                // one.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Same rounding step as above, applied to the payable that includes the new
                    // Afzoodeh.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // Rounding here overwrites GerdShodeh, so after this step it holds only
                        // this block's difference, not the sum of all rounding steps in the pass.
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        // The customer display receives the payable that includes the new
                        // Afzoodeh. This replaces any figure the service block sent in the same
                        // pass.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                }
                else
                {
                    // Same loyalty-card rule as in the service block, with the Afzoodeh amount as
                    // entered.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // This is the same threshold check as in the percent branch. Only the
                       // Afzoodeh in the sum differs: it is the amount as entered.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // The service in this sum is either the amount the service block just
                            // calculated or the field as entered, depending on which service
                            // branch ran.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 200000, a service of 25000, an Afzoodeh of
                                // 10000 and a discount of 10000 give 225000 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }


                    // As in the service block, rounding comes before the pre-fill, so the payment
                    // field receives the rounded figure.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                    // Same payment pre-fill as in the service block, now based on the payable from
                    // the Afzoodeh block.
                    if (_IsBargashti == false)
                    {
                        // When the discount is by percent, this is the last pre-fill of the pass,
                        // so the payment field keeps this block's payable even after the discount
                        // block changes it. Example: a total of 200000 with service, Afzoodeh and
                        // the old discount all at 0 puts 200000 in cash. A 5% discount then makes
                        // the payable 190000 before Gerdkardan.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://نقدی
                                // The cash field receives the payable this block has just rounded,
                                // under the same FNesieh condition as in the service block.
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 2://نسیه
                                // Credit is pre-filled only while FNaghd on my_SpeedInvoiceDATA is
                                // 0, as in the service block.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 4://کارت
                                // No bank selected means Pos keeps whatever it held before this
                                // pass.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Pos is cleared again, as in the service block, before AfterKharidOk
                        // chooses between cash and credit.
                        numericEditBox_Pos.Value = 0;
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 1:
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // Without a bon, a payable of 150000 and an FNesieh of 40000
                                    // put 110000 in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_SpeedInvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit follows the same FNaghd rule as elsewhere.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                }



                // This block runs last for 'S' and 'D', so its payable figure is the one that
                // stays on screen. The discount is recalculated before the payable here. That
                // makes this the only block whose payable uses the discount for the current total;
                // the two blocks above read the discount left from the previous change.
                if (this.DiscountIsByPercent == true)// اگر تخفیف بود
                {
                    // The discount percentage is taken on the item total alone, without service or
                    // Afzoodeh. Example: 5% of 200000 gives a discount of 10000.
                    numericEditBox_Discount.Value = Convert.ToDecimal(this.textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;

                    // Same loyalty-card rule. Here, when the discount is subtracted, it is the
                    // amount just recalculated for the current total.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                        decimal min = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // With no threshold, the new discount is shown in its field but left
                            // out of the payable. Example: 5% of 200000 puts 10000 in the discount
                            // field, while the payable keeps the full 200000 plus service and
                            // Afzoodeh.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            // The same exclusion applies once the total reaches the minimum, even
                            // though the discount field has just changed.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // f is read only below the minimum. When it is true, the new discount
                            // appears in its field but the payable ignores it.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                            }
                            else
                            {
                                // Example: a total of 300000, a 5% discount of 15000, and a
                                // service and Afzoodeh of 0 give 285000 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Rounding of the final payable for 'S' and 'D' when the discount is by
                    // percent. No payment field is pre-filled after it in this branch.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // This rounding produces the final payable and the final GerdShodeh for
                        // 'S' and 'D' when the discount is by percent.
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        // This is the last customer display update of the pass on this path.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                }
                else
                {

                    // Fixed-amount discount: the payable is rebuilt from the discount as entered.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                      // The discount field is not written on this path, so the amount subtracted
                      // below is whatever the field holds.
                      decimal  min = m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // With no threshold, the fixed discount is left out of the payable,
                            // just as in the earlier blocks.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // Below a non-zero minimum, f decides whether the fixed discount is
                            // subtracted.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 200000, a service of 0, an Afzoodeh of 17100
                                // and a discount of 10000 give 207100 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Rounding again comes before the pre-fill, so the last payment field written
                    // and the payable on screen agree.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                    // Last pre-fill for 'S' and 'D' when the discount is a fixed amount. It uses
                    // the payable from this block, which is the figure left on screen.
                    if (_IsBargashti == false)
                    {
                        // Because this block runs last, its pre-fill overwrites whatever an
                        // earlier block of this pass wrote into the same payment field.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://نقدی
                                // The cash test reads my_SpeedInvoiceDATA.FNesieh, the same object
                                // the earlier 'S'/'D' blocks check.
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 2://نسیه
                                // Credit is filled only while FNaghd is 0, using this block's
                                // rounded payable.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 4://کارت
                                // The card is filled only when a bank is selected, with the bon
                                // taken off when checkBox_UseBon is checked.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // Pos is not reset in this branch. It holds 0 if an earlier block of this
                        // pass took its _IsBargashti path; otherwise it keeps its previous value.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 1:
                                if (my_SpeedInvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // Example: a payable of 207000, a bon of 7000 and an FNesieh
                                    // of 100000 leave 100000 in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_SpeedInvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_SpeedInvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit is filled only while FNaghd is 0, with no subtraction of
                                // an existing cash part.
                                if (my_SpeedInvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }

                }
            }//فقط برای برگشت از فروش
            else if (mych == 'R')
            {
                // In returns, a percent service only sets the service amount. The payable is
                // rebuilt only by a later block whose amount is not by percent.
                if (this.ServiceIsByPercent == true && checkBox_BiroonBar.Checked == false)
                {
                    // The formula and parsing match the sale path, so a percentage text that is
                    // not a number throws here before any payable is rebuilt.
                    numericEditBox_Service.Value = Convert.ToDecimal(this.textBox_ServiceDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                }
                else
                {
                    // Same loyalty-card rule as for sale invoices.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // The return path uses the same minimum and settings as sales. The branch
                       // taken depends only on the item total.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // No threshold: the discount field is left out, and the Afzoodeh is
                            // still the value from before this change.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // This is the same below-minimum setting check as on the sale path.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 120000, a fixed service of 0, an Afzoodeh of
                                // 0 and a discount of 20000 give 100000 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Same rounding and customer display step as for sale invoices.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // Rounding before the pre-fill keeps the payment field equal to the
                        // rounded payable of this block.
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }

                    // Returns check FNaghd and FNesieh on my_InvoiceDATA, where 'S' and 'D' use
                    // my_SpeedInvoiceDATA.
                    if (!_IsBargashti)
                    {
                        // AfterForoshOk maps to the same fields as on the sale path: 1 fills cash,
                        // 2 fills credit, and 4 fills card when a bank is selected.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://نقدی
                                // A non-zero my_InvoiceDATA.FNesieh leaves Naghd as it was.
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 2://نسیه
                                // Credit waits for my_InvoiceDATA.FNaghd to be 0.
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 4://کارت
                                // The card pre-fill works as on the sale path: a selected bank is
                                // the only condition.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // With _IsBargashti true, the AfterKharidOk setting decides between cash
                        // and credit. Only cases 1 and 2 fill a field.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            // With FNesieh non-zero, case 1 takes the existing credit part off the
                            // cash figure, as on the sale path.
                            case 1:
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // Example: a payable of 80000, a bon of 10000 and an FNesieh
                                    // of 20000 leave 50000 in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_InvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_InvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit is filled only while my_InvoiceDATA.FNaghd is 0.
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                }


                // When Afzoodeh is by percent, this branch neither rebuilds the payable nor
                // pre-fills. The payable on screen stays as the service branch above left it, or
                // as an earlier change left it, unless the fixed-discount block below rebuilds it.
                if (this.AfzoodehIsPercent == true)// اگر افزوده به درصد بود
                {
                    // Same base as for sale invoices: a percentage of the total minus the discount
                    // currently in the field.
                    numericEditBox_Afzoodeh.Value = Convert.ToDecimal(this.textBox_AfzoodehDarsad.Text.Replace('/', '.')) * (Convert.ToDecimal(numericEditBox_TotalPrice.Value) - Convert.ToDecimal(numericEditBox_Discount.Value)) / 100;
                }
                else
                {
                    // Fixed Afzoodeh in returns: the payable is rebuilt with the Afzoodeh amount
                    // as entered.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // The service in this sum is either the percentage amount just set or the
                       // field as entered, depending on the service branch taken above.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            // At or above the minimum, the discount is left out of the payable, as
                            // in every other block.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 150000, a service of 0, a fixed Afzoodeh of
                                // 9000 and a discount of 5000 give 154000 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // This is the same rounding step, and it again comes before the pre-fill.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                    // This pre-fill overwrites any payment field the service branch filled earlier
                    // in the same pass.
                    if (!_IsBargashti)
                    {
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://نقدی
                                // Cash is filled only while my_InvoiceDATA.FNesieh is 0.
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 2://نسیه
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 4://کارت
                                // The card is filled only when a bank is selected.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // On the return path Pos is never cleared. With _IsBargashti true, a card
                        // amount left from an earlier change stays in the field, because
                        // AfterKharidOk has no card case.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 1:
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // Example without a bon: a payable of 154000 and an FNesieh of
                                    // 54000 put 100000 in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_InvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_InvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit is filled only while my_InvoiceDATA.FNaghd is 0.
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                }


                // A percent discount in returns only updates the discount amount. No payable,
                // rounding or payment pre-fill follows in this branch.
                if (this.DiscountIsByPercent == true)// اگر تخفیف بود
                    numericEditBox_Discount.Value = Convert.ToDecimal(this.textBox_DiscountDarsad.Text.Replace('/', '.')) * Convert.ToDecimal(numericEditBox_TotalPrice.Value) / 100;
                else
                {

                    // Last block for returns. When the discount is a fixed amount, its payable is
                    // the one left on screen.
                    if (SplashForm._Kit.IndexOf("RFID") > 0 && m_SoftwareSettingDA.GetBoolByName("AutoShajRFIDAfterZakhirehInvoice"))
                    {
                       // This block is reached only with a fixed discount. The Afzoodeh in the sum
                       // may be the percentage amount calculated just above in this pass.
                       decimal min= m_SoftwareSettingDA.GetDecimalByName("MinKharidForGettingRFIDSharj");
                        if (min == 0)
                        {
                            // With no threshold, the fixed discount is left out of the return
                            // payable.
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else if (Convert.ToDecimal(numericEditBox_TotalPrice.Value) >= min)
                        {
                            numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);
                        }
                        else
                        {
                            // Below a non-zero minimum, f again decides whether the discount is
                            // subtracted.
                            bool f = m_SoftwareSettingDA.GetBoolByName("NotChangeTotalPriceAfterDiscountRFID");
                            if (f == true)
                            {
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value);

                            }
                            else
                            {
                                // Example: a total of 100000, a service of 0, an Afzoodeh of 9000
                                // and a discount of 5000 give 104000 before Gerdkardan.
                                numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value);
                            }
                        }
                    }
                    else { numericEditBox_GhabelePardakht.Value = Convert.ToDecimal(numericEditBox_TotalPrice.Value) + Convert.ToDecimal(numericEditBox_Service.Value) + Convert.ToDecimal(numericEditBox_Afzoodeh.Value) - Convert.ToDecimal(numericEditBox_Discount.Value); }

                    // Same rounding step. The payable here includes the fixed discount unless the
                    // loyalty-card rule kept it out.
                    if (Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) > 0)
                    {
                        // This is the final rounding for returns with a fixed discount, so
                        // GerdShodeh ends with this block's difference.
                        long geleGD = (Convert.ToInt64(numericEditBox_GhabelePardakht.Value));
                        numericEditBox_GhabelePardakht.Value = m_CommonDA.Gerdkardan(geleGD);
                        numericEditBox_GerdShodeh.Value = Convert.ToInt64(numericEditBox_GhabelePardakht.Value) - geleGD;
                        // This is the last customer display update on this return path.
                        WriteTotalToCustomerDisplay(Convert.ToDecimal(numericEditBox_GhabelePardakht.Value));
                    }
                    else
                    {
                        numericEditBox_GerdShodeh.Value = 0;
                    }
                    // This is the final pre-fill of the return path, and it reads my_InvoiceDATA
                    // like the other return blocks.
                    if (!_IsBargashti)
                    {
                        switch (m_SoftwareSettingDA.GetIdByName("AfterForoshOk"))
                        {
                            case 1://نقدی
                                // Cash is filled only while my_InvoiceDATA.FNesieh is 0, with the
                                // bon taken off when it is in use.
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);

                                }
                                break;
                            case 2://نسیه
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                            case 4://کارت
                                // The card field is written only when a bank is selected, and
                                // otherwise keeps its value.
                                if (this.comboBox_CartBank.SelectedValue != null)
                                {
                                    if (this.checkBox_UseBon.Checked == true) numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Pos.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }
                    else
                    {
                        // As in the other return blocks, Pos is not cleared before AfterKharidOk
                        // picks cash or credit.
                        switch (m_SoftwareSettingDA.GetIdByName("AfterKharidOk"))
                        {
                            case 1:
                                if (my_InvoiceDATA.FNesieh == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                else
                                {
                                    // Example: a payable of 104000, a bon of 4000 and an FNesieh
                                    // of 50000 leave 50000 in cash.
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value) - my_InvoiceDATA.FNesieh;
                                    else numericEditBox_Naghd.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - my_InvoiceDATA.FNesieh;
                                }
                                break;
                            case 2:
                                // Credit is filled only while my_InvoiceDATA.FNaghd is 0, and this
                                // ends the handler for 'R'.
                                if (my_InvoiceDATA.FNaghd == 0)
                                {
                                    if (checkBox_UseBon.Checked == true) numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value) - Convert.ToDecimal(numericEditBox_Bon.Value);
                                    else numericEditBox_Nesiyeh.Value = Convert.ToDecimal(numericEditBox_GhabelePardakht.Value);
                                }
                                break;
                        }
                    }

                }
            }

        }
        #endregion
    }
}
